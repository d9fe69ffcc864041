/*
 * Declares the callbacks the defrag core raises to report the current file, the new cluster maps
 * and changes in pause state.
 */
using System;
using System.Collections.Generic;
using Win32_API;
using JalneRia.Defragmentation.Types;
using JalneRia.DefragCore.DllHandling;

namespace JalneRia.DefragCore
{
    public delegate void WorkingOnFileEvent(String message);
    /// <summary>
    /// Each map delegate also passes the DriveObject its map belongs to.
    /// </summary>
    public delegate void NewClustermapGenerated(DiskmapDrawStruct[] clusterInfos, DriveObject drive);
    public delegate void NewUsedClustersMapGenerated(FileClusters fileClusters, DriveObject drive);
    public delegate void NewFreeClustersMapGenerated(List<VolumeFreeClusters> freeClusterses, DriveObject drive);
    public delegate void DefragmentationPausedDelegate(bool paused);
}
