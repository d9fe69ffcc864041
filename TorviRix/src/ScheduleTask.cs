/*
 * Wraps one named task-scheduler entry that runs an application with a parameter string. It writes
 * the task from a scheduler appointment's recurrence or as a logon task, reads the stored first
 * trigger back as an appointment or as an English sentence, and computes the next run time from
 * it. Each public method opens its own ScheduledTasks session and disposes it. Every write deletes
 * the named task first, so a saved task always holds exactly one trigger.
 */
using System;
using System.Globalization;
using System.Linq;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using TaskScheduler;

namespace TorviRix
{
    /// <summary>
    /// One task of the task scheduler that starts the program with its parameters, either at
    /// logon or as a recurring appointment says (daily, every work day, weekly or monthly).
    /// </summary>
    public class ScheduleTask
    {
        private readonly string applicationPath;
        private readonly string taskName;
        /// <summary>
        /// Only read when a task is written, so a change through Params affects the next Create
        /// call and leaves an existing task as it is.
        /// </summary>
        private string parameters;

        public ScheduleTask(string applicationPath, string taskName, string argument)
        {
            this.applicationPath = applicationPath;
            this.taskName = taskName;
            parameters = argument;
        }

        public string Params
        {
            set { parameters = value; }
        }

        /// <summary>
        /// Asks the scheduler on every read; nothing is cached.
        /// </summary>
        public bool JobIsScheduled => StaticJobIsScheduled(taskName);

        public static bool StaticJobIsScheduled(string taskName)
        {
            using (var tasks = new ScheduledTasks())
            {
                return tasks.OpenTask(taskName) != null;
            }
        }

        /// <summary>Creates the task anew with one trigger made from the appointment's recurrence.</summary>
        public void CreateTaskByAppointment(Appointment appointment, bool dontStartOnBatteries)
        {
            RecurrenceInfo recurrence = appointment.RecurrenceInfo;
            StartableTrigger trigger;
            // A daily recurrence limited to work days becomes a weekly trigger on those days; the
            // cast carries the day bits across unchanged.
            if (recurrence.Type == RecurrenceType.Daily && recurrence.WeekDays == WeekDays.WorkDays)
            {
                trigger = new WeeklyTrigger { WeekDays = (DaysOfTheWeek)WeekDays.WorkDays };
            }
            else if (recurrence.Type == RecurrenceType.Daily)
            {
                trigger = new DailyTrigger { DaysInterval = (short)recurrence.Periodicity };
            }
            else if (recurrence.Type == RecurrenceType.Weekly)
            {
                trigger = new WeeklyTrigger { WeekDays = (DaysOfTheWeek)recurrence.WeekDays, WeeksInterval = (short)recurrence.Periodicity };
            }
            else
            {
                // Monthly and every other recurrence type end up here as a monthly trigger on the
                // recurrence's day number.
                trigger = new MonthlyTrigger { Day = recurrence.DayNumber, MonthsInterval = (short)recurrence.Periodicity };
            }
            // Only the date, hour and minute of the start are kept; seconds are dropped.
            trigger.BeginDate = appointment.Start.Date;
            trigger.StartHour = (short)appointment.Start.Hour;
            trigger.StartMinute = (short)appointment.Start.Minute;
            Save(trigger, dontStartOnBatteries);
        }

        public void CreateLogonTask(bool dontStartOnBatteries)
        {
            Save(new OnLogonTrigger(), dontStartOnBatteries);
        }

        public void RemoveScheduleJob()
        {
            using (var tasks = new ScheduledTasks())
            {
                tasks.DeleteTask(taskName);
            }
        }

        /// <summary>The stored task's recurrence as a pattern appointment, or null without a timed task.</summary>
        public Appointment GetAppointment(AppointmentFormController controller)
        {
            // A logon trigger or a missing task gives null here.
            var trigger = StoredTrigger() as StartableTrigger;
            if (trigger == null)
            {
                return null;
            }
            var appointment = new Appointment(AppointmentType.Pattern)
            {
                Start = trigger.BeginDate.AddHours(trigger.StartHour).AddMinutes(trigger.StartMinute)
            };
            RecurrenceInfo recurrence = appointment.RecurrenceInfo;
            // A task saved from a work-day daily recurrence comes back as a weekly recurrence on
            // the same days, not as a daily one.
            if (trigger is DailyTrigger daily)
            {
                recurrence.Type = RecurrenceType.Daily;
                recurrence.Periodicity = daily.DaysInterval;
            }
            else if (trigger is WeeklyTrigger weekly)
            {
                recurrence.Type = RecurrenceType.Weekly;
                recurrence.WeekDays = (WeekDays)weekly.WeekDays;
                recurrence.Periodicity = weekly.WeeksInterval;
            }
            else if (trigger is MonthlyTrigger monthly)
            {
                recurrence.Type = RecurrenceType.Monthly;
                recurrence.DayNumber = monthly.Day;
                recurrence.Periodicity = monthly.MonthsInterval;
            }
            return appointment;
        }

        /// <summary>What the task does and when, or null where there is no task.</summary>
        public string GetTaskInfo()
        {
            using (var tasks = new ScheduledTasks())
            {
                Task task = tasks.OpenTask(taskName);
                if (task == null)
                {
                    return null;
                }
                Trigger trigger = task.Triggers.FirstOrDefault();
                var timed = trigger as StartableTrigger;
                // StartHour 7 and StartMinute 5 give " at 07:05".
                string at = timed == null ? string.Empty : string.Format(" at {0:00}:{1:00}", timed.StartHour, timed.StartMinute);
                if (trigger is DailyTrigger daily)
                {
                    return (daily.DaysInterval == 1 ? "Every day" : "Every " + daily.DaysInterval + " days") + at;
                }
                if (trigger is WeeklyTrigger weekly)
                {
                    // Walks Sunday to Saturday and keeps each day whose bit 1 << day is set; bits
                    // 2 and 32 give "Monday, Friday".
                    string days = string.Join(", ", Enum.GetValues(typeof(DayOfWeek)).Cast<DayOfWeek>()
                        .Where(d => weekly.WeekDays.HasFlag((DaysOfTheWeek)(1 << (int)d)))
                        .Select(d => CultureInfo.InvariantCulture.DateTimeFormat.GetDayName(d)));
                    // WeeksInterval 2 with the days above gives "Every 2 weeks on Monday, Friday
                    // at 07:05".
                    return (weekly.WeeksInterval == 1 ? "Every week" : "Every " + weekly.WeeksInterval + " weeks") + " on " + days + at;
                }
                if (trigger is MonthlyTrigger monthly)
                {
                    return "Day " + monthly.Day + " of " + (monthly.MonthsInterval == 1 ? "every month" : "every " + monthly.MonthsInterval + " months") + at;
                }
                // A task without triggers, or with a trigger of another kind, gives an empty
                // string rather than null.
                return trigger is OnLogonTrigger ? "At logon" : string.Empty;
            }
        }

        /// <summary>When the timed task runs next, or null where there is none.</summary>
        public DateTime? GetNextRunTime()
        {
            // Uses local time, the same clock the trigger's hour and minute are read in.
            return NextRunTime(StoredTrigger() as StartableTrigger, DateTime.Now);
        }

        /// <summary>The first time after the given one at which the trigger fires.</summary>
        internal static DateTime? NextRunTime(StartableTrigger trigger, DateTime after)
        {
            if (trigger == null)
            {
                return null;
            }
            // The first run: the begin date at midnight plus the start hour and minute.
            DateTime first = trigger.BeginDate.Date.AddHours(trigger.StartHour).AddMinutes(trigger.StartMinute);
            if (trigger is DailyTrigger daily)
            {
                // An interval of 0 is treated as 1, so the step below never divides by zero.
                int interval = Math.Max(1, (int)daily.DaysInterval);
                // Whole intervals elapsed plus one, so the result lies strictly after the given
                // time: first at 08:00 on day 0, interval 3, after at 12:00 on day 4 gives 4.17 /
                // 3 = 1, plus 1 is 2 steps, day 6 at 08:00.
                int steps = first > after ? 0 : (int)((after - first).TotalDays / interval) + 1;
                return first.AddDays((double)steps * interval);
            }
            if (trigger is WeeklyTrigger weekly)
            {
                int interval = Math.Max(1, (int)weekly.WeeksInterval);
                // The Sunday that opens the first run's week; week numbers below count from it.
                DateTime firstWeek = first.Date.AddDays(-(int)first.DayOfWeek);
                // Starts at the first run while it is still ahead, otherwise at today's start
                // time, which the check below skips if it has passed.
                DateTime day = first > after ? first : after.Date.AddHours(trigger.StartHour).AddMinutes(trigger.StartMinute);
                // Scanning 7 * (interval + 1) days reaches at least one matching week of the cycle
                // for any day set.
                for (int i = 0; i < 7 * (interval + 1); i++, day = day.AddDays(1))
                {
                    // Whole weeks between the two Sundays; with interval 2, weeks 0, 2, 4 qualify
                    // and week 1 is skipped.
                    int week = (int)(day.Date.AddDays(-(int)day.DayOfWeek) - firstWeek).TotalDays / 7;
                    if (day > after && week % interval == 0 && weekly.WeekDays.HasFlag((DaysOfTheWeek)(1 << (int)day.DayOfWeek)))
                    {
                        return day;
                    }
                }
                // Reached when no flagged day turns up in the scan, e.g. with an empty day set.
                return null;
            }
            // Any trigger that is neither daily nor weekly is taken as monthly.
            var monthly = (MonthlyTrigger)trigger;
            // Starts at the first of the first run's month and then steps by the month interval,
            // at least 1.
            var month = new DateTime(first.Year, first.Month, 1);
            // Up to 1200 steps, a hundred years at one-month steps.
            for (int i = 0; i < 1200; i++, month = month.AddMonths(Math.Max(1, (int)monthly.MonthsInterval)))
            {
                // A day past the month's end falls on its last day.
                int day = Math.Min(monthly.Day, DateTime.DaysInMonth(month.Year, month.Month));
                // Day 31 in a 30-day month runs on the 30th.
                DateTime run = month.AddDays(day - 1).AddHours(trigger.StartHour).AddMinutes(trigger.StartMinute);
                // run >= first drops a day that falls earlier in the first month than the begin
                // date.
                if (run >= first && run > after)
                {
                    return run;
                }
            }
            return null;
        }

        private Trigger StoredTrigger()
        {
            using (var tasks = new ScheduledTasks())
            {
                // Only the first trigger counts; null when the task is missing or has none.
                return tasks.OpenTask(taskName)?.Triggers.FirstOrDefault();
            }
        }

        private void Save(Trigger trigger, bool dontStartOnBatteries)
        {
            using (var tasks = new ScheduledTasks())
            {
                // Deleting first turns every save into a full replacement rather than adding a
                // second trigger.
                tasks.DeleteTask(taskName);
                Task task = tasks.CreateTask(taskName);
                task.ApplicationName = applicationPath;
                task.Parameters = parameters;
                // RunOnlyIfLoggedOn is always set; the battery flag is added only on request.
                task.Flags = TaskFlags.RunOnlyIfLoggedOn | (dontStartOnBatteries ? TaskFlags.DontStartIfOnBatteries : 0);
                // The task runs under the current user's name, and no password is given.
                task.SetAccountInformation(Environment.UserName, null);
                task.Triggers.Add(trigger);
                task.Save();
                task.Close();
            }
        }
    }
}
