/*
 * Records whether each local drive is a solid-state disk, keyed by drive letter, and answers
 * lookups from that record. PerformCheck walks the system drives, skipping optical and network
 * ones, and stores the external recognizer's answer per letter; IsSsd only reads that dictionary,
 * so it returns false for every letter until PerformCheck has run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ExtendedSSDRecognizer;

namespace JalneRia.Defragmentation
{
    public class SsdChecker
    {
        /// <summary>
        /// Keys are single upper-case letters, and a repeated check overwrites the earlier value.
        /// </summary>
        private readonly IDictionary<string, bool> _dict = new Dictionary<string, bool>();

        public void PerformCheck()
        {
            var drives = DriveInfo.GetDrives();

            foreach (var driveInfo in drives)
            {
                if (driveInfo.DriveType == DriveType.CDRom || driveInfo.DriveType == DriveType.Network)
                    continue;

                var letter = GetDriveLetter(driveInfo);
                var isSsd = CheckIsSsd(driveInfo);
                AddToDictionary(letter, isSsd);
            }
        }

        private static bool CheckIsSsd(DriveInfo driveInfo)
        {
            var driveLetter = GetDriveLetter(driveInfo).ToString().ToUpper();
            var isSsd = ExtendedRecognizer.isSSD(driveLetter, true, true, true, true);
            return isSsd;
        }

        private static string GetDriveLetter(DriveInfo driveInfo)
        {
            // Takes the first character of the root name, so "c:\" gives "C".
            return driveInfo.Name.ToUpper().ToCharArray()[0].ToString();
        }

        private void AddToDictionary(string letter, bool isSsd)
        {
            if (_dict.ContainsKey(letter))
            {
                _dict[letter] = isSsd;
            }
            else
            {
                _dict.Add(letter, isSsd);
            }
        }

        public bool IsSsd(string driveLetter)
        {
            driveLetter = driveLetter.ToUpper().ToCharArray()[0].ToString();
            // A letter that was never checked yields false rather than throwing, while an empty
            // string throws at the index above.
            return _dict.ContainsKey(driveLetter) && _dict[driveLetter];
        }
    }
}
