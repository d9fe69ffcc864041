/*
 * Shows one drive's details: a used-versus-free pie chart, labels for file system, sizes and
 * cluster counts, and a defragmentation suggestion with an icon. The drive constructor gets one
 * ReportInfo from the drive and uses it for both the labels and the chart data. It then picks the
 * chart view from the settings and sets the suggestion. The call order matters:
 * InitializeComponent creates the labels, updateLanguage fills in their captions, and
 * setLabelValues appends to one of those captions. The localized text and the settings come from
 * the shared MainForm.Instance.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using AbSettingsKeeper;
using AbFlexTrans;
using JalneRia.Options;
using JalneRia.Helper;
using JalneRia.Commons;
using JalneRia.Reports;
using JalneRia.Defragmentation.Types;
using JalneRia.Defragmentation;

namespace JalneRia.GUI.DriveInfo
{
    public class DriveInfoDetailControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// This stays null when the parameterless constructor is used; UpdateDefragSuggestions
        /// dereferences it, so only the drive constructor calls that method.
        /// </summary>
        private DriveObject driveObject;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lblClusterUsedVal;
        private DevExpress.XtraEditors.LabelControl lblClusterFreeVal;
        private DevExpress.XtraEditors.LabelControl lblClusterTotalVal;
        private DevExpress.XtraEditors.LabelControl lblTotalSizeVal;
        private DevExpress.XtraEditors.LabelControl lblUsedSpaceVal;
        private DevExpress.XtraEditors.LabelControl lblFreeSpaceVal;
        private DevExpress.XtraEditors.LabelControl lblFilesystemVal;
        private DevExpress.XtraEditors.LabelControl lblClusterUsed;
        private DevExpress.XtraEditors.LabelControl lblClusterFree;
        private DevExpress.XtraEditors.LabelControl lblClusterTotal;
        private DevExpress.XtraEditors.LabelControl lblClusterInfo;
        private System.Windows.Forms.BindingSource driveChartObjectBindingSource;
        private DevExpress.XtraCharts.ChartControl driveChart;
        private DevExpress.XtraEditors.LabelControl lblTotalSize;
        private DevExpress.XtraEditors.LabelControl lblUsedSpace;
        private DevExpress.XtraEditors.LabelControl lblFreeSpace;
        private DevExpress.XtraEditors.LabelControl lblFilesystem;
        private DevExpress.XtraEditors.LabelControl lblVolumeName;
        private DevExpress.XtraEditors.LabelControl lblDriveInfo;
        private System.Windows.Forms.PictureBox suggestImage;
        private DevExpress.XtraEditors.LabelControl labelDefragSuggestTitle;
        private DevExpress.XtraEditors.LabelControl labelDefragSuggest;

        /// <summary>
        /// Sets only the localized captions. The value labels keep their designer placeholder texts
        /// and the chart gets no data points.
        /// </summary>
        public DriveInfoDetailControl()
        {
            InitializeComponent();
            updateLanguage(MainForm.Instance.language);
        }
        public DriveInfoDetailControl(DriveObject drive)
        {
            this.driveObject = drive;

            InitializeComponent();
            updateLanguage(MainForm.Instance.language);
            // A single GetDiskInfo result feeds both the labels and the chart, so the text and the
            // pie come from the same ReportInfo.
            ReportInfo ri = drive.GetDiskInfo();
            setLabelValues(ri);

            SettingsKeeper settings = MainForm.Instance.SettingsKeeper;
            LanguageInfo lang = MainForm.Instance.language;
            List<DriveChartObject> driveList = new List<DriveChartObject>();
            // Pie slices are proportional to these two values: for example, 30 GB used and 70 GB
            // free draws slices of 30% and 70% of the circle.
            driveList.Add(new DriveChartObject(lang.GetEntry(JetVersion.ProgramName + ".Report.Used"), ri.spaceUsed));
            driveList.Add(new DriveChartObject(lang.GetEntry(JetVersion.ProgramName + ".Report.Free"), ri.spaceFree));
            // The binding source is the chart's DataSource, so assigning this list is what gives
            // the designer-built series its points.
            this.driveChartObjectBindingSource.DataSource = driveList;

            SettingEntry view = settings.GetEntry(JetVersion.ProgramName + ".View");
            // The designer starts the series as Pie3D, so a view is always set here. Only an entry
            // equal to view3D keeps 3D; a missing entry or any other value gives a flat Pie.
            if (view != null && view.Value == OptionTypes.view2D)
            {
                ((DevExpress.XtraCharts.Series)(this.driveChart.Series[0])).ChangeView(DevExpress.XtraCharts.ViewType.Pie);
            }
            else if (view != null && view.Value == OptionTypes.view3D)
            {
                ((DevExpress.XtraCharts.Series)(this.driveChart.Series[0])).ChangeView(DevExpress.XtraCharts.ViewType.Pie3D);
            }
            else
            {
                ((DevExpress.XtraCharts.Series)(this.driveChart.Series[0])).ChangeView(DevExpress.XtraCharts.ViewType.Pie);
            }
            // Must run after driveObject is assigned, because the suggestion is read from it.
            UpdateDefragSuggestions();
        }

        /// <summary>
        /// Replaces the designer placeholder captions with text looked up under the program-name
        /// prefix. It has to run before setLabelValues, which appends to lblDriveInfo's caption.
        /// </summary>
        private void updateLanguage(AbFlexTrans.LanguageInfo language)
        {
            lblDriveInfo.Text = language.GetEntry(JetVersion.ProgramName + ".Report.DriveInformation");
            lblFilesystem.Text = language.GetEntry(JetVersion.ProgramName + ".Report.Filesystem");
            lblFreeSpace.Text = language.GetEntry(JetVersion.ProgramName + ".Report.freeSpace");
            lblUsedSpace.Text = language.GetEntry(JetVersion.ProgramName + ".Report.usedSpace");
            lblTotalSize.Text = language.GetEntry(JetVersion.ProgramName + ".Report.DriveSize");
            lblClusterInfo.Text = language.GetEntry(JetVersion.ProgramName + ".Report.ClusterInfo");
            lblClusterTotal.Text = language.GetEntry(JetVersion.ProgramName + ".Report.ClusterTotal");
            lblClusterFree.Text = language.GetEntry(JetVersion.ProgramName + ".Report.ClusterFree");
            lblClusterUsed.Text = language.GetEntry(JetVersion.ProgramName + ".Report.ClusterUsed");
            labelDefragSuggestTitle.Text = language.GetEntry(JetVersion.ProgramName + ".Suggestions.Defrag.Title");
        }

        private void setLabelValues(ReportInfo reportInfo)
        {
            // This appends rather than assigns, so calling setLabelValues a second time would add
            // the drive letter twice.
            lblDriveInfo.Text = lblDriveInfo.Text + " " + reportInfo.DriveLetter;
            // The custom format "0,0" groups thousands with the current culture's separator and
            // shows at least two digits: 1234567 gives "1,234,567" under en-US, 5 gives "05", and
            // 0 gives "00".
            lblClusterFreeVal.Text = String.Format("{0:0,0}", reportInfo.clusterFree);
            lblClusterTotalVal.Text = String.Format("{0:0,0}",reportInfo.clusterTotal);
            lblClusterUsedVal.Text = String.Format("{0:0,0}",reportInfo.clusterUsed);
            lblFilesystemVal.Text = reportInfo.FileSystem;
            // Byte amounts are turned into text by StringHelper, unlike the cluster counts, which
            // are formatted as plain grouped numbers.
            lblFreeSpaceVal.Text = StringHelper.GetSizeAsString(reportInfo.spaceFree);
            lblTotalSizeVal.Text = StringHelper.GetSizeAsString(reportInfo.spaceTotal);
            lblUsedSpaceVal.Text = StringHelper.GetSizeAsString(reportInfo.spaceUsed);
            lblVolumeName.Text = reportInfo.VolumeName;
        }

        /// <summary>
        /// Maps the drive's suggestion to a localized text and an image index in
        /// DriveControl.suggestImages. noNeedForDefrag and driveNotDefragmentable share image 0.
        /// Any value not listed leaves the designer text and no image.
        /// </summary>
        private void UpdateDefragSuggestions()
        {
            AbFlexTrans.LanguageInfo lang = MainForm.Instance.language;
            switch (this.driveObject.DefragSuggest)
            {
                case DefragSuggestOpts.noNeedForDefrag:
                    this.labelDefragSuggest.Text = lang.GetEntry(JetVersion.ProgramName + ".Suggestions.Defrag.NotNeeded");
                    this.suggestImage.Image = this.driveObject.DriveControl.suggestImages.Images[0];
                    break;
                case DefragSuggestOpts.defragRecommended:
                    this.labelDefragSuggest.Text = lang.GetEntry(JetVersion.ProgramName + ".Suggestions.Defrag.Recommended");
                    this.suggestImage.Image = this.driveObject.DriveControl.suggestImages.Images[1];
                    break;
                case DefragSuggestOpts.defragHighlyRecommended:
                    this.labelDefragSuggest.Text = lang.GetEntry(JetVersion.ProgramName + ".Suggestions.Defrag.StronglyRecommended");
                    this.suggestImage.Image = this.driveObject.DriveControl.suggestImages.Images[2];
                    break;
                case DefragSuggestOpts.driveNotDefragmentable:
                    this.labelDefragSuggest.Text = lang.GetEntry(JetVersion.ProgramName + ".Suggestions.Defrag.NotDefragmentable");
                    this.suggestImage.Image = this.driveObject.DriveControl.suggestImages.Images[0];
                    break;
            }
        }

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is true, the managed components are released; this includes the
            // binding source, which was created inside the components container.
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // The base class still has to run for both values of disposing to release the control
            // itself.
            base.Dispose( disposing );
        }

        #region Vom Komponenten-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.SimpleDiagram3D simpleDiagram3D1 = new DevExpress.XtraCharts.SimpleDiagram3D();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView1 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.Pie3DSeriesLabel pie3DSeriesLabel1 = new DevExpress.XtraCharts.Pie3DSeriesLabel();
            DevExpress.XtraCharts.PiePointOptions piePointOptions1 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView2 = new DevExpress.XtraCharts.Pie3DSeriesView();
            this.lblClusterUsedVal = new DevExpress.XtraEditors.LabelControl();
            this.lblClusterFreeVal = new DevExpress.XtraEditors.LabelControl();
            this.lblClusterTotalVal = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalSizeVal = new DevExpress.XtraEditors.LabelControl();
            this.lblUsedSpaceVal = new DevExpress.XtraEditors.LabelControl();
            this.lblFreeSpaceVal = new DevExpress.XtraEditors.LabelControl();
            this.lblFilesystemVal = new DevExpress.XtraEditors.LabelControl();
            this.lblClusterUsed = new DevExpress.XtraEditors.LabelControl();
            this.lblClusterFree = new DevExpress.XtraEditors.LabelControl();
            this.lblClusterTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblClusterInfo = new DevExpress.XtraEditors.LabelControl();
            this.driveChart = new DevExpress.XtraCharts.ChartControl();
            this.lblTotalSize = new DevExpress.XtraEditors.LabelControl();
            this.lblUsedSpace = new DevExpress.XtraEditors.LabelControl();
            this.lblFreeSpace = new DevExpress.XtraEditors.LabelControl();
            this.lblFilesystem = new DevExpress.XtraEditors.LabelControl();
            this.lblVolumeName = new DevExpress.XtraEditors.LabelControl();
            this.lblDriveInfo = new DevExpress.XtraEditors.LabelControl();
            this.suggestImage = new System.Windows.Forms.PictureBox();
            this.labelDefragSuggestTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelDefragSuggest = new DevExpress.XtraEditors.LabelControl();
            this.driveChartObjectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.driveChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.suggestImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driveChartObjectBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblClusterUsedVal
            // 
            this.lblClusterUsedVal.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClusterUsedVal.Appearance.Options.UseFont = true;
            this.lblClusterUsedVal.Location = new System.Drawing.Point(478, 259);
            this.lblClusterUsedVal.Name = "lblClusterUsedVal";
            this.lblClusterUsedVal.Size = new System.Drawing.Size(111, 16);
            this.lblClusterUsedVal.TabIndex = 36;
            this.lblClusterUsedVal.Text = "lblClusterUsedVal";
            // 
            // lblClusterFreeVal
            // 
            this.lblClusterFreeVal.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClusterFreeVal.Appearance.Options.UseFont = true;
            this.lblClusterFreeVal.Location = new System.Drawing.Point(478, 237);
            this.lblClusterFreeVal.Name = "lblClusterFreeVal";
            this.lblClusterFreeVal.Size = new System.Drawing.Size(108, 16);
            this.lblClusterFreeVal.TabIndex = 35;
            this.lblClusterFreeVal.Text = "lblClusterFreeVal";
            // 
            // lblClusterTotalVal
            // 
            this.lblClusterTotalVal.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClusterTotalVal.Appearance.Options.UseFont = true;
            this.lblClusterTotalVal.Location = new System.Drawing.Point(478, 215);
            this.lblClusterTotalVal.Name = "lblClusterTotalVal";
            this.lblClusterTotalVal.Size = new System.Drawing.Size(112, 16);
            this.lblClusterTotalVal.TabIndex = 34;
            this.lblClusterTotalVal.Text = "lblClusterTotalVal";
            // 
            // lblTotalSizeVal
            // 
            this.lblTotalSizeVal.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalSizeVal.Appearance.Options.UseFont = true;
            this.lblTotalSizeVal.Location = new System.Drawing.Point(478, 147);
            this.lblTotalSizeVal.Name = "lblTotalSizeVal";
            this.lblTotalSizeVal.Size = new System.Drawing.Size(92, 16);
            this.lblTotalSizeVal.TabIndex = 33;
            this.lblTotalSizeVal.Text = "lblTotalSizeVal";
            // 
            // lblUsedSpaceVal
            // 
            this.lblUsedSpaceVal.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsedSpaceVal.Appearance.Options.UseFont = true;
            this.lblUsedSpaceVal.Location = new System.Drawing.Point(478, 125);
            this.lblUsedSpaceVal.Name = "lblUsedSpaceVal";
            this.lblUsedSpaceVal.Size = new System.Drawing.Size(104, 16);
            this.lblUsedSpaceVal.TabIndex = 32;
            this.lblUsedSpaceVal.Text = "lblUsedSpaceVal";
            // 
            // lblFreeSpaceVal
            // 
            this.lblFreeSpaceVal.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreeSpaceVal.Appearance.Options.UseFont = true;
            this.lblFreeSpaceVal.Location = new System.Drawing.Point(478, 103);
            this.lblFreeSpaceVal.Name = "lblFreeSpaceVal";
            this.lblFreeSpaceVal.Size = new System.Drawing.Size(101, 16);
            this.lblFreeSpaceVal.TabIndex = 31;
            this.lblFreeSpaceVal.Text = "lblFreeSpaceVal";
            // 
            // lblFilesystemVal
            // 
            this.lblFilesystemVal.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilesystemVal.Appearance.Options.UseFont = true;
            this.lblFilesystemVal.Location = new System.Drawing.Point(478, 81);
            this.lblFilesystemVal.Name = "lblFilesystemVal";
            this.lblFilesystemVal.Size = new System.Drawing.Size(101, 16);
            this.lblFilesystemVal.TabIndex = 30;
            this.lblFilesystemVal.Text = "lblFilesystemVal";
            // 
            // lblClusterUsed
            // 
            this.lblClusterUsed.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClusterUsed.Appearance.Options.UseFont = true;
            this.lblClusterUsed.Location = new System.Drawing.Point(352, 259);
            this.lblClusterUsed.Name = "lblClusterUsed";
            this.lblClusterUsed.Size = new System.Drawing.Size(81, 16);
            this.lblClusterUsed.TabIndex = 29;
            this.lblClusterUsed.Text = "lblClusterUsed";
            // 
            // lblClusterFree
            // 
            this.lblClusterFree.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClusterFree.Appearance.Options.UseFont = true;
            this.lblClusterFree.Location = new System.Drawing.Point(352, 237);
            this.lblClusterFree.Name = "lblClusterFree";
            this.lblClusterFree.Size = new System.Drawing.Size(79, 16);
            this.lblClusterFree.TabIndex = 28;
            this.lblClusterFree.Text = "lblClusterFree";
            // 
            // lblClusterTotal
            // 
            this.lblClusterTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClusterTotal.Appearance.Options.UseFont = true;
            this.lblClusterTotal.Location = new System.Drawing.Point(352, 215);
            this.lblClusterTotal.Name = "lblClusterTotal";
            this.lblClusterTotal.Size = new System.Drawing.Size(82, 16);
            this.lblClusterTotal.TabIndex = 27;
            this.lblClusterTotal.Text = "lblClusterTotal";
            // 
            // lblClusterInfo
            // 
            this.lblClusterInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClusterInfo.Appearance.Options.UseFont = true;
            this.lblClusterInfo.Location = new System.Drawing.Point(327, 190);
            this.lblClusterInfo.Name = "lblClusterInfo";
            this.lblClusterInfo.Size = new System.Drawing.Size(86, 16);
            this.lblClusterInfo.TabIndex = 26;
            this.lblClusterInfo.Text = "lblClusterInfo";
            // 
            // driveChart
            // 
            this.driveChart.BackColor = System.Drawing.Color.Transparent;
            this.driveChart.BorderOptions.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.driveChart.DataSource = this.driveChartObjectBindingSource;
            simpleDiagram3D1.ZoomPercent = 128;
            simpleDiagram3D1.RuntimeRotation = true;
            simpleDiagram3D1.RotationMatrixSerializable = "1;0;0;0;0;0.5;-0.866025403784439;0;0;0.866025403784439;0.5;0;0;0;0;1";
            this.driveChart.Diagram = simpleDiagram3D1;
            this.driveChart.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.driveChart.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
            this.driveChart.Legend.EquallySpacedItems = false;
            this.driveChart.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.driveChart.Location = new System.Drawing.Point(16, 72);
            this.driveChart.Name = "driveChart";
            series1.Name = "Series 1";
            series1.View = pie3DSeriesView1;
            series1.ArgumentDataMember = "DriveLetter";
            series1.ValueDataMembersSerializable = "Size_";
            pie3DSeriesLabel1.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.Inside;
            pie3DSeriesLabel1.Visible = false;
            pie3DSeriesLabel1.BackColor = System.Drawing.Color.White;
            pie3DSeriesLabel1.Border.Thickness = 3;
            series1.Label = pie3DSeriesLabel1;
            piePointOptions1.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions1.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            piePointOptions1.ValueNumericOptions.Precision = 1;
            series1.PointOptions = piePointOptions1;
            this.driveChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.driveChart.SeriesTemplate.View = pie3DSeriesView2;
            this.driveChart.Size = new System.Drawing.Size(296, 251);
            this.driveChart.TabIndex = 19;
            // 
            // lblTotalSize
            // 
            this.lblTotalSize.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalSize.Appearance.Options.UseFont = true;
            this.lblTotalSize.Location = new System.Drawing.Point(352, 147);
            this.lblTotalSize.Name = "lblTotalSize";
            this.lblTotalSize.Size = new System.Drawing.Size(66, 16);
            this.lblTotalSize.TabIndex = 25;
            this.lblTotalSize.Text = "lblTotalSize";
            // 
            // lblUsedSpace
            // 
            this.lblUsedSpace.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsedSpace.Appearance.Options.UseFont = true;
            this.lblUsedSpace.Location = new System.Drawing.Point(352, 125);
            this.lblUsedSpace.Name = "lblUsedSpace";
            this.lblUsedSpace.Size = new System.Drawing.Size(76, 16);
            this.lblUsedSpace.TabIndex = 24;
            this.lblUsedSpace.Text = "lblUsedSpace";
            // 
            // lblFreeSpace
            // 
            this.lblFreeSpace.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFreeSpace.Appearance.Options.UseFont = true;
            this.lblFreeSpace.Location = new System.Drawing.Point(352, 103);
            this.lblFreeSpace.Name = "lblFreeSpace";
            this.lblFreeSpace.Size = new System.Drawing.Size(74, 16);
            this.lblFreeSpace.TabIndex = 23;
            this.lblFreeSpace.Text = "lblFreeSpace";
            // 
            // lblFilesystem
            // 
            this.lblFilesystem.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFilesystem.Appearance.Options.UseFont = true;
            this.lblFilesystem.Location = new System.Drawing.Point(352, 81);
            this.lblFilesystem.Name = "lblFilesystem";
            this.lblFilesystem.Size = new System.Drawing.Size(73, 16);
            this.lblFilesystem.TabIndex = 22;
            this.lblFilesystem.Text = "lblFilesystem";
            // 
            // lblVolumeName
            // 
            this.lblVolumeName.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolumeName.Appearance.Options.UseFont = true;
            this.lblVolumeName.Location = new System.Drawing.Point(327, 49);
            this.lblVolumeName.Name = "lblVolumeName";
            this.lblVolumeName.Size = new System.Drawing.Size(128, 19);
            this.lblVolumeName.TabIndex = 21;
            this.lblVolumeName.Text = "lblVolumeName";
            // 
            // lblDriveInfo
            // 
            this.lblDriveInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDriveInfo.Appearance.Options.UseFont = true;
            this.lblDriveInfo.Location = new System.Drawing.Point(28, 24);
            this.lblDriveInfo.Name = "lblDriveInfo";
            this.lblDriveInfo.Size = new System.Drawing.Size(96, 23);
            this.lblDriveInfo.TabIndex = 20;
            this.lblDriveInfo.Text = "lblDriveInfo";
            // 
            // suggestImage
            // 
            this.suggestImage.BackColor = System.Drawing.Color.Transparent;
            this.suggestImage.InitialImage = null;
            this.suggestImage.Location = new System.Drawing.Point(508, 320);
            this.suggestImage.Name = "suggestImage";
            this.suggestImage.Size = new System.Drawing.Size(71, 41);
            this.suggestImage.TabIndex = 37;
            this.suggestImage.TabStop = false;
            // 
            // labelDefragSuggestTitle
            // 
            this.labelDefragSuggestTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefragSuggestTitle.Appearance.Options.UseFont = true;
            this.labelDefragSuggestTitle.Location = new System.Drawing.Point(327, 298);
            this.labelDefragSuggestTitle.Name = "labelDefragSuggestTitle";
            this.labelDefragSuggestTitle.Size = new System.Drawing.Size(85, 16);
            this.labelDefragSuggestTitle.TabIndex = 38;
            this.labelDefragSuggestTitle.Text = "labelControl1";
            // 
            // labelDefragSuggest
            // 
            this.labelDefragSuggest.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefragSuggest.Appearance.Options.UseFont = true;
            this.labelDefragSuggest.Location = new System.Drawing.Point(352, 320);
            this.labelDefragSuggest.Name = "labelDefragSuggest";
            this.labelDefragSuggest.Size = new System.Drawing.Size(75, 16);
            this.labelDefragSuggest.TabIndex = 39;
            this.labelDefragSuggest.Text = "labelControl1";
            // 
            // driveChartObjectBindingSource
            // 
            this.driveChartObjectBindingSource.DataSource = typeof(JalneRia.GUI.DriveChartObject);
            // 
            // DriveInfoDetailControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelDefragSuggest);
            this.Controls.Add(this.labelDefragSuggestTitle);
            this.Controls.Add(this.suggestImage);
            this.Controls.Add(this.lblClusterUsedVal);
            this.Controls.Add(this.lblClusterFreeVal);
            this.Controls.Add(this.lblClusterTotalVal);
            this.Controls.Add(this.lblTotalSizeVal);
            this.Controls.Add(this.lblUsedSpaceVal);
            this.Controls.Add(this.lblFreeSpaceVal);
            this.Controls.Add(this.lblFilesystemVal);
            this.Controls.Add(this.lblClusterUsed);
            this.Controls.Add(this.lblClusterFree);
            this.Controls.Add(this.lblClusterTotal);
            this.Controls.Add(this.lblClusterInfo);
            this.Controls.Add(this.driveChart);
            this.Controls.Add(this.lblTotalSize);
            this.Controls.Add(this.lblUsedSpace);
            this.Controls.Add(this.lblFreeSpace);
            this.Controls.Add(this.lblFilesystem);
            this.Controls.Add(this.lblVolumeName);
            this.Controls.Add(this.lblDriveInfo);
            this.Name = "DriveInfoDetailControl";
            this.Size = new System.Drawing.Size(604, 374);
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driveChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.suggestImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driveChartObjectBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
