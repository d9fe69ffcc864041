/*
 * Declares the task-list callbacks; the per-task events pass the DefragTask and its number, while
 * the all-finished event carries nothing.
 */
namespace JalneRia.Defragmentation
{
    /// <summary>
    /// task list event definition
    /// </summary>
    public delegate void taskListTaskStartedDelegate(DefragTask task, int taskNumber);
    public delegate void taskListTaskFinishedDelegate(DefragTask task, int taskNumber);
    public delegate void taskListAllTasksFinishedDelegate();
    /// <summary>
    /// Adding and removing share one signature, so the arguments alone do not tell handlers which
    /// happened.
    /// </summary>
    public delegate void taskListTaskAddedOrRemovedDelegate(DefragTask task, int taskNumber);
}
