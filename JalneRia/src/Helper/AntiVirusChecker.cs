using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace JalneRia.Helper
{
    /// <summary>
    /// Tells whether a known virus scanner is running. Its on-access scanning reads every file
    /// the defragmentation moves, which slows the defragmentation down.
    /// </summary>
    public static class AntiVirusChecker
    {
        /// <summary>
        /// Process names (without ".exe") of the resident scanners of common antivirus products.
        /// </summary>
        private static readonly HashSet<string> AvProcessNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "MsMpEng",      // Windows Defender / Microsoft Security Essentials
            "avp",          // Kaspersky
            "avgnt",        // Avira
            "avguard",      // Avira
            "AvastSvc",     // Avast
            "avgsvc",       // AVG
            "avgcsrvx",     // AVG
            "ekrn",         // ESET
            "bdagent",      // Bitdefender
            "vsserv",       // Bitdefender
            "mcshield",     // McAfee
            "ccSvcHst",     // Norton / Symantec
            "NortonSecurity",
            "PavFnSvr",     // Panda
            "fsav32",       // F-Secure
            "fssm32",       // F-Secure
            "SavService",   // Sophos
            "clamd"         // ClamAV
        };

        /// <summary>
        /// True when one of the known scanner processes is running.
        /// </summary>
        public static bool IsAvRunning()
        {
            Process[] processes;
            try
            {
                processes = Process.GetProcesses();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex + " : " + ex.StackTrace);
                return false;
            }

            bool found = false;
            foreach (Process process in processes)
            {
                try
                {
                    if (!found && AvProcessNames.Contains(process.ProcessName))
                    {
                        found = true;
                    }
                }
                catch (InvalidOperationException)
                {
                    // The process ended while the list was read.
                }
                finally
                {
                    process.Dispose();
                }
            }
            return found;
        }
    }
}
