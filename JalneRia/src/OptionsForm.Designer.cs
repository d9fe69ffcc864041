namespace JalneRia
{
    partial class OptionsForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.nvMainOptions = new DevExpress.XtraNavBar.NavBarItem();
            this.nvVisualOptions = new DevExpress.XtraNavBar.NavBarItem();
            this.nvReports = new DevExpress.XtraNavBar.NavBarItem();
            this.nvUpdates = new DevExpress.XtraNavBar.NavBarItem();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageMainOptions = new DevExpress.XtraTab.XtraTabPage();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.groupChooseDefragTime = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxDefragTime = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblChooseMaxDefragTime = new DevExpress.XtraEditors.LabelControl();
            this.groupShowNewsbox = new DevExpress.XtraEditors.GroupControl();
            this.checkEditShowNewsbox = new DevExpress.XtraEditors.CheckEdit();
            this.lblNewsboxExplanation = new DevExpress.XtraEditors.LabelControl();
            this.groupChooseLanguage = new DevExpress.XtraEditors.GroupControl();
            this.lblTranslate = new System.Windows.Forms.LinkLabel();
            this.cmbBoxLanguage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblChooseLanguage = new DevExpress.XtraEditors.LabelControl();
            this.lblMainOptions = new DevExpress.XtraEditors.LabelControl();
            this.tabPageVisualOptions = new DevExpress.XtraTab.XtraTabPage();
            this.groupMaximizedWindow = new DevExpress.XtraEditors.GroupControl();
            this.lblMaximizeExplanation = new DevExpress.XtraEditors.LabelControl();
            this.checkEditMaximized = new DevExpress.XtraEditors.CheckEdit();
            this.groupJetDog = new DevExpress.XtraEditors.GroupControl();
            this.picBoxStatic = new System.Windows.Forms.PictureBox();
            this.checkShowJetDog = new DevExpress.XtraEditors.CheckEdit();
            this.checkAnimateJetDog = new DevExpress.XtraEditors.CheckEdit();
            this.picBoxJetDog = new System.Windows.Forms.PictureBox();
            this.lblJetDogExplanation2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbBoxJetDog = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblJetDogExplanation = new DevExpress.XtraEditors.LabelControl();
            this.groupView = new DevExpress.XtraEditors.GroupControl();
            this.cmbBox3DView = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblViewExplanation = new DevExpress.XtraEditors.LabelControl();
            this.lblVisualOptions = new DevExpress.XtraEditors.LabelControl();
            this.tabPageScheduling = new DevExpress.XtraTab.XtraTabPage();
            this.groupReports = new DevExpress.XtraEditors.GroupControl();
            this.checkEditShowReport = new DevExpress.XtraEditors.CheckEdit();
            this.lblSchedulingReports = new DevExpress.XtraEditors.LabelControl();
            this.groupCheckStartup = new DevExpress.XtraEditors.GroupControl();
            this.checkEditSchedule = new DevExpress.XtraEditors.CheckEdit();
            this.tabPageUpdate = new DevExpress.XtraTab.XtraTabPage();
            this.lblAutoUpdate = new DevExpress.XtraEditors.LabelControl();
            this.groupAutoUpdate = new DevExpress.XtraEditors.GroupControl();
            this.btnUpdateNow = new DevExpress.XtraEditors.SimpleButton();
            this.lblCheckEvery = new DevExpress.XtraEditors.LabelControl();
            this.lblUpdateExplanation = new DevExpress.XtraEditors.LabelControl();
            this.cmbBoxAutoUpdateEvery = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditAutoUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.tabPageAutoJet = new DevExpress.XtraTab.XtraTabPage();
            this.groupAutoJetChoose = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.driveControlBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIsFavorite = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDriveImage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDriveLetter = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVolumeName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFilesystem = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalSize = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDefragSuggestImage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.groupAutoJetActive = new DevExpress.XtraEditors.GroupControl();
            this.checkEditAutoJetEnable = new DevExpress.XtraEditors.CheckEdit();
            this.lblAutoJetChooseIdleTime = new DevExpress.XtraEditors.LabelControl();
            this.cmbBoxAutoJetIdleTime = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAutoJetExplanation = new DevExpress.XtraEditors.LabelControl();
            this.lblAutoJet = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnUpgradeFromFree = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpgrade = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.lblMaximizedExplanation = new DevExpress.XtraEditors.LabelControl();
            this.checkEditMaximizedttt = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.tabPageMainOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupChooseDefragTime)).BeginInit();
            this.groupChooseDefragTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDefragTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupShowNewsbox)).BeginInit();
            this.groupShowNewsbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowNewsbox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupChooseLanguage)).BeginInit();
            this.groupChooseLanguage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBoxLanguage.Properties)).BeginInit();
            this.tabPageVisualOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupMaximizedWindow)).BeginInit();
            this.groupMaximizedWindow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaximized.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupJetDog)).BeginInit();
            this.groupJetDog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxStatic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowJetDog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAnimateJetDog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxJetDog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBoxJetDog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupView)).BeginInit();
            this.groupView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBox3DView.Properties)).BeginInit();
            this.tabPageScheduling.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupReports)).BeginInit();
            this.groupReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowReport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCheckStartup)).BeginInit();
            this.groupCheckStartup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSchedule.Properties)).BeginInit();
            this.tabPageUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupAutoUpdate)).BeginInit();
            this.groupAutoUpdate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBoxAutoUpdateEvery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutoUpdate.Properties)).BeginInit();
            this.tabPageAutoJet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupAutoJetChoose)).BeginInit();
            this.groupAutoJetChoose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driveControlBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAutoJetActive)).BeginInit();
            this.groupAutoJetActive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutoJetEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBoxAutoJetIdleTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaximizedttt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.ContentButtonHint = null;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nvMainOptions,
            this.nvVisualOptions,
            this.nvReports,
            this.nvUpdates});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 128;
            this.navBarControl1.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl1.Size = new System.Drawing.Size(128, 563);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarControl1.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsText;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvMainOptions),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvVisualOptions),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvReports),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nvUpdates)});
            this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroup1.NavigationPaneVisible = false;
            // 
            // nvMainOptions
            // 
            this.nvMainOptions.Caption = "Main Options";
            this.nvMainOptions.LargeImage = global::JalneRia.Properties.Resources.category;
            this.nvMainOptions.Name = "nvMainOptions";
            this.nvMainOptions.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nvMainOptions_LinkClicked);
            // 
            // nvVisualOptions
            // 
            this.nvVisualOptions.Caption = "Visual Options";
            this.nvVisualOptions.LargeImage = global::JalneRia.Properties.Resources.visualtweaks;
            this.nvVisualOptions.Name = "nvVisualOptions";
            this.nvVisualOptions.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nvVisualOptions_LinkClicked);
            // 
            // nvReports
            // 
            this.nvReports.Caption = " Reports";
            this.nvReports.LargeImage = global::JalneRia.Properties.Resources.view_protocol;
            this.nvReports.Name = "nvReports";
            this.nvReports.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nvReports_LinkClicked);
            // 
            // nvUpdates
            // 
            this.nvUpdates.Caption = "Update";
            this.nvUpdates.LargeImage = global::JalneRia.Properties.Resources.internet_optimization;
            this.nvUpdates.Name = "nvUpdates";
            this.nvUpdates.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nvUpdates_LinkClicked);
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(128, 0);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.tabPageMainOptions;
            this.xtraTabControl.Size = new System.Drawing.Size(484, 517);
            this.xtraTabControl.TabIndex = 1;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageMainOptions,
            this.tabPageVisualOptions,
            this.tabPageScheduling,
            this.tabPageUpdate,
            this.tabPageAutoJet});
            // 
            // tabPageMainOptions
            // 
            this.tabPageMainOptions.Controls.Add(this.linkLabel1);
            this.tabPageMainOptions.Controls.Add(this.groupChooseDefragTime);
            this.tabPageMainOptions.Controls.Add(this.groupShowNewsbox);
            this.tabPageMainOptions.Controls.Add(this.groupChooseLanguage);
            this.tabPageMainOptions.Controls.Add(this.lblMainOptions);
            this.tabPageMainOptions.Name = "tabPageMainOptions";
            this.tabPageMainOptions.Size = new System.Drawing.Size(478, 491);
            this.tabPageMainOptions.Text = "Main Options";
            // 
            // groupChooseDefragTime
            // 
            this.groupChooseDefragTime.Controls.Add(this.comboBoxDefragTime);
            this.groupChooseDefragTime.Controls.Add(this.lblChooseMaxDefragTime);
            this.groupChooseDefragTime.Location = new System.Drawing.Point(18, 147);
            this.groupChooseDefragTime.Name = "groupChooseDefragTime";
            this.groupChooseDefragTime.Size = new System.Drawing.Size(437, 92);
            this.groupChooseDefragTime.TabIndex = 4;
            this.groupChooseDefragTime.Text = "Maximum Defragmentation Time";
            // 
            // comboBoxDefragTime
            // 
            this.comboBoxDefragTime.Location = new System.Drawing.Point(18, 44);
            this.comboBoxDefragTime.Name = "comboBoxDefragTime";
            this.comboBoxDefragTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxDefragTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxDefragTime.Size = new System.Drawing.Size(183, 20);
            this.comboBoxDefragTime.TabIndex = 1;
            // 
            // lblChooseMaxDefragTime
            // 
            this.lblChooseMaxDefragTime.Location = new System.Drawing.Point(18, 25);
            this.lblChooseMaxDefragTime.Name = "lblChooseMaxDefragTime";
            this.lblChooseMaxDefragTime.Size = new System.Drawing.Size(258, 13);
            this.lblChooseMaxDefragTime.TabIndex = 0;
            this.lblChooseMaxDefragTime.Text = "Choose the maximum defragmentation time per drive:";
            // 
            // groupShowNewsbox
            // 
            this.groupShowNewsbox.Controls.Add(this.checkEditShowNewsbox);
            this.groupShowNewsbox.Controls.Add(this.lblNewsboxExplanation);
            this.groupShowNewsbox.Location = new System.Drawing.Point(18, 245);
            this.groupShowNewsbox.Name = "groupShowNewsbox";
            this.groupShowNewsbox.Size = new System.Drawing.Size(437, 108);
            this.groupShowNewsbox.TabIndex = 4;
            this.groupShowNewsbox.Text = "Show Newsbox";
            // 
            // checkEditShowNewsbox
            // 
            this.checkEditShowNewsbox.EditValue = true;
            this.checkEditShowNewsbox.Location = new System.Drawing.Point(170, 75);
            this.checkEditShowNewsbox.Name = "checkEditShowNewsbox";
            this.checkEditShowNewsbox.Properties.Caption = "Show Newsbox";
            this.checkEditShowNewsbox.Size = new System.Drawing.Size(121, 19);
            this.checkEditShowNewsbox.TabIndex = 1;
            // 
            // lblNewsboxExplanation
            // 
            this.lblNewsboxExplanation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNewsboxExplanation.Location = new System.Drawing.Point(18, 34);
            this.lblNewsboxExplanation.Name = "lblNewsboxExplanation";
            this.lblNewsboxExplanation.Size = new System.Drawing.Size(396, 26);
            this.lblNewsboxExplanation.TabIndex = 0;
            this.lblNewsboxExplanation.Text = "Do you want to be informed about Updates, new versions and special offers by JetD" +
                "rive from time to time? Then you can activate the Newsbox here.";
            // 
            // groupChooseLanguage
            // 
            this.groupChooseLanguage.Controls.Add(this.lblTranslate);
            this.groupChooseLanguage.Controls.Add(this.cmbBoxLanguage);
            this.groupChooseLanguage.Controls.Add(this.lblChooseLanguage);
            this.groupChooseLanguage.Location = new System.Drawing.Point(18, 49);
            this.groupChooseLanguage.Name = "groupChooseLanguage";
            this.groupChooseLanguage.Size = new System.Drawing.Size(437, 92);
            this.groupChooseLanguage.TabIndex = 0;
            this.groupChooseLanguage.Text = "Choose Language";
            // 
            // lblTranslate
            // 
            this.lblTranslate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTranslate.AutoSize = true;
            this.lblTranslate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTranslate.Location = new System.Drawing.Point(210, 77);
            this.lblTranslate.Name = "lblTranslate";
            this.lblTranslate.Size = new System.Drawing.Size(222, 13);
            this.lblTranslate.TabIndex = 3;
            this.lblTranslate.TabStop = true;
            this.lblTranslate.Text = "Didn´t find your language here? Translate it!";
            this.lblTranslate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblTranslate_LinkClicked);
            // 
            // cmbBoxLanguage
            // 
            this.cmbBoxLanguage.Location = new System.Drawing.Point(18, 44);
            this.cmbBoxLanguage.Name = "cmbBoxLanguage";
            this.cmbBoxLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBoxLanguage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBoxLanguage.Size = new System.Drawing.Size(183, 20);
            this.cmbBoxLanguage.TabIndex = 1;
            // 
            // lblChooseLanguage
            // 
            this.lblChooseLanguage.Location = new System.Drawing.Point(18, 25);
            this.lblChooseLanguage.Name = "lblChooseLanguage";
            this.lblChooseLanguage.Size = new System.Drawing.Size(108, 13);
            this.lblChooseLanguage.TabIndex = 0;
            this.lblChooseLanguage.Text = "Choose your language";
            // 
            // lblMainOptions
            // 
            this.lblMainOptions.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMainOptions.Location = new System.Drawing.Point(18, 16);
            this.lblMainOptions.Name = "lblMainOptions";
            this.lblMainOptions.Size = new System.Drawing.Size(83, 16);
            this.lblMainOptions.TabIndex = 1;
            this.lblMainOptions.Text = "Main Options";
            // 
            // tabPageVisualOptions
            // 
            this.tabPageVisualOptions.Controls.Add(this.groupMaximizedWindow);
            this.tabPageVisualOptions.Controls.Add(this.groupJetDog);
            this.tabPageVisualOptions.Controls.Add(this.groupView);
            this.tabPageVisualOptions.Controls.Add(this.lblVisualOptions);
            this.tabPageVisualOptions.Name = "tabPageVisualOptions";
            this.tabPageVisualOptions.Size = new System.Drawing.Size(478, 491);
            this.tabPageVisualOptions.Text = "Visual Options";
            // 
            // groupMaximizedWindow
            // 
            this.groupMaximizedWindow.Controls.Add(this.lblMaximizeExplanation);
            this.groupMaximizedWindow.Controls.Add(this.checkEditMaximized);
            this.groupMaximizedWindow.Location = new System.Drawing.Point(18, 372);
            this.groupMaximizedWindow.Name = "groupMaximizedWindow";
            this.groupMaximizedWindow.Size = new System.Drawing.Size(437, 111);
            this.groupMaximizedWindow.TabIndex = 5;
            this.groupMaximizedWindow.Text = "Maximized Window";
            // 
            // lblMaximizeExplanation
            // 
            this.lblMaximizeExplanation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMaximizeExplanation.Location = new System.Drawing.Point(18, 35);
            this.lblMaximizeExplanation.Name = "lblMaximizeExplanation";
            this.lblMaximizeExplanation.Size = new System.Drawing.Size(319, 39);
            this.lblMaximizeExplanation.TabIndex = 1;
            this.lblMaximizeExplanation.Text = "JalneRia has some great graphical features, that look better in maximized mode. S" +
                "o we recommend to start JalneRia as a maximized window.";
            // 
            // checkEditMaximized
            // 
            this.checkEditMaximized.Location = new System.Drawing.Point(207, 87);
            this.checkEditMaximized.Name = "checkEditMaximized";
            this.checkEditMaximized.Properties.Caption = "Start JalneRia maximized";
            this.checkEditMaximized.Size = new System.Drawing.Size(207, 19);
            this.checkEditMaximized.TabIndex = 0;
            // 
            // groupJetDog
            // 
            this.groupJetDog.Controls.Add(this.picBoxStatic);
            this.groupJetDog.Controls.Add(this.checkShowJetDog);
            this.groupJetDog.Controls.Add(this.checkAnimateJetDog);
            this.groupJetDog.Controls.Add(this.picBoxJetDog);
            this.groupJetDog.Controls.Add(this.lblJetDogExplanation2);
            this.groupJetDog.Controls.Add(this.cmbBoxJetDog);
            this.groupJetDog.Controls.Add(this.lblJetDogExplanation);
            this.groupJetDog.Location = new System.Drawing.Point(18, 185);
            this.groupJetDog.Name = "groupJetDog";
            this.groupJetDog.Size = new System.Drawing.Size(437, 181);
            this.groupJetDog.TabIndex = 4;
            this.groupJetDog.Text = "JetDog Animation";
            // 
            // picBoxStatic
            // 
            this.picBoxStatic.Image = global::JalneRia.Properties.Resources.jdbigpicture;
            this.picBoxStatic.Location = new System.Drawing.Point(273, 66);
            this.picBoxStatic.Name = "picBoxStatic";
            this.picBoxStatic.Size = new System.Drawing.Size(150, 73);
            this.picBoxStatic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBoxStatic.TabIndex = 6;
            this.picBoxStatic.TabStop = false;
            // 
            // checkShowJetDog
            // 
            this.checkShowJetDog.EditValue = true;
            this.checkShowJetDog.Location = new System.Drawing.Point(16, 109);
            this.checkShowJetDog.Name = "checkShowJetDog";
            this.checkShowJetDog.Properties.Caption = "Show JetDog";
            this.checkShowJetDog.Size = new System.Drawing.Size(207, 19);
            this.checkShowJetDog.TabIndex = 5;
            this.checkShowJetDog.CheckedChanged += new System.EventHandler(this.checkShowJetDog_CheckedChanged);
            // 
            // checkAnimateJetDog
            // 
            this.checkAnimateJetDog.EditValue = true;
            this.checkAnimateJetDog.Location = new System.Drawing.Point(16, 134);
            this.checkAnimateJetDog.Name = "checkAnimateJetDog";
            this.checkAnimateJetDog.Properties.Caption = "Animate JetDog";
            this.checkAnimateJetDog.Size = new System.Drawing.Size(207, 19);
            this.checkAnimateJetDog.TabIndex = 2;
            this.checkAnimateJetDog.CheckedChanged += new System.EventHandler(this.checkAnimateJetDog_CheckedChanged);
            // 
            // picBoxJetDog
            // 
            this.picBoxJetDog.Image = global::JalneRia.Properties.Resources.JetDogBones;
            this.picBoxJetDog.Location = new System.Drawing.Point(273, 66);
            this.picBoxJetDog.Name = "picBoxJetDog";
            this.picBoxJetDog.Size = new System.Drawing.Size(150, 73);
            this.picBoxJetDog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBoxJetDog.TabIndex = 4;
            this.picBoxJetDog.TabStop = false;
            // 
            // lblJetDogExplanation2
            // 
            this.lblJetDogExplanation2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblJetDogExplanation2.Location = new System.Drawing.Point(18, 159);
            this.lblJetDogExplanation2.Name = "lblJetDogExplanation2";
            this.lblJetDogExplanation2.Size = new System.Drawing.Size(162, 13);
            this.lblJetDogExplanation2.TabIndex = 3;
            this.lblJetDogExplanation2.Text = "Choose JetDog work method";
            // 
            // cmbBoxJetDog
            // 
            this.cmbBoxJetDog.EditValue = "search for bones";
            this.cmbBoxJetDog.Location = new System.Drawing.Point(273, 152);
            this.cmbBoxJetDog.Name = "cmbBoxJetDog";
            this.cmbBoxJetDog.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBoxJetDog.Properties.DropDownItemHeight = 15;
            this.cmbBoxJetDog.Properties.DropDownRows = 15;
            this.cmbBoxJetDog.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBoxJetDog.Size = new System.Drawing.Size(150, 20);
            this.cmbBoxJetDog.TabIndex = 2;
            this.cmbBoxJetDog.SelectedIndexChanged += new System.EventHandler(this.cmbBoxJetDog_SelectedIndexChanged);
            // 
            // lblJetDogExplanation
            // 
            this.lblJetDogExplanation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblJetDogExplanation.Location = new System.Drawing.Point(18, 32);
            this.lblJetDogExplanation.Name = "lblJetDogExplanation";
            this.lblJetDogExplanation.Size = new System.Drawing.Size(225, 52);
            this.lblJetDogExplanation.TabIndex = 1;
            this.lblJetDogExplanation.Text = "JetDog is the the dog, that does all the optimizing work. It can work in 2 differ" +
                "ent ways. Do you want it to search for bones or rearrange boxes?";
            // 
            // groupView
            // 
            this.groupView.Controls.Add(this.cmbBox3DView);
            this.groupView.Controls.Add(this.lblViewExplanation);
            this.groupView.Location = new System.Drawing.Point(18, 49);
            this.groupView.Name = "groupView";
            this.groupView.Size = new System.Drawing.Size(437, 130);
            this.groupView.TabIndex = 3;
            this.groupView.Text = "View";
            // 
            // cmbBox3DView
            // 
            this.cmbBox3DView.EditValue = "2D";
            this.cmbBox3DView.Location = new System.Drawing.Point(249, 93);
            this.cmbBox3DView.Name = "cmbBox3DView";
            this.cmbBox3DView.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBox3DView.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBox3DView.Size = new System.Drawing.Size(150, 20);
            this.cmbBox3DView.TabIndex = 2;
            // 
            // lblViewExplanation
            // 
            this.lblViewExplanation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblViewExplanation.Location = new System.Drawing.Point(18, 35);
            this.lblViewExplanation.Name = "lblViewExplanation";
            this.lblViewExplanation.Size = new System.Drawing.Size(366, 52);
            this.lblViewExplanation.TabIndex = 1;
            this.lblViewExplanation.Text = resources.GetString("lblViewExplanation.Text");
            // 
            // lblVisualOptions
            // 
            this.lblVisualOptions.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVisualOptions.Location = new System.Drawing.Point(18, 16);
            this.lblVisualOptions.Name = "lblVisualOptions";
            this.lblVisualOptions.Size = new System.Drawing.Size(91, 16);
            this.lblVisualOptions.TabIndex = 2;
            this.lblVisualOptions.Text = "Visual Options";
            // 
            // tabPageScheduling
            // 
            this.tabPageScheduling.Controls.Add(this.groupReports);
            this.tabPageScheduling.Controls.Add(this.lblSchedulingReports);
            this.tabPageScheduling.Controls.Add(this.groupCheckStartup);
            this.tabPageScheduling.Name = "tabPageScheduling";
            this.tabPageScheduling.Size = new System.Drawing.Size(478, 491);
            this.tabPageScheduling.Text = "Scheduling && Reports";
            // 
            // groupReports
            // 
            this.groupReports.Controls.Add(this.checkEditShowReport);
            this.groupReports.Location = new System.Drawing.Point(18, 48);
            this.groupReports.Name = "groupReports";
            this.groupReports.Size = new System.Drawing.Size(437, 88);
            this.groupReports.TabIndex = 4;
            this.groupReports.Text = "Show Report ";
            // 
            // checkEditShowReport
            // 
            this.checkEditShowReport.EditValue = true;
            this.checkEditShowReport.Location = new System.Drawing.Point(27, 46);
            this.checkEditShowReport.Name = "checkEditShowReport";
            this.checkEditShowReport.Properties.Caption = "Show Report after Defragmentation / Check";
            this.checkEditShowReport.Size = new System.Drawing.Size(348, 19);
            this.checkEditShowReport.TabIndex = 1;
            // 
            // lblSchedulingReports
            // 
            this.lblSchedulingReports.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSchedulingReports.Location = new System.Drawing.Point(18, 16);
            this.lblSchedulingReports.Name = "lblSchedulingReports";
            this.lblSchedulingReports.Size = new System.Drawing.Size(52, 16);
            this.lblSchedulingReports.TabIndex = 3;
            this.lblSchedulingReports.Text = "Reports";
            // 
            // groupCheckStartup
            // 
            this.groupCheckStartup.Controls.Add(this.checkEditSchedule);
            this.groupCheckStartup.Enabled = false;
            this.groupCheckStartup.Location = new System.Drawing.Point(18, 385);
            this.groupCheckStartup.Name = "groupCheckStartup";
            this.groupCheckStartup.Size = new System.Drawing.Size(437, 85);
            this.groupCheckStartup.TabIndex = 1;
            this.groupCheckStartup.Text = "Enable Check on Startup";
            this.groupCheckStartup.Visible = false;
            // 
            // checkEditSchedule
            // 
            this.checkEditSchedule.EditValue = true;
            this.checkEditSchedule.Location = new System.Drawing.Point(27, 42);
            this.checkEditSchedule.Name = "checkEditSchedule";
            this.checkEditSchedule.Properties.Caption = "Remind me on startup for Defragmentation";
            this.checkEditSchedule.Size = new System.Drawing.Size(348, 19);
            this.checkEditSchedule.TabIndex = 1;
            // 
            // tabPageUpdate
            // 
            this.tabPageUpdate.Controls.Add(this.lblAutoUpdate);
            this.tabPageUpdate.Controls.Add(this.groupAutoUpdate);
            this.tabPageUpdate.Name = "tabPageUpdate";
            this.tabPageUpdate.Size = new System.Drawing.Size(478, 491);
            this.tabPageUpdate.Text = "Update";
            // 
            // lblAutoUpdate
            // 
            this.lblAutoUpdate.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutoUpdate.Location = new System.Drawing.Point(18, 16);
            this.lblAutoUpdate.Name = "lblAutoUpdate";
            this.lblAutoUpdate.Size = new System.Drawing.Size(82, 16);
            this.lblAutoUpdate.TabIndex = 2;
            this.lblAutoUpdate.Text = "Auto Update";
            // 
            // groupAutoUpdate
            // 
            this.groupAutoUpdate.Controls.Add(this.btnUpdateNow);
            this.groupAutoUpdate.Controls.Add(this.lblCheckEvery);
            this.groupAutoUpdate.Controls.Add(this.lblUpdateExplanation);
            this.groupAutoUpdate.Controls.Add(this.cmbBoxAutoUpdateEvery);
            this.groupAutoUpdate.Controls.Add(this.checkEditAutoUpdate);
            this.groupAutoUpdate.Location = new System.Drawing.Point(18, 49);
            this.groupAutoUpdate.Name = "groupAutoUpdate";
            this.groupAutoUpdate.Size = new System.Drawing.Size(437, 222);
            this.groupAutoUpdate.TabIndex = 1;
            this.groupAutoUpdate.Text = "Auto Update";
            // 
            // btnUpdateNow
            // 
            this.btnUpdateNow.Image = global::JalneRia.Properties.Resources.internet_optimization;
            this.btnUpdateNow.Location = new System.Drawing.Point(198, 123);
            this.btnUpdateNow.Name = "btnUpdateNow";
            this.btnUpdateNow.Size = new System.Drawing.Size(223, 90);
            this.btnUpdateNow.TabIndex = 5;
            this.btnUpdateNow.Text = "Update Now!";
            this.btnUpdateNow.Click += new System.EventHandler(this.btnUpdateNow_Click);
            // 
            // lblCheckEvery
            // 
            this.lblCheckEvery.Location = new System.Drawing.Point(9, 123);
            this.lblCheckEvery.Name = "lblCheckEvery";
            this.lblCheckEvery.Size = new System.Drawing.Size(60, 13);
            this.lblCheckEvery.TabIndex = 4;
            this.lblCheckEvery.Text = "Check every";
            // 
            // lblUpdateExplanation
            // 
            this.lblUpdateExplanation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblUpdateExplanation.Location = new System.Drawing.Point(9, 37);
            this.lblUpdateExplanation.Name = "lblUpdateExplanation";
            this.lblUpdateExplanation.Size = new System.Drawing.Size(400, 13);
            this.lblUpdateExplanation.TabIndex = 3;
            this.lblUpdateExplanation.Text = "JalneRia can automatically look for updates. We recommend to activate this.";
            // 
            // cmbBoxAutoUpdateEvery
            // 
            this.cmbBoxAutoUpdateEvery.Location = new System.Drawing.Point(9, 142);
            this.cmbBoxAutoUpdateEvery.Name = "cmbBoxAutoUpdateEvery";
            this.cmbBoxAutoUpdateEvery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBoxAutoUpdateEvery.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBoxAutoUpdateEvery.Size = new System.Drawing.Size(183, 20);
            this.cmbBoxAutoUpdateEvery.TabIndex = 1;
            // 
            // checkEditAutoUpdate
            // 
            this.checkEditAutoUpdate.EditValue = true;
            this.checkEditAutoUpdate.Location = new System.Drawing.Point(7, 75);
            this.checkEditAutoUpdate.Name = "checkEditAutoUpdate";
            this.checkEditAutoUpdate.Properties.Caption = "Check for Updates automatically";
            this.checkEditAutoUpdate.Size = new System.Drawing.Size(258, 19);
            this.checkEditAutoUpdate.TabIndex = 2;
            this.checkEditAutoUpdate.CheckedChanged += new System.EventHandler(this.checkEditAutoUpdate_CheckedChanged);
            // 
            // tabPageAutoJet
            // 
            this.tabPageAutoJet.Controls.Add(this.groupAutoJetChoose);
            this.tabPageAutoJet.Controls.Add(this.groupAutoJetActive);
            this.tabPageAutoJet.Controls.Add(this.lblAutoJet);
            this.tabPageAutoJet.Name = "tabPageAutoJet";
            this.tabPageAutoJet.Size = new System.Drawing.Size(478, 491);
            this.tabPageAutoJet.Text = "AutoJet";
            // 
            // groupAutoJetChoose
            // 
            this.groupAutoJetChoose.Controls.Add(this.gridControl1);
            this.groupAutoJetChoose.Location = new System.Drawing.Point(18, 189);
            this.groupAutoJetChoose.Name = "groupAutoJetChoose";
            this.groupAutoJetChoose.Size = new System.Drawing.Size(437, 156);
            this.groupAutoJetChoose.TabIndex = 6;
            this.groupAutoJetChoose.Text = "AutoJet-Favorite Drives";
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.driveControlBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 22);
            this.gridControl1.MainView = this.advBandedGridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1,
            this.repositoryItemPictureEdit2,
            this.repositoryItemCheckEdit1});
            this.gridControl1.Size = new System.Drawing.Size(433, 132);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView1});
            // 
            // driveControlBindingSource
            // 
            this.driveControlBindingSource.DataSource = typeof(JalneRia.GUI.DriveControl);
            // 
            // advBandedGridView1
            // 
            this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.advBandedGridView1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.advBandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colIsFavorite,
            this.colDriveImage,
            this.colDriveLetter,
            this.colVolumeName,
            this.colFilesystem,
            this.colTotalSize,
            this.colDefragSuggestImage});
            this.advBandedGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.advBandedGridView1.GridControl = this.gridControl1;
            this.advBandedGridView1.Name = "advBandedGridView1";
            this.advBandedGridView1.OptionsCustomization.AllowColumnMoving = false;
            this.advBandedGridView1.OptionsCustomization.AllowColumnResizing = false;
            this.advBandedGridView1.OptionsMenu.EnableColumnMenu = false;
            this.advBandedGridView1.OptionsView.ColumnAutoWidth = true;
            this.advBandedGridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.advBandedGridView1.OptionsView.EnableAppearanceOddRow = true;
            this.advBandedGridView1.OptionsView.ShowBands = false;
            this.advBandedGridView1.OptionsView.ShowColumnHeaders = false;
            this.advBandedGridView1.OptionsView.ShowGroupPanel = false;
            this.advBandedGridView1.OptionsView.ShowHorzLines = false;
            this.advBandedGridView1.OptionsView.ShowIndicator = false;
            this.advBandedGridView1.OptionsView.ShowVertLines = false;
            this.advBandedGridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDriveLetter, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.colIsFavorite);
            this.gridBand1.Columns.Add(this.colDriveImage);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 150;
            // 
            // colIsFavorite
            // 
            this.colIsFavorite.Caption = "IsFavorite";
            this.colIsFavorite.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colIsFavorite.FieldName = "IsFavorite";
            this.colIsFavorite.Name = "colIsFavorite";
            this.colIsFavorite.RowCount = 2;
            this.colIsFavorite.Visible = true;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colDriveImage
            // 
            this.colDriveImage.Caption = "DriveImage";
            this.colDriveImage.ColumnEdit = this.repositoryItemPictureEdit2;
            this.colDriveImage.FieldName = "DriveImage";
            this.colDriveImage.Name = "colDriveImage";
            this.colDriveImage.OptionsColumn.AllowEdit = false;
            this.colDriveImage.OptionsColumn.AllowFocus = false;
            this.colDriveImage.RowCount = 2;
            this.colDriveImage.Visible = true;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            this.repositoryItemPictureEdit2.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "gridBand2";
            this.gridBand2.Columns.Add(this.colDriveLetter);
            this.gridBand2.Columns.Add(this.colVolumeName);
            this.gridBand2.Columns.Add(this.colFilesystem);
            this.gridBand2.Columns.Add(this.colTotalSize);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 403;
            // 
            // colDriveLetter
            // 
            this.colDriveLetter.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colDriveLetter.AppearanceCell.Options.UseFont = true;
            this.colDriveLetter.Caption = "DriveLetter";
            this.colDriveLetter.FieldName = "DriveLetter";
            this.colDriveLetter.Name = "colDriveLetter";
            this.colDriveLetter.OptionsColumn.AllowEdit = false;
            this.colDriveLetter.OptionsColumn.AllowFocus = false;
            this.colDriveLetter.Visible = true;
            this.colDriveLetter.Width = 51;
            // 
            // colVolumeName
            // 
            this.colVolumeName.Caption = "VolumeName";
            this.colVolumeName.FieldName = "VolumeName";
            this.colVolumeName.Name = "colVolumeName";
            this.colVolumeName.OptionsColumn.AllowEdit = false;
            this.colVolumeName.OptionsColumn.AllowFocus = false;
            this.colVolumeName.Visible = true;
            this.colVolumeName.Width = 352;
            // 
            // colFilesystem
            // 
            this.colFilesystem.Caption = "Filesystem";
            this.colFilesystem.FieldName = "Filesystem";
            this.colFilesystem.Name = "colFilesystem";
            this.colFilesystem.OptionsColumn.AllowEdit = false;
            this.colFilesystem.OptionsColumn.AllowFocus = false;
            this.colFilesystem.RowIndex = 1;
            this.colFilesystem.Visible = true;
            this.colFilesystem.Width = 69;
            // 
            // colTotalSize
            // 
            this.colTotalSize.Caption = "TotalSize";
            this.colTotalSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colTotalSize.FieldName = "TotalSize";
            this.colTotalSize.Name = "colTotalSize";
            this.colTotalSize.OptionsColumn.AllowEdit = false;
            this.colTotalSize.OptionsColumn.AllowFocus = false;
            this.colTotalSize.RowIndex = 1;
            this.colTotalSize.Visible = true;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "gridBand3";
            this.gridBand3.Columns.Add(this.colDefragSuggestImage);
            this.gridBand3.MinWidth = 20;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 153;
            // 
            // colDefragSuggestImage
            // 
            this.colDefragSuggestImage.Caption = "DefragSuggestImage";
            this.colDefragSuggestImage.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colDefragSuggestImage.FieldName = "DefragSuggestImage";
            this.colDefragSuggestImage.Name = "colDefragSuggestImage";
            this.colDefragSuggestImage.OptionsColumn.AllowEdit = false;
            this.colDefragSuggestImage.OptionsColumn.AllowFocus = false;
            this.colDefragSuggestImage.RowCount = 2;
            this.colDefragSuggestImage.Visible = true;
            this.colDefragSuggestImage.Width = 153;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // groupAutoJetActive
            // 
            this.groupAutoJetActive.Controls.Add(this.checkEditAutoJetEnable);
            this.groupAutoJetActive.Controls.Add(this.lblAutoJetChooseIdleTime);
            this.groupAutoJetActive.Controls.Add(this.cmbBoxAutoJetIdleTime);
            this.groupAutoJetActive.Controls.Add(this.lblAutoJetExplanation);
            this.groupAutoJetActive.Location = new System.Drawing.Point(16, 51);
            this.groupAutoJetActive.Name = "groupAutoJetActive";
            this.groupAutoJetActive.Size = new System.Drawing.Size(437, 132);
            this.groupAutoJetActive.TabIndex = 5;
            this.groupAutoJetActive.Text = "Enable AutoJet";
            // 
            // checkEditAutoJetEnable
            // 
            this.checkEditAutoJetEnable.Location = new System.Drawing.Point(18, 23);
            this.checkEditAutoJetEnable.Name = "checkEditAutoJetEnable";
            this.checkEditAutoJetEnable.Properties.Caption = "Enable AutoJet";
            this.checkEditAutoJetEnable.Size = new System.Drawing.Size(173, 19);
            this.checkEditAutoJetEnable.TabIndex = 0;
            // 
            // lblAutoJetChooseIdleTime
            // 
            this.lblAutoJetChooseIdleTime.Location = new System.Drawing.Point(20, 105);
            this.lblAutoJetChooseIdleTime.Name = "lblAutoJetChooseIdleTime";
            this.lblAutoJetChooseIdleTime.Size = new System.Drawing.Size(135, 13);
            this.lblAutoJetChooseIdleTime.TabIndex = 3;
            this.lblAutoJetChooseIdleTime.Text = "Start Defragmentation after";
            // 
            // cmbBoxAutoJetIdleTime
            // 
            this.cmbBoxAutoJetIdleTime.Location = new System.Drawing.Point(195, 102);
            this.cmbBoxAutoJetIdleTime.Name = "cmbBoxAutoJetIdleTime";
            this.cmbBoxAutoJetIdleTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBoxAutoJetIdleTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBoxAutoJetIdleTime.Size = new System.Drawing.Size(179, 20);
            this.cmbBoxAutoJetIdleTime.TabIndex = 2;
            // 
            // lblAutoJetExplanation
            // 
            this.lblAutoJetExplanation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAutoJetExplanation.Location = new System.Drawing.Point(20, 44);
            this.lblAutoJetExplanation.Name = "lblAutoJetExplanation";
            this.lblAutoJetExplanation.Size = new System.Drawing.Size(412, 39);
            this.lblAutoJetExplanation.TabIndex = 1;
            this.lblAutoJetExplanation.Text = resources.GetString("lblAutoJetExplanation.Text");
            // 
            // lblAutoJet
            // 
            this.lblAutoJet.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutoJet.Location = new System.Drawing.Point(18, 16);
            this.lblAutoJet.Name = "lblAutoJet";
            this.lblAutoJet.Size = new System.Drawing.Size(52, 16);
            this.lblAutoJet.TabIndex = 4;
            this.lblAutoJet.Text = "AutoJet";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnUpgradeFromFree);
            this.panelControl1.Controls.Add(this.btnUpgrade);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(128, 517);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(484, 46);
            this.panelControl1.TabIndex = 2;
            // 
            // btnUpgradeFromFree
            // 
            this.btnUpgradeFromFree.Image = global::JalneRia.Properties.Resources.buy_now_small;
            this.btnUpgradeFromFree.Location = new System.Drawing.Point(3, 6);
            this.btnUpgradeFromFree.Name = "btnUpgradeFromFree";
            this.btnUpgradeFromFree.Size = new System.Drawing.Size(203, 34);
            this.btnUpgradeFromFree.TabIndex = 4;
            this.btnUpgradeFromFree.Text = "Upgrade to Professional version!";
            this.btnUpgradeFromFree.Visible = false;
            this.btnUpgradeFromFree.Click += new System.EventHandler(this.btnUpgradeFromFree_Click);
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Image = global::JalneRia.Properties.Resources.buy_now_small;
            this.btnUpgrade.Location = new System.Drawing.Point(3, 6);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(203, 34);
            this.btnUpgrade.TabIndex = 2;
            this.btnUpgrade.Text = "Upgrade to Premium version Now!";
            this.btnUpgrade.Visible = false;
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Image = global::JalneRia.Properties.Resources.no_small;
            this.btnCancel.Location = new System.Drawing.Point(383, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(96, 34);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Image = global::JalneRia.Properties.Resources.yes_small;
            this.btnOK.Location = new System.Drawing.Point(214, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(163, 34);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "Save and Close";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblMaximizedExplanation
            // 
            this.lblMaximizedExplanation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMaximizedExplanation.Location = new System.Drawing.Point(18, 35);
            this.lblMaximizedExplanation.Name = "lblMaximizedExplanation";
            this.lblMaximizedExplanation.Size = new System.Drawing.Size(319, 39);
            this.lblMaximizedExplanation.TabIndex = 1;
            this.lblMaximizedExplanation.Text = "JalneRia has some great graphical features, that look better in maximized mode. S" +
                "o we recommend to start JalneRia as a maximized window.";
            // 
            // checkEditMaximizedttt
            // 
            this.checkEditMaximizedttt.EditValue = true;
            this.checkEditMaximizedttt.Location = new System.Drawing.Point(207, 90);
            this.checkEditMaximizedttt.Name = "checkEditMaximizedttt";
            this.checkEditMaximizedttt.Properties.Caption = "Start JalneRia maximized";
            this.checkEditMaximizedttt.Size = new System.Drawing.Size(207, 19);
            this.checkEditMaximizedttt.TabIndex = 0;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLabel1.Location = new System.Drawing.Point(15, 467);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(29, 13);
            this.linkLabel1.TabIndex = 4;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Logs";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OpenAppdataFolder);
            // 
            // OptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 563);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.navBarControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "OptionsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OptionsForm";
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.tabPageMainOptions.ResumeLayout(false);
            this.tabPageMainOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupChooseDefragTime)).EndInit();
            this.groupChooseDefragTime.ResumeLayout(false);
            this.groupChooseDefragTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDefragTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupShowNewsbox)).EndInit();
            this.groupShowNewsbox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowNewsbox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupChooseLanguage)).EndInit();
            this.groupChooseLanguage.ResumeLayout(false);
            this.groupChooseLanguage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBoxLanguage.Properties)).EndInit();
            this.tabPageVisualOptions.ResumeLayout(false);
            this.tabPageVisualOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupMaximizedWindow)).EndInit();
            this.groupMaximizedWindow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaximized.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupJetDog)).EndInit();
            this.groupJetDog.ResumeLayout(false);
            this.groupJetDog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxStatic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShowJetDog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAnimateJetDog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxJetDog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBoxJetDog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupView)).EndInit();
            this.groupView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbBox3DView.Properties)).EndInit();
            this.tabPageScheduling.ResumeLayout(false);
            this.tabPageScheduling.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupReports)).EndInit();
            this.groupReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditShowReport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCheckStartup)).EndInit();
            this.groupCheckStartup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSchedule.Properties)).EndInit();
            this.tabPageUpdate.ResumeLayout(false);
            this.tabPageUpdate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupAutoUpdate)).EndInit();
            this.groupAutoUpdate.ResumeLayout(false);
            this.groupAutoUpdate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBoxAutoUpdateEvery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutoUpdate.Properties)).EndInit();
            this.tabPageAutoJet.ResumeLayout(false);
            this.tabPageAutoJet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupAutoJetChoose)).EndInit();
            this.groupAutoJetChoose.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driveControlBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAutoJetActive)).EndInit();
            this.groupAutoJetActive.ResumeLayout(false);
            this.groupAutoJetActive.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAutoJetEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBoxAutoJetIdleTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaximizedttt.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarItem nvMainOptions;
        private DevExpress.XtraNavBar.NavBarItem nvVisualOptions;
        private DevExpress.XtraNavBar.NavBarItem nvReports;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage tabPageVisualOptions;
        private DevExpress.XtraTab.XtraTabPage tabPageMainOptions;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraTab.XtraTabPage tabPageScheduling;
        private DevExpress.XtraEditors.LabelControl lblMainOptions;
        private DevExpress.XtraEditors.GroupControl groupChooseLanguage;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBoxLanguage;
        private DevExpress.XtraEditors.LabelControl lblChooseLanguage;
        private DevExpress.XtraEditors.GroupControl groupView;
        private DevExpress.XtraEditors.LabelControl lblViewExplanation;
        private DevExpress.XtraEditors.LabelControl lblVisualOptions;
        private DevExpress.XtraEditors.GroupControl groupJetDog;
        private DevExpress.XtraEditors.LabelControl lblJetDogExplanation2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBoxJetDog;
        private DevExpress.XtraEditors.LabelControl lblJetDogExplanation;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBox3DView;
        private System.Windows.Forms.PictureBox picBoxJetDog;
        private DevExpress.XtraEditors.GroupControl groupCheckStartup;
        private DevExpress.XtraEditors.CheckEdit checkEditSchedule;
        private DevExpress.XtraEditors.GroupControl groupReports;
        private DevExpress.XtraEditors.CheckEdit checkEditShowReport;
        private DevExpress.XtraEditors.LabelControl lblSchedulingReports;
        private DevExpress.XtraNavBar.NavBarItem nvUpdates;
        private DevExpress.XtraTab.XtraTabPage tabPageUpdate;
        private DevExpress.XtraEditors.GroupControl groupAutoUpdate;
        private DevExpress.XtraEditors.LabelControl lblUpdateExplanation;
        private DevExpress.XtraEditors.CheckEdit checkEditAutoUpdate;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBoxAutoUpdateEvery;
        private DevExpress.XtraEditors.LabelControl lblCheckEvery;
        private DevExpress.XtraEditors.LabelControl lblAutoUpdate;
        private DevExpress.XtraTab.XtraTabPage tabPageAutoJet;
        private DevExpress.XtraEditors.LabelControl lblAutoJet;
        private DevExpress.XtraEditors.GroupControl groupAutoJetChoose;
        private DevExpress.XtraEditors.GroupControl groupAutoJetActive;
        private DevExpress.XtraEditors.CheckEdit checkEditAutoJetEnable;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource driveControlBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDriveImage;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDriveLetter;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVolumeName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFilesystem;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalSize;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDefragSuggestImage;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsFavorite;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.LabelControl lblAutoJetExplanation;
        private DevExpress.XtraEditors.LabelControl lblAutoJetChooseIdleTime;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBoxAutoJetIdleTime;
        private DevExpress.XtraEditors.SimpleButton btnUpdateNow;
        private System.Windows.Forms.LinkLabel lblTranslate;
        private DevExpress.XtraEditors.SimpleButton btnUpgrade;
        private DevExpress.XtraEditors.SimpleButton btnUpgradeFromFree;
        private DevExpress.XtraEditors.GroupControl groupShowNewsbox;
        private DevExpress.XtraEditors.GroupControl groupMaximizedWindow;
        private DevExpress.XtraEditors.LabelControl lblMaximizeExplanation;
        private DevExpress.XtraEditors.CheckEdit checkEditMaximized;
        private DevExpress.XtraEditors.LabelControl lblMaximizedExplanation;
        private DevExpress.XtraEditors.CheckEdit checkEditMaximizedttt;
        private DevExpress.XtraEditors.LabelControl lblNewsboxExplanation;
        private DevExpress.XtraEditors.CheckEdit checkEditShowNewsbox;
        private DevExpress.XtraEditors.CheckEdit checkAnimateJetDog;
        private DevExpress.XtraEditors.CheckEdit checkShowJetDog;
        private System.Windows.Forms.PictureBox picBoxStatic;
        private DevExpress.XtraEditors.GroupControl groupChooseDefragTime;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxDefragTime;
        private DevExpress.XtraEditors.LabelControl lblChooseMaxDefragTime;
        private System.Windows.Forms.LinkLabel linkLabel1;
    }
}
