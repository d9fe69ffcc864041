/*
 * Shows a modal upgrade prompt that compares the available editions and offers ways to buy. The
 * constructor first reads a persisted setting, chosen at random the first time it is missing, that
 * decides between this form and UpgradeOnCloseForm2; on the UpgradeOnCloseForm2 path it shows that
 * dialog modally and returns before any of its own controls are built. Otherwise it builds the
 * designer layout, hides the offline order blocks for non-German languages, overwrites the
 * designer's German texts with language entries and attaches a tooltip to each comparison label.
 * The form refuses every close request until a half-second timer has ticked once and set
 * allowClose, and the purchase and email links open a browser or mail client before asking to
 * close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AbSettingsKeeper;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using AbFlexTrans;
using JalneRia.Commons;
using JalneRia.Properties;
using DefragSuggestion;

namespace JalneRia.InfoForms
{
    public class UpgradeOnCloseForm : XtraForm
    {
        /// <summary>
        /// Kept so the link handlers can build URLs and mail addresses from the same language
        /// entries that filled the labels.
        /// </summary>
        private readonly LanguageInfo language;
        /// <summary>
        /// Starts false and only the timer tick sets it to true; while it is false, FormClosing
        /// cancels every close attempt, including those made by the link handlers below.
        /// </summary>
        private bool allowClose;
        private IContainer components;
        private GroupControl groupAdvantages;
        private PictureEdit pictureEdit1;
        private LabelControl lblAdv1;
        private PictureEdit pictureEdit6;
        private PictureEdit pictureEdit3;
        private PictureEdit pictureEdit4;
        private PictureEdit pictureEdit2;
        private LabelControl lblAdv8;
        private LabelControl lblAdv7;
        private LabelControl lblAdv6;
        private LabelControl lblAdv3;
        private LabelControl lblAdv2;
        private PictureEdit pictureEdit9;
        private LabelControl lblTestversion;
        private PictureEdit pictureEdit10;
        private PictureEdit pictureEdit11;
        private LabelControl lblAdv9;
        private LabelControl lblAdv10;
        private GroupControl groupOrderNow;
        private LabelControl lblAdressCity;
        private LabelControl lblAdressStreet;
        private LabelControl lblAdressCompany;
        private LabelControl lblPurchaseByMail;
        private PictureEdit pictureEdit20;
        private LabelControl lblPhoneNumber;
        private LabelControl lblPurchaseByTelephone;
        private PictureEdit pictureEdit19;
        private LabelControl lblPurchaseByEmail;
        private PictureEdit pictureEdit18;
        private LinkLabel linkEmail;
        private LabelControl lblFastestWay;
        private PictureEdit pictureEdit17;
        private LinkLabel linkClose;
        private PictureEdit pictureEdit12;
        private LinkLabel linkPurchase;
        private GroupControl groupCompare;
        private LabelControl labelControl22;
        private LabelControl labelControl21;
        private LabelControl lblComp1;
        private LabelControl lblComp12;
        private LabelControl lblComp11;
        private LabelControl lblComp10;
        private LabelControl lblComp8;
        private LabelControl lblComp7;
        private PictureEdit pictureEdit30;
        private LabelControl lblComp6;
        private PictureEdit pictureEdit29;
        private LabelControl lblComp5;
        private PictureEdit pictureEdit28;
        private LabelControl lblComp4;
        private PictureEdit pictureEdit27;
        private LabelControl lblComp3;
        private PictureEdit pictureEdit26;
        private LabelControl lblComp2;
        private PictureEdit pictureEdit25;
        private PictureEdit pictureEdit24;
        private PictureEdit pictureEdit31;
        private PictureEdit pictureEdit41;
        private PictureEdit pictureEdit32;
        private PictureEdit pictureEdit40;
        private PictureEdit pictureEdit33;
        private PictureEdit pictureEdit39;
        private PictureEdit pictureEdit34;
        private PictureEdit pictureEdit38;
        private PictureEdit pictureEdit35;
        private PictureEdit pictureEdit37;
        private PictureEdit pictureEdit36;
        private LabelControl lblPricePlatinum;
        private LabelControl lblPriceFull;
        /// <summary>
        /// Created in InitializeComponent with a 500 ms interval and owned by components, so
        /// Dispose releases it; the constructor enables it and its tick disables it again, making
        /// it a single delayed event.
        /// </summary>
        private Timer timerEnableCloseLink;
        private LabelControl lblComp13;
        private PictureEdit pictureEdit42;
        private PictureEdit pictureEdit43;
        private LabelControl lblComp14;
        private PictureEdit pictureEdit21;
        private PictureEdit pictureEdit22;
        private LabelControl lblAdv5;
        private PictureEdit pictureEdit8;
        private LabelControl lblAdv4;
        private PictureEdit pictureEdit5;

        /// <summary>
        /// Chains to the main constructor first, so the form is fully built before the link is
        /// enabled. Enabling linkClose here does not touch allowClose, so a click on it is still
        /// cancelled until the timer has ticked.
        /// </summary>
        public UpgradeOnCloseForm(LanguageInfo language, SettingsKeeper sk, bool immediateEnableCloseLink)
            : this(language, sk)
        {
            if (immediateEnableCloseLink)
            {
                linkClose.Enabled = true;
            }
        }
        /// <summary>
        /// Must run with a usable SettingsKeeper, because the form choice is read from it and
        /// written back to it before anything is displayed.
        /// </summary>
        public UpgradeOnCloseForm(LanguageInfo language, SettingsKeeper sk)
        {
            this.language = language;

            bool showNew;
            // zufällig zwischen neuem und altem Upgrade-On-Close-Dialog auswählen
            var showNewSetting = sk.GetEntry("JalneRia.ShowNewUpgradeOnCloseForm");
            // A missing entry means no choice has been stored yet; once one is written, every
            // later construction reuses it, so a given installation keeps seeing the same dialog.
            if (showNewSetting == null)
            {
                // The current wall-clock second serves as a coin flip: at second 14 the
                // UpgradeOnCloseForm2 dialog is picked, at second 37 this form is, giving roughly
                // even odds across first runs.
                showNew = DateTime.Now.Second%2 == 0;
                if (showNew)
                {
                    sk.SetEntry("JalneRia.ShowNewUpgradeOnCloseForm", "true");
                }
                else
                {
                    sk.SetEntry("JalneRia.ShowNewUpgradeOnCloseForm", "false");
                }
            }
            else
            {
                // Only the exact, case-sensitive string "true" selects UpgradeOnCloseForm2; any
                // other stored value falls through to this form.
                showNew = showNewSetting.Value.Equals("true");
            }

            if (showNew)
            {
                 // ShowDialog blocks until the other dialog is dismissed. The return afterwards
                 // skips InitializeComponent and all setup below, so none of this form's controls
                 // exist on this path.
                 var upgradeOnCloseForm2 = new UpgradeOnCloseForm2(language, sk, true);
                upgradeOnCloseForm2.ShowDialog();
                Close();
                return;
            }

            // Has to come before every control access that follows, since the designer code is
            // what creates the control fields.
            InitializeComponent();

            // Both prices are computed from the language and settings and replace the fixed
            // designer texts in the two price labels further down.
            var priceFull = JetVersion.PriceFull(language, sk);
            var pricePlatinum = JetVersion.PricePlatinum(language, sk);

            // For languages other than German the email, telephone and postal order sections are
            // hidden, leaving only online purchase and the close link in the order group.
            if (!JetVersion.IsGerman(language))
            {
                pictureEdit18.Visible = false;
                pictureEdit19.Visible = false;
                pictureEdit20.Visible = false;

                lblPurchaseByEmail.Visible = false;
                linkEmail.Visible = false;

                lblPurchaseByTelephone.Visible = false;
                lblPhoneNumber.Visible = false;

                lblPurchaseByMail.Visible = false;
                lblAdressCompany.Visible = false;
                lblAdressStreet.Visible = false;
                lblAdressCity.Visible = false;
            }
            // The trial notice is shown only for the JalneRia_TEST kind.
            if (Suggestion.TypeKind != AbCommons.Enums.LicenseTypeEnum.JalneRia_TEST)
            {
                lblTestversion.Visible = false;
            }

            lblPriceFull.Text = priceFull;
            lblPricePlatinum.Text = pricePlatinum;

            // Every key is the program name plus a suffix; the title and the ordering and contact
            // texts use the UpgradeFromFree suffixes, while the comparison and advantage texts use
            // UpgradeOnClose.
            Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.Title");

            groupCompare.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.GroupCompare");
            groupOrderNow.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.GroupOrderNow");
            groupAdvantages.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.GroupAdvantages");

            lblComp1.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Comp1");
            lblComp2.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Comp2");
            lblComp3.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Comp3");
            lblComp4.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Comp4");
            lblComp5.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Comp5");
            lblComp6.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Comp6");
            lblComp7.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Comp7");
            lblComp8.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Comp8");
            // Label numbers and key numbers diverge from here: lblComp10 shows Comp9, lblComp11
            // shows Comp10 and lblComp12 shows Comp11, while lblComp13 and lblComp14 match their
            // keys again.
            lblComp10.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Comp9");
            lblComp11.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Comp10");
            lblComp12.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Comp11");
            lblComp13.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Comp13");
            lblComp14.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Comp14");

            lblAdv1.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Adv1");
            lblAdv2.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Adv2");
            lblAdv3.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Adv3");
            lblAdv4.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Adv4");
            lblAdv5.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Adv5");
            lblAdv6.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Adv6");
            lblAdv7.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Adv7");
            lblAdv8.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Adv8");
            lblAdv9.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Adv9");
            lblAdv10.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Adv10");

            lblTestversion.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.TestVersion");

            linkPurchase.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.PurchaseOnline");
            lblFastestWay.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.FastestWay");

            lblPurchaseByEmail.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.PurchaseByEmail");
            linkEmail.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.Email");

            lblPurchaseByTelephone.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.PurchaseByTelephone");
            lblPhoneNumber.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.PhoneNumber");

            lblPurchaseByMail.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.PurchaseByMail");
            lblAdressCompany.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.AdressCompany");
            lblAdressStreet.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.AdressStreet");
            lblAdressCity.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.AdressCity");

            linkClose.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.LinkClose");

            // Tooltips
            var comparisonTooltipLabels = new List<LabelControl>
                                              {
                                                  lblComp1,
                                                  lblComp2,
                                                  lblComp3,
                                                  lblComp4,
                                                  lblComp5,
                                                  lblComp6,
                                                  lblComp7,
                                                  lblComp8,
                                                  lblComp10,
                                                  lblComp11,
                                                  lblComp12,
                                                  new LabelControl(),
                                                  lblComp13,
                                                  lblComp14
                                              };
            // Matched to the label list by position, and both lists have fourteen entries. The
            // twelfth label is a new LabelControl that is never added to the form; it occupies
            // index 12 so that lblComp13 and lblComp14 receive the Comp13 and Comp14 keys and the
            // last two images.
            var comparisonTooltipImages = new List<Image>
                                              {
                                                  Resources.versions_hdd_defrag,
                                                  Resources.abeasy,
                                                  Resources.Analzye_Large,
                                                  Resources.registry_entry,
                                                  Resources.statistics,
                                                  Resources.speed_up_drive,
                                                  Resources.garbage_claner,
                                                  Resources.registry_cleaner,
                                                  Resources.password,
                                                  Resources.temp_cleaner,
                                                  Resources.Registry_App1,
                                                  Resources.Registry_App1,
                                                  Resources.speed_up_drive,
                                                  Resources.garbage_claner
                                              };
            // Starts at 1 because the tooltip keys are one-based, while the image list is read at
            // index - 1. Example: lblComp10 is the ninth label, so it gets the Comp9 title, the
            // CompExplanation9 text and the password image, which matches the Comp9 text set on it
            // above. A label list longer than the image list would throw when the image index runs
            // past its end.
            int index = 1;
            foreach (var lbl in comparisonTooltipLabels)
            {
                // A separate SuperToolTip per label, holding an image title and an indented
                // explanation; the designer's tooltip on lblTestversion is not in the list and
                // stays as built.
                var x = new SuperToolTip();

                var tooltipTitleItem = new ToolTipTitleItem
                {
                    Appearance = { Image = comparisonTooltipImages[index - 1], Options = { UseImage = true } },
                    Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.Comp" + index),
                };
                var tooltipItem = new ToolTipItem
                {
                    LeftIndent = 6,
                    Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeOnClose.CompExplanation" + index),
                };

                x.Items.Add(tooltipTitleItem);
                x.Items.Add(tooltipItem);
                lbl.SuperTip = x;
                index++;
            }

            // wird im Design-Modus nicht verfügbar gemacht
            timerEnableCloseLink.Enabled = true;
        }
        /// <summary>
        /// The URL is the language entry with "&amp;tk=jd4" appended, plus "&amp;aff=" and the
        /// affiliate code when one is found; for code "abc" the suffix becomes
        /// "&amp;tk=jd4&amp;aff=abc". The affiliate setting is read through MainForm.Instance, not
        /// through the SettingsKeeper passed to the constructor.
        /// </summary>
        private void linkPurchase_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string urlAddendum = "&tk=jd4"; // Tracking-Kennung
            // Affiliate
            var affiliateCode = MainForm.Instance.SettingsKeeper.GetValue("Affiliate", Suggestion.AffiliateName);
            // An empty or missing stored affiliate value falls back to the built-in affiliate
            // name; if that is empty as well, no aff parameter is added.
            if (string.IsNullOrEmpty(affiliateCode))
            {
                affiliateCode = Suggestion.AffiliateName;
            }
            if (!string.IsNullOrEmpty(affiliateCode))
            {
                urlAddendum += "&aff=" + affiliateCode;
            }

            // A LITE license is sent to a separate purchase URL entry; every other license type
            // uses the general purchase URL.
            if (Suggestion.TypeKind == AbCommons.Enums.LicenseTypeEnum.JalneRia_LITE)
            {
                AbCommons.Internet.InternetTools.OpenURL(language.GetEntry(
                    JetVersion.ProgramName + ".UpgradeFromFree.LinkPurchaseUltimate.Lite.URL") + urlAddendum
                    );
            }
            else
            {
                AbCommons.Internet.InternetTools.OpenURL(language.GetEntry(
                    JetVersion.ProgramName + ".UpgradeFromFree.LinkPurchaseURL") + urlAddendum
                    );
            }
            // Goes through FormClosing, so before the first timer tick the browser still opens but
            // the form stays open.
            Close();
        }

        private void linkEmail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The address comes from the same entry that set linkEmail's text, prefixed with
            // mailto: so the shell opens the default mail client.
            System.Diagnostics.Process.Start("mailto:" + language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.Email"));
            Close();
        }

        private void linkClose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disabling the timer first keeps this a one-time event; the tick can only arrive once a
        /// message loop is running, that is, after the form has been shown.
        /// </summary>
        private void timerEnableCloseLink_Tick(object sender, EventArgs e)
        {
            timerEnableCloseLink.Enabled = false;
            linkClose.Enabled = true;

            allowClose = true;
        }

        /// <summary>
        /// The close reason is not checked, so the window's own close control, the links and any
        /// call to Close are all blocked alike until allowClose is set.
        /// </summary>
        private void UpgradeOnCloseForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!allowClose)
            {
                e.Cancel = true;
            }
        }

        private void pictureEdit12_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// components owns the timer, so disposing it here also stops and releases
        /// timerEnableCloseLink.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Only reached on the path where this form, not UpgradeOnCloseForm2, is shown. It lays out
        /// the three groups with German placeholder texts and prices, most of which the constructor
        /// then overwrites. It leaves linkClose disabled and configures the timer without starting
        /// it, so the constructor controls when closing becomes possible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpgradeOnCloseForm));
            this.groupAdvantages = new DevExpress.XtraEditors.GroupControl();
            this.lblAdv10 = new DevExpress.XtraEditors.LabelControl();
            this.lblAdv9 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit10 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit11 = new DevExpress.XtraEditors.PictureEdit();
            this.lblAdv8 = new DevExpress.XtraEditors.LabelControl();
            this.lblAdv5 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit8 = new DevExpress.XtraEditors.PictureEdit();
            this.lblAdv7 = new DevExpress.XtraEditors.LabelControl();
            this.lblAdv6 = new DevExpress.XtraEditors.LabelControl();
            this.lblAdv4 = new DevExpress.XtraEditors.LabelControl();
            this.lblAdv3 = new DevExpress.XtraEditors.LabelControl();
            this.lblAdv2 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit6 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit4 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.lblAdv1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.lblTestversion = new DevExpress.XtraEditors.LabelControl();
            this.groupOrderNow = new DevExpress.XtraEditors.GroupControl();
            this.lblAdressCity = new DevExpress.XtraEditors.LabelControl();
            this.lblAdressStreet = new DevExpress.XtraEditors.LabelControl();
            this.lblAdressCompany = new DevExpress.XtraEditors.LabelControl();
            this.lblPurchaseByMail = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit20 = new DevExpress.XtraEditors.PictureEdit();
            this.lblPhoneNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblPurchaseByTelephone = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit19 = new DevExpress.XtraEditors.PictureEdit();
            this.lblPurchaseByEmail = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit18 = new DevExpress.XtraEditors.PictureEdit();
            this.linkEmail = new System.Windows.Forms.LinkLabel();
            this.lblFastestWay = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit17 = new DevExpress.XtraEditors.PictureEdit();
            this.linkClose = new System.Windows.Forms.LinkLabel();
            this.pictureEdit12 = new DevExpress.XtraEditors.PictureEdit();
            this.linkPurchase = new System.Windows.Forms.LinkLabel();
            this.pictureEdit9 = new DevExpress.XtraEditors.PictureEdit();
            this.groupCompare = new DevExpress.XtraEditors.GroupControl();
            this.lblComp13 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit42 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit43 = new DevExpress.XtraEditors.PictureEdit();
            this.lblComp14 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit21 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit22 = new DevExpress.XtraEditors.PictureEdit();
            this.lblPricePlatinum = new DevExpress.XtraEditors.LabelControl();
            this.lblPriceFull = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.lblComp1 = new DevExpress.XtraEditors.LabelControl();
            this.lblComp12 = new DevExpress.XtraEditors.LabelControl();
            this.lblComp11 = new DevExpress.XtraEditors.LabelControl();
            this.lblComp10 = new DevExpress.XtraEditors.LabelControl();
            this.lblComp8 = new DevExpress.XtraEditors.LabelControl();
            this.lblComp7 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit30 = new DevExpress.XtraEditors.PictureEdit();
            this.lblComp6 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit29 = new DevExpress.XtraEditors.PictureEdit();
            this.lblComp5 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit28 = new DevExpress.XtraEditors.PictureEdit();
            this.lblComp4 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit27 = new DevExpress.XtraEditors.PictureEdit();
            this.lblComp3 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit26 = new DevExpress.XtraEditors.PictureEdit();
            this.lblComp2 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit25 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit24 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit31 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit41 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit32 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit40 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit33 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit39 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit34 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit38 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit35 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit37 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit36 = new DevExpress.XtraEditors.PictureEdit();
            this.timerEnableCloseLink = new System.Windows.Forms.Timer(this.components);
            this.pictureEdit5 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAdvantages)).BeginInit();
            this.groupAdvantages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOrderNow)).BeginInit();
            this.groupOrderNow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCompare)).BeginInit();
            this.groupCompare.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit42.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit43.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit22.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit30.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit29.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit28.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit27.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit26.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit25.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit24.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit31.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit41.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit32.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit40.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit33.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit39.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit34.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit38.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit35.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit37.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit36.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupAdvantages
            // 
            this.groupAdvantages.Controls.Add(this.lblAdv10);
            this.groupAdvantages.Controls.Add(this.lblAdv9);
            this.groupAdvantages.Controls.Add(this.pictureEdit10);
            this.groupAdvantages.Controls.Add(this.pictureEdit11);
            this.groupAdvantages.Controls.Add(this.lblAdv8);
            this.groupAdvantages.Controls.Add(this.lblAdv5);
            this.groupAdvantages.Controls.Add(this.pictureEdit8);
            this.groupAdvantages.Controls.Add(this.lblAdv7);
            this.groupAdvantages.Controls.Add(this.lblAdv6);
            this.groupAdvantages.Controls.Add(this.lblAdv4);
            this.groupAdvantages.Controls.Add(this.lblAdv3);
            this.groupAdvantages.Controls.Add(this.lblAdv2);
            this.groupAdvantages.Controls.Add(this.pictureEdit6);
            this.groupAdvantages.Controls.Add(this.pictureEdit3);
            this.groupAdvantages.Controls.Add(this.pictureEdit4);
            this.groupAdvantages.Controls.Add(this.pictureEdit2);
            this.groupAdvantages.Controls.Add(this.lblAdv1);
            this.groupAdvantages.Controls.Add(this.pictureEdit1);
            this.groupAdvantages.Location = new System.Drawing.Point(12, 495);
            this.groupAdvantages.Name = "groupAdvantages";
            this.groupAdvantages.Size = new System.Drawing.Size(693, 188);
            this.groupAdvantages.TabIndex = 0;
            this.groupAdvantages.Text = "Ihre Vorteile bei einer Bestellung:";
            // 
            // lblAdv10
            // 
            this.lblAdv10.Appearance.Options.UseTextOptions = true;
            this.lblAdv10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblAdv10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAdv10.Location = new System.Drawing.Point(492, 143);
            this.lblAdv10.Name = "lblAdv10";
            this.lblAdv10.Size = new System.Drawing.Size(188, 26);
            this.lblAdv10.TabIndex = 26;
            this.lblAdv10.Text = "Bitte sein Sie fair und lassen Sie sich registrieren.";
            // 
            // lblAdv9
            // 
            this.lblAdv9.Appearance.Options.UseTextOptions = true;
            this.lblAdv9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblAdv9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAdv9.Location = new System.Drawing.Point(492, 101);
            this.lblAdv9.Name = "lblAdv9";
            this.lblAdv9.Size = new System.Drawing.Size(188, 26);
            this.lblAdv9.TabIndex = 25;
            this.lblAdv9.Text = "Lieferung erfolgt wahlweise online oder auf Wunsch gegen Aufpreis auf CD";
            // 
            // pictureEdit10
            // 
            this.pictureEdit10.EditValue = global::JalneRia.Properties.Resources.cd;
            this.pictureEdit10.Location = new System.Drawing.Point(449, 96);
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit10.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit10.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit10.TabIndex = 23;
            // 
            // pictureEdit11
            // 
            this.pictureEdit11.EditValue = global::JalneRia.Properties.Resources.pfeil;
            this.pictureEdit11.Location = new System.Drawing.Point(449, 138);
            this.pictureEdit11.Name = "pictureEdit11";
            this.pictureEdit11.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit11.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit11.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit11.TabIndex = 24;
            // 
            // lblAdv8
            // 
            this.lblAdv8.Appearance.Options.UseTextOptions = true;
            this.lblAdv8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblAdv8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAdv8.Location = new System.Drawing.Point(39, 145);
            this.lblAdv8.Name = "lblAdv8";
            this.lblAdv8.Size = new System.Drawing.Size(196, 26);
            this.lblAdv8.TabIndex = 22;
            this.lblAdv8.Text = "Sie geben einem virtuellen Hund ein glückliches Zuhause";
            // 
            // lblAdv5
            // 
            this.lblAdv5.Appearance.Options.UseTextOptions = true;
            this.lblAdv5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblAdv5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAdv5.Location = new System.Drawing.Point(260, 105);
            this.lblAdv5.Name = "lblAdv5";
            this.lblAdv5.Size = new System.Drawing.Size(177, 26);
            this.lblAdv5.TabIndex = 19;
            this.lblAdv5.Text = "Updategarantie: Inklusive 2 Jahre kostenfreier Updates";
            this.lblAdv5.Visible = false;
            // 
            // pictureEdit8
            // 
            this.pictureEdit8.EditValue = global::JalneRia.Properties.Resources.add_24;
            this.pictureEdit8.Location = new System.Drawing.Point(219, 20);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit8.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit8.TabIndex = 12;
            // 
            // lblAdv7
            // 
            this.lblAdv7.Appearance.Options.UseTextOptions = true;
            this.lblAdv7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblAdv7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAdv7.Location = new System.Drawing.Point(262, 66);
            this.lblAdv7.Name = "lblAdv7";
            this.lblAdv7.Size = new System.Drawing.Size(177, 26);
            this.lblAdv7.TabIndex = 21;
            this.lblAdv7.Text = "Telefonische und schriftliche Hotline bei Fragen";
            // 
            // lblAdv6
            // 
            this.lblAdv6.Appearance.Options.UseTextOptions = true;
            this.lblAdv6.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblAdv6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAdv6.Location = new System.Drawing.Point(262, 24);
            this.lblAdv6.Name = "lblAdv6";
            this.lblAdv6.Size = new System.Drawing.Size(158, 26);
            this.lblAdv6.TabIndex = 20;
            this.lblAdv6.Text = "Zugriff auf Ihren persönlichen Loginbereich";
            // 
            // lblAdv4
            // 
            this.lblAdv4.Appearance.Options.UseTextOptions = true;
            this.lblAdv4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblAdv4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAdv4.Location = new System.Drawing.Point(260, 137);
            this.lblAdv4.Name = "lblAdv4";
            this.lblAdv4.Size = new System.Drawing.Size(174, 26);
            this.lblAdv4.TabIndex = 18;
            this.lblAdv4.Text = "Eine \"Lebenslange Lizenz\". Es fallen keine jährlichen Kosten an.";
            this.lblAdv4.Visible = false;
            // 
            // lblAdv3
            // 
            this.lblAdv3.Appearance.Options.UseTextOptions = true;
            this.lblAdv3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblAdv3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAdv3.Location = new System.Drawing.Point(39, 105);
            this.lblAdv3.Name = "lblAdv3";
            this.lblAdv3.Size = new System.Drawing.Size(107, 26);
            this.lblAdv3.TabIndex = 17;
            this.lblAdv3.Text = "Keine zeitlichen Beschränkungen";
            // 
            // lblAdv2
            // 
            this.lblAdv2.Appearance.Options.UseTextOptions = true;
            this.lblAdv2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblAdv2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAdv2.Location = new System.Drawing.Point(39, 66);
            this.lblAdv2.Name = "lblAdv2";
            this.lblAdv2.Size = new System.Drawing.Size(98, 26);
            this.lblAdv2.TabIndex = 16;
            this.lblAdv2.Text = "Keine weiteren Hinweisschirme";
            // 
            // pictureEdit6
            // 
            this.pictureEdit6.EditValue = global::JalneRia.Properties.Resources.add_24;
            this.pictureEdit6.Location = new System.Drawing.Point(219, 60);
            this.pictureEdit6.Name = "pictureEdit6";
            this.pictureEdit6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit6.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit6.TabIndex = 14;
            // 
            // pictureEdit3
            // 
            this.pictureEdit3.EditValue = global::JalneRia.Properties.Resources.add_24;
            this.pictureEdit3.Location = new System.Drawing.Point(0, 140);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit3.TabIndex = 11;
            // 
            // pictureEdit4
            // 
            this.pictureEdit4.EditValue = global::JalneRia.Properties.Resources.add_24;
            this.pictureEdit4.Location = new System.Drawing.Point(0, 100);
            this.pictureEdit4.Name = "pictureEdit4";
            this.pictureEdit4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit4.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit4.TabIndex = 10;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.EditValue = global::JalneRia.Properties.Resources.add_24;
            this.pictureEdit2.Location = new System.Drawing.Point(0, 60);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit2.TabIndex = 9;
            // 
            // lblAdv1
            // 
            this.lblAdv1.Appearance.Options.UseTextOptions = true;
            this.lblAdv1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblAdv1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAdv1.Location = new System.Drawing.Point(39, 24);
            this.lblAdv1.Name = "lblAdv1";
            this.lblAdv1.Size = new System.Drawing.Size(174, 26);
            this.lblAdv1.TabIndex = 8;
            this.lblAdv1.Text = "Die aktuelle Version wahlweise online oder per Post";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::JalneRia.Properties.Resources.add_24;
            this.pictureEdit1.Location = new System.Drawing.Point(0, 20);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit1.TabIndex = 0;
            // 
            // lblTestversion
            // 
            this.lblTestversion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTestversion.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblTestversion.Appearance.Options.UseFont = true;
            this.lblTestversion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTestversion.Location = new System.Drawing.Point(12, 3);
            this.lblTestversion.Name = "lblTestversion";
            this.lblTestversion.Size = new System.Drawing.Size(690, 32);
            toolTipTitleItem1.Appearance.Image = global::JalneRia.Properties.Resources.versions_hdd_defrag;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::JalneRia.Properties.Resources.versions_hdd_defrag;
            toolTipTitleItem1.Text = "Defragmentierung";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "JalneRia hat einen speziell entwickelten De- fragmentierungsalgorithmus, der nicht nur schneller, sondern auch effizienter arbeitet";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.lblTestversion.SuperTip = superToolTip1;
            this.lblTestversion.TabIndex = 93;
            this.lblTestversion.Text = "Sie arbeiten mit einer Testversion, die lediglich 30 Tage genutzt werden darf. Erw" +
                "erben Sie noch heute die registrierte Vollversion und sichern Sie sich dauerhaft" +
                " den kompletten Funktionsumfang.";
            // 
            // groupOrderNow
            // 
            this.groupOrderNow.Controls.Add(this.lblAdressCity);
            this.groupOrderNow.Controls.Add(this.lblAdressStreet);
            this.groupOrderNow.Controls.Add(this.lblAdressCompany);
            this.groupOrderNow.Controls.Add(this.lblPurchaseByMail);
            this.groupOrderNow.Controls.Add(this.pictureEdit20);
            this.groupOrderNow.Controls.Add(this.lblPhoneNumber);
            this.groupOrderNow.Controls.Add(this.lblPurchaseByTelephone);
            this.groupOrderNow.Controls.Add(this.pictureEdit19);
            this.groupOrderNow.Controls.Add(this.lblPurchaseByEmail);
            this.groupOrderNow.Controls.Add(this.pictureEdit18);
            this.groupOrderNow.Controls.Add(this.linkEmail);
            this.groupOrderNow.Controls.Add(this.lblFastestWay);
            this.groupOrderNow.Controls.Add(this.pictureEdit17);
            this.groupOrderNow.Controls.Add(this.linkClose);
            this.groupOrderNow.Controls.Add(this.pictureEdit12);
            this.groupOrderNow.Controls.Add(this.linkPurchase);
            this.groupOrderNow.Location = new System.Drawing.Point(458, 137);
            this.groupOrderNow.Name = "groupOrderNow";
            this.groupOrderNow.Size = new System.Drawing.Size(247, 352);
            this.groupOrderNow.TabIndex = 94;
            this.groupOrderNow.Text = "Kaufen Sie jetzt:";
            // 
            // lblAdressCity
            // 
            this.lblAdressCity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAdressCity.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblAdressCity.Appearance.Options.UseFont = true;
            this.lblAdressCity.Location = new System.Drawing.Point(68, 227);
            this.lblAdressCity.Name = "lblAdressCity";
            this.lblAdressCity.Size = new System.Drawing.Size(104, 13);
            this.lblAdressCity.TabIndex = 119;
            this.lblAdressCity.Text = "D-12345 Musterstadt";
            // 
            // lblAdressStreet
            // 
            this.lblAdressStreet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAdressStreet.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblAdressStreet.Appearance.Options.UseFont = true;
            this.lblAdressStreet.Location = new System.Drawing.Point(68, 213);
            this.lblAdressStreet.Name = "lblAdressStreet";
            this.lblAdressStreet.Size = new System.Drawing.Size(87, 13);
            this.lblAdressStreet.TabIndex = 118;
            this.lblAdressStreet.Text = "Musterweg 1";
            // 
            // lblAdressCompany
            // 
            this.lblAdressCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAdressCompany.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblAdressCompany.Appearance.Options.UseFont = true;
            this.lblAdressCompany.Location = new System.Drawing.Point(68, 200);
            this.lblAdressCompany.Name = "lblAdressCompany";
            this.lblAdressCompany.Size = new System.Drawing.Size(76, 13);
            this.lblAdressCompany.TabIndex = 117;
            this.lblAdressCompany.Text = "Beispielfirma AG";
            // 
            // lblPurchaseByMail
            // 
            this.lblPurchaseByMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPurchaseByMail.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.lblPurchaseByMail.Appearance.Options.UseFont = true;
            this.lblPurchaseByMail.Location = new System.Drawing.Point(68, 184);
            this.lblPurchaseByMail.Name = "lblPurchaseByMail";
            this.lblPurchaseByMail.Size = new System.Drawing.Size(107, 16);
            this.lblPurchaseByMail.TabIndex = 115;
            this.lblPurchaseByMail.Text = "Per Post bestellen:";
            // 
            // pictureEdit20
            // 
            this.pictureEdit20.EditValue = global::JalneRia.Properties.Resources.mail;
            this.pictureEdit20.Location = new System.Drawing.Point(25, 184);
            this.pictureEdit20.Name = "pictureEdit20";
            this.pictureEdit20.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit20.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit20.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit20.Size = new System.Drawing.Size(35, 37);
            this.pictureEdit20.TabIndex = 116;
            // 
            // lblPhoneNumber
            // 
            this.lblPhoneNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPhoneNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblPhoneNumber.Appearance.Options.UseFont = true;
            this.lblPhoneNumber.Location = new System.Drawing.Point(68, 154);
            this.lblPhoneNumber.Name = "lblPhoneNumber";
            this.lblPhoneNumber.Size = new System.Drawing.Size(94, 16);
            this.lblPhoneNumber.TabIndex = 114;
            this.lblPhoneNumber.Text = "01234 - 567 890";
            // 
            // lblPurchaseByTelephone
            // 
            this.lblPurchaseByTelephone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPurchaseByTelephone.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.lblPurchaseByTelephone.Appearance.Options.UseFont = true;
            this.lblPurchaseByTelephone.Location = new System.Drawing.Point(68, 138);
            this.lblPurchaseByTelephone.Name = "lblPurchaseByTelephone";
            this.lblPurchaseByTelephone.Size = new System.Drawing.Size(126, 16);
            this.lblPurchaseByTelephone.TabIndex = 112;
            this.lblPurchaseByTelephone.Text = "Per Telefon bestellen:";
            // 
            // pictureEdit19
            // 
            this.pictureEdit19.EditValue = global::JalneRia.Properties.Resources.phone;
            this.pictureEdit19.Location = new System.Drawing.Point(25, 136);
            this.pictureEdit19.Name = "pictureEdit19";
            this.pictureEdit19.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit19.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit19.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit19.Size = new System.Drawing.Size(35, 37);
            this.pictureEdit19.TabIndex = 113;
            // 
            // lblPurchaseByEmail
            // 
            this.lblPurchaseByEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPurchaseByEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.lblPurchaseByEmail.Appearance.Options.UseFont = true;
            this.lblPurchaseByEmail.Location = new System.Drawing.Point(68, 88);
            this.lblPurchaseByEmail.Name = "lblPurchaseByEmail";
            this.lblPurchaseByEmail.Size = new System.Drawing.Size(114, 16);
            this.lblPurchaseByEmail.TabIndex = 108;
            this.lblPurchaseByEmail.Text = "Per Email bestellen:";
            // 
            // pictureEdit18
            // 
            this.pictureEdit18.EditValue = global::JalneRia.Properties.Resources.GUIMagic_10;
            this.pictureEdit18.Location = new System.Drawing.Point(25, 87);
            this.pictureEdit18.Name = "pictureEdit18";
            this.pictureEdit18.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit18.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit18.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit18.Size = new System.Drawing.Size(35, 37);
            this.pictureEdit18.TabIndex = 111;
            // 
            // linkEmail
            // 
            this.linkEmail.AutoSize = true;
            this.linkEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkEmail.Location = new System.Drawing.Point(64, 102);
            this.linkEmail.Name = "linkEmail";
            this.linkEmail.Size = new System.Drawing.Size(152, 17);
            this.linkEmail.TabIndex = 110;
            this.linkEmail.TabStop = true;
            this.linkEmail.Text = "software@vendor.example";
            this.linkEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkEmail_LinkClicked);
            // 
            // lblFastestWay
            // 
            this.lblFastestWay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFastestWay.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblFastestWay.Location = new System.Drawing.Point(68, 48);
            this.lblFastestWay.Name = "lblFastestWay";
            this.lblFastestWay.Size = new System.Drawing.Size(154, 13);
            this.lblFastestWay.TabIndex = 109;
            this.lblFastestWay.Text = "(Dies ist der schnellste Weg)";
            // 
            // pictureEdit17
            // 
            this.pictureEdit17.EditValue = ((object)(resources.GetObject("pictureEdit17.EditValue")));
            this.pictureEdit17.Location = new System.Drawing.Point(31, 248);
            this.pictureEdit17.Name = "pictureEdit17";
            this.pictureEdit17.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit17.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit17.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit17.Size = new System.Drawing.Size(29, 37);
            this.pictureEdit17.TabIndex = 107;
            // 
            // linkClose
            // 
            this.linkClose.AutoSize = true;
            this.linkClose.Enabled = false;
            this.linkClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkClose.Location = new System.Drawing.Point(63, 256);
            this.linkClose.Name = "linkClose";
            this.linkClose.Size = new System.Drawing.Size(127, 17);
            this.linkClose.TabIndex = 106;
            this.linkClose.TabStop = true;
            this.linkClose.Text = "Gar nicht bestellen";
            this.linkClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkClose_LinkClicked);
            // 
            // pictureEdit12
            // 
            this.pictureEdit12.EditValue = global::JalneRia.Properties.Resources.AKH_Leaf_008_32;
            this.pictureEdit12.Location = new System.Drawing.Point(25, 25);
            this.pictureEdit12.Name = "pictureEdit12";
            this.pictureEdit12.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit12.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit12.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit12.Size = new System.Drawing.Size(39, 34);
            this.pictureEdit12.TabIndex = 105;
            this.pictureEdit12.EditValueChanged += new System.EventHandler(this.pictureEdit12_EditValueChanged);
            // 
            // linkPurchase
            // 
            this.linkPurchase.AutoSize = true;
            this.linkPurchase.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkPurchase.Location = new System.Drawing.Point(63, 25);
            this.linkPurchase.Name = "linkPurchase";
            this.linkPurchase.Size = new System.Drawing.Size(158, 20);
            this.linkPurchase.TabIndex = 104;
            this.linkPurchase.TabStop = true;
            this.linkPurchase.Text = "Jetzt online bestellen";
            this.linkPurchase.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPurchase_LinkClicked);
            // 
            // pictureEdit9
            // 
            this.pictureEdit9.EditValue = global::JalneRia.Properties.Resources.dog4;
            this.pictureEdit9.Location = new System.Drawing.Point(621, 82);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit9.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit9.Size = new System.Drawing.Size(71, 64);
            this.pictureEdit9.TabIndex = 42;
            // 
            // groupCompare
            // 
            this.groupCompare.Controls.Add(this.pictureEdit5);
            this.groupCompare.Controls.Add(this.lblComp13);
            this.groupCompare.Controls.Add(this.pictureEdit42);
            this.groupCompare.Controls.Add(this.pictureEdit43);
            this.groupCompare.Controls.Add(this.lblComp14);
            this.groupCompare.Controls.Add(this.pictureEdit21);
            this.groupCompare.Controls.Add(this.pictureEdit22);
            this.groupCompare.Controls.Add(this.lblPricePlatinum);
            this.groupCompare.Controls.Add(this.lblPriceFull);
            this.groupCompare.Controls.Add(this.labelControl22);
            this.groupCompare.Controls.Add(this.labelControl21);
            this.groupCompare.Controls.Add(this.lblComp1);
            this.groupCompare.Controls.Add(this.lblComp12);
            this.groupCompare.Controls.Add(this.lblComp11);
            this.groupCompare.Controls.Add(this.lblComp10);
            this.groupCompare.Controls.Add(this.lblComp8);
            this.groupCompare.Controls.Add(this.lblComp7);
            this.groupCompare.Controls.Add(this.pictureEdit30);
            this.groupCompare.Controls.Add(this.lblComp6);
            this.groupCompare.Controls.Add(this.pictureEdit29);
            this.groupCompare.Controls.Add(this.lblComp5);
            this.groupCompare.Controls.Add(this.pictureEdit28);
            this.groupCompare.Controls.Add(this.lblComp4);
            this.groupCompare.Controls.Add(this.pictureEdit27);
            this.groupCompare.Controls.Add(this.lblComp3);
            this.groupCompare.Controls.Add(this.pictureEdit26);
            this.groupCompare.Controls.Add(this.lblComp2);
            this.groupCompare.Controls.Add(this.pictureEdit25);
            this.groupCompare.Controls.Add(this.pictureEdit24);
            this.groupCompare.Controls.Add(this.pictureEdit31);
            this.groupCompare.Controls.Add(this.pictureEdit41);
            this.groupCompare.Controls.Add(this.pictureEdit32);
            this.groupCompare.Controls.Add(this.pictureEdit40);
            this.groupCompare.Controls.Add(this.pictureEdit33);
            this.groupCompare.Controls.Add(this.pictureEdit39);
            this.groupCompare.Controls.Add(this.pictureEdit34);
            this.groupCompare.Controls.Add(this.pictureEdit38);
            this.groupCompare.Controls.Add(this.pictureEdit35);
            this.groupCompare.Controls.Add(this.pictureEdit37);
            this.groupCompare.Controls.Add(this.pictureEdit36);
            this.groupCompare.Location = new System.Drawing.Point(12, 42);
            this.groupCompare.Name = "groupCompare";
            this.groupCompare.Size = new System.Drawing.Size(438, 447);
            this.groupCompare.TabIndex = 95;
            this.groupCompare.Text = "Verfügbare Versionen:";
            // 
            // lblComp13
            // 
            this.lblComp13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComp13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblComp13.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblComp13.Location = new System.Drawing.Point(20, 419);
            this.lblComp13.Name = "lblComp13";
            this.lblComp13.Size = new System.Drawing.Size(193, 13);
            this.lblComp13.TabIndex = 100;
            this.lblComp13.Text = "Arbeitsspeicher defragmentieren";
            // 
            // pictureEdit42
            // 
            this.pictureEdit42.EditValue = ((object)(resources.GetObject("pictureEdit42.EditValue")));
            this.pictureEdit42.Location = new System.Drawing.Point(250, 294);
            this.pictureEdit42.Name = "pictureEdit42";
            this.pictureEdit42.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit42.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit42.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit42.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit42.TabIndex = 98;
            // 
            // pictureEdit43
            // 
            this.pictureEdit43.EditValue = ((object)(resources.GetObject("pictureEdit43.EditValue")));
            this.pictureEdit43.Location = new System.Drawing.Point(328, 293);
            this.pictureEdit43.Name = "pictureEdit43";
            this.pictureEdit43.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit43.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit43.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit43.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit43.TabIndex = 99;
            // 
            // lblComp14
            // 
            this.lblComp14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComp14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblComp14.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblComp14.Location = new System.Drawing.Point(20, 270);
            this.lblComp14.Name = "lblComp14";
            this.lblComp14.Size = new System.Drawing.Size(193, 26);
            this.lblComp14.TabIndex = 97;
            this.lblComp14.Text = "Geschützte Windows-Dateien defragmentieren";
            // 
            // pictureEdit21
            // 
            this.pictureEdit21.EditValue = ((object)(resources.GetObject("pictureEdit21.EditValue")));
            this.pictureEdit21.Location = new System.Drawing.Point(250, 259);
            this.pictureEdit21.Name = "pictureEdit21";
            this.pictureEdit21.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit21.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit21.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit21.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit21.TabIndex = 95;
            // 
            // pictureEdit22
            // 
            this.pictureEdit22.EditValue = ((object)(resources.GetObject("pictureEdit22.EditValue")));
            this.pictureEdit22.Location = new System.Drawing.Point(328, 258);
            this.pictureEdit22.Name = "pictureEdit22";
            this.pictureEdit22.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit22.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit22.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit22.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit22.TabIndex = 96;
            // 
            // lblPricePlatinum
            // 
            this.lblPricePlatinum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPricePlatinum.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPricePlatinum.Appearance.ForeColor = System.Drawing.Color.Tomato;
            this.lblPricePlatinum.Appearance.Options.UseFont = true;
            this.lblPricePlatinum.Appearance.Options.UseForeColor = true;
            this.lblPricePlatinum.Location = new System.Drawing.Point(333, 37);
            this.lblPricePlatinum.Name = "lblPricePlatinum";
            this.lblPricePlatinum.Size = new System.Drawing.Size(41, 13);
            this.lblPricePlatinum.TabIndex = 94;
            this.lblPricePlatinum.Text = "39,95 €";
            // 
            // lblPriceFull
            // 
            this.lblPriceFull.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPriceFull.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPriceFull.Appearance.ForeColor = System.Drawing.Color.Tomato;
            this.lblPriceFull.Appearance.Options.UseFont = true;
            this.lblPriceFull.Appearance.Options.UseForeColor = true;
            this.lblPriceFull.Location = new System.Drawing.Point(252, 37);
            this.lblPriceFull.Name = "lblPriceFull";
            this.lblPriceFull.Size = new System.Drawing.Size(41, 13);
            this.lblPriceFull.TabIndex = 93;
            this.lblPriceFull.Text = "29,95 €";
            // 
            // labelControl22
            // 
            this.labelControl22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Location = new System.Drawing.Point(330, 23);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(49, 13);
            this.labelControl22.TabIndex = 92;
            this.labelControl22.Text = "Ultimate";
            // 
            // labelControl21
            // 
            this.labelControl21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Location = new System.Drawing.Point(239, 23);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(69, 13);
            this.labelControl21.TabIndex = 91;
            this.labelControl21.Text = "Professional";
            // 
            // lblComp1
            // 
            this.lblComp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComp1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblComp1.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblComp1.LineVisible = true;
            this.lblComp1.Location = new System.Drawing.Point(20, 63);
            this.lblComp1.Name = "lblComp1";
            this.lblComp1.Size = new System.Drawing.Size(166, 13);
            this.lblComp1.TabIndex = 64;
            this.lblComp1.Text = "Defragmentierung Ihrer Laufwerke";
            // 
            // lblComp12
            // 
            this.lblComp12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComp12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblComp12.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblComp12.Location = new System.Drawing.Point(20, 339);
            this.lblComp12.Name = "lblComp12";
            this.lblComp12.Size = new System.Drawing.Size(166, 13);
            this.lblComp12.TabIndex = 89;
            this.lblComp12.Text = "RegistryDefrag";
            // 
            // lblComp11
            // 
            this.lblComp11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComp11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblComp11.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblComp11.Location = new System.Drawing.Point(20, 396);
            this.lblComp11.Name = "lblComp11";
            this.lblComp11.Size = new System.Drawing.Size(166, 13);
            this.lblComp11.TabIndex = 88;
            this.lblComp11.Text = "FolderVisualizer";
            // 
            // lblComp10
            // 
            this.lblComp10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComp10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblComp10.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblComp10.Location = new System.Drawing.Point(20, 368);
            this.lblComp10.Name = "lblComp10";
            this.lblComp10.Size = new System.Drawing.Size(166, 13);
            this.lblComp10.TabIndex = 87;
            this.lblComp10.Text = "PreciseDefrag";
            // 
            // lblComp8
            // 
            this.lblComp8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComp8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblComp8.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblComp8.Location = new System.Drawing.Point(20, 307);
            this.lblComp8.Name = "lblComp8";
            this.lblComp8.Size = new System.Drawing.Size(167, 13);
            this.lblComp8.TabIndex = 86;
            this.lblComp8.Text = "Systemdateien Defragmentierung";
            // 
            // lblComp7
            // 
            this.lblComp7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComp7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblComp7.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblComp7.Location = new System.Drawing.Point(20, 245);
            this.lblComp7.Name = "lblComp7";
            this.lblComp7.Size = new System.Drawing.Size(166, 13);
            this.lblComp7.TabIndex = 85;
            this.lblComp7.Text = "TempCleaner";
            // 
            // pictureEdit30
            // 
            this.pictureEdit30.EditValue = ((object)(resources.GetObject("pictureEdit30.EditValue")));
            this.pictureEdit30.Location = new System.Drawing.Point(250, 138);
            this.pictureEdit30.Name = "pictureEdit30";
            this.pictureEdit30.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit30.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit30.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit30.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit30.TabIndex = 63;
            // 
            // lblComp6
            // 
            this.lblComp6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComp6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblComp6.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblComp6.Location = new System.Drawing.Point(20, 217);
            this.lblComp6.Name = "lblComp6";
            this.lblComp6.Size = new System.Drawing.Size(166, 13);
            this.lblComp6.TabIndex = 84;
            this.lblComp6.Text = "JetSmart";
            // 
            // pictureEdit29
            // 
            this.pictureEdit29.EditValue = ((object)(resources.GetObject("pictureEdit29.EditValue")));
            this.pictureEdit29.Location = new System.Drawing.Point(250, 109);
            this.pictureEdit29.Name = "pictureEdit29";
            this.pictureEdit29.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit29.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit29.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit29.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit29.TabIndex = 62;
            // 
            // lblComp5
            // 
            this.lblComp5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComp5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblComp5.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblComp5.Location = new System.Drawing.Point(20, 184);
            this.lblComp5.Name = "lblComp5";
            this.lblComp5.Size = new System.Drawing.Size(166, 13);
            this.lblComp5.TabIndex = 83;
            this.lblComp5.Text = "Detailanzeige";
            // 
            // pictureEdit28
            // 
            this.pictureEdit28.EditValue = ((object)(resources.GetObject("pictureEdit28.EditValue")));
            this.pictureEdit28.Location = new System.Drawing.Point(250, 169);
            this.pictureEdit28.Name = "pictureEdit28";
            this.pictureEdit28.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit28.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit28.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit28.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit28.TabIndex = 65;
            // 
            // lblComp4
            // 
            this.lblComp4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComp4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblComp4.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblComp4.Location = new System.Drawing.Point(20, 154);
            this.lblComp4.Name = "lblComp4";
            this.lblComp4.Size = new System.Drawing.Size(166, 13);
            this.lblComp4.TabIndex = 82;
            this.lblComp4.Text = "Zeitplanung";
            // 
            // pictureEdit27
            // 
            this.pictureEdit27.EditValue = ((object)(resources.GetObject("pictureEdit27.EditValue")));
            this.pictureEdit27.Location = new System.Drawing.Point(250, 80);
            this.pictureEdit27.Name = "pictureEdit27";
            this.pictureEdit27.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit27.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit27.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit27.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit27.TabIndex = 61;
            // 
            // lblComp3
            // 
            this.lblComp3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComp3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblComp3.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblComp3.Location = new System.Drawing.Point(20, 123);
            this.lblComp3.Name = "lblComp3";
            this.lblComp3.Size = new System.Drawing.Size(166, 13);
            this.lblComp3.TabIndex = 81;
            this.lblComp3.Text = "Laufwerksüberprüfung";
            // 
            // pictureEdit26
            // 
            this.pictureEdit26.EditValue = ((object)(resources.GetObject("pictureEdit26.EditValue")));
            this.pictureEdit26.Location = new System.Drawing.Point(250, 200);
            this.pictureEdit26.Name = "pictureEdit26";
            this.pictureEdit26.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit26.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit26.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit26.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit26.TabIndex = 66;
            // 
            // lblComp2
            // 
            this.lblComp2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblComp2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblComp2.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblComp2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.lblComp2.Location = new System.Drawing.Point(20, 92);
            this.lblComp2.Name = "lblComp2";
            this.lblComp2.Size = new System.Drawing.Size(167, 13);
            this.lblComp2.TabIndex = 80;
            this.lblComp2.Text = "AbEasy-Oberfläche";
            // 
            // pictureEdit25
            // 
            this.pictureEdit25.EditValue = ((object)(resources.GetObject("pictureEdit25.EditValue")));
            this.pictureEdit25.Location = new System.Drawing.Point(250, 50);
            this.pictureEdit25.Name = "pictureEdit25";
            this.pictureEdit25.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit25.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit25.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit25.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit25.TabIndex = 60;
            // 
            // pictureEdit24
            // 
            this.pictureEdit24.EditValue = ((object)(resources.GetObject("pictureEdit24.EditValue")));
            this.pictureEdit24.Location = new System.Drawing.Point(250, 230);
            this.pictureEdit24.Name = "pictureEdit24";
            this.pictureEdit24.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit24.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit24.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit24.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit24.TabIndex = 67;
            // 
            // pictureEdit31
            // 
            this.pictureEdit31.EditValue = ((object)(resources.GetObject("pictureEdit31.EditValue")));
            this.pictureEdit31.Location = new System.Drawing.Point(328, 411);
            this.pictureEdit31.Name = "pictureEdit31";
            this.pictureEdit31.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit31.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit31.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit31.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit31.TabIndex = 79;
            // 
            // pictureEdit41
            // 
            this.pictureEdit41.EditValue = ((object)(resources.GetObject("pictureEdit41.EditValue")));
            this.pictureEdit41.Location = new System.Drawing.Point(328, 137);
            this.pictureEdit41.Name = "pictureEdit41";
            this.pictureEdit41.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit41.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit41.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit41.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit41.TabIndex = 72;
            // 
            // pictureEdit32
            // 
            this.pictureEdit32.EditValue = ((object)(resources.GetObject("pictureEdit32.EditValue")));
            this.pictureEdit32.Location = new System.Drawing.Point(328, 382);
            this.pictureEdit32.Name = "pictureEdit32";
            this.pictureEdit32.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit32.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit32.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit32.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit32.TabIndex = 78;
            // 
            // pictureEdit40
            // 
            this.pictureEdit40.EditValue = ((object)(resources.GetObject("pictureEdit40.EditValue")));
            this.pictureEdit40.Location = new System.Drawing.Point(328, 108);
            this.pictureEdit40.Name = "pictureEdit40";
            this.pictureEdit40.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit40.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit40.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit40.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit40.TabIndex = 71;
            // 
            // pictureEdit33
            // 
            this.pictureEdit33.EditValue = ((object)(resources.GetObject("pictureEdit33.EditValue")));
            this.pictureEdit33.Location = new System.Drawing.Point(328, 353);
            this.pictureEdit33.Name = "pictureEdit33";
            this.pictureEdit33.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit33.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit33.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit33.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit33.TabIndex = 77;
            // 
            // pictureEdit39
            // 
            this.pictureEdit39.EditValue = ((object)(resources.GetObject("pictureEdit39.EditValue")));
            this.pictureEdit39.Location = new System.Drawing.Point(328, 168);
            this.pictureEdit39.Name = "pictureEdit39";
            this.pictureEdit39.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit39.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit39.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit39.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit39.TabIndex = 73;
            // 
            // pictureEdit34
            // 
            this.pictureEdit34.EditValue = ((object)(resources.GetObject("pictureEdit34.EditValue")));
            this.pictureEdit34.Location = new System.Drawing.Point(328, 324);
            this.pictureEdit34.Name = "pictureEdit34";
            this.pictureEdit34.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit34.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit34.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit34.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit34.TabIndex = 76;
            // 
            // pictureEdit38
            // 
            this.pictureEdit38.EditValue = ((object)(resources.GetObject("pictureEdit38.EditValue")));
            this.pictureEdit38.Location = new System.Drawing.Point(328, 79);
            this.pictureEdit38.Name = "pictureEdit38";
            this.pictureEdit38.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit38.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit38.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit38.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit38.TabIndex = 70;
            // 
            // pictureEdit35
            // 
            this.pictureEdit35.EditValue = ((object)(resources.GetObject("pictureEdit35.EditValue")));
            this.pictureEdit35.Location = new System.Drawing.Point(328, 229);
            this.pictureEdit35.Name = "pictureEdit35";
            this.pictureEdit35.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit35.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit35.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit35.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit35.TabIndex = 75;
            // 
            // pictureEdit37
            // 
            this.pictureEdit37.EditValue = ((object)(resources.GetObject("pictureEdit37.EditValue")));
            this.pictureEdit37.Location = new System.Drawing.Point(328, 199);
            this.pictureEdit37.Name = "pictureEdit37";
            this.pictureEdit37.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit37.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit37.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit37.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit37.TabIndex = 74;
            // 
            // pictureEdit36
            // 
            this.pictureEdit36.EditValue = ((object)(resources.GetObject("pictureEdit36.EditValue")));
            this.pictureEdit36.Location = new System.Drawing.Point(328, 49);
            this.pictureEdit36.Name = "pictureEdit36";
            this.pictureEdit36.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit36.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit36.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit36.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit36.TabIndex = 69;
            // 
            // timerEnableCloseLink
            // 
            this.timerEnableCloseLink.Interval = 500;
            this.timerEnableCloseLink.Tick += new System.EventHandler(this.timerEnableCloseLink_Tick);
            // 
            // pictureEdit5
            // 
            this.pictureEdit5.EditValue = ((object)(resources.GetObject("pictureEdit5.EditValue")));
            this.pictureEdit5.Location = new System.Drawing.Point(250, 324);
            this.pictureEdit5.Name = "pictureEdit5";
            this.pictureEdit5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit5.Size = new System.Drawing.Size(43, 39);
            this.pictureEdit5.TabIndex = 101;
            // 
            // UpgradeOnCloseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(717, 695);
            this.Controls.Add(this.groupCompare);
            this.Controls.Add(this.groupOrderNow);
            this.Controls.Add(this.groupAdvantages);
            this.Controls.Add(this.pictureEdit9);
            this.Controls.Add(this.lblTestversion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpgradeOnCloseForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Upgrade";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpgradeOnCloseForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.groupAdvantages)).EndInit();
            this.groupAdvantages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOrderNow)).EndInit();
            this.groupOrderNow.ResumeLayout(false);
            this.groupOrderNow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCompare)).EndInit();
            this.groupCompare.ResumeLayout(false);
            this.groupCompare.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit42.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit43.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit22.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit30.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit29.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit28.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit27.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit26.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit25.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit24.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit31.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit41.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit32.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit40.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit33.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit39.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit34.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit38.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit35.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit37.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit36.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit5.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
