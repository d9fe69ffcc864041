/*
 * Sorts a list of volume free-cluster records in place into ascending cluster-count order, using
 * the nested comparer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using JalneRia.PremiumComponentInterfaces;
using Win32_API;

namespace JalneRia.Defragmentation
{
    public class JetSmart : IJetSmart
    {
        public List<VolumeFreeClusters> OrderFreeClusters(List<VolumeFreeClusters> volFreeClusters)
        {
            // List.Sort reorders the caller's list itself, so the returned reference is the same
            // list that was passed in.
            volFreeClusters.Sort(new VolumeClusterComparer());
            return volFreeClusters;
        }
        public class VolumeClusterComparer: IComparer<VolumeFreeClusters>
        {
            public int Compare(VolumeFreeClusters x, VolumeFreeClusters y)
            {
                // The sign of the difference sets the order: counts 5 and 3 give 2, so 5 is placed
                // after 3.
                var retVal = x.ClusterCount - y.ClusterCount;
                return retVal;
            }
        }
    }
}
