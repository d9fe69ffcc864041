using JalneRia.GUI.Helper;

namespace JalneRia.GUI
{
	// required for winforms designer.
	partial class DriveControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.BindingSource driveChartObjectBindingSource;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.LabelControl lblDriveLetter;
		private System.Windows.Forms.Panel panel2;
		private DevExpress.XtraCharts.ChartControl driveChart;
		private DevExpress.XtraEditors.LabelControl lblFileSystem;
		private DevExpress.XtraEditors.LabelControl lblTotalSize;
		private DevExpress.XtraEditors.LabelControl lblAvailableSpace;
		private DevExpress.XtraEditors.LabelControl lblFree;
		private System.Windows.Forms.PictureBox suggestImage;
		private DevExpress.XtraEditors.LabelControl lblDriveStatus;
		public System.Windows.Forms.ImageList suggestImages;
		private TransPanel transPanel1;
		private TransPanel transPanel2;
		private DevExpress.Utils.ToolTipController suggestToolTipController;
		private System.Windows.Forms.PictureBox imgCheck;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraCharts.SimpleDiagram3D simpleDiagram3D2 = new DevExpress.XtraCharts.SimpleDiagram3D();
			DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView3 = new DevExpress.XtraCharts.Pie3DSeriesView();
			DevExpress.XtraCharts.Pie3DSeriesLabel pie3DSeriesLabel2 = new DevExpress.XtraCharts.Pie3DSeriesLabel();
			DevExpress.XtraCharts.PiePointOptions piePointOptions2 = new DevExpress.XtraCharts.PiePointOptions();
			DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView4 = new DevExpress.XtraCharts.Pie3DSeriesView();
			DevExpress.XtraCharts.Pie3DSeriesLabel pie3DSeriesLabel3 = new DevExpress.XtraCharts.Pie3DSeriesLabel();
			DevExpress.XtraCharts.PiePointOptions piePointOptions3 = new DevExpress.XtraCharts.PiePointOptions();
			DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView5 = new DevExpress.XtraCharts.Pie3DSeriesView();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DriveControl));
			this.driveChartObjectBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.transPanel1 = new JalneRia.GUI.Helper.TransPanel();
			this.lblDriveStatus = new DevExpress.XtraEditors.LabelControl();
			this.imgCheck = new System.Windows.Forms.PictureBox();
			this.suggestImage = new System.Windows.Forms.PictureBox();
			this.transPanel2 = new JalneRia.GUI.Helper.TransPanel();
			this.lblFileSystem = new DevExpress.XtraEditors.LabelControl();
			this.lblDriveLetter = new DevExpress.XtraEditors.LabelControl();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblFree = new DevExpress.XtraEditors.LabelControl();
			this.lblTotalSize = new DevExpress.XtraEditors.LabelControl();
			this.lblAvailableSpace = new DevExpress.XtraEditors.LabelControl();
			this.driveChart = new DevExpress.XtraCharts.ChartControl();
			this.panCtrlBackgroundLeft = new System.Windows.Forms.Panel();
			this.panCtrlBackgroundRight = new System.Windows.Forms.Panel();
			this.suggestImages = new System.Windows.Forms.ImageList(this.components);
			this.suggestToolTipController = new DevExpress.Utils.ToolTipController(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar3 = new DevExpress.XtraBars.Bar();
			this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.navBtnJetThis = new DevExpress.XtraBars.BarButtonItem();
			this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
			this.navBtnDefragment = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.navBtnCheck = new DevExpress.XtraBars.BarButtonItem();
			this.navBtnDefragmentSmart = new DevExpress.XtraBars.BarButtonItem();
			this.navBtnAnalyze = new DevExpress.XtraBars.BarButtonItem();
			this.barCheckItem3 = new DevExpress.XtraBars.BarCheckItem();
			this.navBtnInfo = new DevExpress.XtraBars.BarButtonItem();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.driveChartObjectBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgCheck)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.suggestImage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.driveChart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(simpleDiagram3D2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pie3DSeriesView3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pie3DSeriesView4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pie3DSeriesView5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			this.SuspendLayout();
			// 
			// driveChartObjectBindingSource
			// 
			this.driveChartObjectBindingSource.DataSource = typeof(JalneRia.GUI.DriveChartObject);
			// 
			// panelControl1
			// 
			this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.panelControl1.Appearance.Options.UseBackColor = true;
			this.panelControl1.Controls.Add(this.transPanel1);
			this.panelControl1.Controls.Add(this.lblDriveStatus);
			this.panelControl1.Controls.Add(this.imgCheck);
			this.panelControl1.Controls.Add(this.suggestImage);
			this.panelControl1.Controls.Add(this.transPanel2);
			this.panelControl1.Controls.Add(this.lblFileSystem);
			this.panelControl1.Controls.Add(this.lblDriveLetter);
			this.panelControl1.Controls.Add(this.panel2);
			this.panelControl1.Controls.Add(this.lblFree);
			this.panelControl1.Controls.Add(this.lblTotalSize);
			this.panelControl1.Controls.Add(this.lblAvailableSpace);
			this.panelControl1.Controls.Add(this.driveChart);
			this.panelControl1.Controls.Add(this.panCtrlBackgroundLeft);
			this.panelControl1.Controls.Add(this.panCtrlBackgroundRight);
			this.panelControl1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.LookAndFeel.SkinName = "Blue";
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(210, 90);
			this.suggestToolTipController.SetSuperTip(this.panelControl1, null);
			this.panelControl1.TabIndex = 1;
			// 
			// transPanel1
			// 
			this.transPanel1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.transPanel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.transPanel1.Location = new System.Drawing.Point(188, 2);
			this.transPanel1.Name = "transPanel1";
			this.transPanel1.Size = new System.Drawing.Size(20, 86);
			this.suggestToolTipController.SetSuperTip(this.transPanel1, null);
			this.transPanel1.TabIndex = 34;
			this.transPanel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.driveControl_MouseClick);
			// 
			// lblDriveStatus
			// 
			this.lblDriveStatus.Location = new System.Drawing.Point(129, 36);
			this.lblDriveStatus.Name = "lblDriveStatus";
			this.lblDriveStatus.Size = new System.Drawing.Size(0, 13);
			this.lblDriveStatus.TabIndex = 2;
			// 
			// imgCheck
			// 
			this.imgCheck.Image = ((System.Drawing.Image)(resources.GetObject("imgCheck.Image")));
			this.imgCheck.Location = new System.Drawing.Point(192, 45);
			this.imgCheck.Name = "imgCheck";
			this.imgCheck.Size = new System.Drawing.Size(16, 20);
			this.suggestToolTipController.SetSuperTip(this.imgCheck, null);
			this.imgCheck.TabIndex = 35;
			this.imgCheck.TabStop = false;
			this.imgCheck.Visible = false;
			// 
			// suggestImage
			// 
			this.suggestImage.BackColor = System.Drawing.Color.Transparent;
			this.suggestImage.InitialImage = null;
			this.suggestImage.Location = new System.Drawing.Point(127, 46);
			this.suggestImage.Name = "suggestImage";
			this.suggestImage.Size = new System.Drawing.Size(71, 41);
			this.suggestToolTipController.SetSuperTip(this.suggestImage, null);
			this.suggestImage.TabIndex = 33;
			this.suggestImage.TabStop = false;
			this.suggestImage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.driveControl_MouseClick);
			// 
			// transPanel2
			// 
			this.transPanel2.BackColor = System.Drawing.Color.Transparent;
			this.transPanel2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.transPanel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.transPanel2.Location = new System.Drawing.Point(2, 2);
			this.transPanel2.Name = "transPanel2";
			this.transPanel2.Size = new System.Drawing.Size(28, 86);
			this.suggestToolTipController.SetSuperTip(this.transPanel2, null);
			this.transPanel2.TabIndex = 5;
			this.transPanel2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.driveControl_MouseClick);
			// 
			// lblFileSystem
			// 
			this.lblFileSystem.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFileSystem.Appearance.Options.UseFont = true;
			this.lblFileSystem.Location = new System.Drawing.Point(3, 76);
			this.lblFileSystem.Name = "lblFileSystem";
			this.lblFileSystem.Size = new System.Drawing.Size(25, 11);
			this.lblFileSystem.TabIndex = 31;
			this.lblFileSystem.Text = "NTFS";
			// 
			// lblDriveLetter
			// 
			this.lblDriveLetter.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblDriveLetter.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDriveLetter.Appearance.Options.UseBackColor = true;
			this.lblDriveLetter.Appearance.Options.UseFont = true;
			this.lblDriveLetter.Location = new System.Drawing.Point(5, 5);
			this.lblDriveLetter.Name = "lblDriveLetter";
			this.lblDriveLetter.Size = new System.Drawing.Size(22, 19);
			this.lblDriveLetter.TabIndex = 24;
			this.lblDriveLetter.Text = "C: ";
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Location = new System.Drawing.Point(129, 31);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(81, 2);
			this.suggestToolTipController.SetSuperTip(this.panel2, null);
			this.panel2.TabIndex = 23;
			// 
			// lblFree
			// 
			this.lblFree.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFree.Appearance.Options.UseFont = true;
			this.lblFree.Location = new System.Drawing.Point(129, 18);
			this.lblFree.Name = "lblFree";
			this.lblFree.Size = new System.Drawing.Size(22, 11);
			this.lblFree.TabIndex = 32;
			this.lblFree.Text = "Free:";
			this.lblFree.MouseClick += new System.Windows.Forms.MouseEventHandler(this.driveControl_MouseClick);
			// 
			// lblTotalSize
			// 
			this.lblTotalSize.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTotalSize.Appearance.Options.UseFont = true;
			this.lblTotalSize.Location = new System.Drawing.Point(129, 5);
			this.lblTotalSize.Name = "lblTotalSize";
			this.lblTotalSize.Size = new System.Drawing.Size(41, 11);
			this.lblTotalSize.TabIndex = 29;
			this.lblTotalSize.Text = "64,6 GB";
			this.lblTotalSize.MouseClick += new System.Windows.Forms.MouseEventHandler(this.driveControl_MouseClick);
			// 
			// lblAvailableSpace
			// 
			this.lblAvailableSpace.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.lblAvailableSpace.Appearance.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAvailableSpace.Appearance.Options.UseBackColor = true;
			this.lblAvailableSpace.Appearance.Options.UseFont = true;
			this.lblAvailableSpace.Location = new System.Drawing.Point(157, 18);
			this.lblAvailableSpace.Name = "lblAvailableSpace";
			this.lblAvailableSpace.Size = new System.Drawing.Size(36, 11);
			this.lblAvailableSpace.TabIndex = 27;
			this.lblAvailableSpace.Text = "56,6%";
			this.lblAvailableSpace.MouseClick += new System.Windows.Forms.MouseEventHandler(this.driveControl_MouseClick);
			// 
			// driveChart
			// 
			this.driveChart.BackColor = System.Drawing.Color.Transparent;
			this.driveChart.BackImage.Stretch = true;
			this.driveChart.BorderOptions.Visible = false;
			this.driveChart.Cursor = System.Windows.Forms.Cursors.Hand;
			simpleDiagram3D2.ZoomPercent = 145;
			simpleDiagram3D2.HorizontalScrollPercent = -4.38242417252912;
			simpleDiagram3D2.VerticalScrollPercent = 2.21872977720257;
			simpleDiagram3D2.RuntimeRotation = true;
			simpleDiagram3D2.RotationMatrixSerializable = "0.874296903610229;-0.00894712470471859;0.485309779644012;0;0.403348594903946;0.5" +
				"69607496261597;-0.716141045093536;0;-0.270028591156006;0.821868419647217;0.50161" +
				"4928245544;0;0;0;0;1";
			this.driveChart.Diagram = simpleDiagram3D2;
			this.driveChart.Legend.Visible = false;
			this.driveChart.Legend.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.driveChart.Location = new System.Drawing.Point(5, 2);
			this.driveChart.Name = "driveChart";
			series1.Name = "FreeSpace";
			series1.DataSource = this.driveChartObjectBindingSource;
			pie3DSeriesView3.ExplodedDistancePercentage = 6D;
			series1.View = pie3DSeriesView3;
			series1.ArgumentDataMember = "DriveLetter";
			series1.ValueDataMembersSerializable = "Size_";
			pie3DSeriesLabel2.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.TwoColumns;
			pie3DSeriesLabel2.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			pie3DSeriesLabel2.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			pie3DSeriesLabel2.Border.Visible = false;
			pie3DSeriesLabel2.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Empty;
			pie3DSeriesLabel2.Antialiasing = true;
			pie3DSeriesLabel2.LineLength = 2;
			pie3DSeriesLabel2.LineVisible = false;
			series1.Label = pie3DSeriesLabel2;
			piePointOptions2.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
			piePointOptions2.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
			piePointOptions2.ValueNumericOptions.Precision = 0;
			series1.PointOptions = piePointOptions2;
			series2.Name = "FreeSpaceExplode";
			series2.DataSource = this.driveChartObjectBindingSource;
			pie3DSeriesView4.ExplodedDistancePercentage = 12D;
			pie3DSeriesView4.ExplodeMode = DevExpress.XtraCharts.PieExplodeMode.UseFilters;
			series2.View = pie3DSeriesView4;
			series2.ArgumentDataMember = "DriveLetter";
			series2.ValueDataMembersSerializable = "Size_";
			series2.Visible = false;
			pie3DSeriesLabel3.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.TwoColumns;
			pie3DSeriesLabel3.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			pie3DSeriesLabel3.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			pie3DSeriesLabel3.Border.Visible = false;
			pie3DSeriesLabel3.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Empty;
			pie3DSeriesLabel3.Antialiasing = true;
			pie3DSeriesLabel3.LineLength = 2;
			pie3DSeriesLabel3.LineVisible = false;
			series2.Label = pie3DSeriesLabel3;
			piePointOptions3.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
			piePointOptions3.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
			piePointOptions3.ValueNumericOptions.Precision = 0;
			series2.PointOptions = piePointOptions3;
			this.driveChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2};
			pie3DSeriesView5.ExplodeMode = DevExpress.XtraCharts.PieExplodeMode.All;
			this.driveChart.SeriesTemplate.View = pie3DSeriesView5;
			this.driveChart.Size = new System.Drawing.Size(151, 86);
			this.suggestToolTipController.SetSuperTip(this.driveChart, null);
			this.driveChart.TabIndex = 26;
			this.driveChart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.driveControl_MouseClick);
			// 
			// panCtrlBackgroundLeft
			// 
			this.panCtrlBackgroundLeft.BackColor = System.Drawing.Color.Transparent;
			this.panCtrlBackgroundLeft.Location = new System.Drawing.Point(2, 2);
			this.panCtrlBackgroundLeft.Name = "panCtrlBackgroundLeft";
			this.panCtrlBackgroundLeft.Size = new System.Drawing.Size(27, 86);
			this.suggestToolTipController.SetSuperTip(this.panCtrlBackgroundLeft, null);
			this.panCtrlBackgroundLeft.TabIndex = 37;
			// 
			// panCtrlBackgroundRight
			// 
			this.panCtrlBackgroundRight.Location = new System.Drawing.Point(127, 2);
			this.panCtrlBackgroundRight.Name = "panCtrlBackgroundRight";
			this.panCtrlBackgroundRight.Size = new System.Drawing.Size(84, 86);
			this.suggestToolTipController.SetSuperTip(this.panCtrlBackgroundRight, null);
			this.panCtrlBackgroundRight.TabIndex = 38;
			this.panCtrlBackgroundRight.MouseClick += new System.Windows.Forms.MouseEventHandler(this.driveControl_MouseClick);
			// 
			// suggestImages
			// 
			this.suggestImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("suggestImages.ImageStream")));
			this.suggestImages.TransparentColor = System.Drawing.Color.Transparent;
			this.suggestImages.Images.SetKeyName(0, "grün2.png");
			this.suggestImages.Images.SetKeyName(1, "gelb2.png");
			this.suggestImages.Images.SetKeyName(2, "rot2.png");
			// 
			// suggestToolTipController
			// 
			this.suggestToolTipController.IconSize = DevExpress.Utils.ToolTipIconSize.Large;
			this.suggestToolTipController.ImageList = this.suggestImages;
			this.suggestToolTipController.Rounded = true;
			this.suggestToolTipController.RoundRadius = 15;
			this.suggestToolTipController.ShowBeak = true;
			this.suggestToolTipController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
			// 
			// barDockControls
			// 
			this.suggestToolTipController.SetSuperTip(this.barDockControlTop, null);
			this.suggestToolTipController.SetSuperTip(this.barDockControlBottom, null);
			this.suggestToolTipController.SetSuperTip(this.barDockControlLeft, null);
			this.suggestToolTipController.SetSuperTip(this.barDockControlRight, null);
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
			this.barManager1.Controller = this.barAndDockingController1;
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Images = this.imageList1;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.navBtnJetThis,
            this.navBtnCheck,
            this.navBtnDefragmentSmart,
            this.navBtnAnalyze,
            this.barCheckItem3,
            this.navBtnInfo,
            this.navBtnDefragment,
            this.barButtonItem1});
			this.barManager1.MaxItemId = 13;
			this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
			this.barManager1.StatusBar = this.bar3;
			// 
			// bar3
			// 
			this.bar3.BarName = "Status bar";
			this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
			this.bar3.DockCol = 0;
			this.bar3.DockRow = 0;
			this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
			this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.navBtnJetThis),
            new DevExpress.XtraBars.LinkPersistInfo(this.navBtnDefragmentSmart),
            new DevExpress.XtraBars.LinkPersistInfo(this.navBtnAnalyze),
            new DevExpress.XtraBars.LinkPersistInfo(this.navBtnInfo)});
			this.bar3.OptionsBar.AllowQuickCustomization = false;
			this.bar3.OptionsBar.DrawDragBorder = false;
			this.bar3.OptionsBar.UseWholeRow = true;
			this.bar3.Text = "Status bar";
			// 
			// barAndDockingController1
			// 
			this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.Images.SetKeyName(0, "about.png");
			this.imageList1.Images.SetKeyName(1, "activate entry.png");
			this.imageList1.Images.SetKeyName(2, "add new entry.png");
			this.imageList1.Images.SetKeyName(3, "Analyze.png");
			this.imageList1.Images.SetKeyName(4, "Automatic Options.png");
			this.imageList1.Images.SetKeyName(5, "autostart entry.png");
			this.imageList1.Images.SetKeyName(6, "backup.png");
			this.imageList1.Images.SetKeyName(7, "build in windows tools.png");
			this.imageList1.Images.SetKeyName(8, "buy now.png");
			this.imageList1.Images.SetKeyName(9, "category.png");
			this.imageList1.Images.SetKeyName(10, "correct.png");
			this.imageList1.Images.SetKeyName(11, "decrypt.png");
			this.imageList1.Images.SetKeyName(12, "defective shortcuts.png");
			this.imageList1.Images.SetKeyName(13, "Defrag Drive.png");
			this.imageList1.Images.SetKeyName(14, "defragLogo.png");
			this.imageList1.Images.SetKeyName(15, "Defragmentation Application.png");
			this.imageList1.Images.SetKeyName(16, "Defragmentation Application-big.png");
			this.imageList1.Images.SetKeyName(17, "delete all entries.png");
			this.imageList1.Images.SetKeyName(18, "delete entry.png");
			this.imageList1.Images.SetKeyName(19, "delete file.png");
			this.imageList1.Images.SetKeyName(20, "delete file2.png");
			this.imageList1.Images.SetKeyName(21, "documentation.png");
			this.imageList1.Images.SetKeyName(22, "drive.png");
			this.imageList1.Images.SetKeyName(23, "encrypt.png");
			this.imageList1.Images.SetKeyName(24, "entries sort.png");
			this.imageList1.Images.SetKeyName(25, "error.png");
			this.imageList1.Images.SetKeyName(26, "file cleaning_category.png");
			this.imageList1.Images.SetKeyName(27, "filter.png");
			this.imageList1.Images.SetKeyName(28, "folder.png");
			this.imageList1.Images.SetKeyName(29, "garbage claner.png");
			this.imageList1.Images.SetKeyName(30, "generic software traces.png");
			this.imageList1.Images.SetKeyName(31, "help.png");
			this.imageList1.Images.SetKeyName(32, "icon manager.png");
			this.imageList1.Images.SetKeyName(33, "inactivate entry.png");
			this.imageList1.Images.SetKeyName(34, "info.png");
			this.imageList1.Images.SetKeyName(35, "internet optimization.png");
			this.imageList1.Images.SetKeyName(36, "internet traces.png");
			this.imageList1.Images.SetKeyName(37, "internet tweaks.png");
			this.imageList1.Images.SetKeyName(38, "memory defragmentation.png");
			this.imageList1.Images.SetKeyName(39, "memory optimization.png");
			this.imageList1.Images.SetKeyName(40, "modify entry.png");
			this.imageList1.Images.SetKeyName(41, "ms-office tweaks.png");
			this.imageList1.Images.SetKeyName(42, "next.png");
			this.imageList1.Images.SetKeyName(43, "no.png");
			this.imageList1.Images.SetKeyName(44, "office traces.png");
			this.imageList1.Images.SetKeyName(45, "password.png");
			this.imageList1.Images.SetKeyName(46, "printer.png");
			this.imageList1.Images.SetKeyName(47, "process manager.png");
			this.imageList1.Images.SetKeyName(48, "refresh.png");
			this.imageList1.Images.SetKeyName(49, "Registry App.png");
			this.imageList1.Images.SetKeyName(50, "registry cleaner.png");
			this.imageList1.Images.SetKeyName(51, "registry entry.png");
			this.imageList1.Images.SetKeyName(52, "registry optimization.png");
			this.imageList1.Images.SetKeyName(53, "rescue-options.png");
			this.imageList1.Images.SetKeyName(54, "restore.png");
			this.imageList1.Images.SetKeyName(55, "restore settings.png");
			this.imageList1.Images.SetKeyName(56, "restore_tweaker.png");
			this.imageList1.Images.SetKeyName(57, "rss.png");
			this.imageList1.Images.SetKeyName(58, "save settings.png");
			this.imageList1.Images.SetKeyName(59, "scheduling.png");
			this.imageList1.Images.SetKeyName(60, "security-seal.png");
			this.imageList1.Images.SetKeyName(61, "select all entries.png");
			this.imageList1.Images.SetKeyName(62, "send mail.png");
			this.imageList1.Images.SetKeyName(63, "settings.png");
			this.imageList1.Images.SetKeyName(64, "speed up drive.png");
			this.imageList1.Images.SetKeyName(65, "startupmanager.png");
			this.imageList1.Images.SetKeyName(66, "statistics.png");
			this.imageList1.Images.SetKeyName(67, "stop.png");
			this.imageList1.Images.SetKeyName(68, "system error correction category.png");
			this.imageList1.Images.SetKeyName(69, "system information.png");
			this.imageList1.Images.SetKeyName(70, "system monitor.png");
			this.imageList1.Images.SetKeyName(71, "system process information.png");
			this.imageList1.Images.SetKeyName(72, "system tweaks.png");
			this.imageList1.Images.SetKeyName(73, "temp cleaner.png");
			this.imageList1.Images.SetKeyName(74, "trace cleaner category.png");
			this.imageList1.Images.SetKeyName(75, "tweaking windows_category.png");
			this.imageList1.Images.SetKeyName(76, "undelete file.png");
			this.imageList1.Images.SetKeyName(77, "uninstall.png");
			this.imageList1.Images.SetKeyName(78, "unselect all entries.png");
			this.imageList1.Images.SetKeyName(79, "update.png");
			this.imageList1.Images.SetKeyName(80, "view protocol.png");
			this.imageList1.Images.SetKeyName(81, "visual tweaks.png");
			this.imageList1.Images.SetKeyName(82, "watcher.png");
			this.imageList1.Images.SetKeyName(83, "website.png");
			this.imageList1.Images.SetKeyName(84, "windows traces.png");
			this.imageList1.Images.SetKeyName(85, "yes.png");
			// 
			// navBtnJetThis
			// 
			this.navBtnJetThis.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
			this.navBtnJetThis.Caption = "Tasks";
			this.navBtnJetThis.DropDownControl = this.popupMenu1;
			this.navBtnJetThis.Id = 0;
			this.navBtnJetThis.ImageIndex = 15;
			this.navBtnJetThis.Name = "navBtnJetThis";
			this.navBtnJetThis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.navBtnJetThis_ItemClick);
			// 
			// popupMenu1
			// 
			this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.navBtnDefragment, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
			this.popupMenu1.Manager = this.barManager1;
			this.popupMenu1.Name = "popupMenu1";
			// 
			// navBtnDefragment
			// 
			this.navBtnDefragment.Caption = "Defragment";
			this.navBtnDefragment.Id = 11;
			this.navBtnDefragment.ImageIndex = 15;
			this.navBtnDefragment.Name = "navBtnDefragment";
			this.navBtnDefragment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.navBtnDefragment_ItemClick_1);
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "Check";
			this.barButtonItem1.Id = 12;
			this.barButtonItem1.ImageIndex = 85;
			this.barButtonItem1.Name = "barButtonItem1";
			this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
			// 
			// navBtnCheck
			// 
			this.navBtnCheck.Caption = "Check";
			this.navBtnCheck.Id = 1;
			this.navBtnCheck.ImageIndex = 85;
			this.navBtnCheck.Name = "navBtnCheck";
			this.navBtnCheck.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.navBtnCheck_ItemClick);
			// 
			// navBtnDefragmentSmart
			// 
			this.navBtnDefragmentSmart.Caption = "Defragment with JetSmart";
			this.navBtnDefragmentSmart.Id = 2;
			this.navBtnDefragmentSmart.ImageIndex = 64;
			this.navBtnDefragmentSmart.Name = "navBtnDefragmentSmart";
			this.navBtnDefragmentSmart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.navBtnDefragment_ItemClick);
			// 
			// navBtnAnalyze
			// 
			this.navBtnAnalyze.Caption = "Analyze";
			this.navBtnAnalyze.Id = 3;
			this.navBtnAnalyze.ImageIndex = 3;
			this.navBtnAnalyze.Name = "navBtnAnalyze";
			this.navBtnAnalyze.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.navBtnAnalyze_ItemClick);
			// 
			// barCheckItem3
			// 
			this.barCheckItem3.Caption = "JetSmart";
			this.barCheckItem3.Checked = true;
			this.barCheckItem3.Id = 7;
			this.barCheckItem3.Name = "barCheckItem3";
			// 
			// navBtnInfo
			// 
			this.navBtnInfo.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.navBtnInfo.Caption = "Info";
			this.navBtnInfo.Id = 10;
			this.navBtnInfo.ImageIndex = 66;
			this.navBtnInfo.Name = "navBtnInfo";
			this.navBtnInfo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.navBtnInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.navBtnInfo_ItemClick);
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// DriveControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "DriveControl";
			this.Size = new System.Drawing.Size(210, 116);
			this.suggestToolTipController.SetSuperTip(this, null);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.driveControl_MouseClick);
			((System.ComponentModel.ISupportInitialize)(this.driveChartObjectBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgCheck)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.suggestImage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(simpleDiagram3D2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(series1.View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(series2.View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.driveChart.SeriesTemplate.View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.driveChart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion


		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar3;
		private DevExpress.XtraBars.BarButtonItem navBtnJetThis;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private System.Windows.Forms.ImageList imageList1;
		private DevExpress.XtraBars.BarButtonItem navBtnCheck;
		private DevExpress.XtraBars.BarButtonItem navBtnDefragmentSmart;
		private DevExpress.XtraBars.BarButtonItem navBtnAnalyze;
		private DevExpress.XtraBars.PopupMenu popupMenu1;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraBars.BarCheckItem barCheckItem3;
		private System.Windows.Forms.Panel panCtrlBackgroundLeft;
		private System.Windows.Forms.Panel panCtrlBackgroundRight;
		private DevExpress.XtraBars.BarButtonItem navBtnInfo;
		private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
		private DevExpress.XtraBars.BarButtonItem navBtnDefragment;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
	}
}
