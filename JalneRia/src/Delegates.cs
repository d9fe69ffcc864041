/*
 * Declares delegate types for callbacks: a text with a file name, an integer progress value, a
 * status-control action, a task list, defragmentation statistics, a message, and a notice with no
 * arguments.
 */
using System.Collections;
using JalneRia.GUI;
using JalneRia.DefragCore.DllHandling;

namespace JalneRia {

   public delegate void updateDelegate(string str, string filename);
   public delegate void statusBarProgressEvent(int value);
   public delegate void actionUpdateDelegate(DefragStatusControl.ACTIONS action);
   public delegate void PerformDefragmentationTasksDelegate(ArrayList taskList);
}




namespace JalneRia.DefragCore
{
    public delegate void DefragStatisticsCreated(DefragStatistics statistics);
    public delegate void DefragMessageCreated(string message);
    public delegate void DefragActionPerformedDelegate();

}
