/*
 * Shows one window that lists the stored reports from LoadSaveReports and opens any of them as a
 * DevExpress print preview, built as DefragReport or AnalyzeReport by its report type. Static
 * fields hold the single window, the current language and a list of reports that ShowLatestReport
 * caches for one combined preview in ShowTaskListReport. The language must be set before the
 * window is built, because the constructor sets its captions from it before FillList loads the
 * reports and binds the grid. Row actions turn the grid's focused row handle into a list index
 * counted from the end of the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AbFlexTrans;
using JalneRia.Commons;
using DevExpress.XtraReports.UI;

namespace JalneRia.Reports
{
    public class ReportListForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// The one shared window; showReportList reuses it until it is disposed, then builds a new
        /// one.
        /// </summary>
        public static ReportListForm reportListForm;

        /// <summary>
        /// Shared by every instance and read by the constructor, so showReportList or
        /// updateLanguage must set it before any window is created, or the caption lookups fail on
        /// null.
        /// </summary>
        private static LanguageInfo language;
        /// <summary>
        /// Filled by ShowLatestReport(true, …) and read by ShowTaskListReport; only
        /// ClearCachedReports empties it, so reports pile up across runs until that is called.
        /// </summary>
        private static List<ReportInfo> cachedReports = new List<ReportInfo>();

        public delegate void LanguageUpdate(LanguageInfo language);

        /// <summary>
        /// Sets the language first because a new window reads it in its constructor, then shows and
        /// activates the existing or new window.
        /// </summary>
        public static void showReportList(LanguageInfo language)
        {
            ReportListForm.language = language;
            if (!FormAvailable())
            {
                reportListForm = new ReportListForm();
            }
            reportListForm.Show();
            reportListForm.Activate();
        }

        public ReportListForm()
        {
            InitializeComponent();
            updateLanguageForInstance();
            FillList();
        }

        /// <summary>
        /// Overwrites the designer's captions and display formats with localized entries; the
        /// duration and file system formats keep their {0:T} and {0} placeholders after the
        /// localized prefix.
        /// </summary>
        private void updateLanguageForInstance()
        {
            Text = language.GetEntry(JetVersion.ProgramName + ".Reports.ReportViewer");
            itemClearReports.Caption = language.GetEntry(JetVersion.ProgramName + ".Reports.NavClearList");
            itemDeleteReport.Caption = language.GetEntry(JetVersion.ProgramName + ".Reports.NavDeleteReport");
            itemShowReport.Caption = language.GetEntry(JetVersion.ProgramName + ".Reports.NavShowReport");
            navBar.Caption = language.GetEntry(JetVersion.ProgramName + ".Reports.NavBar");
            colDefragDurationProperty.DisplayFormat.FormatString = language.GetEntry(JetVersion.ProgramName + ".Reports.Duration") + " {0:T}";
            colFileSystem1.DisplayFormat.FormatString = language.GetEntry(JetVersion.ProgramName + ".Reports.Filesystem") + "{0}";
            groupReports.Text = language.GetEntry(JetVersion.ProgramName + ".Reports.GroupReports");
        }

        /// <summary>
        /// The window's captions are refreshed directly on the calling thread; with no open window
        /// only the stored language changes and is used the next time one is built.
        /// </summary>
        public static void updateLanguage(LanguageInfo language)
        {
            ReportListForm.language = language;
            if (FormAvailable())
            {
                MethodInvoker ll = new MethodInvoker(reportListForm.updateLanguageForInstance);
                ll();
            }
        }

        /// <summary>
        /// Reloads from storage before rebinding, so the grid shows LoadSaveReports.Reports as it
        /// is after Load.
        /// </summary>
        private void FillList()
        {
            LoadReports();
            reportInfoBindingSource.DataSource = LoadSaveReports.Reports;
        }

        private static void LoadReports()
        {
            LoadSaveReports.Load();
            ReportInfo.getTimeEnabled = true;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void itemShowReport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            ShowReport();
        }

        private void ShowReport()
        {
            // Handle h maps to index Count - h - 1: with 5 reports, handle 0 gives index 4 and
            // handle 4 gives index 0; a handle of -1 gives 5, which the bounds check below
            // rejects.
            int selectedRow = LoadSaveReports.Reports.Count - advBandedGridView1.FocusedRowHandle - 1;

            if (selectedRow < 0 || selectedRow >= LoadSaveReports.Reports.Count)
            {
                return;
            }
            ShowReport(LoadSaveReports.Reports[selectedRow]);
        }

        /// <summary>
        /// A report type other than Defrag or Analyze opens nothing.
        /// </summary>
        private static void ShowReport(ReportInfo reportInfo)
        {
            switch (reportInfo.reportType)
            {
                case ReportType.Defrag:
                    DefragReport defragReport = new DefragReport(reportInfo, language);
                    defragReport.ShowPreviewDialog();
                    break;
                case ReportType.Analyze:
                    AnalyzeReport analyzeReport = new AnalyzeReport(reportInfo, language);
                    analyzeReport.ShowPreviewDialog();
                    break;
            }
        }

        public static void ClearCachedReports()
        {
            cachedReports = new List<ReportInfo>();
        }

        /// <summary>
        /// Zeigt den Gesamt-Status aller Task-Reports im PrintPreview des DevExpress an
        /// </summary>
        /// <param name="tempCleanPerformed">Ob ein Temp-Clean durchgeführt wurde.</param>
        public static void ShowTaskListReport(bool tempCleanPerformed)
        {
            // Pages of each cached report are appended to this one report, so a single preview
            // shows them all.
            XtraReport taskReport = new XtraReport();
            foreach (ReportInfo rep in cachedReports)
            {
                // Every cached report gets the same tempCleaned value before its document is
                // built.
                rep.tempCleaned = tempCleanPerformed;
                // Kept when the type is neither Defrag nor Analyze, so such an entry adds the
                // pages of an empty report.
                XtraReport report = new XtraReport();
                switch (rep.reportType)
                {
                    case ReportType.Defrag:
                        report = new DefragReport(rep, language);
                        break;
                    case ReportType.Analyze:
                        report = new AnalyzeReport(rep, language);
                        break;
                }
                report.CreateDocument();
                taskReport.Pages.AddRange(report.Pages);
            }

            // Asks only when at least one page was produced; any exception while reading
            // MainForm's texts, asking or showing the preview is swallowed and nothing is shown.
            if (taskReport.Pages.Count > 0)
            {
                try
                {
                    String title = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".StartCenter.AllTasksFinished");
                    String message = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".StartCenter.AllTasksFinished.Text");
                    DialogResult result = MessageBox.Show(MainForm.Instance, message, title, MessageBoxButtons.YesNo);
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        taskReport.ShowPreviewDialog();
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Löscht den ausgewählten Report
        /// </summary>
        private void itemDeleteReport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Das Grid wird von unten aufgebaut, wenn Tasks der Report-Liste hinzugefügt werden.
            // Deshalb muss berechnet werden: (Gesamtgröße - Nummer_der_angewählten_Zeile_von_oben - 1) 
            //  = Gegenstück von unten
            int selectedRow = LoadSaveReports.Reports.Count - advBandedGridView1.FocusedRowHandle - 1;
            // A focused handle at or beyond Count gives a negative index, e.g. Count 3 and handle
            // 3 give -1, which is clamped so the first list entry is deleted.
            if (selectedRow < 0)
            {
                selectedRow = 0;
            }
            LoadSaveReports.DeleteEntry(selectedRow);
            advBandedGridView1.RefreshData();
        }

        /// <summary>
        /// Saves the emptied list so the clearing persists, then repaints the grid, which is still
        /// bound to the same list.
        /// </summary>
        private void clearReports()
        {
            LoadSaveReports.Reports.Clear();
            LoadSaveReports.Save();
            advBandedGridView1.RefreshData();
        }

        /// <summary>
        /// Löscht alle Einträge in der Liste der Reports.
        /// </summary>
        private void itemClearReports_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            clearReports();
        }

        /// <summary>
        /// Reloads the stored reports into the open window, if there is one.
        /// </summary>
        public static void refreshGridData()
        {
            // Does nothing while no window is open; otherwise it reloads and rebinds before
            // repainting.
            if (FormAvailable())
            {
                reportListForm.FillList();
                reportListForm.advBandedGridView1.RefreshData();
            }
        }

        /// <summary>
        /// Prüft, ob die Form bereits offen ist.
        /// </summary>
        private static bool FormAvailable()
        {
            // False when no window was ever created or the last one was disposed after closing.
            Boolean result = true;
            if (reportListForm == null || reportListForm.IsDisposed)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Zeigt den letzten Report an oder speichert ihn für einen späteren Zeitpunkt wieder ab.
        /// </summary>
        /// <param name="saveAway">Gibt an ob der letzte Report gespeichert werden soll.</param>
        /// <param name="showReport">Gibt an ob beim nicht speichern der Report angezeigt werden soll.</param>
        public static void ShowLatestReport(Boolean saveAway, Boolean showReport)
        {
            // Reloads from storage so GetLatestReport sees reports saved since the last load.
            LoadReports();
            ReportInfo latestReport = LoadSaveReports.GetLatestReport();
            // With saveAway the latest report is only cached, and only if it is Defrag or Analyze;
            // without it the report is previewed only when showReport is true, and when both are
            // false the call just reloads.
            if (saveAway)
            {
                if (latestReport == null)
                {
                    return;
                }
                switch (latestReport.reportType)
                {
                    case ReportType.Defrag:
                        cachedReports.Add(latestReport);
                        break;
                    case ReportType.Analyze:
                        cachedReports.Add(latestReport);
                        break;
                }
            }
            else
            {
                if (latestReport != null)
                {
                    if (showReport)
                    {
                        ShowReport(latestReport);
                    }
                }
            }
        }

        /// <summary>
        /// The ribbon's application menu repeats the show and clear actions of the nav bar.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowReport();
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            clearReports();
        }

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the binding source and the
        /// application menu, before the base form.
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
        /// Binds the grid to a ReportInfo binding source, sorts it by the Time column in descending
        /// order and lays out a type picture beside two rows of drive details; the captions set
        /// here are replaced by updateLanguageForInstance in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportListForm));
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.reportInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colReportType = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTime1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDefragDurationProperty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDriveLetter1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVolumeName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colFileSystem1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBar = new DevExpress.XtraNavBar.NavBarGroup();
            this.itemShowReport = new DevExpress.XtraNavBar.NavBarItem();
            this.itemDeleteReport = new DevExpress.XtraNavBar.NavBarItem();
            this.itemClearReports = new DevExpress.XtraNavBar.NavBarItem();
            this.colDriveLetter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFileSystem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.groupReports = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupReports)).BeginInit();
            this.groupReports.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.reportInfoBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(137, 20);
            this.gridControl1.LookAndFeel.SkinName = "Money Twins";
            this.gridControl1.MainView = this.advBandedGridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.gridControl1.Size = new System.Drawing.Size(604, 527);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView1});
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // reportInfoBindingSource
            // 
            this.reportInfoBindingSource.DataSource = typeof(ReportInfo);
            // 
            // advBandedGridView1
            // 
            this.advBandedGridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.advBandedGridView1.Appearance.EvenRow.BackColor2 = System.Drawing.Color.FromArgb(226, 239, 251);
            this.advBandedGridView1.Appearance.EvenRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.advBandedGridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.advBandedGridView1.Appearance.OddRow.BackColor2 = System.Drawing.Color.FromArgb(255, 241, 198);
            this.advBandedGridView1.Appearance.OddRow.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.advBandedGridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.advBandedGridView1.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.advBandedGridView1.Appearance.Row.Options.UseBackColor = true;
            this.advBandedGridView1.BandPanelRowHeight = 2;
            this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2});
            this.advBandedGridView1.ColumnPanelRowHeight = 15;
            this.advBandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colReportType,
            this.colTime1,
            this.colDriveLetter1,
            this.colVolumeName,
            this.colFileSystem1,
            this.colDefragDurationProperty});
            this.advBandedGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.advBandedGridView1.GridControl = this.gridControl1;
            this.advBandedGridView1.Name = "advBandedGridView1";
            this.advBandedGridView1.OptionsBehavior.AutoExpandAllGroups = true;
            this.advBandedGridView1.OptionsBehavior.Editable = false;
            this.advBandedGridView1.OptionsCustomization.AllowChangeColumnParent = true;
            this.advBandedGridView1.OptionsCustomization.AllowGroup = false;
            this.advBandedGridView1.OptionsMenu.EnableColumnMenu = false;
            this.advBandedGridView1.OptionsMenu.EnableFooterMenu = false;
            this.advBandedGridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.advBandedGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advBandedGridView1.OptionsView.ColumnAutoWidth = true;
            this.advBandedGridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.advBandedGridView1.OptionsView.EnableAppearanceOddRow = true;
            this.advBandedGridView1.OptionsView.ShowBands = false;
            this.advBandedGridView1.OptionsView.ShowColumnHeaders = false;
            this.advBandedGridView1.OptionsView.ShowGroupPanel = false;
            this.advBandedGridView1.OptionsView.ShowIndicator = false;
            this.advBandedGridView1.OptionsView.ShowVertLines = false;
            this.advBandedGridView1.PaintStyleName = "Skin";
            this.advBandedGridView1.RowHeight = 30;
            this.advBandedGridView1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.Default;
            this.advBandedGridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTime1, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.colReportType);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.ShowCaption = false;
            this.gridBand1.Width = 62;
            // 
            // colReportType
            // 
            this.colReportType.Caption = "Type";
            this.colReportType.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colReportType.FieldName = "ReportType";
            this.colReportType.Name = "colReportType";
            this.colReportType.OptionsColumn.ReadOnly = true;
            this.colReportType.RowCount = 2;
            this.colReportType.Visible = true;
            this.colReportType.Width = 62;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.CustomHeight = 32;
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Drive";
            this.gridBand2.Columns.Add(this.colTime1);
            this.gridBand2.Columns.Add(this.colDefragDurationProperty);
            this.gridBand2.Columns.Add(this.colDriveLetter1);
            this.gridBand2.Columns.Add(this.colVolumeName);
            this.gridBand2.Columns.Add(this.colFileSystem1);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 536;
            // 
            // colTime1
            // 
            this.colTime1.Caption = "Time";
            this.colTime1.DisplayFormat.FormatString = "{0:F}";
            this.colTime1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colTime1.FieldName = "Time";
            this.colTime1.Name = "colTime1";
            this.colTime1.OptionsColumn.ReadOnly = true;
            this.colTime1.Visible = true;
            this.colTime1.Width = 319;
            // 
            // colDefragDurationProperty
            // 
            this.colDefragDurationProperty.Caption = "Duration";
            this.colDefragDurationProperty.DisplayFormat.FormatString = "Duration: {0:T}";
            this.colDefragDurationProperty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDefragDurationProperty.FieldName = "DefragDuration";
            this.colDefragDurationProperty.Name = "colDefragDurationProperty";
            this.colDefragDurationProperty.Visible = true;
            this.colDefragDurationProperty.Width = 217;
            // 
            // colDriveLetter1
            // 
            this.colDriveLetter1.Caption = "Drive";
            this.colDriveLetter1.FieldName = "DriveLetter";
            this.colDriveLetter1.Name = "colDriveLetter1";
            this.colDriveLetter1.OptionsColumn.ReadOnly = true;
            this.colDriveLetter1.RowIndex = 1;
            this.colDriveLetter1.Visible = true;
            this.colDriveLetter1.Width = 20;
            // 
            // colVolumeName
            // 
            this.colVolumeName.Caption = "VolumeName";
            this.colVolumeName.DisplayFormat.FormatString = "({0})";
            this.colVolumeName.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colVolumeName.FieldName = "VolumeName";
            this.colVolumeName.Name = "colVolumeName";
            this.colVolumeName.OptionsColumn.ReadOnly = true;
            this.colVolumeName.RowIndex = 1;
            this.colVolumeName.Visible = true;
            this.colVolumeName.Width = 299;
            // 
            // colFileSystem1
            // 
            this.colFileSystem1.Caption = "FileSystem";
            this.colFileSystem1.DisplayFormat.FormatString = "Filesystem: {0}";
            this.colFileSystem1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colFileSystem1.FieldName = "FileSystem";
            this.colFileSystem1.Name = "colFileSystem1";
            this.colFileSystem1.OptionsColumn.ReadOnly = true;
            this.colFileSystem1.RowIndex = 1;
            this.colFileSystem1.Visible = true;
            this.colFileSystem1.Width = 217;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBar;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBar});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.itemShowReport,
            this.itemDeleteReport,
            this.itemClearReports});
            this.navBarControl1.Location = new System.Drawing.Point(2, 20);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 140;
            this.navBarControl1.Size = new System.Drawing.Size(135, 527);
            this.navBarControl1.TabIndex = 1;
            this.navBarControl1.Text = "navBarControl1";
            this.navBarControl1.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            // 
            // navBar
            // 
            this.navBar.Caption = "Aktionen";
            this.navBar.Expanded = true;
            this.navBar.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            this.navBar.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.itemShowReport),
            new DevExpress.XtraNavBar.NavBarItemLink(this.itemDeleteReport),
            new DevExpress.XtraNavBar.NavBarItemLink(this.itemClearReports)});
            this.navBar.Name = "navBar";
            // 
            // itemShowReport
            // 
            this.itemShowReport.Caption = "Report anzeigen";
            this.itemShowReport.LargeImage = JalneRia.Properties.Resources.view_protocol;
            this.itemShowReport.Name = "itemShowReport";
            this.itemShowReport.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.itemShowReport_LinkClicked);
            // 
            // itemDeleteReport
            // 
            this.itemDeleteReport.Caption = "Report löschen";
            this.itemDeleteReport.LargeImage = JalneRia.Properties.Resources.no;
            this.itemDeleteReport.Name = "itemDeleteReport";
            this.itemDeleteReport.SmallImage = JalneRia.Properties.Resources.no_small;
            this.itemDeleteReport.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.itemDeleteReport_LinkClicked);
            // 
            // itemClearReports
            // 
            this.itemClearReports.Caption = "Liste leeren";
            this.itemClearReports.LargeImage = JalneRia.Properties.Resources.temp_cleaner;
            this.itemClearReports.Name = "itemClearReports";
            this.itemClearReports.SmallImage = JalneRia.Properties.Resources.Stop_Large;
            this.itemClearReports.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.itemClearReports_LinkClicked);
            // 
            // colDriveLetter
            // 
            this.colDriveLetter.Name = "colDriveLetter";
            this.colDriveLetter.OptionsColumn.AllowFocus = false;
            this.colDriveLetter.OptionsColumn.ReadOnly = true;
            // 
            // colTime
            // 
            this.colTime.Name = "colTime";
            this.colTime.OptionsColumn.AllowFocus = false;
            this.colTime.OptionsColumn.ReadOnly = true;
            // 
            // colFileSystem
            // 
            this.colFileSystem.Name = "colFileSystem";
            this.colFileSystem.OptionsColumn.AllowFocus = false;
            this.colFileSystem.OptionsColumn.ReadOnly = true;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.ribbonControl1.ApplicationButtonKeyTip = "";
            this.ribbonControl1.ApplicationIcon = JalneRia.Properties.Resources.view_protocol;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItem3});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 3;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(743, 48);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Above;
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.BottomPaneControlContainer = null;
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem2);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem3);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem1);
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbonControl1;
            this.applicationMenu1.RightPaneControlContainer = null;
            this.applicationMenu1.RightPaneWidth = 240;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Report anzeigen";
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.LargeGlyph = JalneRia.Properties.Resources.view_protocol;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Reports leeren";
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.LargeGlyph = JalneRia.Properties.Resources.temp_cleaner;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "schließen";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.LargeGlyph = JalneRia.Properties.Resources.no;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // groupReports
            // 
            this.groupReports.Controls.Add(this.gridControl1);
            this.groupReports.Controls.Add(this.navBarControl1);
            this.groupReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupReports.Location = new System.Drawing.Point(0, 48);
            this.groupReports.Name = "groupReports";
            this.groupReports.Size = new System.Drawing.Size(743, 549);
            this.groupReports.TabIndex = 3;
            this.groupReports.Text = "Reports";
            // 
            // ReportListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(743, 597);
            this.Controls.Add(this.groupReports);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReportListForm";
            this.Ribbon = this.ribbonControl1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ReportViewer";
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupReports)).EndInit();
            this.groupReports.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-created controls; colDriveLetter, colTime and colFileSystem are configured but
        /// not added to the grid view's columns.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBar;
        private System.Windows.Forms.BindingSource reportInfoBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colDriveLetter;
        private DevExpress.XtraGrid.Columns.GridColumn colTime;
        private DevExpress.XtraGrid.Columns.GridColumn colFileSystem;
        private DevExpress.XtraNavBar.NavBarItem itemShowReport;
        private DevExpress.XtraNavBar.NavBarItem itemDeleteReport;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTime1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDefragDurationProperty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colReportType;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDriveLetter1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVolumeName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colFileSystem1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraEditors.GroupControl groupReports;
        private DevExpress.XtraNavBar.NavBarItem itemClearReports;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
    }
}
