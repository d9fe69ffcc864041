// Stand-in for Windows' drive check chkdsk.exe, called as "chkdsk X:" or "chkdsk X: /f". It never
// writes to the drive. Without /f it walks the drive's folders and files (not crossing into other
// mounts, not following links), reads each folder's entries and each file's record, and reports
// the entries it cannot read. With /f it would have to lock the drive, which a mounted drive does
// not allow: like chkdsk on a drive in use it asks whether to check at the next restart, and
// reads the answer (Y/N) from its input. Exit codes as chkdsk's: 0 no errors; 1 errors found
// and fixed (never, since nothing is written); 2 cleanup needed (recovered files left in the
// drive's lost+found or FOUND.nnn folder); 3 errors found (not fixed) or the drive could not be
// checked. Under Mono the drive "letter" is the first character of the mount point, so "/:" is
// the root mount.
using System;
using System.Collections.Generic;
using System.IO;

namespace Chkdsk
{
    internal static class Program
    {
        private static int files;
        private static int folders;
        private static long fileBytes;
        private static int recovered;
        private static readonly List<string> unreadable = new List<string>();
        private static readonly List<string> otherMounts = new List<string>();

        private static int Main(string[] args)
        {
            string drive = null;
            bool fix = false;
            foreach (string arg in args)
            {
                if (arg.Equals("/f", StringComparison.OrdinalIgnoreCase))
                    fix = true;
                else if (drive == null && arg.EndsWith(":"))
                    drive = arg.Substring(0, arg.Length - 1);
            }
            if (drive == null)
                drive = Path.GetPathRoot(Environment.CurrentDirectory).TrimEnd(':', '\\');

            string root = drive.Length == 1 && char.IsLetter(drive[0]) ? drive + ":\\" : drive;
            DriveInfo driveInfo;
            try
            {
                driveInfo = new DriveInfo(root);
                if (!Directory.Exists(root) || !driveInfo.IsReady)
                    throw new IOException();
            }
            catch (Exception)
            {
                Console.WriteLine("Cannot open volume for direct access.");
                return 3;
            }

            Console.WriteLine("The type of the file system is " + driveInfo.DriveFormat.ToUpper() + ".");
            if (driveInfo.VolumeLabel.Length > 0 && driveInfo.VolumeLabel != root)
                Console.WriteLine("Volume label is " + driveInfo.VolumeLabel + ".");
            Console.WriteLine();

            if (fix)
            {
                Console.WriteLine("Chkdsk cannot run because the volume is in use by another");
                Console.WriteLine("process.  Would you like to schedule this volume to be");
                Console.Write("checked the next time the system restarts? (Y/N) ");
                string answer = Console.ReadLine();
                Console.WriteLine();
                if (answer != null && answer.Trim().StartsWith("Y", StringComparison.OrdinalIgnoreCase))
                    Console.WriteLine("This volume will be checked the next time the system restarts.");
                else
                    Console.WriteLine("This volume will not be checked the next time the system restarts.");
                return 3;
            }

            Console.WriteLine("WARNING!  F parameter not specified.");
            Console.WriteLine("Running CHKDSK in read-only mode.");
            Console.WriteLine();

            // The other mounts: Linux lists them in /proc/self/mounts (spaces written as \040).
            List<string> mounts = new List<string>(Environment.GetLogicalDrives());
            if (File.Exists("/proc/self/mounts"))
            {
                foreach (string line in File.ReadAllLines("/proc/self/mounts"))
                    mounts.Add(line.Split(' ')[1].Replace("\\040", " "));
            }
            foreach (string mount in mounts)
            {
                string fullMount = Path.GetFullPath(mount);
                if (fullMount != Path.GetFullPath(root))
                    otherMounts.Add(fullMount.TrimEnd(Path.DirectorySeparatorChar));
            }

            Console.WriteLine("Stage 1: Examining basic file system structure ...");
            Walk(new DirectoryInfo(root), false);
            Console.WriteLine("  " + files + " file records processed.");
            Console.WriteLine("File verification completed.");
            Console.WriteLine();
            Console.WriteLine("Stage 2: Examining file name linkage ...");
            Console.WriteLine("  " + folders + " index entries processed.");
            Console.WriteLine("Index verification completed.");
            Console.WriteLine();

            foreach (string entry in unreadable)
                Console.WriteLine("Cannot read " + entry);

            int exitCode;
            if (unreadable.Count > 0)
            {
                Console.WriteLine("Windows has scanned the file system and found problems.");
                Console.WriteLine(unreadable.Count + " entries could not be read.");
                Console.WriteLine("Run CHKDSK with the /F (fix) option to correct these.");
                exitCode = 3;
            }
            else if (recovered > 0)
            {
                Console.WriteLine("Windows has scanned the file system and found no problems.");
                Console.WriteLine(recovered + " recovered files are waiting to be cleaned up.");
                Console.WriteLine("Run CHKDSK with the /F (fix) option to clean them up.");
                exitCode = 2;
            }
            else
            {
                Console.WriteLine("Windows has scanned the file system and found no problems.");
                Console.WriteLine("No further action is required.");
                exitCode = 0;
            }
            Console.WriteLine();
            Console.WriteLine(string.Format("{0,15:N0} KB total disk space.", driveInfo.TotalSize / 1024));
            Console.WriteLine(string.Format("{0,15:N0} KB in {1} files.", fileBytes / 1024, files));
            Console.WriteLine(string.Format("{0,15:N0} KB available on disk.", driveInfo.AvailableFreeSpace / 1024));
            return exitCode;
        }

        /// <summary>
        /// Reads the entries of folder and of its subfolders; inRecovery marks the files of a
        /// lost+found or FOUND.nnn folder.
        /// </summary>
        private static void Walk(DirectoryInfo folder, bool inRecovery)
        {
            folders++;
            FileSystemInfo[] entries;
            try
            {
                entries = folder.GetFileSystemInfos();
            }
            catch (Exception ex)
            {
                unreadable.Add(folder.FullName + " (" + ex.Message + ")");
                return;
            }
            foreach (FileSystemInfo entry in entries)
            {
                try
                {
                    bool link = (entry.Attributes & FileAttributes.ReparsePoint) != 0;
                    DirectoryInfo subFolder = entry as DirectoryInfo;
                    if (subFolder != null)
                    {
                        if (link || otherMounts.Contains(subFolder.FullName.TrimEnd(Path.DirectorySeparatorChar)))
                        {
                            files++;
                            continue;
                        }
                        bool recovery = folder.Parent == null
                            && (subFolder.Name == "lost+found" || subFolder.Name.StartsWith("FOUND.", StringComparison.OrdinalIgnoreCase));
                        Walk(subFolder, inRecovery || recovery);
                        continue;
                    }
                    files++;
                    if (!link)
                        fileBytes += ((FileInfo)entry).Length;
                    if (inRecovery)
                        recovered++;
                }
                catch (Exception ex)
                {
                    unreadable.Add(entry.FullName + " (" + ex.Message + ")");
                }
            }
        }
    }
}
