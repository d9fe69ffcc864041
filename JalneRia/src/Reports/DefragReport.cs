/*
 * Builds a printable DevExpress report that summarizes one drive's defragmentation run from a
 * ReportInfo. The constructor first lets InitializeComponent lay out the bands, labels and two
 * charts with designer default texts. It then caches the two series of xrChart2, overwrites the
 * visible texts with localized entries through updateLanguage, and finally fills values,
 * visibility and chart data in setReportVars. This order is required: the series must exist before
 * updateLanguage renames them, and the language field must be set before either method runs, since
 * both read it.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using JalneRia.Helper;
using JalneRia.GUI;
using AbFlexTrans;
using JalneRia.Properties;
using JalneRia.Commons;
using ExtendedSSDRecognizer;

namespace JalneRia.Reports
{
    public class DefragReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Shared by updateLanguage and setReportVars for every GetEntry lookup; assigned in the
        /// constructor before either is called.
        /// </summary>
        private LanguageInfo language;
        /// <summary>
        /// Holds xrChart2.Series[0], the first entry of SeriesSerializable in InitializeComponent;
        /// it receives the ChartContiguos name and the contiguous points.
        /// </summary>
        private Series contiguosSeries;
        private Series fragmentedSeries;
        /// <summary>
        /// Each point field is overwritten in setReportVars, so afterwards it references the point
        /// added at argument 1.
        /// </summary>
        private SeriesPoint contiguosFilesSP;
        private SeriesPoint fragmentedFilesSP;
        private System.ComponentModel.IContainer components;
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
        private DevExpress.XtraReports.UI.XRChart xrChart2;
        private DevExpress.XtraReports.UI.XRLabel xrLblDefrag;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLblTitleDriveInfo;
        private DevExpress.XtraReports.UI.XRLabel xrLblFilesMoved;
        private DevExpress.XtraReports.UI.XRLabel xrLblDefragTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLblDefragPercentPre;
        private DevExpress.XtraReports.UI.XRLabel xrLblDefragDuration;
        private DevExpress.XtraReports.UI.XRLabel xrLblSizeTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLblCopyright;
        private DevExpress.XtraReports.UI.XRLabel xrLblDefragPercentPreVal;
        private DevExpress.XtraReports.UI.XRLabel xrLblClusterUsedVal;
        private DevExpress.XtraReports.UI.XRLabel xrLblFilesMovedVal;
        private DevExpress.XtraReports.UI.XRLabel xrLblDefragDurationVal;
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
        /// <summary>
        /// Data source shared by xrChart1 and xrChart2; InitializeComponent binds it to the
        /// DriveChartObject type, and setReportVars replaces that with a two-item list.
        /// </summary>
        private System.Windows.Forms.BindingSource driveChartObjectBindingSource;
        private DevExpress.XtraReports.UI.XRLabel xrLblDate;
        private DevExpress.XtraReports.UI.XRLabel xrLblStartTimeVal;
        private DevExpress.XtraReports.UI.XRLabel xrLblStartTime;
        private DevExpress.XtraReports.UI.XRLabel xrLblStatusVal;
        private DevExpress.XtraReports.UI.XRLabel xrLblStatusAfterDefragmentation;
        private DevExpress.XtraReports.UI.XRLabel xrLblStatusLong;
        private DevExpress.XtraReports.UI.XRLabel xrLblDefragSuccessPercentVal;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCleaning;
        private DevExpress.XtraReports.UI.XRLabel xrTempCleanYesNo;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCleanDone;
        private DevExpress.XtraReports.UI.WinControlContainer winControlContainer1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraReports.UI.XRLabel xrLblAlgo;
        private DevExpress.XtraReports.UI.XRLabel xrLblAlgoName;
         

        public DefragReport(ReportInfo reportInfo,LanguageInfo language)
        {
           
            InitializeComponent();
            // The indices follow the order of SeriesSerializable in InitializeComponent, so these
            // reads only work after that call and break if the designer reorders the series.
            this.contiguosSeries = this.xrChart2.Series[0];
            this.fragmentedSeries = this.xrChart2.Series[1];

           

            this.language = language;
            // The drive letter is used only by the title lookup.
            this.updateLanguage(reportInfo.driveLetter);

            this.setReportVars(reportInfo);
        }
        

        /// <summary>
        /// Replaces each designer default text with a language entry keyed by
        /// JetVersion.ProgramName plus a suffix, so label text depends on the loaded language data
        /// rather than on InitializeComponent.
        /// </summary>
        private void updateLanguage(string driveLetter)
        {
            // driveLetter is passed to GetEntry together with the key, for the report title.
            this.xrLblTitle.Text = language.GetEntry(JetVersion.ProgramName + ".Report.Defrag", driveLetter);
            
            
            this.xrLblTitleDriveInfo.Text = language.GetEntry(JetVersion.ProgramName + ".Report.DriveInformation");
            this.xrLblDriveInfo.Text = language.GetEntry(JetVersion.ProgramName + ".Report.DriveInformation");
            this.xrLblFilesystem.Text = language.GetEntry(JetVersion.ProgramName + ".Report.Filesystem");

            this.xrLblSizeFree.Text = language.GetEntry(JetVersion.ProgramName + ".Report.freeSpace");
            this.xrLblSpaceUsed.Text = language.GetEntry(JetVersion.ProgramName + ".Report.usedSpace");
            this.xrLblSizeTotal.Text = language.GetEntry(JetVersion.ProgramName + ".Report.DriveSize");


            this.xrLblClusterInfo.Text = language.GetEntry(JetVersion.ProgramName + ".Report.ClusterInfo");
            this.xrLblClusterTotal.Text = language.GetEntry(JetVersion.ProgramName + ".Report.ClusterTotal");
            this.xrLblClusterFree.Text = language.GetEntry(JetVersion.ProgramName + ".Report.ClusterFree");
            this.xrLblClusterUsed.Text = language.GetEntry(JetVersion.ProgramName + ".Report.ClusterUsed");


            this.xrLblDefragTitle.Text = language.GetEntry(JetVersion.ProgramName + ".Report.Defragmentation");
            this.xrLblDefrag.Text = language.GetEntry(JetVersion.ProgramName + ".Report.Defragmentation");
            // This key always uses the JalneRia prefix, whatever ProgramName holds.
            this.xrLblAlgo.Text = language.GetEntry("JalneRia.Report.Method");
            this.xrLblFilesMoved.Text = language.GetEntry(JetVersion.ProgramName + ".Report.FilesDefragmented");
            this.xrLblDefragDuration.Text = language.GetEntry(JetVersion.ProgramName + ".Report.Duration");
            this.xrLblDefragPercentPre.Text = language.GetEntry(JetVersion.ProgramName + ".Report.FragmentationPre");
            this.xrLblVolumeName.Text = language.GetEntry(JetVersion.ProgramName + ".Report.VolName");

            this.xrLblStatusLong.Text = language.GetEntry(JetVersion.ProgramName + ".Report.StatusAfterDefragmentationLong");
            this.xrLblStatusAfterDefragmentation.Text = language.GetEntry(JetVersion.ProgramName + ".Report.StatusAfterDefragmentation");
            
            this.xrLblStartTime.Text = language.GetEntry(JetVersion.ProgramName + ".Report.StartTime");
            
            // Series names are what the chart legend shows, so renaming here localizes the legend.
            this.fragmentedSeries.Name = language.GetEntry(JetVersion.ProgramName + ".Report.ChartFragmented");
            this.contiguosSeries.Name = language.GetEntry(JetVersion.ProgramName + ".Report.ChartContiguos");

            // These keys use the ".Reports." prefix, unlike the ".Report." keys above, so the
            // language entries must match that spelling.
            this.xrLabelCleaning.Text = language.GetEntry(JetVersion.ProgramName + ".Reports.CleanTitle");
            this.xrLabelCleanDone.Text = language.GetEntry(JetVersion.ProgramName + ".Reports.CleanStatus");

        }

        /// <summary>
        /// Copies the ReportInfo values into the value labels, hides rows that should not appear,
        /// and feeds both charts.
        /// </summary>
        private void setReportVars(ReportInfo reportInfo)
        {
            // A prior fragmentation below 10.0 hides both the caption and its value; the value
            // text is still written further down. For example, 9.5 hides the row and 10.0 shows
            // it.
            if (reportInfo.fragmentedPercentPre < 10.0)
            {
                this.xrLblDefragPercentPreVal.Visible = false;
                this.xrLblDefragPercentPre.Visible = false;
            }
            // The yes/no text is a language entry picked by the flag, not the raw bool.
            if (reportInfo.tempCleaned)
            {
                this.xrTempCleanYesNo.Text = language.GetEntry(JetVersion.ProgramName + ".Reports.CleanStatusYes");
            }
            else
            {
                this.xrTempCleanYesNo.Text = language.GetEntry(JetVersion.ProgramName + ".Reports.CleanStatusNo");
            }

            // The "0.##" pattern keeps up to two decimals, for example 12.345 becomes "12.35%" and
            // 12 becomes "12%".
            this.xrLblDefragPercentPreVal.Text = String.Format("{0:0.##}%", reportInfo.fragmentedPercentPre);
            
            
            
            // The "0,0" pattern inserts the culture's group separators and pads to at least two
            // digits, so 1234567 becomes "1,234,567" under an en-US culture and 5 becomes "05".
            string clusterUsed = String.Format("{0:0,0}", reportInfo.clusterUsed);
            string clusterTotal = String.Format("{0:0,0}", reportInfo.clusterTotal);
            string clusterFree = String.Format("{0:0,0}", reportInfo.clusterFree);
            this.xrLblClusterUsedVal.Text = clusterUsed;
            this.xrLblClusterTotalVal.Text = clusterTotal;
            this.xrLblClusterFreeVal.Text = clusterFree;

            this.xrLblAlgoName.Text = reportInfo.algorithm;

            this.xrLblFilesMovedVal.Text = reportInfo.filesDefragged.ToString();

            this.xrLblSizeFreeVal.Text = StringHelper.GetSizeAsString(reportInfo.spaceFree);
            this.xrLblSpaceUsedVal.Text = StringHelper.GetSizeAsString(reportInfo.spaceUsed);

            // The volume name is shown in parentheses, for example "(Data)".
            this.xrLblVolumeNameVal.Text = String.Format("({0})", reportInfo.volumeName);
            this.xrLblFilesystemVal.Text = reportInfo.fileSystem;
            
            this.xrLblSizeTotalVal.Text = StringHelper.GetSizeAsString(reportInfo.spaceTotal);

            // Share of fragmented files that were defragmented, as a percentage; it decides
            // whether the success label is shown.
            double successPercent = 0.0;
          
            try
            {
                // With no fragmented files before the run there is nothing to fix, so the share is
                // treated as 100. Otherwise 90 defragged out of 120 gives 75.0.
                if (reportInfo.fragmentedFilesPre > 0)
                {
                    successPercent = (double)reportInfo.filesDefragged / (double)reportInfo.fragmentedFilesPre * 100.0;
                }
                else
                {
                    successPercent = 100.0;
                }
                
            }
            catch (DivideByZeroException)
            {
                successPercent = 0.0;
            }

            // Only values above 75 are printed; for example 90 shows "90%", while exactly 75 hides
            // the label, which has no designer text.
            if (successPercent > 75)
            {
                this.xrLblDefragSuccessPercentVal.Text = string.Format("{0:0.##}%", successPercent);
    
            }
            else
            {
                this.xrLblDefragSuccessPercentVal.Visible = false;
            }
                        
            this.xrLblDefragDurationVal.Text = String.Format("{0:c}", reportInfo.DefragDuration);
            this.xrLblDate.Text = String.Format("{0:F}",reportInfo.time);

            this.xrLblStartTimeVal.Text = String.Format("{0:T}",reportInfo.startTime);

            // Two slices, used and free space, for the pie in xrChart1; its series reads the
            // argument from DriveLetter and the value from Size_.
            List<DriveChartObject> driveChartArr = new List<DriveChartObject>();

            driveChartArr.Add(new DriveChartObject(language.GetEntry(JetVersion.ProgramName + ".Report.Used") , reportInfo.spaceUsed));
            driveChartArr.Add(new DriveChartObject(language.GetEntry(JetVersion.ProgramName + ".Report.Free"),reportInfo.spaceFree));
            // Assigning the list replaces the design-time type binding of both charts.
            this.driveChartObjectBindingSource.DataSource = driveChartArr;

            // Add a point to the series. 
            this.contiguosFilesSP = new SeriesPoint(0, new object[] { 0 });
            // The four points form two arguments on the full-stacked area chart. At argument 0,
            // fragmented holds filesDefragged and contiguous holds 0. At argument 1 the values
            // swap, so the area runs from all fragmented to all contiguous. When filesDefragged is
            // 0, every point is 0.
            this.contiguosSeries.Points.Add(this.contiguosFilesSP);
            
            this.fragmentedFilesSP = new SeriesPoint(0, new object[] { reportInfo.filesDefragged });
            this.fragmentedSeries.Points.Add(this.fragmentedFilesSP);
            
            // Add a point to the series. 
            this.contiguosFilesSP = new SeriesPoint(1, new object[] { reportInfo.filesDefragged });
            this.contiguosSeries.Points.Add(this.contiguosFilesSP);
            
            this.fragmentedFilesSP = new SeriesPoint(1, new object[] { 0 });
            this.fragmentedSeries.Points.Add(this.fragmentedFilesSP);
            
        }

        /// <summary>
        /// Disposes the container that InitializeComponent created, which owns
        /// driveChartObjectBindingSource, before the base report disposes itself.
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
        /// Designer-generated layout. Every chart part is wrapped in BeginInit and EndInit so its
        /// settings are applied together, and the German texts set here act only as defaults until
        /// updateLanguage and setReportVars overwrite them. xrChart2 uses a 3D XY diagram with two
        /// full-stacked area series, and xrChart1 uses a 3D pie that shows the argument and a
        /// percent value with no decimals.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.XYDiagram3D xyDiagram3D1 = new DevExpress.XtraCharts.XYDiagram3D();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.FullStackedArea3DSeriesLabel fullStackedArea3DSeriesLabel1 = new DevExpress.XtraCharts.FullStackedArea3DSeriesLabel();
            DevExpress.XtraCharts.FullStackedAreaPointOptions fullStackedAreaPointOptions1 = new DevExpress.XtraCharts.FullStackedAreaPointOptions();
            DevExpress.XtraCharts.FullStackedArea3DSeriesView fullStackedArea3DSeriesView1 = new DevExpress.XtraCharts.FullStackedArea3DSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.FullStackedArea3DSeriesLabel fullStackedArea3DSeriesLabel2 = new DevExpress.XtraCharts.FullStackedArea3DSeriesLabel();
            DevExpress.XtraCharts.FullStackedArea3DSeriesView fullStackedArea3DSeriesView2 = new DevExpress.XtraCharts.FullStackedArea3DSeriesView();
            DevExpress.XtraCharts.FullStackedArea3DSeriesLabel fullStackedArea3DSeriesLabel3 = new DevExpress.XtraCharts.FullStackedArea3DSeriesLabel();
            DevExpress.XtraCharts.FullStackedArea3DSeriesView fullStackedArea3DSeriesView3 = new DevExpress.XtraCharts.FullStackedArea3DSeriesView();
            DevExpress.XtraCharts.SimpleDiagram3D simpleDiagram3D1 = new DevExpress.XtraCharts.SimpleDiagram3D();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Pie3DSeriesLabel pie3DSeriesLabel1 = new DevExpress.XtraCharts.Pie3DSeriesLabel();
            DevExpress.XtraCharts.PiePointOptions piePointOptions1 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView1 = new DevExpress.XtraCharts.Pie3DSeriesView();
            DevExpress.XtraCharts.Pie3DSeriesLabel pie3DSeriesLabel2 = new DevExpress.XtraCharts.Pie3DSeriesLabel();
            DevExpress.XtraCharts.Pie3DSeriesView pie3DSeriesView2 = new DevExpress.XtraCharts.Pie3DSeriesView();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefragReport));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.winControlContainer1 = new DevExpress.XtraReports.UI.WinControlContainer();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.xrTempCleanYesNo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCleanDone = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCleaning = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLblDefragSuccessPercentVal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblStatusLong = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblStatusVal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblStatusAfterDefragmentation = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblStartTimeVal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblStartTime = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrLblFilesMovedVal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblDefragDurationVal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblDefragPercentPreVal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblDefragPercentPre = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblDefragDuration = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblSizeTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblFilesMoved = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblDefragTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrChart2 = new DevExpress.XtraReports.UI.XRChart();
            this.driveChartObjectBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xrLblDefrag = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrLblAlgo = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblAlgoName = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLblCopyright = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3D1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedArea3DSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedArea3DSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedArea3DSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedArea3DSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedArea3DSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedArea3DSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driveChartObjectBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.winControlContainer1,
            this.xrTempCleanYesNo,
            this.xrLabelCleanDone,
            this.xrLabelCleaning,
            this.xrLine3,
            this.xrLblDefragSuccessPercentVal,
            this.xrLblStatusLong,
            this.xrLblStatusVal,
            this.xrLblStatusAfterDefragmentation,
            this.xrLblStartTimeVal,
            this.xrLblStartTime,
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
            this.xrLblFilesMovedVal,
            this.xrLblDefragDurationVal,
            this.xrLblDefragPercentPreVal,
            this.xrLblDefragPercentPre,
            this.xrLblDefragDuration,
            this.xrLblSizeTotal,
            this.xrLblFilesMoved,
            this.xrLblDefragTitle,
            this.xrChart2,
            this.xrLblDefrag,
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
            this.xrChart1,
            this.xrLblAlgo,
            this.xrLblAlgoName});
            this.Detail.Height = 750;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // winControlContainer1
            // 
            this.winControlContainer1.Location = new System.Drawing.Point(25, 75);
            this.winControlContainer1.Name = "winControlContainer1";
            this.winControlContainer1.Size = new System.Drawing.Size(100, 67);
            this.winControlContainer1.WinControl = this.pictureEdit1;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = JalneRia.Properties.Resources.file_cleaning_category;
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Size = new System.Drawing.Size(96, 64);
            this.pictureEdit1.TabIndex = 0;
            // 
            // xrTempCleanYesNo
            // 
            this.xrTempCleanYesNo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTempCleanYesNo.Location = new System.Drawing.Point(150, 100);
            this.xrTempCleanYesNo.Name = "xrTempCleanYesNo";
            this.xrTempCleanYesNo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTempCleanYesNo.Size = new System.Drawing.Size(50, 17);
            this.xrTempCleanYesNo.Text = "Ja";
            this.xrTempCleanYesNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelCleanDone
            // 
            this.xrLabelCleanDone.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelCleanDone.Location = new System.Drawing.Point(150, 75);
            this.xrLabelCleanDone.Name = "xrLabelCleanDone";
            this.xrLabelCleanDone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCleanDone.Size = new System.Drawing.Size(183, 17);
            this.xrLabelCleanDone.Text = "Temp-Verzeichnisse bereinigt";
            this.xrLabelCleanDone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelCleaning
            // 
            this.xrLabelCleaning.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabelCleaning.Location = new System.Drawing.Point(8, 42);
            this.xrLabelCleaning.Name = "xrLabelCleaning";
            this.xrLabelCleaning.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCleaning.Size = new System.Drawing.Size(250, 25);
            this.xrLabelCleaning.Text = "Laufwerksbereinigung";
            this.xrLabelCleaning.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine3
            // 
            this.xrLine3.Location = new System.Drawing.Point(0, 8);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine3.Size = new System.Drawing.Size(642, 25);
            // 
            // xrLblDefragSuccessPercentVal
            // 
            this.xrLblDefragSuccessPercentVal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblDefragSuccessPercentVal.Location = new System.Drawing.Point(550, 542);
            this.xrLblDefragSuccessPercentVal.Name = "xrLblDefragSuccessPercentVal";
            this.xrLblDefragSuccessPercentVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblDefragSuccessPercentVal.Size = new System.Drawing.Size(92, 17);
            this.xrLblDefragSuccessPercentVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblStatusLong
            // 
            this.xrLblStatusLong.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblStatusLong.Location = new System.Drawing.Point(442, 583);
            this.xrLblStatusLong.Name = "xrLblStatusLong";
            this.xrLblStatusLong.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblStatusLong.Size = new System.Drawing.Size(208, 41);
            this.xrLblStatusLong.Text = "Die Festplatte befindet sich in einem optimalen Zustand";
            this.xrLblStatusLong.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblStatusVal
            // 
            this.xrLblStatusVal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblStatusVal.Location = new System.Drawing.Point(550, 658);
            this.xrLblStatusVal.Name = "xrLblStatusVal";
            this.xrLblStatusVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblStatusVal.Size = new System.Drawing.Size(92, 17);
            this.xrLblStatusVal.Text = "100%";
            this.xrLblStatusVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblStatusAfterDefragmentation
            // 
            this.xrLblStatusAfterDefragmentation.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblStatusAfterDefragmentation.Location = new System.Drawing.Point(317, 658);
            this.xrLblStatusAfterDefragmentation.Name = "xrLblStatusAfterDefragmentation";
            this.xrLblStatusAfterDefragmentation.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblStatusAfterDefragmentation.Size = new System.Drawing.Size(192, 17);
            this.xrLblStatusAfterDefragmentation.Text = "Status nach Defragmentierung";
            this.xrLblStatusAfterDefragmentation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblStartTimeVal
            // 
            this.xrLblStartTimeVal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblStartTimeVal.Location = new System.Drawing.Point(533, 475);
            this.xrLblStartTimeVal.Name = "xrLblStartTimeVal";
            this.xrLblStartTimeVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblStartTimeVal.Size = new System.Drawing.Size(108, 17);
            this.xrLblStartTimeVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblStartTime
            // 
            this.xrLblStartTime.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblStartTime.Location = new System.Drawing.Point(317, 475);
            this.xrLblStartTime.Name = "xrLblStartTime";
            this.xrLblStartTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblStartTime.Size = new System.Drawing.Size(125, 17);
            this.xrLblStartTime.Text = "Startzeit:";
            this.xrLblStartTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblDate
            // 
            this.xrLblDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblDate.Location = new System.Drawing.Point(325, 167);
            this.xrLblDate.Name = "xrLblDate";
            this.xrLblDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblDate.Size = new System.Drawing.Size(300, 25);
            this.xrLblDate.Text = "xrLblDate";
            this.xrLblDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblVolumeName
            // 
            this.xrLblVolumeName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblVolumeName.Location = new System.Drawing.Point(367, 217);
            this.xrLblVolumeName.Name = "xrLblVolumeName";
            this.xrLblVolumeName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblVolumeName.Size = new System.Drawing.Size(125, 17);
            this.xrLblVolumeName.Text = "Laufwerksname";
            this.xrLblVolumeName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblFilesystem
            // 
            this.xrLblFilesystem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblFilesystem.Location = new System.Drawing.Point(367, 250);
            this.xrLblFilesystem.Name = "xrLblFilesystem";
            this.xrLblFilesystem.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblFilesystem.Size = new System.Drawing.Size(125, 17);
            this.xrLblFilesystem.Text = "Dateisystem";
            this.xrLblFilesystem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblFilesystemVal
            // 
            this.xrLblFilesystemVal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblFilesystemVal.Location = new System.Drawing.Point(500, 250);
            this.xrLblFilesystemVal.Name = "xrLblFilesystemVal";
            this.xrLblFilesystemVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblFilesystemVal.Size = new System.Drawing.Size(142, 17);
            this.xrLblFilesystemVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblVolumeNameVal
            // 
            this.xrLblVolumeNameVal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblVolumeNameVal.Location = new System.Drawing.Point(500, 217);
            this.xrLblVolumeNameVal.Name = "xrLblVolumeNameVal";
            this.xrLblVolumeNameVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblVolumeNameVal.Size = new System.Drawing.Size(142, 17);
            this.xrLblVolumeNameVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblSizeFreeVal
            // 
            this.xrLblSizeFreeVal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblSizeFreeVal.Location = new System.Drawing.Point(500, 267);
            this.xrLblSizeFreeVal.Name = "xrLblSizeFreeVal";
            this.xrLblSizeFreeVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSizeFreeVal.Size = new System.Drawing.Size(142, 17);
            this.xrLblSizeFreeVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblSpaceUsedVal
            // 
            this.xrLblSpaceUsedVal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblSpaceUsedVal.Location = new System.Drawing.Point(500, 283);
            this.xrLblSpaceUsedVal.Name = "xrLblSpaceUsedVal";
            this.xrLblSpaceUsedVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSpaceUsedVal.Size = new System.Drawing.Size(142, 17);
            this.xrLblSpaceUsedVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblSizeTotalVal
            // 
            this.xrLblSizeTotalVal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblSizeTotalVal.Location = new System.Drawing.Point(500, 300);
            this.xrLblSizeTotalVal.Name = "xrLblSizeTotalVal";
            this.xrLblSizeTotalVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSizeTotalVal.Size = new System.Drawing.Size(142, 17);
            this.xrLblSizeTotalVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblClusterTotalVal
            // 
            this.xrLblClusterTotalVal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblClusterTotalVal.Location = new System.Drawing.Point(525, 358);
            this.xrLblClusterTotalVal.Name = "xrLblClusterTotalVal";
            this.xrLblClusterTotalVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblClusterTotalVal.Size = new System.Drawing.Size(92, 17);
            this.xrLblClusterTotalVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblClusterFreeVal
            // 
            this.xrLblClusterFreeVal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblClusterFreeVal.Location = new System.Drawing.Point(525, 375);
            this.xrLblClusterFreeVal.Name = "xrLblClusterFreeVal";
            this.xrLblClusterFreeVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblClusterFreeVal.Size = new System.Drawing.Size(92, 16);
            this.xrLblClusterFreeVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblClusterUsedVal
            // 
            this.xrLblClusterUsedVal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblClusterUsedVal.Location = new System.Drawing.Point(525, 392);
            this.xrLblClusterUsedVal.Name = "xrLblClusterUsedVal";
            this.xrLblClusterUsedVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblClusterUsedVal.Size = new System.Drawing.Size(92, 17);
            this.xrLblClusterUsedVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblFilesMovedVal
            // 
            this.xrLblFilesMovedVal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblFilesMovedVal.Location = new System.Drawing.Point(550, 558);
            this.xrLblFilesMovedVal.Name = "xrLblFilesMovedVal";
            this.xrLblFilesMovedVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblFilesMovedVal.Size = new System.Drawing.Size(92, 17);
            this.xrLblFilesMovedVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblDefragDurationVal
            // 
            this.xrLblDefragDurationVal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblDefragDurationVal.Location = new System.Drawing.Point(533, 492);
            this.xrLblDefragDurationVal.Name = "xrLblDefragDurationVal";
            this.xrLblDefragDurationVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblDefragDurationVal.Size = new System.Drawing.Size(108, 17);
            this.xrLblDefragDurationVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblDefragPercentPreVal
            // 
            this.xrLblDefragPercentPreVal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblDefragPercentPreVal.Location = new System.Drawing.Point(550, 617);
            this.xrLblDefragPercentPreVal.Name = "xrLblDefragPercentPreVal";
            this.xrLblDefragPercentPreVal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblDefragPercentPreVal.Size = new System.Drawing.Size(92, 17);
            this.xrLblDefragPercentPreVal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblDefragPercentPre
            // 
            this.xrLblDefragPercentPre.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblDefragPercentPre.Location = new System.Drawing.Point(317, 617);
            this.xrLblDefragPercentPre.Name = "xrLblDefragPercentPre";
            this.xrLblDefragPercentPre.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblDefragPercentPre.Size = new System.Drawing.Size(192, 17);
            this.xrLblDefragPercentPre.Text = "Fragmentierungsgrad vorher";
            this.xrLblDefragPercentPre.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblDefragDuration
            // 
            this.xrLblDefragDuration.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblDefragDuration.Location = new System.Drawing.Point(317, 492);
            this.xrLblDefragDuration.Name = "xrLblDefragDuration";
            this.xrLblDefragDuration.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblDefragDuration.Size = new System.Drawing.Size(183, 17);
            this.xrLblDefragDuration.Text = "Dauer für Defragmentierung";
            this.xrLblDefragDuration.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblSizeTotal
            // 
            this.xrLblSizeTotal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblSizeTotal.Location = new System.Drawing.Point(367, 300);
            this.xrLblSizeTotal.Name = "xrLblSizeTotal";
            this.xrLblSizeTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSizeTotal.Size = new System.Drawing.Size(125, 17);
            this.xrLblSizeTotal.Text = "Laufwerksgröße";
            this.xrLblSizeTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblFilesMoved
            // 
            this.xrLblFilesMoved.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblFilesMoved.Location = new System.Drawing.Point(317, 558);
            this.xrLblFilesMoved.Name = "xrLblFilesMoved";
            this.xrLblFilesMoved.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblFilesMoved.Size = new System.Drawing.Size(225, 17);
            this.xrLblFilesMoved.Text = "Erfolgreich defragmentierte Dateien";
            this.xrLblFilesMoved.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblDefragTitle
            // 
            this.xrLblDefragTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblDefragTitle.Location = new System.Drawing.Point(317, 450);
            this.xrLblDefragTitle.Name = "xrLblDefragTitle";
            this.xrLblDefragTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblDefragTitle.Size = new System.Drawing.Size(191, 17);
            this.xrLblDefragTitle.Text = "Defragmentierung";
            this.xrLblDefragTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrChart2
            // 
            this.xrChart2.BackColor = System.Drawing.Color.AliceBlue;
            this.xrChart2.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrChart2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrChart2.DataSource = this.driveChartObjectBindingSource;
            xyDiagram3D1.AxisX.Label.Visible = false;
            xyDiagram3D1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram3D1.AxisY.Label.Visible = false;
            xyDiagram3D1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram3D1.HorizontalScrollPercent = 4.21169063217902D;
            xyDiagram3D1.RotationMatrixSerializable = "0.84709906578064;-0.0512410700321198;0.528959512710571;0;0.005151919554919;0.996085941791534;0.0882417932152748;0;-0.531410396099091;-0.0720243602991104;0.844047427177429;0;0;0;0;1";
            xyDiagram3D1.VerticalScrollPercent = 8.57016940971547D;
            xyDiagram3D1.ZoomPercent = 146;
            this.xrChart2.Diagram = xyDiagram3D1;
            this.xrChart2.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Left;
            this.xrChart2.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Bottom;
            this.xrChart2.Location = new System.Drawing.Point(8, 483);
            this.xrChart2.Name = "xrChart2";
            fullStackedArea3DSeriesLabel1.Visible = false;
            series1.Label = fullStackedArea3DSeriesLabel1;
            series1.Name = "fragmentiert";
            fullStackedAreaPointOptions1.PercentOptions.PercentageAccuracy = 1;
            fullStackedAreaPointOptions1.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            fullStackedAreaPointOptions1.ValueNumericOptions.Precision = 0;
            series1.PointOptions = fullStackedAreaPointOptions1;
            series1.View = fullStackedArea3DSeriesView1;
            fullStackedArea3DSeriesLabel2.Visible = false;
            series2.Label = fullStackedArea3DSeriesLabel2;
            series2.Name = "zusammenhängend";
            series2.View = fullStackedArea3DSeriesView2;
            this.xrChart2.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1,
            series2};
            fullStackedArea3DSeriesLabel3.Visible = true;
            this.xrChart2.SeriesTemplate.Label = fullStackedArea3DSeriesLabel3;
            this.xrChart2.SeriesTemplate.View = fullStackedArea3DSeriesView3;
            this.xrChart2.Size = new System.Drawing.Size(300, 200);
            this.xrChart2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // driveChartObjectBindingSource
            // 
            this.driveChartObjectBindingSource.DataSource = typeof(JalneRia.GUI.DriveChartObject);
            // 
            // xrLblDefrag
            // 
            this.xrLblDefrag.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblDefrag.Location = new System.Drawing.Point(17, 442);
            this.xrLblDefrag.Name = "xrLblDefrag";
            this.xrLblDefrag.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblDefrag.Size = new System.Drawing.Size(250, 25);
            this.xrLblDefrag.Text = "Defragmentierung";
            this.xrLblDefrag.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine2
            // 
            this.xrLine2.Location = new System.Drawing.Point(0, 142);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrLine2.Size = new System.Drawing.Size(642, 25);
            // 
            // xrLblTitleDriveInfo
            // 
            this.xrLblTitleDriveInfo.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblTitleDriveInfo.Location = new System.Drawing.Point(17, 167);
            this.xrLblTitleDriveInfo.Name = "xrLblTitleDriveInfo";
            this.xrLblTitleDriveInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblTitleDriveInfo.Size = new System.Drawing.Size(250, 25);
            this.xrLblTitleDriveInfo.Text = "Laufwerksinformationen";
            this.xrLblTitleDriveInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblClusterUsed
            // 
            this.xrLblClusterUsed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblClusterUsed.Location = new System.Drawing.Point(367, 392);
            this.xrLblClusterUsed.Name = "xrLblClusterUsed";
            this.xrLblClusterUsed.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblClusterUsed.Size = new System.Drawing.Size(125, 17);
            this.xrLblClusterUsed.Text = "Cluster belegt";
            this.xrLblClusterUsed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblClusterFree
            // 
            this.xrLblClusterFree.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblClusterFree.Location = new System.Drawing.Point(367, 375);
            this.xrLblClusterFree.Name = "xrLblClusterFree";
            this.xrLblClusterFree.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblClusterFree.Size = new System.Drawing.Size(125, 16);
            this.xrLblClusterFree.Text = "Cluster frei";
            this.xrLblClusterFree.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblClusterInfo
            // 
            this.xrLblClusterInfo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblClusterInfo.Location = new System.Drawing.Point(350, 342);
            this.xrLblClusterInfo.Name = "xrLblClusterInfo";
            this.xrLblClusterInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblClusterInfo.Size = new System.Drawing.Size(191, 17);
            this.xrLblClusterInfo.Text = "Cluster Informationen";
            this.xrLblClusterInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblClusterTotal
            // 
            this.xrLblClusterTotal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblClusterTotal.Location = new System.Drawing.Point(367, 358);
            this.xrLblClusterTotal.Name = "xrLblClusterTotal";
            this.xrLblClusterTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblClusterTotal.Size = new System.Drawing.Size(125, 17);
            this.xrLblClusterTotal.Text = "Cluster gesamt";
            this.xrLblClusterTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblSpaceUsed
            // 
            this.xrLblSpaceUsed.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblSpaceUsed.Location = new System.Drawing.Point(367, 283);
            this.xrLblSpaceUsed.Name = "xrLblSpaceUsed";
            this.xrLblSpaceUsed.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSpaceUsed.Size = new System.Drawing.Size(125, 17);
            this.xrLblSpaceUsed.Text = "belegter Speicher";
            this.xrLblSpaceUsed.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblSizeFree
            // 
            this.xrLblSizeFree.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblSizeFree.Location = new System.Drawing.Point(367, 267);
            this.xrLblSizeFree.Name = "xrLblSizeFree";
            this.xrLblSizeFree.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblSizeFree.Size = new System.Drawing.Size(125, 17);
            this.xrLblSizeFree.Text = "Freier Speicher";
            this.xrLblSizeFree.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblDriveInfo
            // 
            this.xrLblDriveInfo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblDriveInfo.Location = new System.Drawing.Point(350, 200);
            this.xrLblDriveInfo.Name = "xrLblDriveInfo";
            this.xrLblDriveInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblDriveInfo.Size = new System.Drawing.Size(191, 17);
            this.xrLblDriveInfo.Text = "Laufwerksinformationen";
            this.xrLblDriveInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.Location = new System.Drawing.Point(8, 408);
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
            simpleDiagram3D1.HorizontalScrollPercent = -0.515230950013588D;
            simpleDiagram3D1.RotationMatrixSerializable = "-0.840391218662262;-0.381674975156784;0.384803771972656;0;0.529380738735199;-0.425809651613235;0.733790934085846;0;-0.116217575967312;0.820376396179199;0.559896051883698;0;0;0;0;1";
            simpleDiagram3D1.RuntimeScrolling = true;
            simpleDiagram3D1.VerticalScrollPercent = -15.9814619745342D;
            this.xrChart1.Diagram = simpleDiagram3D1;
            this.xrChart1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.xrChart1.Location = new System.Drawing.Point(8, 200);
            this.xrChart1.Name = "xrChart1";
            series3.ArgumentDataMember = "DriveLetter";
            pie3DSeriesLabel1.LineLength = 0;
            pie3DSeriesLabel1.LineVisible = true;
            pie3DSeriesLabel1.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.TwoColumns;
            series3.Label = pie3DSeriesLabel1;
            series3.Name = "Series 1";
            piePointOptions1.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions1.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            piePointOptions1.ValueNumericOptions.Precision = 0;
            series3.PointOptions = piePointOptions1;
            series3.ValueDataMembersSerializable = "Size_";
            series3.View = pie3DSeriesView1;
            this.xrChart1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series3};
            pie3DSeriesLabel2.LineVisible = true;
            this.xrChart1.SeriesTemplate.Label = pie3DSeriesLabel2;
            this.xrChart1.SeriesTemplate.View = pie3DSeriesView2;
            this.xrChart1.Size = new System.Drawing.Size(300, 192);
            this.xrChart1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblAlgo
            // 
            this.xrLblAlgo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblAlgo.Location = new System.Drawing.Point(317, 508);
            this.xrLblAlgo.Name = "xrLblAlgo";
            this.xrLblAlgo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblAlgo.Size = new System.Drawing.Size(183, 17);
            this.xrLblAlgo.Text = "Defragmentierungsmethode:";
            this.xrLblAlgo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLblAlgoName
            // 
            this.xrLblAlgoName.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLblAlgoName.Location = new System.Drawing.Point(533, 508);
            this.xrLblAlgoName.Name = "xrLblAlgoName";
            this.xrLblAlgoName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLblAlgoName.Size = new System.Drawing.Size(108, 17);
            this.xrLblAlgoName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureBox1,
            this.xrLblTitle});
            this.PageHeader.Height = 122;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPictureBox1
            // 
            this.xrPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureBox1.Image")));
            this.xrPictureBox1.Location = new System.Drawing.Point(475, 50);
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
            this.xrLblTitle.Size = new System.Drawing.Size(625, 42);
            this.xrLblTitle.StylePriority.UseFont = false;
            this.xrLblTitle.Text = "JalneRia Defragmentation Report C:";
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
            // DefragReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter});
            this.Version = "8.2";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3D1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedArea3DSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedArea3DSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedArea3DSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedArea3DSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedArea3DSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fullStackedArea3DSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driveChartObjectBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(simpleDiagram3D1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pie3DSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrChart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
