namespace JalneRia.Platinum
{
    partial class PreciseDefragForm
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
            this.textEditLocation = new DevExpress.XtraEditors.TextEdit();
            this.btnChoose = new DevExpress.XtraEditors.SimpleButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblPreciseDefragSubtitle = new DevExpress.XtraEditors.LabelControl();
            this.lblPreciseDefragTitle = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnDefrag = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocation.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditLocation
            // 
            this.textEditLocation.Location = new System.Drawing.Point(12, 152);
            this.textEditLocation.Name = "textEditLocation";
            this.textEditLocation.Properties.Mask.EditMask = "00000-9999";
            this.textEditLocation.Properties.ReadOnly = true;
            this.textEditLocation.Size = new System.Drawing.Size(325, 20);
            this.textEditLocation.TabIndex = 0;
            // 
            // btnChoose
            // 
            this.btnChoose.Location = new System.Drawing.Point(223, 178);
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.Size = new System.Drawing.Size(114, 20);
            this.btnChoose.TabIndex = 1;
            this.btnChoose.Text = "Choose";
            this.btnChoose.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Multiselect = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblPreciseDefragSubtitle);
            this.panel1.Controls.Add(this.lblPreciseDefragTitle);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(508, 130);
            this.panel1.TabIndex = 2;
            // 
            // lblPreciseDefragSubtitle
            // 
            this.lblPreciseDefragSubtitle.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblPreciseDefragSubtitle.Appearance.Options.UseForeColor = true;
            this.lblPreciseDefragSubtitle.Location = new System.Drawing.Point(105, 52);
            this.lblPreciseDefragSubtitle.Name = "lblPreciseDefragSubtitle";
            this.lblPreciseDefragSubtitle.Size = new System.Drawing.Size(127, 13);
            this.lblPreciseDefragSubtitle.TabIndex = 2;
            this.lblPreciseDefragSubtitle.Text = "Defragment particular files";
            // 
            // lblPreciseDefragTitle
            // 
            this.lblPreciseDefragTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreciseDefragTitle.Appearance.Options.UseFont = true;
            this.lblPreciseDefragTitle.Location = new System.Drawing.Point(105, 26);
            this.lblPreciseDefragTitle.Name = "lblPreciseDefragTitle";
            this.lblPreciseDefragTitle.Size = new System.Drawing.Size(119, 19);
            this.lblPreciseDefragTitle.TabIndex = 1;
            this.lblPreciseDefragTitle.Text = "Precise Defrag";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::JalneRia.Platinum.Properties.Resources.defragLogo;
            this.pictureBox1.Location = new System.Drawing.Point(25, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(52, 50);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // btnDefrag
            // 
            this.btnDefrag.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnDefrag.Image = JalneRia.Platinum.Properties.Resources.Defrag_Large;
            this.btnDefrag.Location = new System.Drawing.Point(362, 151);
            this.btnDefrag.Name = "btnDefrag";
            this.btnDefrag.Size = new System.Drawing.Size(130, 47);
            this.btnDefrag.TabIndex = 3;
            this.btnDefrag.Text = "Defrag";
            // 
            // PreciseDefragForm
            // 
            this.AcceptButton = this.btnDefrag;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 219);
            this.Controls.Add(this.btnDefrag);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnChoose);
            this.Controls.Add(this.textEditLocation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PreciseDefragForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PreciseDefragForm";
            ((System.ComponentModel.ISupportInitialize)(this.textEditLocation.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.TextEdit textEditLocation;
        private DevExpress.XtraEditors.SimpleButton btnChoose;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblPreciseDefragSubtitle;
        private DevExpress.XtraEditors.LabelControl lblPreciseDefragTitle;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.SimpleButton btnDefrag;
    }
}
