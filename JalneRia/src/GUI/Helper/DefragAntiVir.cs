/*
 * A fixed dialog that fills its texts from the main form's language and then resizes itself to the
 * description. Localize must run before FitHeightToText, because the description label grows
 * vertically with its text, and the button position and client height are computed from that
 * label's bottom.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JalneRia.GUI.Helper
{
    /// <summary>
    /// Explains why a running virus scanner slows the defragmentation down and what the user can
    /// do about it. Opened from the warning of the status control.
    /// </summary>
    public class DefragAntiVir : XtraForm
    {
        private PictureEdit picInfo;
        private LabelControl lblHeadline;
        private LabelControl lblDescription;
        private SimpleButton btnOk;

        public DefragAntiVir()
        {
            InitializeComponent();
            Localize();
            FitHeightToText();
        }

        private void Localize()
        {
            // Without a main form or language, the designer's English texts stay in place.
            if (MainForm.Instance == null || MainForm.Instance.language == null)
            {
                return;
            }
            Text = MainForm.Instance.language.GetEntry("JalneRia.AvDesc.Title");
            lblHeadline.Text = MainForm.Instance.language.GetEntry("JalneRia.AvDesc.Headline");
            lblDescription.Text = MainForm.Instance.language.GetEntry("JalneRia.AvDesc.Text");
            btnOk.Text = MainForm.Instance.language.GetEntry("JalneRia.AvDesc.OK");
        }

        /// <summary>
        /// The description grows with its text, so the button and the form follow it.
        /// </summary>
        private void FitHeightToText()
        {
            // Example: if the description ends at 144, that beats the picture's bottom of 60, so
            // the button moves to 160 and the client height becomes 160 + 25 + 12 = 197.
            btnOk.Top = Math.Max(picInfo.Bottom, lblDescription.Bottom) + 16;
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
            this.lblHeadline.Size = new System.Drawing.Size(340, 16);
            this.lblHeadline.TabIndex = 1;
            this.lblHeadline.Text = "Your antivirus software may slow down the defragmentation";
            // 
            // lblDescription
            // 
            this.lblDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblDescription.Appearance.Options.UseTextOptions = true;
            this.lblDescription.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDescription.Location = new System.Drawing.Point(72, 44);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(340, 100);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "An antivirus program is running.";
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(337, 176);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // DefragAntiVir
            // 
            this.AcceptButton = this.btnOk;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(424, 213);
            this.Controls.Add(this.picInfo);
            this.Controls.Add(this.lblHeadline);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DefragAntiVir";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Antivirus software";
            this.ResumeLayout(false);
        }
    }
}
