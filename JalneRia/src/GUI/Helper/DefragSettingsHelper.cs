using System;
using JalneRia.DefragCore;
using AbSettingsKeeper;

namespace JalneRia.GUI.Helper
{
    /// <summary>
    /// Indicates the algorithm state:
    /// </summary>
    public delegate void AlgorithmSelectedEvent(Boolean enabled, DefragStrategies algorithm);
}
