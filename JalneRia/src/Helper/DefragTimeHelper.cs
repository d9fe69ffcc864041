using System;
using System.Globalization;
using AbSettingsKeeper;
using JalneRia.DefragCore;
using JalneRia.Defragmentation.Types;

namespace JalneRia.Helper
{
    /// <summary>
    /// Keeps the time a defragmentation of a drive with a strategy takes, for the remaining-time
    /// display. The spans are stored in the settings under
    /// "DefragTimeSpan:&lt;letter&gt;&lt;filesystem&gt;&lt;size&gt;&lt;STRATEGY&gt;" as ticks. As long as none is
    /// stored, the span is estimated from the used space of the drive.
    /// </summary>
    public static class DefragTimeHelper
    {
        private const string KeyPrefix = "DefragTimeSpan:";

        /// <summary>
        /// Assumed seconds per gigabyte of used space, by strategy, for drives without a stored
        /// span.
        /// </summary>
        private static double SecondsPerGigabyte(DefragStrategies strategy)
        {
            switch (strategy)
            {
                case DefragStrategies.ONLY_DEFRAG:
                    return 30;
                case DefragStrategies.FAST_OPTIMIZE:
                    return 60;
                case DefragStrategies.DEEP_OPTIMIZE:
                    return 120;
                case DefragStrategies.COMPACT_ENTIRE_DISK:
                    return 150;
                case DefragStrategies.SORT_BY_NAME:
                case DefragStrategies.SORT_BY_LAST_ACCESS:
                case DefragStrategies.SORT_BY_LAST_CHANGE:
                    return 180;
                default:
                    return 60;
            }
        }

        /// <summary>
        /// The stored span for the drive and strategy, else an estimate of at least one minute.
        /// A null drive gives TimeSpan.Zero.
        /// </summary>
        public static TimeSpan GetLastDefragTimeSpan(DriveObject drive, DefragStrategies strategy)
        {
            if (drive == null)
            {
                return TimeSpan.Zero;
            }

            TimeSpan saved;
            if (TryGetSavedSpan(drive, strategy, out saved))
            {
                return saved;
            }

            double usedGigabytes = Math.Max(0, drive.TotalSize - drive.AvailableSize) / (1024.0 * 1024.0 * 1024.0);
            double seconds = Math.Max(60, usedGigabytes * SecondsPerGigabyte(strategy));
            return TimeSpan.FromSeconds(seconds);
        }

        /// <summary>
        /// Stores the span for the drive and strategy. A null drive is ignored.
        /// </summary>
        public static void SaveDefragTimeSpan(DriveObject drive, DefragStrategies strategy, TimeSpan span)
        {
            SettingsKeeper settings = Settings;
            if (drive == null || settings == null)
            {
                return;
            }
            settings.SetEntry(GetKey(drive, strategy), span.Ticks.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// True when a span is stored for the drive and strategy.
        /// </summary>
        public static bool IsDefragTimeSaved(DriveObject drive, DefragStrategies strategy)
        {
            TimeSpan saved;
            return drive != null && TryGetSavedSpan(drive, strategy, out saved);
        }

        private static bool TryGetSavedSpan(DriveObject drive, DefragStrategies strategy, out TimeSpan span)
        {
            span = TimeSpan.Zero;
            SettingsKeeper settings = Settings;
            if (settings == null)
            {
                return false;
            }
            SettingEntry entry = settings.GetEntry(GetKey(drive, strategy));
            long ticks;
            if (entry == null || !long.TryParse(entry.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out ticks) || ticks <= 0)
            {
                return false;
            }
            span = TimeSpan.FromTicks(ticks);
            return true;
        }

        private static SettingsKeeper Settings
        {
            get { return MainForm.Instance != null ? MainForm.Instance.SettingsKeeper : Program.staticSettingsKeeper; }
        }

        private static string GetKey(DriveObject drive, DefragStrategies strategy)
        {
            // Same identification as the defrag timestamps, e.g. DefragTimeSpan:CNTFS500FAST_OPTIMIZE.
            return KeyPrefix + drive.DriveLetter + drive.Filesystem + drive.TotalSize + strategy;
        }
    }
}
