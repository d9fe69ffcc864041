using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AbSettingsKeeper;
using JalneRia.Commons;
using JalneRia.Commons.Helper;
using JalneRia.Commons.Notifications;
using JalneRia.DefragCore;
using JalneRia.DefragCore.DllHandling;
using JalneRia.Defragmentation.DefragmentDrives;
using JalneRia.GUI;
using JalneRia.Helper;
using JalneRia.Reports;
using JalneRia.Save;
using Win32_API;

namespace JalneRia.Defragmentation.Types
{
    /// <summary>
    /// One fixed drive: its data, its state and the actions run on it. Every action (analysis,
    /// defragmentation, defragmentation of files) runs on a thread of its own and reports
    /// through the events of this class; the drive controls bind to its properties.
    /// </summary>
    public class DriveObject : System.ComponentModel.INotifyPropertyChanged
    {
        public delegate void StateChangedEventHandler(object sender, StateChangedEventArgs e);

        public delegate void UpdateStatusInformationDelegate(string information, string filename);

        public delegate void StatusbarProgressChangedEventHandler(object sender, ProgressChangedEventArgs e);

        public delegate void UpdateDiskMapDelegate(int driveObjectIndex, List<VolumeFreeClusters> clusters, long volumeSize, bool showAreaStacked);

        public delegate void UpdateFilesCountDelegate(int driveObjectIndex, int fragmentedFiles, int unmovableFiles, int contiguosFiles);

        public delegate void SaveDefragmentationTimeEventHandler(object sender, DriveSaveObject driveSaveObject);

        #region events

        /// <summary>
        /// Raised on the thread of the drive control whenever the session status changes.
        /// </summary>
        public event StateChangedEventHandler stateChanged;

        /// <summary>
        /// Raised when an analysis or defragmentation has finished and its report is saved.
        /// </summary>
        public event StateChangedEventHandler actionFinished;

        /// <summary>
        /// Status bar codes: "a"/"l" analysing (with/without notice), "ac" analysis complete,
        /// "c" complete, "s" stopped, "stopping", "paused", "e" error; any other value is the
        /// file being defragmented ("" only tells that the drive is being defragmented).
        /// </summary>
        public event StatusbarProgressChangedEventHandler StatusbarProgressChanged;

        public event UpdateDiskMapDelegate UpdateDiskMapEvent;

        public event UpdateFilesCountDelegate UpdateFilesCount;

        /// <summary>
        /// Raised when a stop has been carried out or the clusters of the files to defragment are
        /// known, so that a wait form can close.
        /// </summary>
        public event EventHandler waitEvent;

        public event NewClustermapGenerated NewClustermapGenerated;

        public event NewFreeClustersMapGenerated NewClustermapGenerated2;

        public event NewUsedClustersMapGenerated NewClustermapGenerated3;

        public event UpdateStatusInformationDelegate FilesFoundChanged;

        public event UpdateStatusInformationDelegate FilesAnalyzedChanged;

        public event UpdateStatusInformationDelegate FilesFragmentedChanged;

        public event actionUpdateDelegate ActionStepChanged;

        /// <summary>
        /// Progress of the running action in percent.
        /// </summary>
        public event statusBarProgressEvent statusBarEvent;

        /// <summary>
        /// Raised when the defragmentation of single files or of the system files has finished.
        /// </summary>
        public event PublicDelegates.SuccessDelegate finishedDefragOfFilesEvent;

        /// <summary>
        /// Raised after a finished defragmentation of the whole drive with what is to be kept
        /// about it.
        /// </summary>
        public event SaveDefragmentationTimeEventHandler SaveDefragmentationTimeEvent;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region fields

        private readonly int driveObjectIndex;
        private readonly string driveLetter;
        private readonly string filesystem;
        private readonly long totalSize;
        private long availableSize;
        private readonly string volumeName;
        private readonly bool isSsd;
        private bool isFavorite;
        private bool preventDefragmentation;
        private bool isInvalid;
        private DefragSuggestOpts defragSuggest;
        private SessionStatusOpts sessionStatus = SessionStatusOpts.notAnalyzed;
        private SessionStatusOpts statusBeforePause;
        private DriveControl driveControl;
        private List<string> defraggedFiles = new List<string>();
        private long progressCounter;
        private Run currentRun;
        private Thread worker;

        /// <summary>
        /// Time of the last finished defragmentation; Ticks is 0 when there was none.
        /// </summary>
        public DateTime lastDefrag;

        #endregion

        /// <summary>
        /// Builds the drive from System.IO.DriveInfo data.
        /// </summary>
        /// <param name="driveObjectIndex">Index of the drive in the list of drives.</param>
        /// <param name="driveLetter">Drive letter like "C:".</param>
        /// <param name="filesystem">File system, e.g. "NTFS".</param>
        /// <param name="totalSize">Size in bytes.</param>
        /// <param name="availableSize">Free space in bytes.</param>
        /// <param name="volumeName">Volume label.</param>
        /// <param name="isSsd">Whether the drive is a solid state disk.</param>
        public DriveObject(int driveObjectIndex, string driveLetter, string filesystem, long totalSize, long availableSize, string volumeName, bool isSsd)
        {
            this.driveObjectIndex = driveObjectIndex;
            this.driveLetter = driveLetter;
            this.filesystem = filesystem;
            this.totalSize = totalSize;
            this.availableSize = availableSize;
            this.volumeName = volumeName;
            this.isSsd = isSsd;
            this.defragSuggest = GetDefragSuggestion(lastDefrag);

            SettingsKeeper settingsKeeper = Program.staticSettingsKeeper;
            if (settingsKeeper != null)
            {
                SettingEntry favorite = settingsKeeper.GetEntry(FavoriteKey);
                isFavorite = favorite != null && favorite.Value == "true";
            }
        }

        #region properties

        public int DriveObjectIndex
        {
            get { return driveObjectIndex; }
        }

        public string DriveLetter
        {
            get { return driveLetter; }
        }

        public string Filesystem
        {
            get { return filesystem; }
        }

        public long TotalSize
        {
            get { return totalSize; }
        }

        /// <summary>
        /// Free space in bytes, read again after every action.
        /// </summary>
        public long AvailableSize
        {
            get { return availableSize; }
        }

        public string VolumeName
        {
            get { return volumeName; }
        }

        public bool IsSsd
        {
            get { return isSsd; }
        }

        /// <summary>
        /// Favourite drives are the ones AutoJet defragments; kept in the setting
        /// JalneRia.FavoriteDrive&lt;index&gt;.
        /// </summary>
        public bool IsFavorite
        {
            get { return isFavorite; }
            set
            {
                isFavorite = value;
                SettingsKeeper settingsKeeper = Program.staticSettingsKeeper;
                if (settingsKeeper != null)
                {
                    if (value)
                        settingsKeeper.SetEntry(FavoriteKey, "FavoriteDrives", "true");
                    else
                        settingsKeeper.RemoveEntry(FavoriteKey);
                }
                OnPropertyChanged("IsFavorite");
            }
        }

        /// <summary>
        /// Drives with this flag (e.g. SSDs the user excluded) are left out of task lists.
        /// </summary>
        public bool PreventDefragmentation
        {
            get { return preventDefragmentation; }
            set { preventDefragmentation = value; }
        }

        public bool IsInvalid
        {
            get { return isInvalid; }
        }

        /// <summary>
        /// Setting the time of the last defragmentation also renews the suggestion.
        /// </summary>
        public DateTime LastDefrag
        {
            get { return lastDefrag; }
            set
            {
                lastDefrag = value;
                DefragSuggest = GetDefragSuggestion(value);
            }
        }

        public DefragSuggestOpts DefragSuggest
        {
            get { return defragSuggest; }
            private set
            {
                if (defragSuggest == value)
                    return;
                defragSuggest = value;
                OnPropertyChanged("DefragSuggest");
            }
        }

        public SessionStatusOpts SessionStatus
        {
            get { return sessionStatus; }
            set
            {
                sessionStatus = value;
                RaiseStateChanged();
            }
        }

        public bool CanDefrag
        {
            get { return !IsBusy && !isInvalid; }
        }

        public bool CanAnalyze
        {
            get { return !IsBusy && !isInvalid; }
        }

        /// <summary>
        /// The control showing this drive.
        /// </summary>
        public DriveControl DriveControl
        {
            get { return driveControl; }
            set { driveControl = value; }
        }

        /// <summary>
        /// Files defragmented on this drive (kept with the time of the last defragmentation);
        /// the JetSmart pass of the next defragmentation checks them again.
        /// </summary>
        public List<string> DefraggedFiles
        {
            get { return defraggedFiles; }
            set { defraggedFiles = value ?? new List<string>(); }
        }

        internal bool StopRequested
        {
            get
            {
                Run run = currentRun;
                return run != null && run.Stop;
            }
        }

        internal bool IsPaused
        {
            get
            {
                Run run = currentRun;
                return run != null && run.Paused;
            }
        }

        private bool IsBusy
        {
            get
            {
                return sessionStatus == SessionStatusOpts.analyzing || sessionStatus == SessionStatusOpts.defragmenting
                    || sessionStatus == SessionStatusOpts.paused || sessionStatus == SessionStatusOpts.stopping;
            }
        }

        private string FavoriteKey
        {
            get { return JetVersion.ProgramName + ".FavoriteDrive" + driveObjectIndex; }
        }

        #endregion

        #region suggestion

        /// <summary>
        /// Suggestion for a drive last defragmented at lastDefrag (Ticks 0: never): highly
        /// recommended after JetVersion.DefaultRedAfterXDays days, recommended after
        /// JetVersion.DefaultYellowAfterXDays days.
        /// </summary>
        public static DefragSuggestOpts GetDefragSuggestion(DateTime lastDefrag)
        {
            double days = (DateTime.Now - lastDefrag).TotalDays;
            if (days >= JetVersion.DefaultRedAfterXDays)
                return DefragSuggestOpts.defragHighlyRecommended;
            if (days >= JetVersion.DefaultYellowAfterXDays)
                return DefragSuggestOpts.defragRecommended;
            return DefragSuggestOpts.noNeedForDefrag;
        }

        #endregion

        #region actions

        /// <summary>
        /// Reads the volume bitmap and shows it in the cluster map. Throws when the volume cannot
        /// be read.
        /// </summary>
        public void AnalyseDiskVolBitmap()
        {
            long totalClusters;
            ScanVolumeBitmap(out totalClusters);
        }

        /// <summary>
        /// Analyses the drive on a thread of its own and adds an analysis report.
        /// </summary>
        public void StartAnalyze()
        {
            StartAction("Analyze", Analyze);
        }

        /// <summary>
        /// Defragments the drive on a thread of its own: the native engine runs the script of
        /// defragStrategy (AUTOMATIC: the strategy that is due); then, with jetSmart, the managed
        /// engine checks the files of DefraggedFiles again and defragments those fragmented
        /// anew, placing them in the free space JetSmart orders. Nothing is started after
        /// defragEndTime.
        /// </summary>
        public void StartDefrag(bool jetSmart, DefragStrategies defragStrategy, int priority, DateTime defragEndTime)
        {
            StartAction("Defrag", run => Defragment(run, jetSmart, defragStrategy, priority, defragEndTime));
        }

        /// <summary>
        /// Defragments the given files on a thread of its own.
        /// </summary>
        public void StartDefragOfFiles(List<string> filesToDefragment)
        {
            List<string> files = new List<string>();
            if (filesToDefragment != null)
                files.AddRange(filesToDefragment);
            StartAction("Defrag files", run =>
                {
                    run.WaitPending = true;
                    DefragmentFileList(run, files, true, SuccessFormEnum.PreciseDefrag);
                });
        }

        /// <summary>
        /// Defragments the files of the Windows system folder on a thread of its own.
        /// </summary>
        public void StartDefragOfSystemFiles(bool jetSmart)
        {
            StartAction("Defrag system files", run =>
                {
                    SessionStatus = SessionStatusOpts.defragmenting;
                    string systemFolder = Environment.GetFolderPath(Environment.SpecialFolder.System);
                    // Without Windows (Mono on Linux) there is no system folder; the system's
                    // libraries are the nearest match.
                    if (systemFolder.Length == 0)
                        systemFolder = "/usr/lib";
                    List<string> files = CollectFiles(run, systemFolder);
                    DefragmentFileList(run, files, jetSmart, SuccessFormEnum.DefragSystemfiles);
                });
        }

        /// <summary>
        /// Asks the running action to stop; it reports "stopped" when it has. With no action
        /// running, only waitEvent is raised.
        /// </summary>
        public void Stop()
        {
            Run run = currentRun;
            Thread thread = worker;
            if (run == null || thread == null || !thread.IsAlive)
            {
                RaiseWait(null);
                return;
            }

            run.Stop = true;
            run.Paused = false;
            run.Switch.Enabled = false;
            SessionStatus = SessionStatusOpts.stopping;
            RaiseProgress("stopping");
            if (DefragCoreInterface.RunningDrive == this)
            {
                ThreadPool.QueueUserWorkItem(delegate
                    {
                        try
                        {
                            DefragCoreInterface.StopDefrag();
                        }
                        catch (Exception ex)
                        {
                            Logger.LogError(ex + " : " + ex.StackTrace);
                        }
                    });
            }
        }

        /// <summary>
        /// Stops the running action at once and without notices, e.g. when the program closes.
        /// </summary>
        public void ForceStop()
        {
            Run run = currentRun;
            if (run != null)
            {
                run.Stop = true;
                run.Paused = false;
                run.Switch.Enabled = false;
            }
            if (DefragCoreInterface.RunningDrive == this)
                DefragCoreInterface.StopDefrag();
        }

        /// <summary>
        /// Pauses the running action (paused true) or lets it go on.
        /// </summary>
        public void PauseDefrag(bool paused)
        {
            Run run = currentRun;
            if (run == null)
                return;
            run.Paused = paused;
            if (paused)
            {
                if (sessionStatus != SessionStatusOpts.paused)
                    statusBeforePause = sessionStatus;
                SessionStatus = SessionStatusOpts.paused;
                RaiseProgress("paused");
            }
            else if (sessionStatus == SessionStatusOpts.paused)
            {
                SessionStatus = statusBeforePause;
                RaiseProgress(statusBeforePause == SessionStatusOpts.analyzing ? "l" : "");
            }
        }

        /// <summary>
        /// Size, space and cluster figures of the drive as they are now.
        /// </summary>
        public ReportInfo GetDiskInfo()
        {
            long totalClusters = 0;
            List<VolumeFreeClusters> freeClusters = null;
            try
            {
                freeClusters = ReadVolumeBitmap(out totalClusters);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex + " : " + ex.StackTrace);
            }
            RefreshAvailableSize();
            return CreateReportInfo(totalClusters, freeClusters);
        }

        /// <summary>
        /// Marks the drive as one that cannot be analysed or defragmented.
        /// </summary>
        public void MarkAsInvalidDrive()
        {
            isInvalid = true;
            SessionStatus = SessionStatusOpts.error;
            RaiseProgress("e");
        }

        #endregion

        #region engine callbacks

        /// <summary>
        /// Passes a disk map of the native engine on to NewClustermapGenerated.
        /// </summary>
        internal void InvokeNewClustermapGenerated(DiskmapDrawStruct[] clusterInfos, DriveObject drive)
        {
            NewClustermapGenerated handler = NewClustermapGenerated;
            if (handler != null)
                handler(clusterInfos, this);
        }

        /// <summary>
        /// Passes the progress in percent on to statusBarEvent.
        /// </summary>
        internal void InvokeStatusBarEvent(int value)
        {
            statusBarProgressEvent handler = statusBarEvent;
            if (handler != null)
                handler(value);
        }

        #endregion

        #region running actions

        /// <summary>
        /// State of one action; Switch is what FileSearcher and DefragmentDrive check.
        /// </summary>
        private class Run
        {
            public volatile bool Stop;
            public volatile bool Paused;
            public volatile bool WaitPending;
            public readonly BooleanSwitch Switch = new BooleanSwitch("JalneRia.DriveObject", "Keeps a drive action running");

            public Run()
            {
                Switch.Enabled = true;
            }
        }

        /// <summary>
        /// Numbers of a defragmentation of files.
        /// </summary>
        private class FileDefragResult
        {
            public int Files;
            public int Fragmented;
            public int Defragmented;
        }

        private void StartAction(string name, Action<Run> work)
        {
            Run run = new Run();
            currentRun = run;
            Thread thread = new Thread(delegate() { RunAction(run, work); });
            thread.IsBackground = true;
            thread.Name = name + " " + driveLetter;
            worker = thread;
            thread.Start();
        }

        private void RunAction(Run run, Action<Run> work)
        {
            DefragCoreInterface.ActiveDrive = this;
            try
            {
                work(run);
            }
            catch (ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                Logger.LogError(ex + " : " + ex.StackTrace);
                SessionStatus = SessionStatusOpts.error;
                RaiseProgress("e");
                RaiseActionStep(DefragStatusControl.ACTIONS.STOPPED);
                if (run.WaitPending)
                    RaiseWait(run);
            }
            finally
            {
                if (DefragCoreInterface.ActiveDrive == this)
                    DefragCoreInterface.ActiveDrive = null;
            }
        }

        private void Analyze(Run run)
        {
            SessionStatus = SessionStatusOpts.analyzing;
            RaiseProgress("a");
            RaiseActionStep(DefragStatusControl.ACTIONS.ANALYZING_FILES);

            long totalClusters;
            List<VolumeFreeClusters> freeClusters = ScanVolumeBitmap(out totalClusters);
            if (FinishIfStopped(run))
                return;

            RefreshAvailableSize();
            DefragSuggest = GetDefragSuggestion(lastDefrag);
            ReportInfo report = CreateReportInfo(totalClusters, freeClusters);
            report.reportType = ReportType.Analyze;
            AddReport(report);

            SessionStatus = SessionStatusOpts.analyzed;
            RaiseProgress("ac");
            RaiseActionFinished(SuccessFormEnum.Analyze);
            RaiseActionStep(DefragStatusControl.ACTIONS.FINISHED);
        }

        private void Defragment(Run run, bool jetSmart, DefragStrategies defragStrategy, int priority, DateTime defragEndTime)
        {
            DateTime startTime = DateTime.Now;
            SessionStatus = SessionStatusOpts.defragmenting;
            RaiseProgress("");
            RaiseActionStep(DefragStatusControl.ACTIONS.DEFRAGMENTING_FILES);

            // The cluster map needs the size of the volume before the engine paints into it.
            long totalClusters;
            TryScanVolumeBitmap(out totalClusters);

            DefragStrategies strategy = defragStrategy;
            if (strategy == DefragStrategies.AUTOMATIC)
                strategy = DefragCoreInterface.GetBestDefragStrategy(this);

            List<string> earlierDefraggedFiles;
            lock (defraggedFiles)
            {
                earlierDefraggedFiles = defraggedFiles.FindAll(File.Exists);
            }

            DefragStatistics statistics;
            DefragCoreInterface.WorkingOnFile += CollectDefraggedFile;
            try
            {
                statistics = DefragCoreInterface.Defragment(this, strategy, priority, defragEndTime);
            }
            finally
            {
                DefragCoreInterface.WorkingOnFile -= CollectDefraggedFile;
            }

            int filesTotal = 0;
            int fragmentedPre = 0;
            int filesDefragged = 0;
            if (statistics != null)
            {
                filesTotal = statistics.FilesAnalyzedTotal;
                fragmentedPre = statistics.FilesFragmentedAtDefragStart;
                filesDefragged = Math.Max(0, statistics.FilesFragmentedAtDefragStart - statistics.FilesFragmentedTotal);
            }

            if (jetSmart && !run.Stop && DateTime.Now < defragEndTime && earlierDefraggedFiles.Count > 0)
            {
                FileDefragResult result = DefragmentFiles(run, earlierDefraggedFiles, true, defragEndTime);
                filesDefragged += result.Defragmented;
                if (statistics == null)
                {
                    filesTotal = result.Files;
                    fragmentedPre = result.Fragmented;
                }
            }

            if (FinishIfStopped(run))
                return;

            LastDefrag = DateTime.Now;
            RefreshAvailableSize();
            List<VolumeFreeClusters> freeClusters = TryScanVolumeBitmap(out totalClusters);
            ReportInfo report = CreateReportInfo(totalClusters, freeClusters);
            report.reportType = ReportType.Defrag;
            report.startTime = startTime;
            report.defragDuration = (long)(DateTime.Now - startTime).TotalSeconds;
            report.algorithm = strategy.ToString();
            report.filesDefragged = filesDefragged;
            report.fragmentedFilesPre = fragmentedPre;
            report.fragmentedPercentPre = filesTotal > 0 ? fragmentedPre * 100.0 / filesTotal : 0;
            AddReport(report);

            SaveDefragmentationTimeEventHandler saveHandler = SaveDefragmentationTimeEvent;
            if (saveHandler != null)
            {
                List<string> files;
                lock (defraggedFiles)
                {
                    files = new List<string>(defraggedFiles);
                }
                saveHandler(this, new DriveSaveObject(lastDefrag, new VolumeInfoForIdentification(driveLetter, totalSize, filesystem), strategy, files, !isInvalid));
            }

            SessionStatus = SessionStatusOpts.defragmented;
            RaiseProgress("c");
            RaiseActionFinished(SuccessFormEnum.Defrag);
            RaiseActionStep(DefragStatusControl.ACTIONS.FINISHED);
        }

        private void DefragmentFileList(Run run, List<string> files, bool jetSmart, SuccessFormEnum success)
        {
            SessionStatus = SessionStatusOpts.defragmenting;
            DefragmentFiles(run, files, jetSmart, DateTime.MaxValue);
            if (FinishIfStopped(run))
                return;

            RefreshAvailableSize();
            SessionStatus = SessionStatusOpts.defragmented;
            RaiseProgress("c");
            RaiseActionStep(DefragStatusControl.ACTIONS.FINISHED);
            PublicDelegates.SuccessDelegate handler = finishedDefragOfFilesEvent;
            if (handler != null)
                handler(success);
        }

        /// <summary>
        /// All files below folder; none when the folder does not exist.
        /// </summary>
        private List<string> CollectFiles(Run run, string folder)
        {
            RaiseActionStep(DefragStatusControl.ACTIONS.COLLECTING_FILES);
            RaiseProgress("l");
            List<string> files = new List<string>();
            if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
                files = FileSearcher.GetFiles(new DirectoryInfo(folder), "*", SearchOption.AllDirectories, run.Switch);
            RaiseInformation(FilesFoundChanged, files.Count.ToString());
            return files;
        }

        /// <summary>
        /// Reads the clusters of the files and defragments the fragmented ones that can be
        /// moved, until a stop, a pause (waited out) or defragEndTime.
        /// </summary>
        private FileDefragResult DefragmentFiles(Run run, List<string> files, bool jetSmart, DateTime defragEndTime)
        {
            FileDefragResult result = new FileDefragResult();
            result.Files = files.Count;
            RaiseActionStep(DefragStatusControl.ACTIONS.ANALYZING_FILES);
            RaiseProgress("l");

            DefragmentDrive defragmentDrive = new DefragmentDrive();
            FileClusters[] clusters = defragmentDrive.GetFileBitmapList(files.ToArray(), run.Switch, RaiseFilesAnalyzedChanged, InvokeStatusBarEvent);
            if (run.WaitPending)
                RaiseWait(run);

            List<FileClusters> fragmented = new List<FileClusters>();
            int unmovable = 0;
            int contiguous = 0;
            foreach (FileClusters fileClusters in clusters)
            {
                // Files not reached and files with too many fragments to be read carry no extents.
                if (fileClusters.FileName == null || fileClusters.Extents == null)
                    continue;
                RaiseNewClustermapGenerated3(fileClusters);
                if (!fileClusters.Moveable)
                    unmovable++;
                if (fileClusters.ExtentsCount > 1)
                    fragmented.Add(fileClusters);
                else
                    contiguous++;
            }
            result.Fragmented = fragmented.Count;
            RaiseInformation(FilesFragmentedChanged, fragmented.Count.ToString());
            UpdateFilesCountDelegate countHandler = UpdateFilesCount;
            if (countHandler != null)
                countHandler(driveObjectIndex, fragmented.Count, unmovable, contiguous);

            RaiseActionStep(DefragStatusControl.ACTIONS.DEFRAGMENTING_FILES);
            for (int i = 0; i < fragmented.Count; i++)
            {
                while (run.Paused && !run.Stop)
                    Thread.Sleep(200);
                if (run.Stop || DateTime.Now > defragEndTime)
                    break;

                FileClusters before = fragmented[i];
                if (!before.Moveable)
                    continue;
                RaiseProgress(before.FileName);
                FileClusters after = new FileClusters();
                long clustersMoved = 0;
                try
                {
                    if (defragmentDrive.DefragmentFile(before.FileName, ref before, ref after, ref clustersMoved, jetSmart))
                    {
                        result.Defragmented++;
                        lock (defraggedFiles)
                        {
                            if (!defraggedFiles.Contains(before.FileName))
                                defraggedFiles.Add(before.FileName);
                        }
                        RaiseNewClustermapGenerated3(after);
                    }
                }
                catch (Exception ex)
                {
                    Logger.LogError("Could not defragment " + before.FileName + ": " + ex.Message);
                }
                InvokeStatusBarEvent((i + 1) * 100 / fragmented.Count);
                RaiseInformation(FilesFragmentedChanged, (fragmented.Count - result.Defragmented).ToString());
            }
            return result;
        }

        /// <summary>
        /// Reports a stopped action; false when no stop was asked for.
        /// </summary>
        private bool FinishIfStopped(Run run)
        {
            if (!run.Stop)
                return false;
            RefreshAvailableSize();
            SessionStatus = SessionStatusOpts.stopped;
            RaiseProgress("s");
            RaiseActionStep(DefragStatusControl.ACTIONS.STOPPED);
            RaiseWait(run);
            return true;
        }

        private void CollectDefraggedFile(string message)
        {
            if (string.IsNullOrEmpty(message) || !message.StartsWith(driveLetter, StringComparison.OrdinalIgnoreCase))
                return;
            lock (defraggedFiles)
            {
                if (!defraggedFiles.Contains(message))
                    defraggedFiles.Add(message);
            }
        }

        #endregion

        #region volume

        /// <summary>
        /// Free cluster runs of the volume; totalClusters receives the number of clusters. Throws
        /// when the volume cannot be opened or read.
        /// </summary>
        private List<VolumeFreeClusters> ReadVolumeBitmap(out long totalClusters)
        {
            totalClusters = 0;
            IntPtr volume = Win32.CreateFile(@"\\.\" + driveLetter, Win32.GENERIC_READ, Win32.FILE_SHARE_READ | Win32.FILE_SHARE_WRITE,
                IntPtr.Zero, Win32.OPEN_EXISTING, 0, IntPtr.Zero);
            if (volume == IntPtr.Zero || volume.ToInt64() == Win32.INVALID_HANDLE_VALUE)
                throw new IOException("The volume " + driveLetter + " cannot be opened.");
            Win32.CloseHandle(volume);

            List<VolumeFreeClusters> freeClusters = new DefragmentDrive().GetVolumeBitmap(driveLetter, ref totalClusters);
            if (freeClusters == null)
                throw new IOException("The volume bitmap of " + driveLetter + " cannot be read.");
            return freeClusters;
        }

        /// <summary>
        /// Reads the volume bitmap and passes it to the cluster map.
        /// </summary>
        private List<VolumeFreeClusters> ScanVolumeBitmap(out long totalClusters)
        {
            List<VolumeFreeClusters> freeClusters = ReadVolumeBitmap(out totalClusters);
            UpdateDiskMapDelegate mapHandler = UpdateDiskMapEvent;
            if (mapHandler != null)
                mapHandler(driveObjectIndex, freeClusters, totalClusters, false);
            NewFreeClustersMapGenerated freeHandler = NewClustermapGenerated2;
            if (freeHandler != null)
                freeHandler(freeClusters, this);
            return freeClusters;
        }

        /// <summary>
        /// ScanVolumeBitmap for actions that go on without the map; null when it failed.
        /// </summary>
        private List<VolumeFreeClusters> TryScanVolumeBitmap(out long totalClusters)
        {
            totalClusters = 0;
            try
            {
                return ScanVolumeBitmap(out totalClusters);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex + " : " + ex.StackTrace);
                return null;
            }
        }

        private void RefreshAvailableSize()
        {
            try
            {
                long size = new DriveInfo(driveLetter).AvailableFreeSpace;
                if (size == availableSize)
                    return;
                availableSize = size;
                OnPropertyChanged("AvailableSize");
            }
            catch (Exception ex)
            {
                Logger.LogError(ex + " : " + ex.StackTrace);
            }
        }

        private ReportInfo CreateReportInfo(long totalClusters, List<VolumeFreeClusters> freeClusters)
        {
            long freeClusterCount = 0;
            if (freeClusters != null)
            {
                foreach (VolumeFreeClusters free in freeClusters)
                    freeClusterCount += free.ClusterCount;
            }

            ReportInfo report = new ReportInfo();
            report.driveLetter = driveLetter;
            report.volumeName = volumeName;
            report.fileSystem = filesystem;
            report.spaceTotal = totalSize;
            report.spaceFree = availableSize;
            report.spaceUsed = totalSize - availableSize;
            report.clusterTotal = totalClusters;
            report.clusterFree = freeClusterCount;
            report.clusterUsed = Math.Max(0, totalClusters - freeClusterCount);
            report.time = DateTime.Now;
            return report;
        }

        private static void AddReport(ReportInfo report)
        {
            LoadSaveReports.AddEntry(report);
            LoadSaveReports.Save();
        }

        #endregion

        #region raising events

        private void RaiseStateChanged()
        {
            StateChangedEventHandler handler = stateChanged;
            if (handler == null)
                return;
            bool busy = IsBusy;
            StateChangedEventArgs e = new StateChangedEventArgs(CanDefrag, CanAnalyze, !busy, busy && sessionStatus != SessionStatusOpts.stopping,
                sessionStatus == SessionStatusOpts.analyzing || sessionStatus == SessionStatusOpts.defragmenting,
                sessionStatus == SessionStatusOpts.paused, driveObjectIndex);
            // Raised on the thread of the drive control, as the handlers change controls.
            Control control = driveControl;
            if (control != null && control.IsHandleCreated && control.InvokeRequired)
                control.BeginInvoke(handler, this, e);
            else
                handler(this, e);
        }

        private void RaiseActionFinished(SuccessFormEnum successType)
        {
            StateChangedEventHandler handler = actionFinished;
            if (handler != null)
                handler(this, new StateChangedEventArgs(driveObjectIndex, successType));
        }

        private void RaiseProgress(string value)
        {
            StatusbarProgressChangedEventHandler handler = StatusbarProgressChanged;
            if (handler != null)
                handler(this, new ProgressChangedEventArgs(driveLetter, value, Interlocked.Increment(ref progressCounter), driveObjectIndex));
        }

        private void RaiseActionStep(DefragStatusControl.ACTIONS action)
        {
            actionUpdateDelegate handler = ActionStepChanged;
            if (handler != null)
                handler(action);
        }

        private void RaiseWait(Run run)
        {
            if (run != null)
                run.WaitPending = false;
            EventHandler handler = waitEvent;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private void RaiseFilesAnalyzedChanged(string information, string filename)
        {
            UpdateStatusInformationDelegate handler = FilesAnalyzedChanged;
            if (handler != null)
                handler(information, filename);
        }

        private static void RaiseInformation(UpdateStatusInformationDelegate handler, string information)
        {
            if (handler != null)
                handler(information, "");
        }

        private void RaiseNewClustermapGenerated3(FileClusters fileClusters)
        {
            NewUsedClustersMapGenerated handler = NewClustermapGenerated3;
            if (handler != null)
                handler(fileClusters, this);
        }

        private void OnPropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler == null)
                return;
            System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
            Control control = driveControl;
            if (control != null && control.IsHandleCreated && control.InvokeRequired)
                control.BeginInvoke(handler, this, e);
            else
                handler(this, e);
        }

        #endregion
    }
}
