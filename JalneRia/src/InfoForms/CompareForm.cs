/*
 * Shows a fixed dialog that compares the user's edition with Ultimate. The constructor builds the
 * controls first, then replaces their designer texts with language entries. The upgrade link's
 * text also carries the upgrade price. The feature rows come from
 * UpgradeOnCloseForm2.AddFeatureRows, so both dialogs list the same features and marks. Both links
 * close the dialog, and the upgrade link first opens the address read from a language entry.
 */
using System.Drawing;
using System.Windows.Forms;
using AbFlexTrans;
using AbSettingsKeeper;
using DevExpress.XtraEditors;
using JalneRia.Commons;

namespace JalneRia.InfoForms
{
    /// <summary>
    /// Edition comparison for users of the full edition: what Ultimate adds, the upgrade price and
    /// a link to the upgrade purchase page. It only shows the offer.
    /// </summary>
    public class CompareForm : XtraForm
    {
        private readonly LanguageInfo language;

        private LabelControl lblTitle;
        private LabelControl lblFull;
        private LabelControl lblPlatinum;
        private LinkLabel linkUpgrade;
        private LinkLabel linkClose;

        public CompareForm(LanguageInfo language, SettingsKeeper sk)
        {
            // Must be set before InitializeComponent, because InitializeComponent passes it to
            // AddFeatureRows for the row texts.
            this.language = language;

            InitializeComponent();

            Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.CompareVersions");
            lblTitle.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.GroupCompare");
            lblFull.Text = language.GetEntry(JetVersion.ProgramName + ".CompareForm.Full");
            lblPlatinum.Text = language.GetEntry(JetVersion.ProgramName + ".CompareForm.Platinum");
            // The price comes from JetVersion using the settings and is appended after a space.
            linkUpgrade.Text = language.GetEntry(JetVersion.ProgramName + ".CompareForm.Upgrade") + " " + JetVersion.PriceUpgradeFromFull(language, sk);
            linkClose.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.LinkClose");
        }

        private void linkUpgrade_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AbCommons.Internet.InternetTools.OpenURL(language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFull.UltimateUpgradeURL"));
            Close();
        }

        private void linkClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The feature rows start at height 44, just below the header labels. Thirteen rows spaced
        /// 22 apart put the last one at 308, which ends above the upgrade link at 344.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblFull = new DevExpress.XtraEditors.LabelControl();
            this.lblPlatinum = new DevExpress.XtraEditors.LabelControl();
            this.linkUpgrade = new System.Windows.Forms.LinkLabel();
            this.linkClose = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(12, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(290, 22);
            this.lblTitle.Text = "Available versions:";
            // 
            // lblFull
            // 
            this.lblFull.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFull.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblFull.Location = new System.Drawing.Point(305, 14);
            this.lblFull.Name = "lblFull";
            this.lblFull.Size = new System.Drawing.Size(90, 18);
            this.lblFull.Text = "Your version";
            this.lblFull.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPlatinum
            // 
            this.lblPlatinum.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPlatinum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPlatinum.Location = new System.Drawing.Point(405, 14);
            this.lblPlatinum.Name = "lblPlatinum";
            this.lblPlatinum.Size = new System.Drawing.Size(90, 18);
            this.lblPlatinum.Text = "Ultimate";
            this.lblPlatinum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // linkUpgrade
            // 
            this.linkUpgrade.AutoSize = true;
            this.linkUpgrade.Location = new System.Drawing.Point(12, 344);
            this.linkUpgrade.Name = "linkUpgrade";
            this.linkUpgrade.TabIndex = 0;
            this.linkUpgrade.Text = "Upgrade to Ultimate for";
            this.linkUpgrade.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUpgrade_LinkClicked);
            // 
            // linkClose
            // 
            this.linkClose.AutoSize = true;
            this.linkClose.Location = new System.Drawing.Point(12, 376);
            this.linkClose.Name = "linkClose";
            this.linkClose.TabIndex = 1;
            this.linkClose.Text = "Do not order";
            this.linkClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkClose_LinkClicked);
            // 
            // CompareForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 406);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblFull);
            this.Controls.Add(this.lblPlatinum);
            this.Controls.Add(this.linkUpgrade);
            this.Controls.Add(this.linkClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CompareForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Compare versions";
            UpgradeOnCloseForm2.AddFeatureRows(this.Controls, 44, language);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
