namespace JalneRia
{
	public partial class MainForm: DevExpress.XtraBars.Ribbon.RibbonForm
	{
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.ribbonControlUpdate = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.ribBtnDefragSuggested = new DevExpress.XtraBars.BarButtonItem();
            this.ribBtnDefragSystemDrive = new DevExpress.XtraBars.BarButtonItem();
            this.ribBtnDefragAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDefrag = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonWizard = new DevExpress.XtraBars.BarButtonItem();
            this.ribBtnExit = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.smallRibbonImages = new DevExpress.Utils.ImageCollection(this.components);
            this.ribBtnAnalyze = new DevExpress.XtraBars.BarButtonItem();
            this.ribBtnDefrag = new DevExpress.XtraBars.BarButtonItem();
            this.ribBtnStartCenter = new DevExpress.XtraBars.BarButtonItem();
            this.ribBtnReports = new DevExpress.XtraBars.BarButtonItem();
            this.ribBtnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.ribBtnGrpSkins = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.LargeRibbonImages = new DevExpress.Utils.ImageCollection(this.components);
            this.ribBtnShowLatestReport = new DevExpress.XtraBars.BarButtonItem();
            this.ribBtnOptions = new DevExpress.XtraBars.BarButtonItem();
            this.ribBtnUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.ribBtnViewWebsite = new DevExpress.XtraBars.BarButtonItem();
            this.ribBtnMainDefragment = new DevExpress.XtraBars.BarButtonItem();
            this.ribBtnDefragAllSmart = new DevExpress.XtraBars.BarButtonItem();
            this.ribBtnDefragSystemDriveSmart = new DevExpress.XtraBars.BarButtonItem();
            this.ribBtnDefragSuggestedSmart = new DevExpress.XtraBars.BarButtonItem();
            this.ribBtnPreciseDefrag = new DevExpress.XtraBars.BarButtonItem();
            this.ribBtnSystemFileDefrag = new DevExpress.XtraBars.BarButtonItem();
            this.ribBtnDefragRegistry = new DevExpress.XtraBars.BarButtonItem();
            this.ribBtnFolderVisualiser = new DevExpress.XtraBars.BarButtonItem();
            this.ribBtnTempCleaner = new DevExpress.XtraBars.BarButtonItem();
            this.ribBtnMailUs = new DevExpress.XtraBars.BarButtonItem();
            this.ribBtnNewsletter = new DevExpress.XtraBars.BarButtonItem();
            this.ribBtnUpgradeFromFull = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDriveStatus = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnScheduler = new DevExpress.XtraBars.BarButtonItem();
            this.btnConsole = new DevExpress.XtraBars.BarButtonItem();
            this.btnExcludeDrives = new DevExpress.XtraBars.BarButtonItem();
            this.ribPGStartCenter = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pgGrpJetUp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pgGrpOptimize = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupBuy = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageOptions = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupOptions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupSkins = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupBuy1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribPGHelp = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupUpdate = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pgGrpHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupBuy2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.autodefragPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.driveObjectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.timUpdateProgress = new System.Windows.Forms.Timer(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layCtrlDriver = new DevExpress.XtraLayout.LayoutControlGroup();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.defragStatusControl1 = new JalneRia.GUI.DefragStatusControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblLegendContiguos = new DevExpress.XtraEditors.LabelControl();
            this.lblLegendUnmovable = new DevExpress.XtraEditors.LabelControl();
            this.lblLegendFragmented = new DevExpress.XtraEditors.LabelControl();
            this.lblLegendUsed = new DevExpress.XtraEditors.LabelControl();
            this.lblLegendFree = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layCtrlLegend = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroupDrives = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ribBtnUpgradeFromLite = new DevExpress.XtraBars.BarButtonItem();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timerCheckForScheduleAbort = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smallRibbonImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeRibbonImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driveObjectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlLegend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupDrives)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControlUpdate
            // 
            this.ribbonControlUpdate.ApplicationButtonDropDownControl = this.applicationMenu1;
            resources.ApplyResources(this.ribbonControlUpdate, "ribbonControlUpdate");
            this.ribbonControlUpdate.ApplicationIcon = global::JalneRia.Properties.Resources.defragLogo;
            this.ribbonControlUpdate.Controller = this.barAndDockingController1;
            // 
            // 
            // 
            this.ribbonControlUpdate.ExpandCollapseItem.Id = 0;
            this.ribbonControlUpdate.ExpandCollapseItem.Name = "";
            this.ribbonControlUpdate.Images = this.smallRibbonImages;
            this.ribbonControlUpdate.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControlUpdate.ExpandCollapseItem,
            this.ribBtnAnalyze,
            this.ribBtnDefrag,
            this.ribBtnStartCenter,
            this.ribBtnReports,
            this.ribBtnHelp,
            this.ribBtnGrpSkins,
            this.ribBtnShowLatestReport,
            this.ribBtnOptions,
            this.ribBtnUpdate,
            this.ribBtnViewWebsite,
            this.ribBtnMainDefragment,
            this.ribBtnDefragSystemDrive,
            this.ribBtnDefragAllSmart,
            this.ribBtnDefragAll,
            this.ribBtnDefragSystemDriveSmart,
            this.ribBtnDefragSuggested,
            this.ribBtnDefragSuggestedSmart,
            this.ribBtnPreciseDefrag,
            this.ribBtnSystemFileDefrag,
            this.ribBtnDefragRegistry,
            this.ribBtnFolderVisualiser,
            this.ribBtnTempCleaner,
            this.ribBtnMailUs,
            this.ribBtnNewsletter,
            this.ribBtnExit,
            this.ribBtnUpgradeFromFull,
            this.barButtonItem1,
            this.barButtonDriveStatus,
            this.barButtonDefrag,
            this.barButtonItem2,
            this.barButtonWizard,
            this.btnScheduler,
            this.btnConsole,
            this.btnExcludeDrives});
            this.ribbonControlUpdate.LargeImages = this.LargeRibbonImages;
            this.ribbonControlUpdate.MaxItemId = 76;
            this.ribbonControlUpdate.Name = "ribbonControlUpdate";
            this.ribbonControlUpdate.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribPGStartCenter,
            this.ribbonPageOptions,
            this.ribPGHelp});
            this.ribbonControlUpdate.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.ribbonControlUpdate.SelectedPage = this.ribPGStartCenter;
            this.ribbonControlUpdate.StatusBar = this.ribbonStatusBar1;
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.ItemLinks.Add(this.ribBtnDefragSuggested);
            this.applicationMenu1.ItemLinks.Add(this.ribBtnDefragSystemDrive);
            this.applicationMenu1.ItemLinks.Add(this.ribBtnDefragAll);
            this.applicationMenu1.ItemLinks.Add(this.barButtonDefrag);
            this.applicationMenu1.ItemLinks.Add(this.barButtonWizard);
            this.applicationMenu1.ItemLinks.Add(this.ribBtnExit);
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbonControlUpdate;
            // 
            // ribBtnDefragSuggested
            // 
            resources.ApplyResources(this.ribBtnDefragSuggested, "ribBtnDefragSuggested");
            this.ribBtnDefragSuggested.Id = 49;
            this.ribBtnDefragSuggested.ImageIndex = 15;
            this.ribBtnDefragSuggested.LargeImageIndex = 15;
            this.ribBtnDefragSuggested.Name = "ribBtnDefragSuggested";
            this.ribBtnDefragSuggested.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.ribBtnDefragSuggested.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribBtnDefragSuggested_ItemClick);
            // 
            // ribBtnDefragSystemDrive
            // 
            resources.ApplyResources(this.ribBtnDefragSystemDrive, "ribBtnDefragSystemDrive");
            this.ribBtnDefragSystemDrive.Id = 45;
            this.ribBtnDefragSystemDrive.ImageIndex = 37;
            this.ribBtnDefragSystemDrive.LargeImageIndex = 37;
            this.ribBtnDefragSystemDrive.Name = "ribBtnDefragSystemDrive";
            this.ribBtnDefragSystemDrive.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // ribBtnDefragAll
            // 
            resources.ApplyResources(this.ribBtnDefragAll, "ribBtnDefragAll");
            this.ribBtnDefragAll.Id = 47;
            this.ribBtnDefragAll.ImageIndex = 15;
            this.ribBtnDefragAll.LargeImageIndex = 15;
            this.ribBtnDefragAll.Name = "ribBtnDefragAll";
            this.ribBtnDefragAll.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.ribBtnDefragAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribBtnDefragAll_ItemClick);
            // 
            // barButtonDefrag
            // 
            resources.ApplyResources(this.barButtonDefrag, "barButtonDefrag");
            this.barButtonDefrag.Id = 70;
            this.barButtonDefrag.ImageIndex = 13;
            this.barButtonDefrag.LargeImageIndex = 13;
            this.barButtonDefrag.Name = "barButtonDefrag";
            this.barButtonDefrag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDefrag_ItemClick);
            // 
            // barButtonWizard
            // 
            resources.ApplyResources(this.barButtonWizard, "barButtonWizard");
            this.barButtonWizard.Id = 72;
            this.barButtonWizard.ImageIndex = 85;
            this.barButtonWizard.LargeImageIndex = 85;
            this.barButtonWizard.Name = "barButtonWizard";
            this.barButtonWizard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonWizard_ItemClick);
            // 
            // ribBtnExit
            // 
            resources.ApplyResources(this.ribBtnExit, "ribBtnExit");
            this.ribBtnExit.Id = 59;
            this.ribBtnExit.ImageIndex = 41;
            this.ribBtnExit.LargeImageIndex = 41;
            this.ribBtnExit.Name = "ribBtnExit";
            this.ribBtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribBtnExit_ItemClick);
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // smallRibbonImages
            // 
            this.smallRibbonImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("smallRibbonImages.ImageStream")));
            // 
            // smallRibbonImages
            // 
            this.smallRibbonImages.Images.SetKeyName(88, "nodefraggreen.png");
            // 
            // ribBtnAnalyze
            // 
            resources.ApplyResources(this.ribBtnAnalyze, "ribBtnAnalyze");
            this.ribBtnAnalyze.Enabled = false;
            this.ribBtnAnalyze.Id = 2;
            this.ribBtnAnalyze.ImageIndex = 3;
            this.ribBtnAnalyze.LargeImageIndex = 3;
            this.ribBtnAnalyze.Name = "ribBtnAnalyze";
            this.ribBtnAnalyze.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.ribBtnAnalyze.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.analyzeRibBtn_ItemClick);
            // 
            // ribBtnDefrag
            // 
            resources.ApplyResources(this.ribBtnDefrag, "ribBtnDefrag");
            this.ribBtnDefrag.Enabled = false;
            this.ribBtnDefrag.Id = 3;
            this.ribBtnDefrag.ImageIndex = 13;
            this.ribBtnDefrag.LargeImageIndex = 13;
            this.ribBtnDefrag.Name = "ribBtnDefrag";
            this.ribBtnDefrag.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.ribBtnDefrag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.defragRibBtn_ItemClick);
            // 
            // ribBtnStartCenter
            // 
            resources.ApplyResources(this.ribBtnStartCenter, "ribBtnStartCenter");
            this.ribBtnStartCenter.Id = 4;
            this.ribBtnStartCenter.ImageIndex = 87;
            this.ribBtnStartCenter.LargeImageIndex = 87;
            this.ribBtnStartCenter.Name = "ribBtnStartCenter";
            this.ribBtnStartCenter.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.ribBtnStartCenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribBtnStartCenter_ItemClick);
            // 
            // ribBtnReports
            // 
            resources.ApplyResources(this.ribBtnReports, "ribBtnReports");
            this.ribBtnReports.Id = 6;
            this.ribBtnReports.ImageIndex = 5;
            this.ribBtnReports.LargeImageIndex = 65;
            this.ribBtnReports.Name = "ribBtnReports";
            this.ribBtnReports.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.ribBtnReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reportsRibBtn_ItemClick);
            // 
            // ribBtnHelp
            // 
            resources.ApplyResources(this.ribBtnHelp, "ribBtnHelp");
            this.ribBtnHelp.Id = 20;
            this.ribBtnHelp.ImageIndex = 3;
            this.ribBtnHelp.LargeImageIndex = 30;
            this.ribBtnHelp.Name = "ribBtnHelp";
            this.ribBtnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribBtnHelp_ItemClick);
            // 
            // ribBtnGrpSkins
            // 
            resources.ApplyResources(this.ribBtnGrpSkins, "ribBtnGrpSkins");
            // 
            // 
            // 
            this.ribBtnGrpSkins.Gallery.AllowHoverImages = true;
            this.ribBtnGrpSkins.Gallery.Appearance.ItemCaption.Options.UseFont = true;
            this.ribBtnGrpSkins.Gallery.Appearance.ItemCaption.Options.UseTextOptions = true;
            this.ribBtnGrpSkins.Gallery.Appearance.ItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ribBtnGrpSkins.Gallery.CheckDrawMode = DevExpress.XtraBars.Ribbon.Gallery.CheckDrawMode.ImageAndText;
            this.ribBtnGrpSkins.Gallery.ColumnCount = 4;
            this.ribBtnGrpSkins.Gallery.FixedHoverImageSize = false;
            resources.ApplyResources(galleryItemGroup1, "galleryItemGroup1");
            resources.ApplyResources(galleryItemGroup2, "galleryItemGroup2");
            this.ribBtnGrpSkins.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1,
            galleryItemGroup2});
            this.ribBtnGrpSkins.Gallery.HoverImageSize = new System.Drawing.Size(32, 17);
            this.ribBtnGrpSkins.Gallery.Images = this.LargeRibbonImages;
            this.ribBtnGrpSkins.Gallery.ImageSize = new System.Drawing.Size(32, 17);
            this.ribBtnGrpSkins.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Top;
            this.ribBtnGrpSkins.Gallery.RowCount = 4;
            this.ribBtnGrpSkins.Gallery.ShowItemText = true;
            this.ribBtnGrpSkins.Gallery.InitDropDownGallery += new DevExpress.XtraBars.Ribbon.InplaceGalleryEventHandler(this.rgbiSkins_Gallery_InitDropDownGallery);
            this.ribBtnGrpSkins.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.rgbiSkins_Gallery_ItemClick);
            this.ribBtnGrpSkins.Id = 13;
            this.ribBtnGrpSkins.Name = "ribBtnGrpSkins";
            this.ribBtnGrpSkins.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.rgbiSkins_Gallery_ItemClick);
            this.ribBtnGrpSkins.GalleryInitDropDownGallery += new DevExpress.XtraBars.Ribbon.InplaceGalleryEventHandler(this.rgbiSkins_Gallery_InitDropDownGallery);
            // 
            // LargeRibbonImages
            // 
            resources.ApplyResources(this.LargeRibbonImages, "LargeRibbonImages");
            this.LargeRibbonImages.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("LargeRibbonImages.ImageStream")));
            // 
            // LargeRibbonImages
            // 
            this.LargeRibbonImages.Images.SetKeyName(88, "nodefraggreen.png");
            // 
            // ribBtnShowLatestReport
            // 
            resources.ApplyResources(this.ribBtnShowLatestReport, "ribBtnShowLatestReport");
            this.ribBtnShowLatestReport.Id = 38;
            this.ribBtnShowLatestReport.ImageIndex = 5;
            this.ribBtnShowLatestReport.LargeImageIndex = 79;
            this.ribBtnShowLatestReport.Name = "ribBtnShowLatestReport";
            this.ribBtnShowLatestReport.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.ribBtnShowLatestReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribBtnShowLatestReport_ItemClick);
            // 
            // ribBtnOptions
            // 
            resources.ApplyResources(this.ribBtnOptions, "ribBtnOptions");
            this.ribBtnOptions.Id = 39;
            this.ribBtnOptions.ImageIndex = 62;
            this.ribBtnOptions.LargeImageIndex = 62;
            this.ribBtnOptions.Name = "ribBtnOptions";
            this.ribBtnOptions.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.ribBtnOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribBtnOptions_ItemClick);
            // 
            // ribBtnUpdate
            // 
            resources.ApplyResources(this.ribBtnUpdate, "ribBtnUpdate");
            this.ribBtnUpdate.Id = 41;
            this.ribBtnUpdate.ImageIndex = 15;
            this.ribBtnUpdate.LargeImageIndex = 34;
            this.ribBtnUpdate.Name = "ribBtnUpdate";
            this.ribBtnUpdate.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.ribBtnUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribBtnUpdate_ItemClick);
            // 
            // ribBtnViewWebsite
            // 
            resources.ApplyResources(this.ribBtnViewWebsite, "ribBtnViewWebsite");
            this.ribBtnViewWebsite.Id = 43;
            this.ribBtnViewWebsite.ImageIndex = 5;
            this.ribBtnViewWebsite.LargeImageIndex = 78;
            this.ribBtnViewWebsite.Name = "ribBtnViewWebsite";
            this.ribBtnViewWebsite.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            this.ribBtnViewWebsite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribBtnViewWebsite_ItemClick);
            // 
            // ribBtnMainDefragment
            // 
            resources.ApplyResources(this.ribBtnMainDefragment, "ribBtnMainDefragment");
            this.ribBtnMainDefragment.Id = 44;
            this.ribBtnMainDefragment.ImageIndex = 15;
            this.ribBtnMainDefragment.LargeImageIndex = 15;
            this.ribBtnMainDefragment.Name = "ribBtnMainDefragment";
            this.ribBtnMainDefragment.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.ribBtnMainDefragment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribBtnMainDefragment_ItemClick);
            // 
            // ribBtnDefragAllSmart
            // 
            resources.ApplyResources(this.ribBtnDefragAllSmart, "ribBtnDefragAllSmart");
            this.ribBtnDefragAllSmart.Enabled = false;
            this.ribBtnDefragAllSmart.Id = 46;
            this.ribBtnDefragAllSmart.ImageIndex = 63;
            this.ribBtnDefragAllSmart.LargeImageIndex = 63;
            this.ribBtnDefragAllSmart.Name = "ribBtnDefragAllSmart";
            this.ribBtnDefragAllSmart.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.ribBtnDefragAllSmart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribBtnDefragAllSmart_ItemClick);
            // 
            // ribBtnDefragSystemDriveSmart
            // 
            resources.ApplyResources(this.ribBtnDefragSystemDriveSmart, "ribBtnDefragSystemDriveSmart");
            this.ribBtnDefragSystemDriveSmart.Enabled = false;
            this.ribBtnDefragSystemDriveSmart.Id = 48;
            this.ribBtnDefragSystemDriveSmart.ImageIndex = 13;
            this.ribBtnDefragSystemDriveSmart.LargeImageIndex = 13;
            this.ribBtnDefragSystemDriveSmart.Name = "ribBtnDefragSystemDriveSmart";
            this.ribBtnDefragSystemDriveSmart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribBtnDefragSystemDriveSmart_ItemClick);
            // 
            // ribBtnDefragSuggestedSmart
            // 
            resources.ApplyResources(this.ribBtnDefragSuggestedSmart, "ribBtnDefragSuggestedSmart");
            this.ribBtnDefragSuggestedSmart.Enabled = false;
            this.ribBtnDefragSuggestedSmart.Id = 50;
            this.ribBtnDefragSuggestedSmart.ImageIndex = 13;
            this.ribBtnDefragSuggestedSmart.LargeImageIndex = 13;
            this.ribBtnDefragSuggestedSmart.Name = "ribBtnDefragSuggestedSmart";
            this.ribBtnDefragSuggestedSmart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribBtnDefragSuggestedSmart_ItemClick);
            // 
            // ribBtnPreciseDefrag
            // 
            resources.ApplyResources(this.ribBtnPreciseDefrag, "ribBtnPreciseDefrag");
            this.ribBtnPreciseDefrag.Id = 52;
            this.ribBtnPreciseDefrag.ImageIndex = 44;
            this.ribBtnPreciseDefrag.LargeImageIndex = 44;
            this.ribBtnPreciseDefrag.Name = "ribBtnPreciseDefrag";
            this.ribBtnPreciseDefrag.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.ribBtnPreciseDefrag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribBtnPreciseDefrag_ItemClick);
            // 
            // ribBtnSystemFileDefrag
            // 
            resources.ApplyResources(this.ribBtnSystemFileDefrag, "ribBtnSystemFileDefrag");
            this.ribBtnSystemFileDefrag.Id = 53;
            this.ribBtnSystemFileDefrag.ImageIndex = 49;
            this.ribBtnSystemFileDefrag.LargeImageIndex = 49;
            this.ribBtnSystemFileDefrag.Name = "ribBtnSystemFileDefrag";
            this.ribBtnSystemFileDefrag.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.ribBtnSystemFileDefrag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribBtnSystemFileDefrag_ItemClick);
            // 
            // ribBtnDefragRegistry
            // 
            resources.ApplyResources(this.ribBtnDefragRegistry, "ribBtnDefragRegistry");
            this.ribBtnDefragRegistry.Id = 54;
            this.ribBtnDefragRegistry.ImageIndex = 48;
            this.ribBtnDefragRegistry.LargeImageIndex = 48;
            this.ribBtnDefragRegistry.Name = "ribBtnDefragRegistry";
            this.ribBtnDefragRegistry.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.ribBtnDefragRegistry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribBtnDefragRegistry_ItemClick);
            // 
            // ribBtnFolderVisualiser
            // 
            resources.ApplyResources(this.ribBtnFolderVisualiser, "ribBtnFolderVisualiser");
            this.ribBtnFolderVisualiser.Id = 55;
            this.ribBtnFolderVisualiser.ImageIndex = 72;
            this.ribBtnFolderVisualiser.LargeImageIndex = 72;
            this.ribBtnFolderVisualiser.Name = "ribBtnFolderVisualiser";
            this.ribBtnFolderVisualiser.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.ribBtnFolderVisualiser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribBtnFolderVisualiser_ItemClick);
            // 
            // ribBtnTempCleaner
            // 
            resources.ApplyResources(this.ribBtnTempCleaner, "ribBtnTempCleaner");
            this.ribBtnTempCleaner.Id = 56;
            this.ribBtnTempCleaner.ImageIndex = 28;
            this.ribBtnTempCleaner.LargeImageIndex = 28;
            this.ribBtnTempCleaner.Name = "ribBtnTempCleaner";
            this.ribBtnTempCleaner.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.ribBtnTempCleaner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribBtnTempCleaner_ItemClick);
            // 
            // ribBtnMailUs
            // 
            resources.ApplyResources(this.ribBtnMailUs, "ribBtnMailUs");
            this.ribBtnMailUs.Id = 57;
            this.ribBtnMailUs.ImageIndex = 61;
            this.ribBtnMailUs.LargeImageIndex = 61;
            this.ribBtnMailUs.Name = "ribBtnMailUs";
            this.ribBtnMailUs.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            this.ribBtnMailUs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribBtnMail_ItemClick);
            // 
            // ribBtnNewsletter
            // 
            resources.ApplyResources(this.ribBtnNewsletter, "ribBtnNewsletter");
            this.ribBtnNewsletter.Id = 58;
            this.ribBtnNewsletter.ImageIndex = 82;
            this.ribBtnNewsletter.LargeImageIndex = 82;
            this.ribBtnNewsletter.Name = "ribBtnNewsletter";
            this.ribBtnNewsletter.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            this.ribBtnNewsletter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribBtnNewsletter_ItemClick);
            // 
            // ribBtnUpgradeFromFull
            // 
            resources.ApplyResources(this.ribBtnUpgradeFromFull, "ribBtnUpgradeFromFull");
            this.ribBtnUpgradeFromFull.Id = 62;
            this.ribBtnUpgradeFromFull.ImageIndex = 8;
            this.ribBtnUpgradeFromFull.LargeImageIndex = 8;
            this.ribBtnUpgradeFromFull.Name = "ribBtnUpgradeFromFull";
            this.ribBtnUpgradeFromFull.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.ribBtnUpgradeFromFull.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribBtnUpgradeFromFull_ItemClick);
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 64;
            this.barButtonItem1.ImageIndex = 14;
            this.barButtonItem1.LargeImageIndex = 14;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonDriveStatus
            // 
            resources.ApplyResources(this.barButtonDriveStatus, "barButtonDriveStatus");
            this.barButtonDriveStatus.Id = 65;
            this.barButtonDriveStatus.ImageIndex = 21;
            this.barButtonDriveStatus.LargeImageIndex = 21;
            this.barButtonDriveStatus.Name = "barButtonDriveStatus";
            this.barButtonDriveStatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDriveStatus_ItemClick);
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 71;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // btnScheduler
            // 
            resources.ApplyResources(this.btnScheduler, "btnScheduler");
            this.btnScheduler.Id = 73;
            this.btnScheduler.ImageIndex = 35;
            this.btnScheduler.LargeImageIndex = 35;
            this.btnScheduler.Name = "btnScheduler";
            this.btnScheduler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnScheduler_ItemClick);
            // 
            // btnConsole
            // 
            resources.ApplyResources(this.btnConsole, "btnConsole");
            this.btnConsole.Id = 74;
            this.btnConsole.ImageIndex = 81;
            this.btnConsole.ImageIndexDisabled = 81;
            this.btnConsole.Name = "btnConsole";
            this.btnConsole.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConsole_ItemClick);
            // 
            // btnExcludeDrives
            // 
            resources.ApplyResources(this.btnExcludeDrives, "btnExcludeDrives");
            this.btnExcludeDrives.Id = 75;
            this.btnExcludeDrives.ImageIndex = 88;
            this.btnExcludeDrives.ImageIndexDisabled = 88;
            this.btnExcludeDrives.LargeImageIndex = 88;
            this.btnExcludeDrives.Name = "btnExcludeDrives";
            this.btnExcludeDrives.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnExcludeDrivesItemClick);
            // 
            // ribPGStartCenter
            // 
            this.ribPGStartCenter.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.pgGrpJetUp,
            this.pgGrpOptimize,
            this.ribbonPageGroupBuy});
            this.ribPGStartCenter.Name = "ribPGStartCenter";
            resources.ApplyResources(this.ribPGStartCenter, "ribPGStartCenter");
            // 
            // pgGrpJetUp
            // 
            this.pgGrpJetUp.ItemLinks.Add(this.ribBtnStartCenter);
            this.pgGrpJetUp.ItemLinks.Add(this.barButtonDefrag);
            this.pgGrpJetUp.ItemLinks.Add(this.btnScheduler);
            this.pgGrpJetUp.ItemLinks.Add(this.barButtonDriveStatus);
            this.pgGrpJetUp.Name = "pgGrpJetUp";
            this.pgGrpJetUp.ShowCaptionButton = false;
            resources.ApplyResources(this.pgGrpJetUp, "pgGrpJetUp");
            // 
            // pgGrpOptimize
            // 
            this.pgGrpOptimize.ItemLinks.Add(this.ribBtnPreciseDefrag);
            this.pgGrpOptimize.ItemLinks.Add(this.ribBtnSystemFileDefrag);
            this.pgGrpOptimize.ItemLinks.Add(this.ribBtnFolderVisualiser);
            this.pgGrpOptimize.ItemLinks.Add(this.ribBtnTempCleaner);
            this.pgGrpOptimize.Name = "pgGrpOptimize";
            this.pgGrpOptimize.ShowCaptionButton = false;
            resources.ApplyResources(this.pgGrpOptimize, "pgGrpOptimize");
            // 
            // ribbonPageGroupBuy
            // 
            this.ribbonPageGroupBuy.ItemLinks.Add(this.ribBtnUpgradeFromFull);
            this.ribbonPageGroupBuy.Name = "ribbonPageGroupBuy";
            this.ribbonPageGroupBuy.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroupBuy, "ribbonPageGroupBuy");
            // 
            // ribbonPageOptions
            // 
            this.ribbonPageOptions.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupOptions,
            this.ribbonPageGroupSkins,
            this.ribbonPageGroupBuy1});
            this.ribbonPageOptions.Name = "ribbonPageOptions";
            resources.ApplyResources(this.ribbonPageOptions, "ribbonPageOptions");
            // 
            // ribbonPageGroupOptions
            // 
            this.ribbonPageGroupOptions.AllowMinimize = false;
            this.ribbonPageGroupOptions.ItemLinks.Add(this.ribBtnOptions);
            this.ribbonPageGroupOptions.ItemLinks.Add(this.btnExcludeDrives);
            this.ribbonPageGroupOptions.ItemLinks.Add(this.ribBtnReports);
            this.ribbonPageGroupOptions.Name = "ribbonPageGroupOptions";
            this.ribbonPageGroupOptions.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroupOptions, "ribbonPageGroupOptions");
            // 
            // ribbonPageGroupSkins
            // 
            this.ribbonPageGroupSkins.AllowMinimize = false;
            this.ribbonPageGroupSkins.ItemLinks.Add(this.ribBtnGrpSkins, true);
            this.ribbonPageGroupSkins.Name = "ribbonPageGroupSkins";
            this.ribbonPageGroupSkins.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroupSkins, "ribbonPageGroupSkins");
            // 
            // ribbonPageGroupBuy1
            // 
            this.ribbonPageGroupBuy1.AllowMinimize = false;
            this.ribbonPageGroupBuy1.ItemLinks.Add(this.ribBtnUpgradeFromFull);
            this.ribbonPageGroupBuy1.Name = "ribbonPageGroupBuy1";
            this.ribbonPageGroupBuy1.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroupBuy1, "ribbonPageGroupBuy1");
            // 
            // ribPGHelp
            // 
            this.ribPGHelp.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupUpdate,
            this.pgGrpHelp,
            this.ribbonPageGroupBuy2,
            this.ribbonPageGroup1});
            this.ribPGHelp.Name = "ribPGHelp";
            resources.ApplyResources(this.ribPGHelp, "ribPGHelp");
            // 
            // ribbonPageGroupUpdate
            // 
            this.ribbonPageGroupUpdate.ItemLinks.Add(this.ribBtnUpdate);
            this.ribbonPageGroupUpdate.Name = "ribbonPageGroupUpdate";
            this.ribbonPageGroupUpdate.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroupUpdate, "ribbonPageGroupUpdate");
            // 
            // pgGrpHelp
            // 
            this.pgGrpHelp.ItemLinks.Add(this.ribBtnHelp);
            this.pgGrpHelp.ItemLinks.Add(this.ribBtnMailUs);
            this.pgGrpHelp.ItemLinks.Add(this.ribBtnNewsletter);
            this.pgGrpHelp.ItemLinks.Add(this.ribBtnViewWebsite);
            this.pgGrpHelp.Name = "pgGrpHelp";
            this.pgGrpHelp.ShowCaptionButton = false;
            resources.ApplyResources(this.pgGrpHelp, "pgGrpHelp");
            // 
            // ribbonPageGroupBuy2
            // 
            this.ribbonPageGroupBuy2.ItemLinks.Add(this.ribBtnUpgradeFromFull);
            this.ribbonPageGroupBuy2.Name = "ribbonPageGroupBuy2";
            this.ribbonPageGroupBuy2.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroupBuy2, "ribbonPageGroupBuy2");
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnConsole);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            this.ribbonPageGroup1.Visible = false;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // ribbonStatusBar1
            // 
            resources.ApplyResources(this.ribbonStatusBar1, "ribbonStatusBar1");
            this.ribbonStatusBar1.MinimumSize = new System.Drawing.Size(0, 25);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControlUpdate;
            this.helpProvider.SetShowHelp(this.ribbonStatusBar1, ((bool)(resources.GetObject("ribbonStatusBar1.ShowHelp"))));
            this.ribbonStatusBar1.Tag = "";
            // 
            // autodefragPageGroup
            // 
            this.autodefragPageGroup.Name = "autodefragPageGroup";
            resources.ApplyResources(this.autodefragPageGroup, "autodefragPageGroup");
            // 
            // driveObjectBindingSource
            // 
            this.driveObjectBindingSource.DataSource = typeof(Defragmentation.Types.DriveObject);
            // 
            // timUpdateProgress
            // 
            this.timUpdateProgress.Interval = 500;
            this.timUpdateProgress.Tick += new System.EventHandler(this.timUpdateProgress_Tick);
            // 
            // layoutControlGroup2
            // 
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 160);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(892, 375);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 328);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(886, 23);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layCtrlDriver
            // 
            resources.ApplyResources(this.layCtrlDriver, "layCtrlDriver");
            this.layCtrlDriver.Location = new System.Drawing.Point(0, 0);
            this.layCtrlDriver.Name = "layCtrlDriver";
            this.layCtrlDriver.OptionsItemText.TextToControlDistance = 5;
            this.layCtrlDriver.Size = new System.Drawing.Size(879, 341);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panelControl3
            // 
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Controls.Add(this.layoutControl);
            this.panelControl3.Name = "panelControl3";
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.defragStatusControl1);
            this.layoutControl.Controls.Add(this.panelControl1);
            resources.ApplyResources(this.layoutControl, "layoutControl");
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroup1;
            this.helpProvider.SetShowHelp(this.layoutControl, ((bool)(resources.GetObject("layoutControl.ShowHelp"))));
            // 
            // defragStatusControl1
            // 
            resources.ApplyResources(this.defragStatusControl1, "defragStatusControl1");
            this.defragStatusControl1.MinimumSize = new System.Drawing.Size(201, 177);
            this.defragStatusControl1.Name = "defragStatusControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pictureBox5);
            this.panelControl1.Controls.Add(this.pictureBox4);
            this.panelControl1.Controls.Add(this.pictureBox3);
            this.panelControl1.Controls.Add(this.pictureBox2);
            this.panelControl1.Controls.Add(this.pictureBox1);
            this.panelControl1.Controls.Add(this.lblLegendContiguos);
            this.panelControl1.Controls.Add(this.lblLegendUnmovable);
            this.panelControl1.Controls.Add(this.lblLegendFragmented);
            this.panelControl1.Controls.Add(this.lblLegendUsed);
            this.panelControl1.Controls.Add(this.lblLegendFree);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::JalneRia.Properties.Resources.ClusterDarkGreen;
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::JalneRia.Properties.Resources.ClusterBlue;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::JalneRia.Properties.Resources.ClusterRed;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::JalneRia.Properties.Resources.ClusterGreen;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::JalneRia.Properties.Resources.ClusterYellow;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // lblLegendContiguos
            // 
            resources.ApplyResources(this.lblLegendContiguos, "lblLegendContiguos");
            this.lblLegendContiguos.Name = "lblLegendContiguos";
            // 
            // lblLegendUnmovable
            // 
            resources.ApplyResources(this.lblLegendUnmovable, "lblLegendUnmovable");
            this.lblLegendUnmovable.Name = "lblLegendUnmovable";
            // 
            // lblLegendFragmented
            // 
            resources.ApplyResources(this.lblLegendFragmented, "lblLegendFragmented");
            this.lblLegendFragmented.Name = "lblLegendFragmented";
            // 
            // lblLegendUsed
            // 
            resources.ApplyResources(this.lblLegendUsed, "lblLegendUsed");
            this.lblLegendUsed.Name = "lblLegendUsed";
            // 
            // lblLegendFree
            // 
            resources.ApplyResources(this.lblLegendFree, "lblLegendFree");
            this.lblLegendFree.Name = "lblLegendFree";
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layCtrlLegend,
            this.tabbedControlGroupDrives});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(953, 511);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layCtrlLegend
            // 
            this.layCtrlLegend.Control = this.panelControl1;
            resources.ApplyResources(this.layCtrlLegend, "layCtrlLegend");
            this.layCtrlLegend.Location = new System.Drawing.Point(0, 457);
            this.layCtrlLegend.MaxSize = new System.Drawing.Size(0, 34);
            this.layCtrlLegend.MinSize = new System.Drawing.Size(181, 34);
            this.layCtrlLegend.Name = "layCtrlLegend";
            this.layCtrlLegend.Size = new System.Drawing.Size(933, 34);
            this.layCtrlLegend.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layCtrlLegend.TextSize = new System.Drawing.Size(93, 13);
            // 
            // tabbedControlGroupDrives
            // 
            resources.ApplyResources(this.tabbedControlGroupDrives, "tabbedControlGroupDrives");
            this.tabbedControlGroupDrives.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroupDrives.Name = "tabbedControlGroupDrives";
            this.tabbedControlGroupDrives.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.tabbedControlGroupDrives.SelectedTabPage = this.layoutControlGroup3;
            this.tabbedControlGroupDrives.SelectedTabPageIndex = 0;
            this.tabbedControlGroupDrives.Size = new System.Drawing.Size(933, 457);
            this.tabbedControlGroupDrives.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            // 
            // layoutControlGroup3
            // 
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(925, 449);
            this.layoutControlGroup3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(103, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem2.Size = new System.Drawing.Size(681, 449);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.defragStatusControl1;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(681, 164);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(244, 285);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(681, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(244, 164);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbonControlUpdate;
            // 
            // ribBtnUpgradeFromLite
            // 
            resources.ApplyResources(this.ribBtnUpgradeFromLite, "ribBtnUpgradeFromLite");
            this.ribBtnUpgradeFromLite.Id = 60;
            this.ribBtnUpgradeFromLite.ImageIndex = 8;
            this.ribBtnUpgradeFromLite.LargeImageIndex = 8;
            this.ribBtnUpgradeFromLite.Name = "ribBtnUpgradeFromLite";
            this.ribBtnUpgradeFromLite.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.ribBtnUpgradeFromLite.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // notifyIcon1
            // 
            resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
            // 
            // timerCheckForScheduleAbort
            // 
            this.timerCheckForScheduleAbort.Tick += new System.EventHandler(this.timerCheckForScheduleAbort_Tick);
            // 
            // MainForm
            // 
            this.AllowFormGlass = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ribbonControlUpdate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Ribbon = this.ribbonControlUpdate;
            this.StatusBar = this.ribbonStatusBar1;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.ResizeBegin += new System.EventHandler(this.MainForm_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.MainForm_ResizeEnd);
            this.VisibleChanged += new System.EventHandler(this.MainForm_VisibleChanged);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.MainForm_Layout);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControlUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smallRibbonImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeRibbonImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driveObjectBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layCtrlLegend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupDrives)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
