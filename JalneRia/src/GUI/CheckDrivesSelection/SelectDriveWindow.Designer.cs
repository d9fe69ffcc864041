namespace JalneRia.GUI.CheckDrivesSelection
{
    partial class SelectDriveWindow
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectDriveWindow));
            this.labelSelectDrive = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControlDrives = new DevExpress.XtraEditors.XtraScrollableControl();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.btnUnselect = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelSelectDrive
            // 
            this.labelSelectDrive.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSelectDrive.Appearance.Options.UseFont = true;
            this.labelSelectDrive.Location = new System.Drawing.Point(13, 11);
            this.labelSelectDrive.Name = "labelSelectDrive";
            this.labelSelectDrive.Size = new System.Drawing.Size(169, 16);
            this.labelSelectDrive.TabIndex = 0;
            this.labelSelectDrive.Text = "Select the drives to check";
            // 
            // xtraScrollableControlDrives
            // 
            this.xtraScrollableControlDrives.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraScrollableControlDrives.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraScrollableControlDrives.Appearance.Options.UseBackColor = true;
            this.xtraScrollableControlDrives.Location = new System.Drawing.Point(12, 33);
            this.xtraScrollableControlDrives.Name = "xtraScrollableControlDrives";
            this.xtraScrollableControlDrives.Size = new System.Drawing.Size(432, 337);
            this.xtraScrollableControlDrives.TabIndex = 1;
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButtonOK.Image = global::JalneRia.Properties.Resources.next;
            this.simpleButtonOK.Location = new System.Drawing.Point(0, 422);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(444, 61);
            this.simpleButtonOK.TabIndex = 2;
            this.simpleButtonOK.Text = "simpleButton1";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // btnUnselect
            // 
            this.btnUnselect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUnselect.Location = new System.Drawing.Point(158, 376);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(149, 40);
            this.btnUnselect.TabIndex = 4;
            this.btnUnselect.Text = "Unselect all";
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelectAll.Image = global::JalneRia.Properties.Resources.available;
            this.btnSelectAll.Location = new System.Drawing.Point(3, 376);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(149, 40);
            this.btnSelectAll.TabIndex = 5;
            this.btnSelectAll.Text = "Select all";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // SelectDriveWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 483);
            this.Controls.Add(this.btnUnselect);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.xtraScrollableControlDrives);
            this.Controls.Add(this.labelSelectDrive);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectDriveWindow";
            this.Text = "SelectDriveWindow";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelSelectDrive;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControlDrives;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraEditors.SimpleButton btnUnselect;
        private DevExpress.XtraEditors.SimpleButton btnSelectAll;
    }
}
