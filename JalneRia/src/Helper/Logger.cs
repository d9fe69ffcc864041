/*
 * Appends lines tagged with a timestamp and a level to one log file under the current user's local
 * application data folder. LogDebug, LogInfo and LogError only pick the level and pass the line to
 * Write. Write holds one lock for the whole append.
 */
using System;
using System.IO;

namespace JalneRia.Helper
{
    /// <summary>
    /// Writes log lines to JalneRia.log in the program's data folder
    /// (%LOCALAPPDATA%\Obrotia\JalneRia). Logging never throws to the caller.
    /// </summary>
    public static class Logger
    {
        /// <summary>
        /// Every call to Write shares this lock, so lines from different threads are appended one
        /// at a time and never interleave.
        /// </summary>
        private static readonly object syncLock = new object();

        private static string LogFile
        {
            get
            {
                // Rebuilt on every access rather than cached.
                return Path.Combine(Path.Combine(Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Obrotia"), "JalneRia"), "JalneRia.log");
            }
        }

        public static void LogDebug(string message)
        {
            Write("DEBUG", message);
        }

        public static void LogInfo(string message)
        {
            Write("INFO", message);
        }

        public static void LogError(string message)
        {
            Write("ERROR", message);
        }

        private static void Write(string level, string message)
        {
            lock (syncLock)
            {
                try
                {
                    string file = LogFile;
                    // Runs before every append because the folder may not exist yet;
                    // CreateDirectory does nothing when it already exists.
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    // Each line holds the local time to the millisecond, the level and the
                    // message, and ends with the platform newline.
                    File.AppendAllText(file, String.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2}{3}", DateTime.Now, level, message, Environment.NewLine));
                }
                catch
                {
                }
            }
        }
    }
}
