/*
 * Mirrors the task list of one DefragTaskManager in a list view, with an icon per task showing
 * whether it is waiting, running or finished, and lets the user add or remove the shutdown task.
 * setTaskManager fills the list and subscribes to the manager's events. Those events arrive on the
 * manager's thread and are passed to the UI thread through RunOnUiThread before the list is
 * touched. A static field and lock shared by all instances let exactly one control handle the end
 * of a given manager's task list.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JalneRia.Defragmentation;
using JalneRia.GUI.StartCenter;
using JalneRia.Helper;
using JalneRia.Reports;

namespace JalneRia.GUI.DefragTaskManagerControl
{
    /// <summary>
    /// Shows the tasks of the running DefragTaskManager and whether each one waits, runs or is
    /// done. Every drive tab has one of these controls; all of them follow the same manager.
    /// The check box adds or removes the shutdown task at the end of the list. When the manager
    /// has finished, the function buttons of the main form are enabled again and the collected
    /// reports are offered (once per task list, whichever control gets there first).
    /// </summary>
    public class TaskManagerControl : XtraUserControl
    {
        /// <summary>
        /// The numeric values are used as image indices into imageListStates, whose images are
        /// added in this same order in InitializeComponent, so reordering either one shows the
        /// wrong icons.
        /// </summary>
        private enum TaskState
        {
            Waiting,
            Running,
            Finished
        }

        /// <summary>
        /// The manager whose end has already been handled, so that only one of the controls does it.
        /// </summary>
        private static DefragTaskManager finishedManager;
        /// <summary>
        /// Guards finishedManager, because several controls receive AllTasksFinished on the
        /// manager's thread and each tries to claim the end handling.
        /// </summary>
        private static readonly object finishSyncLock = new object();

        private DefragTaskManager taskManager;
        private StartCenterControl startCenterControl;
        /// <summary>
        /// True from setTaskManager with a non-null manager until AllTasksFinished; it enables the
        /// shutdown check box and hides the back button.
        /// </summary>
        private bool tasksRunning;
        /// <summary>
        /// Set while the code changes the check box itself, so CheckedChanged does not call back
        /// into the manager and add or remove a second shutdown task.
        /// </summary>
        private bool updatingShutdownCheck;

        private GroupControl groupTasks;
        private ListView listTasks;
        private ColumnHeader columnTask;
        private ImageList imageListStates;
        private CheckEdit checkShutdown;
        private SimpleButton btnStartCenter;

        public TaskManagerControl()
        {
            InitializeComponent();
            Localize();
            UpdateControls();
        }

        /// <summary>
        /// Follows the given manager from now on; its tasks are listed as waiting.
        /// </summary>
        public void setTaskManager(DefragTaskManager manager)
        {
            // Unsubscribing from the previous manager first keeps its later events from editing
            // this list after a switch.
            if (taskManager != null)
            {
                taskManager.TaskAdded -= TaskAdded;
                taskManager.TaskRemoved -= TaskRemoved;
                taskManager.TaskStarted -= TaskStarted;
                taskManager.TaskFinished -= TaskFinished;
                taskManager.AllTasksFinished -= AllTasksFinished;
            }

            taskManager = manager;
            listTasks.Items.Clear();
            // With a null manager the list stays empty and the control counts as idle, so the back
            // button can appear.
            tasksRunning = manager != null;
            if (manager != null)
            {
                foreach (object o in manager.TaskList)
                {
                    DefragTask task = o as DefragTask;
                    if (task != null)
                    {
                        listTasks.Items.Add(CreateItem(task));
                    }
                }
                manager.TaskAdded += TaskAdded;
                manager.TaskRemoved += TaskRemoved;
                manager.TaskStarted += TaskStarted;
                manager.TaskFinished += TaskFinished;
                manager.AllTasksFinished += AllTasksFinished;
                // Aligns the check box with the manager's current schedule without raising an add
                // or remove.
                SetShutdownCheck(manager.IsTaskTypeScheduled(DefragTaskType.ShutdownSystem));
            }
            UpdateControls();
        }

        /// <summary>
        /// The start center that the button of this control brings back.
        /// </summary>
        public void setStartCenterControl(StartCenterControl control)
        {
            startCenterControl = control;
            UpdateControls();
        }

        private void Localize()
        {
            // Without a main form or language the designer's English texts stay in place.
            if (MainForm.Instance == null || MainForm.Instance.language == null)
            {
                return;
            }
            groupTasks.Text = MainForm.Instance.language.GetEntry("JalneRia.TaskManagerControl.Title");
            checkShutdown.Text = MainForm.Instance.language.GetEntry("JalneRia.TaskManagerControl.Shutdown");
            btnStartCenter.Text = MainForm.Instance.language.GetEntry("JalneRia.TaskManagerControl.StartCenter");
        }

        private void UpdateControls()
        {
            checkShutdown.Enabled = tasksRunning;
            btnStartCenter.Visible = !tasksRunning && startCenterControl != null;
        }

        private ListViewItem CreateItem(DefragTask task)
        {
            var item = new ListViewItem(task.getStringOfTask());
            item.Tag = task;
            item.ImageIndex = (int)TaskState.Waiting;
            return item;
        }

        private ListViewItem FindItem(DefragTask task)
        {
            foreach (ListViewItem item in listTasks.Items)
            {
                // Matches by reference on the Tag set in CreateItem and returns the first match,
                // or null if the task is not listed.
                if (item.Tag == task)
                {
                    return item;
                }
            }
            return null;
        }

        private void SetState(DefragTask task, TaskState state)
        {
            ListViewItem item = FindItem(task);
            if (item != null)
            {
                item.ImageIndex = (int)state;
                if (state == TaskState.Running)
                {
                    // Scrolls so the task now running is on screen.
                    item.EnsureVisible();
                }
            }
        }

        /// <summary>
        /// Sets the check box without adding or removing a shutdown task.
        /// </summary>
        private void SetShutdownCheck(bool value)
        {
            updatingShutdownCheck = true;
            checkShutdown.Checked = value;
            updatingShutdownCheck = false;
        }

        /// <summary>
        /// The manager raises its events on its own thread; this control may have no window
        /// handle yet (a tab never shown), so the main form's thread is used then.
        /// </summary>
        private void RunOnUiThread(MethodInvoker action)
        {
            // If neither this control nor the main form has a handle, or the caller is already on
            // the UI thread, the action runs directly on the calling thread.
            Control target = IsHandleCreated ? this : (Control)MainForm.Instance;
            if (target != null && target.IsHandleCreated && target.InvokeRequired)
            {
                target.BeginInvoke(action);
                return;
            }
            action();
        }

        #region Task manager events

        private void TaskAdded(DefragTask task, int taskNumber)
        {
            RunOnUiThread(delegate
            {
                ListViewItem item = CreateItem(task);
                // An index equal to Count appends; with 3 items, taskNumber 3 inserts at the end,
                // while 5 or -1 falls back to Add.
                if (taskNumber >= 0 && taskNumber <= listTasks.Items.Count)
                {
                    listTasks.Items.Insert(taskNumber, item);
                }
                else
                {
                    listTasks.Items.Add(item);
                }
                // Keeps the check box in step when the shutdown task is added by another control
                // or by the manager itself.
                if (task.TaskType == DefragTaskType.ShutdownSystem)
                {
                    SetShutdownCheck(true);
                }
            });
        }

        private void TaskRemoved(DefragTask task, int taskNumber)
        {
            RunOnUiThread(delegate
            {
                ListViewItem item = FindItem(task);
                if (item != null)
                {
                    listTasks.Items.Remove(item);
                }
                if (task.TaskType == DefragTaskType.ShutdownSystem)
                {
                    SetShutdownCheck(false);
                }
            });
        }

        private void TaskStarted(DefragTask task, int taskNumber)
        {
            RunOnUiThread(delegate { SetState(task, TaskState.Running); });
        }

        private void TaskFinished(DefragTask task, int taskNumber)
        {
            RunOnUiThread(delegate { SetState(task, TaskState.Finished); });
        }

        private void AllTasksFinished()
        {
            // Taken once so the comparison and the later report use the same manager even if
            // setTaskManager runs meanwhile.
            DefragTaskManager manager = taskManager;
            bool handleEnd;
            lock (finishSyncLock)
            {
                // The claim is decided here, under the lock and before marshalling, so two
                // controls cannot both handle the same manager; later calls see finishedManager
                // equal and skip.
                handleEnd = manager != null && finishedManager != manager;
                if (handleEnd)
                {
                    finishedManager = manager;
                }
            }

            RunOnUiThread(delegate
            {
                // Every control resets its own buttons, whether or not it handles the end.
                tasksRunning = false;
                UpdateControls();
                if (handleEnd)
                {
                    HandleEndOfTaskList(manager);
                }
            });
        }

        /// <summary>
        /// Enables the main form's function buttons again and offers the reports collected
        /// during the task list (not in minimized automatic runs, which close by themselves).
        /// </summary>
        private static void HandleEndOfTaskList(DefragTaskManager manager)
        {
            // Exceptions are logged and swallowed, since this runs inside a UI-thread callback
            // with no caller to catch them.
            try
            {
                if (MainForm.Instance != null)
                {
                    MainForm.Instance.enableFunctionButtons();
                }
                if (MainForm.ShowTaskListReport)
                {
                    // Cleared before showing so the report is offered once even if this is reached
                    // again.
                    MainForm.ShowTaskListReport = false;
                    if (!Program.RunMinimized)
                    {
                        // The argument tells whether the finished list contained a temp-file
                        // cleanup task.
                        ReportListForm.ShowTaskListReport(manager.IsTaskTypeScheduled(DefragTaskType.CleanTempFiles));
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogError(ex + " : " + ex.StackTrace);
            }
        }

        #endregion

        private void checkShutdown_CheckedChanged(object sender, EventArgs e)
        {
            // Ignores changes made through SetShutdownCheck and clicks made while no manager is
            // set.
            if (updatingShutdownCheck || taskManager == null)
            {
                return;
            }
            if (checkShutdown.Checked)
            {
                taskManager.AddShutdownTask();
            }
            else
            {
                taskManager.RemoveShutdownTask();
            }
        }

        private void btnStartCenter_Click(object sender, EventArgs e)
        {
            if (startCenterControl != null)
            {
                startCenterControl.showStartCenter();
            }
        }

        private void listTasks_Resize(object sender, EventArgs e)
        {
            // Keeps the single headerless column filling the list, at least 50 wide; a client
            // width of 240 gives 236, one of 30 gives 50.
            columnTask.Width = Math.Max(50, listTasks.ClientSize.Width - 4);
        }

        private void InitializeComponent()
        {
            this.groupTasks = new DevExpress.XtraEditors.GroupControl();
            this.listTasks = new System.Windows.Forms.ListView();
            this.columnTask = new System.Windows.Forms.ColumnHeader();
            this.imageListStates = new System.Windows.Forms.ImageList();
            this.checkShutdown = new DevExpress.XtraEditors.CheckEdit();
            this.btnStartCenter = new DevExpress.XtraEditors.SimpleButton();
            this.groupTasks.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListStates (order of TaskState)
            // 
            this.imageListStates.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListStates.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListStates.Images.Add(global::JalneRia.Properties.Resources.next);
            this.imageListStates.Images.Add(global::JalneRia.Properties.Resources.Play1Pressed_32);
            this.imageListStates.Images.Add(global::JalneRia.Properties.Resources.yes_small);
            // 
            // columnTask
            // 
            this.columnTask.Width = 220;
            // 
            // listTasks
            // 
            this.listTasks.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listTasks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnTask });
            this.listTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listTasks.FullRowSelect = true;
            this.listTasks.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listTasks.MultiSelect = false;
            this.listTasks.Name = "listTasks";
            this.listTasks.SmallImageList = this.imageListStates;
            this.listTasks.TabIndex = 0;
            this.listTasks.UseCompatibleStateImageBehavior = false;
            this.listTasks.View = System.Windows.Forms.View.Details;
            this.listTasks.Resize += new System.EventHandler(this.listTasks_Resize);
            // 
            // checkShutdown
            // 
            this.checkShutdown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.checkShutdown.Name = "checkShutdown";
            this.checkShutdown.Size = new System.Drawing.Size(243, 36);
            this.checkShutdown.TabIndex = 1;
            this.checkShutdown.Text = "Shut down the computer when all tasks are finished";
            this.checkShutdown.CheckedChanged += new System.EventHandler(this.checkShutdown_CheckedChanged);
            // 
            // btnStartCenter
            // 
            this.btnStartCenter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnStartCenter.Image = global::JalneRia.Properties.Resources.Back_Button_48;
            this.btnStartCenter.Name = "btnStartCenter";
            this.btnStartCenter.Size = new System.Drawing.Size(243, 30);
            this.btnStartCenter.TabIndex = 2;
            this.btnStartCenter.Text = "Back to the start center";
            this.btnStartCenter.Click += new System.EventHandler(this.btnStartCenter_Click);
            // 
            // groupTasks
            // 
            this.groupTasks.Controls.Add(this.listTasks);
            this.groupTasks.Controls.Add(this.checkShutdown);
            this.groupTasks.Controls.Add(this.btnStartCenter);
            this.groupTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTasks.Name = "groupTasks";
            this.groupTasks.TabIndex = 0;
            this.groupTasks.Text = "Tasks";
            // 
            // TaskManagerControl
            // 
            this.Controls.Add(this.groupTasks);
            this.Name = "TaskManagerControl";
            this.Size = new System.Drawing.Size(247, 180);
            this.groupTasks.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
