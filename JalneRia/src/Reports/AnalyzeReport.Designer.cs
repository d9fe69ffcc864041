namespace JalneRia.Reports
{
    partial class AnalyzeReport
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.SimpleDiagram3D simpleDiagram3D3 = new DevExpress.XtraCharts.SimpleDiagram3D();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView3 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.Pie3DSeriesLabel pie3DSeriesLabel2 = new DevExpress.XtraCharts.Pie3DSeriesLabel();
            DevExpress.XtraCharts.PiePointOptions piePointOptions2 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView4 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.Pie3DSeriesLabel pie3DSeriesLabel3 = new DevExpress.XtraCharts.Pie3DSeriesLabel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalyzeReport));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLblDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblVolumeName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblFilesystem = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblFilesystemVal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblVolumeNameVal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblSizeFreeVal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblSpaceUsedVal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblSizeTotalVal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblClusterTotalVal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblClusterFreeVal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblClusterUsedVal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblSizeTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLblTitleDriveInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblClusterUsed = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblClusterFree = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblClusterInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblClusterTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblSpaceUsed = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblSizeFree = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblDriveInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrChart1 = new DevExpress.XtraReports.UI.XRChart();
            this.driveChartObjectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLblCopyright = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driveChartObjectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblDate,
            this.xrLblVolumeName,
            this.xrLblFilesystem,
            this.xrLblFilesystemVal,
            this.xrLblVolumeNameVal,
            this.xrLblSizeFreeVal,
            this.xrLblSpaceUsedVal,
            this.xrLblSizeTotalVal,
            this.xrLblClusterTotalVal,
            this.xrLblClusterFreeVal,
            this.xrLblClusterUsedVal,
            this.xrLblSizeTotal,
            this.xrLine2,
            this.xrLblTitleDriveInfo,
            this.xrLblClusterUsed,
            this.xrLblClusterFree,
            this.xrLblClusterInfo,
            this.xrLblClusterTotal,
            this.xrLblSpaceUsed,
            this.xrLblSizeFree,
            this.xrLblDriveInfo,
            this.xrLine1,
            this.xrChart1});
            this.Detail.Height = 667;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblDate
            // 
            this.xrLblDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblDate.Location = new System.Drawing.Point(25, 400);
            this.xrLblDate.Name = "xrLblDate";
            this.xrLblDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblDate.Size = new System.Drawing.Size(300, 25);
            this.xrLblDate.Text = "xrLblDate";
            this.xrLblDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblVolumeName
            // 
            this.xrLblVolumeName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblVolumeName.Location = new System.Drawing.Point(50, 467);
            this.xrLblVolumeName.Name = "xrLblVolumeName";
            this.xrLblVolumeName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblVolumeName.Size = new System.Drawing.Size(125, 17);
            this.xrLblVolumeName.Text = "Laufwerksname";
            this.xrLblVolumeName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblFilesystem
            // 
            this.xrLblFilesystem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblFilesystem.Location = new System.Drawing.Point(50, 483);
            this.xrLblFilesystem.Name = "xrLblFilesystem";
            this.xrLblFilesystem.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblFilesystem.Size = new System.Drawing.Size(125, 17);
            this.xrLblFilesystem.Text = "Dateisystem";
            this.xrLblFilesystem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblFilesystemVal
            // 
            this.xrLblFilesystemVal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblFilesystemVal.Location = new System.Drawing.Point(192, 483);
            this.xrLblFilesystemVal.Name = "xrLblFilesystemVal";
            this.xrLblFilesystemVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblFilesystemVal.Size = new System.Drawing.Size(150, 17);
            this.xrLblFilesystemVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblVolumeNameVal
            // 
            this.xrLblVolumeNameVal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblVolumeNameVal.Location = new System.Drawing.Point(192, 467);
            this.xrLblVolumeNameVal.Name = "xrLblVolumeNameVal";
            this.xrLblVolumeNameVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblVolumeNameVal.Size = new System.Drawing.Size(150, 17);
            this.xrLblVolumeNameVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblSizeFreeVal
            // 
            this.xrLblSizeFreeVal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblSizeFreeVal.Location = new System.Drawing.Point(192, 500);
            this.xrLblSizeFreeVal.Name = "xrLblSizeFreeVal";
            this.xrLblSizeFreeVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSizeFreeVal.Size = new System.Drawing.Size(150, 17);
            this.xrLblSizeFreeVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblSpaceUsedVal
            // 
            this.xrLblSpaceUsedVal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblSpaceUsedVal.Location = new System.Drawing.Point(192, 517);
            this.xrLblSpaceUsedVal.Name = "xrLblSpaceUsedVal";
            this.xrLblSpaceUsedVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSpaceUsedVal.Size = new System.Drawing.Size(150, 17);
            this.xrLblSpaceUsedVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblSizeTotalVal
            // 
            this.xrLblSizeTotalVal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblSizeTotalVal.Location = new System.Drawing.Point(192, 533);
            this.xrLblSizeTotalVal.Name = "xrLblSizeTotalVal";
            this.xrLblSizeTotalVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSizeTotalVal.Size = new System.Drawing.Size(150, 17);
            this.xrLblSizeTotalVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblClusterTotalVal
            // 
            this.xrLblClusterTotalVal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblClusterTotalVal.Location = new System.Drawing.Point(542, 467);
            this.xrLblClusterTotalVal.Name = "xrLblClusterTotalVal";
            this.xrLblClusterTotalVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblClusterTotalVal.Size = new System.Drawing.Size(92, 17);
            this.xrLblClusterTotalVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblClusterFreeVal
            // 
            this.xrLblClusterFreeVal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblClusterFreeVal.Location = new System.Drawing.Point(542, 483);
            this.xrLblClusterFreeVal.Name = "xrLblClusterFreeVal";
            this.xrLblClusterFreeVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblClusterFreeVal.Size = new System.Drawing.Size(92, 16);
            this.xrLblClusterFreeVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblClusterUsedVal
            // 
            this.xrLblClusterUsedVal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblClusterUsedVal.Location = new System.Drawing.Point(542, 500);
            this.xrLblClusterUsedVal.Name = "xrLblClusterUsedVal";
            this.xrLblClusterUsedVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblClusterUsedVal.Size = new System.Drawing.Size(92, 17);
            this.xrLblClusterUsedVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblSizeTotal
            // 
            this.xrLblSizeTotal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblSizeTotal.Location = new System.Drawing.Point(50, 533);
            this.xrLblSizeTotal.Name = "xrLblSizeTotal";
            this.xrLblSizeTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSizeTotal.Size = new System.Drawing.Size(125, 17);
            this.xrLblSizeTotal.Text = "Laufwerksgröße";
            this.xrLblSizeTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine2
            // 
            this.xrLine2.Location = new System.Drawing.Point(8, 25);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine2.Size = new System.Drawing.Size(642, 25);
            // 
            // xrLblTitleDriveInfo
            // 
            this.xrLblTitleDriveInfo.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblTitleDriveInfo.Location = new System.Drawing.Point(17, 58);
            this.xrLblTitleDriveInfo.Name = "xrLblTitleDriveInfo";
            this.xrLblTitleDriveInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblTitleDriveInfo.Size = new System.Drawing.Size(250, 25);
            this.xrLblTitleDriveInfo.Text = "Laufwerksinformationen";
            this.xrLblTitleDriveInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblClusterUsed
            // 
            this.xrLblClusterUsed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblClusterUsed.Location = new System.Drawing.Point(383, 500);
            this.xrLblClusterUsed.Name = "xrLblClusterUsed";
            this.xrLblClusterUsed.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblClusterUsed.Size = new System.Drawing.Size(125, 17);
            this.xrLblClusterUsed.Text = "Cluster belegt";
            this.xrLblClusterUsed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblClusterFree
            // 
            this.xrLblClusterFree.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblClusterFree.Location = new System.Drawing.Point(383, 483);
            this.xrLblClusterFree.Name = "xrLblClusterFree";
            this.xrLblClusterFree.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblClusterFree.Size = new System.Drawing.Size(125, 16);
            this.xrLblClusterFree.Text = "Cluster frei";
            this.xrLblClusterFree.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblClusterInfo
            // 
            this.xrLblClusterInfo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblClusterInfo.Location = new System.Drawing.Point(367, 450);
            this.xrLblClusterInfo.Name = "xrLblClusterInfo";
            this.xrLblClusterInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblClusterInfo.Size = new System.Drawing.Size(191, 17);
            this.xrLblClusterInfo.Text = "Cluster Informationen";
            this.xrLblClusterInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblClusterTotal
            // 
            this.xrLblClusterTotal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblClusterTotal.Location = new System.Drawing.Point(383, 467);
            this.xrLblClusterTotal.Name = "xrLblClusterTotal";
            this.xrLblClusterTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblClusterTotal.Size = new System.Drawing.Size(125, 17);
            this.xrLblClusterTotal.Text = "Cluster gesamt";
            this.xrLblClusterTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblSpaceUsed
            // 
            this.xrLblSpaceUsed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblSpaceUsed.Location = new System.Drawing.Point(50, 517);
            this.xrLblSpaceUsed.Name = "xrLblSpaceUsed";
            this.xrLblSpaceUsed.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSpaceUsed.Size = new System.Drawing.Size(125, 17);
            this.xrLblSpaceUsed.Text = "belegter Speicher";
            this.xrLblSpaceUsed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblSizeFree
            // 
            this.xrLblSizeFree.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblSizeFree.Location = new System.Drawing.Point(50, 500);
            this.xrLblSizeFree.Name = "xrLblSizeFree";
            this.xrLblSizeFree.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSizeFree.Size = new System.Drawing.Size(125, 17);
            this.xrLblSizeFree.Text = "Freier Speicher";
            this.xrLblSizeFree.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblDriveInfo
            // 
            this.xrLblDriveInfo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblDriveInfo.Location = new System.Drawing.Point(33, 450);
            this.xrLblDriveInfo.Name = "xrLblDriveInfo";
            this.xrLblDriveInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblDriveInfo.Size = new System.Drawing.Size(191, 17);
            this.xrLblDriveInfo.Text = "Laufwerksinformationen";
            this.xrLblDriveInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.Location = new System.Drawing.Point(8, 608);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine1.Size = new System.Drawing.Size(642, 25);
            // 
            // xrChart1
            // 
            this.xrChart1.BackColor = System.Drawing.Color.AliceBlue;
            this.xrChart1.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrChart1.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrChart1.DataSource = this.driveChartObjectBindingSource;
            simpleDiagram3D3.HorizontalScrollPercent = -0.515230950013588D;
            simpleDiagram3D3.RotationMatrixSerializable = "-0.840391218662262;-0.381674975156784;0.384803771972656;0;0.529380738735199;-0.4258" +
    "09651613235;0.733790934085846;0;-0.116217575967312;0.820376396179199;0.559896051" +
    "883698;0;0;0;0;1";
            simpleDiagram3D3.RuntimeScrolling = true;
            simpleDiagram3D3.VerticalScrollPercent = -15.9814619745342D;
            this.xrChart1.Diagram = simpleDiagram3D3;
            this.xrChart1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.xrChart1.Location = new System.Drawing.Point(8, 117);
            this.xrChart1.Name = "xrChart1";
            series3.Name = "Series 1";
            series3.View = pie3DSeriesView3;
            series3.ArgumentDataMember = "DriveLetter";
            pie3DSeriesLabel2.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.TwoColumns;
            pie3DSeriesLabel2.LineLength = 0;
            pie3DSeriesLabel2.LineVisible = true;
            series3.Label = pie3DSeriesLabel2;
            series3.ValueDataMembersSerializable = "Size_";
            piePointOptions2.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions2.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            piePointOptions2.ValueNumericOptions.Precision = 0;
            series3.PointOptions = piePointOptions2;
            this.xrChart1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series3};
            this.xrChart1.SeriesTemplate.View = pie3DSeriesView4;
            pie3DSeriesLabel3.LineVisible = true;
            this.xrChart1.SeriesTemplate.Label = pie3DSeriesLabel3;
            this.xrChart1.Size = new System.Drawing.Size(625, 267);
            this.xrChart1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // driveChartObjectBindingSource
            // 
            this.driveChartObjectBindingSource.DataSource = typeof(JalneRia.GUI.DriveChartObject);
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox1,
            this.xrLblTitle});
            this.PageHeader.Height = 84;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox1.Image")));
            this.xrPictureBox1.Location = new System.Drawing.Point(475, 8);
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrPictureBox1.Size = new System.Drawing.Size(167, 67);
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
            // 
            // xrLblTitle
            // 
            this.xrLblTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblTitle.Location = new System.Drawing.Point(17, 8);
            this.xrLblTitle.Name = "xrLblTitle";
            this.xrLblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblTitle.Size = new System.Drawing.Size(450, 42);
            this.xrLblTitle.StylePriority.UseFont = false;
            this.xrLblTitle.Text = "JalneRia Analyse Report C:";
            this.xrLblTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblCopyright});
            this.PageFooter.Height = 42;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblCopyright
            // 
            this.xrLblCopyright.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblCopyright.Location = new System.Drawing.Point(483, 8);
            this.xrLblCopyright.Name = "xrLblCopyright";
            this.xrLblCopyright.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblCopyright.Size = new System.Drawing.Size(167, 25);
            this.xrLblCopyright.Text = "Obrotia JalneRia";
            this.xrLblCopyright.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // AnalyzeReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter});
            this.Version = "8.2";
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driveChartObjectBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLblTitle;
        private DevExpress.XtraReports.UI.XRChart xrChart1;
        private DevExpress.XtraReports.UI.XRLabel xrLblSizeFree;
        private DevExpress.XtraReports.UI.XRLabel xrLblDriveInfo;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLblClusterTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLblSpaceUsed;
        private DevExpress.XtraReports.UI.XRLabel xrLblClusterInfo;
        private DevExpress.XtraReports.UI.XRLabel xrLblClusterUsed;
        private DevExpress.XtraReports.UI.XRLabel xrLblClusterFree;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLblTitleDriveInfo;
        private DevExpress.XtraReports.UI.XRLabel xrLblSizeTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLblCopyright;
        private DevExpress.XtraReports.UI.XRLabel xrLblClusterUsedVal;
        private DevExpress.XtraReports.UI.XRLabel xrLblSizeFreeVal;
        private DevExpress.XtraReports.UI.XRLabel xrLblSpaceUsedVal;
        private DevExpress.XtraReports.UI.XRLabel xrLblSizeTotalVal;
        private DevExpress.XtraReports.UI.XRLabel xrLblClusterTotalVal;
        private DevExpress.XtraReports.UI.XRLabel xrLblClusterFreeVal;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLblVolumeName;
        private DevExpress.XtraReports.UI.XRLabel xrLblFilesystem;
        private DevExpress.XtraReports.UI.XRLabel xrLblFilesystemVal;
        private DevExpress.XtraReports.UI.XRLabel xrLblVolumeNameVal;
        private System.Windows.Forms.BindingSource driveChartObjectBindingSource;
        private DevExpress.XtraReports.UI.XRLabel xrLblDate;
    }
}
