/*
 * Fills a fixed-size dialog with one drive's figures and blocks until it is closed. The
 * constructor first builds the controls. It then sets captions from language entries and values
 * from the ReportInfo, binds a used/free list to the chart's single series, picks the pie view and
 * ends in ShowDialog. InitializeComponent places captions at x 330 and bold values at x 470 beside
 * the chart. Every text must be set after it, because the label fields are null until then.
 */
using System;
using System.Collections.Generic;
using AbFlexTrans;
using AbSettingsKeeper;
using DevExpress.XtraEditors;
using JalneRia.Commons;
using JalneRia.GUI;
using JalneRia.Helper;
using JalneRia.Options;
using JalneRia.Reports;

namespace JalneRia.Full
{
    /// <summary>
    /// The details of one drive as a ReportInfo holds them: volume name, file system, size, used
    /// and free space, clusters, and a pie of used against free space (flat or 3D as the View
    /// setting says). The window is shown as a dialog as soon as it is built.
    /// </summary>
    public class DriveInfoForm : XtraForm
    {
        private LabelControl lblDriveInfo;
        private LabelControl lblVolumeName;
        private LabelControl lblFilesystem;
        private LabelControl lblFilesystemVal;
        private LabelControl lblTotalSize;
        private LabelControl lblTotalSizeVal;
        private LabelControl lblUsedSpace;
        private LabelControl lblUsedSpaceVal;
        private LabelControl lblFreeSpace;
        private LabelControl lblFreeSpaceVal;
        private LabelControl lblClusterInfo;
        private LabelControl lblClusterTotal;
        private LabelControl lblClusterTotalVal;
        private LabelControl lblClusterUsed;
        private LabelControl lblClusterUsedVal;
        private LabelControl lblClusterFree;
        private LabelControl lblClusterFreeVal;
        private DevExpress.XtraCharts.ChartControl driveChart;
        private SimpleButton btnOk;

        /// <summary>
        /// language, info and settingsKeeper are all used without a null check, and the constructor
        /// returns only after the dialog has been closed.
        /// </summary>
        public DriveInfoForm(LanguageInfo language, ReportInfo info, SettingsKeeper settingsKeeper)
        {
            InitializeComponent();

            Text = language.GetEntry(JetVersion.ProgramName + ".DriveInfoForm.Title");
            lblDriveInfo.Text = language.GetEntry(JetVersion.ProgramName + ".Report.DriveInformation") + " " + info.DriveLetter;
            lblFilesystem.Text = language.GetEntry(JetVersion.ProgramName + ".Report.Filesystem");
            lblTotalSize.Text = language.GetEntry(JetVersion.ProgramName + ".Report.DriveSize");
            lblUsedSpace.Text = language.GetEntry(JetVersion.ProgramName + ".Report.usedSpace");
            lblFreeSpace.Text = language.GetEntry(JetVersion.ProgramName + ".Report.freeSpace");
            lblClusterInfo.Text = language.GetEntry(JetVersion.ProgramName + ".Report.ClusterInfo");
            lblClusterTotal.Text = language.GetEntry(JetVersion.ProgramName + ".Report.ClusterTotal");
            lblClusterUsed.Text = language.GetEntry(JetVersion.ProgramName + ".Report.ClusterUsed");
            lblClusterFree.Text = language.GetEntry(JetVersion.ProgramName + ".Report.ClusterFree");
            btnOk.Text = language.GetEntry(JetVersion.ProgramName + ".AvDesc.OK");

            lblVolumeName.Text = info.VolumeName;
            lblFilesystemVal.Text = info.FileSystem;
            // Cluster counts below use {0:0,0}, which groups thousands by the culture and shows at
            // least two digits. For example, 1234567 gives 1,234,567 in en-US, and 5 gives 05.
            lblTotalSizeVal.Text = StringHelper.GetSizeAsString(info.spaceTotal);
            lblUsedSpaceVal.Text = StringHelper.GetSizeAsString(info.spaceUsed);
            lblFreeSpaceVal.Text = StringHelper.GetSizeAsString(info.spaceFree);
            lblClusterTotalVal.Text = String.Format("{0:0,0}", info.clusterTotal);
            lblClusterUsedVal.Text = String.Format("{0:0,0}", info.clusterUsed);
            lblClusterFreeVal.Text = String.Format("{0:0,0}", info.clusterFree);

            // Two slices, used first and then free. The series takes each slice's argument from a
            // member named DriveLetter and its value from Size_.
            List<DriveChartObject> driveList = new List<DriveChartObject>();
            driveList.Add(new DriveChartObject(language.GetEntry(JetVersion.ProgramName + ".Report.Used"), info.spaceUsed));
            driveList.Add(new DriveChartObject(language.GetEntry(JetVersion.ProgramName + ".Report.Free"), info.spaceFree));
            driveChart.DataSource = driveList;
            // A missing View entry gives the flat pie, as does any value other than
            // OptionTypes.view3D. Either call replaces the Pie3D view set in InitializeComponent.
            SettingEntry view = settingsKeeper.GetEntry(JetVersion.ProgramName + ".View");
            if (view != null && view.Value == OptionTypes.view3D)
                driveChart.Series[0].ChangeView(DevExpress.XtraCharts.ViewType.Pie3D);
            else
                driveChart.Series[0].ChangeView(DevExpress.XtraCharts.ViewType.Pie);

            ShowDialog();
        }

        /// <summary>
        /// Caption labels are regular and 130 wide, and value labels are bold and 140 wide. Both
        /// are 16 high, use Tahoma 9.75 and start with their name as text.
        /// </summary>
        private static LabelControl NewLabel(string name, int x, int y, bool value)
        {
            LabelControl label = new LabelControl();
            label.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, value ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular);
            label.Location = new System.Drawing.Point(x, y);
            label.Name = name;
            label.Size = new System.Drawing.Size(value ? 140 : 130, 16);
            label.Text = name;
            return label;
        }

        /// <summary>
        /// OK is both the AcceptButton and the CancelButton, so Enter and Esc both close the dialog
        /// with DialogResult.OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDriveInfo = NewLabel("lblDriveInfo", 16, 12, true);
            this.lblVolumeName = NewLabel("lblVolumeName", 16, 36, false);
            this.lblFilesystem = NewLabel("lblFilesystem", 330, 72, false);
            this.lblFilesystemVal = NewLabel("lblFilesystemVal", 470, 72, true);
            this.lblTotalSize = NewLabel("lblTotalSize", 330, 96, false);
            this.lblTotalSizeVal = NewLabel("lblTotalSizeVal", 470, 96, true);
            this.lblUsedSpace = NewLabel("lblUsedSpace", 330, 120, false);
            this.lblUsedSpaceVal = NewLabel("lblUsedSpaceVal", 470, 120, true);
            this.lblFreeSpace = NewLabel("lblFreeSpace", 330, 144, false);
            this.lblFreeSpaceVal = NewLabel("lblFreeSpaceVal", 470, 144, true);
            this.lblClusterInfo = NewLabel("lblClusterInfo", 330, 184, true);
            this.lblClusterTotal = NewLabel("lblClusterTotal", 330, 208, false);
            this.lblClusterTotalVal = NewLabel("lblClusterTotalVal", 470, 208, true);
            this.lblClusterUsed = NewLabel("lblClusterUsed", 330, 232, false);
            this.lblClusterUsedVal = NewLabel("lblClusterUsedVal", 470, 232, true);
            this.lblClusterFree = NewLabel("lblClusterFree", 330, 256, false);
            this.lblClusterFreeVal = NewLabel("lblClusterFreeVal", 470, 256, true);
            this.lblDriveInfo.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblDriveInfo.Size = new System.Drawing.Size(400, 20);
            this.lblVolumeName.Size = new System.Drawing.Size(400, 16);
            this.driveChart = new DevExpress.XtraCharts.ChartControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.driveChart)).BeginInit();
            this.SuspendLayout();
            // 
            // driveChart
            // 
            DevExpress.XtraCharts.Series series = new DevExpress.XtraCharts.Series();
            series.Name = "Series 1";
            series.View = new DevExpress.XtraCharts.Pie3DSeriesView();
            series.ArgumentDataMember = "DriveLetter";
            series.ValueDataMembersSerializable = "Size_";
            series.Label = new DevExpress.XtraCharts.Pie3DSeriesLabel();
            series.Label.Visible = false;
            this.driveChart.BackColor = System.Drawing.Color.Transparent;
            this.driveChart.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            this.driveChart.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
            this.driveChart.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.driveChart.Location = new System.Drawing.Point(16, 64);
            this.driveChart.Name = "driveChart";
            this.driveChart.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series };
            this.driveChart.Size = new System.Drawing.Size(296, 230);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(534, 304);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(80, 25);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            // 
            // DriveInfoForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(626, 341);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lblDriveInfo, this.lblVolumeName, this.driveChart,
                this.lblFilesystem, this.lblFilesystemVal, this.lblTotalSize, this.lblTotalSizeVal,
                this.lblUsedSpace, this.lblUsedSpaceVal, this.lblFreeSpace, this.lblFreeSpaceVal,
                this.lblClusterInfo, this.lblClusterTotal, this.lblClusterTotalVal,
                this.lblClusterUsed, this.lblClusterUsedVal, this.lblClusterFree, this.lblClusterFreeVal,
                this.btnOk });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DriveInfoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Drive info";
            ((System.ComponentModel.ISupportInitialize)(this.driveChart)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
