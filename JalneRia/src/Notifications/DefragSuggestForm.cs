/*
 * Builds a fixed, always-on-top dialog that suggests defragmenting a drive and asks whether to
 * open the program. The constructor first lets InitializeComponent create and place the controls,
 * then replaces their designer texts with entries from the given language, picking the title and
 * body text by how strongly defragmenting is suggested.
 */
using System.Windows.Forms;
using AbFlexTrans;
using DevExpress.XtraEditors;
using JalneRia.Commons;
using JalneRia.Defragmentation.Types;

namespace JalneRia.Notifications
{
    /// <summary>
    /// Shown by the start-up check (-check): tells that a drive should be defragmented and asks
    /// whether to open the program. Yes closes it with DialogResult.Yes, No with DialogResult.No.
    /// </summary>
    public class DefragSuggestForm : XtraForm
    {
        private PictureBox pictureBox;
        private LabelControl lblTitle;
        private LabelControl lblText;
        private LabelControl lblQuestion;
        private SimpleButton btnYes;
        private SimpleButton btnNo;

        public DefragSuggestForm(DefragSuggestOpts suggestion, LanguageInfo language)
        {
            // Must come first: the labels and buttons are null until this creates them, and the
            // English texts it sets are only defaults that the lookups below overwrite.
            InitializeComponent();

            Text = language.GetEntry(JetVersion.ProgramName + ".DefragSuggestForm.Title");
            // Only a strong recommendation has its own text; anything else reads as a plain
            // recommendation.
            if (suggestion == DefragSuggestOpts.defragHighlyRecommended)
            {
                lblTitle.Text = language.GetEntry(JetVersion.ProgramName + ".Suggestions.Defrag.StronglyRecommended");
                lblText.Text = language.GetEntry(JetVersion.ProgramName + ".DefragSuggestForm.HighlyRecommended");
            }
            else
            {
                lblTitle.Text = language.GetEntry(JetVersion.ProgramName + ".Suggestions.Defrag.Recommended");
                lblText.Text = language.GetEntry(JetVersion.ProgramName + ".DefragSuggestForm.Recommended");
            }
            lblQuestion.Text = language.GetEntry(JetVersion.ProgramName + ".DefragSuggestForm.Question", JetVersion.ProgramName);
            btnYes.Text = language.GetEntry(JetVersion.ProgramName + ".DefragSuggestForm.Yes");
            btnNo.Text = language.GetEntry(JetVersion.ProgramName + ".DefragSuggestForm.No");
        }

        /// <summary>
        /// With AcceptButton set to Yes and CancelButton to No, Enter answers Yes and Esc answers
        /// No.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblText = new DevExpress.XtraEditors.LabelControl();
            this.lblQuestion = new DevExpress.XtraEditors.LabelControl();
            this.btnYes = new DevExpress.XtraEditors.SimpleButton();
            this.btnNo = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.Image = JalneRia.Properties.Resources.Defrag_Drive;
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
            this.lblTitle.Size = new System.Drawing.Size(360, 22);
            this.lblTitle.Text = "Defragmentation strongly recommended";
            // 
            // lblText
            // 
            this.lblText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblText.Location = new System.Drawing.Point(72, 42);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(360, 44);
            this.lblText.Text = "At least one of your drives is heavily fragmented.";
            // 
            // lblQuestion
            // 
            this.lblQuestion.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblQuestion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblQuestion.Location = new System.Drawing.Point(72, 92);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(360, 30);
            this.lblQuestion.Text = "Do you want to open JalneRia now?";
            // 
            // btnYes
            // 
            this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnYes.Location = new System.Drawing.Point(226, 132);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(100, 25);
            this.btnYes.TabIndex = 0;
            this.btnYes.Text = "Yes";
            // 
            // btnNo
            // 
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNo.Location = new System.Drawing.Point(332, 132);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(100, 25);
            this.btnNo.TabIndex = 1;
            this.btnNo.Text = "No";
            // 
            // DefragSuggestForm
            // 
            this.AcceptButton = this.btnYes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnNo;
            this.ClientSize = new System.Drawing.Size(444, 169);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.lblQuestion);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DefragSuggestForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "JalneRia";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
