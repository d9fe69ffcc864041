/*
 * Only builds the dialog: the constructor sets the translated texts and the log but does not show
 * it. The caller calls ShowDialog and reads Yes or No from its result.
 */
using System.Windows.Forms;
using AbFlexTrans;
using DevExpress.XtraEditors;
using JalneRia.Commons;

namespace JalneRia.CheckDisk
{
    /// <summary>
    /// Shown when the drive check found errors it could not repair: shows the check's log and
    /// offers a deep check. The deep check button closes it with DialogResult.Yes, the other with
    /// DialogResult.No.
    /// </summary>
    public class CheckFailureForm : XtraForm
    {
        private PictureBox pictureBox;
        private LabelControl lblTitle;
        private LabelControl lblText;
        private TextBox txtLog;
        private SimpleButton btnDeepCheck;
        private SimpleButton btnClose;

        /// <summary>
        /// log is shown unchanged in a read-only monospace box. Enter picks the deep check and Esc
        /// closes.
        /// </summary>
        public CheckFailureForm(string log, LanguageInfo language)
        {
            InitializeComponent();

            Text = language.GetEntry(JetVersion.ProgramName + ".CheckFailureForm.Title");
            lblTitle.Text = language.GetEntry(JetVersion.ProgramName + ".CheckFailureForm.Headline");
            lblText.Text = language.GetEntry(JetVersion.ProgramName + ".CheckFailureForm.Text");
            btnDeepCheck.Text = language.GetEntry(JetVersion.ProgramName + ".CheckFailureForm.DeepCheck");
            btnClose.Text = language.GetEntry(JetVersion.ProgramName + ".CheckFailureForm.Close");
            txtLog.Text = log;
        }

        /// <summary>
        /// PerformLayout after ResumeLayout(false) lays out the controls once all of them are
        /// added.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblText = new DevExpress.XtraEditors.LabelControl();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.btnDeepCheck = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.Image = JalneRia.Properties.Resources.sad2;
            this.pictureBox.Location = new System.Drawing.Point(12, 12);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(48, 48);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(72, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(420, 22);
            this.lblTitle.Text = "Errors found";
            // 
            // lblText
            // 
            this.lblText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblText.Location = new System.Drawing.Point(72, 40);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(420, 30);
            this.lblText.Text = "The check found errors it could not repair. A deep check can repair them.";
            // 
            // txtLog
            // 
            this.txtLog.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.txtLog.Location = new System.Drawing.Point(12, 76);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLog.Size = new System.Drawing.Size(480, 200);
            this.txtLog.TabStop = false;
            // 
            // btnDeepCheck
            // 
            this.btnDeepCheck.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnDeepCheck.Location = new System.Drawing.Point(272, 288);
            this.btnDeepCheck.Name = "btnDeepCheck";
            this.btnDeepCheck.Size = new System.Drawing.Size(130, 25);
            this.btnDeepCheck.TabIndex = 0;
            this.btnDeepCheck.Text = "Deep check";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnClose.Location = new System.Drawing.Point(412, 288);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            // 
            // CheckFailureForm
            // 
            this.AcceptButton = this.btnDeepCheck;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(504, 325);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.btnDeepCheck);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckFailureForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Drive check";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
