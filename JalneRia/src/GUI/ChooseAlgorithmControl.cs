/*
 * Lets the user pick a defragmentation strategy across two pages whose tab headers are hidden: the
 * first page offers an automatic or a manual choice, and the second shows one tile per strategy
 * plus an info panel. Clicking a tile calls AlgorithmSelected, which highlights only that tile,
 * stores the strategy, sets DefragChoice (which toggles the check images on the first page) and
 * then raises AlgorithmSelectedEvent through InvokeAlogrithmSelectedEvent. Hovering a tile calls
 * ShowAlgorithmInfo, which fills the bar diagram and help labels. The buttons and the back link
 * are the only way to switch pages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using JalneRia.DefragCore;
using JalneRia.GUI.Helper;
using JalneRia.Helper;
using JalneRia.Properties;

namespace JalneRia.GUI
{
    public partial class ChooseAlgorithmControl : DevExpress.XtraEditors.XtraUserControl
    {
        #region Properties
        /// <summary>
        /// Which first-page option is marked; each value maps to one combination of visible check
        /// images in the DefragChoice setter.
        /// </summary>
        public enum DefragTypeChoice
        {
            NONE,
            MANUALLY,
            AUTOMATIC
        }

        /// <summary>
        /// Subscribers receive the strategy after remapping in InvokeAlogrithmSelectedEvent, so
        /// AUTOMATIC arrives as UNDEFINED while the manual choice is active.
        /// </summary>
        public event AlgorithmSelectedEvent AlgorithmSelectedEvent;
        private JalneRia.DefragCore.DefragStrategies selectedAlgorithm;
        /// <summary>
        /// The setter goes through AlgorithmSelected with enabled set to true, so it also updates
        /// tiles, DefragChoice and raises the event; setting SORT_BY_NAME, for example, highlights
        /// defragAlgoControl9, sets DefragChoice to MANUALLY and shows the manual check image.
        /// </summary>
        public DefragStrategies SelectedAlgorithm
        {
            get { return selectedAlgorithm; }
            set
            {
                selectedAlgorithm = value; 
                AlgorithmSelected(true, value);
            }
        }

        private ChooseAlgorithmControl.DefragTypeChoice defragTypeChoice;
        /// <summary>
        /// The setter only changes the check images; it neither switches the page nor raises the
        /// event.
        /// </summary>
        public DefragTypeChoice DefragChoice
        {
            get { return defragTypeChoice; }
            set
            {
                defragTypeChoice = value;
                switch (value)
                {
                    case DefragTypeChoice.NONE:
                        this.pictureBoxAuto.Visible = this.pictureBoxManually.Visible = false;
                        break;
                    case DefragTypeChoice.AUTOMATIC:
                        this.pictureBoxAuto.Visible = true;
                        this.pictureBoxManually.Visible = false;
                        break;
                    case DefragTypeChoice.MANUALLY:
                        this.pictureBoxAuto.Visible = false;
                        this.pictureBoxManually.Visible = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Every tile that AlgorithmSelected and btnChooseManually_Click can select or clear; a
        /// tile missing from this list is never deselected by them.
        /// </summary>
        private readonly List<DefragAlgoControl> defragAlgoControls = new List<DefragAlgoControl>();
        #endregion
        
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ChooseAlgorithmControl"/> class.
        /// </summary>
        public ChooseAlgorithmControl()
        {
            InitializeComponent();

            this.defragAlgoControls.Add(this.defragAlgoControl7);
            this.defragAlgoControls.Add(this.defragAlgoControl8);
            this.defragAlgoControls.Add(this.defragAlgoControl9);
            this.defragAlgoControls.Add(this.defragAlgoControl10);
            this.defragAlgoControls.Add(this.defragAlgoControl11);
            this.defragAlgoControls.Add(this.defragAlgoControl12);
            this.defragAlgoControls.Add(this.defragAlgoControl1);

            // With no headers shown, pages change only through the click handlers below.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // Runs after InitializeComponent because it overwrites the texts the designer
            // assigned.
            this.Localize();
        }
        #endregion

        #region Methods
        private void Localize()
        {
            // Any exception, for example a missing entry or no main form instance, is logged and
            // stops the remaining assignments, so the later controls keep their designer texts.
            try
            {
                this.lblChooseBack.Text = MainForm.Instance.language.GetEntry("JetDrve.GUI.ChooseAlgorithmControl.lblChooseBack");
                this.lblStrategyHeadline.Text = MainForm.Instance.language.GetEntry("JetDrve.GUI.ChooseAlgorithmControl.lblStrategy.Headline");
                this.btnAutomatic.Text = MainForm.Instance.language.GetEntry("JetDrve.GUI.ChooseAlgorithmControl.lblStrategy.btnAutomatic.Text");
                this.btnAutomatic.Description = MainForm.Instance.language.GetEntry("JetDrve.GUI.ChooseAlgorithmControl.lblStrategy.btnAutomatic.Desc");
                this.btnChooseManually.Text = MainForm.Instance.language.GetEntry("JetDrve.GUI.ChooseAlgorithmControl.lblStrategy.btnChooseManually.Text");
                this.btnChooseManually.Description = MainForm.Instance.language.GetEntry("JetDrve.GUI.ChooseAlgorithmControl.lblStrategy.btnChooseManually.Desc");
            }
            catch (Exception e)
            {
                Logger.LogError(e + " " + e.StackTrace);
            }
        }

        #endregion

        #region EventHandlers
        /// <summary>
        /// With enabled false the tile highlights are left alone, but the strategy, DefragChoice
        /// and the event are still updated.
        /// </summary>
        private void AlgorithmSelected(bool enabled, DefragStrategies algorithm)
        {
            if (enabled)
            {
                // Clears every other tile, so, since each tile carries a different strategy, at
                // most one stays highlighted.
                foreach (DefragAlgoControl control in defragAlgoControls)
                {
                    if (control.Algorithm == algorithm)
                    {
                        // control mimicks button
                        if (!control.Selected)
                            control.Selected = true;
                    }
                    else
                    {
                        control.Selected = false;
                    }
                }
            }

            selectedAlgorithm = algorithm;

            // AUTOMATIC marks the automatic option, UNDEFINED clears both marks, and any tile
            // strategy marks the manual option.
            switch (algorithm)
            {
                case DefragStrategies.AUTOMATIC:
                    this.DefragChoice = ChooseAlgorithmControl.DefragTypeChoice.AUTOMATIC;
                    break;
                case DefragStrategies.UNDEFINED:
                    this.DefragChoice = ChooseAlgorithmControl.DefragTypeChoice.NONE;
                    break;
                default:
                    this.DefragChoice = ChooseAlgorithmControl.DefragTypeChoice.MANUALLY;
                    break;
            }

            // Raised after DefragChoice is set, so the remap in InvokeAlogrithmSelectedEvent sees
            // the new choice; AUTOMATIC therefore passes through unchanged here.
            this.InvokeAlogrithmSelectedEvent(enabled, algorithm);
        }

        /// <summary>
        /// Hover handler; enabled is ignored. Strategies with no case, such as AUTOMATIC or
        /// UNDEFINED, keep the previous bar states but still replace the help texts.
        /// </summary>
        private void ShowAlgorithmInfo(bool enabled, DefragStrategies algorithm)
        {
            switch (algorithm)
            {
                case DefragStrategies.SORT_BY_NAME:
                    this.defragTimeAndResultControl1.BarTimeNeededState = BarDiagramState.BAD;
                    this.defragTimeAndResultControl1.BarResultQualityState = BarDiagramState.GOOD;
                    break;
                case DefragStrategies.FAST_OPTIMIZE:
                    this.defragTimeAndResultControl1.BarTimeNeededState = BarDiagramState.ALMOST_GOOD;
                    this.defragTimeAndResultControl1.BarResultQualityState = BarDiagramState.MEDIUM;
                    break;
                case DefragStrategies.DEEP_OPTIMIZE:
                    this.defragTimeAndResultControl1.BarTimeNeededState = BarDiagramState.MEDIUM;
                    this.defragTimeAndResultControl1.BarResultQualityState = BarDiagramState.ALMOST_GOOD;
                    break;
                case DefragStrategies.SORT_BY_LAST_ACCESS:
                    this.defragTimeAndResultControl1.BarTimeNeededState = BarDiagramState.BAD;
                    this.defragTimeAndResultControl1.BarResultQualityState = BarDiagramState.ALMOST_GOOD;
                    break;
                case DefragStrategies.SORT_BY_LAST_CHANGE:
                    this.defragTimeAndResultControl1.BarTimeNeededState = BarDiagramState.BAD;
                    this.defragTimeAndResultControl1.BarResultQualityState = BarDiagramState.ALMOST_GOOD;
                    break;
                case DefragStrategies.COMPACT_ENTIRE_DISK:
                    this.defragTimeAndResultControl1.BarTimeNeededState = BarDiagramState.BAD;
                    this.defragTimeAndResultControl1.BarResultQualityState = BarDiagramState.MEDIUM;
                    break;
                case DefragStrategies.ONLY_DEFRAG:
                    this.defragTimeAndResultControl1.BarTimeNeededState = BarDiagramState.GOOD;
                    this.defragTimeAndResultControl1.BarResultQualityState = BarDiagramState.MEDIUM;
                    break;
            }

            // Setting the headline fires lblHelpHeadline_TextChanged, which reveals the info icon.
            this.lblHelpHeadline.Text = AlgoithmDescriptionStringsHelper.GetAlogorithmTitle(algorithm);
        
            this.lblHelpDescriptionText.Text =
                AlgoithmDescriptionStringsHelper. GetAlogorithmDescription(algorithm);
        }

        /// <summary>
        /// Marks the manual option and opens the tile page before reporting, so the remap in
        /// InvokeAlogrithmSelectedEvent already sees MANUALLY.
        /// </summary>
        private void btnChooseManually_Click(object sender, EventArgs e)
        {
            this.DefragChoice = DefragTypeChoice.MANUALLY;

            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;

            bool anySelected = false;
            foreach (DefragAlgoControl control in defragAlgoControls)
            {
                if (control.Selected)
                {
                    anySelected = true;
                    break;
                }
            }

            // Reports the stored strategy only while a tile is highlighted; after the automatic
            // button, for example, no tile matches AUTOMATIC and UNDEFINED is sent, signalling
            // that no manual strategy is chosen yet.
            this.InvokeAlogrithmSelectedEvent(true, (anySelected) ? this.selectedAlgorithm : DefragStrategies.UNDEFINED);
        }

        private void InvokeAlogrithmSelectedEvent(bool enabled, DefragStrategies algorithm)
        {
            DefragStrategies alg = algorithm;
            // AUTOMATIC is not a manual strategy, so it is turned into UNDEFINED while the manual
            // choice is active.
            if (this.DefragChoice == DefragTypeChoice.MANUALLY && alg == DefragStrategies.AUTOMATIC)
                alg = DefragStrategies.UNDEFINED;

            if (this.AlgorithmSelectedEvent != null)
                this.AlgorithmSelectedEvent(enabled, alg);
        }

        /// <summary>
        /// Shared by the back image and the link label; the current selection and marks are kept.
        /// </summary>
        private void picBackToChoice_Click(object sender, EventArgs e)
        {
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
        }

        /// <summary>
        /// Marks the automatic option and reports AUTOMATIC but leaves selectedAlgorithm and the
        /// tile highlights unchanged and stays on the first page.
        /// </summary>
        private void commandLink1_Click(object sender, EventArgs e)
        {
            this.DefragChoice = DefragTypeChoice.AUTOMATIC;
            this.InvokeAlogrithmSelectedEvent(true, DefragStrategies.AUTOMATIC);
        }

      
        /// <summary>
        /// The designer assigns the placeholder headline before wiring this handler, so the icon
        /// first appears with a real title and this handler never hides it again.
        /// </summary>
        private void lblHelpHeadline_TextChanged(object sender, EventArgs e)
        {
            if(!string.IsNullOrEmpty(lblHelpHeadline.Text) && picInfo.Visible == false)
            {
                picInfo.Visible = true;
            }
        }
        #endregion
    }
}
