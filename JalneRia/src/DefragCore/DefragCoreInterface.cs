using System;
using System.Threading;
using AbSettingsKeeper;
using DefragCore.Scripts;
using JalneRia.DefragCore.DllHandling;
using JalneRia.DefragCore.Helper;
using JalneRia.Defragmentation.Types;
using JalneRia.Helper;

namespace JalneRia.DefragCore
{
    /// <summary>
    /// Entry point to the native defragmentation engine: builds the script for a drive, runs it
    /// through DllWrapper and passes the engine's statistics, pauses and file messages on. Only one
    /// native run takes place at a time; further runs wait for it.
    /// </summary>
    public static class DefragCoreInterface
    {
        private static readonly object runLock = new object();

        private static DriveObject runningDrive;
        private static Thread defragThread;

        /// <summary>
        /// Raised with the file the engine works on; an empty message only tells that it works on
        /// a file.
        /// </summary>
        public static event WorkingOnFileEvent WorkingOnFile;

        /// <summary>
        /// Raised with every statistics snapshot of the running engine.
        /// </summary>
        public static event DefragStatisticsCreated StatisticsCreated;

        /// <summary>
        /// Raised with true when a run was paused and with false when it goes on.
        /// </summary>
        public static event DefragmentationPausedDelegate DefragmentationPaused;

        /// <summary>
        /// The drive whose native run is going on, or null.
        /// </summary>
        internal static DriveObject RunningDrive
        {
            get { return runningDrive; }
        }

        /// <summary>
        /// The drive that runs a managed (file level) action, so that a pause reaches it.
        /// </summary>
        internal static DriveObject ActiveDrive { get; set; }

        /// <summary>
        /// The strategy used when no drive is known yet: chosen per drive when the run starts.
        /// </summary>
        public static DefragStrategies GetDefaultDefragStrategy(SettingsKeeper settingsKeeper)
        {
            return DefragStrategies.AUTOMATIC;
        }

        /// <summary>
        /// The strategy a defragmentation of drive uses unless the user chose one.
        /// </summary>
        public static DefragStrategies GetDefaultDefragStrategy(SettingsKeeper settingsKeeper, DriveObject drive)
        {
            return GetBestDefragStrategy(drive);
        }

        /// <summary>
        /// The strategy that is due for drive, from the times of its last defragmentations.
        /// </summary>
        public static DefragStrategies GetBestDefragStrategy(DriveObject drive)
        {
            return DefragStrategyHelper.GetBestDefragStrategy(drive);
        }

        /// <summary>
        /// Stores that the volume has just been defragmented with strategy.
        /// </summary>
        public static void SaveDefragmentationTime(VolumeInfoForIdentification drive, DefragStrategies strategy)
        {
            DefragStrategyHelper.SaveDefragTime(drive, strategy);
        }

        /// <summary>
        /// Runs the script of strategy on drive and returns when the engine has finished, or null
        /// when there was nothing to run. Blocks while another native run is going on.
        /// </summary>
        internal static DefragStatistics Defragment(DriveObject drive, DefragStrategies strategy, int priority, DateTime defragEndTime)
        {
            if (strategy == DefragStrategies.UNDEFINED || strategy == DefragStrategies.NO_DEFRAG || strategy == DefragStrategies.AUTOMATIC)
                return null;

            lock (runLock)
            {
                if (drive.StopRequested)
                    return null;

                string scriptName = ScriptFileCreator.CreateDefragScript(drive.DriveLetter[0], strategy, priority, defragEndTime);
                if (string.IsNullOrEmpty(scriptName))
                {
                    Logger.LogError("Could not create the defrag script for " + drive.DriveLetter);
                    return null;
                }

                runningDrive = drive;
                defragThread = Thread.CurrentThread;
                try
                {
                    DllWrapper.Defragment(scriptName, OnStatisticsCreated, drive.InvokeNewClustermapGenerated, strategy, drive);
                }
                finally
                {
                    runningDrive = null;
                    defragThread = null;
                    ScriptFileCreator.DeleteDefragScript();
                }
                return DllWrapper.GetStatistics();
            }
        }

        /// <summary>
        /// Stops the native run, if one is going on.
        /// </summary>
        public static void StopDefrag()
        {
            if (runningDrive == null)
                return;
            DllWrapper.Stop();
        }

        /// <summary>
        /// Pauses the running action, or lets a paused one go on.
        /// </summary>
        public static void PauseDefrag()
        {
            if (runningDrive != null)
            {
                DllWrapper.Pause(OnDefragmentationPaused);
                return;
            }

            DriveObject drive = ActiveDrive;
            bool paused = drive != null && !drive.IsPaused;
            if (drive != null)
                drive.PauseDefrag(paused);
            OnDefragmentationPaused(paused);
        }

        /// <summary>
        /// Last resort when the engine does not stop: ends the thread that runs it.
        /// </summary>
        public static void KillDefragThread()
        {
            Thread thread = defragThread;
            if (thread != null && thread.IsAlive)
                thread.Abort();
        }

        /// <summary>
        /// Tells that the engine works on a file.
        /// </summary>
        public static void InvokeWorkingOnFileEvent()
        {
            InvokeWorkingOnFileEvent("");
        }

        /// <summary>
        /// Tells that the engine works on the file named in message.
        /// </summary>
        public static void InvokeWorkingOnFileEvent(string message)
        {
            WorkingOnFileEvent handler = WorkingOnFile;
            if (handler != null)
                handler(message);
        }

        private static void OnStatisticsCreated(DefragStatistics statistics)
        {
            DriveObject drive = runningDrive;
            if (drive != null && !statistics.Initial)
                drive.InvokeStatusBarEvent((int)statistics.Progress);

            DefragStatisticsCreated handler = StatisticsCreated;
            if (handler != null)
                handler(statistics);
        }

        private static void OnDefragmentationPaused(bool paused)
        {
            DefragmentationPausedDelegate handler = DefragmentationPaused;
            if (handler != null)
                handler(paused);
        }
    }
}
