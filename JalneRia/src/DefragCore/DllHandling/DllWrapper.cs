/*
 * Drives a native defragmentation engine for one drive at a time through P/Invoke into defrag.dll,
 * keeping all run state in static fields. Defragment creates or reuses a native context, starts
 * the engine with a script command line, and runs two timers while that call is in progress. One
 * timer reads progress values from engine macros into a shared DefragStatistics object and weights
 * them per zone. The other copies the engine's cluster map in batches to the map callback. When
 * the engine call returns, the timers are stopped, both readers run once more, and the native
 * context is released. Pause and Stop act on the same context from other callers.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

using JalneRia.Helper;
using JalneRia.Save;

using Thread = System.Threading.Thread;

namespace JalneRia.DefragCore.DllHandling {

    using System;
    using System.Timers;

    using JalneRia.DefragCore.Helper;
    using JalneRia.Defragmentation.Types;

    /// <summary>
    ///     Diese Klasse stellt alle Funktionen der Physikalischen Defragmentierung bereit. Sie verbindet damit diesen Code
    ///     mit der nativen Defragmentierungsbibliothek
    /// </summary>
    public class DllWrapper {
        #region Static Fields

        /// <summary>
        /// statisticsLock guards statistics refreshes and the reference that GetStatistics hands
        /// out. clusterMapLock guards cluster-map reads. runLock lets one run at a time use the
        /// engine context.
        /// </summary>
        private static readonly object statisticsLock = new object();

        /// <summary>
        /// Held while a cluster-map read copies batches out of the engine.
        /// </summary>
        private static readonly object clusterMapLock = new object();

        /// <summary>
        /// Held for a whole run, from resetting state to releasing the native context, so two runs
        /// never share one context.
        /// </summary>
        private static readonly object runLock = new object();

        /// <summary>
        /// Fires every 25 seconds while a run is active or resumed; handlers are added and removed
        /// per run in Defragment.
        /// </summary>
        private static readonly Timer timerMap = new Timer(25000);

        /// <summary>
        /// Fires every 15 seconds; like timerMap it is stopped while paused and after a run.
        /// </summary>
        private static readonly Timer timerStatistics = new Timer(15000);

        /// <summary>
        /// Set once a run has reached the engine start; a later Defragment call uses it to stop the
        /// engine before taking runLock.
        /// </summary>
        private static bool _defragStartedBefore = false;

        /// <summary>
        /// Receiver of statistics snapshots for the current run; replaced at the start of each run.
        /// </summary>
        private static DefragStatisticsCreated callback;

        /// <summary>
        /// Set by CalculateClustersCount and reset to 0 at each run start.
        /// </summary>
        private static UInt64 clustersCount;

        /// <summary>
        /// Drive of the current run; RefreshStatistics copies it into each snapshot and Pause
        /// forwards pause state to it, so it must be set before Pause is used.
        /// </summary>
        private static DriveObject CurrentDrive;

        /// <summary>
        /// Keeps Init from creating a second native context; cleared after MydCleanup so the next
        /// run gets a fresh one.
        /// </summary>
        private static bool initExceuted;

        /// <summary>
        /// Reset to false at every run start.
        /// </summary>
        private static bool initFraggedFilesCountSet;

        /// <summary>
        /// Reset to 0 at every run start.
        /// </summary>
        private static float minProgress;

        /// <summary>
        /// Receiver of cluster-map batches; set per run from Defragment.
        /// </summary>
        private static NewClustermapGenerated NewMapCallback;

        /// <summary>
        /// Toggled by each Pause call; true while the engine is paused.
        /// </summary>
        private static bool pausedSwitch;

        /// <summary>
        /// Native context returned by MydInit, passed to every engine call; IntPtr.Zero when no
        /// context exists.
        /// </summary>
        private static nint ptr;

        /// <summary>
        /// Lets a timer tick return at once while a previous statistics refresh is still running,
        /// instead of queuing on the lock.
        /// </summary>
        private static bool readingStatistics;

        private static float sizePercentageOfCurrentZone;

        /// <summary>
        /// One shared instance per run, refreshed in place, so every callback and GetStatistics
        /// caller holds the same object.
        /// </summary>
        private static DefragStatistics statistics;

        /// <summary>
        /// Same skip flag as readingStatistics, for cluster-map reads.
        /// </summary>
        private static bool readingClusterMap;

        /// <summary>
        /// Stored by AttachWindow and handed to the engine with MydAttachWindow at each run start.
        /// </summary>
        private static nint windowHandle;

        /// <summary>
        /// Maps zone number to its progress record; replaced by an empty dictionary at each run
        /// start.
        /// </summary>
        private static Dictionary<int, ProgressClass> progessInZones = new Dictionary<int, ProgressClass>();

        #endregion

        #region Public Properties

        /// <summary>
        /// Exposes the current native context; IntPtr.Zero outside a run unless AttachWindow has
        /// already called Init.
        /// </summary>
        public nint ContextStruct => ptr;

        #endregion

        #region Methods

        /// <summary>
        ///     Initialisiert die Defragmentierung
        /// </summary>
        private static void Init() {
            // Only one context is created until the flag is cleared in Defragment's cleanup.
            if (initExceuted) {
                return;
            }

            ptr = MydInit();
            initExceuted = true;
        }

        /// <summary>
        ///     Startet den Defragmentiervorgang
        /// </summary>
        /// <param name="scriptName">Der Name des zu verwendenden Scripts</param>
        /// <param name="statisticsCreatedCallback">Die Methode, die aufgerufen wird, wenn neue Statistikdaten verfügbar sind</param>
        ///<param name="newMapCallback">Die Methode, die aufgerufen wird, wenn eine neue Clustermap verfügbar ist</param>
        /// <param name="defragStrategy">Die verwendete Defragmentierungsstrategie</param>
        /// <param name="currentDrive">Das zu defragmentierende Laufwerk</param>
        public static void Defragment(string scriptName, DefragStatisticsCreated statisticsCreatedCallback, NewClustermapGenerated newMapCallback, DefragStrategies defragStrategy, DriveObject currentDrive) {
            //eine zuvor gestartete Defragmentierung anhalten
            if (_defragStartedBefore && ptr != IntPtr.Zero) {
                // Sends three stop requests 500 ms apart; an exception is only logged and the new
                // run still goes ahead.
                try {
                    Thread.Sleep(500);
                    MydStop(ptr, 500);
                    Thread.Sleep(500);
                    MydStop(ptr, 500);
                    Thread.Sleep(500);
                    MydStop(ptr, 500);
                } catch (Exception ex) {
                    Logger.LogInfo(ex.ToString() + " : " + ex.StackTrace);
                } finally {
                    Thread.Sleep(500);
                }
            }

            // Stopping happens before this lock, so a second call can end the run that holds it
            // and then wait for that run's cleanup to finish.
            lock (runLock) {
            //callback setzen (nachdem stop-Events ausgeführt wurden)
            callback = statisticsCreatedCallback;
            // The static field keeps the drive for later snapshots, because the parameter is set
            // to null just below.
            NewMapCallback = newMapCallback;
            CurrentDrive = currentDrive;
            readingStatistics = false;
            currentDrive = null;
            clustersCount = 0;
            minProgress = 0;
            sizePercentageOfCurrentZone = 0;
            // A new dictionary drops the zone weights of any earlier run, so GetOverallProgress
            // starts from 0.
            progessInZones = new Dictionary<int, ProgressClass>();

            //Statistics-Objekt anlegen und einmal melden
            statistics = new DefragStatistics {
                DefragStrategy = defragStrategy,
                FilesAnalyzedTotal = 0,
                FilesCountTotal = 0,
                FilesFragmentedAtDefragStart = 0,
                FilesFragmentedTotal = 0,
                FilesUnfragmentedTotal = 0,
                maxFragmentedClusters = 0,
                minFragmentedClusters = long.MaxValue,
                StartTime = DateTime.Now,
                WorkingOnFile = false,
                Initial = true
            };
            statistics.CurrentDrive = currentDrive;
            // The statistics callback must not be null here, because it is invoked directly; the
            // one snapshot with Initial set to true is sent before any timer starts.
            callback.Invoke(statistics);
            statistics.Initial = false;

            //Refreshtimer starten
            timerStatistics.Elapsed += RefreshStatistics;
            // Handlers are added per run and removed in the finally block, so each tick calls each
            // handler once.
            timerMap.Elapsed += RefreshClusterMap;

            try {
                //muss erstmalig gesetzt werden
                initFraggedFilesCountSet = false;

                // Creates the context unless AttachWindow already did, and must come before
                // MydAttachWindow, which needs ptr.
                Init();

                MydAttachWindow(ptr, windowHandle);

                //
                // Start the defragmentation process
                //
                string commandLine = "-r " + "\"" + scriptName + "\"";

                //Statistikdaten refreshen
                timerStatistics.Start();

                //Clustermap-Updaten
                timerMap.Start();

                // While this handler is subscribed, any engine message about a file sets
                // WorkingOnFile in the shared snapshot.
                DefragCoreInterface.WorkingOnFile += WorkingOnFile;

                _defragStartedBefore = true;

                // The timers keep firing on thread-pool threads while this call is in progress;
                // the finally block runs after it returns or throws.
                MydRunCommandline(ptr, commandLine);
            } catch (Exception ex) {
                Logger.LogError(ex.ToString() + " " + ex.StackTrace);
            } finally {
                DefragCoreInterface.WorkingOnFile -= WorkingOnFile;

                //Refreshtimer stoppen
                timerMap.Stop();
                timerStatistics.Stop();
                timerStatistics.Elapsed -= RefreshStatistics;
                timerMap.Elapsed -= RefreshClusterMap;

                //Statistikdaten einmal abrufen, um sicherzustellen, dass zuletzt die finalen Daten vorhanden sind
                RefreshStatistics(null, null);
                RefreshClusterMap(null, null);

                System.Threading.Thread.Sleep(500);


                initExceuted = false;
                try {
                    // Any error from cleanup is ignored so that ptr is reset in every case.
                    MydCleanup(ptr);
                } catch {}
                ptr = IntPtr.Zero;
            }
            }
        }

        /// <summary>
        /// Handler for DefragCoreInterface.WorkingOnFile; the message text is not read, only the
        /// flag is set.
        /// </summary>
        private static void WorkingOnFile(string message) {
            try {
                statistics.WorkingOnFile = true;
            } catch (Exception ex) {
                Logger.LogError(ex.ToString() + " : " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Fills the shared snapshot from the engine, recomputes zone weights, then sends the
        /// snapshot with its overall progress; any exception is logged and the skip flag is cleared
        /// in finally.
        /// </summary>
        private static void RefreshStatistics(object sender, ElapsedEventArgs e) {
            if (readingStatistics) {
                return;
            }

            lock (statisticsLock) {
                readingStatistics = true;
                try {
                    FillStatisticsObject();
                    SetProgressInZone();

                    if (callback != null) {
                        statistics.Progress = GetOverallProgress();
                        statistics.CurrentDrive = CurrentDrive;
                        callback(statistics);
                    }
                } catch (Exception ex) {
                    Logger.LogError(ex.ToString() + " : " + ex.StackTrace);
                } finally {
                    readingStatistics = false;
                }
            }
        }

        /// <summary>
        /// Each value is read through a macro, stripped of null characters and of '.' and ','
        /// thousands separators, then parsed, so "1.234" becomes 1234; on a parse error the old
        /// field value stays unchanged.
        /// </summary>
        private static void FillStatisticsObject() {
            //FilesAnalyzedTotal
            string filesAnalyzed = ReplaceMacros("!FILES220N!");
            string filesAnalyzedProcessed = filesAnalyzed.Replace("\0", "");
            filesAnalyzedProcessed = filesAnalyzedProcessed.Replace(".", "");
            filesAnalyzedProcessed = filesAnalyzedProcessed.Replace(",", "");
            int filesAnalyzedCasted;
            try {
                filesAnalyzedCasted = int.Parse(filesAnalyzedProcessed);
                // FilesCountTotal is set to the analysed count, so the zone weights in
                // SetProgressInZone use it as their denominator.
                statistics.FilesAnalyzedTotal = statistics.FilesCountTotal = filesAnalyzedCasted;
            } catch (Exception ex) {
                Console.WriteLine(ex);
            }

            //FilesFragmentedTotal
            string filesFraggedAtDefragStart = ReplaceMacros("!FILES210N!");
            filesFraggedAtDefragStart = filesFraggedAtDefragStart.Replace("\0", "");
            filesFraggedAtDefragStart = filesFraggedAtDefragStart.Replace(".", "");
            filesFraggedAtDefragStart = filesFraggedAtDefragStart.Replace(",", "");
            int filesFraggedAtDefragStartCasted;
            try {
                filesFraggedAtDefragStartCasted = int.Parse(filesFraggedAtDefragStart);
                statistics.FilesFragmentedTotal = filesFraggedAtDefragStartCasted;

                // Keeps the highest fragmented count seen during the run, so this field does not
                // drop as files are defragmented.
                if (filesFraggedAtDefragStartCasted > statistics.FilesFragmentedAtDefragStart) {
                    statistics.FilesFragmentedAtDefragStart = filesFraggedAtDefragStartCasted;
                }
            } catch (Exception ex) {
                Console.WriteLine(ex);
            }

            //FilesUnfragmentedTotal
            string filesUnfraggedAtDefragStart = ReplaceMacros("!FILES200N!");
            filesUnfraggedAtDefragStart = filesUnfraggedAtDefragStart.Replace("\0", "");
            filesUnfraggedAtDefragStart = filesUnfraggedAtDefragStart.Replace(".", "");
            filesUnfraggedAtDefragStart = filesUnfraggedAtDefragStart.Replace(",", "");
            int filesUnfraggedAtDefragStartCasted;
            try {
                filesUnfraggedAtDefragStartCasted = int.Parse(filesUnfraggedAtDefragStart);
                statistics.FilesUnfragmentedTotal = filesUnfraggedAtDefragStartCasted;
            } catch (Exception ex) {
                Console.WriteLine(ex);
            }

            //current Zone Number
            string zoneNumber = ReplaceMacros("!ZoneNumber!");
            zoneNumber = zoneNumber.Replace("\0", "");
            int zoneNumberCasted;
            try {
                zoneNumberCasted = int.Parse(zoneNumber);
                statistics.CurrentZoneNumber = zoneNumberCasted;
            } catch (Exception ex) {
                Console.WriteLine(ex);
            }


            //Dateien in aktueller Zone
            string filesCountOfCurrentZone = ReplaceMacros("!ZONE220N!");
            filesCountOfCurrentZone = filesCountOfCurrentZone.Replace("\0", "");
            filesCountOfCurrentZone = filesCountOfCurrentZone.Replace(".", "");
            filesCountOfCurrentZone = filesCountOfCurrentZone.Replace(",", "");
            filesCountOfCurrentZone = filesCountOfCurrentZone.Trim();
            try {
                // The engine yields "---" when there is no zone count; that text is skipped and
                // the previous value is kept.
                if (filesCountOfCurrentZone != "---") {
                    statistics.FilesInCurrentZone = float.Parse(filesCountOfCurrentZone, System.Globalization.NumberStyles.Float);
                }
            } catch (Exception ex) {
                Console.WriteLine(ex);
            }

            //Progress in CurrentZone

            string progressInCurrentZone = ReplaceMacros("!ProgressPercentage!");
            progressInCurrentZone = progressInCurrentZone.Replace("\0", "");

            float progressInCurrentZonecasted;
            try {
                progressInCurrentZonecasted = float.Parse(progressInCurrentZone, System.Globalization.NumberStyles.Float);
                statistics.ProgressInCurrentZone = progressInCurrentZonecasted;
            } catch (Exception ex) {
                Console.WriteLine(ex);
            }
        }

        private static void SetFragmentedClustersToStatistics() {
        }

        /// <summary>
        ///     Liefert den Fortschritt im aktuellen Defrag
        /// </summary>
        /// <returns>Den relativen Fortschritt an der Defragmentierungsoperation (in Prozent)</returns>
        private static float GetOverallProgress() {
            float overallProgress = 0;

            //Die einzelnen Zonen zu Prozenten zusammensetzen
            float overallWeight = 0;

            foreach (KeyValuePair<int, ProgressClass> pair in progessInZones) {
                ProgressClass progressCalss = pair.Value;
                overallWeight += progressCalss.weightOfSection;
            }

            if (overallWeight <= 0) {
                return 0;
            }

            foreach (KeyValuePair<int, ProgressClass> pair in progessInZones) {
                ProgressClass progressCalss = pair.Value;
                overallProgress += progressCalss.progressInSection * progressCalss.weightOfSection;
            }

            return overallProgress;
        }

        /// <summary>
        /// Updates the record of the current zone and then reweights every zone as its largest file
        /// count seen divided by FilesCountTotal. Example: 300 and 200 files in two zones out of
        /// 1000 give weights 0.3 and 0.2.
        /// </summary>
        private static void SetProgressInZone() {
            //Den Fortschritt in der aktuellen Zone aktualisieren 

            if (statistics.FilesCountTotal <= 0) {
                // Returning here keeps the weight division from dividing by zero before any file
                // count has been parsed.
                return;
            }

            //Die aktuelle Zone aus der Liste holen. Wenn diese noch nicht existiert, erzeugen und gleich reinpacken
            int currentZone = statistics.CurrentZoneNumber;
            ProgressClass progressInCurrentZone;
            if (progessInZones.ContainsKey(currentZone)) {
                progressInCurrentZone = progessInZones[currentZone];
            } else {
                progressInCurrentZone = new ProgressClass(currentZone);
                progessInZones.Add(currentZone, progressInCurrentZone);
            }

            progressInCurrentZone.progressInSection = statistics.ProgressInCurrentZone;

            //Ist die Zone bisher größer?
            if (progressInCurrentZone.filesInZone < statistics.FilesInCurrentZone) {
                // Keeps the largest file count seen for the zone, so its weight does not fall when
                // the engine reports fewer files.
                progressInCurrentZone.filesInZone = statistics.FilesInCurrentZone;
            }

            //Neu gewichten
            foreach (KeyValuePair<int, ProgressClass> pair in progessInZones) {
                ProgressClass progressCalss = pair.Value;
                progressCalss.weightOfSection = progressCalss.filesInZone / statistics.FilesCountTotal;
            }
        }


        /// <summary>
        /// Forwards only the message id to the engine for the current context and returns the
        /// engine's result.
        /// </summary>
        public static int TranslateMessage(ref Message m) {
            int ret = MydMessage(ptr, (uint) m.Msg);
            return ret;
        }

        /// <summary>
        /// Passes a space-filled buffer 50 characters longer than the input as the output string
        /// and returns that buffer trimmed; any exception yields an empty string, which the
        /// callers' parse steps then reject.
        /// </summary>
        private static string ReplaceMacros(string input) {
            try {
                string defaultOutput = new string(' ', input.Length + 50);
                MydReplaceMacros(ptr, input, defaultOutput, defaultOutput.Length);
                return defaultOutput.Trim();
            } catch (Exception ex) {
                Console.WriteLine(ex);
                return "";
            }
        }

        /// <summary>
        /// Each call toggles between paused and running. The parameter shadows the static
        /// statistics callback, so these calls reach the pause delegate. Pausing stops the timers
        /// before the engine pauses; resuming restarts them only after the engine resumes.
        /// </summary>
        public static void Pause(DefragmentationPausedDelegate callback) {
            //Statusvariable verstellen
            pausedSwitch = !pausedSwitch;

            //wenn umgestellt wurde
            if (pausedSwitch) {
                timerMap.Stop();
                timerStatistics.Stop();

                Thread.Sleep(1000);

                //wenn es eine Callbackmethode gibt
                if (callback != null) {
                    callback(pausedSwitch);
                }

                //den dll-seitigen Defrag pausieren
                MydPause(ptr, ulong.MaxValue);

                CurrentDrive.PauseDefrag(pausedSwitch);
            } else {
                //den dll-seitigen Defrag unpausieren
                MydPause(ptr, 0);

                Thread.Sleep(1000);
                //wenn es eine Callbackmethode gibt
                if (callback != null) {
                    callback(pausedSwitch);
                }

                timerMap.Start();
                timerStatistics.Start();

                CurrentDrive.PauseDefrag(pausedSwitch);
            }
        }

        /// <summary>
        /// The loop runs 11 times, from 0 to 10, and does not end early on success, so MydStop is
        /// always sent 11 times with a 1000 ms timeout; after a failure it waits 500 ms.
        /// </summary>
        public static void Stop() {
            for (int stopAttempt = 0; stopAttempt <= 10; stopAttempt++) {
                try {
                    timerMap.Stop();
                    timerStatistics.Stop();

                    Thread t = new Thread(SetFragmentedClustersToStatistics);
                    t.Start();


                    MydStop(ptr, 1000);
                } catch (Exception ex) {
                    Logger.LogError(ex.ToString() + " : " + ex.StackTrace);
                    Thread.Sleep(500);
                }
            }
        }


        /// <summary>
        /// Creates the native context at once so ptr exists before a run; the handle itself is only
        /// handed to the engine when Defragment starts.
        /// </summary>
        public static void AttachWindow(nint hwnd) {
            Init();
            windowHandle = hwnd;
        }

        /// <summary>
        ///     Liefert die Statistikdaten als DefragStatistics-Objekt zurück
        /// </summary>
        /// <returns></returns>
        public static DefragStatistics GetStatistics() {
            DefragStatistics statistics;
            lock (statisticsLock) {
                statistics = DllWrapper.statistics;
            }
            return statistics;
        }

        /// <summary>
        ///     Aktualisiert die Clustermap
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void RefreshClusterMap(object sender, ElapsedEventArgs e) {
            if (readingClusterMap) {
                return;
            }

            lock (clusterMapLock) {
                readingClusterMap = true;
                try {
                    GetClustermapData();
                } catch (Exception ex) {
                    Logger.LogError(ex.ToString() + " : " + ex.StackTrace);
                } finally {
                    readingClusterMap = false;
                }
            }
        }

        /// <summary>
        /// Reads the map in batches of up to 10000 entries into one pinned array. Each full batch
        /// goes to the callback as that same array, which the next read overwrites. A final partial
        /// batch is copied into an array of its exact length. Example: 25000 entries give two
        /// 10000-entry callbacks and one 5000-entry copy; exactly 20000 ends on a 0 result with no
        /// partial callback.
        /// </summary>
        private static void GetClustermapData() {
            const int count = 10000;
            DiskmapDrawStruct[] data = new DiskmapDrawStruct[count];
            for (int i = 0; i < data.Length; i++) {
                data[i] = new DiskmapDrawStruct {Flags = 1, Lcn = 0, Size = 0};
            }

            // Pinning keeps the array at a fixed address while the engine writes into it; the
            // handle is freed in finally, including the early returns.
            GCHandle dataHandle = GCHandle.Alloc(data, GCHandleType.Pinned);
            IntPtr dataPtr = dataHandle.AddrOfPinnedObject();
            ulong itemsCount = (ulong) data.Length;
            ulong startValue = 0;
            ulong itemsLoaded;

            try {
            do {
                itemsLoaded = GetDiskMap(ptr, dataPtr, itemsCount, startValue);
                if (itemsLoaded == 0) {
                    return;
                }
                // The next read starts after the entries already returned.
                startValue += itemsLoaded;
                if (NewMapCallback != null && itemsLoaded == count) {
                    NewMapCallback(data, CurrentDrive);
                }
            }
                while (itemsLoaded == count);

            if (itemsLoaded < 0 || itemsLoaded > count) {
                return;
            }


            DiskmapDrawStruct[] subData = new DiskmapDrawStruct[itemsLoaded];
            for (int i = 0; i < subData.Length; i++) {
                subData[i] = data[i];
            }

            NewMapCallback(subData, CurrentDrive);
            dataPtr = IntPtr.Zero;
            } finally {
                dataHandle.Free();
            }
        }

        /// <summary>
        ///     Berechnet die Anzahl der Cluster der Platte
        /// </summary>
        private static void CalculateClustersCount() {
            UInt64 bytesPerCluster = 0;
            UInt64 totalSpace = 0;

            string countstring = ReplaceMacros("!BytesPerCluster!+!DiskSpaceTotalBytes!");

            string[] parts = countstring.Split(new[] {'+'}, 4);

            for (int i = 0; i < parts.Length; i++) {
                string partProcessed = parts[i].Trim();
                partProcessed = partProcessed.Replace(".", "");
                partProcessed = partProcessed.Replace("\0", "");

                if (i == 0) {
                    try {
                        bytesPerCluster = UInt64.Parse(partProcessed);
                    } catch (Exception ex) {
                        Console.WriteLine(ex);
                    }
                }

                if (i == 1) {
                    try {
                        totalSpace = UInt64.Parse(partProcessed);
                    } catch (Exception ex) {
                        Console.WriteLine(ex);
                    }
                }
            }

            clustersCount = totalSpace / bytesPerCluster;
        }

        /// <summary>
        /// Returns -1 when there is no native context; otherwise returns the engine's result.
        /// </summary>
        public static int SetRefreshDiskMap(long newValue) {
            if (ptr == IntPtr.Zero) {
                return -1;
            }
            return MydSetRefreshDiskMap(ptr, newValue);
        }

        /// <summary>
        /// Copies the native structure at the pointer into managed memory and writes only its
        /// FragmentedArrayCount to the console.
        /// </summary>
        public static void InvokeDrawStructMessageReceived(nint itemDrawStructPtr) {
            ItemDrawStruct itemDrawStruct =
                (ItemDrawStruct)
                    (Marshal.PtrToStructure(itemDrawStructPtr, typeof (ItemDrawStruct)));

            Console.WriteLine(itemDrawStruct.FragmentedArrayCount);
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Engine entry points; every one except DisplayHelloFromDLL takes the context pointer from
        /// MydInit.
        /// </summary>
        [DllImport("defrag.dll")]
        public static extern IntPtr DisplayHelloFromDLL([MarshalAs(UnmanagedType.LPTStr)] string Value);

        [DllImport("defrag.dll")]
        public static extern nint MydInit();

        [DllImport("defrag.dll")]
        public static extern bool MydRunCommandline(nint contextStruct, [MarshalAs(UnmanagedType.LPTStr)] string commandLine);

        [DllImport("defrag.dll")]
        public static extern void MydAttachWindow(nint ContextStruct, nint WindowHandle);

        [DllImport("defrag.dll")]
        public static extern void MydCleanup(nint ContextStruct);

        [DllImport("defrag.dll")]
        public static extern int MydMessage(nint ContextStruct, [MarshalAs(UnmanagedType.U4)] uint Msg);

        [DllImport("defrag.dll")]
        public static extern int MydStop(nint ContextStruct, int timeout);

        [DllImport("defrag.dll")]
        public static extern int MydPause(nint ContextStruct, UInt64 untiltime);

        [DllImport("defrag.dll")]
        public static extern void MydReplaceMacros(nint ContextStruct, [MarshalAs(UnmanagedType.LPTStr)] string Input,
            [MarshalAs(UnmanagedType.LPTStr)] string Output, int OutputLength);

        [DllImport("defrag.dll")]
        public static extern nint MydGetDiskmapArray(nint ContextStruct, UInt64 MinLcn, UInt64 MaxLcn);

        [DllImport("defrag.dll")]
        public static extern int MydSetRefreshDiskMap(nint ContextStruct, long NewValue);

        /// <summary>
        /// Fills up to ArraySize entries from StartLcn onward and returns how many it wrote;
        /// GetClustermapData treats a result below the array size as the last batch.
        /// </summary>
        [DllImport("defrag.dll")]
        [return: MarshalAs(UnmanagedType.U8)]
        private static extern UInt64 GetDiskMap(nint ContextStruct, nint array, [MarshalAs(UnmanagedType.U8)] UInt64 ArraySize,
            [MarshalAs(UnmanagedType.U8)] UInt64 StartLcn);

        #endregion
    }


    /// <summary>
    ///     Ein DefragStatistics-Objekt hält einen Schnappschuss der statistischen Werte der defragmentierung vor
    /// </summary>
    public class DefragStatistics {
        #region Fields

        /// <summary>
        ///     Die Nummer der aktuellen Zone
        /// </summary>
        public int CurrentZoneNumber;

        /// <summary>
        ///     Der aktuelle Defragmentierungsmodus
        /// </summary>
        public DefragStrategies DefragStrategy;

        /// <summary>
        ///     Die Anzahl der geprüften Dateien
        /// </summary>
        public int FilesAnalyzedTotal;

        /// <summary>
        ///     Die Anzahl der zu bearbeitenden Dateien
        /// </summary>
        public int FilesCountTotal;

        /// <summary>
        ///     Die Anzahl der fragmentierten Dateien bei Beginn der Defragmentierung
        /// </summary>
        public int FilesFragmentedAtDefragStart;

        /// <summary>
        ///     Die Anzahl der fragmentierten Dateien
        /// </summary>
        public int FilesFragmentedTotal;

        /// <summary>
        ///     Die Anzahl der unfragmentierten Dateien
        /// </summary>
        public int FilesUnfragmentedTotal;

        /// <summary>
        /// Defragment starts this at 0 and minFragmentedClusters at long.MaxValue.
        /// </summary>
        public long maxFragmentedClusters;

        public long minFragmentedClusters;

        /// <summary>
        ///     Der relative Fortschritt der Operation
        /// </summary>
        public float Progress;

        /// <summary>
        ///     Der Fortschritt in der aktuellen Zone
        /// </summary>
        public float ProgressInCurrentZone;

        /// <summary>
        ///     Die Anzahl Dateien in der aktuellen Zone
        /// </summary>
        public float FilesInCurrentZone;

        /// <summary>
        ///     Startzeit der Operation
        /// </summary>
        public DateTime StartTime;

        /// <summary>
        ///     Ist dies der initiale Zustand?
        /// </summary>
        public bool Initial;

        /// <summary>
        ///     Is the defrag software working on a file at this moment?
        /// </summary>
        public bool WorkingOnFile;

        /// <summary>
        /// Set from DllWrapper's current drive before each timed snapshot is sent.
        /// </summary>
        public DriveObject CurrentDrive;

        #endregion
    }

    /// <summary>
    /// Progress record for one zone; GetOverallProgress multiplies progressInSection by
    /// weightOfSection, and filesInZone holds the largest file count seen for that zone.
    /// </summary>
    internal class ProgressClass {
        #region Fields

        public float progressInSection;

        public int section;

        public float weightOfSection;

        public float filesInZone;

        #endregion

        #region Constructors and Destructors

        public ProgressClass(int section) {
            this.section = section;
        }

        #endregion
    }

    /// <summary>
    /// Reads a string from a window message's LParam with PtrToStringAuto; the static field keeps
    /// the last string read across calls.
    /// </summary>
    internal class MessageHelper {
        #region Static Fields

        [MarshalAs(UnmanagedType.LPTStr)] private static string msg;

        #endregion

        #region Public Methods and Operators

        public static string GetMyDefragMessage(int type, Message m) {
            msg = Marshal.PtrToStringAuto(m.LParam);

            return msg;
        }

        #endregion
    }
}
