// Stand-in for the maker's Win32_API wrapper: the Windows types and constants the defragmenter
// uses; the volume calls go to the simulated volumes of the defrag engine's stand-in
// (stubs/native, libdefrag.so), and the user's idle time is read from the X server's
// screen-saver extension.
using System;
using System.Runtime.InteropServices;

namespace Win32_API
{
    public static partial class Win32
    {
        public const uint GENERIC_READ = 0x80000000;
        public const uint FILE_SHARE_READ = 0x00000001;
        public const uint FILE_SHARE_WRITE = 0x00000002;
        public const uint OPEN_EXISTING = 3;
        public const uint FSCTL_GET_VOLUME_BITMAP = 0x0009006F;
        public const uint FSCTL_GET_RETRIEVAL_POINTERS = 0x00090073;
        public const uint FSCTL_MOVE_FILE = 0x00090074;
        public const int ERROR_MORE_DATA = 234;
        public const int INVALID_HANDLE_VALUE = -1;

        /// <summary>Opens a file, or a volume named like \\.\C:, of the simulated volumes.</summary>
        [DllImport("defrag.dll", EntryPoint = "SimCreateFile", SetLastError = true, CharSet = CharSet.Ansi)]
        public static extern IntPtr CreateFile(string fileName, uint desiredAccess, uint shareMode, IntPtr securityAttributes,
            uint creationDisposition, int flagsAndAttributes, IntPtr templateFile);

        /// <summary>FSCTL_GET_VOLUME_BITMAP, FSCTL_GET_RETRIEVAL_POINTERS and FSCTL_MOVE_FILE on a simulated volume.</summary>
        [DllImport("defrag.dll", EntryPoint = "SimDeviceIoControl", SetLastError = true)]
        public static extern bool DeviceIoControl(IntPtr device, uint ioControlCode, IntPtr inBuffer, uint inBufferSize,
            IntPtr outBuffer, uint outBufferSize, out uint bytesReturned, IntPtr overlapped);

        [DllImport("defrag.dll", EntryPoint = "SimDeviceIoControl", SetLastError = true)]
        public static extern bool DeviceIoControl(IntPtr device, uint ioControlCode, IntPtr inBuffer, uint inBufferSize,
            IntPtr outBuffer, int outBufferSize, out uint bytesReturned, IntPtr overlapped);

        [DllImport("defrag.dll", EntryPoint = "SimCloseHandle", SetLastError = true)]
        public static extern bool CloseHandle(IntPtr handle);

        /// <summary>Milliseconds since the user's last input, or 0 where that cannot be read.</summary>
        public static uint GetIdleTime()
        {
            try
            {
                IntPtr display = XOpenDisplay(IntPtr.Zero);
                if (display == IntPtr.Zero)
                {
                    return 0;
                }
                IntPtr info = XScreenSaverAllocInfo();
                try
                {
                    return XScreenSaverQueryInfo(display, XDefaultRootWindow(display), info) != 0
                        ? (uint)Marshal.PtrToStructure<XScreenSaverInfo>(info).idle : 0;
                }
                finally
                {
                    XFree(info);
                    XCloseDisplay(display);
                }
            }
            catch (DllNotFoundException)
            {
                return 0;
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct XScreenSaverInfo
        {
            public IntPtr window;
            public int state;
            public int kind;
            public ulong til_or_since;
            public ulong idle;
            public ulong eventMask;
        }

        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(IntPtr name);

        [DllImport("libX11.so.6")]
        private static extern IntPtr XDefaultRootWindow(IntPtr display);

        [DllImport("libX11.so.6")]
        private static extern int XCloseDisplay(IntPtr display);

        [DllImport("libX11.so.6")]
        private static extern int XFree(IntPtr data);

        [DllImport("libXss.so.1")]
        private static extern IntPtr XScreenSaverAllocInfo();

        [DllImport("libXss.so.1")]
        private static extern int XScreenSaverQueryInfo(IntPtr display, IntPtr drawable, IntPtr info);
    }

    /// <summary>A 64-bit value as its two 32-bit halves.</summary>
    public struct LARGE_INTEGER
    {
        public int LowWORD;
        public int HighWORD;
    }

    /// <summary>One run of a file's clusters: it ends before NextVcn and starts on the volume at LCN.</summary>
    public struct Extent
    {
        public LARGE_INTEGER NextVcn;
        public LARGE_INTEGER LCN;
    }

    public struct RETRIEVAL_POINTERS_BUFFER
    {
        public int ExtentCount;
        public LARGE_INTEGER StartingVcn;
        public Extent[] Extents;
    }

    public struct VOLUME_BITMAP_BUFFER
    {
        public LARGE_INTEGER StartingLcn;
        public LARGE_INTEGER BitmapSize;
        public byte[] Buffer;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct MOVE_FILE_DATA
    {
        public IntPtr hFile;
        public long StartingVCN;
        public long StartingLCN;
        public int ClusterCount;
    }

    /// <summary>The clusters of one file.</summary>
    public struct FileClusters
    {
        public string FileName;
        public bool Moveable;
        public LARGE_INTEGER StartingVcn;
        public Extent[] Extents;
        public int ExtentsCount;
    }

    /// <summary>A run of free clusters on a volume.</summary>
    public struct VolumeFreeClusters
    {
        public LARGE_INTEGER startLCN;
        public int ClusterCount;
    }
}
