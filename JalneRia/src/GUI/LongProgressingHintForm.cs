/*
 * Shows a modal hint until the user turns it off. ShowIfNecessary reads the setting, opens the
 * dialog over the main form and, after it closes, writes "false" if the box was ticked. The
 * private constructor builds the controls, localizes them and then moves the lower controls to fit
 * the localized description.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AbFlexTrans;
using AbSettingsKeeper;
using DevExpress.XtraEditors;

namespace JalneRia.GUI
{
    /// <summary>
    /// Tells the user that the first full defragmentation of a drive takes long and that later
    /// ones are much faster. Shown before the wizard until the user ticks "Do not show this hint
    /// again", which is kept in the setting "JalneRia.ShowLongProgressingHint".
    /// </summary>
    public class LongProgressingHintForm : XtraForm
    {
        private const string SettingKey = "JalneRia.ShowLongProgressingHint";

        private PictureEdit picInfo;
        private LabelControl lblHeadline;
        private LabelControl lblDescription;
        private CheckEdit checkDontShowAgain;
        private SimpleButton btnOk;

        /// <summary>
        /// Shows the hint as a dialog unless the user turned it off before.
        /// </summary>
        public static void ShowIfNecessary()
        {
            MainForm mainForm = MainForm.Instance;
            if (mainForm == null)
            {
                return;
            }
            SettingsKeeper settingsKeeper = mainForm.SettingsKeeper;
            SettingEntry entry = settingsKeeper.GetEntry(SettingKey);
            // Only a stored "false", in any letter case, suppresses the hint; a missing entry, a
            // null value or any other text shows it.
            if (entry != null && entry.Value != null && entry.Value.ToLower().Equals("false"))
            {
                return;
            }

            using (var form = new LongProgressingHintForm(mainForm.language))
            {
                form.ShowDialog(mainForm);
                // Read after ShowDialog returns but before the using block disposes the form; an
                // unticked box writes nothing, so the setting is never switched back.
                if (form.checkDontShowAgain.Checked)
                {
                    settingsKeeper.SetEntry(SettingKey, "false");
                }
            }
        }

        private LongProgressingHintForm(LanguageInfo language)
        {
            InitializeComponent();
            Localize(language);
            // Runs after Localize because the description label grows vertically with the
            // localized text.
            FitHeightToText();
        }

        private void Localize(LanguageInfo language)
        {
            if (language == null)
            {
                return;
            }
            Text = language.GetEntry("JalneRia.LongProgressingHintForm.Title");
            lblHeadline.Text = language.GetEntry("JalneRia.LongProgressingHintForm.Headline");
            lblDescription.Text = language.GetEntry("JalneRia.LongProgressingHintForm.Text");
            checkDontShowAgain.Text = language.GetEntry("JalneRia.LongProgressingHintForm.DontShowAgain");
            btnOk.Text = language.GetEntry("JalneRia.AvDesc.OK");
        }

        /// <summary>
        /// The description grows with its text, so the controls below it follow.
        /// </summary>
        private void FitHeightToText()
        {
            // With the designer sizes, 12 below the lower of the icon (bottom 60) and the
            // description (bottom 124) gives 136, the button lands at 156 + 12 = 168 and the
            // client height at 193 + 12 = 205.
            checkDontShowAgain.Top = Math.Max(picInfo.Bottom, lblDescription.Bottom) + 12;
            btnOk.Top = checkDontShowAgain.Bottom + 12;
            ClientSize = new Size(ClientSize.Width, btnOk.Bottom + 12);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.picInfo = new DevExpress.XtraEditors.PictureEdit();
            this.lblHeadline = new DevExpress.XtraEditors.LabelControl();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.checkDontShowAgain = new DevExpress.XtraEditors.CheckEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // picInfo
            // 
            this.picInfo.EditValue = global::JalneRia.Properties.Resources.info;
            this.picInfo.Location = new System.Drawing.Point(12, 12);
            this.picInfo.Name = "picInfo";
            this.picInfo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picInfo.Size = new System.Drawing.Size(48, 48);
            this.picInfo.TabIndex = 0;
            // 
            // lblHeadline
            // 
            this.lblHeadline.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHeadline.Appearance.Options.UseFont = true;
            this.lblHeadline.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblHeadline.Location = new System.Drawing.Point(72, 14);
            this.lblHeadline.Name = "lblHeadline";
            this.lblHeadline.Size = new System.Drawing.Size(360, 16);
            this.lblHeadline.TabIndex = 1;
            this.lblHeadline.Text = "The first defragmentation takes long";
            // 
            // lblDescription
            // 
            this.lblDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblDescription.Appearance.Options.UseTextOptions = true;
            this.lblDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDescription.Location = new System.Drawing.Point(72, 44);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(360, 80);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "The first full defragmentation of a drive can take several hours.";
            // 
            // checkDontShowAgain
            // 
            this.checkDontShowAgain.Location = new System.Drawing.Point(72, 136);
            this.checkDontShowAgain.Name = "checkDontShowAgain";
            this.checkDontShowAgain.Size = new System.Drawing.Size(360, 20);
            this.checkDontShowAgain.TabIndex = 3;
            this.checkDontShowAgain.Text = "Do not show this hint again";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(357, 168);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // LongProgressingHintForm
            // 
            this.AcceptButton = this.btnOk;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(444, 205);
            this.Controls.Add(this.picInfo);
            this.Controls.Add(this.lblHeadline);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.checkDontShowAgain);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LongProgressingHintForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hint";
            this.ResumeLayout(false);
        }
    }
}
