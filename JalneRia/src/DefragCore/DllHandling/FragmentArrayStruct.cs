using System;
using System.Runtime.InteropServices;

namespace JalneRia.DefragCore.DllHandling
{
    /// <summary>
    /// Array struct for fragemented data
    /// </summary>
    public struct FragmentArrayStruct
    {
        /// <summary>
        /// Fields are read by position from native memory, so order and widths must stay fixed.
        /// </summary>
        [MarshalAs(UnmanagedType.U8)] public UInt64 lcn;
        [MarshalAs(UnmanagedType.U8)] public UInt64 size;
    } ;
}
