using System;
using AbSettingsKeeper;
using JalneRia.Commons;

namespace JalneRia.DefragCore
{
    /// <summary>
    /// One choice of the maximum defragmentation time (a combo box item showing its name), and
    /// access to the maximum kept in the settings in whole hours.
    /// </summary>
    public class DefragTime
    {
        /// <summary>
        /// Used while no maximum is stored.
        /// </summary>
        private const int DefaultMaxDefragHours = 24;

        private readonly string name;
        private readonly TimeSpan timeSpan;

        public DefragTime(string name, TimeSpan timeSpan)
        {
            this.name = name;
            this.timeSpan = timeSpan;
        }

        public TimeSpan TimeSpan
        {
            get { return timeSpan; }
        }

        public override string ToString()
        {
            return name;
        }

        private static string SettingKey
        {
            get { return JetVersion.ProgramName + ".MaxDefragTime"; }
        }

        /// <summary>
        /// The stored maximum defragmentation time in hours; DefaultMaxDefragHours when none (or
        /// no number) is stored.
        /// </summary>
        public static int GetMaxDefragTime(SettingsKeeper settingsKeeper)
        {
            if (settingsKeeper == null)
                return DefaultMaxDefragHours;
            SettingEntry entry = settingsKeeper.GetEntry(SettingKey);
            int hours;
            if (entry == null || !int.TryParse(entry.Value, out hours) || hours <= 0)
                return DefaultMaxDefragHours;
            return hours;
        }

        public static TimeSpan GetMaxDefragTimeSpan(SettingsKeeper settingsKeeper)
        {
            return TimeSpan.FromHours(GetMaxDefragTime(settingsKeeper));
        }

        public static void SetMaxDefragTime(SettingsKeeper settingsKeeper, int hours)
        {
            settingsKeeper.SetEntry(SettingKey, hours);
        }
    }
}
