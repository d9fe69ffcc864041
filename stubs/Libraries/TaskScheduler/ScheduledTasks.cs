// Stand-in for the task scheduler library (Windows' Task Scheduler 1.0 API). The scheduled
// tasks are kept as files "<name>.task" in the folder TaskScheduler of the local application
// data, so that they outlive the program; nothing here starts them.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Xml.Serialization;

namespace TaskScheduler
{
    public class ScheduledTasks : IDisposable
    {
        public static string Folder => Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TaskScheduler");

        internal static string FileOf(string name) => Path.Combine(Folder, name + ".task");

        /// <summary>The stored task of that name, or null where there is none.</summary>
        public Task OpenTask(string name)
        {
            if (!File.Exists(FileOf(name)))
            {
                return null;
            }
            using (var stream = File.OpenRead(FileOf(name)))
            {
                var task = (Task)new XmlSerializer(typeof(Task)).Deserialize(stream);
                task.Name = name;
                return task;
            }
        }

        /// <summary>A new task of that name, stored on Save; ArgumentException where one exists.</summary>
        public Task CreateTask(string name)
        {
            if (File.Exists(FileOf(name)))
            {
                throw new ArgumentException("The task " + name + " already exists.", nameof(name));
            }
            return new Task { Name = name };
        }

        public bool DeleteTask(string name)
        {
            bool exists = File.Exists(FileOf(name));
            File.Delete(FileOf(name));
            return exists;
        }

        public void Dispose()
        {
        }
    }

    [Flags]
    public enum TaskFlags
    {
        DontStartIfOnBatteries = 0x40,
        RunOnlyIfLoggedOn = 0x2000
    }

    [Flags]
    public enum DaysOfTheWeek
    {
        Sunday = 1,
        Monday = 2,
        Tuesday = 4,
        Wednesday = 8,
        Thursday = 16,
        Friday = 32,
        Saturday = 64
    }

    public class Task
    {
        [XmlIgnore]
        public string Name { get; set; }

        public string ApplicationName { get; set; } = string.Empty;

        public string Parameters { get; set; } = string.Empty;

        public TaskFlags Flags { get; set; }

        public int IdleWaitMinutes { get; set; }

        public ProcessPriorityClass Priority { get; set; } = ProcessPriorityClass.Normal;

        public string AccountName { get; set; }

        public List<Trigger> Triggers { get; set; } = new List<Trigger>();

        public void SetAccountInformation(string accountName, string password)
        {
            AccountName = accountName;
        }

        public void Save()
        {
            Directory.CreateDirectory(ScheduledTasks.Folder);
            using (var stream = File.Create(ScheduledTasks.FileOf(Name)))
            {
                new XmlSerializer(typeof(Task)).Serialize(stream, this);
            }
        }

        public void Close()
        {
        }
    }

    [XmlInclude(typeof(OnLogonTrigger))]
    [XmlInclude(typeof(DailyTrigger))]
    [XmlInclude(typeof(WeeklyTrigger))]
    [XmlInclude(typeof(MonthlyTrigger))]
    public abstract class Trigger
    {
    }

    /// <summary>A trigger that fires at a time of day, counted from its first day.</summary>
    public abstract class StartableTrigger : Trigger
    {
        public DateTime BeginDate { get; set; }

        public short StartHour { get; set; }

        public short StartMinute { get; set; }
    }

    /// <summary>Runs the task every DaysInterval days.</summary>
    public class DailyTrigger : StartableTrigger
    {
        public short DaysInterval { get; set; } = 1;
    }

    /// <summary>Runs the task on the given days of every WeeksInterval-th week.</summary>
    public class WeeklyTrigger : StartableTrigger
    {
        public DaysOfTheWeek WeekDays { get; set; }

        public short WeeksInterval { get; set; } = 1;
    }

    /// <summary>Runs the task on day Day of every MonthsInterval-th month.</summary>
    public class MonthlyTrigger : StartableTrigger
    {
        public int Day { get; set; } = 1;

        public short MonthsInterval { get; set; } = 1;
    }

    /// <summary>Runs the task when the user logs on.</summary>
    public class OnLogonTrigger : Trigger
    {
    }
}
