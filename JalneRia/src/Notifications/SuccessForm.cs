/*
 * Builds a fixed completion dialog whose title and text are looked up by the name of a
 * SuccessFormEnum member. The drive-check constructor runs the plain one first, then overwrites
 * the text and decides whether the report link shows, so the caller can tell a report request
 * (Yes) from a plain close by the dialog result.
 */
using System.Windows.Forms;
using AbFlexTrans;
using DevExpress.XtraEditors;
using JalneRia.Commons;
using JalneRia.Commons.Notifications;

namespace JalneRia.Notifications
{
    /// <summary>
    /// Tells that an operation has finished. Its texts are chosen by the kind of operation. The
    /// drive check variant names the drive and, when no errors were found, offers the latest
    /// report; that link closes the dialog with DialogResult.Yes.
    /// </summary>
    public class SuccessForm : XtraForm
    {
        private PictureBox pictureBox;
        private LabelControl lblTitle;
        private LabelControl lblText;
        private LinkLabel linkReport;
        private SimpleButton btnOk;

        public SuccessForm(LanguageInfo language, SuccessFormEnum success)
        {
            // Must come first, since the controls are created here; it also leaves the report link
            // hidden, so only the drive-check constructor can show it.
            InitializeComponent();

            // The member name is part of the key, e.g. Defrag reads "JalneRia.SuccessForm.Defrag"
            // and "JalneRia.SuccessForm.DefragTitle".
            Text = language.GetEntry(JetVersion.ProgramName + ".SuccessForm.Title");
            lblTitle.Text = language.GetEntry(JetVersion.ProgramName + ".SuccessForm." + success + "Title");
            lblText.Text = language.GetEntry(JetVersion.ProgramName + ".SuccessForm." + success);
            linkReport.Text = language.GetEntry(JetVersion.ProgramName + ".SuccessForm.ShowReport");
            btnOk.Text = language.GetEntry(JetVersion.ProgramName + ".AvDesc.OK");
        }

        /// <summary>
        /// The text names the drive. Only a check without errors offers the report, because only
        /// that result is saved as a report.
        /// </summary>
        public SuccessForm(LanguageInfo language, SuccessFormEnum success, string driveLetter, bool errorsFound)
            : this(language, success)
        {
            // With errors found the key gains a suffix, so a member X gives ProgramName +
            // ".SuccessForm.X.ErrorsFound"; the drive letter is passed along with the key for the
            // text.
            string key = JetVersion.ProgramName + ".SuccessForm." + success + (errorsFound ? ".ErrorsFound" : "");
            lblText.Text = language.GetEntry(key, driveLetter);
            linkReport.Visible = !errorsFound;
        }

        private void linkReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Setting DialogResult before Close is what makes ShowDialog return Yes rather than
            // the OK button's result.
            DialogResult = DialogResult.Yes;
            Close();
        }

        private void InitializeComponent()
        {
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblText = new DevExpress.XtraEditors.LabelControl();
            this.linkReport = new System.Windows.Forms.LinkLabel();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.Image = JalneRia.Properties.Resources.yes;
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
            this.lblTitle.Size = new System.Drawing.Size(340, 22);
            this.lblTitle.Text = "Finished";
            // 
            // lblText
            // 
            this.lblText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblText.Location = new System.Drawing.Point(72, 42);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(340, 48);
            this.lblText.Text = "The operation has finished successfully.";
            // 
            // linkReport
            // 
            this.linkReport.AutoSize = true;
            this.linkReport.Location = new System.Drawing.Point(72, 98);
            this.linkReport.Name = "linkReport";
            this.linkReport.TabIndex = 1;
            this.linkReport.Text = "Show the report";
            this.linkReport.Visible = false;
            this.linkReport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkReport_LinkClicked);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(332, 124);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 25);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            // 
            // SuccessForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(424, 161);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.linkReport);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SuccessForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "JalneRia";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
