/*
 * Tests choosing a defragmentation strategy, writing the defrag script, and running, pausing and
 * stopping a defragmentation on the first drive of a main window from
 * MainProgramTests.BuildMainForm. Last-run times are stored as five settings entries under a key
 * built from the drive letter, file system, total size and strategy name. GetBestDefragStrategy is
 * expected to read these, and a finished ONLY_DEFRAG run must write its own in the same form.
 * While a run is going, the tests call Application.DoEvents in their wait loops so the window's
 * messages are handled.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AbSettingsKeeper;
using JalneRia.DefragCore;
using JalneRia.Defragmentation.Types;
using JalneRia.DefragCore.DllHandling;
using JalneRia.GUI;
using JalneRia.Reports;
using Xunit;

namespace JalneRia.Tests
{
    public class DefragTests
    {
        private static void StoreStamp(SettingsKeeper keeper, DriveObject drive, DefragStrategies strategy, int daysAgo)
        {
            DateTime when = DateTime.Now.AddDays(-daysAgo);
            // Example: drive C, file system NTFS, total size 1000 and SORT_BY_NAME give keys such
            // as "DefragTimestamp:CNTFS1000SORT_BY_NAME.Year".
            string key = "DefragTimestamp:" + drive.DriveLetter + drive.Filesystem + drive.TotalSize + strategy;
            keeper.SetEntry(key + ".Year", when.Year.ToString());
            keeper.SetEntry(key + ".Month", when.Month.ToString());
            keeper.SetEntry(key + ".Day", when.Day.ToString());
            keeper.SetEntry(key + ".Hour", when.Hour.ToString());
            keeper.SetEntry(key + ".Minute", when.Minute.ToString());
        }

        [Fact]
        public void TheStrategyDueDependsOnTheLastRunOfEachStrategy()
        {
            using (MainForm form = MainProgramTests.BuildMainForm())
            {
                DriveObject drive = form.DriveObjects[0];
                StoreStamp(form.SettingsKeeper, drive, DefragStrategies.SORT_BY_NAME, 1);
                StoreStamp(form.SettingsKeeper, drive, DefragStrategies.DEEP_OPTIMIZE, 1);
                StoreStamp(form.SettingsKeeper, drive, DefragStrategies.FAST_OPTIMIZE, 1);
                // Every other strategy last ran one day ago, so only plain defragmentation is
                // expected.
                Assert.Equal(DefragStrategies.ONLY_DEFRAG, DefragCoreInterface.GetBestDefragStrategy(drive));

                // A fast optimisation last run 8 days ago is due again.
                StoreStamp(form.SettingsKeeper, drive, DefragStrategies.FAST_OPTIMIZE, 8);
                Assert.Equal(DefragStrategies.FAST_OPTIMIZE, DefragCoreInterface.GetBestDefragStrategy(drive));

                // A deep optimisation from 31 days ago must win over the fast one that is also
                // due.
                StoreStamp(form.SettingsKeeper, drive, DefragStrategies.DEEP_OPTIMIZE, 31);
                Assert.Equal(DefragStrategies.DEEP_OPTIMIZE, DefragCoreInterface.GetBestDefragStrategy(drive));

                // A sort by name from 151 days ago must win over both, so the expected order is
                // sort, deep, fast, then plain defrag.
                StoreStamp(form.SettingsKeeper, drive, DefragStrategies.SORT_BY_NAME, 151);
                Assert.Equal(DefragStrategies.SORT_BY_NAME, DefragCoreInterface.GetBestDefragStrategy(drive));
            }
        }

        private static string CreateScript(char drive, DefragStrategies strategy, int priority, DateTime end)
        {
            // The script writer is a non-public type reached by name. Its method returns the path
            // of the written script, which is read back as text.
            Type creator = typeof(MainForm).Assembly.GetType("DefragCore.Scripts.ScriptFileCreator");
            string path = (string)creator.GetMethod("CreateDefragScript", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { drive, strategy, priority, end });
            return File.ReadAllText(path);
        }

        [Fact]
        public void TheScriptNamesTheDriveThePriorityAndTheTimeLeft()
        {
            // The end lies just under 2 h 7 min 30 s away when the script is written, and the
            // script must show 02:07:00, in whole minutes.
            string script = CreateScript('D', DefragStrategies.SORT_BY_NAME, 40, DateTime.Now.AddHours(2).AddMinutes(7.5));
            Assert.Contains("Volume D", script);
            Assert.Contains("Priority 40", script);
            Assert.Contains("MaxRunTime 02:07:00", script);
            Assert.Contains("SortByName", script);

            // A priority of 150 must be written as 100, and a 2-minute window as 00:05:00, a
            // five-minute minimum.
            string limited = CreateScript('D', DefragStrategies.ONLY_DEFRAG, 150, DateTime.Now.AddMinutes(2));
            Assert.Contains("Priority 100", limited);
            Assert.Contains("MaxRunTime 00:05:00", limited);

            // UNDEFINED must give an empty script.
            Assert.Equal("", CreateScript('D', DefragStrategies.UNDEFINED, 50, DateTime.Now.AddHours(1)));
        }

        [Fact]
        public void ADefragmentationRunsToItsEndAndIsReported()
        {
            using (MainForm form = MainProgramTests.BuildMainForm())
            {
                DriveObject drive = form.DriveObjects[0];
                var finished = new ManualResetEvent(false);
                // finished is set when the drive raises actionFinished.
                drive.actionFinished += (s, e) => finished.Set();
                // A task list goes on at FINISHED; the run's report must be handed on before that.
                bool reportedBeforeFinishedStep = false;
                var finishedStep = new ManualResetEvent(false);
                // On the FINISHED step, WaitOne(0) checks without waiting whether actionFinished
                // has already fired, so the report is known to be handed on first.
                drive.ActionStepChanged += a =>
                {
                    if (a != DefragStatusControl.ACTIONS.FINISHED)
                        return;
                    reportedBeforeFinishedStep = finished.WaitOne(0);
                    finishedStep.Set();
                };
                // Reports are loaded first, so the count before the run is known and exactly one
                // more defrag report can be expected afterwards.
                LoadSaveReports.Load();
                int reports = LoadSaveReports.Reports.Count(r => r.reportType == ReportType.Defrag);

                drive.StartDefrag(false, DefragStrategies.ONLY_DEFRAG, 100, DateTime.Now.AddHours(1));

                // Window messages are pumped every 100 ms until the FINISHED step arrives. This
                // loop has no time limit.
                while (!finishedStep.WaitOne(100))
                {
                    System.Windows.Forms.Application.DoEvents();
                }
                Assert.True(reportedBeforeFinishedStep);
                Assert.Equal(reports + 1, LoadSaveReports.Reports.Count(r => r.reportType == ReportType.Defrag));
                // A finished ONLY_DEFRAG run must store its timestamp, of which the Year entry is
                // checked.
                Assert.NotNull(form.SettingsKeeper.GetEntry("DefragTimestamp:" + drive.DriveLetter + drive.Filesystem + drive.TotalSize + "ONLY_DEFRAG.Year"));
            }
        }

        /// <summary>Lets the window work until the drive reaches the status or the time is up.</summary>
        private static void WaitForStatus(DriveObject drive, SessionStatusOpts status, TimeSpan limit)
        {
            // The wait ends at the status or when the limit runs out, without failing. Callers
            // assert the status afterwards, and a limit of zero or less ends the wait at once.
            DateTime started = DateTime.Now;
            while (drive.SessionStatus != status && DateTime.Now - started < limit)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
        }

        [Fact]
        public void TheTasksMenuOfADriveTileDefragmentsItsDrive()
        {
            using (MainForm form = MainProgramTests.BuildMainForm())
            {
                DriveControl tile = form.driveControls[0];
                DriveObject drive = tile.DriveObject;
                // The tile's one split button is found among the tool strips nested one level
                // inside its controls. Single fails unless there is exactly one.
                ToolStripSplitButton tasks = tile.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<ToolStrip>())
                    .SelectMany(s => s.Items.OfType<ToolStripSplitButton>()).Single();
                // The menu item is found by its localised text, so the test depends on the
                // language entry for the defrag button.
                tasks.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == form.language.GetEntry("JalneRia.DriveControl.ButtonDefrag")).PerformClick();

                // Up to 20 s is allowed for the drive to reach defragmenting.
                WaitForStatus(drive, SessionStatusOpts.defragmenting, TimeSpan.FromSeconds(20));
                Assert.Equal(SessionStatusOpts.defragmenting, drive.SessionStatus);
                drive.Stop();
                WaitForStatus(drive, SessionStatusOpts.stopped, TimeSpan.FromMinutes(1));
                Assert.Equal(SessionStatusOpts.stopped, drive.SessionStatus);
            }
        }

        [Fact]
        public void ARunPausesResumesAndStopsEarly()
        {
            using (MainForm form = MainProgramTests.BuildMainForm())
            {
                DriveObject drive = form.DriveObjects[0];
                var pauses = new System.Collections.Generic.List<bool>();
                // Each DefragmentationPaused event records its pause state.
                DefragmentationPausedDelegate paused = p => pauses.Add(p);
                DefragCoreInterface.DefragmentationPaused += paused;
                DateTime started = DateTime.Now;
                try
                {
                    drive.StartDefrag(false, DefragStrategies.SORT_BY_NAME, 100, DateTime.Now.AddHours(1));
                    Thread.Sleep(3000);
                    // Two calls to PauseDefrag must pause and then resume, giving the events true
                    // and then false.
                    DefragCoreInterface.PauseDefrag();
                    Thread.Sleep(1000);
                    DefragCoreInterface.PauseDefrag();
                    drive.Stop();
                    // The wait gets only what is left of two minutes counted from the start.
                    WaitForStatus(drive, SessionStatusOpts.stopped, TimeSpan.FromMinutes(2) - (DateTime.Now - started));
                }
                finally
                {
                    // The handler is removed in finally, so the static event does not keep it
                    // after a failed run.
                    DefragCoreInterface.DefragmentationPaused -= paused;
                }

                Assert.Equal(new[] { true, false }, pauses);
                Assert.Equal(SessionStatusOpts.stopped, drive.SessionStatus);
                // The whole run must take under 20 s, which shows that Stop ended it long before
                // the one-hour end time.
                Assert.True(DateTime.Now - started < TimeSpan.FromSeconds(20));
            }
        }
    }
}
