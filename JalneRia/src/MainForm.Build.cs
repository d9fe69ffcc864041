/*
 * Builds and starts the main defragmenter window. buildForm reads the saved window state and skin,
 * creates the DefragFactory and its volumes, and builds one set of controls per drive in
 * InitializeComponentsForDrives. It then runs a first bitmap analysis of every drive while the
 * splash screen shows progress, closes the splash, and may start the auto-update check and the
 * newsbox. Per-drive controls live in collections indexed by the drive's loop index, and the
 * cluster-map handlers look up their control through DriveObject.DriveObjectIndex, so that index
 * and the position used at build time must agree. updateStrings reapplies every caption from the
 * language object and can run again whenever the language changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AbCommons.Enums;
using AbLiteRegistration;
using AbNewsbox;
using AbNewsletterAbo;
using AbSettingsKeeper;
using AbUpdateBugReporter;
using DefragSuggestion;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraWizard;
using JalneRia.Commons;
using JalneRia.Commons.Helper;
using JalneRia.DefragCore;
using JalneRia.DefragCore.DllHandling;
using JalneRia.Defragmentation;
using JalneRia.Defragmentation.Types;
using JalneRia.GUI;
using JalneRia.GUI.DefragTaskManagerControl;
using JalneRia.Helper;
using JalneRia.Reports;
using JalneRia.Save;
using Win32_API;
using DefragFactory = JalneRia.Defragmentation.DefragFactory;

namespace JalneRia
{
    /// <summary>
    ///   Main form
    /// </summary>
    public partial class MainForm : RibbonForm
    {
        /// <summary>
        ///   First screen --> buildForm(), finally load Save.LoadSaveSchedule
        ///   - Skins, Side buttons,
        /// </summary>
        public void buildForm()
        {
            // disable custom tabcontrol page, ist the template to create new pages for each drive
            tabbedControlGroupDrives.RemoveTabPage(layCtrlDriver);
            // Opens the ribbon on the start-center page, whatever page was selected in the
            // designer.
            ribbonControlUpdate.SelectedPage = ribPGStartCenter;
            // MaxWindow starts with MainForm (drive status, disk map), normal is default (start/logo) 
            FormWindowState windowState = FormWindowState.Normal;
            // Only a stored value of "true", in any letter case, maximizes the window. A missing
            // entry or any other text leaves it Normal.
            SettingEntry settingsStartMax = settingsKeeper.GetEntry(JetVersion.ProgramName + ".StartMaximized");
            if (settingsStartMax != null && settingsStartMax.Value.ToLower() == "false")
                windowState = FormWindowState.Normal;
            if (settingsStartMax != null && settingsStartMax.Value.ToLower() == "true")
                windowState = FormWindowState.Maximized;
            // Assigned before any drive controls exist, so the per-drive layout below is built
            // inside the window at its final state.
            WindowState = windowState;
            

            // Build part of GUI depending on number of disk drives
            loadSave = new LoadSaveSchedule();
            // Load Skin
            Colors.InitializeDefaultLookandFeel(components);
            

            // Order matters here. The factory needs loadSave, FetchVolumes fills driveObjects, and
            // InitializeComponentsForDrives then walks that collection, so it must run after the
            // fetch.
            defragFactory = new DefragFactory(loadSave);
            Logger.LogDebug("TestLog: Defrag Factory initialized");
            // After this call defragFactory.driveObjects holds the drives that every later step
            // loops over.
            defragFactory.FetchVolumes();
            Logger.LogDebug("TestLog: Volumes fetched");
            InitializeComponentsForDrives();
            Logger.LogDebug("TestLog: InitializeCompForDrives");
            InitSkinGallery();
            Logger.LogDebug("TestLog: InitSkins");
            // A stored skin name wins; without the entry the "DevExpress Style" skin is applied.
            SettingEntry skin = settingsKeeper.GetEntry(JetVersion.ProgramName + ".Skin");
            if (skin != null)
            {
                setSkin(skin.Value);
            }
            else
            {
                setSkin("DevExpress Style");
            }
            // Runs the form's own state handler once by hand, after every drive control exists, so
            // the UI reflects the starting state before any drive has raised stateChanged.
            StateChangedEventHandler(this, new StateChangedEventArgs());
            Logger.LogDebug("TestLog: StateChanged");
            //Event for Begin analyse
            // Can only be executed after ProgressBar objects all created

            InitiateFirstScanForAllDrives();
            // Analysis runs while the splash is still open, because InitiateFirstScanForAllDrives
            // writes its per-drive progress text to it.
            Logger.LogDebug("TestLog: InitiateFirstScanForAllDrives");
            // Finished starting, close SplashScreen
            SplashScreen.CloseForm();
            Logger.LogDebug("TestLog: SplashScreenClose");
            #region Check for Auto-Update

            // Auto-update is on unless the entry reads "false" in any letter case, so a missing
            // entry counts as enabled.
            SettingEntry autoUpdateActivated = settingsKeeper.GetEntry(JetVersion.ProgramName + ".AutoUpdateActivated");
            if ((autoUpdateActivated == null) || (autoUpdateActivated.Value.ToLower() != "false"))
            {
                // The interval in days starts at the program default and is replaced by the stored
                // AutoUpdateEvery value, parsed as a whole number, when one exists.
                int autoUpdateIn = JetVersion.DefaultAutoUpdateInXDays;
                SettingEntry autoUpdateInSE = settingsKeeper.GetEntry(JetVersion.ProgramName + ".AutoUpdateEvery");
                if (autoUpdateInSE != null)
                {
                    autoUpdateIn = Int32.Parse(autoUpdateInSE.Value);
                }
                SettingEntry lastUpdate = settingsKeeper.GetEntry(JetVersion.ProgramName + ".lastUpdate");
                // On the first run with no lastUpdate entry, only the current time is stored and
                // no update check happens. The interval is counted from this moment.
                if (lastUpdate == null)
                {
                    settingsKeeper.SetEntry(JetVersion.ProgramName + ".lastUpdate",
                                            DateTime.Now);
                }
                else
                {
                    // Example: lastUpdate is ten days ago and the interval is 7, so now is later
                    // than lastUpdate + 7 days and the update component runs. With an interval of
                    // 14 it would wait four more days. DateValue must hold a date here, because
                    // .Value is read directly.
                    if (DateTime.Now.CompareTo(lastUpdate.DateValue.Value.AddDays(autoUpdateIn)) >= 0)
                    {
                        // The timestamp is reset right after this call, so a failed check still
                        // waits a full interval before the next try.
                        RunUpdateComponent(language);
                        // update lastUpdate, regardless of successfull update-check
                        settingsKeeper.SetEntry(JetVersion.ProgramName + ".lastUpdate",
                                                DateTime.Now);
                    }
                }
            }
            Logger.LogDebug("TestLog: check for AutoUpdate");

            #endregion // Check for Auto-Update
            #region Check for newsbox

            // The hide flag is compared with "false" exactly and in its stored case, unlike the
            // lowercased checks above. A missing entry also lets the newsbox logic run.
            SettingEntry invisibleNewsbox = settingsKeeper.GetEntry("abcore.newsbox.hide");
            if (invisibleNewsbox == null || invisibleNewsbox.Value == "false")
            {
                // Without an InstalledOn entry installedOn stays null and the whole newsbox block
                // is skipped.
                SettingEntry installedOnSe = settingsKeeper.GetEntry(JetVersion.ProgramName + ".InstalledOn");

                DateTime? installedOn = null;
                if (installedOnSe != null)
                {
                    installedOn = installedOnSe.DateValue;
                }
                if (installedOn != null)
                {
                    DateTime installation = (DateTime) installedOn;
                    TimeSpan daysBetween = DateTime.Now.Subtract(installation);
                    // The newsbox is only considered once more than DefaultShowNewsboxFirstAfter
                    // days have passed since installation.
                    if (daysBetween.TotalDays > JetVersion.DefaultShowNewsboxFirstAfter)
                    {
                        SettingEntry lastApp = settingsKeeper.GetEntry(JetVersion.ProgramName +
                                                                       ".LastNewsboxAppearedOn");
                        // Example: last shown 14 days ago gives 14 > 13, so it proceeds, while 13
                        // days does not. A missing entry always proceeds.
                        if (lastApp == null || (DateTime.Now.Subtract((DateTime) lastApp.DateValue).TotalDays > 13))
                        {
                            var newsboxManager = new NewsboxManager(language, settingsKeeper);
                            // The appearance date is stored only when the manager reports new
                            // news. Without new news the 13-day gate stays open on later starts.
                            if (newsboxManager.IsNewNewsAvailable())
                            {
                                settingsKeeper.SetEntry(JetVersion.ProgramName + ".LastNewsboxAppearedOn",
                                                        DateTime.Now);
                            }
                            // Called whether or not new news was found. The decision to show rests
                            // with ShowNewsboxIfNecessary.
                            NewsboxGui.ShowNewsboxIfNecessary(language, settingsKeeper);
                        }
                    }
                }
            }
            Logger.LogDebug("TestLog: Check for Show newsbox");

            #endregion // Check for newsbox
            // Only the drive object stored under key 0 gets the success-form handler, and the
            // lookup needs that key to exist in driveObjects.
            defragFactory.driveObjects[0].finishedDefragOfFilesEvent += ShowSuccessForm;
        }

        /// <summary>
        /// Initialize windows form components for each drive
        /// </summary>
        private void InitializeComponentsForDrives()
        {
            // Builds one progress bar, status label, cluster map tab, task manager, status control
            // and drive button per volume. Index i is used as the key in every per-drive
            // dictionary and with getVolumeByIndex, so drives are expected under keys 0 to
            // Count-1.
            for (int i = 0; i < defragFactory.driveObjects.Count; i++)
            {
                // These subscriptions route each volume's progress, state and cluster-map events
                // to the form's shared handlers. Those handlers get the drive through their
                // arguments rather than through i.
                defragFactory.getVolumeByIndex(i).stateChanged += StateChangedEventHandler;
                defragFactory.getVolumeByIndex(i).StatusbarProgressChanged += UpdateProgressBarEventHandler;
                defragFactory.getVolumeByIndex(i).UpdateDiskMapEvent += UpdateDiskMap;
                defragFactory.getVolumeByIndex(i).UpdateFilesCount += UpdateFilesCountEventHandler;
                defragFactory.getVolumeByIndex(i).actionFinished += FinishedActionEventHandler;
                defragFactory.getVolumeByIndex(i).waitEvent += WaitEventHandler;
                defragFactory.getVolumeByIndex(i).NewClustermapGenerated += NewClustermapGenerated;
                defragFactory.getVolumeByIndex(i).NewClustermapGenerated2 += NewClustermapGenerated2;
                defragFactory.getVolumeByIndex(i).NewClustermapGenerated3 += NewClustermapGenerated3;
                Logger.LogDebug("TestLog: Events registered");
                #region BarEditItem-Initialisation

                // Init ProgressBar
                var repositoryItemProgressBar = new RepositoryItemProgressBar();
                // Neues BarEditItem für den ProgressBar anlegen

                var barEditItem = new BarEditItem
                                      {
                                          Alignment = BarItemLinkAlignment.Right,
                                          CanOpenEdit = false,
                                          Edit = repositoryItemProgressBar,
                                          EditValue = 0,
                                          Id = 23,
                                          Name = "prgStatus",
                                          Width = 250,
                                          Visibility = BarItemVisibility.Never,
                                      };
                // Dictionary.Add throws when key i already exists, so this method relies on these
                // per-drive dictionaries being empty for the indexes it fills.
                prgStatusList.Add(i, barEditItem);
                Logger.LogDebug("TestLog: BarEditItem initialized");

                #endregion
                #region BarStaticItem-Initialisation

                // Starts hidden like the progress bar, so a drive's status items stay out of sight
                // until something changes their Visibility.
                var lblMessage = new BarStaticItem
                                     {
                                         Id = 24,
                                         Name = "lblMessage",
                                         TextAlignment = StringAlignment.Near,
                                         Visibility = BarItemVisibility.Never
                                     };
                lblMessageList.Add(i, lblMessage);

                #endregion
                #region Add it to forms ribbonbar

                // RepositoryItems zu den anderen Nachfahren aus ribbonCBUpdate hinzufügen
                ribbonControlUpdate.RepositoryItems.AddRange(new RepositoryItem[] {repositoryItemProgressBar});

                // BarItems den StatusBar als BarItem hinzufügen
                ribbonControlUpdate.Items.AddRange(new BarItem[] {prgStatusList[i], lblMessageList[i]});
                // Bereich der ProgressBar initialisieren
                repositoryItemProgressBar.BeginInit();
                // The repository item is kept per drive so the progress bar's range and value can
                // be reached later by the drive index.
                repositoryItemProgressBarList.Add(i, repositoryItemProgressBar);
                // Item dem statusBar1 in der Form zufügen.
                ribbonStatusBar1.ItemLinks.Add(prgStatusList[i]);
                // Each drive's progress bar and label are added to the status bar in drive order,
                // so with several drives the status bar holds two hidden items per drive.
                ribbonStatusBar1.ItemLinks.Add(lblMessageList[i]);
                Logger.LogDebug("TestLog: ClusterControl initializing");

                #endregion // Add it to forms ribbonbar
                // Create Cluster-Control
                var clusterControl = new ClusterControl();
                // The fixed location and size are starting values. The control is placed inside a
                // layout item below, and its anchors let it stretch with that item.
                clusterControl.Location = new Point(-7, 300);
                clusterControl.Size = new Size(400, 375);
                clusterControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

                // Kept under index i so that NewClustermapGenerated and the related handlers can
                // find the control from DriveObject.DriveObjectIndex.
                clusterControls.Add(i, clusterControl);
                Logger.LogDebug("TestLog: ClusterControl initialized");

                // create new GroupControl (Tab Page with Cluster ControlContainer)
                layoutControl.BeginUpdate();

                // Each drive gets a new tab cloned into the tabbed group whose template page was
                // removed at the start of buildForm. BeginUpdate and EndUpdate wrap all layout
                // changes for the tab so they are applied as one batch.
                LayoutControlGroup tabbedControlGroup = tabbedControlGroupDrives.AddTabPage();
                // Stores the drive index on the tab page itself, and the tab is titled with the
                // drive letter.
                tabbedControlGroup.Tag = i;
                tabbedControlGroup.Location = new Point(0, 0);
                tabbedControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
                tabbedControlGroup.Size = new Size(627, 312);
                tabbedControlGroup.Spacing = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
                tabbedControlGroup.Text = defragFactory.getVolumeByIndex(i).DriveLetter;
                tabbedControlGroups.Add(i, tabbedControlGroup);


                #region Add Cluster Control
                // choose control
                LayoutControlItem layCC = tabbedControlGroup.AddItem();
                // The cluster map takes the tab's left area at 415 wide. The task manager and
                // status control items below start at x = 537.
                layCC.Control = clusterControl;
                layCC.Name = "layCtrlCluster";
                layCC.Location = new System.Drawing.Point(0, 0);
                layCC.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 6, 1);
                layCC.Size = new System.Drawing.Size(415, 312);
                layCC.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
                layCC.Text = "layCtrlCluster";
                layCC.TextSize = new System.Drawing.Size(73, 20);
                layCC.TextVisible = false;

                #endregion // Add Cluster Control
                #region Add Dog
                // create the dog and the background
                animateDog(i);
                Logger.LogDebug("TestLog: PictureBox (Dog) ready");

                #endregion
                #region Add Task Manager

                // The task manager control is appended to a list rather than keyed by i. Its
                // position matches the drive index only because each loop pass appends exactly
                // one.
                LayoutControlItem layIt11 = tabbedControlGroup.AddItem();
                var tmControl = new TaskManagerControl();
                layIt11.Control = tmControl;
                layIt11.Location = new System.Drawing.Point(537, 0);
                layIt11.Name = "layoutControlItem1";
                layIt11.Size = new System.Drawing.Size(247, 180);
                layIt11.TextLocation = DevExpress.Utils.Locations.Left;
                layIt11.TextSize = new System.Drawing.Size(0, 0);
                layIt11.TextToControlDistance = 0;
                layIt11.TextVisible = false;
                tmControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                
                taskManagerControls.Add(tmControl);
                #endregion

                #region Add Status Control

                LayoutControlItem layIt = tabbedControlGroup.AddItem();
                // The status control gets a reference to this drive's cluster control and to the
                // form. Like the task manager, it goes into a list in drive order.
                var statusControl = new DefragStatusControl(DefragStatusControl.ACTIONS.NO_ACTION, 0, 0, clusterControl,
                                                            this);
                statusControls.Add(statusControl);
                layIt.Control = statusControl;
                layIt.Location = new Point(537, 240);
                layIt.MaxSize = new Size(300, 0);
                layIt.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 0, 0);
                layIt.Size = new Size(300, 115);
                layIt.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
                layIt.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                layIt.Text = "layCtrlAnimation";
                layIt.TextSize = new Size(0, 0);
                layIt.TextToControlDistance = 0;
                layIt.TextVisible = false;
                statusControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;

                #endregion // Add Status Control
                // The status control and the cluster control subscribe straight to the volume's
                // counters and action-step events, bypassing the form's handlers.
                defragFactory.getVolumeByIndex(i).FilesFoundChanged += statusControl.UpdateFilesCount;
                defragFactory.getVolumeByIndex(i).FilesAnalyzedChanged += statusControl.UpdateAnalyze;
                defragFactory.getVolumeByIndex(i).FilesFragmentedChanged += statusControl.UpdateFilesFragmented;
                defragFactory.getVolumeByIndex(i).ActionStepChanged += statusControl.UpdateCurrentAction;
                defragFactory.getVolumeByIndex(i).FilesAnalyzedChanged += clusterControl.UpdateAnalyze;
                defragFactory.getVolumeByIndex(i).ActionStepChanged += clusterControl.UpdateCurrentAction;
                layoutControl.EndUpdate();

                #region GUI:DriverControl

                Logger.LogDebug("TestLog: Initializing DriveControl");
                // One BindingSource per drive wraps the volume object so the drive button's
                // properties below can bind to it by name.
                driveObjectBindings.Add(i, new BindingSource());
                driveObjectBindings[i].DataSource = defragFactory.getVolumeByIndex(i);
                // Add DriveControl
                var driveControl = new DriveControl(defragFactory.driveObjects[i], i, Colors.GetBackColor(),
                                                    Colors.GetForeColor(), Colors.GetHoverColor(), Colors.GetSelectedColor(), language);
                #region Set DriveControl-Grid

                // Defaultsetting
                driveControl.Location = new Point(i*(driveControl.Width + 4), 0);
                // Buttons sit in a row. Example: with a control width of 100, drive 2 is placed at
                // x = 2 × (100 + 4) = 208. TabIndex follows the same order.
                driveControl.TabIndex = i;

                // Each Binding maps a DriveControl property to the volume property of the same
                // name, with formatting disabled.
                driveControl.DataBindings.Add(new Binding("AvailableSize", driveObjectBindings[i], "AvailableSize", false));
                driveControl.DataBindings.Add(new Binding("DriveLetter", driveObjectBindings[i], "DriveLetter", false));
                driveControl.DataBindings.Add(new Binding("Filesystem", driveObjectBindings[i], "Filesystem", false));
                driveControl.DataBindings.Add(new Binding("TotalSize", driveObjectBindings[i], "TotalSize", false));
                driveControl.DataBindings.Add(new Binding("DefragSuggest", driveObjectBindings[i], "DefragSuggest", false));
                driveControl.DataBindings.Add(new Binding("VolumeName", driveObjectBindings[i], "VolumeName", false));
                driveControl.DataBindings.Add(new Binding("IsFavorite", driveObjectBindings[i], "IsFavorite", false));

                #endregion
                // User actions on the drive button, such as select, analyze, info, defragment and
                // check, are routed to handlers on this form.
                driveControl.DriveSelect += DriveSelection;
                driveControl.Analyze += AnalyzeByDriveControl;
                driveControl.InfoForm += ShowInfoForm;
                driveControl.Defragment += DefragmentByDriveControl;
                driveControl.Check += Check;
                // Register for receiving state changed events, foreach DriveControl
                defragFactory.getVolumeByIndex(i).stateChanged += driveControl.StateChangedEventHandler;
                // The button also subscribes to its own volume's stateChanged, besides the
                // form-level handler attached at the top of the loop.
                driveControls.Add(i, driveControl);

                #endregion
                Logger.LogDebug("TestLog: DriveControl initialized");
                // An invalid drive is only logged here. Its controls have already been built like
                // any other drive's.
                if (defragFactory.getVolumeByIndex(i).IsInvalid)
                {
                    Logger.LogDebug("TestLog: Drive is invalid");
                }
                Logger.LogDebug("TestLog: Drive initialization ready");
            }
        }

        /// <summary>
        /// This event is fired every time the Cluster Map of a drive is completely generated. This calls the
        /// individual routines for drawing the clusters
        /// </summary>
        /// <param name="clusterInfos">The cluster array used for drawing the map</param>
        /// <param name="drive">The drive whose map was generated</param>
        private void NewClustermapGenerated(DiskmapDrawStruct[] clusterInfos, DriveObject drive)
        {
            // The drive reports its own DriveObjectIndex, which must equal the loop index used as
            // the key when its ClusterControl was stored.
            int i = drive.DriveObjectIndex;

            // Hands the full cluster array to the drive's map control, which paints it
            // asynchronously.
            clusterControls[i].PaintClustersAsync(clusterInfos);
        }

        /// <summary>
        /// Same routing as NewClustermapGenerated, but passes a list of free-cluster ranges to the
        /// matching PaintClustersAsync overload.
        /// </summary>
        private void NewClustermapGenerated2(List<VolumeFreeClusters> freeClusterses, DriveObject drive)
        {
            int i = drive.DriveObjectIndex;
            clusterControls[i].PaintClustersAsync(freeClusterses);
        }
        /// <summary>
        /// Same routing again, passing one file's cluster data to the matching PaintClustersAsync
        /// overload.
        /// </summary>
        private void NewClustermapGenerated3(FileClusters fileClusters, DriveObject drive)
        {
            int i = drive.DriveObjectIndex;
            clusterControls[i].PaintClustersAsync(fileClusters);
        }

        /// <summary>
        /// Perform initial scanning of all drives and check them.
        /// </summary>
        public void InitiateFirstScanForAllDrives()
        {
            // Recreated on each call, so it only reflects drives that failed during the latest
            // scan.
            invalidDrives = new List<int>();
            // i counts the position in the enumeration, starting at 0, and is recorded as the
            // invalid drive's number instead of the dictionary key.
            int i = -1;
            foreach (KeyValuePair<int, DriveObject> driveObject in defragFactory.driveObjects)
            {
                i++;
                DriveObject drive = driveObject.Value;
                    // Each drive is scanned inside its own try, so one failing volume is marked
                    // invalid and the loop moves on to the next.
                    try
                    {
                        // Shows a localized splash message with the drive letter filled in before
                        // the analysis starts, so the user sees which drive is being scanned.
                        SplashScreen.SetStatus(
                            language.GetEntry(JetVersion.ProgramName + ".SplashScreen.Analyze", drive.DriveLetter));
                        drive.AnalyseDiskVolBitmap();
                        Logger.LogDebug("TestLog: Analysed DiskVolBitmap");
                    }
                    catch
                    {
                        // Any exception from the status update or from AnalyseDiskVolBitmap lands
                        // here, and only the position is kept, not the error.
                        invalidDrives.Add(i);
                        Logger.LogDebug("TestLog: Marked as Invalid by FirstScan");
                    }
            }
        }

        /// <summary>
        /// Update all labels in the form.
        /// </summary>
        public void updateStrings()
        {
            #region Ribbon-Bar
            // update ribbon-bar

            // topics

            pgGrpHelp.Text = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.GroupHelp");
            // Most keys are built as ProgramName plus a dotted path under ".MainForm.RibbonBar".
            pgGrpJetUp.Text = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.GroupJetUp");
            pgGrpOptimize.Text = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.GroupOptimize");
            // ribbonPageOptions.Text is assigned again a few lines below, and that later
            // assignment with the PageOptions key is the text that remains.
            ribbonPageOptions.Text = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonOptions");
            ribbonPageGroupOptions.Text = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonOptions");
            ribPGHelp.Text = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.PageHelp");
            ribPGStartCenter.Text = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.PageStartCenter");
            ribbonPageOptions.Text = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.PageOptions");

            // The drive-status button takes its caption from the DriveStatus key. Other buttons
            // below reuse the same page keys as their matching pages.
            barButtonDriveStatus.Caption = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.DriveStatus");
            // Skins
            ribbonPageGroupSkins.Text = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonSkins");
            // Defrag
            barButtonDefrag.Caption = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonDefragSuggested");
            // The start-center button reuses the start-center page's key, so button and page show
            // the same text.
            ribBtnStartCenter.Caption = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.PageStartCenter");
            ribBtnExit.Caption = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.Exit");
            ribBtnUpdate.Caption = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonUpdate");
            ribBtnStartCenter.Caption = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.PageStartCenter");
            ribBtnViewWebsite.Caption = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonViewWebsite");
            ribBtnShowLatestReport.Caption = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonShowLatestReport");
            ribBtnReports.Caption = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonReports");
            ribBtnOptions.Caption = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonOptions");
            ribBtnHelp.Caption = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonHelp");
            ribBtnDefrag.Caption = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonDefrag");
            ribBtnAnalyze.Caption = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonAnalyze");
            // The main defragment button shares the ButtonDefrag key with ribBtnDefrag.
            ribBtnMainDefragment.Caption =
                language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonDefrag");
            ribBtnDefragAll.Caption = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonDefragAll");
            ribBtnDefragAllSmart.Caption =
                language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonDefragAllSmart");
            ribBtnDefragSuggested.Caption =
                language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonDefragSuggested");
            ribBtnDefragSuggestedSmart.Caption =
                language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonDefragSuggestedSmart");
            ribBtnDefragSystemDrive.Caption =
                language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonDefragSystemDrive");
            ribBtnDefragSystemDriveSmart.Caption =
                language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonDefragSystemDriveSmart");
            ribBtnPreciseDefrag.Caption =
                language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonPreciseDefrag");
            ribBtnSystemFileDefrag.Caption =
                language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonSystemfileDefrag");
            ribBtnFolderVisualiser.Caption =
                language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonFolderVisualiser");
            ribBtnDefragRegistry.Caption =
                language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonRegistryDefrag");
            ribBtnTempCleaner.Caption =
                language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonTempCleaner");
            ribBtnNewsletter.Caption = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonNewsletter");
            ribBtnMailUs.Caption = language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonMailUs");

            // btnExcludeDrives uses a bare key without the ProgramName prefix.
            btnScheduler.Caption = language.GetEntry(JetVersion.ProgramName + ".Scheduling");
            btnExcludeDrives.Caption = language.GetEntry("DriveExcptions");
            // The Lite-upgrade caption is only refreshed for the MANUAL license kind and otherwise
            // keeps its previous text.
            if (Suggestion.TypeKind == LicenseTypeEnum.MANUAL)
            {
                ribBtnUpgradeFromLite.Caption =
                    language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonUpgradeForTest");
            }
            ribBtnUpgradeFromFull.Caption =
                language.GetEntry(JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonUpgrade");
            // All three buy groups are titled with the full-upgrade button's caption.
            ribbonPageGroupBuy.Text = ribBtnUpgradeFromFull.Caption;
            ribbonPageGroupBuy1.Text = ribBtnUpgradeFromFull.Caption;
            ribbonPageGroupBuy2.Text = ribBtnUpgradeFromFull.Caption;
            // initManual() is still called, but the two checks after it settle the final
            // visibility: MANUAL shows all three buy groups and any other kind hides them.
            if (Suggestion.initManual())
            {
                ribbonPageGroupBuy.Visible = false;
                ribbonPageGroupBuy1.Visible = false;
                ribbonPageGroupBuy2.Visible = false;
            }

            if (Suggestion.TypeKind != LicenseTypeEnum.MANUAL)
            {
                ribbonPageGroupBuy.Visible = false;
                ribbonPageGroupBuy1.Visible = false;
                ribbonPageGroupBuy2.Visible = false;
            }
            if (Suggestion.TypeKind == LicenseTypeEnum.MANUAL)
            {
                ribbonPageGroupBuy.Visible = true;
                ribbonPageGroupBuy1.Visible = true;
                ribbonPageGroupBuy2.Visible = true;
            }
            #endregion
            #region Legende lang
            // Legend keys carry a fixed "JalneRia." prefix rather than JetVersion.ProgramName.
            lblLegendContiguos.Text = language.GetEntry("JalneRia.MainForm.Legend.contiguos");
            lblLegendFragmented.Text = language.GetEntry("JalneRia.MainForm.Legend.fragmented");
            lblLegendFree.Text = language.GetEntry("JalneRia.MainForm.Legend.free");
            lblLegendUnmovable.Text = language.GetEntry("JalneRia.MainForm.Legend.unmovable");
            lblLegendUsed.Text = language.GetEntry("JalneRia.MainForm.Legend.used");
            layCtrlLegend.Text = language.GetEntry("JalneRia.MainForm.Legend.Legend");
            #endregion
            #region Update DriveControls
            // Each drive button reloads its own texts from the same language object.
            foreach (KeyValuePair<int, DriveControl> i in driveControls)
            {
                DriveControl driveControl = i.Value;
                driveControl.updateLanguage(language);
            }
            #endregion
            // update everything else
            // Reportwindow
            ReportListForm.updateLanguage(language);

        }
    }
}
