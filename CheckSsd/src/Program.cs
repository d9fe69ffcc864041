using System;
using System.IO;

using ExtendedSSDRecognizer;

namespace CheckSsd
{
    class Program
    {
        /// <summary>
        /// Main entry point for app.
        /// </summary>
        /// <param name="args">arguments array.</param>
        static void Main(string[] args)
        {
            DriveInfo[] driveInfos = DriveInfo.GetDrives();

            foreach (DriveInfo driveInfo in driveInfos)
            {
                // Skip CDROM and network drives
                if (driveInfo.DriveType != DriveType.CDRom && driveInfo.DriveType != DriveType.Network)
                {
                    CheckIsSsd(driveInfo);
                }
            }

            Console.WriteLine();
            Console.WriteLine("Zum Beenden eine beliebige Taste drücken ...");
            // Keeps the console window open after the last drive is printed until a key is
            // pressed.
            Console.ReadKey();
        }

        /// <summary>
        /// Extract drive letter from drive info.
        /// </summary>
        /// <param name="driveInfo">Drive Info object.</param>
        /// <returns>Drive letter.</returns>
        static private string GetDriveLetter(DriveInfo driveInfo)
            => driveInfo.Name.ToUpper().ToCharArray()[0].ToString();

        /// <summary>
        /// Check if Is SSD.
        /// </summary>
        /// <param name="driveInfo">Drive Info object.</param>
        static private void CheckIsSsd(DriveInfo driveInfo)
        {
            string driveLetter = GetDriveLetter(driveInfo).ToString().ToUpper();
            // Only the upper-case first character of the drive root name is passed, for example
            // "C" for "C:\", without the colon or backslash.
            string recognizeResult = ExtendedRecognizer.getDriveName(driveLetter);

            // Prints the letter with a colon, for example "C:  Kennzeichner: '...'".
            Console.WriteLine($"{driveLetter}:  Kennzeichner: '{recognizeResult}'");
        }
    }
}
