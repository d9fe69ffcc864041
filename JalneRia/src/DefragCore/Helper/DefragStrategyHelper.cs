/*
 * Picks a defrag strategy for a drive from how long ago each strategy last ran on it, and records
 * the run times. Times are stored in the program's settings under a key built from drive letter,
 * filesystem, total size and strategy. A name sort counts as every lighter strategy having run
 * too.
 */
using JalneRia.Commons.Helper;
using JalneRia.Defragmentation.Types;
using JalneRia.Save;

namespace JalneRia.DefragCore.Helper {

    using System;

    /// <summary>
    ///     Calculates which defrag strategy should be started
    /// </summary>
    internal static class DefragStrategyHelper {
        #region Public Methods and Operators

        /// <summary>
        /// Calculates which defrag strategy should be started
        /// </summary>
        /// <param name="drive"></param>
        /// <returns>The defrag strategy</returns>
        public static DefragStrategies GetBestDefragStrategy(DriveObject drive) {
            // Thresholds are compared strictly, so exactly 7, 30 or 150 days is not yet due.
            TimeSpan dateForBigDefrag = new TimeSpan(150, 0, 0, 0);
            TimeSpan dateForDeepOptimize = new TimeSpan(30, 0, 0, 0);
            TimeSpan dateForFastOptimize = new TimeSpan(7, 0, 0, 0);
            VolumeInfoForIdentification driveIdentification = new VolumeInfoForIdentification(drive.DriveLetter, drive.TotalSize, drive.Filesystem);
            TimeSpan timeSpan = DateTimeHelper.getTimeSpan(GetKeyForDrive(driveIdentification, DefragStrategies.SORT_BY_NAME), MainForm.Instance.SettingsKeeper);
            TimeSpan timeDeepOptimize = DateTimeHelper.getTimeSpan(GetKeyForDrive(driveIdentification, DefragStrategies.DEEP_OPTIMIZE), MainForm.Instance.SettingsKeeper);
            TimeSpan timeFastOptimize = DateTimeHelper.getTimeSpan(GetKeyForDrive(driveIdentification, DefragStrategies.FAST_OPTIMIZE), MainForm.Instance.SettingsKeeper);

            // Later checks overwrite earlier ones, so the heaviest strategy that is due wins.
            // Example: fast 10 days, deep 20, name sort 100 gives FAST_OPTIMIZE; raising name sort
            // to 200 gives SORT_BY_NAME; a zero span also counts as due.
            DefragStrategies strategy = DefragStrategies.ONLY_DEFRAG;

            //fast optimize every week
            if (timeFastOptimize.TotalMilliseconds == 0) {
                strategy = DefragStrategies.FAST_OPTIMIZE;
            } else if (timeFastOptimize > dateForFastOptimize) {
                strategy = DefragStrategies.FAST_OPTIMIZE;
            }

            //deep optimize every month
            if (timeDeepOptimize.TotalMilliseconds == 0) {
                strategy = DefragStrategies.DEEP_OPTIMIZE;
            } else if (timeDeepOptimize > dateForDeepOptimize) {
                strategy = DefragStrategies.DEEP_OPTIMIZE;
            }

            //big defrag after 150 days
            if (timeSpan.TotalMilliseconds == 0) {
                strategy = DefragStrategies.SORT_BY_NAME;
            } else if (timeSpan > dateForBigDefrag) {
                strategy = DefragStrategies.SORT_BY_NAME;
            }

            return strategy;
        }

        /// <summary>
        /// Saves that a drive was defragged with a certain strategy
        /// </summary>
        /// <param name="drive"></param>
        /// <param name="strategy"></param>
        public static void SaveDefragTime(VolumeInfoForIdentification drive, DefragStrategies strategy) {
            // The key includes the total size, so the same letter with a different size or
            // filesystem is tracked separately.
            string dateString = GetKeyForDrive(drive, strategy);
            DateTimeHelper.saveCurrentDate(dateString, MainForm.Instance.SettingsKeeper);
            // After a name sort the other three strategies are stamped as well; these calls do not
            // recurse further because none of them is SORT_BY_NAME.
            if (strategy == DefragStrategies.SORT_BY_NAME) {
                SaveDefragTime(drive, DefragStrategies.DEEP_OPTIMIZE);
                SaveDefragTime(drive, DefragStrategies.FAST_OPTIMIZE);
                SaveDefragTime(drive, DefragStrategies.ONLY_DEFRAG);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The strategy enters the key as its enum name, appended straight after the size with no
        /// separator.
        /// </summary>
        private static string GetKeyForDrive(VolumeInfoForIdentification drive, DefragStrategies strategy) {
            return "DefragTimestamp:" + drive.driveLetter + drive.filesystem + drive.totalSize + strategy;
        }

        #endregion
    }
}
