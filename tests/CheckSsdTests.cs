/*
 * Starts CheckSsd.exe from the test output folder with its input and output redirected. It sends
 * one character so the program gets past its closing key prompt. It then checks that one
 * identifier line is printed for each local drive.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace JalneRia.Tests
{
    public class CheckSsdTests
    {
        [Fact]
        public void PrintsOneIdentifierLinePerLocalDriveAndEndsOnAKey()
        {
            string exe = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CheckSsd.exe");
            var start = new ProcessStartInfo(exe)
            {
                UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true
            };
            using (var process = Process.Start(start))
            {
                process.StandardInput.Write("x");
                // Closing the input after the single "x" lets the program's read of a key end
                // instead of waiting.
                process.StandardInput.Close();
                // All output is read before WaitForExit, so a full output pipe cannot stall the
                // process. Lines are split on \n and trimmed of \r, so either line ending works.
                string[] lines = process.StandardOutput.ReadToEnd().Split('\n').Select(l => l.TrimEnd('\r')).ToArray();
                Assert.True(process.WaitForExit(20000));

                // CD-ROM and network drives are left out of the expected count. Each line that is
                // counted must start with a drive letter, a colon and two spaces.
                int drives = DriveInfo.GetDrives().Count(d => d.DriveType != DriveType.CDRom && d.DriveType != DriveType.Network);
                Assert.Equal(drives, lines.Count(l => Regex.IsMatch(l, "^.:  Kennzeichner: '.*'$")));
                Assert.Contains("Zum Beenden eine beliebige Taste drücken ...", lines);
            }
        }
    }
}
