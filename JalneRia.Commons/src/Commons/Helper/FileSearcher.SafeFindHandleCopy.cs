using System;
using Microsoft.Win32.SafeHandles;


namespace JalneRia.Commons.Helper
{
    /// <summary>
    /// This is used to search the filesystem for files using Win32 api calls.
    /// </summary>
    public class FileSearcher
    {
        // sealed inner class to represent a directory handle
        private sealed class SafeFindHandle : SafeHandleZeroOrMinusOneIsInvalid
        {
            /// <summary>
            /// Private parameterless constructor lets the interop marshaler create the handle when
            /// a native call returns it; passing true makes this wrapper own and release it.
            /// </summary>
            private SafeFindHandle()
                : base(true)
            {
            }

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected override bool ReleaseHandle()
            {
                throw new System.ApplicationException();
            }
        }
    }
}
