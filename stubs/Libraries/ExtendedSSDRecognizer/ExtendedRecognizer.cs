// Stand-in for the maker's ExtendedSSDRecognizer library, which cannot be had.
// It reads what Linux reports about the block device that holds a drive: the drive
// "letter" is the first character of a mount point (the way the callers build it from
// DriveInfo.Name), its device comes from /proc/mounts and its identifier from /sys/block.
// A wrong recognition is reported into a file, as there is no server of the maker here.
using System;
using System.IO;
using System.Linq;

namespace ExtendedSSDRecognizer
{
    public static class ExtendedRecognizer
    {
        /// <summary>Identifier (model name) of the disk that holds the drive, or "" where none is found.</summary>
        public static string getDriveName(string driveLetter)
        {
            string disk = FindDisk(driveLetter);
            string model = disk == null ? null : ReadSys(Path.Combine(disk, "device", "model"));
            return model ?? string.Empty;
        }

        /// <summary>True where Linux reports the drive's disk as not rotating (an SSD).</summary>
        public static bool isSSD(string driveLetter, bool checkSeekPenalty, bool checkTrim, bool checkName, bool checkRotation)
        {
            string disk = FindDisk(driveLetter);
            return disk != null && ReadSys(Path.Combine(disk, "queue", "rotational")) == "0";
        }

        /// <summary>Keeps the report of a drive recognized wrongly in the file SsdReports.txt of the local application data.</summary>
        public static void SendErrorReport(string driveLetter, bool isSsd, string programName, float version, string languageName, string license)
        {
            string folder = AbSettingsKeeper.SettingsKeeper.Folder;
            Directory.CreateDirectory(folder);
            File.AppendAllText(Path.Combine(folder, "SsdReports.txt"), string.Join("\t", DateTime.Now.ToString("u"), driveLetter,
                getDriveName(driveLetter), isSsd, programName, version, languageName, license) + Environment.NewLine);
        }

        /// <summary>The /sys/block folder of the whole disk under the drive's mount, or null.</summary>
        private static string FindDisk(string driveLetter)
        {
            if (string.IsNullOrEmpty(driveLetter) || !File.Exists("/proc/mounts"))
            {
                return null;
            }

            var mount = File.ReadAllLines("/proc/mounts")
                .Select(line => line.Split(' '))
                .Where(parts => parts.Length > 1 && parts[0].StartsWith("/dev/")
                                && parts[1].StartsWith(driveLetter.Substring(0, 1), StringComparison.OrdinalIgnoreCase))
                .OrderBy(parts => parts[1].Length)
                .FirstOrDefault();
            if (mount == null)
            {
                return null;
            }

            // A disk is a folder of /sys/block; a partition is a folder inside its disk's folder.
            string name = Path.GetFileName(mount[0]);
            return Directory.Exists("/sys/block")
                ? Directory.GetDirectories("/sys/block").FirstOrDefault(disk =>
                    Path.GetFileName(disk) == name || Directory.Exists(Path.Combine(disk, name)))
                : null;
        }

        private static string ReadSys(string path)
        {
            return File.Exists(path) ? File.ReadAllText(path).Trim() : null;
        }
    }
}
