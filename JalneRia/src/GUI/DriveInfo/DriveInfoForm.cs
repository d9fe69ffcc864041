using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JalneRia.Commons;

namespace JalneRia.GUI.DriveInfo
{
    /// <summary>
    /// Window with the drive information (DriveInfoControl). That control lists the main
    /// window's own drive controls, so they are moved in here while the window is open and put
    /// back where they were when it closes. There is one window for the whole run, because the
    /// control stays registered with the drive controls.
    /// </summary>
    public class DriveInfoForm : XtraForm
    {
        private static DriveInfoForm driveInfoForm;

        /// <summary>
        /// Where each drive control sits in this window's drive list.
        /// </summary>
        private readonly Dictionary<DriveControl, Place> infoPlaces = new Dictionary<DriveControl, Place>();

        private DriveInfoControl driveInfoControl;

        private DriveInfoForm()
        {
            InitializeComponent();
            Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".DriveInfoForm.Title");

            foreach (DriveControl driveControl in MainForm.Instance.driveControls.Values)
            {
                infoPlaces.Add(driveControl, new Place(driveControl));
            }
        }

        /// <summary>
        /// Shows the drive information of all drives as a dialog of the main window.
        /// </summary>
        public static void ShowForm()
        {
            Dictionary<DriveControl, Place> mainPlaces = new Dictionary<DriveControl, Place>();
            foreach (DriveControl driveControl in MainForm.Instance.driveControls.Values)
            {
                mainPlaces.Add(driveControl, new Place(driveControl));
            }

            // The first window takes the drive controls itself when it is built.
            if (driveInfoForm == null)
            {
                driveInfoForm = new DriveInfoForm();
            }
            else
            {
                foreach (KeyValuePair<DriveControl, Place> pair in driveInfoForm.infoPlaces)
                {
                    pair.Value.Take(pair.Key);
                }
            }

            driveInfoForm.ShowDialog(MainForm.Instance);

            foreach (KeyValuePair<DriveControl, Place> pair in mainPlaces)
            {
                pair.Value.Take(pair.Key);
            }
        }

        /// <summary>
        /// A control's parent, position and place in the parent's list.
        /// </summary>
        private class Place
        {
            private readonly Control parent;
            private readonly Point location;
            private readonly int index;

            public Place(Control control)
            {
                parent = control.Parent;
                location = control.Location;
                if (parent != null)
                    index = parent.Controls.GetChildIndex(control);
            }

            /// <summary>
            /// Puts the control back into this place. A control that had no parent is only taken
            /// out of its current one.
            /// </summary>
            public void Take(Control control)
            {
                if (parent == null)
                {
                    if (control.Parent != null)
                        control.Parent.Controls.Remove(control);
                    return;
                }
                parent.Controls.Add(control);
                parent.Controls.SetChildIndex(control, index);
                control.Location = location;
            }
        }

        private void InitializeComponent()
        {
            this.driveInfoControl = new JalneRia.GUI.DriveInfo.DriveInfoControl();
            this.SuspendLayout();
            // 
            // driveInfoControl
            // 
            this.driveInfoControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.driveInfoControl.Location = new System.Drawing.Point(0, 0);
            this.driveInfoControl.Name = "driveInfoControl";
            this.driveInfoControl.Size = new System.Drawing.Size(850, 470);
            this.driveInfoControl.TabIndex = 0;
            // 
            // DriveInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 470);
            this.Controls.Add(this.driveInfoControl);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 300);
            this.Name = "DriveInfoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Drive info";
            this.ResumeLayout(false);
        }
    }
}
