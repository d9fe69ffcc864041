using System;
using System.IO;
using System.Runtime.CompilerServices;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace JalneRia.Tests
{
    /// <summary>Every test keeps the program's data (settings, reports, tasks) in a folder of its own run.</summary>
    internal static class TestSetup
    {
        [ModuleInitializer]
        internal static void UseOwnDataFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "JalneRiaTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
        }
    }
}
