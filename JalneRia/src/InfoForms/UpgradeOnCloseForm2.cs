/*
 * Shows a fixed dialog that compares the full and Ultimate editions, with a price and a purchase
 * link for each. The constructor builds the controls, fills their texts from language entries, and
 * may hold back the close link until a timer ticks. AddFeatureRows is static and internal so
 * CompareForm can draw the same feature table at its own height. Each purchase link opens the
 * address read from a language entry and then closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AbFlexTrans;
using AbSettingsKeeper;
using DevExpress.XtraEditors;
using JalneRia.Commons;

namespace JalneRia.InfoForms
{
    /// <summary>
    /// Upgrade offer: compares the full and the Ultimate edition with their prices and links to
    /// their purchase pages. It only shows the offer.
    /// </summary>
    public class UpgradeOnCloseForm2 : XtraForm
    {
        /// <summary>
        /// Numbers of the ".UpgradeOnClose.Comp" entries in table order. The full edition has the
        /// first FullFeatureCount of them, Ultimate has all.
        /// </summary>
        private static readonly int[] Features = { 1, 2, 3, 4, 5, 6, 7, 8, 14, 9, 10, 11, 13 };
        /// <summary>
        /// Entries 1 to 8 and 14 of Features get a tick in the full column. The last four (9, 10,
        /// 11 and 13) are ticked only for Ultimate.
        /// </summary>
        private const int FullFeatureCount = 9;

        private readonly LanguageInfo language;

        /// <summary>
        /// Holds the timer, so Dispose releases the timer together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private LabelControl lblTitle;
        private LabelControl lblFull;
        private LabelControl lblPlatinum;
        private LabelControl lblPriceFull;
        private LabelControl lblPricePlatinum;
        private LinkLabel linkPurchaseFull;
        private LinkLabel linkPurchasePlatinum;
        private LinkLabel linkClose;
        private Timer timerEnableCloseLink;

        /// <summary>
        /// Unless immediateEnableCloseLink is set, the close link is enabled only after half a
        /// second.
        /// </summary>
        public UpgradeOnCloseForm2(LanguageInfo language, SettingsKeeper sk, bool immediateEnableCloseLink)
        {
            // Must be set before InitializeComponent, which reads it when it adds the feature
            // rows.
            this.language = language;

            InitializeComponent();

            // Each price is read once and used for both its label and its purchase link, so the
            // two texts always agree.
            string priceFull = JetVersion.PriceFull(language, sk);
            string pricePlatinum = JetVersion.PricePlatinum(language, sk);

            Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.Title");
            lblTitle.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.GroupCompare");
            lblFull.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnCloseForm2.Full");
            lblPlatinum.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnCloseForm2.Platinum");
            lblPriceFull.Text = priceFull;
            lblPricePlatinum.Text = pricePlatinum;
            linkPurchaseFull.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.LinkPurchase") + " " + priceFull;
            linkPurchasePlatinum.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.LinkPurchaseUltimate") + " " + pricePlatinum;
            linkClose.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.LinkClose");

            // When the link starts disabled, the timer's 500 ms tick enables it.
            linkClose.Enabled = immediateEnableCloseLink;
            if (!immediateEnableCloseLink)
                timerEnableCloseLink.Start();
        }

        /// <summary>
        /// One row per feature from the given height on: its name and a mark for each edition.
        /// CompareForm shows the same table.
        /// </summary>
        internal static void AddFeatureRows(Control.ControlCollection controls, int top, LanguageInfo language)
        {
            for (int i = 0; i < Features.Length; i++)
            {
                // Rows are 22 pixels apart. With top 64, row 0 sits at 64 and row 12 at 328.
                int y = top + i * 22;
                LabelControl lblFeature = new LabelControl();
                lblFeature.Location = new Point(12, y);
                lblFeature.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Comp" + Features[i]);
                controls.Add(lblFeature);
                // The marks sit at x 340 and 440, 20 pixels wide. That centres them at 350 and
                // 450, under the 90-wide edition headers at 305 and 405. Only the first
                // FullFeatureCount rows are ticked in the full column, and every row is ticked for
                // Ultimate.
                controls.Add(NewMark(new Point(340, y), i < FullFeatureCount));
                controls.Add(NewMark(new Point(440, y), true));
            }
        }

        /// <summary>
        /// A check mark the user cannot change: ticked when the edition has the feature.
        /// </summary>
        private static CheckEdit NewMark(Point location, bool included)
        {
            CheckEdit mark = new CheckEdit();
            // With AutoCheck off, a click cannot change the mark. TabStop off leaves the links
            // alone in the tab order.
            mark.AutoCheck = false;
            mark.Checked = included;
            mark.Location = location;
            mark.Size = new Size(20, 20);
            mark.TabStop = false;
            return mark;
        }

        private void linkPurchaseFull_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AbCommons.Internet.InternetTools.OpenURL(language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.LinkPurchaseURL"));
            Close();
        }

        private void linkPurchasePlatinum_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AbCommons.Internet.InternetTools.OpenURL(language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.LinkPurchaseUltimateURL"));
            Close();
        }

        private void linkClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }

        private void timerEnableCloseLink_Tick(object sender, EventArgs e)
        {
            // Stopping first makes this run only once, so the link is enabled a single time.
            timerEnableCloseLink.Stop();
            linkClose.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent did not get as far as creating it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Feature rows start at 64, below the price labels, which end at 52. The last row ends at
        /// 348, above the first purchase link at 364.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblFull = new DevExpress.XtraEditors.LabelControl();
            this.lblPlatinum = new DevExpress.XtraEditors.LabelControl();
            this.lblPriceFull = new DevExpress.XtraEditors.LabelControl();
            this.lblPricePlatinum = new DevExpress.XtraEditors.LabelControl();
            this.linkPurchaseFull = new System.Windows.Forms.LinkLabel();
            this.linkPurchasePlatinum = new System.Windows.Forms.LinkLabel();
            this.linkClose = new System.Windows.Forms.LinkLabel();
            this.timerEnableCloseLink = new System.Windows.Forms.Timer(this.components);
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
            this.lblFull.Text = "Professional";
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
            // lblPriceFull
            // 
            this.lblPriceFull.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPriceFull.Location = new System.Drawing.Point(305, 34);
            this.lblPriceFull.Name = "lblPriceFull";
            this.lblPriceFull.Size = new System.Drawing.Size(90, 18);
            this.lblPriceFull.Text = "29,95 €";
            this.lblPriceFull.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPricePlatinum
            // 
            this.lblPricePlatinum.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPricePlatinum.Location = new System.Drawing.Point(405, 34);
            this.lblPricePlatinum.Name = "lblPricePlatinum";
            this.lblPricePlatinum.Size = new System.Drawing.Size(90, 18);
            this.lblPricePlatinum.Text = "39,95 €";
            this.lblPricePlatinum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // linkPurchaseFull
            // 
            this.linkPurchaseFull.AutoSize = true;
            this.linkPurchaseFull.Location = new System.Drawing.Point(12, 364);
            this.linkPurchaseFull.Name = "linkPurchaseFull";
            this.linkPurchaseFull.TabIndex = 0;
            this.linkPurchaseFull.Text = "Order online now";
            this.linkPurchaseFull.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPurchaseFull_LinkClicked);
            // 
            // linkPurchasePlatinum
            // 
            this.linkPurchasePlatinum.AutoSize = true;
            this.linkPurchasePlatinum.Location = new System.Drawing.Point(12, 388);
            this.linkPurchasePlatinum.Name = "linkPurchasePlatinum";
            this.linkPurchasePlatinum.TabIndex = 1;
            this.linkPurchasePlatinum.Text = "Order the Ultimate version";
            this.linkPurchasePlatinum.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPurchasePlatinum_LinkClicked);
            // 
            // linkClose
            // 
            this.linkClose.AutoSize = true;
            this.linkClose.Location = new System.Drawing.Point(12, 420);
            this.linkClose.Name = "linkClose";
            this.linkClose.TabIndex = 2;
            this.linkClose.Text = "Do not order";
            this.linkClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkClose_LinkClicked);
            // 
            // timerEnableCloseLink
            // 
            this.timerEnableCloseLink.Interval = 500;
            this.timerEnableCloseLink.Tick += new System.EventHandler(this.timerEnableCloseLink_Tick);
            // 
            // UpgradeOnCloseForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 450);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblFull);
            this.Controls.Add(this.lblPlatinum);
            this.Controls.Add(this.lblPriceFull);
            this.Controls.Add(this.lblPricePlatinum);
            this.Controls.Add(this.linkPurchaseFull);
            this.Controls.Add(this.linkPurchasePlatinum);
            this.Controls.Add(this.linkClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpgradeOnCloseForm2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Upgrade JalneRia";
            AddFeatureRows(this.Controls, 64, language);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
