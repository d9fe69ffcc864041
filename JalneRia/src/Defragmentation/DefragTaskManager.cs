/*
 * Builds a filtered list of defragmentation tasks and runs it on a background thread, raising
 * events before and after each task. The constructor removes drives marked PreventDefragmentation
 * from disk and system-file tasks, and drops those tasks if no drives remain. It then copies the
 * surviving tasks, in order, into a FIFO queue that the worker thread drains. AddShutdownTask and
 * RemoveShutdownTask change both the list and the queue under their separate locks, and set or
 * clear shutdownModifier on registry and system-file tasks. StopAllTasks sets a flag the worker
 * checks, calls stopTask on the tasks and empties the queue, which ends the worker's loop.
 */
using System.Windows.Forms;
using JalneRia.DefragCore;
using JalneRia.Defragmentation.Types;
using JalneRia.GUI;
using JalneRia.Helper;
using System;
using System.Collections;
using System.Threading;
using System.Diagnostics;

namespace JalneRia.Defragmentation
{
    /// <summary>
    /// A Class managing the execution of a List with DefragTasks. 
    /// Call PerformAllTasks to invoke a independend threading cycling 
    /// through all listed tasks.
    /// </summary>
    public class DefragTaskManager
    {
        //----------------------------members------------------------------

        /// <summary>
        /// An object lock for taskList synchronization
        /// </summary>
        private Object taskListSyncLock = new Object();

        /// <summary>
        /// Set by StopAllTasks and read by the worker before each task. Once it is set, performTask
        /// is skipped, but TaskStarted and TaskFinished are still raised. Nothing in this class
        /// clears it.
        /// </summary>
        private bool stopAllTasksFlag = false;
        /// <summary>
        /// Tasks still waiting to run. The worker dequeues from it, so each queued task is taken
        /// once. Access locks the queue object itself, and RemoveShutdownTask replaces it with a
        /// rebuilt queue.
        /// </summary>
        private Queue defragTaskQueue = new Queue();

        public event taskListTaskAddedOrRemovedDelegate TaskAdded;
        /// <summary>
        /// The number passed is the task's index in TaskList at the time it was added. Nothing is
        /// raised when there are no subscribers.
        /// </summary>
        public void InvokeTaskAdded(DefragTask task, int tasknumber)
        {
            if (TaskAdded != null)
                TaskAdded(task, tasknumber);
        }
        public event taskListTaskAddedOrRemovedDelegate TaskRemoved;
        public void InvokeTaskRemoved(DefragTask task, int tasknumber)
        {
            if (TaskRemoved != null)
                TaskRemoved(task, tasknumber);
        }

        public event taskListTaskStartedDelegate TaskStarted;
        public event taskListTaskFinishedDelegate TaskFinished;
        public event taskListAllTasksFinishedDelegate AllTasksFinished;
        public event DriveSelectionEventHandler Defragment;
        public event DriveCheckEventHandler Check;
        public event statusBarProgressEvent statusBarEvent;

        /// <summary>
        /// Holds the tasks kept by the constructor, plus any shutdown task added later. Changes
        /// lock taskListSyncLock, while the TaskList getter returns the same object without
        /// locking.
        /// </summary>
        private readonly ArrayList _taskList;
        public ArrayList TaskList { get { return _taskList; } }
        /// <summary>
        /// creates a taskmanager object for performing a given list of DefragTasks
        /// </summary>
        /// <param name="taskList">list of DefragTasks</param>
        public DefragTaskManager(ArrayList taskList)
        {
            // A fresh list is built, so the caller's ArrayList is not changed. The DefragTask
            // objects it holds are shared, though, and their Drives lists are edited below.
            ArrayList newTaskList = new ArrayList();
            foreach (object o in taskList)
            {
                // Entries that are not DefragTask are dropped without notice.
                DefragTask _currentTask = o as DefragTask;
                if (_currentTask != null)
                {
                    // Only disk and system-file defragmentation tasks are filtered by drive, and
                    // other task types pass through unchanged. A task whose Drives is null is also
                    // kept.
                    if (_currentTask.TaskType == DefragTaskType.DefragmentDisk ||
                        _currentTask.TaskType == DefragTaskType.DefragmentSystemFiles)
                    {

                        if (_currentTask.Drives !=null)
                        {
                            // Task.Drives cannot be removed in foreach loop, so save them in temp list first
                            var removeddrives = new System.Collections.Generic.List<DriveObject>();

                            foreach (DriveObject drv in _currentTask.Drives)
                            {
                                // Example: a task with drives C and D, where D has
                                // PreventDefragmentation set, keeps only C. If C were also
                                // flagged, the Drives list would be empty and the task would be
                                // skipped.
                                if (drv.PreventDefragmentation)
                                {
                                    removeddrives.Add(drv);
                                }
                            }
                            foreach (var drv in removeddrives)
                            {
                                _currentTask.Drives.Remove(drv);
                            }

                            //if no Drives in List then this taks is not added to _taskList
                            if (_currentTask.Drives.Count == 0)
                            {
                                continue;
                            }

                        }
                    }
                    newTaskList.Add(o);
                }
            }

            lock (taskListSyncLock)
            {
                this._taskList = newTaskList;
            }


            // The queue is filled in list order, so tasks run in the order they were given.
            defragTaskQueue.Clear();
            lock (defragTaskQueue)
            {
                foreach (object o in _taskList)
                {
                    defragTaskQueue.Enqueue(o);
                }
            }
        }

        /// <summary>
        /// returns true if the given type is scheduled
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool IsTaskTypeScheduled(DefragTaskType type)
        {
            // Linear scan of the current list, ignoring entries that are not DefragTask.
            foreach (Object o in TaskList)
            {
                if (o is DefragTask && ((DefragTask)o).TaskType == type)
                    return true;
            }
            return false;
        }
        public void AddShutdownTask()
        {
            // This guard keeps this method from adding a second shutdown task.
            if (IsTaskTypeScheduled(DefragTaskType.ShutdownSystem)) return;

            // Registry and system-file tasks are marked with shutdownModifier. RemoveShutdownTask
            // clears the same flag on the same task types.
            foreach (object o in TaskList)
            {
                if (o is DefragTask)
                {
                    if (((DefragTask)o).TaskType == DefragTaskType.DefragmentRegistry ||
                        ((DefragTask)o).TaskType == DefragTaskType.DefragmentSystemFiles)
                    {
                        ((DefragTask)o).shutdownModifier = true;
                    }
                }
            }

            // The shutdown time is now plus the maximum defragmentation time span read from the
            // program settings.
            DateTime shutdownTime = DateTime.Now + DefragTime.GetMaxDefragTimeSpan(Program.staticSettingsKeeper);
            DefragTask t = new DefragTask(DefragTaskType.ShutdownSystem, MainForm.Instance.DriveObjects, shutdownTime);
            int iTask;
            // The index is read inside the same lock as the Add, so the position reported to
            // TaskAdded matches the list. The task is then queued behind every pending task.
            lock (taskListSyncLock)
            {
                _taskList.Add(t);
                iTask = _taskList.IndexOf(t);
            }
            lock (defragTaskQueue)
            {
                defragTaskQueue.Enqueue(t);
            }
            InvokeTaskAdded(t, iTask);
        }
        public void RemoveShutdownTask()
        {
            if (!IsTaskTypeScheduled(DefragTaskType.ShutdownSystem)) return;

            DefragTask shutDownTask = null;

            // One pass both clears shutdownModifier and finds the shutdown task. If more than one
            // were listed, the last one found is the one removed.
            foreach (object o in TaskList)
            {
                if (o is DefragTask)
                {
                    if (((DefragTask)o).TaskType == DefragTaskType.DefragmentRegistry ||
                        ((DefragTask)o).TaskType == DefragTaskType.DefragmentSystemFiles)
                    {
                        ((DefragTask)o).shutdownModifier = false;
                    }
                    if (((DefragTask)o).TaskType == DefragTaskType.ShutdownSystem)
                    {
                        shutDownTask = ((DefragTask)o);
                    }
                }
            }
            if (shutDownTask == null) return;

            int iTask;
            Queue newDefragTaskQueue;
            lock (taskListSyncLock)
            {
                // The index is taken before removal, so TaskRemoved reports where the task was.
                iTask = _taskList.IndexOf(shutDownTask);
                _taskList.Remove(shutDownTask);
            }
            lock (defragTaskQueue)
            {
                // Queue has no remove-by-item, so the queue is rebuilt by draining it and
                // re-enqueuing the rest in the same order. Shutdown tasks and entries that are not
                // DefragTask are left out. If the worker has already dequeued the shutdown task,
                // nothing is removed here.
                newDefragTaskQueue = new Queue();
                while (defragTaskQueue.Count > 0)
                {
                    DefragTask t = defragTaskQueue.Dequeue() as DefragTask;
                    if (t != null && t.TaskType != DefragTaskType.ShutdownSystem)
                    {
                        newDefragTaskQueue.Enqueue(t);
                    }
                }
                // From here on, the field refers to the rebuilt queue, and later locks on
                // defragTaskQueue use this new object.
                defragTaskQueue = newDefragTaskQueue;
            }
            this.InvokeTaskRemoved(shutDownTask, iTask);
        }
        /// <summary>
        /// Performs a independend threading cycle through the taskList, executing each task.
        /// </summary>
        public void PerformAllTasks()
        {
            // Makes up to three attempts to create and start the worker, sleeping one second after
            // each failure. A third failure is logged and rethrown to the caller.
            for (int retry = 0; retry < 3; retry++)
            {
                try
                {
                    Thread taskListThread = new Thread(PerformAllTasksThreadMethod);
                    //priority changes wouldn't work in Vista
                    taskListThread.Priority = ThreadPriority.Normal;
                    // As a background thread, it does not keep the process alive when the
                    // application exits.
                    taskListThread.IsBackground = true;
                    taskListThread.Start();
                    break;
                }
                catch (Exception e)
                {
                    Logger.LogError(e + " : " + e.StackTrace);
                    Thread.Sleep(1000);
                    if (retry >= 2)
                    {
                        throw;
                    }
                }
            }
        }
        private void PerformAllTasksThreadMethod()
        {
            try
            {
                // Once a system-file task has been performed, any later shutdown task is skipped.
                // Example: for the order [DefragmentSystemFiles, ShutdownSystem], the shutdown
                // task is not performed, but a shutdown task queued before the system-file task
                // would run.
                bool sysFilesDone = false;
                MainForm.ShowTaskListReport = true;//this will ensure the report will be shown when the manually started defragmentation is finished
                // Counts dequeued tasks from zero. This is the number passed to TaskStarted and
                // TaskFinished.
                int tasknumber = 0;
                while (defragTaskQueue.Count > 0)
                {
                    DefragTask task = null;
                    lock (defragTaskQueue)
                    {
                        // Count is checked again inside the lock because StopAllTasks or
                        // RemoveShutdownTask may empty or replace the queue between the loop test
                        // and the dequeue.
                        if (defragTaskQueue.Count > 0)
                            task = defragTaskQueue.Dequeue() as DefragTask;
                    }
                    if (task != null)
                    {
                        // The task's Check, Defragment and status bar events are forwarded to this
                        // manager's subscribers. They are attached only when the task is dequeued.
                        task.Check += this.Check;
                        task.Defragment += this.Defragment;
                        task.statusBarEvent += this.statusBarEvent;
                        if (this.TaskStarted != null)
                        {
                            this.TaskStarted(task, tasknumber);
                        }
                        // After a stop, the task is not performed, but it still raises TaskStarted
                        // and TaskFinished and advances tasknumber.
                        if (!stopAllTasksFlag)
                        {
                            if (sysFilesDone)
                            {
                                if (task.TaskType != DefragTaskType.ShutdownSystem) task.performTask();
                            }
                            else
                            {
                                task.performTask();
                            }
                            if (task.TaskType == DefragTaskType.DefragmentSystemFiles)
                            {
                                sysFilesDone = true;
                            }
                        }
                        if (this.TaskFinished != null)
                        {
                            this.TaskFinished(task, tasknumber);
                        }
                        tasknumber++;
                    }
                }
                // Raised once the queue is empty, whether the tasks ran or StopAllTasks drained
                // them.
                if (this.AllTasksFinished != null)
                {
                    this.AllTasksFinished();
                }
                MainForm.Instance.PerformUnMove();
                Comm.StaticFlags.performingAutomaticTaskQueue = false;
            }
            catch (Exception e)
            {
                // An exception from any task ends the whole run. Remaining tasks are not
                // performed, AllTasksFinished and PerformUnMove are skipped, and the exception
                // goes to Program.ReportBug.
                Program.ReportBug(e);
            }
            finally
            {
                // Clears the automatic-queue flag on every exit path, including after an
                // exception.
                Comm.StaticFlags.performingAutomaticTaskQueue = false;
            }
        }
        public void StopAllTasks()
        {
            // The default overload shows the wait form.
            StopAllTasks(true);
        }

        public void StopAllTasks(bool showWaitForm)
        {
            // The flag is set first, so any task the worker dequeues while this method runs is not
            // performed.
            stopAllTasksFlag = true;
            lock (taskListSyncLock)
            {
                // Every listed task gets stopTask, including tasks that already finished and the
                // one the worker may be running.
                foreach (DefragTask task in _taskList)
                {
                    task.stopTask(showWaitForm);
                }
            }
            // Draining the queue ends the worker's loop. Tasks taken here are also in the list, so
            // stopTask is called on them a second time.
            while (defragTaskQueue.Count > 0)
            {
                DefragTask task = null;
                lock (defragTaskQueue)
                {
                    if (defragTaskQueue.Count > 0)
                        task = defragTaskQueue.Dequeue() as DefragTask;
                }
                if (task != null)
                {
                    task.stopTask(showWaitForm);
                }
            }
        }
    }
}
