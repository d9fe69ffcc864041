namespace JalneRia.GUI.CheckDrivesSelection
{
    partial class SelectDrivesForCheckControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.driveNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.drivePicture = new DevExpress.XtraEditors.PictureEdit();
            this.checkBox = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.drivePicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.Never;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(250, 70);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.driveNameLabel);
            this.xtraTabPage1.Controls.Add(this.drivePicture);
            this.xtraTabPage1.Controls.Add(this.checkBox);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(241, 61);
            this.xtraTabPage1.Text = "xtraTabPage1";
            this.xtraTabPage1.Click += new System.EventHandler(this.xtraTabPage1_Click);
            // 
            // driveNameLabel
            // 
            this.driveNameLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.driveNameLabel.Appearance.Options.UseFont = true;
            this.driveNameLabel.Location = new System.Drawing.Point(57, 3);
            this.driveNameLabel.Name = "driveNameLabel";
            this.driveNameLabel.Size = new System.Drawing.Size(100, 19);
            this.driveNameLabel.TabIndex = 5;
            this.driveNameLabel.Text = "Check drive ";
            this.driveNameLabel.Click += new System.EventHandler(this.driveNameLabel_Click);
            // 
            // drivePicture
            // 
            this.drivePicture.EditValue = global::JalneRia.Properties.Resources.drive;
            this.drivePicture.Location = new System.Drawing.Point(3, 3);
            this.drivePicture.Name = "drivePicture";
            this.drivePicture.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.drivePicture.Properties.Appearance.Options.UseBackColor = true;
            this.drivePicture.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.drivePicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.drivePicture.Size = new System.Drawing.Size(49, 59);
            this.drivePicture.TabIndex = 4;
            this.drivePicture.Click += new System.EventHandler(this.drivePicture_Click);
            // 
            // checkBox
            // 
            this.checkBox.Location = new System.Drawing.Point(53, 39);
            this.checkBox.Name = "checkBox";
            this.checkBox.Properties.Caption = "check this drive";
            this.checkBox.Size = new System.Drawing.Size(188, 19);
            this.checkBox.TabIndex = 3;
            this.checkBox.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // SelectDrivesForCheckControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "SelectDrivesForCheckControl";
            this.Size = new System.Drawing.Size(250, 70);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.drivePicture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl driveNameLabel;
        private DevExpress.XtraEditors.PictureEdit drivePicture;
        public DevExpress.XtraEditors.CheckEdit checkBox;
    }
}
