namespace JalneRia.GUI.DefragWizardControls
{
    partial class DriveSelectControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Von der Komponenten-Designerverwaltung generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox = new DevExpress.XtraEditors.CheckEdit();
            this.drivePicture = new DevExpress.XtraEditors.PictureEdit();
            this.driveNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.labelDefragSuggest = new DevExpress.XtraEditors.LabelControl();
            this.labelDefragSuggestTitle = new DevExpress.XtraEditors.LabelControl();
            this.suggestImage = new System.Windows.Forms.PictureBox();
            this.lblDefragBlocked = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.checkBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drivePicture.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.suggestImage)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBox
            // 
            this.checkBox.Location = new System.Drawing.Point(55, 49);
            this.checkBox.Name = "checkBox";
            this.checkBox.Properties.Caption = "defragment this drive";
            this.checkBox.Size = new System.Drawing.Size(259, 19);
            this.checkBox.TabIndex = 0;
            this.checkBox.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // drivePicture
            // 
            this.drivePicture.EditValue = global::JalneRia.Properties.Resources.drive;
            this.drivePicture.Location = new System.Drawing.Point(3, 8);
            this.drivePicture.Name = "drivePicture";
            this.drivePicture.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.drivePicture.Properties.Appearance.Options.UseBackColor = true;
            this.drivePicture.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.drivePicture.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.drivePicture.Size = new System.Drawing.Size(49, 59);
            this.drivePicture.TabIndex = 1;
            this.drivePicture.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureEdit1_MouseClick);
            // 
            // driveNameLabel
            // 
            this.driveNameLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.driveNameLabel.Appearance.Options.UseFont = true;
            this.driveNameLabel.Location = new System.Drawing.Point(57, 8);
            this.driveNameLabel.Name = "driveNameLabel";
            this.driveNameLabel.Size = new System.Drawing.Size(148, 19);
            this.driveNameLabel.TabIndex = 2;
            this.driveNameLabel.Text = "Defragment drive ";
            this.driveNameLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureEdit1_MouseClick);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.HeaderButtons = DevExpress.XtraTab.TabButtons.None;
            this.xtraTabControl1.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.WhenNeeded;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.MinimumSize = new System.Drawing.Size(376, 75);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(655, 80);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.lblDefragBlocked);
            this.xtraTabPage1.Controls.Add(this.labelDefragSuggest);
            this.xtraTabPage1.Controls.Add(this.labelDefragSuggestTitle);
            this.xtraTabPage1.Controls.Add(this.suggestImage);
            this.xtraTabPage1.Controls.Add(this.driveNameLabel);
            this.xtraTabPage1.Controls.Add(this.drivePicture);
            this.xtraTabPage1.Controls.Add(this.checkBox);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(648, 73);
            this.xtraTabPage1.Text = "xtraTabPage1";
            this.xtraTabPage1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureEdit1_MouseClick);
            // 
            // labelDefragSuggest
            // 
            this.labelDefragSuggest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefragSuggest.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefragSuggest.Appearance.Options.UseFont = true;
            this.labelDefragSuggest.Appearance.Options.UseTextOptions = true;
            this.labelDefragSuggest.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelDefragSuggest.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelDefragSuggest.Location = new System.Drawing.Point(345, 50);
            this.labelDefragSuggest.Name = "labelDefragSuggest";
            this.labelDefragSuggest.Size = new System.Drawing.Size(208, 16);
            this.labelDefragSuggest.TabIndex = 40;
            this.labelDefragSuggest.Text = "labelControl1";
            this.labelDefragSuggest.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureEdit1_MouseClick);
            // 
            // labelDefragSuggestTitle
            // 
            this.labelDefragSuggestTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefragSuggestTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefragSuggestTitle.Appearance.Options.UseFont = true;
            this.labelDefragSuggestTitle.Appearance.Options.UseTextOptions = true;
            this.labelDefragSuggestTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelDefragSuggestTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelDefragSuggestTitle.Location = new System.Drawing.Point(224, 28);
            this.labelDefragSuggestTitle.Name = "labelDefragSuggestTitle";
            this.labelDefragSuggestTitle.Size = new System.Drawing.Size(329, 16);
            this.labelDefragSuggestTitle.TabIndex = 39;
            this.labelDefragSuggestTitle.Text = "labelControl1";
            this.labelDefragSuggestTitle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureEdit1_MouseClick);
            // 
            // suggestImage
            // 
            this.suggestImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.suggestImage.BackColor = System.Drawing.Color.Transparent;
            this.suggestImage.InitialImage = null;
            this.suggestImage.Location = new System.Drawing.Point(574, 28);
            this.suggestImage.Name = "suggestImage";
            this.suggestImage.Size = new System.Drawing.Size(71, 41);
            this.suggestImage.TabIndex = 38;
            this.suggestImage.TabStop = false;
            this.suggestImage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureEdit1_MouseClick);
            // 
            // lblDefragBlocked
            // 
            this.lblDefragBlocked.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefragBlocked.Appearance.Options.UseFont = true;
            this.lblDefragBlocked.Location = new System.Drawing.Point(57, 30);
            this.lblDefragBlocked.Name = "lblDefragBlocked";
            this.lblDefragBlocked.Size = new System.Drawing.Size(251, 16);
            this.lblDefragBlocked.TabIndex = 41;
            this.lblDefragBlocked.Text = "The defragmentation of this drive is blocked";
            this.lblDefragBlocked.Visible = false;
            // 
            // DriveSelectControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "DriveSelectControl";
            this.Size = new System.Drawing.Size(655, 80);
            ((System.ComponentModel.ISupportInitialize)(this.checkBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drivePicture.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.suggestImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit checkBox;
        private DevExpress.XtraEditors.PictureEdit drivePicture;
        private DevExpress.XtraEditors.LabelControl driveNameLabel;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.PictureBox suggestImage;
        private DevExpress.XtraEditors.LabelControl labelDefragSuggestTitle;
        private DevExpress.XtraEditors.LabelControl labelDefragSuggest;
        private DevExpress.XtraEditors.LabelControl lblDefragBlocked;
    }
}
