/*
 * Ends the Windows session through the Win32 API. ExitWindows opens the current process token,
 * looks up the shutdown privilege, enables it on that token, and only then calls ExitWindowsEx
 * with the caller's flags. The privilege must be enabled first, because Windows refuses a shutdown
 * or reboot from a process that lacks it. The flag constants can be combined; for example, REBOOT
 * | FORCE gives 6.
 */
using System;
using System.Runtime.InteropServices;


namespace JalneRia.Commons
{
    public class ShutdownClass
    {
        [DllImport("advapi32.dll")]
        static extern bool GetUserName(String lpBuffer, String nSize);

        /// <summary>
        /// Mirrors the native TOKEN_PRIVILEGES layout with exactly one privilege entry; Pack = 1
        /// keeps Luid directly after Count, so the 16 bytes match what AdjustTokenPrivileges reads.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal struct TokPriv1Luid
        {
            public int Count;
            public long Luid;
            public int Attr;
        }
        [DllImport("kernel32.dll", ExactSpelling = true)]
        public static extern IntPtr GetCurrentProcess();
        [DllImport("advapi32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern bool OpenProcessToken(IntPtr h, int acc, ref IntPtr phtok);
        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern bool LookupPrivilegeValue(string host, string name,
                                ref long pluid);
        [DllImport("advapi32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern bool AdjustTokenPrivileges(IntPtr htok,
                            bool disall, ref TokPriv1Luid newst, int len,
                         IntPtr prev, IntPtr relen);

        [DllImport("user32.dll")]
        public static extern bool ExitWindowsEx(uint uFlags,
                                    uint DwReason);

        const int SE_PRIVILEGE_ENABLED = 0x00000002;
        const int TOKEN_QUERY = 0x00000008;
        const int TOKEN_ADJUST_PRIVILEGES = 0x00000020;
        const string SE_SHUTDOWN_NAME = "SeShutdownPrivilege";
        const int LOGOFF = 0x00000000;
        const int SHUTDOWN = 0x00000001;
        public const int REBOOT = 0x00000002;
        const int FORCE = 0x00000004;
        const int POWEROFF = 0x00000008;

        public static void ExitWindows(uint flg)
        {
            TokPriv1Luid tp;
            IntPtr hproc = GetCurrentProcess();
            IntPtr htok = IntPtr.Zero;
            OpenProcessToken(hproc,
                TOKEN_ADJUST_PRIVILEGES | TOKEN_QUERY, ref htok);
            tp.Count = 1;
            tp.Luid = 0;
            tp.Attr = SE_PRIVILEGE_ENABLED;
            LookupPrivilegeValue(null, SE_SHUTDOWN_NAME,
                                   ref tp.Luid);
            // A length of 0 and the two null pointers ask for no copy of the previous privilege
            // state, and false means the listed privilege is enabled rather than all privileges
            // being disabled.
            AdjustTokenPrivileges(htok, false,
                                   ref tp, 0, IntPtr.Zero, IntPtr.Zero);

            // The second argument is the shutdown reason code, passed as 0.
            bool retVal = ExitWindowsEx(flg, 0);
        }
    }
    
}
