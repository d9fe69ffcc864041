/*
 * Connects the ribbon buttons, the drive controls and the options dialog to the defragmentation
 * factory, the task manager and the report forms. Selecting a drive stores its index in
 * selectedDrive and then reruns the state handler and the disk map. The state handler enables
 * Analyze and Defrag for that drive and picks the animation image. Handlers that can be reached
 * from worker threads (wait, animation, grid refresh, success form) first call themselves again
 * through Invoke so they run on the UI thread. Closing queues a shutdown of tasks and the defrag
 * core on a pool thread, offers an upgrade, hides the window, blocks for 15 seconds and then calls
 * PerformUnMove and Application.Exit.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Diagnostics;

using AbSettingsKeeper;
using AbFlexTrans;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.XtraLayout;
using log4net;
using Win32_API;

using JalneRia.Commons;
using JalneRia.Defragmentation;
using JalneRia.Defragmentation.Types;
using JalneRia.GUI;
using JalneRia.GUI.DefragTaskManagerControl;
using JalneRia.GUI.DefragWizardControls;
using JalneRia.InfoForms;
using AbNewsletterAbo;

using Obrotia.Plugins.FolderVisualizer;

using JalneRia.DefragCore;
using JalneRia.PremiumComponentInterfaces;
using JalneRia.Reports;
using JalneRia.Options;
using JalneRia.Properties;

using JalneRia.Exceptions;

using JalneRia.Notifications;
using AbUpdateBugReporter;


namespace JalneRia
{
    public partial class MainForm : RibbonForm
    {
        #region Properties (14) 

        /// <summary>
        /// Offer shown when the window closes. It is skipped entirely during shutdown. FREE always
        /// gets the upgrade dialog, and its errors are swallowed so closing goes on. FULL with
        /// IsForZalneTia, and PREMIUM, get the other dialog only once ProgramIsInstalledFor reports
        /// 45 days.
        /// </summary>
        private void DisplayUpdateOnCloseForm()
        {
            if (JetVersion.shuttingDown)
                return;

            if (DefragSuggestion.Suggestion.TypeKind == AbCommons.Enums.LicenseTypeEnum.FREE)
            {
                try
                {
                    new UpgradeOnCloseForm2(this.language, MainForm.settingsKeeper, true).ShowDialog();
                }
                catch
                {
                }
                return;
            }

            // A FULL license without IsForZalneTia matches neither branch, so it gets no dialog
            // here, and neither does any license type other than FREE, FULL and PREMIUM.
            if ((DefragSuggestion.Suggestion.TypeKind == AbCommons.Enums.LicenseTypeEnum.FULL && JetVersion.IsForZalneTia) ||
                DefragSuggestion.Suggestion.TypeKind == AbCommons.Enums.LicenseTypeEnum.PREMIUM)
            {
                if (JetVersion.ProgramIsInstalledFor(new TimeSpan(45, 0, 0, 0), settingsKeeper))
                {
                    new UpgradeFromFullForm(this.language, settingsKeeper).ShowDialog();
                }
            }
        }
        #endregion Properties 
        #region WaitEventHandler (1) 
        /// <summary>
        /// May be raised off the UI thread. In that case it calls itself again through Invoke,
        /// which blocks the caller until the UI thread has run it, so CloseWaitForm only ever runs
        /// on the thread that owns the forms.
        /// </summary>
        public void WaitEventHandler(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new WaitEventHandlerDelegate(WaitEventHandler), new object[] { sender, e });
            }
            else
            {
                WaitForm.CloseWaitForm(TimeSpan.FromSeconds(1) /* 1 sec */);
            }
        }
        #endregion WaitEventHandler 

        #region StateChangedEventHandler (1) 

        /// <summary>
        /// Runs under synclock, so state events arriving from several sources update the two
        /// buttons and the animation one at a time. With no drive selected it does nothing. A
        /// non-empty event for the selected drive takes the canDefrag and canAnalyze flags straight
        /// from the event. An empty event reads them from the volume object instead. A non-empty
        /// event for another drive changes no button and leaves driveObjectIndex at 0, so the
        /// animation is then evaluated for index 0.
        /// </summary>
        public void StateChangedEventHandler(object sender, StateChangedEventArgs e)
        {
            lock (synclock)
            {
                if (selectedDrive == null)
                    return;

                int driveObjectIndex = 0;

                if (e.driveObjectIndex == (int)selectedDrive && !e.empty)
                {
                    ribBtnDefrag.Enabled = e.canDefrag;
                    ribBtnAnalyze.Enabled = e.canAnalyze;
                    driveObjectIndex = e.driveObjectIndex;
                }
                else if (e.empty)
                {
                    // Out-of-range selections fall back to index 0. For example, with Count 3 a
                    // selectedDrive of 5 gives 0, while a selectedDrive of 3 is not greater than
                    // Count and is kept as is.
                    if ((int)selectedDrive > defragFactory.driveObjects.Count)
                        driveObjectIndex = 0;
                    else
                        driveObjectIndex = (int)selectedDrive;

                    ribBtnDefrag.Enabled = defragFactory.getVolumeByIndex(driveObjectIndex).CanDefrag;
                    ribBtnAnalyze.Enabled = defragFactory.getVolumeByIndex(driveObjectIndex).CanAnalyze;
                }
                
                // Update the Dog
                animateDog(driveObjectIndex);
            }
        }
        #endregion StateChangedEventHandler 
        #region DefragmentByDriveControl (1) 

        /// <summary>
        /// Handler for the task manager's Defragment event, which performDefragmentationTasks
        /// subscribes. When the event asks for it, the temp cleaner runs first. The drive to
        /// defragment is taken from the SelectedDrive property, not from e.driveControl, and
        /// e.jetSmart is passed on as the smart flag.
        /// </summary>
        private void DefragmentByDriveControl(object sender, DriveSelectionEventArgs e)
        {
            if (e.tempCleanBefore)
                StartTempCleanerIfNecessary();

            defragFactory.StartDefragOf(SelectedDrive, e.jetSmart);
        }
        #endregion DefragmentByDriveControl 
        #region AnalyzeByDriveControl (1) 

        private void AnalyzeByDriveControl(object sender, DriveSelectionEventArgs e)
        {
            // Selecting the drive first is what makes selectedDrive point at the requested
            // control. Without this step StartAnalyze would run on whichever drive was selected
            // before.
            DriveSelection(sender, new DriveSelectionEventArgs(e.driveControl));

            defragFactory.getVolumeByIndex((int)selectedDrive).StartAnalyze();
            return;
        }
        #endregion AnalyzeByDriveControl 
        #region ShowInfoForm (1) 

        /// <summary>
        /// Only allowed when checkInitAuto succeeds. A LoadException while loading the full
        /// assembly ends the method without any message. The info form is created by reflection
        /// from its type name, with a (LanguageInfo, ReportInfo, settings keeper) constructor. This
        /// method neither keeps nor shows the instance.
        /// </summary>
        private void ShowInfoForm(object sender, DriveSelectionEventArgs e)
        {
            if (DefragSuggestion.Suggestion.checkInitAuto())
            {
                try
                {
                    JetVersion.LoadAssemblyForFullVersion(language);
                }
                catch (LoadException)
                {
                    return;
                }

                AbFlexTrans.LanguageInfo lang = this.language;
                ReportInfo info = this.defragFactory.getVolumeByIndex(this.SelectedDrive).GetDiskInfo();
                System.Type diForm = JetVersion.AssemblyJalneRiaFull.GetType("JalneRia.Full.DriveInfoForm");
                System.Activator.CreateInstance(diForm, new object[] { lang, info, settingsKeeper });
            }
            else
            {
                // Without the required license state, the free-version upgrade dialog is shown
                // instead.
                new UpgradeFromFreeForm(language, settingsKeeper).ShowDialog();
            }
        }
        #endregion ShowInfoForm 
        #region DriveSelection (1) 

        /// <summary>
        /// Deselects every drive control that is not Equals to the chosen one. It then stores the
        /// chosen control's Count as selectedDrive. Only after that does it rerun the state handler
        /// with a fresh args object and redraw the disk map, so both work on the new selection.
        /// </summary>
        public void DriveSelection(object sender, DriveSelectionEventArgs e)
        {
            foreach (KeyValuePair<int, DriveControl> entry in driveControls)
            {
                DriveControl control = entry.Value;
                if (!e.driveControl.Equals(control))
                    control.deselect();
            }
            this.selectedDrive = e.driveControl.Count;

            StateChangedEventHandler(this, new StateChangedEventArgs());
            ShowDiskMap((int)selectedDrive, true);
            return;
        }
        #endregion DriveSelection 
        #region MainForm_FormClosing (3) 

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Application.Exit below raises this event again; Mono's Exit does not skip that
            // nested call as Windows' does, so it would close again and again without end.
            if (closing) return;
            // Set before any other step, so the nested FormClosing raised by Application.Exit
            // returns at once.
            closing = true;
            // first asynchrone useful things
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
                                                              {
                                                                  StopAllOnExit();
                                                              }
                );

            // The offer appears only while the form is still visible. A form that is already
            // hidden goes straight to shutdown.
            if (Visible)
                DisplayUpdateOnCloseForm();

            // Hide Application from user!
            Visible = false;

            // Blocks the UI thread for 15 seconds while StopAllOnExit, which itself sleeps 4
            // seconds, runs in parallel. Nothing here waits for that work to finish, so the timing
            // alone decides what is stopped before PerformUnMove.
            System.Threading.Thread.Sleep(15000);

            // A failure in PerformUnMove is logged and does not prevent Application.Exit.
            try
            {
                PerformUnMove();
            }
            catch (Exception ex)
            {
                Helper.Logger.LogError(ex + " : " + ex.StackTrace);
            }

            try
            {
                Application.Exit();
            }
            catch(Exception ex)
            {
                Helper.Logger.LogError(ex + " : " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs on a pool thread when the form closes. Each stage has its own try block, so a
        /// failure in one stage is logged and the next still runs. The order is: the task manager,
        /// then ForceStop on each drive object, then the core stop, a 4-second pause and finally
        /// killing the kernel thread.
        /// </summary>
        private void StopAllOnExit()
        {
            // stop defrag task manager
            try 
            {
                defragTaskManager.StopAllTasks(false); // false !!!
            }
            catch(Exception ex)
            {
                // Failures of this stage are logged at Info level, while every other stage logs at
                // Error.
                Helper.Logger.LogInfo(ex + " : " + ex.StackTrace);
            }


            // call stop on all drive objects
            try
            {
                foreach (KeyValuePair<int, DriveObject> entry in defragFactory.driveObjects)
                {
                    DriveObject driveObject = entry.Value;
                    driveObject.ForceStop();
                }
                // StopDefrag is also called in the next block. That second call still happens if
                // ForceStop threw partway through this loop.
                DefragCoreInterface.StopDefrag();
            }
            catch (Exception ex)
            {
                Helper.Logger.LogError(ex + " : " + ex.StackTrace);
            }


            try
            {
                //stop defrag kernel here too..
                DefragCoreInterface.StopDefrag();

                // Gives the core 4 seconds after the stop request before its thread is killed.
                System.Threading.Thread.Sleep(4000);
            }
            catch (Exception ex)
            {
                Helper.Logger.LogError(ex + " : " + ex.StackTrace);
            }

            // kill defrag kernel thread
            try
            {
                DefragCoreInterface.KillDefragThread();
            }
            catch (Exception ex)
            {
                Helper.Logger.LogError(ex + " : " + ex.StackTrace);
            }

        }
        #endregion MainForm_FormClosing 

        #region FinishedActionEventHandler (1) 

        /// <summary>
        /// When ShowTaskListReport is set, the latest report opens first (ShowSuccessForm stays
        /// silent in that mode). The report grid is refreshed in either case.
        /// </summary>
        private void FinishedActionEventHandler(object sender, StateChangedEventArgs e)
        {
            if (ShowTaskListReport)
            {
                JalneRia.Reports.ReportListForm.ShowLatestReport(true, true);
            }

            RefreshDataGrid();
        }
        #endregion FinishedActionEventHandler 
        #region RefreshDataGrid (1) 

        private void RefreshDataGrid()
        {
            // Same marshalling pattern as WaitEventHandler: a call from a worker thread is
            // replayed synchronously on the UI thread.
            if (InvokeRequired)
            {
                Invoke(new d_RefreshDataGrid(RefreshDataGrid));
            }
            else
            {
                JalneRia.Reports.ReportListForm.refreshGridData();
            }
        }
        #endregion RefreshDataGrid 

        #region Layout (5) 

        #region MainForm_ResizeBegin (1) 

        /// <summary>
        /// Paired with MainForm_ResizeEnd. Layout is suspended for the whole drag, so it is
        /// recalculated once at the end and not on every size step.
        /// </summary>
        private void MainForm_ResizeBegin(object sender, EventArgs e)
        {
            layoutControl.BeginUpdate();
            this.SuspendLayout();
        }
        #endregion MainForm_ResizeBegin 
        #region MainForm_ResizeEnd (1) 

        private void MainForm_ResizeEnd(object sender, EventArgs e)
        {
            // Balances BeginUpdate and SuspendLayout from ResizeBegin. Without this pairing the
            // layout control would stay frozen.
            layoutControl.EndUpdate();
            this.ResumeLayout();
        }
        #endregion MainForm_ResizeEnd 
        #region MainForm_Layout (1) 

        /// <summary>
        /// Calls Activate on every layout pass. Any exception is logged at Debug level and
        /// swallowed, so layout never fails because of it.
        /// </summary>
        private void MainForm_Layout(object sender, LayoutEventArgs e)
        {
            try
            {
                Activate();
                Helper.Logger.LogDebug("Testlog: Activated MainForm");
            }
            catch
            {
                Helper.Logger.LogDebug("Testlog: Mainform could not be activated!");
            }
        }
        #endregion MainForm_Layout 
        #region ribBtnHelp_ItemClick (1) 

        private void ribBtnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The help file path comes from the language table under "<ProgramName>.HelpFile", so
            // each language can point to its own file.
            Help.ShowHelp(this, language.GetEntry(JetVersion.ProgramName + ".HelpFile"));
        }
        #endregion ribBtnHelp_ItemClick 
        #region ribBtnUpgradeFromFull_ItemClick (1) 

        /// <summary>
        /// Unlike the offer on close, this takes no account of installation age: FREE gets
        /// UpgradeOnCloseForm2 and every other license gets UpgradeFromFullForm. Exceptions from
        /// either dialog are swallowed.
        /// </summary>
        private void ribBtnUpgradeFromFull_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DefragSuggestion.Suggestion.TypeKind == AbCommons.Enums.LicenseTypeEnum.FREE)
            {
                try
                {
                    new UpgradeOnCloseForm2(this.language, MainForm.settingsKeeper, true).ShowDialog();
                }
                catch (Exception)
                {
                }
            }
            else
            {
                try
                {
                    new UpgradeFromFullForm(this.language, settingsKeeper).ShowDialog();
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion ribBtnUpgradeFromFull_ItemClick 
        #endregion Layout 

        #region Defragmentation (5) 

        #region performDefragmentationTasks (1) 

        /// <summary>
        /// Start performing defragmentation tasks
        /// </summary>
        public void performDefragmentationTasks(ArrayList taskList)
        {
            // An empty list returns before anything else, so the current task manager and the
            // button states stay as they were.
            if (taskList.Count < 1)
                return;

            // Every call builds a new manager. It is handed to every TaskManagerControl and gets
            // its Check and Defragment handlers before PerformAllTasks starts it.
            defragTaskManager = new DefragTaskManager(taskList);
            defragTaskManager.statusBarEvent +=
                new statusBarProgressEvent(setStatusBarProgress);
            defragTaskManager.AllTasksFinished += new taskListAllTasksFinishedDelegate(AllDefragmentTasksFinished);
            foreach (TaskManagerControl controls in taskManagerControls)
            {
                controls.setTaskManager(defragTaskManager);
            }

            //Hide the Start Center
            startCenterControl.hideStartCenter();

            defragTaskManager.Check += new DriveCheckEventHandler(this.Check);
            defragTaskManager.Defragment += new DriveSelectionEventHandler(this.DefragmentByDriveControl);

            
            
            // Cached reports are cleared before the run starts, and the function buttons are
            // disabled before PerformAllTasks.
            JalneRia.Reports.ReportListForm.ClearCachedReports();
            disableFunctionButtons();
            defragTaskManager.PerformAllTasks();
            return;
        }
        #endregion performDefragmentationTasks 
        #region disableFunctionButtons (1) 

        /// <summary>
        /// Disables the same twelve controls that enableFunctionButtons enables, so the two lists
        /// must be kept in step. ribBtnDefrag and ribBtnAnalyze are not in the list;
        /// StateChangedEventHandler drives those.
        /// </summary>
        public void disableFunctionButtons()
        {
            ribBtnStartCenter.Enabled = false;
            barButtonDriveStatus.Enabled = false;
            ribBtnPreciseDefrag.Enabled = false;
            ribBtnSystemFileDefrag.Enabled = false;
            ribBtnFolderVisualiser.Enabled = false;
            ribBtnTempCleaner.Enabled = false;
            ribBtnUpdate.Enabled = false;
            ribBtnUpgradeFromFull.Enabled = false;
            ribBtnOptions.Enabled = false;
            barButtonWizard.Enabled = false;
            barButtonDefrag.Enabled = false;
            btnScheduler.Enabled = false;
            
        }
        #endregion disableFunctionButtons 
        #region enableFunctionButtons (1) 

        /// <summary>
        /// The counterpart of disableFunctionButtons for the same twelve controls.
        /// </summary>
        public void enableFunctionButtons()
        {
            ribBtnStartCenter.Enabled = true;
            barButtonDriveStatus.Enabled = true;
            ribBtnPreciseDefrag.Enabled = true;
            ribBtnSystemFileDefrag.Enabled = true;
            ribBtnFolderVisualiser.Enabled = true;
            ribBtnTempCleaner.Enabled = true;
            ribBtnUpdate.Enabled = true;
            ribBtnUpgradeFromFull.Enabled = true;
            ribBtnOptions.Enabled = true;
            barButtonWizard.Enabled = true;
            barButtonDefrag.Enabled = true;
            btnScheduler.Enabled = true;     
        }
        #endregion enableFunctionButtons 
        #region DefragmentationFinishedHandler (1) 

        private void DefragmentationFinishedHandler(object sender, System.EventArgs args)
        {
        }
        #endregion DefragmentationFinishedHandler 

        #region animateDog (1) 

        /// <summary>
        /// After marshalling to the UI thread, one of three cases applies. If the dog is hidden by
        /// the setting, the small picture is used. If animateDogFlag is false, the fixed bones
        /// image is used. Otherwise the AnimationType setting chooses the moving image, and both
        /// types share the sleeping image.
        /// </summary>
        public void animateDog(int driveObjectIndex)
        {
            if (InvokeRequired)
            {
                Invoke(new animateDogDelegate(animateDog), new object[] { driveObjectIndex });
            }
            else
            {
                if(DontShowJetDog())
                {
                    SetClusterControlsPicAnimation(Resources.jdsmallpicture);
                    return;
                }

                if (animateDogFlag == false)
                {
                    SetClusterControlsPicAnimation(Resources.JetDogBonesFixed);
                    return;
                }
                else
                {

                    Image imgStd, imgSleep;
                    SettingEntry se = settingsKeeper.GetEntry(JetVersion.ProgramName + ".AnimationType");

                    if ((se != null) && (se.Value == OptionsForm.JetDogBonesType.JetDogType))
                    {
                        imgStd = Resources.JetDogBones;
                        imgSleep = Resources.JetDogSleeps;
                    }
                    else
                    {
                        imgStd = Resources.JetDogBoxes;
                        imgSleep = Resources.JetDogSleeps;
                    }

                    // Normal Dog
                    if (shouldDogAnimationRun(driveObjectIndex) && (!this.animationIsRunning))
                    {
                        SetClusterControlsPicAnimation(imgStd);
                        this.animationIsRunning = true;
                    }
                    // Sleeping Dog
                    else if (!shouldDogAnimationRun(driveObjectIndex))
                    {
                        // The sleeping image is set whenever the drive should not animate,
                        // whatever animationIsRunning was.
                        SetClusterControlsPicAnimation(imgSleep);
                        this.animationIsRunning = false;
                    }

                }
            }
        }
        #endregion animateDog 

        #region DontShowJetDog (1) 

        /// <summary>
        /// Static check on the literal key "JalneRia.ShowJetDog". A missing entry hides the dog,
        /// and so does a value equal to "false". Any other value, for example "true" or "False",
        /// shows it.
        /// </summary>
        public static bool DontShowJetDog()
        {
            var se = settingsKeeper.GetEntry("JalneRia.ShowJetDog");
            if (se == null)
                return true;
            return (se.Value.Equals("false"));
        }
        #endregion DontShowJetDog 
        #region shouldDogAnimationRun (1) 

        /// <summary>
        /// True only when animateDogFlag is set and the volume at this index has CanDefrag false
        /// and IsInvalid false, with a session that is neither stopped nor paused. For example, a
        /// valid drive with CanDefrag false and a running session gives true; the same drive with a
        /// paused session gives false.
        /// </summary>
        private bool shouldDogAnimationRun(int driveObjectIndex)
        {
            bool result = false;

            // decide whether the jd should animate or not
            if (this.animateDogFlag == false)
                return false;

            DriveObject drive = this.defragFactory.getVolumeByIndex(driveObjectIndex);
            if ((drive.CanDefrag == false) &&
                (drive.IsInvalid == false) &&
                (drive.SessionStatus != SessionStatusOpts.stopped) &&
                (drive.SessionStatus != SessionStatusOpts.paused))
            {
                result = true;
            }

            return result;
        }
        #endregion shouldDogAnimationRun 

        #endregion Defragmentation 

        #region DefragCore  (4) 

        #region ProgressEventHandler (1) 

        /// <summary>
        /// Finds the cluster control for the drive and sets its TotalClusters from volumeSize. Any
        /// failure, such as no control existing for that index, is logged and swallowed.
        /// </summary>
        private void UpdateDiskMap(int driveObjectIndex, List<VolumeFreeClusters> clusters, long volumeSize, bool showAreaStacked)
        {
            try
            {
                ClusterControl control = GetClusterControl(driveObjectIndex);
                control.TotalClusters = (ulong)volumeSize;
            }
            catch (Exception ex)
            {
                Helper.Logger.LogError(ex + " : " + ex.StackTrace);
            }
        }
        #region UpdateFilesCountEventHandler (1) 

        private void UpdateFilesCountEventHandler(int driveObjectIndex, int fragmentedFiles, int unmovableFiles, int contiguosFiles)
        {
        }
        #endregion UpdateFilesCountEventHandler 
        #endregion ProgressEventHandler 

        #region InitialiseAreaStackedControl (1) 

        /// <summary>
        /// Builds an AreaStackedControl and wraps it in a layout item named "LayoutControlProgress"
        /// plus the index (index 2 gives "LayoutControlProgress2"). The item is placed below that
        /// drive's animation item, and the animation item is capped at 214×115. All of this happens
        /// between BeginUpdate and EndUpdate, so the layout is recalculated once.
        /// </summary>
        private void InitialiseAreaStackedControl(int driveObjectIndex)
        {
            layoutControl.BeginUpdate();
            AreaStackedControl areaStackedControl = new AreaStackedControl();
            areaStackedControl.Name = "LayoutControlProgress" + driveObjectIndex;
            LayoutControlItem layoutControlItem1 = new LayoutControlItem(layoutControl, areaStackedControl);
            layoutControlItem1.Name = "LayoutControlProgress" + driveObjectIndex;
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 0, 1);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Default;
            layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItem1.TextVisible = false;
            layoutControlItem1.Move(layCtrlAnimationItems[driveObjectIndex], DevExpress.XtraLayout.Utils.InsertType.Bottom);
            layCtrlAnimationItems[driveObjectIndex].MaxSize = new System.Drawing.Size(214, 115);
            layoutControl.EndUpdate();
        }
        #endregion InitialiseAreaStackedControl 
        #endregion DefragCore 

        #region Update and Settings (4) 

        #region LanguageChangedFromOptions (1) 

        public void LanguageChangedFromOptions(LanguageInfo language)
        {
            // The field is set first, so updateStrings and the notification forms below pick up
            // the new language. The message box text already comes from the new language, with the
            // program name passed as an argument.
            this.language = language;
            MessageBox.Show(language.GetEntry(JetVersion.ProgramName + ".OptionsForm.ChangesEffect", JetVersion.ProgramName));
            updateStrings();

            // update language in ErrorForm
            Notifications.ErrorForm.updateLanguage(language);
            // The static ErrorForm and WaitForm receive the language through their own members.
            Notifications.WaitForm.Language = this.language;
        }
        #endregion LanguageChangedFromOptions 
        #region AnimationChangedFromOptions (1) 

        /// <summary>
        /// Here the fixed images are shown when any drive control's drive should animate, and the
        /// moving images when none should. Each call sets the picture on the cluster controls,
        /// unless the dog is hidden, in which case the small picture is set.
        /// </summary>
        public void AnimationChangedFromOptions(object sender, EventArgs e)
        {
            Image imgRunning, imgStopped;
            SettingEntry se = settingsKeeper.GetEntry(JetVersion.ProgramName + ".AnimationType");

            if ((se != null) && (se.Value == OptionsForm.JetDogBonesType.JetDogType))
            {
                imgRunning = Resources.JetDogBonesFixed;
                imgStopped = Resources.JetDogBones;
            }
            else
            {
                imgRunning = Resources.JetDogBoxesFixed;
                imgStopped = Resources.JetDogBoxes;
            }

            // Check if animation should be running
            bool shouldAnimationRun = false;
            foreach (KeyValuePair<int, DriveControl> entry in driveControls)
            {
                // Every key is checked and the loop never breaks early. Each dictionary key is
                // passed to shouldDogAnimationRun as a drive object index.
                if (shouldDogAnimationRun(entry.Key))
                    shouldAnimationRun = true;
            }

            if (!DontShowJetDog())
            {
                if (shouldAnimationRun)
                    SetClusterControlsPicAnimation(imgRunning);
                else
                    SetClusterControlsPicAnimation(imgStopped);
            }
            else
                SetClusterControlsPicAnimation(Resources.jdsmallpicture);
        }
        #endregion AnimationChangedFromOptions 

        #region ViewChangedFromOptions (1) 

        /// <summary>
        /// Only view2D and view3D are accepted. A missing entry or any other value falls back to 2D
        /// and is written back through the static SettingsKeeper.SetEntry, so the next read finds a
        /// valid value. The chosen view is then applied to every drive control.
        /// </summary>
        public void ViewChangedFromOptions(object sender, EventArgs e)
        {
            string view;
            SettingEntry se = settingsKeeper.GetEntry(JetVersion.ProgramName + ".View");
            if ((se != null) && (se.Value == OptionTypes.view2D))
                view = OptionTypes.view2D;
            else if ((se != null) && (se.Value == OptionTypes.view3D))
                view = OptionTypes.view3D;
            else
            {
                view = OptionTypes.view2D;
                SettingsKeeper.SetEntry(new SettingEntry(JetVersion.ProgramName + ".View", OptionTypes.view2D));
            }

            foreach (KeyValuePair<int, DriveControl> entry in driveControls)
            {
                DriveControl control = entry.Value;
                control.setView(view);
            }
        }
        #endregion ViewChangedFromOptions 
        #region ribBtnUpdate_ItemClick (1) 

        private void ribBtnUpdate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RunUpdateComponent(this.language);
            // The timestamp is written only after RunUpdateComponent returns. If that call throws,
            // no lastUpdate is stored.
            settingsKeeper.SetEntry(JetVersion.ProgramName + ".lastUpdate", DateTime.Now);
        }
        #endregion ribBtnUpdate_ItemClick 
        #region ribBtnShowLatestReport_ItemClick (1) 

        private void ribBtnShowLatestReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Differs from the call in FinishedActionEventHandler only in its first argument,
            // false here and true there.
            JalneRia.Reports.ReportListForm.ShowLatestReport(false, true);
        }

        #endregion ribBtnShowLatestReport_ItemClick 
        /// <summary>
        /// The three option handlers are subscribed before the modal ShowDialog, so changes to
        /// animation, view and language take effect while the dialog is still open.
        /// </summary>
        private void ribBtnOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OptionsForm form = new OptionsForm(settingsKeeper, abFlexTrans, this.language, this.driveControls);
            form.animationUpdated += new EventHandler(AnimationChangedFromOptions);
            form.viewUpdated += new EventHandler(ViewChangedFromOptions);
            form.languageChanged += new OptionsForm.LanguageChangedEventHandler(LanguageChangedFromOptions);

            form.ShowDialog();
        }
        #region reportsRibBtn_ItemClick (1) 

        private void reportsRibBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            JalneRia.Reports.ReportListForm.showReportList(language);
        }
        #endregion reportsRibBtn_ItemClick 
        #region analyzeRibBtn_ItemClick (1) 

        private void analyzeRibBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Casting selectedDrive to int throws InvalidOperationException when no drive is
            // selected. The Analyze button's enabled state is set in StateChangedEventHandler.
            this.defragFactory.getVolumeByIndex((int)this.selectedDrive).StartAnalyze();
        }
        #endregion analyzeRibBtn_ItemClick 
        #region defragRibBtn_ItemClick (1) 

        private void defragRibBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Defragments the selected drive with the smart flag set to true.
            defragFactory.StartDefragOf(this.SelectedDrive, true);
        }
        #endregion defragRibBtn_ItemClick 
        #region stopDefragmentation (2) 

        /// <summary>
        /// The two-argument overload shows the wait form by default.
        /// </summary>
        public void stopDefragmentation(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.stopDefragmentation(sender, e, true);
        }

        /// <summary>
        /// Only a selected drive gets the wait form and a volume-level Stop. The 500 ms pause, the
        /// core StopDefrag and disabling every status control's stop button happen even when no
        /// drive is selected.
        /// </summary>
        public void stopDefragmentation(object sender, DevExpress.XtraBars.ItemClickEventArgs e, bool showWaitForm)
        {
            if (this.selectedDrive != null)
            {
                if (showWaitForm)
                    WaitForm.ShowWaitForm(this, WaitEnum.Stopping);

                defragFactory.getVolumeByIndex((int)this.selectedDrive).Stop();
            }

            System.Threading.Thread.Sleep(500);

            JalneRia.DefragCore.DefragCoreInterface.StopDefrag();

            foreach (DefragStatusControl element in statusControls)
                element.DisableStopButtonFromExternal();
        }
        #endregion stopDefragmentation 
        #region ribBtnViewWebsite_ItemClick (1) 

        private void ribBtnViewWebsite_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The address is read from the language table and not fixed in code.
            string AbelssoftMainUrl = language.GetEntry(JetVersion.ProgramName + ".URL.AbelssoftMain");
            AbCommons.Internet.InternetTools.OpenURL(AbelssoftMainUrl);
        }
        #endregion ribBtnViewWebsite_ItemClick 
        #region ribBtnMainDefragment_ItemClick (1) 

        /// <summary>
        /// Gathers the drive object of every drive control in dictionary order. The wizard's
        /// finished task list goes to startCenterControl.executeTaskList, and the dialog is modal,
        /// owned by this form.
        /// </summary>
        private void ribBtnMainDefragment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            List<DriveObject> driveObjects = new List<DriveObject>();

            foreach (KeyValuePair<int, DriveControl> entry in driveControls)
            {
                driveObjects.Add(entry.Value.DriveObject);
            }

            DefragmentForm defragForm = new DefragmentForm(driveObjects);
            defragForm.getWizard().TaskListReadyForExecution +=
                new PerformDefragmentationTasksDelegate(this.startCenterControl.executeTaskList);
            defragForm.ShowDialog(this);
        }
        #endregion ribBtnMainDefragment_ItemClick 
        #region ribBtnDefragSuggested_ItemClick (1) 

        private void ribBtnDefragSuggested_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The second StartByEnum argument is the smart flag. Suggested drives here run without
            // it, while ribBtnDefragSuggestedSmart_ItemClick sets it and may run the temp cleaner
            // first.
            this.defragFactory.StartByEnum(DefragEnum.Suggested, false);
        }
        #endregion ribBtnDefragSuggested_ItemClick 
        #region ribBtnDefragAll_ItemClick (1) 

        private void ribBtnDefragAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // All drives without the smart flag. ribBtnDefragAllSmart_ItemClick is the same call
            // with the flag set.
            this.defragFactory.StartByEnum(DefragEnum.AllDrives, false);
        }
        #endregion ribBtnDefragAll_ItemClick 
        #region ribBtnDefragAllSmart_ItemClick (1) 

        private void ribBtnDefragAllSmart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.defragFactory.StartByEnum(DefragEnum.AllDrives, true);
        }
        #endregion ribBtnDefragAllSmart_ItemClick 
        #region ribBtnDefragSystemDriveSmart_ItemClick (1) 

        private void ribBtnDefragSystemDriveSmart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Only the system drive, always with the smart flag.
            this.defragFactory.StartByEnum(DefragEnum.SystemDrive, true);
        }
        #endregion ribBtnDefragSystemDriveSmart_ItemClick 
        #region ribBtnMail_ItemClick (1) 

        private void ribBtnMail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the mail address from the language table through the shell. Only
                // Win32Exception, for example when no mail program is registered, turns into a
                // localized message; any other exception propagates.
                Process.Start("mailto:" + language.GetEntry(JetVersion.ProgramName + ".URL.Email"));
            }
            catch (Win32Exception)
            {
                // an email application may not be installed or theres another exception
                string errorText = language.GetEntry(JetVersion.ProgramName + ".MainForm.NoMailApplication.Text");
                string errorCaption = language.GetEntry(JetVersion.ProgramName + ".MainForm.NoMailApplication.Title");
                MessageBox.Show(errorText, errorCaption);
            }
        }
        #endregion ribBtnMail_ItemClick 
        #region ribBtnNewsletter_ItemClick (1) 

        private void ribBtnNewsletter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Modal newsletter dialog that gets the current language and the settings keeper.
            NewsletterAboGui aboGui = new NewsletterAboGui(this.language, settingsKeeper);
            aboGui.ShowDialog();
        }
        #endregion ribBtnNewsletter_ItemClick 

        #endregion Update and Settings 
        #region ribBtnTempCleaner_ItemClick (1) 

        private void ribBtnTempCleaner_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Runs the temp cleaner with no condition, unlike StartTempCleanerIfNecessary, which
            // the smart and drive-control paths use.
            StartTempCleaner();
        }
        #endregion ribBtnTempCleaner_ItemClick 
        #region ribBtnDefragSuggestedSmart_ItemClick (1) 

        private void ribBtnDefragSuggestedSmart_ItemClick(object sender, ItemClickEventArgs e)
        {
            StartTempCleanerIfNecessary();
            this.defragFactory.StartByEnum(DefragEnum.Suggested, true);
        }
        #endregion ribBtnDefragSuggestedSmart_ItemClick 
        #region ribBtnSystemFileDefrag_ItemClick (1) 

        private void ribBtnSystemFileDefrag_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Allowed when any of checkInitAuto, checkInit or AdditionalFeaturesSet is true. The
            // || operator stops at the first true one, so the later checks are then not evaluated.
            if (DefragSuggestion.Suggestion.checkInitAuto() ||
                DefragSuggestion.Suggestion.checkInit() ||
                DefragSuggestion.Suggestion.AdditionalFeaturesSet)
            {
                this.defragFactory.DefragSystemFiles();
            }
            else
            {
                new UpgradeFromFreeForm(language, settingsKeeper).ShowDialog();
            }
        }
        #endregion ribBtnSystemFileDefrag_ItemClick 

        #region ribBtnPreciseDefrag_ItemClick (1) 

        /// <summary>
        /// Uses the same gating as the registry and folder features. The reflected form must
        /// implement IPreciseDefrag and derive from XtraForm, or the casts throw
        /// InvalidCastException. Only an OK result shows the wait form and passes the chosen
        /// Locations to DefragFiles. A LoadException ends the method without any message.
        /// </summary>
        private void ribBtnPreciseDefrag_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DefragSuggestion.Suggestion.initManual() || 
                DefragSuggestion.Suggestion.AdditionalFeaturesSet)
            {
                try
                {
                    JetVersion.LoadAssemblyForPlatinumVersion(language);
                }
                catch (LoadException)
                {
                    return;
                }

                System.Type pdForm = JetVersion.AssemblyJalneRiaPlatinum.GetType("JalneRia.Platinum.PreciseDefragForm");
                object o = System.Activator.CreateInstance(pdForm, new object[] { this.language });

                IPreciseDefrag i = (IPreciseDefrag)o;
                XtraForm xtraForm = (XtraForm)o;
                if (xtraForm.ShowDialog() == DialogResult.OK)
                {
                    WaitForm.ShowWaitForm(this, WaitEnum.PreciseDefrag);

                    this.defragFactory.DefragFiles(i.Locations);
                }
            }
            else
            {
                new UpgradeFromFullForm(language, settingsKeeper).ShowDialog();
            }
        }
        #endregion ribBtnPreciseDefrag_ItemClick 
        #region ShowSuccessForm (1) 

        /// <summary>
        /// Marshals to the UI thread and then shows the success dialog only when ShowTaskListReport
        /// is off. When it is on, FinishedActionEventHandler opens the report instead. Errors from
        /// the dialog are swallowed.
        /// </summary>
        public void ShowSuccessForm(JalneRia.Commons.Notifications.SuccessFormEnum e)
        {
            if (InvokeRequired)
            {
                Invoke(new ShowSuccessFormDelegate(ShowSuccessForm), new object[] { e });
            }
            else
            {
                if (!ShowTaskListReport)
                {
                    try
                    {
                        SuccessForm successForm = new SuccessForm(language, e);
                        successForm.ShowDialog(this);
                    }
                    catch { }
                }
            }
        }
        #endregion ShowSuccessForm 

        #region ribBtnDefragRegistry_ItemClick (1) 

        /// <summary>
        /// The registry form is created by reflection from its type name, with a (language,
        /// settings keeper) constructor, and the instance is not kept here. A LoadException while
        /// loading the assembly ends the method without any message.
        /// </summary>
        private void ribBtnDefragRegistry_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DefragSuggestion.Suggestion.initManual() ||
                DefragSuggestion.Suggestion.AdditionalFeaturesSet)
            {
                try
                {
                    JetVersion.LoadAssemblyForPlatinumVersion(language);
                }
                catch (LoadException)
                {
                    return;
                }

                System.Type rdForm = JetVersion.AssemblyJalneRiaPlatinum.GetType("JalneRia.Platinum.RegDefragForm");
                System.Activator.CreateInstance(rdForm, new object[] { this.language, settingsKeeper });
            }
            else
            {
                new UpgradeFromFullForm(language, settingsKeeper).ShowDialog();
            }
        }
        #endregion ribBtnDefragRegistry_ItemClick 
        #region ribBtnFolderVisualiser_ItemClick (1) 

        /// <summary>
        /// The SpaceExplorer is created only once. On first use it is added to panel1, subscribed
        /// to panel1.SizeChanged and sized by one direct call. Each click then hides every other
        /// child of panel1 and panelControl3 and shows the explorer. Nothing in this method shows
        /// the hidden controls again.
        /// </summary>
        private void ribBtnFolderVisualiser_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DefragSuggestion.Suggestion.initManual() || DefragSuggestion.Suggestion.AdditionalFeaturesSet)
            {

                if (spaceExplorer == null)
                {
                    spaceExplorer = new SpaceExplorer(language);
                    spaceExplorer.Location = new Point(0, 0);
                    spaceExplorer.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    panel1.Controls.Add(spaceExplorer);
                    panel1.SizeChanged += new EventHandler(cangeSpaceExplorerSize);
                    cangeSpaceExplorerSize(null, null);
                }
                foreach (Control c in panel1.Controls)
                {
                    if (!(c is SpaceExplorer))
                        c.Hide();
                }
                panelControl3.Hide();
                spaceExplorer.Show();
            }
            else
            {
                new UpgradeFromFullForm(language, settingsKeeper).ShowDialog();
            }
        }

        /// <summary>
        /// Follows panel1 with a 15-pixel shorter height. For example, a 600×400 panel gives a
        /// 600×385 explorer.
        /// </summary>
        private void cangeSpaceExplorerSize(object sender, System.EventArgs e)
        {
            spaceExplorer.Height = panel1.Height - 15;
            spaceExplorer.Width = panel1.Width;
        }

        #endregion ribBtnFolderVisualiser_ItemClick 

        #region ribBtnExit_ItemClick(1) 

        private void ribBtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Close raises FormClosing, so this runs the whole shutdown sequence, including the
            // 15-second pause.
            Close();
        }
        #endregion ribBtnExit_ItemClick 
    }
}
