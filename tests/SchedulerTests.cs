/*
 * Tests the scheduling control and the next-run calculation of scheduled tasks. The first test
 * steps the control's wizard by clicking its buttons in order, then reads the created task back
 * from the task store and removes it again. NextRun turns a recurring appointment into a stored
 * task named NextRunTest, reopens it and passes its first trigger to the private NextRunTime, so
 * each rhythm test checks the calculation on a trigger as it was saved. Pattern builds those
 * appointments from a start, a recurrence type and a periodicity.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AbSettingsKeeper;
using AbSettingsKeeper.Managers;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using JalneRia.DefragCore;
using JalneRia.GUI;
using JalneRia.GUI.Scheduling;
using TaskScheduler;
using TorviRix;
using Xunit;

namespace JalneRia.Tests
{
    public class SchedulerTests
    {
        [Fact]
        public void AWeeklyScheduleIsCreatedShownAndRemoved()
        {
            var language = new AbFlexTrans.AbFlexTrans().GetLanguage("en", "US", true);
            var keeper = new SettingsKeeper(ManagerType.XmlFile, "JalneRia", true);
            using (var form = new Form())
            {
                var scheduler = new TorviRix.TorviRix();
                form.Controls.Add(scheduler);
                form.Show();
                scheduler.InitializeScheduler("/opt/JalneRia.exe", "SchedulerTest", "-autodefrag", language, "Plan", "Schedule", new List<string> { @"C:\", @"D:\" });
                scheduler.EnableSettingsKeeper(keeper, "JalneRia.SchedulerTest");

                Dialogs.Field<SimpleButton>(scheduler, "btnWelcomeNext").PerformClick();
                // Value 1 picks the weekly plan, as the next-run text asserted below shows.
                Dialogs.Field<RadioGroup>(scheduler, "radioGroupTimeplan").EditValue = 1;
                Dialogs.Field<SimpleButton>(scheduler, "btnTimeplan1Next").PerformClick();
                Dialogs.Field<WeeklyRecurrenceControl>(scheduler, "weeklyRecurrenceControl1").RecurrenceInfo.WeekDays = WeekDays.Monday | WeekDays.Thursday;
                Dialogs.Field<TimeEdit>(scheduler, "timeEdit1").EditValue = DateTime.Today.AddHours(3);
                Dialogs.Field<SimpleButton>(scheduler, "btnTimeplan2Next").PerformClick();
                Dialogs.Field<SimpleButton>(scheduler, "btnCreateSchedule").PerformClick();

                Task task = new ScheduledTasks().OpenTask("SchedulerTest");
                // The drive roots C:\ and D:\ reach the task as bare letters after the given
                // switch.
                Assert.Equal("-autodefrag C D", task.Parameters);
                Assert.Equal("Every week on Monday, Thursday at 03:00", scheduler.NextRunTimeString);
                DateTime next = DateTime.Parse(Dialogs.Field<Control>(scheduler, "lblNextRunTimeValue").Text);
                // The next run falls on Monday or Thursday, whichever comes first from now.
                Assert.Contains(next.DayOfWeek, new[] { DayOfWeek.Monday, DayOfWeek.Thursday });
                Assert.Equal("1", keeper.GetEntry("JalneRia.SchedulerTest").Value);

                scheduler.btnRemoveSchedule_Click(null, EventArgs.Empty);

                Assert.False(ScheduleTask.StaticJobIsScheduled("SchedulerTest"));
                Assert.Equal(language.GetEntry("TorteTro.TorviRix.NoTaskInfo"), scheduler.NextRunTimeString);
                Assert.Null(keeper.GetEntry("JalneRia.SchedulerTest"));
            }
        }

        [Fact]
        public void TheTimePlanWizardShowsTheSavedAlgorithm()
        {
            using (MainForm form = MainProgramTests.BuildMainForm())
            {
                // As UserChoices.Save stores it.
                form.SettingsKeeper.SetEntry("ScheduleWizard.Algorithm", "sort_by_name");
                try
                {
                    using (var wizard = new TimePlanWizardForm())
                    {
                        // The wizard is given nothing, yet must show the stored "sort_by_name" as
                        // SORT_BY_NAME.
                        Assert.Equal(DefragStrategies.SORT_BY_NAME, Dialogs.Field<ChooseAlgorithmControl>(wizard, "chooseAlgorithmControl1").SelectedAlgorithm);
                    }
                }
                finally
                {
                    // Removed in finally so later builds in the run do not inherit the choice.
                    form.SettingsKeeper.RemoveEntry("ScheduleWizard.Algorithm");
                }
            }
        }

        private static DateTime? NextRun(Appointment appointment, DateTime after)
        {
            var task = new ScheduleTask("/opt/JalneRia.exe", "NextRunTest", "-autodefrag C");
            task.CreateTaskByAppointment(appointment, true);
            var trigger = (StartableTrigger)new ScheduledTasks().OpenTask("NextRunTest").Triggers[0];
            return (DateTime?)typeof(ScheduleTask).GetMethod("NextRunTime", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .Invoke(null, new object[] { trigger, after });
        }

        private static Appointment Pattern(DateTime start, RecurrenceType type, int periodicity)
        {
            var appointment = new Appointment(AppointmentType.Pattern) { Start = start };
            appointment.RecurrenceInfo.Type = type;
            appointment.RecurrenceInfo.Periodicity = periodicity;
            return appointment;
        }

        [Fact]
        public void EveryThirdDayRunsOnTheNextDayOfTheRhythm()
        {
            var appointment = Pattern(new DateTime(2026, 3, 1, 3, 0, 0), RecurrenceType.Daily, 3);

            // A time before the start gives the start itself, 1 March at 03:00.
            Assert.Equal(new DateTime(2026, 3, 1, 3, 0, 0), NextRun(appointment, new DateTime(2026, 2, 20)));
            // Runs fall on 1, 4 and 7 March; a time exactly on the 4 March run yields 7 March, so
            // a run at the given time does not count.
            Assert.Equal(new DateTime(2026, 3, 7, 3, 0, 0), NextRun(appointment, new DateTime(2026, 3, 4, 3, 0, 0)));
        }

        [Fact]
        public void EveryWorkDaySkipsTheWeekend()
        {
            // Monday 2 March 2026 at 22:00, repeated every day but limited to work days.
            var appointment = Pattern(new DateTime(2026, 3, 2, 22, 0, 0), RecurrenceType.Daily, 1);
            appointment.RecurrenceInfo.WeekDays = WeekDays.WorkDays;

            // Friday 6 March 2026 after the run: the next is Monday.
            Assert.Equal(new DateTime(2026, 3, 9, 22, 0, 0), NextRun(appointment, new DateTime(2026, 3, 6, 23, 0, 0)));
        }

        [Fact]
        public void EverySecondWeekRunsOnItsDaysOfTheStartWeekRhythm()
        {
            // Weeks counted from Sunday 1 March 2026; runs Monday and Thursday of every second week.
            var appointment = Pattern(new DateTime(2026, 3, 2, 3, 0, 0), RecurrenceType.Weekly, 2);
            appointment.RecurrenceInfo.WeekDays = WeekDays.Monday | WeekDays.Thursday;

            // Runs fall on Monday 2 and Thursday 5 March, then Monday 16; after Monday's run the
            // next is Thursday.
            Assert.Equal(new DateTime(2026, 3, 5, 3, 0, 0), NextRun(appointment, new DateTime(2026, 3, 2, 4, 0, 0)));
            // After Thursday 5 the week of 8 March is skipped, giving Monday 16.
            Assert.Equal(new DateTime(2026, 3, 16, 3, 0, 0), NextRun(appointment, new DateTime(2026, 3, 5, 4, 0, 0)));
        }

        [Fact]
        public void MonthlyOnTheThirtyFirstFallsOnTheLastDayOfShortMonths()
        {
            var appointment = Pattern(new DateTime(2026, 1, 31, 3, 0, 0), RecurrenceType.Monthly, 1);
            appointment.RecurrenceInfo.DayNumber = 31;

            // February 2026 has 28 days, so the 31st becomes 28 February.
            Assert.Equal(new DateTime(2026, 2, 28, 3, 0, 0), NextRun(appointment, new DateTime(2026, 2, 1)));
            // The shortened February run does not shift the day: March runs on its 31st again.
            Assert.Equal(new DateTime(2026, 3, 31, 3, 0, 0), NextRun(appointment, new DateTime(2026, 2, 28, 4, 0, 0)));
        }
    }
}
