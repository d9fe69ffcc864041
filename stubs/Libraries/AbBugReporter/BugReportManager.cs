// Stand-in for the maker's AbBugReporter library: shows an exception in a dialog and writes a
// report file into the folder BugReports of the local application data (Obrotia/JalneRia).
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AbCommons.Enums;
using AbFlexTrans;
using AbSettingsKeeper;

namespace AbBugReporter
{
    public class BugReportManager
    {
        private readonly string appName;
        private readonly float version;
        private readonly LicenseTypeEnum license;

        public BugReportManager(string appName, float version, LicenseTypeEnum license, LanguageInfo language, SettingsKeeper settingsKeeper)
            : this(appName, version, license, settingsKeeper)
        {
        }

        public BugReportManager(string appName, float version, LicenseTypeEnum license, SettingsKeeper settingsKeeper)
        {
            this.appName = appName;
            this.version = version;
            this.license = license;
        }

        /// <summary>Raised when the user asks for the update from the report dialog.</summary>
        public event EventHandler UserTriggeredUpdate;

        public static string ReportFolder => Path.Combine(SettingsKeeper.Folder, "BugReports");

        public void Show(Exception exception)
        {
            Show(exception, false);
        }

        public void Show(Exception exception, bool updateAvailable)
        {
            Directory.CreateDirectory(ReportFolder);
            string report = appName + " " + version + " (" + license + ")" + Environment.NewLine
                            + DateTime.Now.ToString("u") + Environment.NewLine + exception;
            string file = Path.Combine(ReportFolder, appName + "-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".txt");
            File.WriteAllText(file, report);

            using (var form = new Form { Text = appName + " - Error", Size = new Size(560, 360), StartPosition = FormStartPosition.CenterScreen })
            {
                var text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill,
                    Text = "An error occurred. The report was saved to " + file + Environment.NewLine + Environment.NewLine + report };
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
                buttons.Controls.Add(new Button { Text = "Close", DialogResult = DialogResult.Cancel });
                if (updateAvailable)
                {
                    buttons.Controls.Add(new Button { Text = "Update", DialogResult = DialogResult.Yes, AutoSize = true });
                }
                form.Controls.Add(text);
                form.Controls.Add(buttons);
                if (form.ShowDialog() == DialogResult.Yes)
                {
                    UserTriggeredUpdate?.Invoke(this, EventArgs.Empty);
                }
            }
        }
    }
}
