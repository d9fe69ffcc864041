// Stand-in for Windows' named mutexes, which Mono keeps inside one process only. The program
// asks whether a name is already held by any process (new Mutex(true, name, out createdNew)
// and Dispose); here every open handle is a file "<pid>.<n>" in a folder of that name in the
// temporary folder, and a name is held while a file of a running process is there. Being in
// the namespaces of the programs, it is the Mutex their code creates.
using System;
using System.IO;
using System.Linq;
using System.Threading;

namespace JalneRia
{
    public class Mutex : IDisposable
    {
        private static int handles;
        private string handleFile;

        public Mutex(bool initiallyOwned, string name, out bool createdNew)
        {
            string folder = Path.Combine(Path.GetTempPath(), "mutex." + name);
            Directory.CreateDirectory(folder);
            createdNew = !Directory.GetFiles(folder).Select(Path.GetFileName)
                .Any(file => int.TryParse(file.Split('.')[0], out int pid) && Directory.Exists("/proc/" + pid));
            handleFile = Path.Combine(folder, System.Diagnostics.Process.GetCurrentProcess().Id + "." + Interlocked.Increment(ref handles));
            File.WriteAllText(handleFile, string.Empty);
        }

        public void Dispose()
        {
            if (handleFile != null)
            {
                File.Delete(handleFile);
                handleFile = null;
            }
        }
    }
}

namespace AutoJet
{
    public class Mutex : JalneRia.Mutex
    {
        public Mutex(bool initiallyOwned, string name, out bool createdNew) : base(initiallyOwned, name, out createdNew)
        {
        }
    }
}
