/*
 * MainForm is the ribbon main window of a disk defragmentation program, and it also starts batch
 * and scheduled runs. Every constructor first runs the two-argument one, which stores the settings
 * and language, checks the license and trial state, builds the controls and the start center, and
 * hooks the handlers for task lists, finished runs and per-file progress. The batch and scheduler
 * constructors then turn drive selections into DefragTask lists and pass them to
 * performDefragmentationTasks, the same method the start center's TaskListReadyForExecution event
 * calls. Per-drive UI parts live in dictionaries keyed by drive index, and WorkingOnFile updates
 * them on the UI thread under synclock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using JalneRia.Commons;
using JalneRia.Helper;
using JalneRia.Notifications;
using JalneRia.GUI;
using JalneRia.GUI.StartCenter;
using JalneRia.GUI.DefragTaskManagerControl;
using JalneRia.Reports;
using JalneRia.Save;
using JalneRia.Defragmentation;
using JalneRia.Defragmentation.Types;
using JalneRia.DefragCore;
using JalneRia.DefragCore.GUI;
using JalneRia.Properties;
using AbFlexTrans;
using AbSettingsKeeper;
using JalneRia.InfoForms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using System.Diagnostics;
using System.Threading;
using Comm;
using AbNewsbox;
using AbNewsletterAbo;
using AbUpdater;
using AbUpdateBugReporter;
using DefragSuggestion;
using AbLiteRegistration;
using AbInfoForms.Forms;
using Obrotia.Plugins.FolderVisualizer;
using DevExpress.XtraSplashScreen;
using AbCommons.Enums;

namespace JalneRia
{


   public partial class MainForm : RibbonForm
   {
      /// <summary>
      /// Private event; the constructor subscribes DefragmentationFinishedHandler to it.
      /// </summary>
      private event EventHandler DefragmentationFinishedOrStopped;
      private readonly List<DefragStatusControl> statusControls = new List<DefragStatusControl>();
      private readonly List<TaskManagerControl> taskManagerControls = new List<TaskManagerControl>();
      public DefragFactory defragFactory;
      /// <summary>
      /// Taken by WorkingOnFile around its writes to lblMessageList and clusterControls, so those
      /// two per-drive updates happen together.
      /// </summary>
      private readonly object synclock = new object();

      /// <summary>
      /// The per-drive dictionaries below share one key, the drive index. WorkingOnFile reads
      /// lblMessageList and clusterControls at currentDriveControlIndex, so both need an entry for
      /// every index it can hold.
      /// </summary>
      readonly Dictionary<int, BarEditItem> prgStatusList = new Dictionary<int, BarEditItem>();
      readonly Dictionary<int, RepositoryItemProgressBar> repositoryItemProgressBarList = new Dictionary<int, RepositoryItemProgressBar>();
      readonly Dictionary<int, BarStaticItem> lblMessageList = new Dictionary<int, BarStaticItem>();
      readonly Dictionary<int, ProgressChangedEventArgs> cachedProgressChangedEventArgs = new Dictionary<int, ProgressChangedEventArgs>();
      /// <summary>
      /// The range check in WorkingOnFile accepts indexes from 0 to Count - 1, so it treats these
      /// keys as a run of consecutive indexes starting at 0.
      /// </summary>
      public Dictionary<int, DriveControl> driveControls = new Dictionary<int, DriveControl>();
      readonly Dictionary<int, BindingSource> driveObjectBindings = new Dictionary<int, BindingSource>();
      readonly Dictionary<int, LayoutControlItem> layCtrlAnimationItems = new Dictionary<int, LayoutControlItem>();
      readonly Dictionary<int, ClusterControl> clusterControls = new Dictionary<int, ClusterControl>();
      readonly Dictionary<int, LayoutControlGroup> tabbedControlGroups = new Dictionary<int, LayoutControlGroup>();

      private DefragTaskManager defragTaskManager;





      private readonly object lockObj = new object();
      private LoadSaveSchedule loadSave;
      /// <summary>
      /// Static, and replaced by every constructor call. The static ApplyDefaultSettings reads it,
      /// so a constructor must have run before Form1_Load.
      /// </summary>
      public static SettingsKeeper settingsKeeper;
      private readonly AbFlexTrans.AbFlexTrans abFlexTrans;
      public LanguageInfo language;
      private bool animationIsRunning;
      private readonly List<string> defragmentingBalloonLetters = new List<string>();
      private readonly List<string> analyzingBalloonLetters = new List<string>();
      private readonly List<string> finishedBalloonLetters = new List<string>();
      /// <summary>
      /// Set only in the constructor, when the free version has been installed longer than the
      /// trial days. Form1_Load then closes the form instead of showing the disk map.
      /// </summary>
      private readonly bool freeVersionExpired;
      /// <summary>
      /// Holds a boxed int, or null when no drive has been chosen; SelectedDrive unboxes it.
      /// </summary>
      private object selectedDrive;
      /// <summary>
      /// Form1_Load iterates this list inside its try block, so a null list ends up in that block's
      /// "ShowDiskmap failed" log entry.
      /// </summary>
      private List<int> invalidDrives;
      private readonly StartCenterControl startCenterControl;
      /// <summary>
      /// Set as the very first step of the constructor. The batch constructors read settings
      /// through Instance.SettingsKeeper, which depends on that early assignment.
      /// </summary>
      private static MainForm instance;

      private SpaceExplorer spaceExplorer;
      private readonly object synclock2 = new object();
      /// <summary>
      /// The value -1 means no drive is being worked on, and WorkingOnFile ignores messages then.
      /// </summary>
      private int currentDriveControlIndex = -1;
      /// <summary>
      /// Filled once in the constructor from the language entry "&lt;ProgramName&gt;.Working" and
      /// shown as the drive's status caption while files are processed.
      /// </summary>
      private string workingOnFileCaption = "";


      /// <summary>
      /// Read from the "animateJetDogChecked" setting: "1" gives true, any other stored value gives
      /// false, and a missing entry gives true.
      /// </summary>
      public bool animateDogFlag;
      private bool ShowMinimizedFormFlag = false;
      /// <summary>
      /// While this is true, WorkingOnFile drops every incoming message before marshalling it to
      /// the UI thread.
      /// </summary>
      private bool defragIsPaused = false;
      private bool closing;
      private readonly object synclock3 = new object();

      private JalneRiaConsole console=null;

      private System.ComponentModel.IContainer components;
      private RibbonControl ribbonControlUpdate;
      private RibbonPage ribPGStartCenter;
      private RibbonStatusBar ribbonStatusBar1;
      private RibbonPageGroup autodefragPageGroup;
      private RibbonPage ribPGHelp;
      private RibbonPageGroup pgGrpHelp;
      private ImageCollection smallRibbonImages;
      private ImageCollection LargeRibbonImages;
      private BarButtonItem ribBtnAnalyze;
      private BarButtonItem ribBtnDefrag;
      private BarButtonItem ribBtnStartCenter;
      private BarButtonItem ribBtnReports;
      private BarButtonItem ribBtnHelp;
      private RepositoryItemProgressBar repositoryItemProgressBar1;
      private BindingSource driveObjectBindingSource;
      private RibbonGalleryBarItem ribBtnGrpSkins;
      private System.Windows.Forms.Timer timUpdateProgress;
      /// <summary>Raised when a drive's run ends: stopped, complete or failed.</summary>
      public event EventHandler bw;
      private ApplicationMenu applicationMenu1;
      private BarButtonItem ribBtnShowLatestReport;
      private BarButtonItem ribBtnOptions;
      private BarButtonItem ribBtnUpdate;
      private BarButtonItem ribBtnViewWebsite;
      private RibbonPageGroup pgGrpJetUp;
      private BarButtonItem ribBtnMainDefragment;
      private BarButtonItem ribBtnDefragSystemDrive;
      private BarButtonItem ribBtnDefragAll;
      private BarButtonItem ribBtnDefragAllSmart;
      private BarButtonItem ribBtnDefragSystemDriveSmart;
      private BarButtonItem ribBtnDefragSuggested;
      private BarButtonItem ribBtnDefragSuggestedSmart;
      private RibbonPageGroup pgGrpOptimize;
      private BarButtonItem ribBtnPreciseDefrag;
      private BarButtonItem ribBtnSystemFileDefrag;
      private BarButtonItem ribBtnDefragRegistry;
      private BarButtonItem ribBtnFolderVisualiser;
      private BarButtonItem ribBtnTempCleaner;
      private BarButtonItem ribBtnMailUs;
      private BarButtonItem ribBtnNewsletter;
      private BarButtonItem ribBtnExit;
      private BarButtonItem ribBtnUpgradeFromFull;
      private LayoutControlGroup layoutControlGroup2;
      private EmptySpaceItem emptySpaceItem1;
      private LayoutControlGroup layCtrlDriver;
      private Panel panel1;
      private PanelControl panelControl3;
      private LayoutControl layoutControl;
      private PanelControl panelControl1;
      private PictureBox pictureBox5;
      private PictureBox pictureBox4;
      private PictureBox pictureBox3;
      private PictureBox pictureBox2;
      private PictureBox pictureBox1;
      private LabelControl lblLegendContiguos;
      private LabelControl lblLegendUnmovable;
      private LabelControl lblLegendFragmented;
      private LabelControl lblLegendUsed;
      private LabelControl lblLegendFree;
      private LayoutControlGroup layoutControlGroup1;
      private LayoutControlItem layCtrlLegend;
      private TabbedControlGroup tabbedControlGroupDrives;
      private LayoutControlGroup layoutControlGroup3;
      private DefragStatusControl defragStatusControl1;
      private LayoutControlItem layoutControlItem4;
      private BarButtonItem barButtonItem1;
      private PopupMenu popupMenu1;
      private BarButtonItem barButtonDriveStatus;
      private ClusterControl clusterControl1;
      private LayoutControlItem layoutControlItem2;
      private BarButtonItem ribBtnUpgradeFromLite;
      private RibbonPageGroup ribbonPageGroupOptions;
      private RibbonPageGroup ribbonPageGroupUpdate;
      private RibbonPage ribbonPageOptions;
      private RibbonPageGroup ribbonPageGroupSkins;
      private LayoutControlItem layoutControlItem1;
      private BarAndDockingController barAndDockingController1;
      private HelpProvider helpProvider;
      private BarButtonItem barButtonDefrag;
      private ToolTipController toolTipController1;
      private RibbonPageGroup ribbonPageGroupBuy;
      private BarButtonItem barButtonItem2;
      private BarButtonItem barButtonWizard;
      private RibbonPageGroup ribbonPageGroupBuy1;
      private RibbonPageGroup ribbonPageGroupBuy2;
      private BarButtonItem btnScheduler;
      private NotifyIcon notifyIcon1;
      private BarButtonItem btnConsole;
      private RibbonPageGroup ribbonPageGroup1;
      /// <summary>
      /// Started as the last step of the constructor, in both minimized and normal runs.
      /// </summary>
      private System.Windows.Forms.Timer timerCheckForScheduleAbort;
      private BarButtonItem btnExcludeDrives;




      /// <summary>
      /// Returns the form most recently constructed, because every constructor call overwrites the
      /// static field first.
      /// </summary>
      public static MainForm Instance
      {
         get
         {
            return instance;
         }
      }


      public static bool ShowTaskListReport { get; set; }


      public SettingsKeeper SettingsKeeper
      {
         get
         {
            return settingsKeeper;
         }
      }


      public StartCenterControl StartCenterControl
      {
         get
         {
            return startCenterControl;
         }
      }


      /// <summary>
      /// Returns 0 when nothing is selected, so drive 0 and "no selection" look the same to
      /// callers. A non-int value in selectedDrive would make the unboxing cast throw.
      /// </summary>
      public int SelectedDrive
      {
         get
         {
            if (selectedDrive == null)
            {
               return 0;
            }
            return (int)selectedDrive;
         }
      }


      // ******************************************
      // /Form1()
      // ******************************************
      public MainForm(SettingsKeeper sk, AbFlexTrans.AbFlexTrans abFlexTrans)
      {
         // Assigned before any other work so that code running during construction sees this form
         // through Instance.
         instance = this;

         settingsKeeper = sk;
         this.abFlexTrans = abFlexTrans;
         language = abFlexTrans.CurrentLanguageInfo;

         // The static language of the error, wait and report dialogs is set before any of them can
         // be shown, including the trial dialog just below.
         ErrorForm.updateLanguage(language);
         WaitForm.Language = language;
         ReportListForm.updateLanguage(language);

         // For the free version, once the program has been installed for at least
         // DefaultTestVersionFreeDays, the upgrade dialog is shown modally before
         // InitializeComponent and the form is flagged as expired. Construction still finishes,
         // and Form1_Load does the closing.
         if (Suggestion.TypeKind == LicenseTypeEnum.FreeVersion)
         {
            if (JetVersion.ProgramIsInstalledFor(TimeSpan.FromDays(JetVersion.DefaultTestVersionFreeDays), settingsKeeper))
            {
               UpgradeFromFreeForm f = new UpgradeFromFreeForm(language, settingsKeeper);
               f.ShowDialog();
               freeVersionExpired = true;
            }
         }

         bool isFreeVersion = Suggestion.TypeKind == LicenseTypeEnum.FreeVersion;
         if (isFreeVersion)
         {
            Suggestion.checkButtonIndex();
         }

         // show splash screen
         SplashScreen.ShowSplashScreen(language);

         // Must run before buildForm and before any ribbon button below is touched, because those
         // members are created here.
         InitializeComponent();

         // build the form
         buildForm();
         updateStrings();

         // The three smart-defrag buttons are enabled only when checkInitAuto returns true;
         // otherwise they keep their designer state.
         if (Suggestion.checkInitAuto())
         {
            ribBtnDefragAllSmart.Enabled = true;
            ribBtnDefragSuggestedSmart.Enabled = true;
            ribBtnDefragSystemDriveSmart.Enabled = true;
         }

         if (Suggestion.TypeKind == LicenseTypeEnum.FreeVersion)
         {
            ribBtnUpgradeFromLite.Visibility = BarItemVisibility.Always;
         }

         // && binds tighter than ||, so this means (ProVersion and IsForZalneTia) or FreeVersion.
         if (Suggestion.TypeKind == LicenseTypeEnum.ProVersion && JetVersion.IsForZalneTia
                   || Suggestion.TypeKind == LicenseTypeEnum.FreeVersion)
         {
            ribBtnUpgradeFromFull.Visibility = BarItemVisibility.Always;
         }

         // Appends the version and edition to the title. A license type not listed here leaves
         // Text unchanged.
         switch (Suggestion.TypeKind)
         {
            case LicenseTypeEnum.FreeVersion:
               Text += " " + JetVersion.ProgramVersion + " Shareware";
               break;

            case LicenseTypeEnum.ProVersion:
               Text += " " + JetVersion.ProgramVersion + " Professional";
               break;

            case LicenseTypeEnum.AlphaMonitor:
               Text += " " + JetVersion.ProgramVersion + " Professional";
               break;

            case LicenseTypeEnum.AlphaMonitorLite:
               if (isFreeVersion)
               {
                  Text += " " + JetVersion.ProgramVersion + " Shareware";
               }
               else
               {
                  Text += " " + JetVersion.ProgramVersion + " Ultimate";
               }
               break;
         }

         // Affiliate order of precedence: Settings.Default.OverrideAffiliate if it is non-empty,
         // else the stored "Affiliate" setting, else Suggestion.AffiliateName when the stored
         // value is empty. For example, a stored "" with no override gives AffiliateName.
         if (Suggestion.TypeKind == LicenseTypeEnum.AlphaMonitor
             || Suggestion.TypeKind == LicenseTypeEnum.ProVersion && JetVersion.IsForZalneTia
             || JetVersion.IsLiteFileExisting())
         {
            string affiliate = settingsKeeper.GetValue("Affiliate", Suggestion.AffiliateName);
            if (string.IsNullOrEmpty(affiliate))
            {
               affiliate = Suggestion.AffiliateName;
            }
            // overridde affilialte from settings
            if (!string.IsNullOrEmpty(Settings.Default.OverrideAffiliate))
            {
               affiliate = Settings.Default.OverrideAffiliate;
            }
            // JetVersion.Published is set before the registration dialog, which receives the same
            // value as an argument.
            JetVersion.Published = affiliate;
            LiteRegistrationDefaultGUI.ShowRegistrationDialogIfNecessary(language, settingsKeeper, JetVersion.Published,
                                                                         null, false, false, null, true);
         }

         // build the start center
         Control[] occupiedControls = { spaceExplorer, panelControl3 };
         // Built after buildForm, so it receives driveControls and defragFactory as they stand at
         // that point. spaceExplorer and panelControl3 are passed as the controls it treats as
         // occupied.
         startCenterControl = new StartCenterControl(occupiedControls, driveControls, defragFactory, language, settingsKeeper);
         startCenterControl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
         startCenterControl.Dock = DockStyle.Fill;
         startCenterControl.showStartCenter();

         // Each task manager gets a reference to the start center; this can only happen here,
         // after the start center exists.
         foreach (TaskManagerControl manager in taskManagerControls)
         {
            manager.setStartCenterControl(startCenterControl);
         }

         // Task lists from the start center go through the same performDefragmentationTasks path
         // as the lists built by the batch constructors.
         startCenterControl.TaskListReadyForExecution += performDefragmentationTasks;

         panel1.Controls.Add(startCenterControl);

         DefragmentationFinishedOrStopped += DefragmentationFinishedHandler;

         // The core reports each processed file through this event, possibly from a worker thread,
         // which is why WorkingOnFile marshals with Invoke.
         DefragCoreInterface.WorkingOnFile += WorkingOnFile;
         workingOnFileCaption = language.GetEntry(JetVersion.ProgramName + ".Working");


         SettingEntry settingsEntry = settingsKeeper.GetEntry("animateJetDogChecked");
         if (settingsEntry != null)
         {
            animateDogFlag = settingsEntry.Value.Equals("1");
         }
         else
         {
            animateDogFlag = true;
         }

         // do not show the form anymore if running from batch
         if (!Program.RunMinimized)
         {
            // The order URL is the language entry plus "&tk=jd3", plus "&aff=<affiliate>" when an
            // affiliate is known. For example, affiliate "x" yields "<url>&tk=jd3&aff=x". It uses
            // the same precedence as the affiliate above.
            string orderUrl = language.GetEntry("JalneRia.TestVersionForm.OrderURL");
            orderUrl = orderUrl + "&tk=jd3";
            string orderAffiliate = SettingsKeeper.GetValue("Affiliate", Suggestion.AffiliateName);
            if (string.IsNullOrEmpty(orderAffiliate))
            {
               orderAffiliate = Suggestion.AffiliateName;
            }
            // override affiliate from settings
            if (!string.IsNullOrEmpty(Settings.Default.OverrideAffiliate))
            {
               orderAffiliate = Settings.Default.OverrideAffiliate;
            }
            if (!string.IsNullOrEmpty(orderAffiliate))
            {
               orderUrl += "&aff=" + orderAffiliate;
            }

            string price = language.GetEntry("JalneRia.TestVersionForm.OrderPrice");

            // The test-period dialog appears only for the free version and only when the program
            // is not started minimized; ShowDialogIfNecessary makes the final decision.
            if (Suggestion.TypeKind == LicenseTypeEnum.FreeVersion)
            {
               string affiliate2 = settingsKeeper.GetValue("Affiliate", Suggestion.AffiliateName);
               if (string.IsNullOrEmpty(affiliate2))
               {
                  affiliate2 = Suggestion.AffiliateName;
               }
               // overridde affilialte from settings
               if (!string.IsNullOrEmpty(Settings.Default.OverrideAffiliate))
               {
                  affiliate2 = Settings.Default.OverrideAffiliate;
               }
               EnableTestPeriodForm f = new EnableTestPeriodForm(
                                    price,
                                    orderUrl,
                                    language,
                                    settingsKeeper, affiliate2);
               f.StartPosition = FormStartPosition.CenterScreen;
               f.ShowDialogIfNecessary();
            }
         }

         // Runs for both minimized and normal starts, after all dialogs above have closed.
         ShowDefragConsole(true);
         timerCheckForScheduleAbort.Start();
      }

      /// <summary>
      /// Shows the file the core is processing as the current drive's status. The cheap checks
      /// (paused, empty message) run first, so dropped messages are never marshalled. Invoke is
      /// synchronous, so a calling worker thread waits until the UI thread has handled the message.
      /// Any exception is logged and not rethrown, so the core's event raise is never interrupted.
      /// </summary>
      private void WorkingOnFile(string message)
      {
         try
         {
            if (defragIsPaused)
            {
               return;
            }

            if (string.IsNullOrEmpty(message))
            {
               return;
            }
            if (InvokeRequired)
            {
               Invoke(new WorkingOnFileEvent(WorkingOnFile), new[] { (object)message });
               return;
            }

            // Drops messages when no drive is active (index -1) or the index lies beyond the drive
            // controls, for example index 3 with only 3 controls (0 to 2).
            if (currentDriveControlIndex < 0 || currentDriveControlIndex > driveControls.Count - 1)
            {
               return;
            }

            // The drive is set to defragmenting again on every message, so it shows that status
            // even if something else changed it in between.
            this.driveControls[this.currentDriveControlIndex].DriveStatus = SessionStatusOpts.defragmenting;


            lock (synclock)
            {
               lblMessageList[currentDriveControlIndex].Caption = workingOnFileCaption;
               clusterControls[currentDriveControlIndex].TextInfo = message;
            }
         } catch (Exception ex)
         {
            // The exception text and its stack trace are written to the log together.
            JalneRia.Helper.Logger.LogError(ex + " : " + ex.StackTrace);
         }
      }
      /// <summary>
      /// Autodefragmentieren
      /// </summary>
      /// <param name="autoDefrag"></param>
      public MainForm(SettingsKeeper sk, AbFlexTrans.AbFlexTrans abFlexTrans, DefragEnum autoDefrag) : this(sk, abFlexTrans, autoDefrag, null)
      {
      }

      /// <summary>
      /// Main starter constructor for batch starter
      /// </summary>
      /// <param name="autoDefrag"></param>
      /// <param name="drivesToDefrag">Letters of the drives to defragment, e.g. "C", "D"</param>
      public MainForm(SettingsKeeper sk, AbFlexTrans.AbFlexTrans abFlexTrans, DefragEnum autoDefrag,
                      IEnumerable<string> drivesToDefrag) : this(sk, abFlexTrans)
      {
         try
         {
            // Runs after the two-argument constructor, so driveControls already holds what that
            // constructor built.
            ArrayList taskList = new ArrayList();
            List<DriveObject> driveObjectList = new List<DriveObject>();
            List<DriveObject> suggestedDriveObjectList = new List<DriveObject>();
            List<DriveObject> systemDriveObjectList = new List<DriveObject>();
            string sysDir = Environment.GetFolderPath(Environment.SpecialFolder.System);

            // Keeps only the drive letter and colon of the system folder path, so
            // "C:\Windows\system32" becomes "C:". The comparison below matches a drive only if its
            // DriveLetter has this same two-character form.
            // Without a Windows system folder the system lies on the root drive.
            sysDir = sysDir.Length >= 2 ? sysDir.Substring(0, 2) : System.IO.Path.DirectorySeparatorChar.ToString(); // windows systemdrive
            // Every drive goes into the "all" list. It can also land in the suggested list, the
            // system list or both, so one drive can appear in several lists.
            foreach (var pair in driveControls)
            {
               DriveControl ctrl = pair.Value;
               driveObjectList.Add(ctrl.DriveObject); // all drives
               if (ctrl.DriveObject.DefragSuggest == DefragSuggestOpts.defragHighlyRecommended)
               {
                  suggestedDriveObjectList.Add(ctrl.DriveObject);
               }

               if (ctrl.DriveObject.DriveLetter == sysDir) // windows systemdrive
               {
                  systemDriveObjectList.Add(ctrl.DriveObject);
               }
            }

            {
               // Computed once, so every task built here shares the same deadline.
               DateTime maxDefragTime = DateTime.Now + DefragTime.GetMaxDefragTimeSpan(Program.staticSettingsKeeper);
               {
                  switch (autoDefrag)
                  {
                     // Auto mode queues only favorite drives. With no favorites, a low-priority
                     // background thread runs t_CloseForm, and the empty list is still passed on
                     // below.
                     case DefragEnum.Auto:

                        foreach (DriveObject driveObj in driveObjectList)
                        {
                           if (driveObj.IsFavorite)
                           {
                              DefragStrategies ds = DefragCoreInterface.GetDefaultDefragStrategy(Instance.SettingsKeeper, driveObj);
                              DefragTask task = new DefragTask(DefragTaskType.DefragmentDisk, driveObj, ds, maxDefragTime)
                                                   {
                                                      Priority = 50
                                                   };
                              taskList.Add(task);
                           }
                        }
                        if (taskList.Count == 0)
                        {
                           Thread t = new Thread(t_CloseForm) { Priority = ThreadPriority.Lowest, IsBackground = true };
                           t.Start();
                        }
                        break;
                     case DefragEnum.AllDrives:
                        foreach (DriveObject driveObj in driveObjectList)
                        {
                           DefragStrategies ds = DefragCoreInterface.GetDefaultDefragStrategy(Instance.SettingsKeeper, driveObj);
                           DefragTask task = new DefragTask(DefragTaskType.DefragmentDisk, driveObj, ds, maxDefragTime)
                                                {
                                                   Priority = 50
                                                };
                           taskList.Add(task);
                        }
                        break;
                     case DefragEnum.Suggested:
                        foreach (DriveObject driveObj in suggestedDriveObjectList)
                        {
                           DefragStrategies ds = DefragCoreInterface.GetDefaultDefragStrategy(Instance.SettingsKeeper, driveObj);
                           DefragTask task = new DefragTask(DefragTaskType.DefragmentDisk, driveObj, ds, maxDefragTime)
                                                {
                                                   Priority = 50
                                                };
                           taskList.Add(task);
                        }
                        break;
                     case DefragEnum.SystemDrive:
                        foreach (DriveObject driveObj in systemDriveObjectList)
                        {
                           DefragStrategies ds = DefragCoreInterface.GetDefaultDefragStrategy(Instance.SettingsKeeper, driveObj);
                           DefragTask task = new DefragTask(DefragTaskType.DefragmentDisk, driveObj, ds, maxDefragTime)
                                                {
                                                   Priority = 50
                                                };
                           taskList.Add(task);
                        }
                        break;
                     // Compares the lowercased first character of each drive letter with the whole
                     // lowercased entry. So "c" or "C" matches drive "C:", but "C:" does not. The
                     // inner break stops a duplicate entry from creating a second task for the
                     // same drive.
                     case DefragEnum.SpecificDrives:
                        {
                           foreach (DriveObject driveObj in driveObjectList)
                           {
                              String name = driveObj.DriveLetter.ToLower().ToCharArray()[0].ToString();
                              foreach (string name2 in drivesToDefrag)
                              {
                                 if (name2.ToLower().Equals(name))
                                 {
                                    DefragStrategies ds = DefragCoreInterface.GetDefaultDefragStrategy(Instance.SettingsKeeper, driveObj);
                                    DefragTask task = new DefragTask(DefragTaskType.DefragmentDisk, driveObj, ds, maxDefragTime)
                                                         {
                                                            Priority = 50
                                                         };
                                    taskList.Add(task);
                                    break;
                                 }
                              }
                           }
                        }
                        break;
                  }

                  // minimze me in any case at this point
                  if (Program.RunMinimized)
                  {
                     // The form is moved to the tray and then hidden before the tasks start.
                     MinimizeMainFormToTray();

                     // if the user wants to be in tray irregardless of autodefrag running, then we flag it here
                     if (Program.RunMinimized)
                     {
                        Visible = false;
                     }
                  }
                  // Called even when taskList is empty, for example in Suggested mode when no
                  // drive is rated highly recommended. Any exception in this constructor body is
                  // caught and dropped without logging.
                  performDefragmentationTasks(taskList);
               }
            }
         } catch
         {
         }
      }

      /// <summary>
      /// Main starter constructor for scheduler batch starter with list of drives
      /// </summary>
      /// <param name="autoDefragDrives"></param>
      public MainForm(SettingsKeeper sk, AbFlexTrans.AbFlexTrans abFlexTrans, List<int> autoDefragDrives) : this(sk, abFlexTrans)
      {
         // Scheduler runs use priority 40, while batch runs use 50. Each drive index goes directly
         // to getVolumeByIndex, and with no try block here any failure reaches the caller.
         ArrayList taskList = new ArrayList();

         foreach (int selectedDrive in autoDefragDrives)
         {

            DriveObject driveObj = defragFactory.getVolumeByIndex(selectedDrive);
            DefragStrategies ds = DefragCoreInterface.GetDefaultDefragStrategy(Instance.SettingsKeeper, driveObj);

            // Computed inside the loop, so each drive gets its own deadline measured from the
            // moment its task is built.
            DateTime maxDefragTime = DateTime.Now + DefragTime.GetMaxDefragTimeSpan(Program.staticSettingsKeeper);
            DefragTask task = new DefragTask(DefragTaskType.DefragmentDisk, driveObj, ds, maxDefragTime)
                                 {Priority = 40}; // scheduling autodefrag priority
            taskList.Add(task);
         }
         performDefragmentationTasks(taskList);
      }


      private void Form1_Load(object sender, EventArgs e)
      {
         // Runs first so that the ShowJetDog default exists even when the form closes right away.
         ApplyDefaultSettings();

         if (freeVersionExpired)
         {
            // Closing here is possible because the trial check in the constructor already flagged
            // the expiry.
            Close(); // Main form is shown and need to be closed.
            Logger.LogDebug("Testlog: Free version expired");
         }
         else
         {
            try
            {
               // Shows the disk map of drive index 0 first, then marks the invalid drives by index
               // in defragFactory.driveObjects. A failure in either step produces the same single
               // debug entry.
               ShowDiskMap(0, true);
               foreach (int invalidDrive in invalidDrives)
               {
                  defragFactory.driveObjects[invalidDrive].MarkAsInvalidDrive();
               }
            }
            catch
            {
               Logger.LogDebug("TestLog: ShowDiskmap failed");
            }
            // Runs whenever the trial has not expired, even if the disk map failed.
            NewsletterAboGui.IsShowNewsletterAboBox(Suggestion.TypeKind, settingsKeeper, JetVersion.ProgramIsInstalledOn(settingsKeeper));
         }
      }

      /// <summary>
      /// Writes "false" only when the entry is missing, so a value the user has already stored is
      /// kept.
      /// </summary>
      private static void ApplyDefaultSettings()
      {
         SettingEntry entry = settingsKeeper.GetEntry("JalneRia.ShowJetDog");
         if (entry == null)
         {
            settingsKeeper.SetEntry("JalneRia.ShowJetDog", "false");
         }
      }


      /// <summary>
      /// return cluster control for a drive
      /// </summary>
      /// <param name="sender"></param>
      /// <returns></returns>
      public ClusterControl GetClusterControl(int sender)
      {
         // The dictionary indexer throws KeyNotFoundException for a drive index that has no
         // cluster control.
         return (clusterControls[sender]);
      }

   }
}
