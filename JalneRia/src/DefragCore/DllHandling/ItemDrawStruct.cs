/*
 * Declares a struct for interop that pairs a color with fragment extents.
 */
using System;
using System.Runtime.InteropServices;

namespace JalneRia.DefragCore.DllHandling
{
    /// <summary>
    /// Cluster struct for colored clusters
    /// </summary>
    public struct ItemDrawStruct
    {
        [MarshalAs(UnmanagedType.U4)] public UInt32 Color;

        [MarshalAs(UnmanagedType.U8)] public UInt64 FragmentedArrayCount;

        /// <summary>
        /// ByValArray with SizeConst = 1 marshals exactly one inline element, and the marshaler
        /// does not consult FragmentedArrayCount.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1)] public FragmentArrayStruct[] FragmentedArray;
    } ;
}
