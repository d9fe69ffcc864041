/*
 * Runs the Windows shutdown command through a hidden cmd window and does not wait for it to
 * finish.
 */
using System.Diagnostics;

namespace JalneRia.Commons.GUI
{
    internal static class Utils
    {
        public static void SystemRestart()
        {
            // -f forces applications closed, -r restarts and -t 5 waits five seconds; SystemShut
            // uses -s to power off instead.
            SystemStartShutDown("-f -r -t 5");
        }

        public static void SystemLogOff()
        {
            SystemStartShutDown("-l");
        }

        public static void SystemShut()
        {
            SystemStartShutDown("-f -s -t 5");
        }

        private static void SystemStartShutDown(string param)
        {
            ProcessStartInfo procInfo = new ProcessStartInfo();
            procInfo.FileName = "cmd";
            procInfo.WindowStyle = ProcessWindowStyle.Hidden;
            procInfo.Arguments = "/C shutdown " + param;
            Process.Start(procInfo);
        }
    }
}
