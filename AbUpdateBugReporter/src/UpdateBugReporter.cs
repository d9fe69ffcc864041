/*
 * Holds one shared bug-report manager for the process and attaches an update check to it.
 * InitBugReportManager stores the application details in static fields, creates the manager on
 * first use, subscribes it to user-triggered updates, and arms a one-time update check. ReportBug
 * runs that check and passes its result to the manager's report dialog. InitBugReportManager must
 * be called before ReportBug, since manager is null until then.
 */
using System;
using System.Windows.Forms;
using AbBugReporter;
using AbCommons.Enums;
using AbFlexTrans;
using AbSettingsKeeper;
using AbUpdater;

namespace AbUpdateBugReporter
{
    public class UpdateBugReporter
    {
        /// <summary>
        /// Created once, so repeated initialisation refreshes the stored details without adding a
        /// second UserTriggeredUpdate handler.
        /// </summary>
        private static BugReportManager manager;
        private static string appName;
        private static float appVersion;
        private static LicenseTypeEnum appLicense;
        private static LanguageInfo appLanguagae;
        private static SettingsKeeper appSk;

        /// <summary>
        /// Armed by each InitBugReportManager call and cleared by the first UpdateAvailable call
        /// after it.
        /// </summary>
        private static bool PerformUpdateCheck { get; set; }

        public static BugReportManager bugReportManager
        {
            get { return manager; }
        }

        public static void InitBugReportManager(string applicationName, float applicationVersion, LicenseTypeEnum programLicenseType,
            LanguageInfo languageInfo, SettingsKeeper settingsKeeper)
        {
            appName = applicationName;
            appVersion = applicationVersion;
            appLicense = programLicenseType;
            appLanguagae = languageInfo;
            appSk = settingsKeeper;

            if (manager == null)
            {
                manager = new BugReportManager(applicationName, applicationVersion, programLicenseType,
                    languageInfo, settingsKeeper);
                manager.UserTriggeredUpdate += PerformUpdate;
            }

            PerformUpdateCheck = true;
        }

        /// <summary>
        /// Builds the updater from the stored details, so it uses the values from the latest
        /// initialisation.
        /// </summary>
        private static void PerformUpdate(object sender, EventArgs e)
        {
            try
            {
                ManualUpdateCheck updater = new ManualUpdateCheck(appName, appVersion, appLicense, appLanguagae, appSk);
                var dialog = new AbUpdater.GUI.GuiBasedUpdateCheck(updater, appLanguagae)
                {StartPosition = FormStartPosition.CenterScreen};
                dialog.ShowDialog();
            }
            catch (Exception ex)
            {
                // A failing update dialog is reported through the same manager, with no update
                // offered.
                manager.Show(ex, false);
            }
        }

        public static void ReportBug(Exception ex)
        {
            bool updateAvailable = UpdateAvailable();

            manager.Show(ex, updateAvailable);
        }

        public static void ReportBug(string message)
        {
            ReportBug(new Exception(message));
        }

        /// <summary>
        /// Any failure, or an unreachable update service, gives false so the bug report is still
        /// shown.
        /// </summary>
        private static bool UpdateAvailable()
        {
            if (PerformUpdateCheck)
            {
                // Cleared before the query, so even a failed check is not retried for later
                // reports.
                PerformUpdateCheck = false;
            }
            else
            {
                return false;
            }

            try
            {
                ManualUpdateCheck updater = new ManualUpdateCheck(appName, appVersion, appLicense, appLanguagae, appSk);

                if (!updater.IsUpdateServiceAvailable())
                {
                    return false;
                }

                updater.DownloadUpdateInfo();

                return updater.HasMajorUpdate() || updater.HasSettingsUpdate();
            }
            catch
            {
                return false;
            }
        }
    }
}
