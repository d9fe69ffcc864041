/*
 * Hosts the defragmentation wizard in a fixed dialog and hands it the drive list. Construction
 * first shows any SSD warning, then builds the layout and sets a localized title. closeWizard may
 * be called from any thread and sets a flag that the hiding ShowDialog reads, so a form flagged
 * before it is shown is closed instead of opened.
 */
using System.Collections.Generic;
using JalneRia.Commons;
using JalneRia.Defragmentation;
using JalneRia.Defragmentation.Types;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using System.Windows.Forms;

namespace JalneRia.GUI.DefragWizardControls
{
    /// <summary>
    /// This form is the container for the wizard control used for defragmenting drives.
    /// </summary>
    public partial class DefragmentForm : XtraForm
    {
        private delegate void closeWizardDelegate();
        private List<DriveObject> driveObjects;
        private bool closeThisForm = false;

        public DefragmentForm(List<DriveObject> driveObjects)
        {
            // This runs before InitializeComponent and reads the main form's drives, not the
            // parameter. The modal warning blocks construction until it is dismissed.
            ShowSsdDialogIfNeeded();
            this.driveObjects = driveObjects;
            InitializeComponent();
            defragWizard.DriveObjects = driveObjects;
            this.Text =
                JalneRia.MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.WizardFormTitle");
        }

        public DefragWizard getWizard()
        {
            return defragWizard;
        }

        public void closeWizard()
        {
            if (InvokeRequired)
            {
                // From another thread this re-enters closeWizard on the UI thread, where the else
                // branch runs.
                Invoke(new closeWizardDelegate(this.closeWizard));
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(this, "Defragmentation Tasks are currently being executed", "Active Tasks");
                closeThisForm = true;
            }
        }

        /// <summary>
        /// This hides Form.ShowDialog(parent) rather than overriding it, so callers holding a plain
        /// Form reference skip the flag check. The cast calls the base method and avoids recursing
        /// here.
        /// </summary>
        new public void ShowDialog(System.Windows.Forms.IWin32Window parent)
        {
            if (closeThisForm)
            {
                this.Visible = false;
                this.Close();
            }
            else
                ((Form)this).ShowDialog(parent);
        }

        internal static void ShowSsdDialogIfNeeded()
        {
            IList<DriveObject> ssdDrives = new List<DriveObject>();
            foreach (var driveObject in JalneRia.MainForm.Instance.DriveObjects)
            {
                if (driveObject.IsSsd && !driveObject.PreventDefragmentation)
                    ssdDrives.Add(driveObject);
            }

            if (ssdDrives.Count == 0)
                return;

            using (SsdWarningForm ssdWarningForm = new SsdWarningForm())
            {
                ssdWarningForm.Drives = ssdDrives;
                ssdWarningForm.ShowDialog();
            }
        }
    }
}
