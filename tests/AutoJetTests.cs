/*
 * Tests the AutoJet tray helper in two ways: by calling its non-public Main through reflection,
 * and by building a HostIcon and calling its timer handlers directly. Every test opens the XML
 * settings store named "JalneRia". It uses that store to set the enabled flag, the save location
 * and the idle time, and later reads back what AutoJet wrote. The idle test steps through a fixed
 * order: an idle tick while a run seems active, then two next-day ticks, then an idle tick that
 * starts the program.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AbSettingsKeeper;
using AbSettingsKeeper.Managers;
using AutoJet;
using TaskScheduler;
using Xunit;

namespace JalneRia.Tests
{
    public class AutoJetTests
    {
        private readonly SettingsKeeper keeper = new SettingsKeeper(ManagerType.XmlFile, "JalneRia", true);

        /// <summary>
        /// Main is looked up by name in the assembly that holds HostIcon, as a static non-public
        /// method. If it is not found, Invoke is called on null and throws. The arguments are
        /// wrapped in one object array because Main takes a single string[].
        /// </summary>
        private static void RunAutoJet(params string[] args)
        {
            MethodInfo main = typeof(HostIcon).Assembly.GetType("AutoJet.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            main.Invoke(null, new object[] { args });
        }

        /// <summary>Whether AutoJet started without arguments ends within 10 s instead of staying in the tray.</summary>
        private static bool EndsAtOnce()
        {
            // Main runs on its own thread so that staying in the tray cannot block the test.
            // Join(10000) returns false if Main is still running after 10 s, and that thread is
            // left running.
            var run = new Thread(() => RunAutoJet());
            run.Start();
            return run.Join(10000);
        }

        [Fact]
        public void InstallCreatesTheScheduleTaskRemovesItsOwnAndDisablesItself()
        {
            // An existing task named AutoJet is saved first, so that the last assertions can show
            // that -install removes it.
            Task old = new ScheduledTasks().CreateTask("AutoJet");
            old.Save();

            RunAutoJet("-install");

            Task schedule = new ScheduledTasks().OpenTask("JalneRia Schedule");
            Assert.EndsWith("jalneria.exe", schedule.ApplicationName);
            Assert.Equal("-check", schedule.Parameters);
            // Single throws unless the new task has exactly one trigger, and that trigger must be
            // a logon trigger.
            Assert.IsType<OnLogonTrigger>(schedule.Triggers.Single());
            Assert.Null(new ScheduledTasks().OpenTask("AutoJet"));
            // After installing, AutoJet must have switched itself off in the settings and stored
            // the path of its own executable.
            Assert.Equal("false", keeper.GetEntry("JalneRia.AutoJetEnabled").Value);
            Assert.EndsWith("AutoJet.exe", keeper.GetEntry("JalneRia.SaveLocationAutoJet").Value);
        }

        [Fact]
        public void EndsAtOnceWhenAutoJetIsDisabledOrUnset()
        {
            // Both an explicit "false" and a missing entry must count as disabled.
            keeper.SetEntry("JalneRia.AutoJetEnabled", "false");
            Assert.True(EndsAtOnce());

            keeper.RemoveEntry("JalneRia.AutoJetEnabled");
            Assert.True(EndsAtOnce());
        }

        [Fact]
        public void StartsJalneRiaOnceWhenIdleAndNotRunningThenWaitsADay()
        {
            // A stand-in for JalneRia.exe that notes its arguments.
            string folder = Path.Combine(Path.GetTempPath(), "AutoJetTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string program = Path.Combine(folder, "jalneria.sh"), log = Path.Combine(folder, "args.log");
            // The script appends one line with its arguments to args.log each time it runs, so the
            // log's lines count the starts.
            File.WriteAllText(program, "#!/bin/sh\necho \"$@\" >> " + log + "\n");
            // The script must be executable before it can be started as a process. WaitForExit
            // makes sure chmod has finished first.
            Process.Start("chmod", "+x " + program).WaitForExit();
            keeper.SetEntry("JalneRia.SaveLocation", program);
            keeper.SetEntry("JalneRia.AutoJetIdleTime", "5");

            var flexTrans = new AbFlexTrans.AbFlexTrans();
            using (var icon = new HostIcon(keeper, flexTrans.GetLanguage("en", "US", true), false))
            {
                var idleTimer = Dialogs.Field<System.Windows.Forms.Timer>(icon, "timerCheckIdleTime");
                var nextDayTimer = Dialogs.Field<System.Windows.Forms.Timer>(icon, "timerCheckForNextDay");
                // Each private handler is called by name with a null sender and EventArgs.Empty,
                // as a timer tick would be, without waiting for the timer's interval.
                Action<string> tick = name => typeof(HostIcon).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(icon, new object[] { null, EventArgs.Empty });
                // The idle time of 5 from the settings must be held in milliseconds: 5 × 60 × 1000
                // = 300000.
                Assert.Equal(5L * 60 * 1000, Dialogs.Field<long>(icon, "idleStartTime"));

                // No idle time to wait for: the display's idle time is already longer.
                typeof(HostIcon).GetField("idleStartTime", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(icon, 0L);

                // JalneRia already defragmenting: nothing is started, AutoJet waits for the next day.
                using (new Mutex(true, "DefragmentDrives", out bool created))
                {
                    // The tick runs inside the using block, so this test still owns the mutex
                    // named "DefragmentDrives" while the handler checks it.
                    tick("timerCheckIdleTime_Tick");
                }
                Assert.False(idleTimer.Enabled);
                Assert.True(nextDayTimer.Enabled);
                // One second gives any started process time to write its log line, so a missing
                // log shows that nothing was started.
                Thread.Sleep(1000);
                Assert.False(File.Exists(log));

                // A day later idle watching is on again; now JalneRia is started once with -auto.
                tick("timerCheckForNextDay_Tick");
                // The first next-day tick comes too soon after the last start, so idle watching
                // stays off.
                Assert.False(idleTimer.Enabled);
                // Moving lastStart back 24 hours makes the next tick see a full day gone.
                typeof(HostIcon).GetField("lastStart", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(icon, DateTime.Now.AddHours(-24));
                tick("timerCheckForNextDay_Tick");
                Assert.True(idleTimer.Enabled);
                Assert.False(nextDayTimer.Enabled);

                tick("timerCheckIdleTime_Tick");
                Assert.False(idleTimer.Enabled);
                // Polls for the log every 100 ms, for at most 10 s (100 × 100 ms).
                for (int i = 0; i < 100 && !File.Exists(log); i++)
                {
                    Thread.Sleep(100);
                }
                // A log holding exactly one line, "-auto", shows a single start with that
                // argument.
                Assert.Equal(new[] { "-auto" }, File.ReadAllLines(log));
            }
        }
    }
}
