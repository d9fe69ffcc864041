/*
 * Runs Program.Main by reflection with the -install and -uninstall switches and checks the
 * settings and scheduled tasks each leaves behind, in the settings store shared across the run.
 */
using System;
using System.Reflection;
using AbSettingsKeeper;
using AbSettingsKeeper.Managers;
using JalneRia.Commons;
using JalneRia.Commons.Helper;
using Xunit;

namespace JalneRia.Tests
{
    public class ProgramSwitchTests
    {
        [Fact]
        public void InstallSwitchesTheStartCheckOffAndStampsTheFirstStart()
        {
            var keeper = new SettingsKeeper(ManagerType.XmlFile, "JalneRia", true);
            // Set to "true" first so the "false" read afterwards can only come from the install.
            keeper.SetEntry(JetVersion.ProgramName + ".Scheduler", "true");

            typeof(MainForm).Assembly.GetType("JalneRia.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { new[] { "-install" } });

            Assert.Equal("false", keeper.GetEntry(JetVersion.ProgramName + ".Scheduler").Value);
            Assert.True(DateTimeHelper.TimeStampExists(JetVersion.JdUpdateConstant, keeper));
            Assert.False(TorviRix.ScheduleTask.StaticJobIsScheduled("JalneRia Schedule"));
        }

        [Fact]
        public void UninstallRemovesTheStartCheckAndAutoJetTasks()
        {
            var keeper = new SettingsKeeper(ManagerType.XmlFile, "JalneRia", true);
            keeper.SetEntry(JetVersion.ProgramName + ".SaveLocationAutoJet", "/opt/AutoJet.exe");
            // Both tasks exist before Main runs, so the checks after it show that the uninstall
            // removed them.
            new TaskScheduler.ScheduledTasks().CreateTask("JalneRia Schedule").Save();
            new TaskScheduler.ScheduledTasks().CreateTask("AutoJet").Save();

            typeof(MainForm).Assembly.GetType("JalneRia.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { new[] { "-uninstall" } });

            Assert.False(TorviRix.ScheduleTask.StaticJobIsScheduled("JalneRia Schedule"));
            Assert.False(TorviRix.ScheduleTask.StaticJobIsScheduled("AutoJet"));
        }
    }
}
