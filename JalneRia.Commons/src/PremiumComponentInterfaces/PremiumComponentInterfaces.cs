/*
 * Contracts for optional components: one exposes a list of locations, one runs temp cleaning on a
 * thread and raises completion events, and one reorders per-volume free cluster lists.
 */
using System;
using System.Collections.Generic;
using Win32_API;
using JalneRia.Commons.Helper;
namespace JalneRia.PremiumComponentInterfaces
{
    public interface IPreciseDefrag
    {
        List<string> Locations
        { get; }
    }
    
    public interface ITempCleaner
    {
        event EventHandler cleaningFinished;
        event PublicDelegates.SuccessDelegate cleaningFinished2;
        void StartCleanerThreaded();
    }
    public interface IJetSmart
    {
        List<VolumeFreeClusters> OrderFreeClusters(List<VolumeFreeClusters> volFreeClusters);
    }
}
