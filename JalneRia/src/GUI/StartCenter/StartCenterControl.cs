/*
 * Turns the main window's start buttons into work. Defragmenting and checking each build an
 * ArrayList of DefragTask objects and pass it through executeTaskList to the
 * TaskListReadyForExecution listeners. The wizard's own task list is routed through the same
 * method. Analyzing starts directly on the selected drive. showStartCenter and hideStartCenter
 * swap this control with the controls it covers. Drive lists are always rebuilt from the drive
 * controls, and the nested ExcludeDrivesForm edits the drives' PreventDefragmentation flags by
 * list position.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AbFlexTrans;
using AbSettingsKeeper;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using JalneRia.DefragCore;
using JalneRia.Defragmentation;
using JalneRia.Defragmentation.Types;
using JalneRia.GUI.CheckDrivesSelection;
using JalneRia.GUI.DefragWizardControls;
using Vista_Api;

namespace JalneRia.GUI.StartCenter
{
    /// <summary>
    /// The landing panel of the main window. Its big buttons analyze the selected drive,
    /// defragment every drive that needs it, open the wizard and check drives. Defragmenting and
    /// checking build a list of DefragTask objects that is handed on through
    /// TaskListReadyForExecution. While it is shown, the controls it occupies are hidden.
    /// </summary>
    public class StartCenterControl : XtraUserControl
    {
        /// <summary>
        /// Never null after construction, so the show and hide loops only need to skip null
        /// entries.
        /// </summary>
        private readonly Control[] occupiedControls;
        /// <summary>
        /// Source of every drive list built by DriveObjects, in the dictionary's enumeration order.
        /// </summary>
        private readonly Dictionary<int, DriveControl> driveControls;
        private readonly DefragFactory defragFactory;
        private readonly LanguageInfo language;
        private readonly SettingsKeeper settingsKeeper;

        private LabelControl lblHeadline;
        private CommandLink btnAnalyze;
        private CommandLink btnDefrag;
        private CommandLink btnWizard;
        private CommandLink btnCheck;

        /// <summary>
        /// Raised with the task list built by a button or handed to executeTaskList.
        /// </summary>
        public event PerformDefragmentationTasksDelegate TaskListReadyForExecution;

        /// <param name="occupiedControls">controls at the start center's place; null entries are skipped</param>
        /// <param name="driveControls">the drive controls of the main form, by drive index</param>
        /// <param name="defragFactory">the factory holding the drives</param>
        /// <param name="language">the language of the texts</param>
        /// <param name="settingsKeeper">the settings (default strategy, maximum defrag time)</param>
        public StartCenterControl(Control[] occupiedControls, Dictionary<int, DriveControl> driveControls,
                                  DefragFactory defragFactory, LanguageInfo language, SettingsKeeper settingsKeeper)
        {
            // A null array becomes an empty one, so showing and hiding then only toggle this
            // control.
            this.occupiedControls = occupiedControls ?? new Control[0];
            this.driveControls = driveControls;
            this.defragFactory = defragFactory;
            this.language = language;
            this.settingsKeeper = settingsKeeper;

            InitializeComponent();
            // Localize overwrites texts of controls that InitializeComponent creates, so it must
            // come second.
            Localize();
        }

        #region Showing and hiding

        /// <summary>
        /// Hides the occupied controls and shows the start center in front.
        /// </summary>
        public void showStartCenter()
        {
            // The covered controls are hidden before this control is shown and brought to the
            // front of its parent's z-order.
            foreach (Control control in occupiedControls)
            {
                if (control != null)
                {
                    control.Hide();
                }
            }
            Show();
            BringToFront();
        }

        /// <summary>
        /// Hides the start center and shows the occupied controls again.
        /// </summary>
        public void hideStartCenter()
        {
            // Hides itself first, then restores each covered control; entries hidden by other code
            // are shown again as well.
            Hide();
            foreach (Control control in occupiedControls)
            {
                if (control != null)
                {
                    control.Show();
                }
            }
        }

        #endregion

        #region Task lists

        /// <summary>
        /// Hands the task list on to the listeners of TaskListReadyForExecution.
        /// </summary>
        public void executeTaskList(ArrayList taskList)
        {
            // With no subscriber the list is dropped and nothing runs.
            if (TaskListReadyForExecution != null)
            {
                TaskListReadyForExecution(taskList);
            }
        }

        /// <summary>
        /// Builds a new list on every call, so callers that need matching positions, such as
        /// ShowExcludeDrivesDialog, must keep one result.
        /// </summary>
        private List<DriveObject> DriveObjects
        {
            get
            {
                var drives = new List<DriveObject>();
                foreach (KeyValuePair<int, DriveControl> pair in driveControls)
                {
                    drives.Add(pair.Value.DriveObject);
                }
                return drives;
            }
        }

        /// <summary>
        /// A defragmentation task with the default strategy at full speed for every drive whose
        /// defragmentation is recommended or highly recommended.
        /// </summary>
        private ArrayList CreateSuggestedDefragTasks()
        {
            var taskList = new ArrayList();
            // Computed once, so every task gets the same end time counted from the click rather
            // than from when an earlier task finishes.
            DateTime endTime = DateTime.Now + DefragTime.GetMaxDefragTimeSpan(settingsKeeper);
            foreach (DriveObject drive in DriveObjects)
            {
                // Drives with any other suggestion are skipped; if none qualifies, the list stays
                // empty and btnDefrag_Click shows a message instead.
                if (drive.DefragSuggest == DefragSuggestOpts.defragRecommended
                    || drive.DefragSuggest == DefragSuggestOpts.defragHighlyRecommended)
                {
                    // The strategy is looked up per drive, so drives in one list can get different
                    // strategies.
                    DefragStrategies strategy = DefragCoreInterface.GetDefaultDefragStrategy(settingsKeeper, drive);
                    taskList.Add(new DefragTask(DefragTaskType.DefragmentDisk, drive, strategy, endTime) { Priority = 100 });
                }
            }
            return taskList;
        }

        #endregion

        #region Buttons

        private void btnAnalyze_Click(object sender, EventArgs e)
        {
            // A selected index with no drive behind it leaves the start center shown and does
            // nothing.
            DriveObject drive = defragFactory.getVolumeByIndex(MainForm.Instance.SelectedDrive);
            if (drive == null)
            {
                return;
            }
            // Hidden before the analysis starts, so the covered drive view is visible while it
            // runs.
            hideStartCenter();
            drive.StartAnalyze();
        }

        private void btnDefrag_Click(object sender, EventArgs e)
        {
            // The SSD dialog comes before the list is built, so it can appear even when nothing is
            // then defragmented.
            DefragmentForm.ShowSsdDialogIfNeeded();
            ArrayList taskList = CreateSuggestedDefragTasks();
            // No task means no event: the user gets an information box titled with the button's
            // text.
            if (taskList.Count == 0)
            {
                MessageBox.Show(FindForm(), language.GetEntry("JalneRia.StartCenter.NothingToDefrag"), btnDefrag.Text,
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            executeTaskList(taskList);
        }

        private void btnWizard_Click(object sender, EventArgs e)
        {
            // The hint dialog, when still enabled, appears before the wizard opens.
            LongProgressingHintForm.ShowIfNecessary();

            var defragForm = new DefragmentForm(DriveObjects);
            defragForm.StartPosition = FormStartPosition.CenterParent;
            // Subscribing executeTaskList sends the wizard's list to the same listeners as the
            // buttons; each click subscribes on a new form.
            defragForm.getWizard().TaskListReadyForExecution += executeTaskList;
            defragForm.ShowDialog(FindForm());
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            List<DriveObject> drivesToCheck;
            using (var window = new SelectDriveWindow(DriveObjects))
            {
                window.StartPosition = FormStartPosition.CenterParent;
                window.ShowDialog(FindForm());
                // Read before the using block disposes the window.
                drivesToCheck = window.SelectedDrives;
            }
            // An empty selection builds no tasks and raises no event.
            if (drivesToCheck.Count == 0)
            {
                return;
            }

            var taskList = new ArrayList();
            DateTime endTime = DateTime.Now + DefragTime.GetMaxDefragTimeSpan(settingsKeeper);
            foreach (DriveObject drive in drivesToCheck)
            {
                // One CheckDisk task per drive, each holding its own one-drive list: ticking two
                // drives gives two tasks with the same end time.
                taskList.Add(new DefragTask(DefragTaskType.CheckDisk, new List<DriveObject> { drive }, endTime));
            }
            executeTaskList(taskList);
        }

        #endregion

        #region Other actions

        /// <summary>
        /// Lets the user tick the drives that are left out of every defragmentation
        /// (DriveObject.PreventDefragmentation).
        /// </summary>
        public void ShowExcludeDrivesDialog()
        {
            // This one list goes both to the dialog and to the loop below, so position i in the
            // dialog is drives[i].
            List<DriveObject> drives = DriveObjects;
            using (var form = new ExcludeDrivesForm(language, drives))
            {
                // Any result other than OK leaves every flag as it was.
                if (form.ShowDialog(FindForm()) != DialogResult.OK)
                {
                    return;
                }
                for (int i = 0; i < drives.Count; i++)
                {
                    // Every drive's flag is overwritten, so unticking a drive re-includes it.
                    drives[i].PreventDefragmentation = form.IsExcluded(i);
                }
            }
        }

        /// <summary>
        /// Starts the memory defragmentation in the background, without any dialog.
        /// </summary>
        public void StartMemDefragNonDialog()
        {
            DefragMemory.DefragRam();
        }

        #endregion

        private void Localize()
        {
            // Without a language the texts from InitializeComponent stay.
            if (language == null)
            {
                return;
            }
            lblHeadline.Text = language.GetEntry("JalneRia.StartCenter.Headline");
            btnAnalyze.Text = language.GetEntry("JalneRia.StartCenter.Analyze");
            btnAnalyze.Description = language.GetEntry("JalneRia.StartCenter.Analyze.Desc");
            btnDefrag.Text = language.GetEntry("JalneRia.StartCenter.Defrag");
            btnDefrag.Description = language.GetEntry("JalneRia.StartCenter.Defrag.Desc");
            btnWizard.Text = language.GetEntry("JalneRia.StartCenter.Wizard");
            btnWizard.Description = language.GetEntry("JalneRia.StartCenter.Wizard.Desc");
            btnCheck.Text = language.GetEntry("JalneRia.StartCenter.CheckDrive.SelectDrive");
            btnCheck.Description = language.GetEntry("JalneRia.StartCenter.Check.Desc");
        }

        private void InitializeComponent()
        {
            this.lblHeadline = new DevExpress.XtraEditors.LabelControl();
            this.btnAnalyze = new Vista_Api.CommandLink();
            this.btnDefrag = new Vista_Api.CommandLink();
            this.btnWizard = new Vista_Api.CommandLink();
            this.btnCheck = new Vista_Api.CommandLink();
            this.SuspendLayout();
            // 
            // lblHeadline
            // 
            this.lblHeadline.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblHeadline.Appearance.Options.UseFont = true;
            this.lblHeadline.Location = new System.Drawing.Point(20, 16);
            this.lblHeadline.Name = "lblHeadline";
            this.lblHeadline.TabIndex = 0;
            this.lblHeadline.Text = "What do you want to do?";
            // 
            // btnDefrag
            // 
            this.btnDefrag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDefrag.Description = "Defragments every drive that needs it.";
            this.btnDefrag.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnDefrag.Location = new System.Drawing.Point(20, 60);
            this.btnDefrag.Name = "btnDefrag";
            this.btnDefrag.Size = new System.Drawing.Size(560, 66);
            this.btnDefrag.TabIndex = 1;
            this.btnDefrag.Text = "Defragment now";
            this.btnDefrag.Click += new System.EventHandler(this.btnDefrag_Click);
            // 
            // btnWizard
            // 
            this.btnWizard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWizard.Description = "Choose drives, strategy and additional tasks step by step.";
            this.btnWizard.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnWizard.Location = new System.Drawing.Point(20, 136);
            this.btnWizard.Name = "btnWizard";
            this.btnWizard.Size = new System.Drawing.Size(560, 66);
            this.btnWizard.TabIndex = 2;
            this.btnWizard.Text = "Defragmentation wizard";
            this.btnWizard.Click += new System.EventHandler(this.btnWizard_Click);
            // 
            // btnAnalyze
            // 
            this.btnAnalyze.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnalyze.Description = "Finds out how fragmented the selected drive is.";
            this.btnAnalyze.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnAnalyze.Location = new System.Drawing.Point(20, 212);
            this.btnAnalyze.Name = "btnAnalyze";
            this.btnAnalyze.Size = new System.Drawing.Size(560, 66);
            this.btnAnalyze.TabIndex = 3;
            this.btnAnalyze.Text = "Analyze drive";
            this.btnAnalyze.Click += new System.EventHandler(this.btnAnalyze_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheck.Description = "Checks the chosen drives for errors.";
            this.btnCheck.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnCheck.Location = new System.Drawing.Point(20, 288);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(560, 66);
            this.btnCheck.TabIndex = 4;
            this.btnCheck.Text = "Check drives";
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // StartCenterControl
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblHeadline);
            this.Controls.Add(this.btnDefrag);
            this.Controls.Add(this.btnWizard);
            this.Controls.Add(this.btnAnalyze);
            this.Controls.Add(this.btnCheck);
            this.Name = "StartCenterControl";
            this.Size = new System.Drawing.Size(600, 380);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The dialog of ShowExcludeDrivesDialog: one entry per drive, ticked when the drive is
        /// excluded from defragmentation.
        /// </summary>
        private class ExcludeDrivesForm : XtraForm
        {
            /// <summary>
            /// Created in the constructor rather than by a separate InitializeComponent method.
            /// </summary>
            private readonly LabelControl lblText;
            private readonly CheckedListBoxControl listDrives;
            private readonly SimpleButton btnOk;
            private readonly SimpleButton btnCancel;

            public ExcludeDrivesForm(LanguageInfo language, List<DriveObject> drives)
            {
                lblText = new LabelControl();
                listDrives = new CheckedListBoxControl();
                btnOk = new SimpleButton();
                btnCancel = new SimpleButton();
                SuspendLayout();

                lblText.AutoSizeMode = LabelAutoSizeMode.Vertical;
                lblText.Location = new Point(12, 12);
                lblText.Size = new Size(296, 13);
                lblText.Text = "Ticked drives are not defragmented.";

                listDrives.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                listDrives.Location = new Point(12, 44);
                listDrives.Size = new Size(296, 150);

                btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                // Closes the dialog with OK, the one result after which ShowExcludeDrivesDialog
                // applies the ticks.
                btnOk.DialogResult = DialogResult.OK;
                btnOk.Location = new Point(152, 206);
                btnOk.Size = new Size(75, 25);
                btnOk.Text = "OK";

                btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.Location = new Point(233, 206);
                btnCancel.Size = new Size(75, 25);
                btnCancel.Text = "Cancel";

                AcceptButton = btnOk;
                CancelButton = btnCancel;
                ClientSize = new Size(320, 243);
                Controls.Add(lblText);
                Controls.Add(listDrives);
                Controls.Add(btnOk);
                Controls.Add(btnCancel);
                FormBorderStyle = FormBorderStyle.FixedDialog;
                MaximizeBox = false;
                MinimizeBox = false;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.CenterParent;
                Text = "Exclude drives";
                ResumeLayout(false);

                // Used in each item's text; replaced by the language entry when a language is
                // given.
                string driveText = "Drive";
                if (language != null)
                {
                    Text = language.GetEntry("DriveExcptions");
                    lblText.Text = language.GetEntry("JalneRia.StartCenter.ExcludeDrives.Text");
                    btnOk.Text = language.GetEntry("JalneRia.AvDesc.OK");
                    btnCancel.Text = language.GetEntry("JalneRia.Wizard.CancelText");
                    driveText = language.GetEntry("strdrive");
                }
                foreach (DriveObject drive in drives)
                {
                    // Item text is the drive word, the drive letter and the volume name in
                    // parentheses.
                    string description = driveText + " " + drive.DriveLetter + " (" + drive.VolumeName + ")";
                    // Items are added in the order of drives and start ticked when the drive is
                    // already excluded, which keeps IsExcluded's positions aligned with that list.
                    listDrives.Items.Add(drive, description, drive.PreventDefragmentation ? CheckState.Checked : CheckState.Unchecked, true);
                }
            }

            /// <summary>
            /// Whether the drive at this position of the list is ticked.
            /// </summary>
            public bool IsExcluded(int index)
            {
                // The index must lie within the item list, that is 0 to drives.Count - 1 for the
                // list passed in.
                return listDrives.Items[index].CheckState == CheckState.Checked;
            }
        }
    }
}
