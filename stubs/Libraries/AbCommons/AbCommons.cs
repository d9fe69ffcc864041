// Stand-in for the maker's AbCommons library: the licence edition enum and the URL opener.
using System;
using System.Diagnostics;

namespace AbCommons.Enums
{
    public enum LicenseTypeEnum
    {
        Free,
        Full,
        ProVersion,
        Professional,
        Ultimate,
        AlphaMonitor,
        AlphaMonitorLite,
        MANUAL,
        LICENSE_FREE,
        LICENSE_GOLD,
        LICENSE_CONSUMER_RENAMING,
        LICENSE_PERSONAL_CARING,
        FreeVersion = LICENSE_PERSONAL_CARING,
        LICENSE_PERSONAL_DEFRAG,
        FREE,
        FULL,
        PREMIUM,
        PREMIUM_WITH_BLACK,
        Lite,
        JalneRia_TEST,
        JalneRia_LITE,
        full,
        Server
    }
}

namespace AbCommons.Internet
{
    public static class InternetTools
    {
        /// <summary>Hands the address to the desktop's opener (the browser or the mail program).</summary>
        public static void OpenURL(string url)
        {
            try
            {
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + url + "\"") { UseShellExecute = false });
            }
            catch (Exception ex)
            {
                Trace.WriteLine("No program opens " + url + ": " + ex.Message);
            }
        }
    }
}
