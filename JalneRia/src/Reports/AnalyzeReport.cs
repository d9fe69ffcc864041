/*
 * Fills a drive analysis report. The constructor first builds the layout, then sets captions from
 * the language pack, then copies values from the ReportInfo into the labels. Last, it binds a
 * two-entry list of used and free space to the pie chart's binding source. InitializeComponent
 * must run first, because it creates every label that the later steps write to.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using AbFlexTrans;
using DevExpress.XtraReports.UI;
using JalneRia.Commons;
using JalneRia.GUI;
using JalneRia.Helper;

namespace JalneRia.Reports
{
    public partial class AnalyzeReport : XtraReport
    {
        /// <summary>
        /// Both helper methods read this field, so it is assigned before either of them is called.
        /// </summary>
        private readonly LanguageInfo language;

        /// <summary>
        ///   Erstellt einen neuen Analyse-Bericht.
        /// </summary>
        /// <param name="reportInfo"> Die Kennzahlen, die im Bericht angezeigt werden sollen. </param>
        /// <param name="language"> Das aktuell ausgewählte Sprachpaket. </param>
        public AnalyzeReport(ReportInfo reportInfo, LanguageInfo language)
        {
            // Creates the bands, labels and chart. Without this call every label field is still
            // null and the next steps would throw.
            InitializeComponent();
            this.language = language;

            // The drive letter is passed as an argument to the title entry, so the report title
            // names the analysed drive.
            updateLanguage(reportInfo.driveLetter);
            setReportVars(reportInfo);
        }

        /// <summary>
        ///   Setzt die Sprachvariablen im Report auf die aktuelle Sprache.
        /// </summary>
        private void updateLanguage(string driveLetter)
        {
            // Title
            xrLblTitle.Text = language.GetEntry(JetVersion.ProgramName + ".Report.Analyze", driveLetter);

            // Headers
            xrLblTitleDriveInfo.Text = language.GetEntry(JetVersion.ProgramName + ".Report.DriveInformation");
            // The same language entry feeds both headers: the one above the chart and the one
            // above the value block.
            xrLblDriveInfo.Text = language.GetEntry(JetVersion.ProgramName + ".Report.DriveInformation");

            xrLblFilesystem.Text = language.GetEntry(JetVersion.ProgramName + ".Report.Filesystem");
            // general drive information

            xrLblSizeFree.Text = language.GetEntry(JetVersion.ProgramName + ".Report.freeSpace");
            xrLblSpaceUsed.Text = language.GetEntry(JetVersion.ProgramName + ".Report.usedSpace");
            xrLblSizeTotal.Text = language.GetEntry(JetVersion.ProgramName + ".Report.DriveSize");

            // Cluster Info

            xrLblClusterInfo.Text = language.GetEntry(JetVersion.ProgramName + ".Report.ClusterInfo");
            xrLblClusterTotal.Text = language.GetEntry(JetVersion.ProgramName + ".Report.ClusterTotal");
            xrLblClusterFree.Text = language.GetEntry(JetVersion.ProgramName + ".Report.ClusterFree");
            xrLblClusterUsed.Text = language.GetEntry(JetVersion.ProgramName + ".Report.ClusterUsed");
            xrLblVolumeName.Text = language.GetEntry(JetVersion.ProgramName + ".Report.VolName");
        }

        /// <summary>
        ///   Überträgt den Inhalt aus der übergebenen ReportInfo in den Report.
        ///   Wichtig: Der Report darf erst geladen werden, wenn die Sprache des Reports entsprechend angepasst worden sind.
        /// </summary>
        private void setReportVars(ReportInfo reportInfo)
        {
            // Clusterinformationen
            string clusterUsed = string.Format("{0:0,0}", reportInfo.clusterUsed);
            string clusterTotal = string.Format("{0:0,0}", reportInfo.clusterTotal);
            string clusterFree = string.Format("{0:0,0}", reportInfo.clusterFree);
            

            // The custom format "0,0" has two required digit placeholders, so a zero count gives
            // "00". For example, 0 gives "00" and 5 gives "05". This check therefore hides the
            // whole cluster block when the total cluster count is zero.
            if (clusterTotal == "00")
            {
                xrLblClusterTotal.Visible = false;
                xrLblClusterTotalVal.Visible = false;
                xrLblClusterUsed.Visible = false;
                xrLblClusterUsedVal.Visible = false;
                xrLblClusterInfo.Visible = false;
                xrLblClusterFree.Visible = false;
                xrLblClusterFreeVal.Visible = false;
            }
            else
            {
                // The values are written only in this branch. When the block is hidden, the labels
                // keep their empty designer text.
                xrLblClusterUsedVal.Text = clusterUsed;
                xrLblClusterTotalVal.Text = clusterTotal;
                xrLblClusterFreeVal.Text = clusterFree;
            }

            //Date-Value
            xrLblDate.Text = string.Format("{0:F}", reportInfo.time);
            

            // general drive information
            // FreeDiskSpace
            xrLblSizeFreeVal.Text = StringHelper.GetSizeAsString(reportInfo.spaceFree);
            // SpaceUsed
            xrLblSpaceUsedVal.Text = StringHelper.GetSizeAsString(reportInfo.spaceUsed);
            // VolumeName
            xrLblVolumeNameVal.Text = string.Format("({0})", reportInfo.volumeName);

            // The file system name is written unformatted, while the volume name above is wrapped
            // in parentheses.
            xrLblFilesystemVal.Text = reportInfo.fileSystem;

            xrLblSizeTotalVal.Text = StringHelper.GetSizeAsString(reportInfo.spaceTotal);

            // analysis
            var list = new List<DriveChartObject>();
           
            // The order in this list sets the order of the pie slices. The chart takes each
            // slice's share from these two sizes, so used 30 and free 70 are labelled 30% and 70%.
            list.Add(new DriveChartObject(language.GetEntry(JetVersion.ProgramName + ".Report.Used"), reportInfo.spaceUsed));
            list.Add(new DriveChartObject(language.GetEntry(JetVersion.ProgramName + ".Report.Free"), reportInfo.spaceFree));

            // Replacing the design-time type with this list gives the chart its real data points.
            driveChartObjectBindingSource.DataSource = list;
        }
    }
}
