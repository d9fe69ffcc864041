/*
 * Stores a local timestamp as five separate setting entries (Year, Month, Day, Hour and Minute)
 * under a common key prefix, and reads them back. Seconds are never saved, so restored times
 * always fall on a whole minute. getTimeStamp assumes all five entries exist and parse.
 * TimeStampExists runs the same parsing inside a try and reports whether it succeeds, so it can
 * guard that call. getTimeSpan returns a zero span when any entry is missing.
 */
using System;
using AbSettingsKeeper;

namespace JalneRia.Commons.Helper
{
    public class DateTimeHelper
    {
        /// <summary>
        /// Saves the current date to the passed AbSettingsKeeper as the keyString
        /// Example:
        /// keyString = backupDate
        /// backupDate.Year = 2008
        /// backupDate.Month = 11
        /// etc...
        /// </summary>
        public static void saveCurrentDate(string keyString, SettingsKeeper sk)
        {
            // Values are written as decimal text in local time.
            SettingEntry year = new SettingEntry(keyString + ".Year", DateTime.Now.Year.ToString());
            SettingEntry month = new SettingEntry(keyString + ".Month", DateTime.Now.Month.ToString());
            SettingEntry day = new SettingEntry(keyString + ".Day", DateTime.Now.Day.ToString());
            SettingEntry hour = new SettingEntry(keyString + ".Hour", DateTime.Now.Hour.ToString());
            SettingEntry minute = new SettingEntry(keyString + ".Minute", DateTime.Now.Minute.ToString());

            sk.SetEntry(year);
            sk.SetEntry(month);
            sk.SetEntry(day);
            sk.SetEntry(hour);
            sk.SetEntry(minute);
        }

        /// <summary>
        /// Subtracts the passed date fromt the current date.
        /// 
        /// KeyString
        /// Example:
        /// keyString = backupDate
        /// backupDate.Year = 2008
        /// backupDate.Month = 11
        /// etc...
        /// </summary>
        public static TimeSpan getTimeSpan(string keyString, SettingsKeeper sk)
        {
            // A zero span is the result when any of the five entries is missing; they are checked
            // in order from Year to Minute.
            TimeSpan elapsedTime = new TimeSpan(0);
            SettingEntry year = sk.GetEntry(keyString + ".Year");

            if (year == null)
                return elapsedTime;

            SettingEntry month = sk.GetEntry(keyString + ".Month");

            if (month == null)
                return elapsedTime;

            SettingEntry day = sk.GetEntry(keyString + ".Day");

            if (day == null)
                return elapsedTime;

            SettingEntry hour = sk.GetEntry(keyString + ".Hour");

            if (hour == null)
                return elapsedTime;

            SettingEntry minute = sk.GetEntry(keyString + ".Minute");

            if (minute == null)
                return elapsedTime;

            // Convert.ToInt16 throws on text that is not a number or lies outside -32768 to 32767.
            // The DateTime constructor throws on an impossible part such as month 13, and neither
            // exception is caught here.
            int _year = Convert.ToInt16(year.Value);
            int _month = Convert.ToInt16(month.Value);
            int _day = Convert.ToInt16(day.Value);

            int _hour = Convert.ToInt16(hour.Value);
            int _minute = Convert.ToInt16(minute.Value);

            // Example: a stored 10:15 on the current day with now at 10:45:30 gives 00:30:30. A
            // stored time later than now gives a negative span.
            DateTime compareTime = new DateTime(_year, _month, _day, _hour, _minute, 0);

            // returns time now - compareTime
            elapsedTime = DateTime.Now - compareTime;

            return elapsedTime;
        }
        
        public static DateTime getTimeStamp(string keyString, SettingsKeeper sk) {

            SettingEntry year = sk.GetEntry(keyString + ".Year");
            SettingEntry month = sk.GetEntry(keyString + ".Month");
            SettingEntry day = sk.GetEntry(keyString + ".Day");
            SettingEntry hour = sk.GetEntry(keyString + ".Hour");
            SettingEntry minute = sk.GetEntry(keyString + ".Minute");
            
            // A missing entry makes the Value access throw NullReferenceException; TimeStampExists
            // reports this case as false.
            int _year = Convert.ToInt16(year.Value);
            int _month = Convert.ToInt16(month.Value);
            int _day = Convert.ToInt16(day.Value);

            int _hour = Convert.ToInt16(hour.Value);
            int _minute = Convert.ToInt16(minute.Value);

            DateTime timeStamp = new DateTime(_year, _month, _day, _hour, _minute, 0);       

            return timeStamp;
        }

        /// <summary>
        /// Checks if the date is as expected (not for an empty DateTime Timestamp)
        /// </summary>
        public static bool TimeStampExists(string keyString, SettingsKeeper sk)
        {
            try
            {
                SettingEntry year = sk.GetEntry(keyString + ".Year");
                SettingEntry month = sk.GetEntry(keyString + ".Month");
                SettingEntry day = sk.GetEntry(keyString + ".Day");
                SettingEntry hour = sk.GetEntry(keyString + ".Hour");
                SettingEntry minute = sk.GetEntry(keyString + ".Minute");
                
                int _year = Convert.ToInt16(year.Value);
                int _month = Convert.ToInt16(month.Value);
                int _day = Convert.ToInt16(day.Value);

                int _hour = Convert.ToInt16(hour.Value);
                int _minute = Convert.ToInt16(minute.Value);

                // The DateTime is built only to validate the parts. Any exception, whether from a
                // missing entry, a bad number or an invalid date, yields false.
                DateTime dt = new DateTime(_year, _month, _day, _hour, _minute, 0);
                return true;
            }
            catch (Exception) { return false; }
        }
    }
}
