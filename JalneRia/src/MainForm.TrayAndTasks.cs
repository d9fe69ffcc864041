/*
 * Runs the main window's ribbon commands, its tray-icon behaviour and the hooks that show
 * defragmentation progress. Ribbon clicks open the defragment wizard, the scheduler, the exclusion
 * dialog or the startup folder, and the wizard hands its finished task list to
 * performDefragmentationTasks. In minimized runs the form hides behind a tray icon.
 * MainForm_VisibleChanged keeps it hidden until ShowJalneRiaMainForm sets ShowMinimizedFormFlag,
 * and balloon tips report each drive's stages. When all tasks finish in that mode, a background
 * thread marshals to the UI thread and shuts the application down. ShowDefragConsole and
 * GetMovingForm check InvokeRequired and marshal through Invoke before creating forms.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using JalneRia.DefragCore.GUI;
using JalneRia.Defragmentation;
using JalneRia.Defragmentation.Types;
using JalneRia.GUI;
using JalneRia.GUI.DriveInfo;
using JalneRia.Helper;

namespace JalneRia
{
    public partial class MainForm : RibbonForm
    {
        private void barButtonWizard_ItemClick(object sender, ItemClickEventArgs e)
        {
            LongProgressingHintForm.ShowIfNecessary();

            // Collect the DriveObject of every entry in driveControls so the wizard can offer all
            // known drives.
            var driveObjects = new List<DriveObject>();
            foreach (var item in driveControls)
            {
                var driveControl = item.Value;
                driveObjects.Add(driveControl.DriveObject);
            }

            var dfrgForm = new JalneRia.GUI.DefragWizardControls.DefragmentForm(driveObjects);

            dfrgForm.StartPosition = FormStartPosition.CenterParent;
            // The handler is attached before ShowDialog, which blocks until the wizard closes, so
            // a task list released while the dialog is open reaches performDefragmentationTasks.
            dfrgForm.getWizard().TaskListReadyForExecution += performDefragmentationTasks;
            dfrgForm.ShowDialog();
        }

        public void DisableAllStopButtons()
        {
            foreach (var control in statusControls)
            {
                control.DisableStopButton();
            }
        }

        private void btnScheduler_ItemClick(object sender, ItemClickEventArgs e)
        {
            var timOpti = new JalneRia.GUI.Scheduling.TimePlanWizardForm();
            timOpti.ShowDialog();
        }

        /// <summary>
        /// Hides the form and moves control to the tray icon, whose menu shows or hides the window
        /// and whose double-click toggles it. Because index is post-incremented only once, the two
        /// menu items get indexes 0 and 1.
        /// </summary>
        private void MinimizeMainFormToTray()
        {
            this.Visible = false;

            int index = 0;

            ContextMenu ctx = new ContextMenu();

            var showJalneRia = language.GetEntry("JalneRia.AutoDefrag.ShowJalneRia");
            var hideJalneRia = language.GetEntry("JalneRia.AutoDefrag.HideJalneRia");

            MenuItem menuItem0 = new MenuItem
            {
                Index = index++, //index of menu item
                Text = showJalneRia, //Text of context menu item
            };
            menuItem0.Click += ShowJalneRiaMainForm;
            ctx.MenuItems.Add(menuItem0);

            MenuItem menuItem1 = new MenuItem
            {
                Index = index, //index of menu item
                Text = hideJalneRia, //Text of context menu item
            };
            menuItem1.Click += HideJalneRiaMainForm;
            ctx.MenuItems.Add(menuItem1);

            notifyIcon1.ContextMenu = ctx;
            notifyIcon1.DoubleClick += SwapJalneRiaMainForm;

            this.ShowInTaskbar = false;
            notifyIcon1.Visible = true;
        
            notifyIcon1.Text = language.GetEntry("JalneRia.AutoDefrag.JalneRia");
            // With ControlBox off, the title bar has no minimize, maximize or close buttons, so
            // the tray menu is the way to hide the window again.
            this.ControlBox = false;
            ShowInfoBubble("JalneRia", language.GetEntry("JalneRia.AutoDefrag.Started"));
        }

        private void SwapJalneRiaMainForm(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                ShowJalneRiaMainForm(null, null);
                return;
            }

            HideJalneRiaMainForm(null, null);
        }

        /// <summary>
        /// Each letter gets this balloon only the first time, because defragmentingBalloonLetters
        /// records it. The analyze and finish balloons keep their own sets, so each of the three
        /// stages appears once per letter.
        /// </summary>
        private void ShowDefragmentingBalloon(string letter)
        {
            if (defragmentingBalloonLetters.Contains(letter))
                return;

            defragmentingBalloonLetters.Add(letter);

            var txt1 = language.GetEntry("JalneRia.AutoDefrag.Defrag");
            var txt2 = language.GetEntry("JalneRia.AutoDefrag.Defrag.Txt", letter);
            ShowInfoBubble(txt1, txt2);
        }

        private void ShowAnalyzingBalloon(string letter)
        {
            if (analyzingBalloonLetters.Contains(letter))
                return;

            analyzingBalloonLetters.Add(letter);

            var txt1 = language.GetEntry("JalneRia.AutoDefrag.Analyze");
            var txt2 = language.GetEntry("JalneRia.AutoDefrag.Analyze.Txt", letter);
            ShowInfoBubble(txt1, txt2);
        }

        private void ShowFinishedBalloon(string letter)
        {
            if (finishedBalloonLetters.Contains(letter))
                return;

            finishedBalloonLetters.Add(letter);

            var txt1 = language.GetEntry("JalneRia.AutoDefrag.Finish");
            var txt2 = language.GetEntry("JalneRia.AutoDefrag.Finish.Txt", letter);
            ShowInfoBubble(txt1, txt2);
        }

        private void ShowInfoBubble(string headline, string message)
        {
            // 7000 is the timeout in milliseconds passed to NotifyIcon.ShowBalloonTip, and the
            // system may change how long the tip actually stays.
            notifyIcon1.ShowBalloonTip(7000, headline, message, ToolTipIcon.Info);
        }

        private void HideJalneRiaMainForm(object sender, EventArgs e)
        {
            if (this.Visible)
                this.Visible = false;
        }

        private void ShowJalneRiaMainForm(object sender, EventArgs e)
        {
            if (!this.Visible)
            {
                // Set the flag before Visible, so that MainForm_VisibleChanged accepts the change
                // instead of hiding the form again.
                ShowMinimizedFormFlag = true;
                this.Visible = true;
                this.BringToFront();
                return;
            }

            this.BringToFront();
        }


        private void AllDefragmentTasksFinished()
        {
            // This acts only in minimized runs. The closing thread runs at the lowest priority and
            // as a background thread, so it does not keep the process alive by itself.
            if (!Program.RunMinimized)
                return;

            Thread t = new Thread(t_CloseForm);
            t.Priority = ThreadPriority.Lowest;
            t.IsBackground = true;
            t.Start();

            var txt1 = language.GetEntry("JalneRia.AutoDefrag.CloseJalneRia");
            var txt2 = language.GetEntry("JalneRia.AutoDefrag.CloseJalneRia.Txt");
            ShowInfoBubble(txt1, txt2);
        }

        /// <summary>
        /// On the worker thread InvokeRequired is true, so the sleep is skipped and the method
        /// re-enters itself through Invoke on the UI thread. There InvokeRequired is false, so the
        /// 10-second wait happens on the UI thread, then the form and icon are hidden and the
        /// application exits.
        /// </summary>
        private void t_CloseForm()
        {
            if (!InvokeRequired)
                Thread.Sleep(10000);

            if (InvokeRequired)
            {
                try
                {
                    Invoke(new d_t_CloseForm(t_CloseForm));
                }
                catch (Exception ex) 
                { Logger.LogError(ex + " : " + ex.StackTrace); }
                return;
            }

            Visible = false;
            notifyIcon1.Visible = false;
            // Every process found under these four names is killed before Application.Exit. The
            // list can include the running process itself.
            foreach (var p in Process.GetProcessesByName("JalneRia"))
                p.Kill();
            foreach (var p in Process.GetProcessesByName("JalneRia.exe"))
                p.Kill();
            foreach (var p in Process.GetProcessesByName("JalneRia.vshost"))
                p.Kill();
            foreach (var p in Process.GetProcessesByName("JalneRia.vshost.exe"))
                p.Kill();
            Application.Exit();
        }

        private void MainForm_VisibleChanged(object sender, EventArgs e)
        {
            // While running minimized, any attempt to show the form is undone until
            // ShowJalneRiaMainForm has set ShowMinimizedFormFlag. Nothing in this code clears the
            // flag again.
            if (Program.RunMinimized && !ShowMinimizedFormFlag)
                this.Visible = false;
        }




        public void ShowDefragConsole(bool show)
        {
            // Once a console exists, later calls return at once, whatever show is.
            if (console != null)
                return;

            if (InvokeRequired)
            {
                Invoke(new d_ShowDefragConsole(ShowDefragConsole), new object[] { show });
                return;
            }

            lock (synclock2)
            {
                Exception ex = null;

                for (int i = 1; i <= 10; i++)
                {
                    try
                    {
                        console = new JalneRiaConsole();
                        if (show)
                        {
                            // The console is shown fully transparent and shrunk to 10 by 10
                            // pixels, so its window gets created without being seen, and then it
                            // is hidden again.
                            console.Opacity = 0;
                            console.Show();
                            console.Size = new Size(10, 10);
                            console.Visible = console.ShowInTaskbar = true;
                            console.Visible = false;
                        }
                        break;
                    }
                    catch (Exception ex2)
                    {
                        // Only the first failure is kept and is rethrown after the tenth failed
                        // attempt. Every attempt's exception is logged with its attempt number.
                        if (ex == null)
                            ex = ex2;

                        Logger.LogError(ex2 + "(try no. " + i + ") : " + ex2.StackTrace);
                        if (i == 10)
                            throw ex;
                    }
                }
            }
        }


        /// <summary>
        /// Opens the application's startup folder in Explorer. A failure to start it is only
        /// logged.
        /// </summary>
        private void btnConsole_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var path = Application.StartupPath;
                Process.Start("explorer.exe", path);
            }
            catch (Exception ex)
            { Logger.LogError(ex + " : " + ex.StackTrace); }
        }

        /// <summary>
        /// Marks each given drive's cluster view as done by painting it green. Drives are matched
        /// to their controls by DriveObjectIndex.
        /// </summary>
        public void StopPaintingClusterControl(List<DriveObject> drives)
        {
            foreach (var driveObject in drives)
            {
                int key = driveObject.DriveObjectIndex;
                clusterControls[key].PaintClustersGreen();
            }
        }



        private void timerCheckForScheduleAbort_Tick(object sender, EventArgs e)
        {}

        public void DisplayCurrentWorkingStep(int number, float progress, DriveObject currentDrive)
        {
            // A null drive is ignored. Otherwise number and progress go unchanged to the cluster
            // control at that drive's DriveObjectIndex.
            if (currentDrive == null)
                return;

            int key = currentDrive.DriveObjectIndex;
            clusterControls[key].SetWorkingSection(number, progress);
        }

        private void BtnExcludeDrivesItemClick(object sender, ItemClickEventArgs e)
        {
            // Does nothing until the start center control has been created.
            if (startCenterControl == null)
                return;

            startCenterControl.ShowExcludeDrivesDialog();
        }

        /// <summary>
        /// Builds the FileMovingForm on the UI thread, so the form belongs to that thread even when
        /// a worker calls this.
        /// </summary>
        public FileMovingForm GetMovingForm()
        {
            FileMovingForm form = null;

            var resetEvent = new AutoResetEvent(false);

            if (InvokeRequired)
            {
                ThreadStart d = () =>
                {
                    form = new FileMovingForm();
                    resetEvent.Set();
                };

                Invoke(d);
            }
            else
            {
                form = new FileMovingForm();
                resetEvent.Set();
            }

            // Invoke runs the delegate synchronously, so the event is already set in both branches
            // and WaitOne returns at once.
            resetEvent.WaitOne();
            return form;
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Copying files back through BigFileMover runs as soon as the form is first shown.
            PerformUnMove();
        }

        public void PerformUnMove()
        {
            Logger.LogDebug("Copy back files with big file mover.");

            foreach (var driveObject in DriveObjects)
            {
                // Null slots in DriveObjects are skipped.
                if (driveObject == null)
                    continue;

                try
                {
                    var bigFileMover = new BigFileMover();
                    // Only the first character of DriveLetter is passed, in upper case, so "c:\"
                    // becomes "C". An empty letter throws inside the try, the error is logged, and
                    // the loop goes on with the next drive.
                    var dl = driveObject.DriveLetter.ToCharArray()[0].ToString().ToUpper();

                    bigFileMover.PerformUnMove(dl);
                }
                catch (Exception ex)
                {
                    Logger.LogError(ex + " : " + ex.StackTrace);
                }
            }

            Logger.LogDebug("Copy back files with big file mover finished.");
        }

        // <summary>
        // Clean up any resources being used.
        // </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
