/*
 * Holds program-wide static state: fixed default values exposed through read-only properties, a
 * few mutable flags, and helpers that read the settings store. The static constructor looks up the
 * saved language and sub-culture keys in a registry-backed SettingsKeeper, falling back to an
 * automatic guess. The Load methods pull in the JalneRia.Full and JalneRia.Platinum assemblies
 * once and cache them. Other helpers derive the install age from a stored date, pick dollar or
 * non-dollar price keys from the language and current culture, and format an MD5 hash.
 */
using System;
using System.Text;
using System.Reflection;
using System.Threading;
using System.Globalization;
using AbFlexTrans;
using AbSettingsKeeper;
using JalneRia.Helper;
using System.Windows.Forms;

namespace JalneRia.Commons
{
    public class JetVersion
    {
        /// <summary>
        /// Combined with ProgramName to form the settings key "JalneRia.IsInstalledJalneRia6.0". If
        /// this is changed, an already stored install date is no longer found.
        /// </summary>
        public const String INSTALLED_VERSION_CONSTANT = ".IsInstalledJalneRia6.0";

        public static bool shuttingDown = false;

        public static String JdUpdateConstant = "JalneRiaUpdate6.0";

        private static bool driveControlHover = false;
        private static int filesToDefrag = 5;
        /// <summary>
        /// Major and minor of the executing assembly's version are joined as text and parsed with
        /// the invariant culture, so version 6.2.x.x gives 6.2f whatever the user's decimal
        /// separator.
        /// </summary>
        private static float majorVersion = float.Parse(String.Format("{0}.{1}", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major, System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor), CultureInfo.InvariantCulture.NumberFormat);
        private static String programName;
        private static String published;
        private static Boolean isForZalneTia = false;
        private static String programVersion = "6";

        /// <summary>
        /// None of these defaults is written anywhere in this class; each is exposed only through a
        /// getter.
        /// </summary>
        private static int defaultAutoUpdateInXDays = 31;
        private static int defaultAutoJetIdleTime = 15; // in seconds
        private static int defaultShowNewsboxFirstAfter = 2;
        private static TimeSpan defaultWaitFormMinLength = TimeSpan.FromSeconds(1.5);
        private static TimeSpan defaultAutoJetCanBeUsedForXTime = TimeSpan.FromDays(30);
        private static int defaultYellowAfterXDays = 12;
        private static int defaultRedAfterXDays = 24;
        private static int defaultShowUpgradeFormLiteAfterXDays = 10;
        private static int defaultTestVersionFreeDays = 30;

        /// <summary>
        /// Each stays null until the matching Load method succeeds.
        /// </summary>
        private static System.Reflection.Assembly assemblyJalneRiaFull;
        private static System.Reflection.Assembly assemblyJalneRiaPlatinum;

        public static int DefaultTestVersionFreeDays
        {
            get { return JetVersion.defaultTestVersionFreeDays; }
        }

        public static bool IsForZalneTia
        {
            get { return JetVersion.isForZalneTia; }
        }

        public static String ProgramVersion
        {
            get { return JetVersion.programVersion; }
        }

        public static int DefaultShowUpgradeFormLiteAfterXDays
        {
            get { return JetVersion.defaultShowUpgradeFormLiteAfterXDays; }
        }

        public static System.Reflection.Assembly AssemblyJalneRiaFull
        {
            get { return JetVersion.assemblyJalneRiaFull; }
        }

        public static System.Reflection.Assembly AssemblyJalneRiaPlatinum
        {
            get { return JetVersion.assemblyJalneRiaPlatinum; }
        }

        /// <summary>
        /// Starts null and is only ever set from outside this class.
        /// </summary>
        public static String Published
        {
            get { return JetVersion.published; }
            set { JetVersion.published = value; }
        }

        public static int DefaultYellowAfterXDays
        {
            get { return JetVersion.defaultYellowAfterXDays; }
        }

        public static int DefaultRedAfterXDays
        {
            get { return JetVersion.defaultRedAfterXDays; }
        }

        public static TimeSpan DefaultWaitFormMinLength
        {
            get { return JetVersion.defaultWaitFormMinLength; }
        }

        public static int FilesToDefrag
        {
            get { return JetVersion.filesToDefrag; }
        }

        public static bool DriveControlHover
        {
            get { return JetVersion.driveControlHover; }
        }

        /// <summary>
        /// Settable, so it can differ from the assembly version read at startup.
        /// </summary>
        public static float MajorVersion
        {
            get { return JetVersion.majorVersion; }
            set { JetVersion.majorVersion = value; }
        }

        public static String ProgramName
        {
            get { return JetVersion.programName; }
        }

        public static int DefaultAutoUpdateInXDays
        {
            get { return JetVersion.defaultAutoUpdateInXDays; }
        }

        public static int DefaultShowNewsboxFirstAfter
        {
            get { return JetVersion.defaultShowNewsboxFirstAfter; }
        }

        public static int DefaultAutoJetIdleTime
        {
            get { return JetVersion.defaultAutoJetIdleTime; }
        }

        public static TimeSpan DefaultAutoJetCanBeUsedForXTime
        {
            get { return JetVersion.defaultAutoJetCanBeUsedForXTime; }
        }

        public static Boolean RescanDiskSpace { get; set; }

        /// <summary>
        /// Runs once, before JetVersion is first used. programName must be set first, because the
        /// keys below are built from ProgramName, e.g. JalneRia.languageCulture. A stored culture
        /// is resolved together with the optional sub-culture; if it is missing or cannot be
        /// resolved, the language is guessed automatically.
        /// </summary>
        static JetVersion()
        {
            programName = "JalneRia";
            SettingsKeeper sk = new SettingsKeeper(AbSettingsKeeper.Managers.ManagerType.Registry, "JalneRia", true);
            AbFlexTrans.AbFlexTrans aft = new AbFlexTrans.AbFlexTrans();
            AbFlexTrans.LanguageInfo language = null;

            SettingEntry langsetting = sk.GetEntry(ProgramName + ".languageCulture");
            SettingEntry langSubsetting = sk.GetEntry(ProgramName + ".languageSubCulture");

            if (langsetting != null)
            {
                string subCulture = null;
                if (langSubsetting != null)
                    subCulture = langSubsetting.Value;
                language = aft.GetLanguage(langsetting.Value, subCulture, true);
                if (language == null)
                {
                    language = aft.GetBestLanguageAutoGuess();
                }
            }
            else
            {
                language = aft.GetBestLanguageAutoGuess();
            }
        }
        /// <summary>
        /// This will throw an exception if the library specified does not exist.
        /// </summary>
        public static void LoadAssemblyForFullVersion(AbFlexTrans.LanguageInfo language)
        {
            // The assembly is loaded only until one call succeeds, then reused from the field. On
            // any failure a message box shows the localized JalneRia.DLLFail text, or the fallback
            // text when language is null, and LoadException is then thrown with that text.
            try
            {
                if (assemblyJalneRiaFull == null)
                    assemblyJalneRiaFull = Assembly.Load("JalneRia.Full");
            }
            catch
            {
                string text = "system manipulation";
                if (language != null)
                    text = language.GetEntry(JetVersion.ProgramName + ".DLLFail");
                MessageBox.Show(text);
                throw new JalneRia.Exceptions.LoadException(text);
            }
        }

        /// <summary>
        /// This will throw an exception if the library specified does not exist.
        /// </summary>
        public static void LoadAssemblyForPlatinumVersion(AbFlexTrans.LanguageInfo language)
        {
            // Same pattern as LoadAssemblyForFullVersion, for JalneRia.Platinum.
            try
            {
                if (assemblyJalneRiaPlatinum == null)
                    assemblyJalneRiaPlatinum = Assembly.Load("JalneRia.Platinum");
            }
            catch
            {
                string text = "system manipulation";
                if (language != null)
                    text = language.GetEntry(ProgramName + ".DLLFail");
                MessageBox.Show(text);
                throw new JalneRia.Exceptions.LoadException(text);
            }
        }

        /// <summary>True, if the program has been installed for more than a specified timespan on this computer over all sessions.</summary>
        /// <param name="specifiedTime">The timespan that we are interested in comparing with. For example, 30 days.</param>
        /// <param name="settingsKeeper">The settings store holding the date of the first run.</param>
        /// <returns>True, if the program has been installed for more than a specified timespan on this computer over all sessions.</returns>
        public static Boolean ProgramIsInstalledFor(TimeSpan specifiedTime, SettingsKeeper settingsKeeper)
        {
            // With no stored date, startTime is now, so the elapsed time is about zero and the
            // result is false for any non-negative span. Example: a date stored 40 days ago with
            // 30 days given is true; exactly equal spans give false.
            DateTime startTime = ProgramIsInstalledOn(settingsKeeper);
            TimeSpan tsPERIOD = System.DateTime.Now.Subtract(startTime);
            if (tsPERIOD.Ticks > specifiedTime.Ticks)
                return true;
            return false;
        }

        /// <summary>
        /// The stored date of installation, or the current time if none is stored.
        /// </summary>
        public static DateTime ProgramIsInstalledOn(SettingsKeeper settingsKeeper)
        {
            DateTime result = DateTime.Now;

            SettingEntry settingsEntry = settingsKeeper.GetEntry(ProgramName + INSTALLED_VERSION_CONSTANT);

            if (settingsEntry != null)
            {
                // An entry can exist without a date; the current time is then kept.
                if (settingsEntry.DateValue != null)
                {
                    result = (DateTime)settingsEntry.DateValue;
                }
            }

            return result;
        }

        /// <summary>
        /// True only when the language's culture name is en in any letter case and the current
        /// thread's culture uses exactly $ as currency symbol; English with a culture whose symbol
        /// is £ gives false. The language must not be null, as its culture name is read directly.
        /// </summary>
        public static Boolean CurrencyIsDollar(AbFlexTrans.LanguageInfo language)
        {
            Boolean dollar = false;
            if (language.LanguageCultureName.ToLower().Equals("en"))
            {
                string cultureCurrency = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol;
                if (cultureCurrency.Equals("$"))
                    dollar = true;
            }
            return dollar;
        }

        /// <summary>
        /// The entry is dereferenced without a null check, so the chosen key must exist in the
        /// store.
        /// </summary>
        public static String PriceFull(AbFlexTrans.LanguageInfo language, SettingsKeeper sk)
        {
            Boolean dollar = CurrencyIsDollar(language);

            string resultString;

            // The key is "JalneRia.PriceFull", or "JalneRia.PriceFullDollar" for dollar prices.
            // The other price methods follow the same pattern.
            string description = ProgramName + ".PriceFull";
            if (dollar)
                description = description + "Dollar";

            SettingEntry settingEntry = sk.GetEntry(description);

            resultString = settingEntry.Value;

            return resultString;
        }

        /// <summary>
        /// Same key scheme as PriceFull, with JalneRia.PricePlatinum plus the optional Dollar
        /// suffix; the entry must exist.
        /// </summary>
        public static String PricePlatinum(AbFlexTrans.LanguageInfo language, SettingsKeeper sk)
        {
            Boolean dollar = CurrencyIsDollar(language);

            string resultString;

            String description = ProgramName + ".PricePlatinum";
            if (dollar)
                description = description + "Dollar";

            SettingEntry settingEntry = sk.GetEntry(description);

            resultString = settingEntry.Value;

            return resultString;
        }

        /// <summary>
        /// Same key scheme, with JalneRia.PriceUpgradeFromFull plus the optional Dollar suffix; the
        /// entry must exist.
        /// </summary>
        public static String PriceUpgradeFromFull(AbFlexTrans.LanguageInfo language, SettingsKeeper sk)
        {
            Boolean dollar = CurrencyIsDollar(language);

            string resultString;

            String description = ProgramName + ".PriceUpgradeFromFull";
            if (dollar)
                description = description + "Dollar";

            SettingEntry settingEntry = sk.GetEntry(description);

            resultString = settingEntry.Value;

            return resultString;
        }

        /// <summary>
        /// Matches only the bare culture name de, ignoring case; a longer name such as de-AT does
        /// not match.
        /// </summary>
        public static Boolean IsGerman(AbFlexTrans.LanguageInfo language)
        {
            bool result = false;
            if (language.LanguageCultureName.ToLower() == "de")
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Returns the 16 hash bytes as uppercase hex pairs joined by hyphens, 47 characters in all
        /// (32 digits, 15 hyphens); null or empty input returns an empty string instead of a hash.
        /// </summary>
        public static string GetMD5Hash(string TextToHash)
        {
            //Check whether the string contains any text
            if (TextToHash == null || TextToHash.Length == 0)
            {
                return string.Empty;
            }
            //Get the bytes from the string using the default encoding
            System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();

            // On .NET Framework, Encoding.Default is the system ANSI code page, so non-ASCII text
            // can hash differently on machines with different code pages.
            byte[] b = System.Text.Encoding.Default.GetBytes(TextToHash);

            //Compute the hash value from the source
            byte[] hash = md5.ComputeHash(b);

            //Return the hexadecimal string equivlant of our Computed Hash value
            return BitConverter.ToString(hash);
        }

        /// <summary>
        /// Returns false unconditionally.
        /// </summary>
        public static bool IsLiteFileExisting()
        {
            return false;
        }
    }
}
