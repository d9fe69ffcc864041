using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AbFlexTrans;
using AbSettingsKeeper;
using DevExpress.XtraEditors;
using JalneRia.Commons;
using JalneRia.Defragmentation.Types;

namespace JalneRia.GUI.Scheduling
{
    /// <summary>
    /// Window of the scheduler control. The scheduled task is named "JalneRia" and runs this
    /// program with "-autodefrag" and the letters of the chosen drives. The control's Finish
    /// button closes the window; the window can be shown again.
    /// </summary>
    public class SchedulerForm : XtraForm
    {
        /// <summary>
        /// Name of the scheduled task, the name TimePlanWizardForm and UserChoices look for.
        /// </summary>
        private const string TaskName = "JalneRia";

        private TorviRix.TorviRix scheduler;

        public SchedulerForm(LanguageInfo language, SettingsKeeper settingsKeeper, Dictionary<int, DriveObject> driveObjects)
        {
            InitializeComponent();

            Text = language.GetEntry(JetVersion.ProgramName + ".SchedulerForm.Title");
            scheduler.InitializeScheduler(Application.ExecutablePath, TaskName, "-autodefrag", language,
                language.GetEntry(JetVersion.ProgramName + ".SchedulerForm.Description"),
                language.GetEntry(JetVersion.ProgramName + ".SchedulerForm.ButtonSchedule"),
                GetDriveLetters(driveObjects.Values));
            // This key only marks that a task was made. The ".Scheduler" key belongs to the check
            // at system start, so it is not used here.
            scheduler.EnableSettingsKeeper(settingsKeeper, JetVersion.ProgramName + ".Scheduled");
        }

        /// <summary>
        /// The drives the scheduled task defragments.
        /// </summary>
        public List<DriveObject> Drives
        {
            set { scheduler.DriveLetters = GetDriveLetters(value); }
        }

        /// <summary>
        /// Description of the scheduled task's recurrence, or a note that none is planned.
        /// </summary>
        public string NextRunTimeString
        {
            get { return scheduler.NextRunTimeString; }
        }

        /// <summary>
        /// Removes the scheduled task and starts the scheduler over.
        /// </summary>
        public void ResetAppointment()
        {
            scheduler.btnRemoveSchedule_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// A drive without a letter is left out, because the control takes each entry's first
        /// character.
        /// </summary>
        private static List<string> GetDriveLetters(IEnumerable<DriveObject> drives)
        {
            List<string> driveLetters = new List<string>();
            foreach (DriveObject drive in drives)
            {
                if (!string.IsNullOrEmpty(drive.DriveLetter))
                    driveLetters.Add(drive.DriveLetter);
            }
            return driveLetters;
        }

        private void scheduler_Finished(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.scheduler = new TorviRix.TorviRix();
            this.SuspendLayout();
            // 
            // scheduler
            // 
            this.scheduler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scheduler.Location = new System.Drawing.Point(0, 0);
            this.scheduler.Name = "scheduler";
            this.scheduler.Size = new System.Drawing.Size(699, 490);
            this.scheduler.TabIndex = 0;
            this.scheduler.Finished += new System.EventHandler(this.scheduler_Finished);
            // 
            // SchedulerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 490);
            this.Controls.Add(this.scheduler);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SchedulerForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scheduling";
            this.ResumeLayout(false);
        }
    }
}
