/*
 * Enumerations naming the operations the program reports success for and the operations it shows a
 * waiting state for, in two separate namespaces.
 */
using JalneRia.Commons.Properties;
using JalneRia.Helper;
using JalneRia.Commons.Helper;


namespace JalneRia.Commons.Notifications
{
    public enum SuccessFormEnum
    {
        Analyze, Defrag, Check, PreciseDefrag, DefragSystemfiles, TempCleaner, chkDskText
    }
}
namespace JalneRia.Notifications
{
    public enum WaitEnum
    {
        Pausing, Stopping, TempCleaning, PreciseDefrag, FolderVisualizer, RegDefrag
    }
}
