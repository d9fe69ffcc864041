using DefragSuggestion;
using JalneRia.Commons;
using JalneRia.GUI;
using DevExpress.XtraEditors;

namespace JalneRia.GUI.DriveInfo
{
    public class DriveInfoControl : XtraUserControl
    {
        private System.Collections.Generic.Dictionary<DriveControl, DriveInfoDetailControl>
            driveDetailControls;

        #region Fields

        private System.ComponentModel.IContainer components = null;
        private GroupControl groupControlDriveControls;
        private XtraScrollableControl scrollableControlDrives;
        private GroupControl groupControlDriveInfo;
        private XtraScrollableControl xtraScrollableControl1;
        private LabelControl labelControlHint;

        #endregion

        public DriveInfoControl()
        {
            driveDetailControls =
                new System.Collections.Generic.Dictionary<DriveControl, DriveInfoDetailControl>();
            InitializeComponent();
            InitDisplayDriveControls();
        }

        private System.Collections.Generic.List<DriveControl> registeredDriveControls =
            new System.Collections.Generic.List<DriveControl>();

        ~DriveInfoControl()
        {
            unregisterDriveControls();
        }

        private void unregisterDriveControls()
        {
            foreach (DriveControl driveControl in registeredDriveControls)
            {
                driveControl.DriveSelect -= new DriveSelectionEventHandler(this.showDriveControlInfos);
            }

        }

        #region Methods

        /// <summary>
        /// places the drive controls of the main form in the drive list
        /// and shows the information of the first drive
        /// </summary>
        private void InitDisplayDriveControls()
        {
            if (MainForm.Instance == null)
                return;

            if (MainForm.Instance.driveControls == null)
                return;

            System.Collections.Generic.Dictionary<int, DriveControl> _driveControls =
                JalneRia.MainForm.Instance.driveControls;

            int yLocation = 0;
            bool initFirstListing = false;
            foreach (System.Collections.Generic.KeyValuePair<int, DriveControl> pair
                in _driveControls)
            {
                DriveControl driveControl = pair.Value;
                driveControl.Location = new System.Drawing.Point(0, yLocation);
                this.scrollableControlDrives.Controls.Add(driveControl);

                this.registeredDriveControls.Add(driveControl);

                driveControl.DriveSelect +=
                    new DriveSelectionEventHandler(this.showDriveControlInfos);

                yLocation += driveControl.Height + 10;

                if (!initFirstListing)
                {
                    showDriveControlInfos(driveControl, null);
                    initFirstListing = true;
                }
            }
            this.localize();
        }

        private void localize()
        {
            AbFlexTrans.LanguageInfo language =
                JalneRia.MainForm.Instance.language;

            this.groupControlDriveControls.Text =
                language.GetEntry(
                    JalneRia.Commons.JetVersion.ProgramName + ".Update.Drives");

            this.groupControlDriveInfo.Text =
                language.GetEntry(
                    JalneRia.Commons.JetVersion.ProgramName + ".Report.DriveInformation");

            this.labelControlHint.Text =
                language.GetEntry(
                    JalneRia.Commons.JetVersion.ProgramName + ".Hints.ClickDriveControl");
        }

        private void showDriveControlInfos(object sender, System.EventArgs e)
        {
            DriveControl driveControl = (DriveControl)sender;

            xtraScrollableControl1.Controls.Clear();

            if (!this.driveDetailControls.ContainsKey(driveControl))
            {
                DriveInfoDetailControl driveInfoControl =
                    new DriveInfoDetailControl(driveControl.DriveObject);
                this.driveDetailControls.Add(driveControl, driveInfoControl);

                this.xtraScrollableControl1.Controls.Add(driveInfoControl);
            }
            else
            {
                DriveInfoDetailControl driveInfoControl =
                    this.driveDetailControls[driveControl];
                this.xtraScrollableControl1.Controls.Add(driveInfoControl);
            }

        }

        #endregion

        #region Overrides

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                unregisterDriveControls();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            groupControlDriveControls = new GroupControl();
            scrollableControlDrives = new XtraScrollableControl();
            groupControlDriveInfo = new GroupControl();
            xtraScrollableControl1 = new XtraScrollableControl();
            labelControlHint = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(groupControlDriveControls)).BeginInit();
            groupControlDriveControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControlDriveInfo)).BeginInit();
            groupControlDriveInfo.SuspendLayout();
            xtraScrollableControl1.SuspendLayout();
            SuspendLayout();
            // 
            // groupControlDriveControls
            // 
            groupControlDriveControls.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left;
            groupControlDriveControls.Controls.Add(scrollableControlDrives);
            groupControlDriveControls.Location = new System.Drawing.Point(0, 0);
            groupControlDriveControls.Name = "groupControlDriveControls";
            groupControlDriveControls.Size = new System.Drawing.Size(230, 470);
            groupControlDriveControls.TabIndex = 0;
            groupControlDriveControls.Text = "Drives";
            // 
            // scrollableControlDrives
            // 
            scrollableControlDrives.Dock = System.Windows.Forms.DockStyle.Fill;
            scrollableControlDrives.Location = new System.Drawing.Point(2, 22);
            scrollableControlDrives.Name = "scrollableControlDrives";
            scrollableControlDrives.Size = new System.Drawing.Size(226, 446);
            scrollableControlDrives.TabIndex = 1;
            // 
            // groupControlDriveInfo
            // 
            groupControlDriveInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupControlDriveInfo.Controls.Add(xtraScrollableControl1);
            groupControlDriveInfo.Location = new System.Drawing.Point(234, 0);
            groupControlDriveInfo.Name = "groupControlDriveInfo";
            groupControlDriveInfo.Size = new System.Drawing.Size(616, 470);
            groupControlDriveInfo.TabIndex = 1;
            groupControlDriveInfo.Text = "Drive Info";
            // 
            // xtraScrollableControl1
            // 
            xtraScrollableControl1.Controls.Add(labelControlHint);
            xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraScrollableControl1.Location = new System.Drawing.Point(2, 22);
            xtraScrollableControl1.Name = "xtraScrollableControl1";
            xtraScrollableControl1.Size = new System.Drawing.Size(612, 446);
            xtraScrollableControl1.TabIndex = 1;
            // 
            // labelControlHint
            // 
            labelControlHint.Anchor = System.Windows.Forms.AnchorStyles.None;
            labelControlHint.Location = new System.Drawing.Point(17, 219);
            labelControlHint.Name = "labelControlHint";
            labelControlHint.Size = new System.Drawing.Size(328, 13);
            labelControlHint.TabIndex = 0;
            labelControlHint.Text = "Click on a drive shown on the left side to get more drive information.";
            // 
            // DriveInfoControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupControlDriveInfo);
            Controls.Add(groupControlDriveControls);
            Name = "DriveInfoControl";
            Size = new System.Drawing.Size(850, 470);
            ((System.ComponentModel.ISupportInitialize)(groupControlDriveControls)).EndInit();
            groupControlDriveControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControlDriveInfo)).EndInit();
            groupControlDriveInfo.ResumeLayout(false);
            xtraScrollableControl1.ResumeLayout(false);
            xtraScrollableControl1.PerformLayout();
            ResumeLayout(false);

        }

        #endregion

        #endregion

    }
}
