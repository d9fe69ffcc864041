/*
 * Writes a ready-to-run defragmentation script to one fixed file under the local application data
 * folder. CreateDefragScript deletes the previous file and gets the template text from
 * DefragScriptConstants.GetScript. ReplacePlaceholders then turns folder tokens into CreationDate
 * filters, or removes them, and sets a maximum run time before the file is written. The path is
 * returned, or an empty string on any error. DeleteDefragScript and DeleteLoggingFiles remove
 * their files quietly.
 */
namespace DefragCore.Scripts
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    using JalneRia.DefragCore;
    using JalneRia.DefragCore.Scripts;

    internal static class ScriptFileCreator
    {
        private static string GetScriptFilename()
        {
            // The folder is created on demand, so every caller gets a path whose directory exists.
            string directoryPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Obrotia\JalneRia\WorkInstructions");
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }

            // The name never changes, so only one script exists at a time and each new one
            // replaces the last.
            return Path.Combine(directoryPath, "jd.ins");
        }

        internal static string CreateDefragScript(
            char drive,
            DefragStrategies defragAlgorithm,
            int priority,
            DateTime defragEndTime)
        {
            try
            {
                string scriptFilename = GetScriptFilename();
                // Deletion errors are ignored here. The StreamWriter below overwrites the file
                // anyway.
                DeleteDefragScript();

                string script = DefragScriptConstants.GetScript(drive, defragAlgorithm, priority);
                // If GetScript returned empty text, no placeholder is found and an empty file is
                // still written.
                script = ReplacePlaceholders(script, defragEndTime);

                // append is false, so any existing content is overwritten.
                using (StreamWriter writer = new StreamWriter(scriptFilename, false))
                {
                    writer.Write(script);
                    writer.Flush();
                    writer.Close();
                }

                return scriptFilename;
            }
            catch (Exception)
            {
                // Any failure, such as creating the folder or writing the file, returns "".
                // Callers must treat "" as failure.
                return "";
            }
        }

        /// <summary>
        /// Deletes previously crated defragmentation script.
        /// </summary>
        internal static void DeleteDefragScript()
        {
            string scriptFilename = GetScriptFilename();
            if (File.Exists(scriptFilename))
            {
                try
                {
                    File.Delete(scriptFilename);
                }
                catch {}
            }
        }

        private static string ReplacePlaceholders(string script, DateTime defragEndTime)
        {
            string windowsSystemDir = Environment.GetFolderPath(Environment.SpecialFolder.System);
            // This is the system folder with ".." appended. DirectoryInfo resolves it, so the name
            // read below is the parent folder's name, for example "Windows" for
            // C:\Windows\system32.
            string windowsDir = Path.Combine(windowsSystemDir, @"..");
            string programFilesDir = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string localAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string roaming = Path.Combine(appData, @"..\Application Data");
            string roaming2 = Path.Combine(appData, @"..\LocalLow"); // Windows 7 (AppData\LocalLow)

            // This is a fixed path and does not follow the system drive.
            string usersFolder = @"c:\Users";

            string path;
            path = Path.Combine(windowsSystemDir, "config");
            // Each token becomes a one-day CreationDate clause when its folder exists, or is
            // removed otherwise. No placeholder is left in the output.
            script = InsertCreationDate(script, path, "<SYSTEM32CONFIG>");
            path = Path.Combine(windowsDir, @"SysWOW64\config");
            script = InsertCreationDate(script, path, "<SYSTEM64CONFIG>");
            path = Path.Combine(windowsDir, @"logs");
            script = InsertCreationDate(script, path, "<WINDOWSLOGS>");
            path = Path.Combine(windowsDir, @"temp");
            script = InsertCreationDate(script, path, "<WINDOWSTEMP>");
            path = Path.Combine(@"c:", @"bootmgr");
            script = InsertCreationDate(script, path, "<BOOTMGR>");
            path = Path.Combine(@"c:", @"Boot");
            script = InsertCreationDate(script, path, "<BOOT>");
            script = InsertCreationDate(script, windowsDir, "<WINDIR>");
            DirectoryInfo windowsDirInfo = new DirectoryInfo(windowsDir);
            string windowsFolderName = windowsDirInfo.Name;
            script = script.Replace("<WINFOLDERNAME>", windowsFolderName);

            // When programFilesDir is empty, Directory.Exists is false, so the token is removed.
            script = InsertCreationDate(script, programFilesDir, "<PROGRAMFILES>");
            // A system without a Program Files folder gives an empty name.
            string pfName = programFilesDir.Length > 0 ? new DirectoryInfo(programFilesDir).Name : "";
            script = script.Replace("<PFFOLDERNAME>", pfName);
            script = InsertCreationDate(script, @"c:\Program Data", "<PROGRAMDATA>");
            script = InsertCreationDate(script, roaming, "<APPLICATIONDATA>");
            script = InsertCreationDate(script, localAppData, "<LOCALAPPDATA>");
            script = InsertCreationDate(script, roaming2, "<LOCALLOW>");
            script = InsertCreationDate(script, appData, "<ROAMING>");
            script = InsertCreationDate(script, usersFolder, "<USERS>");

            // The remaining time is measured from the moment the script is built, not from when it
            // starts running.
            string defragTime = GetRemainingDefragTime(DateTime.Now, defragEndTime);
            script = script.Replace("<MAXRUNTIME>", defragTime);

            return script;
        }

        private static string GetRemainingDefragTime(DateTime now, DateTime defragEndTime)
        {
            // Five minutes is kept whenever five minutes or less remain, including when the end
            // time has already passed.
            string defragTime = "00:05:00";
            TimeSpan time = (defragEndTime - now);
            if (time.TotalMinutes > 5)
            {
                // The hours are the fractional total and are truncated later, while the minutes
                // are the 0–59 component. For 2 h 7 min 30 s, TotalHours is 2.125, giving "02";
                // Minutes is 7, giving "07"; the result is "02:07:00".
                double hours = time.TotalHours;
                double minutes = time.Minutes;
                // At 99 hours or more, "1 year" is used, so the hour field never needs more than
                // two digits.
                if (hours >= 99)
                {
                    defragTime = "1 year";
                }
                else
                {
                    defragTime = GetFixLetterNumber(hours, 2, "0") + @":" + GetFixLetterNumber(minutes, 2, "0") + @":00";
                }
            }
            return defragTime;
        }

        private static string GetFixLetterNumber(double number, int lettersCount, string prefix)
        {
            // The value must fit an int, and the prefix must not be empty; with an empty prefix
            // the padding loop would never lengthen s. Otherwise the method throws.
            if ((number >= int.MinValue) && (number <= int.MaxValue) && (prefix.Length > 0))
            {
                // The cast truncates toward zero.
                int i = (int)number;
                string s = "" + i;
                // Pads on the left to the wanted width, so 7 becomes "07". Longer numbers are kept
                // as they are.
                while (s.Length < lettersCount)
                {
                    s = prefix + s;
                }
                return s;
            }

            throw new ArgumentOutOfRangeException("number, prefix : " + number + " : " + prefix);
        }

        private static string InsertCreationDate(string script, string dir, string replacedString)
        {
            if (Directory.Exists(dir))
            {
                DirectoryInfo info = new DirectoryInfo(dir);
                // Month and day are not zero-padded; a month of 7 appears as "7".
                string creationDate = info.CreationTime.Date.Year + "-" + info.CreationTime.Date.Month + "-" + info.CreationTime.Date.Day;
                // The leading " and " joins the clause to a condition already in the template. The
                // range covers the whole creation day of the folder.
                string insertString = " and CreationDate(" + creationDate + " 00:00:00, " + creationDate + " 23:59:59)";
                script = script.Replace(replacedString, insertString);
            }
            else
            {
                // A missing folder drops the token, so its filter is simply absent.
                script = script.Replace(replacedString, "");
            }
            return script;
        }

        public static void DeleteLoggingFiles()
        {
            // The log file is looked for next to the executable.
            string logFile = Path.Combine(Application.StartupPath, "MyDefrag.debuglog");
            if (File.Exists(logFile))
            {
                try
                {
                    File.Delete(logFile);
                }
                catch (Exception) {}
            }
        }
    }
}
