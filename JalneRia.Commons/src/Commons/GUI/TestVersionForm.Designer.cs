namespace JalneRia.Commons.GUI
{
    partial class TestVersionForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControlJalneRiaTest;
        private DevExpress.XtraEditors.LabelControl labelControlDayLeft;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private System.Windows.Forms.Timer autoCloseTimer;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JalneRia.Commons.GUI.TestVersionForm));
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControlJalneRiaTest = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDayLeft = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.autoCloseTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::JalneRia.Commons.Properties.Resources.scheduling;
            this.pictureEdit1.Location = new System.Drawing.Point(13, 13);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(78, 68);
            this.pictureEdit1.TabIndex = 1;
            // 
            // labelControlJalneRiaTest
            // 
            this.labelControlJalneRiaTest.Appearance.Font = new System.Drawing.Font("Tahoma", 15.25F, System.Drawing.FontStyle.Bold);
            this.labelControlJalneRiaTest.Appearance.Options.UseFont = true;
            this.labelControlJalneRiaTest.Location = new System.Drawing.Point(120, 13);
            this.labelControlJalneRiaTest.Name = "labelControlJalneRiaTest";
            this.labelControlJalneRiaTest.Size = new System.Drawing.Size(190, 24);
            this.labelControlJalneRiaTest.TabIndex = 2;
            this.labelControlJalneRiaTest.Text = "JalneRia Test";
            // 
            // labelControlDayLeft
            // 
            this.labelControlDayLeft.Appearance.Font = new System.Drawing.Font("Tahoma", 12.25F, System.Drawing.FontStyle.Bold);
            this.labelControlDayLeft.Appearance.Options.UseFont = true;
            this.labelControlDayLeft.Location = new System.Drawing.Point(120, 45);
            this.labelControlDayLeft.Name = "labelControlDayLeft";
            this.labelControlDayLeft.Size = new System.Drawing.Size(95, 19);
            this.labelControlDayLeft.TabIndex = 3;
            this.labelControlDayLeft.Text = "10 days left";
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.simpleButtonOK.Location = new System.Drawing.Point(0, 148);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(549, 34);
            this.simpleButtonOK.TabIndex = 0;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // autoCloseTimer
            // 
            this.autoCloseTimer.Interval = 1000;
            this.autoCloseTimer.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // TestVersionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 182);
            this.Controls.Add(this.labelControlDayLeft);
            this.Controls.Add(this.labelControlJalneRiaTest);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.simpleButtonOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TestVersionForm";
            this.Text = "Test Version";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
