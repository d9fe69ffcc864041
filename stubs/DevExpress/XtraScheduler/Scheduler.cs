// Stand-in for DevExpress XtraScheduler (appointments, recurrence data, scheduler holders), built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public enum AppointmentType { Pattern }
    public enum RecurrenceType { Daily, Weekly, Monthly }
    public enum WeekOfMonth { None }
    public enum AllowDisplayAppointmentForm { Never }
    public enum RecurrentAppointmentAction { Series }
    public enum SchedulerViewType { Timeline }
    public enum UsedAppointmentType { None }

    [Flags]
    public enum WeekDays
    {
        Sunday = 1,
        Monday = 2,
        Tuesday = 4,
        Wednesday = 8,
        Thursday = 16,
        Friday = 32,
        Saturday = 64,
        WorkDays = Monday | Tuesday | Wednesday | Thursday | Friday,
        EveryDay = WorkDays | Sunday | Saturday
    }

    /// <summary>
    /// How an appointment repeats: every Periodicity days (or every work day), weeks on WeekDays,
    /// or months on day DayNumber. Tells its editors when a value changes.
    /// </summary>
    public class RecurrenceInfo
    {
        RecurrenceType type;
        DateTime start = DateTime.Today;
        int periodicity = 1;
        WeekDays weekDays = WeekDays.EveryDay;
        WeekOfMonth weekOfMonth;
        int dayNumber = 1;

        internal event EventHandler Changed;

        public RecurrenceType Type { get { return type; } set { type = value; OnChanged(); } }
        public DateTime Start { get { return start; } set { start = value; OnChanged(); } }
        public int Periodicity { get { return periodicity; } set { periodicity = value; OnChanged(); } }
        public WeekDays WeekDays { get { return weekDays; } set { weekDays = value; OnChanged(); } }
        public WeekOfMonth WeekOfMonth { get { return weekOfMonth; } set { weekOfMonth = value; OnChanged(); } }
        public int DayNumber { get { return dayNumber; } set { dayNumber = value; OnChanged(); } }

        /// <summary>Copies every value of the other recurrence into this one.</summary>
        internal void Assign(RecurrenceInfo other)
        {
            type = other.type;
            start = other.start;
            periodicity = other.periodicity;
            weekDays = other.weekDays;
            weekOfMonth = other.weekOfMonth;
            dayNumber = other.dayNumber;
            OnChanged();
        }

        void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>An appointment; a pattern carries the recurrence, whose start follows the appointment's.</summary>
    public class Appointment
    {
        DateTime start = DateTime.Now;

        public Appointment(AppointmentType type)
        {
            Type = type;
            RecurrenceInfo = new RecurrenceInfo { Start = start };
        }

        public AppointmentType Type { get; }
        public RecurrenceInfo RecurrenceInfo { get; }

        public DateTime Start
        {
            get { return start; }
            set
            {
                start = value;
                RecurrenceInfo.Start = value;
            }
        }

        internal Appointment Copy()
        {
            var copy = new Appointment(Type) { start = start };
            copy.RecurrenceInfo.Assign(RecurrenceInfo);
            return copy;
        }
    }

    public class AppointmentStorage : List<Appointment>
    {
    }

    public class SchedulerStorage : Component, ISupportInitialize
    {
        public SchedulerStorage()
        {
        }

        public SchedulerStorage(IContainer container)
        {
            container?.Add(this);
        }

        public AppointmentStorage Appointments { get; } = new AppointmentStorage();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class TimeRuler
    {
    }

    public class TimeRulerCollection : List<TimeRuler>
    {
    }

    public class DayView
    {
        public TimeRulerCollection TimeRulers { get; } = new TimeRulerCollection();
    }

    public class WorkWeekView : DayView
    {
    }

    public class SchedulerViewRepository
    {
        public DayView DayView { get; } = new DayView();
        public WorkWeekView WorkWeekView { get; } = new WorkWeekView();
    }

    public class SchedulerOptionsBehavior
    {
        public RecurrentAppointmentAction RecurrentAppointmentDeleteAction { get; set; }
        public RecurrentAppointmentAction RecurrentAppointmentEditAction { get; set; }
        public bool ShowRemindersForm { get; set; }
    }

    public class SchedulerOptionsCustomization
    {
        public UsedAppointmentType AllowAppointmentCopy { get; set; }
        public UsedAppointmentType AllowAppointmentCreate { get; set; }
        public UsedAppointmentType AllowAppointmentDelete { get; set; }
        public UsedAppointmentType AllowAppointmentDrag { get; set; }
        public UsedAppointmentType AllowAppointmentDragBetweenResources { get; set; }
        public UsedAppointmentType AllowAppointmentEdit { get; set; }
        public bool AllowAppointmentMultiSelect { get; set; }
        public UsedAppointmentType AllowAppointmentResize { get; set; }
        public AllowDisplayAppointmentForm AllowDisplayAppointmentForm { get; set; }
        public UsedAppointmentType AllowInplaceEditor { get; set; }
    }

    public class SchedulerOptionsView
    {
        public DayOfWeek FirstDayOfWeek { get; set; } = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
    }

    /// <summary>Holds the storage, the start date and the view options; it draws nothing of its own.</summary>
    public class SchedulerControl : Control, ISupportInitialize
    {
        /// <summary>
        /// ActiveViewType, Views, Start and the option objects are only stored and have no effect
        /// here, whereas the DevExpress scheduler draws the chosen view with its appointments and
        /// applies these options.
        /// </summary>
        public SchedulerViewType ActiveViewType { get; set; }
        public SchedulerOptionsBehavior OptionsBehavior { get; } = new SchedulerOptionsBehavior();
        public SchedulerOptionsCustomization OptionsCustomization { get; } = new SchedulerOptionsCustomization();
        public SchedulerOptionsView OptionsView { get; } = new SchedulerOptionsView();
        public DateTime Start { get; set; } = DateTime.Today;
        public SchedulerStorage Storage { get; set; }
        public SchedulerViewRepository Views { get; } = new SchedulerViewRepository();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraScheduler.Native
{
    public static class DateTimeHelper
    {
        /// <summary>The WeekDays flag of one day of the week.</summary>
        public static WeekDays ToWeekDays(DayOfWeek day)
        {
            return (WeekDays)(1 << (int)day);
        }
    }
}
