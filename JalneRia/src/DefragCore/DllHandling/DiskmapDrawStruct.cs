using System;
using System.Runtime.InteropServices;

namespace JalneRia.DefragCore.DllHandling
{
    /// <summary>
    /// Struct for cluster colors within diskmap
    /// </summary>
    public struct DiskmapDrawStruct
    {
        /// <summary>
        /// Field order and marshalled widths must match the native engine's layout; reordering
        /// breaks interop.
        /// </summary>
        [MarshalAs(UnmanagedType.U1)] public byte Flags;
        [MarshalAs(UnmanagedType.U8)] public UInt64 Lcn;
        [MarshalAs(UnmanagedType.U8)] public UInt64 Size;
    } ;
}
