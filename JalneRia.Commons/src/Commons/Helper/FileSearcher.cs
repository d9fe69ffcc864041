/*
 * Collects the full paths of files matching a wildcard pattern under a directory by calling the
 * Win32 FindFirstFile/FindNextFile functions directly, optionally descending into subdirectories.
 * GetFiles walks the tree depth-first with an explicit stack, opening one find handle per
 * directory through the SecureFind wrappers and closing it via SafeFindHandle. Callers end the
 * walk through the BooleanSwitch they pass in, cut off further descent through the static
 * stopFlag, and watch progress through the static dirReachedEvent; both statics are shared by
 * every caller in the process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Diagnostics;
using System.Security;
using System.Security.Permissions;
using Microsoft.Win32.SafeHandles;
using Win32_API;

namespace JalneRia.Commons.Helper
{
    public class FileSearcher
    {
        public delegate void dirScannedEvent(string dirReached);
        /// <summary>
        /// Raised on the calling thread of GetFiles for every 52nd directory visited, counting only
        /// while a handler is attached; the path passed ends with a separator.
        /// </summary>
        public static event dirScannedEvent dirReachedEvent;

        /// <summary>
        /// While true, GetFiles stops queueing subdirectories, so the walk only drains directories
        /// already on the stack; GetFiles resets it to false when it returns or throws.
        /// </summary>
        public static bool stopFlag;

        /// <summary>
        /// Returns files, not directories, matching pattern in dir and, with
        /// SearchOption.AllDirectories, in its subdirectories. Reparse points, directories that
        /// cannot be opened and subdirectories whose path is 248 characters or longer are not
        /// searched. Once bRunningObject.Enabled is false, the files found so far are returned.
        /// </summary>
        public static List<String> GetFiles(DirectoryInfo dir, string pattern, SearchOption searchOption, BooleanSwitch bRunningObject)
        {
            (new SecurityPermission(SecurityPermissionFlag.UnmanagedCode)).Demand();

            List<String> files = new List<string>();

            if (dir == null)
            {
                throw new ArgumentNullException("dir");
            }

            if (pattern == null)
            {
                throw new ArgumentNullException("pattern");
            }

            // One buffer is reused for every find call; the In/Out marshalling writes each entry
            // back into this same instance.
            WIN32_FIND_DATA findData = new WIN32_FIND_DATA();
            // The LIFO stack makes the walk depth-first: subdirectories pushed in GetDirectories
            // order are visited in reverse.
            Stack<DirectoryInfo> dirs = new Stack<DirectoryInfo>();
            dirs.Push(dir);

            // FailCriticalErrors keeps Windows from showing critical-error dialogs, such as for a
            // drive that is not ready, while probing; the previous mode is kept so the finally can
            // restore it.
            ErrorModes errorMode = SetErrorMode(ErrorModes.FailCriticalErrors);
            short dirReachedEventExecuteCountDown = 0;
            try
            {
                while (dirs.Count > 0)
                {
                    // Checked once per directory, so cancellation takes effect between
                    // directories, not during one directory's enumeration.
                    if (!bRunningObject.Enabled)
                        break;

                    dir = dirs.Pop();
                    String fullPath = dir.FullName.Trim();

                    // Empty paths and reparse points (junctions, symbolic links) are skipped, so
                    // links are never followed.
                    if (fullPath.Length != 0 &&
                        ((dir.Attributes & FileAttributes.ReparsePoint) != System.IO.FileAttributes.ReparsePoint))
                    {
                        // Appends a separator when missing so the pattern joins correctly: C:\Data
                        // becomes C:\Data\ before *.txt is added, while C:\ is left as is.
                        char lastChar = fullPath[fullPath.Length - 1];
                        if (lastChar != Path.DirectorySeparatorChar &&
                            lastChar != Path.AltDirectorySeparatorChar)
                        {
                            fullPath = fullPath + Path.DirectorySeparatorChar;
                        }

                        SafeFindHandle handle = SecureFindFirstFile(fullPath + pattern, findData);

                        if (dirReachedEvent != null)
                        {
                            // The post-increment compares the old value, so the event fires when
                            // the counter was 51, on the 52nd directory, and the count then
                            // restarts from 0.
                            if (dirReachedEventExecuteCountDown++ > 50)
                            {
                                dirReachedEventExecuteCountDown = 0;
                                dirReachedEvent(fullPath);
                            }
                        }

                        // A null handle means FindFirstFile threw; an invalid one means the call
                        // failed. Either way nothing is listed, and because subdirectories are
                        // queued only in the else branch, this directory's subtree is not
                        // searched.
                        if (handle == null || handle.IsInvalid)
                        {
                            int errorCode = Marshal.GetLastWin32Error();
                            if (errorCode == ERROR_ACCESS_DENIED)
                            {
                                // Don't add to the list; access denied
                            }
                            else if (errorCode == ERROR_FILE_NOT_FOUND)
                            {
                                // Intentionally empty: Search succeeded; no results found
                            }
                        }
                        else
                        {
                            try
                            {
                                do
                                {
                                    // Directories also match the pattern (including . and .. for
                                    // *), so only entries without the Directory attribute are
                                    // added, joined to the separator-terminated path.
                                    if ((findData.dwFileAttributes & FileAttributes.Directory) == 0)
                                    {
                                        files.Add(fullPath + findData.cFileName);
                                    }

                                } while (SecureFindNextFile(handle, findData));

                                // If enumeration stopped for any reason other than
                                // ERROR_NO_MORE_FILES, continue skips queueing subdirectories; the
                                // finally still closes the handle first.
                                int error = Marshal.GetLastWin32Error();
                                if (error != ERROR_NO_MORE_FILES)
                                    continue;
                            }
                            finally
                            {
                                handle.Dispose();
                            }

                            // Add subdirectories to the stack to be ready for the next run.
                            if (searchOption == SearchOption.AllDirectories)
                            {
                                // Subdirectories come from DirectoryInfo, not from the find
                                // results, so the pattern does not limit descent.
                                foreach (DirectoryInfo subDir in dir.GetDirectories())
                                {
                                    if (stopFlag) break;
                                    try
                                    {
                                        if ((subDir.FullName.Length < 248))   // path is atcually the limit, not roughly
                                        {
                                            // Reparse-point subdirectories are not queued; an
                                            // exception while reading attributes just skips that
                                            // subdirectory.
                                            if (((File.GetAttributes(subDir.FullName) & FileAttributes.ReparsePoint) == 0))
                                            {
                                                dirs.Push(subDir);
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {

                                    }
                                }
                            }
                        } //end of the else
                    }//end of the if (Directory == ATTRIB)
                }//end of while loop
            }
            finally
            {
                // Runs however the walk ended, so the caller's error mode comes back and the next
                // search starts without a stale stop request.
                SetErrorMode(errorMode);
                stopFlag = false;
            }

            return files;
        }

        /// <summary>
        /// Turns any exception from FindFirstFile into null, which GetFiles treats like an invalid
        /// handle.
        /// </summary>
        private static SafeFindHandle SecureFindFirstFile(string s, WIN32_FIND_DATA findData)
        {
            try
            {
                return FindFirstFile(s, findData);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Turns any exception from FindNextFile into false, which ends the do/while loop in
        /// GetFiles.
        /// </summary>
        private static bool SecureFindNextFile(SafeFindHandle handle, WIN32_FIND_DATA findData)
        {
            try
            {
                return FindNextFile(handle, findData);
            }
            catch (Exception)
            {
                return false;
            }
        }

        #region "Fields"
        // interop constants
        const Int32 ERROR_FILE_NOT_FOUND = 0x02;
        const Int32 ERROR_ACCESS_DENIED = 0x05;
        const Int32 ERROR_NO_MORE_FILES = 0x12;
        #endregion

        /// <summary>
        /// Owns a handle returned by FindFirstFile; the marshaller creates it through the private
        /// constructor, and ReleaseHandle calls FindClose on dispose or finalization. Zero and -1
        /// count as invalid, -1 being what a failed FindFirstFile returns.
        /// </summary>
        private sealed class SafeFindHandle : SafeHandleZeroOrMinusOneIsInvalid
        {
            [DllImport("kernel32.dll")]
            [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
            [SuppressUnmanagedCodeSecurity]
            private static extern Boolean FindClose(IntPtr handle);

            [SecurityPermission(SecurityAction.LinkDemand, UnmanagedCode = true)]
            private SafeFindHandle()
                : base(true)
            {
            }

            protected override bool ReleaseHandle()
            {
                return SafeFindHandle.FindClose(this.handle);
            }
        }

        /// <summary>
        /// Managed mirror of the Win32 find-data structure; as a class it is passed by reference,
        /// so both find calls fill the same object. cFileName is a 260-character buffer, and
        /// cAlternateFileName a 14-character buffer for the short name.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        [Serializable]
        [BestFitMapping(false)]
        private class WIN32_FIND_DATA
        {
            public FileAttributes dwFileAttributes;
            public System.Runtime.InteropServices.ComTypes.FILETIME ftCreationTime;
            public System.Runtime.InteropServices.ComTypes.FILETIME ftLastAccessTime;
            public System.Runtime.InteropServices.ComTypes.FILETIME ftLastWriteTime;
            public int nFileSizeHigh;
            public int nFileSizeLow;
            public int dwReserved0;
            public int dwReserved1;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string cFileName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 14)]
            public string cAlternateFileName;
        }

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        [SuppressUnmanagedCodeSecurity]
        static extern SafeFindHandle FindFirstFile(string lpFileName, [In, Out, MarshalAs(UnmanagedType.LPStruct)] WIN32_FIND_DATA lpFindFileData);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        [SuppressUnmanagedCodeSecurity]
        static extern bool FindNextFile(SafeFindHandle hndFindFile, [In, Out, MarshalAs(UnmanagedType.LPStruct)] WIN32_FIND_DATA lpFindFileData);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern ErrorModes SetErrorMode(ErrorModes newMode);

        // constants used for Win32 API calling
        [Flags]
        enum ErrorModes : int
        {
            Default = 0x0,
            FailCriticalErrors = 0x0001,
            NoGpFaultErrorBox = 0x0002,
            NoAlignmentFaultExcept = 0x0004,
            NoOpenFileErrorBox = 0x8000
        }
    }
}
