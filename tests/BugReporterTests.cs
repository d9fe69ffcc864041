/*
 * Checks that reporting a bug writes a new report file containing the message and shows a window.
 * While ReportBug runs, a Forms timer closes every open form every 100 ms. Those closings let the
 * report window end, and they also record that a window appeared.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AbBugReporter;
using AbCommons.Enums;
using AbSettingsKeeper;
using AbSettingsKeeper.Managers;
using AbUpdateBugReporter;
using Xunit;

namespace JalneRia.Tests
{
    public class BugReporterTests
    {
        [Fact]
        public void ReportBugWritesTheReportAndShowsIt()
        {
            var keeper = new SettingsKeeper(ManagerType.XmlFile, "JalneRiaTests", true);
            UpdateBugReporter.InitBugReportManager("BugReporterTest", 6.0f, LicenseTypeEnum.Free, null, keeper);
            Directory.CreateDirectory(BugReportManager.ReportFolder);
            // The files present before the call are noted, so Except leaves only the new report.
            // Single then fails if there is none or more than one.
            string[] before = Directory.GetFiles(BugReportManager.ReportFolder);
            bool shown = false;
            var closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                // OpenForms is copied with ToList, because closing a form changes that collection
                // while it is being walked.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    shown = true;
                    form.Close();
                }
            };
            closer.Start();

            UpdateBugReporter.ReportBug("The disk map could not be read.");

            closer.Stop();
            Assert.True(shown);
            string report = Directory.GetFiles(BugReportManager.ReportFolder).Except(before).Single();
            Assert.Contains("The disk map could not be read.", File.ReadAllText(report));
        }
    }
}
