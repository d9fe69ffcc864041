using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AbBugReporter;
using AbFlexTrans;
using AbSettingsKeeper;
using DefragSuggestion;
using JalneRia;
using JalneRia.Commons;
using JalneRia.Helper;
using AutoStart = JalneRia.Helper.AutoStart;

namespace AutoJet
{
    internal static class Program
    {
        private static BugReportManager bugReportManager;

        /// <summary>
        ///     Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        private static void Main(params string[] args)
        {
            try
            {
                SettingsKeeper settingsKeeper = new SettingsKeeper(AbSettingsKeeper.Managers.ManagerType.XmlFile, "JalneRia", true);
                AbFlexTrans.AbFlexTrans flexTrans = new AbFlexTrans.AbFlexTrans();

                // Get language to use
                LanguageInfo languageInfo = null;
                SettingEntry languageInfoEntryCulture = settingsKeeper.GetEntry(JetVersion.ProgramName + ".languageCulture");
                SettingEntry languageInfoEntrySubCulture = settingsKeeper.GetEntry(JetVersion.ProgramName + ".languageSubCulture");

                if (languageInfoEntryCulture != null)
                {
                    string languageSubCluture = null;
                    if (languageInfoEntrySubCulture != null)
                        languageSubCluture = languageInfoEntrySubCulture.Value;

                    languageInfo = flexTrans.GetLanguage(languageInfoEntryCulture.Value, languageSubCluture, true);
                    if (languageInfo == null)
                        languageInfo = flexTrans.GetBestLanguageAutoGuess();

                }
                else
                    languageInfo = flexTrans.GetBestLanguageAutoGuess();

                bugReportManager = new BugReportManager("Auto Jet", JetVersion.MajorVersion,
                    Suggestion.TypeKind, settingsKeeper);


                // Prevent multiple instances of AutoJet
                bool hideIcon = false;
                bool createdNew;
                // initiallyOwned is true and createdNew becomes true only when this call created the
                // mutex. The using block spans Application.Run, so the name stays held for as long
                // as the tray icon runs.
                using (Mutex onlyOneInstanceMutex = new Mutex(true, "AutoJet", out createdNew))
                {
                    // Set path to autojet at settingsKeeper
                    string autoJetPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "AutoJet.exe");
                    settingsKeeper.SetEntry(JetVersion.ProgramName + ".SaveLocationAutoJet",autoJetPath);

                    // Get arguments
                    string arg = "";
                    if (args.Length > 0)
                       arg = args[0].ToLower();



                    // The path entry above is written before this check, so even an instance that
                    // exits here records where AutoJet.exe lives.
                    if (!createdNew)
                        // AutoJet is already running
                        return;

                    // If AutoJet is disabled in settings and not called with "-install"
                    // Do nothing and exit
                    if (!arg.Trim().Equals("-install"))
                    {
                        // Get currently used scheduling mode
                        SettingEntry sEntry = settingsKeeper.GetEntry(JetVersion.ProgramName + ".AutoJetEnabled");
                        // A missing entry exits like "false". Any value other than "false" gets
                        // past this check, but only "true" starts the message loop further down.
                        if (sEntry != null)
                        {
                            if (sEntry.Value.ToString().ToLower().Equals("false"))
                                return;
                        }
                        else
                            return;
                    }
           
                    // Additionally if AutoJet was started with the command line option "-install"
                    // set up the autostart entries for AutoJet and for the JalneRia schedule check.

                    if (arg.Trim().Equals("-install"))
                    {
                        // Set autostart for AutoJet with taskplanner disabled 
                        AutoStart autoJetStart = new AutoStart("AutoJet");
                        // Run at startup directly rather than through the task planner.
                        autoJetStart.EnabledThroughTaskPlanner = false;

                        // Set autostart for JalneRia with taskplanner enabled 
                        AutoStart jetStart = new AutoStart("JalneRia Schedule", System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\JalneRia.exe");
                        jetStart.EnabledThroughTaskPlanner = true;
                        jetStart.CommandlineParameters = "-check"; // Set cmd parameter for jalneria to check scheduling settings

                        // Set Auto Jet false at startup, since Autojets host icon should not be displayed at startup.
                        // JalneRia will set it to its schedule scheme later and decide there to display
                        // AutoJet or not.
                        settingsKeeper.SetEntry(JetVersion.ProgramName + ".AutoJetEnabled", "false");
                    }

                    // The install steps above have already run by this point. A missing language
                    // therefore stops only the tray icon, not "-install".
                    if (languageInfo == null)
                        return;

                    // Do nothing if using server version and the period in which AutoJet
                    // may be used on this server version has passed
                    if (Suggestion.TypeKind == AbCommons.Enums.LicenseTypeEnum.Server)
                    {
                        // Placed after the install block so that "-install" still registers the
                        // autostart entries on a server whose usage period has passed.
                        if (JetVersion.ProgramIsInstalledFor(JetVersion.DefaultAutoJetCanBeUsedForXTime, settingsKeeper))
                            return;
                    }

                    // Start the application unless we want only to install AutoJet
                    if (!arg.Trim().Equals("-install"))
                    {
                        // SetCompatibleTextRenderingDefault throws once a window has been created,
                        // so both calls must stay ahead of the HostIcon construction.
                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);
                        HostIcon autoJetIcon = new HostIcon(settingsKeeper, languageInfo, hideIcon);

                        // Check if autojet is enabled in it's settings
                        SettingEntry settingEntry = settingsKeeper.GetEntry(JetVersion.ProgramName + ".AutoJetEnabled");
                        // Matched case-insensitively. Application.Run without a form keeps the
                        // icon alive until Application.Exit is called.
                        if ((settingEntry != null) && (settingEntry.Value.ToString().ToLower().Equals("true")))
                         Application.Run();
                    }
                }
            }
            catch (Exception exc)
            {
                if (bugReportManager == null)
                    throw;
                bugReportManager.Show(exc);
            }
        }


    }
}
