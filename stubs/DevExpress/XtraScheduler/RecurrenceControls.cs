// Stand-in for DevExpress XtraScheduler.UI (recurrence editors and their form controller), built on System.Windows.Forms.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler.Native;

namespace DevExpress.XtraScheduler.UI
{
    /// <summary>Outcome of a check: valid until a check fails with its message.</summary>
    public class ValidationArgs
    {
        public bool Valid { get; private set; } = true;
        public string ErrorMessage { get; private set; } = "";

        internal void Fail(string message)
        {
            Valid = false;
            ErrorMessage = message;
        }
    }

    /// <summary>
    /// Edits a recurring appointment: PrepareToRecurrenceEdit gives the editable copy,
    /// ApplyRecurrence copies a recurrence into it and ApplyChanges writes it to the appointment.
    /// </summary>
    public class AppointmentFormController
    {
        readonly Appointment source;
        readonly Appointment edited;

        public AppointmentFormController(SchedulerControl control, Appointment appointment)
        {
            source = appointment;
            edited = appointment.Copy();
        }

        public Appointment PrepareToRecurrenceEdit()
        {
            return edited;
        }

        public void ApplyRecurrence(Appointment appointment)
        {
            if (appointment != edited)
            {
                edited.Start = appointment.Start;
                edited.RecurrenceInfo.Assign(appointment.RecurrenceInfo);
            }
        }

        public void ApplyChanges()
        {
            source.Start = edited.Start;
            source.RecurrenceInfo.Assign(edited.RecurrenceInfo);
        }
    }

    /// <summary>An editor of one RecurrenceInfo: shows its values and writes the user's changes back.</summary>
    public abstract class RecurrenceControlBase : XtraUserControl
    {
        RecurrenceInfo info;
        bool updating;

        public RecurrenceInfo RecurrenceInfo
        {
            get { return info; }
            set
            {
                if (info != null)
                {
                    info.Changed -= InfoChanged;
                }
                info = value;
                if (info != null)
                {
                    info.Changed += InfoChanged;
                }
                InfoChanged(this, EventArgs.Empty);
            }
        }

        public abstract void ValidateValues(ValidationArgs args);

        public virtual void CheckForWarnings(ValidationArgs args)
        {
        }

        protected abstract void UpdateControls(RecurrenceInfo info);

        /// <summary>Applies a change of the user to the recurrence.</summary>
        protected void Edit(Action<RecurrenceInfo> change)
        {
            if (!updating && info != null)
            {
                updating = true;
                change(info);
                updating = false;
            }
        }

        /// <summary>Puts the controls side by side in one row at the given height.</summary>
        protected void Row(int y, params Control[] controls)
        {
            var x = 0;
            foreach (var control in controls)
            {
                if (!(control is NumericUpDown))
                {
                    control.AutoSize = true;
                    control.Size = control.PreferredSize;
                }
                control.Location = new Point(x, control is NumericUpDown ? y : y + 3);
                x += control.Width + 6;
                Controls.Add(control);
            }
        }

        protected NumericUpDown Number(int max, Action<RecurrenceInfo, int> change)
        {
            var number = new NumericUpDown { Minimum = 1, Maximum = max, Width = 50 };
            number.ValueChanged += (s, e) => Edit(r => change(r, (int)number.Value));
            return number;
        }

        protected static void ShowValue(NumericUpDown number, int value)
        {
            number.Value = Math.Max(number.Minimum, Math.Min(number.Maximum, value));
        }

        void InfoChanged(object sender, EventArgs e)
        {
            if (!updating && info != null)
            {
                updating = true;
                UpdateControls(info);
                updating = false;
            }
        }
    }

    /// <summary>Every N days, or every work day.</summary>
    public class DailyRecurrenceControl : RecurrenceControlBase
    {
        readonly RadioButton everyDays;
        readonly RadioButton everyWeekday;
        readonly NumericUpDown days;

        public DailyRecurrenceControl()
        {
            everyDays = new RadioButton { Text = "Every", Checked = true };
            days = Number(999, (r, n) => r.Periodicity = n);
            everyWeekday = new RadioButton { Text = "Every weekday" };
            Row(2, everyDays, days, new Label { Text = "day(s)" });
            Row(32, everyWeekday);
            everyDays.CheckedChanged += (s, e) => Edit(r => r.WeekDays = everyDays.Checked ? WeekDays.EveryDay : WeekDays.WorkDays);
            days.Enter += (s, e) => everyDays.Checked = true;
        }

        public override void ValidateValues(ValidationArgs args)
        {
            if (RecurrenceInfo.WeekDays != WeekDays.WorkDays && RecurrenceInfo.Periodicity < 1)
            {
                args.Fail("The number of days must be at least 1.");
            }
        }

        protected override void UpdateControls(RecurrenceInfo info)
        {
            everyWeekday.Checked = info.WeekDays == WeekDays.WorkDays;
            everyDays.Checked = !everyWeekday.Checked;
            ShowValue(days, info.Periodicity);
        }
    }

    /// <summary>Every N weeks on the checked days, listed from FirstDayOfWeek on.</summary>
    public class WeeklyRecurrenceControl : RecurrenceControlBase
    {
        readonly NumericUpDown weeks;
        readonly CheckBox[] dayBoxes = new CheckBox[7];
        DayOfWeek firstDayOfWeek = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;

        public WeeklyRecurrenceControl()
        {
            weeks = Number(99, (r, n) => r.Periodicity = n);
            Row(2, new Label { Text = "Recur every" }, weeks, new Label { Text = "week(s) on:" });
            for (int day = 0; day < 7; day++)
            {
                dayBoxes[day] = new CheckBox { Text = CultureInfo.CurrentCulture.DateTimeFormat.DayNames[day], AutoSize = true };
                dayBoxes[day].CheckedChanged += (s, e) => Edit(r => r.WeekDays = CheckedDays());
                Controls.Add(dayBoxes[day]);
            }
            ArrangeDays();
        }

        public DayOfWeek FirstDayOfWeek
        {
            get { return firstDayOfWeek; }
            set
            {
                firstDayOfWeek = value;
                ArrangeDays();
            }
        }

        public override void ValidateValues(ValidationArgs args)
        {
            if (RecurrenceInfo.Periodicity < 1)
            {
                args.Fail("The number of weeks must be at least 1.");
            }
            else if ((RecurrenceInfo.WeekDays & WeekDays.EveryDay) == 0)
            {
                args.Fail("Select at least one day of the week.");
            }
        }

        protected override void UpdateControls(RecurrenceInfo info)
        {
            ShowValue(weeks, info.Periodicity);
            for (int day = 0; day < 7; day++)
            {
                dayBoxes[day].Checked = (info.WeekDays & DateTimeHelper.ToWeekDays((DayOfWeek)day)) != 0;
            }
        }

        WeekDays CheckedDays()
        {
            WeekDays days = 0;
            for (int day = 0; day < 7; day++)
            {
                if (dayBoxes[day].Checked)
                {
                    days |= DateTimeHelper.ToWeekDays((DayOfWeek)day);
                }
            }
            return days;
        }

        /// <summary>Four boxes a row, starting with the first day of the week.</summary>
        void ArrangeDays()
        {
            for (int i = 0; i < 7; i++)
            {
                dayBoxes[((int)firstDayOfWeek + i) % 7].Location = new Point(i % 4 * 110, 36 + i / 4 * 26);
            }
        }
    }

    /// <summary>Day N of every M months.</summary>
    public class MonthlyRecurrenceControl : RecurrenceControlBase
    {
        readonly NumericUpDown day;
        readonly NumericUpDown months;

        public MonthlyRecurrenceControl()
        {
            day = Number(31, (r, n) => r.DayNumber = n);
            months = Number(99, (r, n) => r.Periodicity = n);
            // Only the day-number form is offered here; DevExpress also lets the user pick a week
            // of the month and a weekday, kept in WeekOfMonth and WeekDays.
            Row(2, new Label { Text = "Day" }, day, new Label { Text = "of every" }, months, new Label { Text = "month(s)" });
        }

        public override void ValidateValues(ValidationArgs args)
        {
            if (RecurrenceInfo.DayNumber < 1 || RecurrenceInfo.DayNumber > 31)
            {
                args.Fail("The day of the month must be between 1 and 31.");
            }
            else if (RecurrenceInfo.Periodicity < 1)
            {
                args.Fail("The number of months must be at least 1.");
            }
        }

        public override void CheckForWarnings(ValidationArgs args)
        {
            if (RecurrenceInfo.DayNumber > 28)
            {
                args.Fail(string.Format("Some months have fewer than {0} days. For these months, the occurrence will fall on the last day of the month.", RecurrenceInfo.DayNumber));
            }
        }

        protected override void UpdateControls(RecurrenceInfo info)
        {
            ShowValue(day, info.DayNumber);
            ShowValue(months, info.Periodicity);
        }
    }
}
