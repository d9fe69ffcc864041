using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using JalneRia.Commons.Helper;
using JalneRia.Commons.Notifications;
using JalneRia.Helper;
using JalneRia.Notifications;
using JalneRia.PremiumComponentInterfaces;

namespace JalneRia.Full
{
    /// <summary>
    /// Deletes the files in the user's and the system's temporary folders (and their subfolders)
    /// that are not in use. A file counts as in use when it was changed in the last hour or cannot
    /// be opened exclusively; such files, and folders that cannot be read, are left alone. Each
    /// file freed, and at the end the number of files and the space freed, are shown in the
    /// status line of the wait form.
    /// </summary>
    public class TempCleaner : ITempCleaner
    {
        /// <summary>
        /// A file changed within this time is taken to be in use.
        /// </summary>
        private static readonly TimeSpan InUseWithin = TimeSpan.FromHours(1);

        private readonly List<string> folders = new List<string>();
        private SynchronizationContext context;

        public event EventHandler cleaningFinished;
        public event PublicDelegates.SuccessDelegate cleaningFinished2;

        /// <summary>
        /// Cleans the user's temporary folder (%TEMP%) and the system's (the Windows folder's
        /// Temp; /tmp where there is no Windows folder).
        /// </summary>
        public TempCleaner()
            : this(Path.GetTempPath(), SystemTempFolder())
        {
        }

        /// <summary>
        /// Cleans the given folders.
        /// </summary>
        public TempCleaner(params string[] folders)
        {
            foreach (string folder in folders)
            {
                string fullPath = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar);
                if (fullPath.Length == 0)
                    fullPath = Path.DirectorySeparatorChar.ToString();
                if (!this.folders.Contains(fullPath))
                    this.folders.Add(fullPath);
            }
        }

        /// <summary>
        /// Cleans on a thread of its own. The finished events are raised on the thread that called
        /// this (the window's thread), cleaningFinished first.
        /// </summary>
        public void StartCleanerThreaded()
        {
            context = SynchronizationContext.Current;
            Thread thread = new Thread(Clean);
            thread.IsBackground = true;
            thread.Start();
        }

        private void Clean()
        {
            int files = 0;
            long freed = 0;
            foreach (string folder in folders)
            {
                CleanFolder(new DirectoryInfo(folder), ref files, ref freed);
            }
            WaitForm.ChangeStatusLabel(files + " files, " + StringHelper.GetSizeAsString(freed));
            // Leaves the wait form's status timer time to show the result.
            Thread.Sleep(1000);

            if (context != null)
                context.Post(delegate { RaiseFinished(); }, null);
            else
                RaiseFinished();
        }

        private void RaiseFinished()
        {
            EventHandler finished = cleaningFinished;
            if (finished != null)
                finished(this, EventArgs.Empty);
            PublicDelegates.SuccessDelegate finished2 = cleaningFinished2;
            if (finished2 != null)
                finished2(SuccessFormEnum.TempCleaner);
        }

        /// <summary>
        /// Deletes the files of folder and its subfolders that are not in use. Linked folders
        /// are not followed.
        /// </summary>
        private static void CleanFolder(DirectoryInfo folder, ref int files, ref long freed)
        {
            FileSystemInfo[] entries;
            try
            {
                entries = folder.GetFileSystemInfos();
            }
            catch (Exception)
            {
                return;
            }
            foreach (FileSystemInfo entry in entries)
            {
                DirectoryInfo subFolder = entry as DirectoryInfo;
                if (subFolder != null)
                {
                    if ((subFolder.Attributes & FileAttributes.ReparsePoint) == 0)
                        CleanFolder(subFolder, ref files, ref freed);
                    continue;
                }
                FileInfo file = (FileInfo)entry;
                if (IsInUse(file))
                    continue;
                try
                {
                    long length = file.Length;
                    file.Delete();
                    files++;
                    freed += length;
                    WaitForm.ChangeStatusLabel(file.FullName);
                }
                catch (Exception)
                {
                    // Removed meanwhile, or not ours to remove.
                }
            }
        }

        private static bool IsInUse(FileInfo file)
        {
            if (DateTime.UtcNow - file.LastWriteTimeUtc < InUseWithin)
                return true;
            try
            {
                using (new FileStream(file.FullName, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                }
                return false;
            }
            catch (Exception)
            {
                return true;
            }
        }

        private static string SystemTempFolder()
        {
            string windows = Environment.GetFolderPath(Environment.SpecialFolder.Windows);
            if (windows.Length == 0)
                return "/tmp";
            return Path.Combine(windows, "Temp");
        }
    }
}
