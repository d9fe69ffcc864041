/*
 * Lets the user choose drives for a check. The constructor stacks one SelectDrivesForCheckControl
 * per drive in the scrollable panel and checks each one. Every checkbox change runs
 * checkChangedListener, which keeps a count of checked boxes and switches the OK button between a
 * check caption and a cancel caption. Only after OK is clicked does SelectedDrives return the
 * drives whose controls report drivesSelected.
 */
namespace JalneRia.GUI.CheckDrivesSelection
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using JalneRia.Defragmentation.Types;
    using JalneRia.Commons;
    using JalneRia.Properties;

    #endregion

    public partial class SelectDriveWindow : Form
    {

        List<SelectDrivesForCheckControl> driveSelectControls = new List<SelectDrivesForCheckControl>();

        public SelectDriveWindow()
        {
            InitializeComponent();
            localize();
        }


        public SelectDriveWindow(System.Collections.Generic.ICollection<DriveObject> drives)
        {
            InitializeComponent();
            localize();
            // Reserves scroll height for every row. At the designer height of 70 plus a 3-pixel
            // gap, each row takes 73 pixels, so 3 drives need 219.
            xtraScrollableControlDrives.AutoScrollMinSize = new System.Drawing.Size(0, drives.Count * 73);
            int currentHeight = 0;

            foreach (JalneRia.Defragmentation.Types.DriveObject driveObject in drives)
            {

                SelectDrivesForCheckControl control = new SelectDrivesForCheckControl();


                control.DriveObject = driveObject;
                // The listener is attached before Checked is set to true so that the initial check
                // is counted. Each drive raises checkCount by one, and the OK button starts in its
                // check state.
                control.checkBox.CheckedChanged += checkChangedListener;
                control.checkBox.Checked = true;
                control.Location = new System.Drawing.Point(0, currentHeight);
                control.Width = xtraScrollableControlDrives.Width - 10;
                control.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                xtraScrollableControlDrives.Controls.Add(control);

                driveSelectControls.Add(control);

                currentHeight += control.Height + 3;


            }
        }

        /// <summary>
        /// Number of drive boxes currently checked. Only checkChangedListener changes it, and zero
        /// means the OK button shows the cancel caption.
        /// </summary>
        int checkCount = 0;

        private void checkChangedListener(object sender, EventArgs e)
        {
            CheckEdit edit = (CheckEdit)sender;
            if (edit.Checked)
            {
                checkCount++;
            }
            else
            {
                checkCount--;
            }

            // For example, with two drives checked, unchecking one drops the count to 1 and the
            // check caption stays; unchecking the last drops it to 0.
            if (checkCount > 0)
            {
                simpleButtonOK.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Actions.Check");
                simpleButtonOK.Image = global::JalneRia.Properties.Resources.next;
            }
            else
            {
                simpleButtonOK.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.CancelText");
                simpleButtonOK.Image = global::JalneRia.Properties.Resources.no;
            }
        }


        public  List<DriveObject> SelectedDrives
        {
            get
            {

                // Closing the window without OK gives an empty list, which callers see as a
                // cancel. Clicking OK with no box checked also gives an empty list.
                if (!checkButtonClicked) return new List<DriveObject>();

                List<DriveObject> drivesToCheck = new List<DriveObject>();

                foreach (SelectDrivesForCheckControl control in driveSelectControls)
                {
                    if (control.drivesSelected)
                    {
                        drivesToCheck.Add(control.DriveObject);
                    }
                }

                return drivesToCheck;


            }
        }

        bool checkButtonClicked = false;

        private void localize()
        {
            this.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".StartCenter.CheckDrive.SelectDrive");
            labelSelectDrive.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".StartCenter.CheckDrive.SelectDrive.Text");
            // Starts with the cancel caption, which matches a count of zero before any box is
            // checked.
            simpleButtonOK.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.CancelText");

            btnSelectAll.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".SelectAll");
            btnUnselect.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".UnSelectAll");
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            checkButtonClicked = true;
            this.Close();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {

            // Setting Selected writes checkBox.Checked, so the count listener and the tile picture
            // update just as for a manual click.
            foreach (SelectDrivesForCheckControl control in xtraScrollableControlDrives.Controls)
            {
                control.Selected = true;
            }

        }

        private void btnUnselect_Click(object sender, EventArgs e)
        {

            foreach (SelectDrivesForCheckControl control in xtraScrollableControlDrives.Controls)
            {
                control.Selected = false;
            }

        }

    }
}
