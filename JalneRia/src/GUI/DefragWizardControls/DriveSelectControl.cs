/*
 * Shows one drive as a checkable row in the defrag wizard and owns a single-drive defrag task for
 * it. The constructor localizes the texts, disables the row when the drive blocks defragmentation,
 * builds the task with a deadline taken from the settings, and fills in the suggestion text and
 * image. Each change to the check box, whether from a click or through Selected, swaps the drive
 * picture and raises DrivesSelected with the new state and the drive.
 */
using System;
using System.Collections.Generic;
using JalneRia.Commons;
using JalneRia.DefragCore;
using JalneRia.Defragmentation;
using JalneRia.Defragmentation.Types;
using AbFlexTrans;
using DevExpress.XtraEditors;
using JalneRia.Properties;

namespace JalneRia.GUI.DefragWizardControls
{
    /// <summary>
    /// This is the general Control in the Defraging-Wizard
    /// </summary>
    public partial class DriveSelectControl : XtraUserControl
    {
        public DefragTask DefragTask
        {
            get { return defragTask; }
        }

        private readonly DefragTask defragTask;
        /// <summary>
        /// Backing delegate for DrivesSelected. The explicit add and remove only combine handlers
        /// into it, and it stays null until something subscribes.
        /// </summary>
        DefragWizard.DrivesSelectedDelegate drivesSelectedHandler;
        public event DefragWizard.DrivesSelectedDelegate DrivesSelected
        {
            add { drivesSelectedHandler += value; }
            remove { drivesSelectedHandler -= value; }
        }

        private readonly DriveObject drive;
        public DriveObject Drive
        {
            get { return drive; }
        }

        /// <summary>
        /// Leaves Drive and DefragTask null, since only the other constructor sets them.
        /// </summary>
        public DriveSelectControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// if true this control is selected to defrag, otherwise false
        /// </summary>
        public bool Selected
        {
            get { return checkBox.Checked; }
            set { checkBox.Checked = value; }
        }

        public DriveSelectControl(DriveObject drive)
        {
            InitializeComponent();
            // This must run before the name label is built below, because that step appends to the
            // localized base text set here.
            this.localize();
            this.drive = drive;

            var drivePreventsDeframentation = this.drive.PreventDefragmentation;
            // A disabled control receives no clicks, so a blocked drive cannot be toggled, and the
            // label shows why.
            this.Enabled = !drivePreventsDeframentation;
            lblDefragBlocked.Visible = drivePreventsDeframentation;
            

            // The deadline is fixed once, at construction: the current time plus the maximum
            // defrag span read from the settings.
            var endDefragDate = DateTime.Now + DefragTime.GetMaxDefragTimeSpan(Program.staticSettingsKeeper);

            // With base text "Defrag", drive letter C and volume "Data", this gives "Defrag C
            // (Data)".
            driveNameLabel.Text = driveNameLabel.Text + " " + drive.DriveLetter + " (" + drive.VolumeName + ")";
            defragTask = new DefragTask(DefragTaskType.DefragmentDisk, new List<DriveObject> { drive }, endDefragDate);
            this.updateLanguage(JalneRia.MainForm.Instance.language);

            UpdateDefragSuggestions();
        }

        private void localize()
        {
            checkBox.Text = JalneRia.MainForm.Instance.language.GetEntry(JalneRia.Commons.JetVersion.ProgramName + ".Wizard.DefragThisDrive");
            driveNameLabel.Text = JalneRia.MainForm.Instance.language.GetEntry(JalneRia.Commons.JetVersion.ProgramName + ".Wizard.Actions.Defrag");
            lblDefragBlocked.Text = JalneRia.MainForm.Instance.language.GetEntry("DefragnentationPrevented");
        }

        /// <summary>
        /// Wired to the picture, the labels, the image and the tab page, so a click anywhere on the
        /// row toggles the check box.
        /// </summary>
        private void pictureEdit1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.checkBox.Checked = !this.checkBox.Checked;
        }

        private void UpdateDefragSuggestions()
        {
            LanguageInfo language = JalneRia.MainForm.Instance.language;
            // Indexes into the drive control's suggestion image list, which must hold at least
            // three images. A drive that is not defragmentable reuses image 0, and any value not
            // listed keeps the designer placeholder text and no image.
            switch (this.drive.DefragSuggest)
            {
                case DefragSuggestOpts.noNeedForDefrag:
                    labelDefragSuggest.Text = language.GetEntry(JalneRia.Commons.JetVersion.ProgramName + ".Suggestions.Defrag.NotNeeded");
                    this.suggestImage.Image = this.drive.DriveControl.suggestImages.Images[0];
                    break;
                case DefragSuggestOpts.defragRecommended:
                    labelDefragSuggest.Text = language.GetEntry(JalneRia.Commons.JetVersion.ProgramName + ".Suggestions.Defrag.Recommended");
                    this.suggestImage.Image = this.drive.DriveControl.suggestImages.Images[1];
                    break;
                case DefragSuggestOpts.defragHighlyRecommended:
                    labelDefragSuggest.Text = language.GetEntry(JalneRia.Commons.JetVersion.ProgramName + ".Suggestions.Defrag.StronglyRecommended");
                    this.suggestImage.Image = this.drive.DriveControl.suggestImages.Images[2];
                    break;
                case DefragSuggestOpts.driveNotDefragmentable:
                    labelDefragSuggest.Text = language.GetEntry(JalneRia.Commons.JetVersion.ProgramName + ".Suggestions.Defrag.NotDefragmentable");
                    this.suggestImage.Image = this.drive.DriveControl.suggestImages.Images[0];
                    break;
            }
        }

        private void updateLanguage(LanguageInfo language)
        {
            labelDefragSuggestTitle.Text = language.GetEntry(JalneRia.Commons.JetVersion.ProgramName + ".Suggestions.Defrag.Title");
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            this.drivePicture.EditValue = (checkBox.Checked) ? Resources.Defrag_Drive : Resources.drive;
            // The check skips raising the event when nothing has subscribed.
            if (drivesSelectedHandler != null)
                drivesSelectedHandler(this.checkBox.Checked, this.drive);
        }
    }
}
