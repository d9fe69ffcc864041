/*
 * Starts the application. It enforces a single running instance through a named mutex, fills in
 * default settings, then picks and applies a UI language. It then either performs install or
 * uninstall side effects, or reads the command-line mode and decides whether to open the main
 * form. The settings keeper and the language are kept in static fields so later handlers can reach
 * them. Unhandled exceptions from the UI thread and from other threads go to one handler, which
 * may switch off the 3D view, reports the bug, offers an update and a restart, and then exits.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Globalization;
using System.Reflection;
using System.Threading;
using AbSettingsKeeper;
using AbFlexTrans;
using DefragSuggestion;
using System.Drawing;
using JalneRia.Helper;
using AbUpdateBugReporter;
using JalneRia.Commons;
using JalneRia.Commons.Helper;
using System.Collections.Generic;
using JalneRia.Defragmentation;
using JalneRia.Defragmentation.Types;
using JalneRia.Notifications;
using Microsoft.Win32;
using System.Linq;
using JalneRia.Save;


namespace JalneRia{

  static class Program{

        /// <summary>
        /// Set only when the main form is created; testForDevExpressErrors returns early while it
        /// is null, so crashes before that point skip the 3D-view prompt.
        /// </summary>
        private static MainForm frmMain;

        /// <summary>
        /// Stores the program´s language
        /// </summary>
        public static LanguageInfo staticLanguage;

        /// <summary>
        /// Assigned right after the settings are loaded; the -check branch and
        /// checkIfBootDefragPerformed read settings through this field rather than the local
        /// variable.
        /// </summary>
        public static SettingsKeeper staticSettingsKeeper;

        /// <summary>
        /// will be set TRUE if JalneRia was called via scheduler command line argument -autodefrag
        /// </summary>
        private static bool runMinimized;
        /// <summary>
        /// Read by SplashScreen.ShowSplashScreen, which shows no splash while this is true; only
        /// the -autodefrag branch with at least one drive argument sets it.
        /// </summary>
        public static bool RunMinimized{
            get { return runMinimized; }
        }



        /// <summary>
        /// Programmeinstiegspunkt
        /// </summary>
        [STAThread]
        private static void Main(params string[] args){

            // Windows finds a program (chkdsk, cmd) beside this one before it searches the path;
            // Mono searches only the current folder and the path.
            Environment.SetEnvironmentVariable("PATH", AppDomain.CurrentDomain.BaseDirectory + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));

            // Up to four attempts with a one-second pause after each failure, so Main waits at
            // most about four seconds; a successful attempt breaks out at once, and its mutex is
            // disposed when the using block ends.
            bool result;
            //prevent the case if instance is currently shutting down
            for (int i = 0; i < 4; i++)
            {
                using (new Mutex(true, "DefragmentDrives", out result))
                {
                    if (!result)
                    {
                        Thread.Sleep(1000);
                    }
                    else
                    {
                        break;
                    }
                }
            }

            // This second mutex is the one kept for the whole run: the using block spans the rest
            // of Main, including Application.Run, so a later start finds the name taken and goes
            // to NotifyUserAboutAbort.
            bool noOtherInstancesFound;
            using (new Mutex(true, "DefragmentDrives", out noOtherInstancesFound))
            {
                if (!noOtherInstancesFound)
                {
                    NotifyUserAboutAbort(args);
                    return;
                }

                // Only the last argument is logged; with no arguments an empty string is written.
                Logger.LogDebug(string.Format("Application started at {0} with parameters {1}", DateTime.Now, args.Length > 0 ? args[args.Length - 1] : ""));

             

                // Skins and visual styles are set before any form is created, and both exception
                // handlers are attached here, so failures from this point on reach
                // BugreportManagerCall.
                DevExpress.UserSkins.OfficeSkins.Register();
                DevExpress.UserSkins.BonusSkins.Register();
                DevExpress.Skins.SkinManager.EnableFormSkinsIfNotVista();

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                AppDomain.CurrentDomain.UnhandledException += UnhandledException;
                Application.ThreadException += Application_ThreadException;


                //Einstellungen auslesen
                SettingsKeeper settingsKeeper = new SettingsKeeper(AbSettingsKeeper.Managers.ManagerType.XmlFile, "JalneRia", true);
                staticSettingsKeeper = settingsKeeper;
                
                // Only the first argument, lower-cased, selects the mode; among the mode branches,
                // only -auto and -autodefrag read later arguments.
                string pParam = ""; //Ersteinmal ist es egal welchen Kommandozeilenparameter er mitbekommt!
                if (args.Length > 0) pParam = args[0].ToLower();

                #region Preise beschreiben

                // Each price entry is written only when it is missing, so values already in the
                // settings file are kept across starts.
                SettingEntry entry = settingsKeeper.GetEntry(JetVersion.ProgramName + ".PriceFull");
                if (entry == null)
                {
                    settingsKeeper.SetEntry(JetVersion.ProgramName + ".PriceFull", "29,95 €");
                }
                SettingEntry entry1 = settingsKeeper.GetEntry(JetVersion.ProgramName + ".PriceFullDollar");
                if (entry1 == null)
                {
                    settingsKeeper.SetEntry(JetVersion.ProgramName + ".PriceFullDollar", "39,95 $");
                }
                SettingEntry entry2 = settingsKeeper.GetEntry(JetVersion.ProgramName + ".PricePlatinum");
                if (entry2 == null)
                {
                    settingsKeeper.SetEntry(JetVersion.ProgramName + ".PricePlatinum", "39,95 €");
                }
                SettingEntry entry3 = settingsKeeper.GetEntry(JetVersion.ProgramName + ".PricePlatinumDollar");
                if (entry3 == null)
                {
                    settingsKeeper.SetEntry(JetVersion.ProgramName + ".PricePlatinumDollar", "49,95 $");
                }
                SettingEntry entry4 = settingsKeeper.GetEntry(JetVersion.ProgramName + ".PriceUpgradeFromFull");
                if (entry4 == null)
                {
                    settingsKeeper.SetEntry(JetVersion.ProgramName + ".PriceUpgradeFromFull", "12,50 €");
                }
                SettingEntry entry5 = settingsKeeper.GetEntry(JetVersion.ProgramName + ".PriceUpgradeFromFullDollar");
                if (entry5 == null)
                {
                    settingsKeeper.SetEntry(JetVersion.ProgramName + ".PriceUpgradeFromFullDollar", "14.90 $");
                }

                #endregion

                // The executable's path beside the running assembly; unlike the prices, it is
                // written on every start, so the stored location follows wherever the program now
                // runs.
                string savelocation = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "JalneRia.exe");

                #region SaveLocations beschreiben

                settingsKeeper.SetEntry(JetVersion.ProgramName + ".SaveLocation", savelocation);

                #endregion


                // The marker entry is absent only on the first start with these settings; writing
                // it with the current time makes later starts skip this block and leave
                // FavoriteDrive0 as it then stands.
                SettingEntry isJalneRiaFirstTimeInstalled = settingsKeeper.GetEntry(JetVersion.ProgramName + ".IsInstalledJalneRia6.0");
                if (isJalneRiaFirstTimeInstalled == null)
                {
                    //write some settings which are necessary to introce JD 6 changes
                    settingsKeeper.SetEntry(JetVersion.ProgramName + ".FavoriteDrive0", "FavoriteDrives", "true");
                    settingsKeeper.SetEntry(JetVersion.ProgramName + ".IsInstalledJalneRia6.0", DateTime.Now);
                }


                //wichtig: hier muss sichergestellt sein, dass eine language gefunden wird!
                AbFlexTrans.AbFlexTrans aBFlexTrans = new AbFlexTrans.AbFlexTrans();
                // Stays null only if neither the stored culture nor the system guess yields a
                // language, in which case Main logs and returns before any window opens.
                LanguageInfo chosenLanguage = null;




                #region GroBe Änderung der Funktionalität dieser Version!!!
                SettingEntry languageEntry = settingsKeeper.GetEntry(JetVersion.ProgramName + ".languageCulture");
                SettingEntry languageSubEntry = settingsKeeper.GetEntry(JetVersion.ProgramName + ".languageSubCulture");
              
                
                // A stored culture is looked up together with its subculture when one is saved; if
                // that lookup returns null, the system guess is used instead.
                if (languageEntry != null)
                {
                    string subCultureName = null;
                    if (languageSubEntry != null) subCultureName = languageSubEntry.Value;
                    chosenLanguage = aBFlexTrans.GetLanguage(languageEntry.Value, subCultureName,true);
                    if (chosenLanguage == null) //Sprache nicht gefunden?!
                    {
                      chosenLanguage = aBFlexTrans.GetBestLanguageAutoGuess();//Welche Sprache verwendet das System?
                    }
                }else
                {
                    //Benutzer hat noch keine Sprache ausgesucht, verwende die des Systems:
                    chosenLanguage = aBFlexTrans.GetBestLanguageAutoGuess();//Welche Sprache verwendet das System?
                }

                // No language was found.
                if (chosenLanguage == null)
                {
                    Logger.LogError("JalneRia could not be started: No language was found.");
                    return;
                }

                //erst Sprache setzen dann bugreporter!
                staticLanguage = chosenLanguage;


                #endregion

                // From here on a language exists, so BugreportManagerCall can read its message
                // texts from staticLanguage.
                UpdateBugReporter.InitBugReportManager(JetVersion.ProgramName,
                 JetVersion.MajorVersion, Suggestion.TypeKind, chosenLanguage, settingsKeeper);





                #region Sprache laden

                // The subculture is appended only when it is exactly two characters long: culture
                // "de" with subculture "AT" gives "de-AT", while an empty subculture leaves "de".
                // The result becomes the UI culture of this thread, which later runs the main
                // form.
                string cultureName = chosenLanguage.LanguageCultureName;
                if (chosenLanguage.LanguageSubcultureName.Length == 2){
                    cultureName = cultureName +"-" +chosenLanguage.LanguageSubcultureName;
                }
                aBFlexTrans.CurrentLanguageInfo = chosenLanguage; //Current Language aktualisieren
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(cultureName);
                // The chosen language is written back, so a language found by the system guess
                // becomes the stored choice for the next start.
                settingsKeeper.SetEntry(JetVersion.ProgramName+".languageCulture", chosenLanguage.LanguageCultureName);

                settingsKeeper.SetEntry(JetVersion.ProgramName + ".languageSubCulture", chosenLanguage.LanguageSubcultureName);

                #endregion Sprache laden

                #region Handle Parameter

                // Decides at the end whether the main form is created; the -check and -auto
                // branches can clear it, and -check can set it again.
                bool showwindow = true;


                // Trim is applied only here and for -install; the other modes compare the
                // lower-cased argument without trimming.
                if (pParam.Trim().Equals("-uninstall"))
                {
                    #region ATTENTION SIDE EFFECTS !!!!!
                    // Failures in this region are swallowed or only logged, so one failing step
                    // does not stop the batch file below from being started; this branch opens no
                    // window.
                    try
                    {
                        // Both the registry autostart and the task-planner schedule are turned
                        // off.
                        Helper.Deprecated.AutoStart autostart = new Helper.Deprecated.AutoStart();
                        autostart.EnabledThroughRegistry = false; //Autostart deaktivieren
                        AutoStart autostart2 = new AutoStart("JalneRia Schedule");
                        autostart2.EnabledThroughTaskPlanner = false; //vorerst einfach löschen

                        //test whther the user experimented with AutoJet schedules...
                        SettingEntry autoJetEntry = settingsKeeper.GetEntry(JetVersion.ProgramName + ".SaveLocationAutoJet");

                        // When the AutoJet entry exists, its value is passed as the path to both
                        // AutoStart objects so their autostart records are turned off too, with
                        // errors ignored.
                        if (autoJetEntry != null)
                        {
                            //if Autojet-Settings exist -> Remove autojet from startup
                            try
                            {
                                Helper.Deprecated.AutoStart autojet = new Helper.Deprecated.AutoStart(autoJetEntry.Value);
                                autojet.EnabledThroughRegistry = false;
                                AutoStart autojet2 = new AutoStart("AutoJet",autoJetEntry.Value);
                                autojet2.EnabledThroughTaskPlanner = false; //vorerst einfach löschen
                            }catch
                            {}
                        }
                        //try to delete JalneRia Service
                        try
                        {
                            // Starts sc to delete the service and does not wait for it to finish;
                            // only a failure to start sc is logged.
                            System.Diagnostics.Process.Start("sc", "delete \"JalneRiaShutdownService\"");

                        }catch
                        {
                            Logger.LogDebug("Couldn´t uninstall JalneRia Windows Closing service.");
                        }
                        //stop JalneRia Closing watchdog!
                        bool appIsRunning;
                        // Holds this named mutex for 2.5 seconds, then disposes it.
                        using (new Mutex(true, "AutoJetClosingMutex", out appIsRunning))
                        {
                            Thread.Sleep(2500);
                        }
                    }catch
                    {

                    }
                    #endregion


                    try
                    {
                        // The batch file beside the executable is started without waiting; Main
                        // then falls through and returns.
                        string file = Path.Combine(Application.StartupPath, "64or32BitUninstall.bat");
                        System.Diagnostics.Process.Start(file);
                    }catch
                    {
                        Logger.LogDebug("Couldn´t install boot defrag.");
                    }


                }else if (pParam.Trim().Equals("-install"))
                {
                    #region
                    //nach JD Updates ist es nicht möglich, dass Früher installierte aus geschaltete schedules wieder aktiviert werden.
                    try
                    {
                        // Setting Scheduler to "false" makes later -check runs skip the boot
                        // check, the suggestion and the form entirely.
                        settingsKeeper.SetEntry(JetVersion.ProgramName + ".Scheduler", "false");
                    }
                    catch
                    {

                    }



                    //install the update - constant to be able to check whether update is available.
                    try
                    {
                        // The update timestamp is saved only when none exists yet, so a reinstall
                        // keeps the first date.
                        if (!DateTimeHelper.TimeStampExists(Suggestion.JdUpdateConstant, settingsKeeper))
                        {
                            DateTimeHelper.saveCurrentDate(Suggestion.JdUpdateConstant, settingsKeeper);
                        }

                    }catch
                    {}




                    try
                    {
                        // The task-planner schedule is disabled and its parameters set to -check,
                        // which routes a scheduled run into the -check branch below.
                        AutoStart autostart = new AutoStart("JalneRia Schedule");
                        autostart.EnabledThroughTaskPlanner = false; // Sollte alles automatisch passieren!
                        //falls der Schedule Manuel geändert wurde soll in das vorher gewählte Intervall wieder eingeträgt.
                        autostart.CommandlineParameters = "-check";
                    }
                    catch
                    {
                        Logger.LogDebug("Couldn´t install JalneRia Scheduler.");
                    }


                    //set language of boot defrag - further problems
                    try
                    {
                        // Needs an existing, writable subkey under HKLM; if it is missing or
                        // access is refused, the exception is caught here and only logged.
                        setBoottimeDefragLanguage();
                    }
                    catch
                    {
                        Logger.LogDebug("Couldn´t set JalneRia Boottime Language.");
                    }



                    try
                    {
                        string file = Path.Combine(Application.StartupPath, "64or32BitInstall.bat");
                        System.Diagnostics.Process.Start(file );
                    }catch
                    {
                        Logger.LogDebug("Couldn´t install boot defrag.");
                    }

                    #endregion

                }else
                {
                   

                    #region Normaler Programmstart mit der Zuweisung eines oder mehrerer Parameter

                    // Defaults for the modes below: None with no job or drive list gives a plain
                    // start of the main form, which is also what an unknown first argument gets.
                    DefragEnum defragParam = DefragEnum.None;

                    List<int> jobList = null;
                    List<string> driveNameList = null;
                    if (pParam.Equals("-check"))
                    {//prüfe ob eine Defragmentierung nötig ist
                        // zeige dann eine Benachrichtigung
                        #region -check

                        showwindow = false;

                        // show the defrag appointment form only if setting was not suppresssed!
                        bool showDefragAppointmentForm = true;
                        // Only an exact value of "false" suppresses the check; a missing entry or
                        // any other value lets it run.
                        SettingEntry entryDefragAppointmentForm = staticSettingsKeeper.GetEntry(JetVersion.ProgramName + ".Scheduler");
                        if (entryDefragAppointmentForm != null && entryDefragAppointmentForm.Value.Equals("false"))
                        {
                            showDefragAppointmentForm = false;
                        }

                        // continue only if form should be shown
                        if (showDefragAppointmentForm)
                        {
                            #region Testen ob boot time defrag ausgeführt wurde
                            // Runs before the suggestion, so its message box, if any, appears even
                            // when no defragmentation is needed.
                            checkIfBootDefragPerformed();

                            #endregion

                            // Only a highly recommended result shows the suggestion form;
                            // Recommended and every other result end the process without a window,
                            // since showwindow stays false.
                            DefragSuggestOpts suggestion = GetMinimumSuggestion();
                            switch (suggestion)
                            {
                                case DefragSuggestOpts.defragRecommended:
                                    {
                                        break;
                                    }
                                case DefragSuggestOpts.defragHighlyRecommended:
                                    {
                                        // Answering Yes opens the main form with DefragEnum.None,
                                        // as a normal start; any other answer leaves the process
                                        // to end.
                                        DefragSuggestForm dForm = new DefragSuggestForm(suggestion, chosenLanguage);
                                        DialogResult dRes = dForm.ShowDialog();
                                        if (DialogResult.Yes == dRes) 
                                        {
                                            //fahre mit der vollen Funktionalität fort!
                                            showwindow = true;
                                        }
                                        else 
                                        {
                                            //wenn der Nutzer nicht defragmentieren will, dann ist das Programm abgeschlossen
                                        }




                                        break;
                                    }
                                default:
                                    {
                                        break;
                                    }
                            }
                        }
                        #endregion
                    }
                    else if (pParam.Equals("-auto"))
                    {
                        #region -auto

                        // The optional second argument becomes a job id only when it parses as an
                        // integer: "-auto 3" gives the job list [3], while "-auto x" leaves the
                        // list null and the mode at DefragEnum.Auto.
                        defragParam = DefragEnum.Auto;

                        if (args.Length > 1)
                        {
                            #region get jobList
                            int jobId = -1;
                            if (Int32.TryParse(args[1], out jobId))
                            {
                                jobList = new List<int>();
                                jobList.Add(jobId);
                            }

                            #endregion
                        }

                        #region possibly set showwindow false if no defrag suggestion was necessary
                        // The window is skipped only when no drive needs defragmentation and no
                        // job was named; a named job always opens it.
                        DefragSuggestOpts suggestion = GetMinimumSuggestion();
                        if (suggestion == DefragSuggestOpts.noNeedForDefrag && jobList == null)
                        {
                            showwindow = false;
                        }
                        #endregion

                        #endregion
                    }
                    else if (pParam.Equals("-autodefrag"))
                    {
                        #region -autodefrag

                        // Every argument after the mode is a drive name: "-autodefrag C: D:" gives
                        // [C:, D:] and a minimized run. With no drive names the list stays null,
                        // and the start is a normal one with DefragEnum.None.
                        if (args.Length > 1)
                        {
                            driveNameList = new List<string>();
                            for (int i = 1; i < args.Length; i++)
                            {
                                driveNameList.Add(args[i]);
                            }
                            runMinimized = true;
                        }

                        #endregion
                    }
                    else if (pParam.Equals("-autoall"))
                    {
                        #region -autoall
                        defragParam = DefragEnum.AllDrives;
                        #endregion
                    }
                    else if (pParam.Equals("-autosystem"))
                    {
                        #region -autosystem
                        defragParam = DefragEnum.SystemDrive;
                        #endregion
                    }

                    if (showwindow)
                    {
                        #region new MainForm

                        try
                        {
                            // A drive list takes precedence over a job list, and a job list over
                            // the mode value; exactly one constructor is used.
                            if (driveNameList != null)
                            {
                                frmMain = new MainForm(settingsKeeper, aBFlexTrans, DefragEnum.SpecificDrives, driveNameList);
                            }
                            else
                            {
                                if (jobList == null)
                                {
                                    frmMain = new MainForm(settingsKeeper, aBFlexTrans, defragParam);
                                }
                                else
                                {
                                    frmMain = new MainForm(settingsKeeper, aBFlexTrans, jobList);
                                }
                            }

                            //falls es sich um die 1. Programmverwendung handelt Zeitstempel aktualisieren.
                            try
                            {
                                // If getTimeStamp throws, the timestamp is treated as missing, and
                                // the current date is saved only when the stored span reads as
                                // zero.
                                DateTimeHelper.getTimeStamp(Suggestion.JdUpdateConstant, settingsKeeper);
                            }
                            catch
                            {
                                //falls er nicht vorhanden ist wird er nix ergeben -> füge Stempel hinzu:
                                TimeSpan ts = DateTimeHelper.getTimeSpan(Suggestion.JdUpdateConstant, settingsKeeper);
                                if (ts.TotalMilliseconds == 0)
                                {
                                    DateTimeHelper.saveCurrentDate(Suggestion.JdUpdateConstant, settingsKeeper);
                                }
                            }

                            // Test exceptions are thrown only with exactly one argument that
                            // matches a test string; they land in the catch below and go to
                            // ReportBug.
                            if (args.Length == 1)
                            {
                                ProvokeTestException(args);
                            }

                            // Registered just before the message loop, so a session end before
                            // this point has no handler.
                            RegisterWindowsPowerEventHandlers();

                            Application.Run(frmMain);
                            // Windows ends the remaining background threads with the process. Mono
                            // aborts them and waits; their handlers would report the abort as a bug.
                            Environment.Exit(0);
                        }
                        catch (Exception ex)
                        {
                            // ReportBug reports the exception and then ends the application.
                            ReportBug(ex);
                        }

                        #endregion
                    }
                    #endregion
                }

                #endregion
            }
        }

        private static void RegisterWindowsPowerEventHandlers(){

            //Registers for session ending events
            SystemEvents.SessionEnding += CloseJalneRia;
        }



        /// <summary>
        /// Does nothing until the main form exists. Otherwise it sets the shutdown flag first, so
        /// the flag is already true while the form's closing code runs, and then closes the form.
        /// </summary>
        private static void CloseJalneRia(object sender, SessionEndingEventArgs e){
            

            if (MainForm.Instance == null)
            {
                return;
            }
           
                JetVersion.shuttingDown = true;
                MainForm.Instance.Close();
            
        }

        /// <summary>
        /// Saves the args of a scheduled run that was aborted because another instance is running
        /// </summary>
        /// <param name="args"></param>
        private static void NotifyUserAboutAbort(string[] args){

            // Only -autodefrag, -autoall and -autosystem count as scheduled, matched exactly and
            // in any position; a plain start or -auto that meets a running instance just returns.
            bool scheduleRun = false;
            foreach (string s in args)
            {
                if (s.Equals("-autodefrag")) scheduleRun = true;
                if (s.Equals("-autoall")) scheduleRun = true;
                if (s.Equals("-autosystem")) scheduleRun = true;
            }
            //Is not a scheduled run that was cancelled!
            if (!scheduleRun) return;

            {
                bool createdNew;
                // The named mutex is held while the arguments are saved and for five seconds more,
                // then disposed; Main returns right after.
                using (Mutex m = new Mutex(true, "JalneRia.ScheduleAborted", out createdNew))
                {
                    SaveLastArgs(args);
                    Thread.Sleep(5000);
                }
            }

        }

        /// <summary>
        /// Arguments are joined with no separator, so "-autodefrag", "C:", "D:" becomes
        /// "-autodefragC:D:". The file is overwritten rather than appended, so only the last
        /// aborted run is kept.
        /// </summary>
        private static void SaveLastArgs(IEnumerable<string> args){
            string archivedArgs = "";
            foreach (string s in args)
            {
                archivedArgs += s;
            }

            //save the args in a file
            {
                try
                {
                    // The file lies in a fixed subfolder of local application data; if that folder
                    // does not exist or writing fails, the error is logged and not rethrown.
                    string file =
                        Path.Combine(
                            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                                     @"Obrotia\JalneRia\lastargs.inf"
                            );

                    using (StreamWriter sw = new StreamWriter(file, false))
                    {
                        sw.WriteLine(archivedArgs);
                        sw.Close();
                    }
                }catch (Exception ex)
                {
                    Logger.LogError(ex + " : " + ex.StackTrace);
                }
            }

        }


        #region Additional methods

        /// <summary>
        /// Compares the original, case-sensitive first argument, not the lower-cased mode; any
        /// other single argument throws nothing.
        /// </summary>
        private static void ProvokeTestException(string[] args)
        {
            if (args.Length == 1)
            {
                //Provoziere Fehler - Testroutine
                if ((args[0].Equals("FONT_EXCEPTION_TEST")))
                {
                    throw new Exception("System.ArgumentException - Font 'Arial' does not support style 'Regular'.");
                }
                if ((args[0].Equals("EXCEPTION_TEST")))
                {
                    throw new Exception("jo mei!");
                }
                if ((args[0].Equals("UPDATE_EXCEPTION_TEST")))
                {
                    // The version is set to 0 before the throw, so the report that follows sees
                    // that value.
                    JetVersion.MajorVersion = 0; //provoziere Fehler um UpdateBugReporter zu testen...
                    throw new Exception("jo mei! update!");
                }
            }
        }

        /// <summary>
        /// Hands the exception to the bug reporter, then asks the message loop to end;
        /// BugreportManagerCall still goes on with its dialogs after this returns.
        /// </summary>
        public static void ReportBug(Exception ex){

            UpdateBugReporter.ReportBug(ex);

            Application.Exit();
        }
        /// <summary>
        /// Writes the region value under an existing JalneRia key below the HKLM Control key: 0
        /// when the language's text contains "de-DE", 1 for every other language.
        /// </summary>
        private static void setBoottimeDefragLanguage(){
            RegistryKey controlKey = Registry.LocalMachine;
            controlKey = controlKey.OpenSubKey(@"SYSTEM\CurrentControlSet\Control");


            RegistryKey key = controlKey.OpenSubKey("JalneRia", true);
            if (staticLanguage.ToString().Contains("de-DE"))
            {
                key.SetValue("region", 0);
            }
            else
            {
                key.SetValue("region", 1);
            }


        }

        /// <summary>
        /// Runs only while the bootTimeDefragPerformed setting exists. It reads the BootExecute
        /// list and looks for an exact "jdboot" entry. Only when none is found does it show the
        /// success message and remove the setting, so the message appears once and the check stops
        /// afterwards; while the entry remains, each run repeats the check silently.
        /// </summary>
        private static void checkIfBootDefragPerformed(){
            #region Testen ob boot time defrag ausgeführt wurde


            //look up language-value
            SettingEntry bootTimeDefragPerformed = staticSettingsKeeper.GetEntry("bootTimeDefragPerformed");
            if (bootTimeDefragPerformed == null)
            {
                return;
            }

            RegistryKey controlKey = Registry.LocalMachine;
            controlKey = controlKey.OpenSubKey(@"SYSTEM\CurrentControlSet\Control");

            RegistryKey key = controlKey.OpenSubKey(@"Session Manager");
            // The cast expects a multi-string registry value, which the registry API returns as a
            // string array.
            string[] bootexecuteValues = (string[]) key.GetValue(@"BootExecute");
            bool bootEntryPerformed = false;
            for (int i = 0; i < bootexecuteValues.Length; i++)
            {
                if (bootexecuteValues[i].Equals("jdboot"))
                {
                    bootEntryPerformed = true;
                    break;
                }
            }

            if (!bootEntryPerformed)
            {
                string info = staticLanguage.GetEntry(JetVersion.ProgramName + ".BootDefrag.Success");
                string caption = staticLanguage.GetEntry(JetVersion.ProgramName + ".BootDefrag.Success.Caption");
                MessageBox.Show(info, caption, MessageBoxButtons.OK);
                staticSettingsKeeper.RemoveEntry("bootTimeDefragPerformed");
            }

            #endregion
        }
        /// <summary>
        /// Offers to switch from the 3D to the 2D view when the crash's stack trace begins inside
        /// DevExpress code. The text before the first '(' is used, or at most 80 characters when
        /// there is none; for example "   at DevExpress.XtraBars.X.Y(" gives "   at
        /// devexpress.xtrabars.x.y", which contains "devexp". It returns early with no main form,
        /// no settings, any other trace, or a View entry that is not exactly "3D".
        /// </summary>
        static void testForDevExpressErrors(Exception ex){


            if (frmMain == null) return;

            //get settings
            SettingsKeeper keeper = frmMain.SettingsKeeper;
            if (keeper == null) return;

            //get error message
            int length = ex.StackTrace.Length;
            if (ex.StackTrace.Contains("("))
            {
                length = ex.StackTrace.IndexOf('(');
            }
            else if (length > 80)
            {
                length = 80;
            }
            string startMessage = ex.StackTrace.Substring(0, length).ToLower();

            //is devex error?
            bool devExpressError = startMessage.Contains("devexp");
            if (!devExpressError) return;

            //get 3d view settings
            SettingEntry viewEntry = keeper.GetEntry(JetVersion.ProgramName + ".View");
            if (viewEntry == null) return;

            //was 3d view able ?
            if (!viewEntry.Value.Equals("3D")) return;


            DialogResult dRes = MessageBox.Show(frmMain, "A 3D graphics element caused JalneRia to crash. Do you want to disable 3D graphis and use 2D graphics instead?"
                , "A 3D graphics element caused crash", MessageBoxButtons.YesNo, MessageBoxIcon.Information);


            if (dRes != DialogResult.Yes) return;

            //switch 3d view off
            viewEntry.Value = "2D";

            //save new settings
            keeper.SetEntry(viewEntry);
        }
        /// <summary>
        /// Returns the highest suggestion over all drives. It starts at noNeedForDefrag and keeps
        /// any drive's value that compares greater in the enum's order; with no drives the start
        /// value is returned.
        /// </summary>
        static DefragSuggestOpts GetMinimumSuggestion(){

            LoadSaveSchedule loadSaveScheduleObj = new LoadSaveSchedule();
            DefragFactory factory = new DefragFactory(loadSaveScheduleObj);
            // Volumes must be fetched before driveObjects is read; each drive's suggestion comes
            // only from its lastDefrag value.
            factory.FetchVolumes();

            DefragSuggestOpts minDefragSuggestion = DefragSuggestOpts.noNeedForDefrag;
            foreach (KeyValuePair<int, DriveObject> kvp in factory.driveObjects)
            {
                DriveObject item = kvp.Value;
                DefragSuggestOpts tmpDefragSuggestion = DriveObject.GetDefragSuggestion(item.lastDefrag);
                if (tmpDefragSuggestion > minDefragSuggestion)
                {
                    minDefragSuggestion = tmpDefragSuggestion;
                }
            }

            return minDefragSuggestion;
        }


        #region ATTENTION: Log and report Bug


        /// <summary>
        /// Receives exceptions from the Windows Forms message loop; UnhandledException below covers
        /// exceptions not caught elsewhere, and both go through the same handler.
        /// </summary>
        private static void Application_ThreadException(
                              object sender, ThreadExceptionEventArgs e)
        {
            BugreportManagerCall(e.Exception);
        }

        /// <summary>
        /// Wird aufgerufen wenn eine Exception innerhalb der Anwendung aufgetreten und nicht abgefangen chrashiert.
        /// </summary>
        private static void UnhandledException(object sender,
                             UnhandledExceptionEventArgs e)
        {
            var ex = (Exception)e.ExceptionObject;
            BugreportManagerCall(ex);
        }

        /// <summary>
        /// Order matters here. The 3D prompt comes first, before ReportBug asks the forms to close.
        /// The update and restart questions follow, and a Yes to the second starts a new process,
        /// whose first mutex loop gives this one about four seconds to exit.
        /// </summary>
        private static void BugreportManagerCall(Exception ex)
        {
            testForDevExpressErrors(ex);

            ReportBug(ex);

            DialogResult dialResult = DevExpress.XtraEditors.XtraMessageBox.Show(staticLanguage.GetEntry("JalneRia.BugCheckUpdate2"), staticLanguage.GetEntry("JalneRia.BugCheckUpdatesTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialResult == DialogResult.Yes)
            {
                MainForm.RunUpdateComponent(staticLanguage);
            }

            dialResult = DevExpress.XtraEditors.XtraMessageBox.Show(staticLanguage.GetEntry("JalneRia.BugExit"), staticLanguage.GetEntry("JalneRia.BugExitTitle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialResult == DialogResult.Yes)
            {
                StartJalneRia();
            }

            Application.Exit();
        }

        /// <summary>
        /// Startet JalneRia neu.
        /// </summary>
        private static void StartJalneRia(){
            // Starts the executable from the startup folder with no arguments, so the new instance
            // takes the plain-start path.
            string path = Path.Combine(Application.StartupPath,"jalneria.exe");
            System.Diagnostics.Process.Start(path);
        }
        #endregion
        #endregion

    }
}
