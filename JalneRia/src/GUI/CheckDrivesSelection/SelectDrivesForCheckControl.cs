/*
 * Shows one drive as a clickable tile with a picture, a caption and a checkbox. Clicking the
 * label, picture or page flips the checkbox. Each change swaps the picture and copies the state
 * into drivesSelected, which the selection window reads when building its result.
 */
namespace JalneRia.GUI.CheckDrivesSelection
{
    #region Using Directives

    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using JalneRia.Defragmentation.Types;
    using JalneRia.Commons;

    #endregion

    public partial class SelectDrivesForCheckControl : XtraUserControl
    {
        public SelectDrivesForCheckControl()
        {
            InitializeComponent();
            // localize must run before DriveObject is assigned, because the setter appends the
            // drive letter to the caption set here.
            localize();
        }

        DriveObject driveObject;

        public DriveObject DriveObject
        {
            get { return driveObject; }
            set
            {

                this.driveObject = value;

                // Appends rather than replaces, giving for example the localized caption followed
                // by " C:". Each further assignment adds the letter again.
                this.driveNameLabel.Text += " " + value.DriveLetter;

            }
        }

        public bool Selected
        {
            get { return this.checkBox.Checked; }
            set { this.checkBox.Checked = value; }
        }

        /// <summary>
        /// Mirror of checkBox.Checked, updated only in checkBox_CheckedChanged.
        /// </summary>
        public bool drivesSelected = false;

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox.Checked)
            {
                drivePicture.EditValue = global::JalneRia.Properties.Resources.Defrag_Drive;
            }
            else
            {
                drivePicture.EditValue = global::JalneRia.Properties.Resources.drive;
            }
            drivesSelected = checkBox.Checked;
        }

        private void localize()
        {
            driveNameLabel.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".StartCenter.CheckDrive");
            checkBox.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".StartCenter.CheckDrive.Checkbox");
        }


        /// <summary>
        /// Clicking here flips the checkbox, which raises CheckedChanged for this control and for
        /// any listener the window attached.
        /// </summary>
        private void driveNameLabel_Click(object sender, EventArgs e)
        {
            checkBox.Checked = !checkBox.Checked;
        }

        private void drivePicture_Click(object sender, EventArgs e)
        {
            checkBox.Checked = !checkBox.Checked;
        }

        private void xtraTabPage1_Click(object sender, EventArgs e)
        {
            checkBox.Checked = !checkBox.Checked;
        }


    }
}
