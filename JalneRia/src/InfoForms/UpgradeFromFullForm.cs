/*
 * Shows a fixed-size upgrade dialog whose captions, price and purchase targets come from localized
 * entries at runtime. The constructor builds the controls first, then picks a price and overwrites
 * the German designer texts, so those texts only act as fallbacks. The link handlers branch on
 * DefragSuggestion.Suggestion state (checkInitAuto and TypeKind) to choose which URL or follow-up
 * form to open, and each of them closes the dialog. The right-hand alternatives group is shown
 * only when the language is German.
 */
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using JalneRia.Commons;

namespace JalneRia.InfoForms
{
    /// <summary>
    /// Zusammenfassende Beschreibung für UpgradeFromFullForm.
    /// </summary>
    public class UpgradeFromFullForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Kept so the link handlers can look up URLs and the email address after construction, and
        /// passed on to the follow-up forms.
        /// </summary>
        private AbFlexTrans.LanguageInfo language;
        /// <summary>
        /// Used here only to pass on to the price lookups and to the forms opened from linkCompare.
        /// </summary>
        private AbSettingsKeeper.SettingsKeeper sk;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.GroupControl groupAlternatives;
        private DevExpress.XtraEditors.LabelControl lblAdressCity;
        private DevExpress.XtraEditors.LabelControl lblAdressStreet;
        private DevExpress.XtraEditors.LabelControl lblAdressCompany;
        private DevExpress.XtraEditors.LabelControl lblPurchaseByMail;
        private DevExpress.XtraEditors.PictureEdit pictureEdit20;
        private DevExpress.XtraEditors.LabelControl lblPhoneNumber;
        private DevExpress.XtraEditors.LabelControl lblPurchaseByTelephone;
        private DevExpress.XtraEditors.PictureEdit pictureEdit19;
        private DevExpress.XtraEditors.LabelControl lblPurchaseByEmail;
        private DevExpress.XtraEditors.PictureEdit pictureEdit18;
        private System.Windows.Forms.LinkLabel linkEmail;
        private DevExpress.XtraEditors.PictureEdit pictureEdit17;
        private System.Windows.Forms.LinkLabel linkClose;
        private DevExpress.XtraEditors.GroupControl groupOrderNow;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.LinkLabel linkCompare;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.LinkLabel linkPurchaseUltimate;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private System.Windows.Forms.LinkLabel linkPurchaseOnline;

        public UpgradeFromFullForm(AbFlexTrans.LanguageInfo language, AbSettingsKeeper.SettingsKeeper sk)
        {
            this.language = language;
            this.sk = sk;

            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();

            // get price
            string price = JetVersion.PricePlatinum(language, sk);
            // The price defaults to the Platinum price and is replaced by the upgrade-from-full
            // price when checkInitAuto returns true. The same test later decides which form
            // linkCompare opens.
            if (DefragSuggestion.Suggestion.checkInitAuto())
            {
                price = JetVersion.PriceUpgradeFromFull(language, sk);
            }

            // replace language entries 
            if (!JetVersion.IsGerman(language))
            {
                // Hiding the right-docked group lets groupOrderNow, which is docked Fill, take the
                // whole width below the header.
                groupAlternatives.Visible = false;
            }

            // Keys use the .UpgradeFromFree. prefix. Only one URL key in the purchase handlers
            // uses .UpgradeFromFull. instead.
            this.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.Title");
            this.lblTitle.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.Title2");
            this.groupOrderNow.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.GroupOrderNow");
            this.groupAlternatives.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.GroupAlternatives");
            // The price is appended after a single space. For example, an entry "Jetzt Bestellen
            // für" and a price "39,95€" give the designer's default text "Jetzt Bestellen für
            // 39,95€".
            this.linkPurchaseUltimate.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.LinkPurchaseUltimate") + " " + price;
            this.linkClose.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.LinkClose");
            this.lblPurchaseByEmail.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.PurchaseByEmail");
            // The same entry is used as the mailto target in linkEmail_LinkClicked, so the shown
            // address and the opened address come from one source.
            this.linkEmail.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.Email");
            this.lblPurchaseByTelephone.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.PurchaseByTelephone");
            this.lblPhoneNumber.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.PhoneNumber");
            this.lblPurchaseByMail.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.PurchaseByMail");
            this.lblAdressCompany.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.AdressCompany");
            this.lblAdressStreet.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.AdressStreet");
            this.lblAdressCity.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.AdressCity");
            // linkPurchaseOnline is not relabelled here and keeps its designer text.
            this.linkCompare.Text = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.CompareVersions");
        }


        /// <summary>
        /// Wired to linkClose and closes the dialog without opening anything.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.Close();
        }


        private void linkPurchaseUltimate_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Uses the generic purchase URL, without the licence-type branching done in
            // linkPurchaseUltimate_LinkClicked_1.
            string url = language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.LinkPurchaseURL");
            AbCommons.Internet.InternetTools.OpenURL(url);
            this.Close();
        }

        private void linkCompare_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            this.Close();

            // This is the same condition as the price choice in the constructor. True shows
            // CompareForm; false shows UpgradeOnCloseForm2 with its third argument set to true.
            if (DefragSuggestion.Suggestion.checkInitAuto())
            {
                new CompareForm(language, sk).ShowDialog();
            }
            else
            {
                new UpgradeOnCloseForm2(language, sk, true).ShowDialog();
            }
        }

        private void linkEmail_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start with a mailto: URI hands the address to the system's default mail
            // handler.
            System.Diagnostics.Process.Start("mailto:" + language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.Email"));
            this.Close();
        }

        private void linkPurchaseUltimate_LinkClicked_1(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Routing works in three steps. If checkInitAuto is true and TypeKind is not Lite, it
            // opens the UpgradeFromFull upgrade URL. If TypeKind is Lite, it opens the Lite URL
            // whatever checkInitAuto returns. Everything else opens the generic purchase URL; for
            // example, checkInitAuto false with a non-Lite TypeKind falls to the last branch.
            if (DefragSuggestion.Suggestion.checkInitAuto() && 
                DefragSuggestion.Suggestion.TypeKind != AbCommons.Enums.LicenseTypeEnum.Lite)
            {
                AbCommons.Internet.InternetTools.OpenURL(language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFull.UltimateUpgradeURL"));
            }
            else if (DefragSuggestion.Suggestion.TypeKind == AbCommons.Enums.LicenseTypeEnum.Lite)
            {
                AbCommons.Internet.InternetTools.OpenURL(language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.LinkPurchaseUltimate.Lite.URL"));
            }
            else
            {
                AbCommons.Internet.InternetTools.OpenURL(language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.LinkPurchaseURL"));
            }
            this.Close();
        }

        /// <summary>
        /// Uses the same three-way routing as linkPurchaseUltimate_LinkClicked_1, so any change to
        /// a URL rule must be made in both handlers.
        /// </summary>
        private void linkPurchaseOnline_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            if (DefragSuggestion.Suggestion.checkInitAuto() &&
                DefragSuggestion.Suggestion.TypeKind != AbCommons.Enums.LicenseTypeEnum.Lite)
            {
                AbCommons.Internet.InternetTools.OpenURL(language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFull.UltimateUpgradeURL"));
            }
            else if (DefragSuggestion.Suggestion.TypeKind == AbCommons.Enums.LicenseTypeEnum.Lite)
            {
                AbCommons.Internet.InternetTools.OpenURL(language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.LinkPurchaseUltimate.Lite.URL"));
            }
            else
            {
                AbCommons.Internet.InternetTools.OpenURL(language.GetEntry(JetVersion.ProgramName + ".UpgradeFromFree.LinkPurchaseURL"));
            }
            this.Close();
        }




        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call (disposing
            // true), not on the finalizer path. base.Dispose then releases the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode fuer die Designerunterstuetzung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geaendert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpgradeFromFullForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupAlternatives = new DevExpress.XtraEditors.GroupControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.linkPurchaseOnline = new System.Windows.Forms.LinkLabel();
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
            this.pictureEdit17 = new DevExpress.XtraEditors.PictureEdit();
            this.linkClose = new System.Windows.Forms.LinkLabel();
            this.groupOrderNow = new DevExpress.XtraEditors.GroupControl();
            this.linkPurchaseUltimate = new System.Windows.Forms.LinkLabel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.linkCompare = new System.Windows.Forms.LinkLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAlternatives)).BeginInit();
            this.groupAlternatives.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOrderNow)).BeginInit();
            this.groupOrderNow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.pictureBox5);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(723, 111);
            this.panel1.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Location = new System.Drawing.Point(12, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(160, 19);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Jetzt upgraden auf:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::JalneRia.Properties.Resources.ObrotiaLogo;
            this.pictureBox1.Location = new System.Drawing.Point(416, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(231, 81);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::JalneRia.Properties.Resources.onlyText;
            this.pictureBox5.Location = new System.Drawing.Point(74, 40);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(255, 57);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabIndex = 5;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::JalneRia.Properties.Resources.about;
            this.pictureBox2.Location = new System.Drawing.Point(13, 40);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(55, 65);
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            // 
            // groupAlternatives
            // 
            this.groupAlternatives.Controls.Add(this.pictureEdit1);
            this.groupAlternatives.Controls.Add(this.linkPurchaseOnline);
            this.groupAlternatives.Controls.Add(this.lblAdressCity);
            this.groupAlternatives.Controls.Add(this.lblAdressStreet);
            this.groupAlternatives.Controls.Add(this.lblAdressCompany);
            this.groupAlternatives.Controls.Add(this.lblPurchaseByMail);
            this.groupAlternatives.Controls.Add(this.pictureEdit20);
            this.groupAlternatives.Controls.Add(this.lblPhoneNumber);
            this.groupAlternatives.Controls.Add(this.lblPurchaseByTelephone);
            this.groupAlternatives.Controls.Add(this.pictureEdit19);
            this.groupAlternatives.Controls.Add(this.lblPurchaseByEmail);
            this.groupAlternatives.Controls.Add(this.pictureEdit18);
            this.groupAlternatives.Controls.Add(this.linkEmail);
            this.groupAlternatives.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupAlternatives.Location = new System.Drawing.Point(479, 111);
            this.groupAlternatives.Name = "groupAlternatives";
            this.groupAlternatives.Size = new System.Drawing.Size(244, 254);
            this.groupAlternatives.TabIndex = 95;
            this.groupAlternatives.Text = "oder alternativ über";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::JalneRia.Properties.Resources.AKH_Leaf_008_32;
            this.pictureEdit1.Location = new System.Drawing.Point(4, 30);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(39, 34);
            this.pictureEdit1.TabIndex = 121;
            // 
            // linkPurchaseOnline
            // 
            this.linkPurchaseOnline.AutoSize = true;
            this.linkPurchaseOnline.BackColor = System.Drawing.Color.Transparent;
            this.linkPurchaseOnline.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkPurchaseOnline.Location = new System.Drawing.Point(45, 37);
            this.linkPurchaseOnline.Name = "linkPurchaseOnline";
            this.linkPurchaseOnline.Size = new System.Drawing.Size(132, 16);
            this.linkPurchaseOnline.TabIndex = 120;
            this.linkPurchaseOnline.TabStop = true;
            this.linkPurchaseOnline.Text = "Jetzt online bestellen";
            this.linkPurchaseOnline.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPurchaseOnline_LinkClicked);
            // 
            // lblAdressCity
            // 
            this.lblAdressCity.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAdressCity.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblAdressCity.Appearance.Options.UseBackColor = true;
            this.lblAdressCity.Appearance.Options.UseFont = true;
            this.lblAdressCity.Location = new System.Drawing.Point(48, 215);
            this.lblAdressCity.Name = "lblAdressCity";
            this.lblAdressCity.Size = new System.Drawing.Size(104, 13);
            this.lblAdressCity.TabIndex = 119;
            this.lblAdressCity.Text = "D-12345 Musterstadt";
            // 
            // lblAdressStreet
            // 
            this.lblAdressStreet.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAdressStreet.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblAdressStreet.Appearance.Options.UseBackColor = true;
            this.lblAdressStreet.Appearance.Options.UseFont = true;
            this.lblAdressStreet.Location = new System.Drawing.Point(48, 201);
            this.lblAdressStreet.Name = "lblAdressStreet";
            this.lblAdressStreet.Size = new System.Drawing.Size(87, 13);
            this.lblAdressStreet.TabIndex = 118;
            this.lblAdressStreet.Text = "Musterstraße 1";
            // 
            // lblAdressCompany
            // 
            this.lblAdressCompany.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblAdressCompany.Appearance.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblAdressCompany.Appearance.Options.UseBackColor = true;
            this.lblAdressCompany.Appearance.Options.UseFont = true;
            this.lblAdressCompany.Location = new System.Drawing.Point(48, 188);
            this.lblAdressCompany.Name = "lblAdressCompany";
            this.lblAdressCompany.Size = new System.Drawing.Size(76, 13);
            this.lblAdressCompany.TabIndex = 117;
            this.lblAdressCompany.Text = "Beispiel Software GmbH";
            // 
            // lblPurchaseByMail
            // 
            this.lblPurchaseByMail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPurchaseByMail.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.lblPurchaseByMail.Appearance.Options.UseBackColor = true;
            this.lblPurchaseByMail.Appearance.Options.UseFont = true;
            this.lblPurchaseByMail.Location = new System.Drawing.Point(48, 172);
            this.lblPurchaseByMail.Name = "lblPurchaseByMail";
            this.lblPurchaseByMail.Size = new System.Drawing.Size(107, 16);
            this.lblPurchaseByMail.TabIndex = 115;
            this.lblPurchaseByMail.Text = "Per Post bestellen:";
            // 
            // pictureEdit20
            // 
            this.pictureEdit20.EditValue = global::JalneRia.Properties.Resources.mail;
            this.pictureEdit20.Location = new System.Drawing.Point(7, 172);
            this.pictureEdit20.Name = "pictureEdit20";
            this.pictureEdit20.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit20.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit20.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit20.Size = new System.Drawing.Size(35, 37);
            this.pictureEdit20.TabIndex = 116;
            // 
            // lblPhoneNumber
            // 
            this.lblPhoneNumber.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPhoneNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblPhoneNumber.Appearance.Options.UseBackColor = true;
            this.lblPhoneNumber.Appearance.Options.UseFont = true;
            this.lblPhoneNumber.Location = new System.Drawing.Point(48, 142);
            this.lblPhoneNumber.Name = "lblPhoneNumber";
            this.lblPhoneNumber.Size = new System.Drawing.Size(94, 16);
            this.lblPhoneNumber.TabIndex = 114;
            this.lblPhoneNumber.Text = "00000 - 000 000";
            // 
            // lblPurchaseByTelephone
            // 
            this.lblPurchaseByTelephone.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPurchaseByTelephone.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.lblPurchaseByTelephone.Appearance.Options.UseBackColor = true;
            this.lblPurchaseByTelephone.Appearance.Options.UseFont = true;
            this.lblPurchaseByTelephone.Location = new System.Drawing.Point(48, 126);
            this.lblPurchaseByTelephone.Name = "lblPurchaseByTelephone";
            this.lblPurchaseByTelephone.Size = new System.Drawing.Size(126, 16);
            this.lblPurchaseByTelephone.TabIndex = 112;
            this.lblPurchaseByTelephone.Text = "Per Telefon bestellen:";
            // 
            // pictureEdit19
            // 
            this.pictureEdit19.EditValue = global::JalneRia.Properties.Resources.phone;
            this.pictureEdit19.Location = new System.Drawing.Point(7, 124);
            this.pictureEdit19.Name = "pictureEdit19";
            this.pictureEdit19.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit19.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit19.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit19.Size = new System.Drawing.Size(35, 37);
            this.pictureEdit19.TabIndex = 113;
            // 
            // lblPurchaseByEmail
            // 
            this.lblPurchaseByEmail.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblPurchaseByEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            this.lblPurchaseByEmail.Appearance.Options.UseBackColor = true;
            this.lblPurchaseByEmail.Appearance.Options.UseFont = true;
            this.lblPurchaseByEmail.Location = new System.Drawing.Point(48, 76);
            this.lblPurchaseByEmail.Name = "lblPurchaseByEmail";
            this.lblPurchaseByEmail.Size = new System.Drawing.Size(114, 16);
            this.lblPurchaseByEmail.TabIndex = 108;
            this.lblPurchaseByEmail.Text = "Per Email bestellen:";
            // 
            // pictureEdit18
            // 
            this.pictureEdit18.EditValue = global::JalneRia.Properties.Resources.GUIMagic_10;
            this.pictureEdit18.Location = new System.Drawing.Point(7, 75);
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
            this.linkEmail.BackColor = System.Drawing.Color.Transparent;
            this.linkEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkEmail.Location = new System.Drawing.Point(46, 90);
            this.linkEmail.Name = "linkEmail";
            this.linkEmail.Size = new System.Drawing.Size(152, 17);
            this.linkEmail.TabIndex = 110;
            this.linkEmail.TabStop = true;
            this.linkEmail.Text = "orders@shop.example";
            this.linkEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkEmail_LinkClicked);
            // 
            // pictureEdit17
            // 
            this.pictureEdit17.EditValue = global::JalneRia.Properties.Resources.sad2;
            this.pictureEdit17.Location = new System.Drawing.Point(27, 191);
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
            this.linkClose.BackColor = System.Drawing.Color.Transparent;
            this.linkClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkClose.Location = new System.Drawing.Point(60, 197);
            this.linkClose.Name = "linkClose";
            this.linkClose.Size = new System.Drawing.Size(127, 17);
            this.linkClose.TabIndex = 106;
            this.linkClose.TabStop = true;
            this.linkClose.Text = "Gar nicht bestellen";
            this.linkClose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // groupOrderNow
            // 
            this.groupOrderNow.Controls.Add(this.linkPurchaseUltimate);
            this.groupOrderNow.Controls.Add(this.pictureBox3);
            this.groupOrderNow.Controls.Add(this.linkCompare);
            this.groupOrderNow.Controls.Add(this.linkClose);
            this.groupOrderNow.Controls.Add(this.pictureEdit17);
            this.groupOrderNow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupOrderNow.Location = new System.Drawing.Point(0, 111);
            this.groupOrderNow.Name = "groupOrderNow";
            this.groupOrderNow.Size = new System.Drawing.Size(479, 254);
            this.groupOrderNow.TabIndex = 96;
            this.groupOrderNow.Text = "Kaufen Sie jetzt";
            // 
            // linkPurchaseUltimate
            // 
            this.linkPurchaseUltimate.AutoSize = true;
            this.linkPurchaseUltimate.BackColor = System.Drawing.Color.White;
            this.linkPurchaseUltimate.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkPurchaseUltimate.Location = new System.Drawing.Point(30, 44);
            this.linkPurchaseUltimate.Name = "linkPurchaseUltimate";
            this.linkPurchaseUltimate.Size = new System.Drawing.Size(188, 19);
            this.linkPurchaseUltimate.TabIndex = 116;
            this.linkPurchaseUltimate.TabStop = true;
            this.linkPurchaseUltimate.Text = "Jetzt Bestellen für 39,95€";
            this.linkPurchaseUltimate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPurchaseUltimate_LinkClicked_1);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(0, 23);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(445, 63);
            this.pictureBox3.TabIndex = 115;
            this.pictureBox3.TabStop = false;
            // 
            // linkCompare
            // 
            this.linkCompare.AutoSize = true;
            this.linkCompare.BackColor = System.Drawing.Color.Transparent;
            this.linkCompare.Location = new System.Drawing.Point(258, 86);
            this.linkCompare.Name = "linkCompare";
            this.linkCompare.Size = new System.Drawing.Size(112, 13);
            this.linkCompare.TabIndex = 114;
            this.linkCompare.TabStop = true;
            this.linkCompare.Text = "Versionen vergleichen";
            this.linkCompare.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCompare_LinkClicked);
            // 
            // UpgradeFromFullForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 365);
            this.Controls.Add(this.groupOrderNow);
            this.Controls.Add(this.groupAlternatives);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpgradeFromFullForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Jetzt Upgraden";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAlternatives)).EndInit();
            this.groupAlternatives.ResumeLayout(false);
            this.groupAlternatives.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupOrderNow)).EndInit();
            this.groupOrderNow.ResumeLayout(false);
            this.groupOrderNow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
