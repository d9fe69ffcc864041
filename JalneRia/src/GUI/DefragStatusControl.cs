/*
 * Shows the progress of a running defragmentation: file counts, a zone counter out of 12, a
 * percentage gauge, remaining-time text and Pause/Stop buttons. The full constructor subscribes to
 * the core interface's StatisticsCreated and DefragmentationPaused events and starts a one-second
 * timer and a ten-second antivirus check timer. Statistics may arrive off the UI thread and are
 * marshalled with Invoke. Initial statistics reset the display, later ones update counts and the
 * zone, and after five seconds the remaining time. Pausing toggles static pause state shared by
 * all instances and asks the core to pause; the core's paused event then redraws the pause button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using JalneRia.DefragCore;
using JalneRia.DefragCore.DllHandling;
using JalneRia.Helper;
using System.Drawing;
using DevExpress.XtraEditors;

namespace JalneRia.GUI
{
    /// <summary>
    /// Shows off the status and the progress of the current defragmentation on the current task.
    /// </summary>
    public class DefragStatusControl : XtraUserControl
    {
        /// <summary>
        /// Each value decides in SetCurrentActionPictures whether the Pause and Stop buttons are
        /// enabled; FINISHED also resets the static pause state through the Action setter.
        /// </summary>
        public enum ACTIONS
        {
            NO_ACTION,
            COLLECTING_FILES,
            ANALYZING_FILES,
            DEFRAGMENTING_FILES,
            FINISHED,
            STOPPED
        };

        /// <summary>
        /// Lets UpdateFilesCount re-invoke itself on the UI thread with the same two arguments.
        /// </summary>
        public delegate void d_UpdateFilesCount(string information, string filename);

        /// <summary>
        /// Sets the current action that is executed on this drive.
        /// </summary>
        public ACTIONS Action
        {
            // Write-only: keeps the old value in lastAction, stores the new one, then applies its
            // button states before any FINISHED-specific reset.
            set
            {
                this.lastAction = this.currentAction;
                
                this.currentAction = value;
                this.SetCurrentActionPictures();

                // The static pause flag and pause total are cleared at the end of a run, so the next
                // pause click starts a pause instead of being counted as a resume.
                if (value == ACTIONS.FINISHED)
                {
                    _pausedFlag = false;
                    _pauseDuration = TimeSpan.Zero;
                    this.abGaugeControl1.Percent = 100;
                }
            }
        }
        /// <summary>
        /// One second of ticks (10,000,000), taken from maxSupposedLeftTicks on each tick of the
        /// 1000 ms timerSubstract.
        /// </summary>
        TimeSpan second = new TimeSpan(0, 0, 0, 1);
        private const float REMAIN_TIME_FACTOR = 1.1f;

        ACTIONS currentAction;
        ACTIONS lastAction;
        private readonly ClusterControl clusterControl;
        private readonly JalneRia.MainForm mainForm = null;

        /// <summary>
        /// Guards maxSupposedLeftTicks while the timer tick decrements it.
        /// </summary>
        private readonly object syncLock4 = new object();

        /// <summary>
        /// Static, so shared by every instance: the total time spent paused in the current run.
        /// TPauseDefrag adds to it on resume, DisplayRemainingTime subtracts it from elapsed time,
        /// and FINISHED clears it.
        /// </summary>
        static TimeSpan _pauseDuration = new TimeSpan();
        /// <summary>
        /// Mirrors the last state reported by the core's paused event; both stop paths read it to
        /// resume before stopping.
        /// </summary>
        private bool defragPaused = false;

        /// <summary>
        /// English defaults that Localize replaces; DisplayTime picks the plural form only for
        /// values above 1.
        /// </summary>
        private string locStrDays = "days";
        private string locStrDay = "day";
        private string locStrHours = "hours";
        private string locStrHour = "hour";
        private string locStrMinutes = "minutes";
        private string locStrMinute = "minute";
        private string locStrSeconds = "seconds";
        private string locStrSecond = "second";
        private string locRemainingTime = "Remaining time for local drive";

        /// <summary>
        /// Taken around enabling the stop button and swapping the pause button image.
        /// </summary>
        private readonly object buttonsLock = new object();
        /// <summary>
        /// Distinct zone numbers reported during this run; its count is the numerator of the "n/12"
        /// label. Initial statistics clear it.
        /// </summary>
        private System.Collections.Generic.List<int> knownZoneNumbers = new List<int>();
        /// <summary>
        /// Body of the message box opened from linkRemainingTime; Localize overwrites it.
        /// </summary>
        private string textTakingTime = "This is the first defragmenation of this drive with this defrag strategy. The real remaining defragmentation time may be shorter than the displayed time. JalneRia will measure and remember the defragmentation time of this drive for future time calculations.";
        private string textTakingTimeHeadline = "Remaining time may be shorter.";

        /// <summary>
        /// Initializes all control parameters by their incoming
        /// parameters.
        ///
        /// Needed for localization of the threads.
        /// </summary>
        /// <param name="filesCount">the files count</param>
        /// <param name="fragmentedFiles">number of fragmented files</param>
        /// <param name="action">the action we execute</param>
        public DefragStatusControl(ACTIONS action, int filesCount, int fragmentedFiles, ClusterControl clusterControl, JalneRia.MainForm mainForm)
        {
            // InitializeComponent must run before Localize, which writes text into controls
            // created there and reads MainForm.Instance, so the main form instance must already
            // exist.
            InitializeComponent();
            Localize();

            this.mainForm = mainForm;
            this.labelFilesCount.Text = filesCount.ToString();
            this.labelFilesFragmented.Text = fragmentedFiles.ToString();

            // Set on the field, not through the Action setter, so no button states are applied
            // here; both buttons keep their designer default of disabled until statistics or
            // UpdateCurrentAction enable them.
            this.currentAction = action;

            this.clusterControl = clusterControl;

            this.abGaugeControl1.Percent = 0;
            this.maxSupposedLeftTicks = 0;

            // listen to changed statistics
            DefragCoreInterface.StatisticsCreated += StatisticsCreated;

            // listen to pausing
            DefragCoreInterface.DefragmentationPaused += DefragmentationPaused;   

            // start timer for UI update - substraction of 1 second from remaining time
            this.timerSubstract.Start();
            // Ten-second interval; each tick shows or hides the slowdown warning.
            this.timerCheckAv.Start();
        }

        #region Statistics creation and inital display management

        /// <summary>
        /// Is called when the defragcore has new statistics to show.
        /// </summary>
        /// <param name="statistics"></param>
        private void StatisticsCreated(DefragStatistics statistics)
        {
            // Every failure here is logged and swallowed, so a bad statistics object never reaches
            // the core's event raiser.
            try
            {
                // Update GUI in thread
                if (this.InvokeRequired)
                {
                    // Invoke blocks the raising thread until the UI thread has handled the same
                    // statistics object.
                    this.Invoke(new DefragStatisticsCreated(StatisticsCreated), statistics);
                    return;
                }

                // Initial statistics start a new run: buttons enabled, time hidden, gauge at 0,
                // zone list cleared, both counts showing the localized "calculating" text. It
                // returns before any progress handling.
                if (statistics.Initial)
                {
                    this.btnPause.Enabled = this.simpleButtonStop.Enabled = true;
                    this.lblRemainingTime.Visible = false;
                    this.abGaugeControl1.Percent = 0;
                    this.knownZoneNumbers.Clear();
                    this.currentZoneNumber = 1;
                    this.lblZoneNumber.Text = "1/12";
                    this.labelFilesCount.Text
                            = this.labelFilesFragmented.Text
                            = JalneRia.MainForm.Instance.language.GetEntry("JalneRia.Calculating");
                    if (this.linkRemainingTime.Visible)
                    {
                        this.SetControlVisible(this.linkRemainingTime, false);
                    }
                    return;
                }

                // Runs before the range check, so the main form gets the working step even when
                // progress is out of range.
                JalneRia.MainForm.Instance.DisplayCurrentWorkingStep(statistics.CurrentZoneNumber, statistics.ProgressInCurrentZone, statistics.CurrentDrive);

                float progress = statistics.Progress;
                // Progress outside 0..100 is ignored without touching the labels.
                if (progress < 0 || progress > 100) return;

                // no file found - this is valid in zones < z11
                if (!statistics.WorkingOnFile) return;

                this.labelFilesCount.Text = statistics.FilesCountTotal.ToString();

                // The current zone's file count wins when it is positive; otherwise the run total
                // is shown. Example: FilesInCurrentZone 0 and FilesFragmentedTotal 42 show "42".
                // At progress 100 the label shows "0".
                float fragmentedFiles = (statistics.FilesInCurrentZone > 0) ? statistics.FilesInCurrentZone : statistics.FilesFragmentedTotal;
                this.labelFilesFragmented.Text = (statistics.Progress < 100) ? fragmentedFiles.ToString() : "0";

                if (!this.knownZoneNumbers.Contains(statistics.CurrentZoneNumber))
                {
                    this.knownZoneNumbers.Add(statistics.CurrentZoneNumber);
                }

                // Example: zones 1, 2 and 5 seen so far give "3/12"; progress 100 forces "12/12"
                // whatever was seen.
                this.lblZoneNumber.Text = (statistics.Progress < 100) ? this.knownZoneNumbers.Count + "/12" : "12/12";
                // did we wait the minimum time for the calculation of valid remaining
                var elapsedTime = (DateTime.Now - statistics.StartTime);

                // For the first five seconds after StartTime no remaining time is computed. This
                // check does not subtract pause time.
                if (elapsedTime.TotalSeconds < 5)
                {
                    return;
                }

                this.DisplayRemainingTime(statistics, progress);
            }
            catch (System.Exception ex)
            {
                JalneRia.Helper.Logger.LogError(ex + " : " + ex.StackTrace);
            }
        }


        // the remaining time on the current zone that is calculated by taking
        // the elapsed time from the last defragmenation of this zone or the
        // estimated time and subtract the elapsed time in this defragmentation
        private void DisplayRemainingTime(DefragStatistics statistics, float progress)
        {
            // Zero or out-of-range progress passes an empty string, which shows the calculating
            // indicator instead of a time.
            if (progress <= 0 || progress > 100)
            {
                SetRemainingTimeStringLabel("");
                return;
            }

            // correct elapsed time with pause duration 
            var elapsedTime = (DateTime.Now - statistics.StartTime) - _pauseDuration;
            

            var lastDefragTimeSpan = DefragTimeHelper.GetLastDefragTimeSpan(statistics.CurrentDrive, statistics.DefragStrategy);
            // Worked example: a stored span of 60 minutes gives 6 minutes for 10% and a 66-minute
            // enlarged total. After 33 minutes elapsed, 33 minutes are left and the gauge shows
            // 50%.
            var tenPercentTicks = ((float)lastDefragTimeSpan.Ticks) / 10f;  // TOTAL ticks / 10 = ticks in 10 %
            var maxTimeTicks = ((float)lastDefragTimeSpan.Ticks) + tenPercentTicks; // enlarge remaining time
            var maxLeftTicks = maxTimeTicks - ((float)elapsedTime.Ticks); // remaining ticks = all ticks - ticks gone since start
            // The gauge moves only while time is left. Once elapsed time reaches the enlarged
            // total, the gauge keeps its last value and that enlarged total is saved for this
            // drive and strategy.
            if (maxLeftTicks > 0)
            {
                var percentGone = ((float)elapsedTime.Ticks * 100 / (float)maxTimeTicks);
                abGaugeControl1.Percent = (int)percentGone;
            }
            else
            {
                DefragTimeHelper.SaveDefragTimeSpan(statistics.CurrentDrive, statistics.DefragStrategy, TimeSpan.FromTicks((long)maxTimeTicks));
            }

            // A negative remainder gives a TimeSpan whose parts are all zero or negative, so
            // DisplayTime builds an empty string and the calculating indicator appears.
            TimeSpan timeLeft = new TimeSpan((long)maxLeftTicks);
            // A null drive counts as not saved; the flag drives the visibility of the "may be
            // shorter" link in DisplayTime.
            var timeWasSaved = statistics.CurrentDrive != null
                                && DefragTimeHelper.IsDefragTimeSaved(statistics.CurrentDrive,
                                                                      statistics.DefragStrategy);

            this.DisplayTime(timeLeft, timeWasSaved);
        }

        // ensures the thread safe access on the label that shows 
        // the remaining time
        private delegate void DSetRemainingTimeStringLabel(string str);
        /// <summary>
        /// Null or empty shows the busy picture and the calculating label and hides the time label;
        /// any other text does the reverse and shows the text.
        /// </summary>
        private void SetRemainingTimeStringLabel(string str)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DSetRemainingTimeStringLabel(this.SetRemainingTimeStringLabel), str);
                return;
            }
            else
            {
                if (string.IsNullOrEmpty(str))
                {
                    this.picIndicator2.Visible = this.lblCalculating.Visible = true;
                    this.lblRemainingTime.Visible = false;
                }
                else
                {
                    this.picIndicator2.Visible = this.lblCalculating.Visible = false;
                    this.lblRemainingTime.Visible = true;
                    this.lblRemainingTime.Text = str;
                }
            }
        }

        /// <summary>
        /// Locaizes text at start up thread.
        /// </summary>
        void Localize()
        {
            // The link and the message box headline share one localized entry.
            this.textTakingTimeHeadline = this.linkRemainingTime.Text = JalneRia.MainForm.Instance.language.GetEntry("JalneRia.LinkRemainingTime");
            this.textTakingTime = JalneRia.MainForm.Instance.language.GetEntry("JalneRia.DescRemainingTime");

            this.lblCurrentZoneTitle.Text = JalneRia.MainForm.Instance.language.GetEntry("JalneRia.CurrentSection");

            this.lblWarning.Text = JalneRia.MainForm.Instance.language.GetEntry("JalneRia.PossibleSlowdown");
            // These keys are prefixed with the program name from JetVersion, unlike the entries
            // above.
            this.groupBoxSteps.Text = JalneRia.MainForm.Instance.language.GetEntry(Commons.JetVersion.ProgramName + ".DefragProgressControl.Steps");
            this.labelCollcetFiles.Text = JalneRia.MainForm.Instance.language.GetEntry(Commons.JetVersion.ProgramName + ".DefragProgressControl.Collect");
            this.labelFragmentedFiles.Text = JalneRia.MainForm.Instance.language.GetEntry(Commons.JetVersion.ProgramName + ".DefragProgressControl.Fragmented");
            this.simpleButtonStop.Text = JalneRia.MainForm.Instance.language.GetEntry(Commons.JetVersion.ProgramName + ".DefragProgressControl.Stop");
            this.locStrDays = JalneRia.MainForm.Instance.language.GetEntry("JalneRia.TimeSpanName.Days");
            this.locStrDay = JalneRia.MainForm.Instance.language.GetEntry("JalneRia.TimeSpanName.Day");
            this.locStrHours = JalneRia.MainForm.Instance.language.GetEntry("JalneRia.TimeSpanName.Hours");
            this.locStrHour = JalneRia.MainForm.Instance.language.GetEntry("JalneRia.TimeSpanName.Hour");
            this.locStrMinutes = JalneRia.MainForm.Instance.language.GetEntry("JalneRia.TimeSpanName.Minutes");
            this.locStrMinute = JalneRia.MainForm.Instance.language.GetEntry("JalneRia.TimeSpanName.Minute");
            this.locStrSeconds = JalneRia.MainForm.Instance.language.GetEntry("JalneRia.TimeSpanName.Seconds");
            this.locStrSecond = JalneRia.MainForm.Instance.language.GetEntry("JalneRia.TimeSpanName.Second");
            this.locRemainingTime = JalneRia.MainForm.Instance.language.GetEntry("JalneRia.TimeSpanName.RemainingTimeForDrive");

            this.lblCalculating.Text = JalneRia.MainForm.Instance.language.GetEntry("JalneRia.CalculatingRemainingTime");

            // Starts with the "Paused" entry; DefragmentationPaused switches between this entry
            // and "Continue".
            this.btnPause.Text
                = JalneRia.MainForm.Instance.language.GetEntry("JalneRia.StatusMessage.Paused");
        }

        /// <summary>
        /// Parameterless constructor, used by the designer.
        /// </summary>
        public DefragStatusControl()
        {
            // Designer-only path: no localization, no event subscriptions and no timers, so this
            // instance never receives statistics.
            InitializeComponent();
            this.currentAction = ACTIONS.NO_ACTION;
        }
        #endregion

        /// <summary>
        /// changes the color of the pictures dep. on the current action
        /// </summary>
        private void SetCurrentActionPictures()
        {
            // NO_ACTION also zeroes both counts; NO_ACTION, FINISHED and STOPPED disable both
            // buttons, while every working state enables them.
            switch (this.currentAction)
            {
                case ACTIONS.NO_ACTION:
                    UpdateAnalyze("0", "");
                    UpdateFilesCount("0", "");
                    UpdateFilesFragmented("0", "");
                    this.btnPause.Enabled = this.simpleButtonStop.Enabled = false;
                    break;
                case ACTIONS.ANALYZING_FILES:
                    this.btnPause.Enabled = this.simpleButtonStop.Enabled = true;
                    break;
                case ACTIONS.DEFRAGMENTING_FILES:
                    this.btnPause.Enabled = this.simpleButtonStop.Enabled = true;
                    break;
                case ACTIONS.FINISHED:
                    this.abGaugeControl1.Percent = 100;
                    this.btnPause.Enabled = this.simpleButtonStop.Enabled = false;
                    break;
                case ACTIONS.COLLECTING_FILES:
                    this.btnPause.Enabled = this.simpleButtonStop.Enabled = true;
                    break;
                case ACTIONS.STOPPED:
                    this.btnPause.Enabled = this.simpleButtonStop.Enabled = false;
                    break;

            }
        }

        /// <summary>
        /// Updates the files count label with the given text information
        /// </summary>
        /// <param name="information">the text for the label</param>
        /// <param name="filename">the name of the file, unused</param>
        public void UpdateFilesCount(string information, string filename)
        {
            // Re-enters this method on the UI thread and waits for it; the filename argument is
            // passed along but not used.
            if (this.InvokeRequired)
            {
                this.Invoke(new d_UpdateFilesCount(UpdateFilesCount), information, filename);
            }
            else
            {
                this.labelFilesCount.Text = information;
            }
        }

        /// <summary>
        /// Updates the fragmented files label with the given text information
        /// </summary>
        /// <param name="information">the text for the label</param>
        /// <param name="filename">the name of the file, unused</param>
        public void UpdateFilesFragmented(string information, string filename)
        {
            if (this.InvokeRequired)
            {
                // Marshalled the same way as UpdateFilesCount.
                this.Invoke(new updateDelegate(UpdateFilesFragmented), information, filename);
            }
            else
            {
                this.labelFilesFragmented.Text = information;
            }
        }

        /// <summary>
        /// Called on analyze updates; only marshals the call to the UI thread
        /// </summary>
        /// <param name="information">the text information</param>
        /// <param name="filename">the current file being anaylyzed</param>
        public void UpdateAnalyze(string information, string filename)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new updateDelegate(UpdateAnalyze), information, filename);
            }
        }

        /// <summary>
        ///  Updates the current action that is executed on a drive. Colors
        ///  should be updated here as well
        /// </summary>
        /// <param name="action">the current action on the drive</param>
        public void UpdateCurrentAction(ACTIONS action)
        {
            try
            {
                // Marshals to the UI thread, then goes through the Action setter so button states
                // and the FINISHED reset apply; failures are logged, not rethrown.
                if (this.InvokeRequired)
                {
                    this.Invoke(new actionUpdateDelegate(UpdateCurrentAction), action);
                    return;
                }

                this.Action = action;
            }
            catch (System.Exception ex)
            {
                JalneRia.Helper.Logger.LogError(ex + " : " + ex.StackTrace);
            }
        }

        #region Control: Buttons and Events

        // stop me!
        private void simpleButtonStop_Click(object sender, EventArgs e)
        {
            // Both buttons are disabled at once so the run cannot be stopped or paused twice while
            // the stop request is pending.
            lock (this.buttonsLock)
            {
                this.simpleButtonStop.Enabled = false;
            }

            this.btnPause.Enabled = false;
            // A paused run is toggled back first, on this thread, so the pause duration is closed
            // and the core gets a PauseDefrag call before the stop request.
            if (defragPaused)
            {
                TPauseDefrag();
                this.btnPause.Enabled = false;
                this.simpleButtonStop.Enabled = false;
            }
            this.abGaugeControl1.Percent = 0;

            // The stop request runs on a pool thread so the UI thread is not held while the main
            // form stops the run. Null sender and args are passed, and errors are logged.
            System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(m =>
            {
                try
                {
                    mainForm.stopDefragmentation(null, null);
                }
                catch (System.Exception ex)
                {
                    JalneRia.Helper.Logger.LogError(ex + " : " + ex.StackTrace);
                }
            }));
        }

        /// <summary>
        /// Can be called from any thread; it disables the buttons and resumes a paused run like the
        /// Stop click, but sends no stop request.
        /// </summary>
        public void DisableStopButtonFromExternal()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DDisableStopButtonFromExternalInvoked(DisableStopButtonFromExternalInvoked));
                return;
            }
            DisableStopButtonFromExternalInvoked();
        }

        private delegate void DDisableStopButtonFromExternalInvoked();

        private void DisableStopButtonFromExternalInvoked()
        {
            this.simpleButtonStop.Enabled = false;
            this.btnPause.Enabled = false;

            if (defragPaused)
            {
                TPauseDefrag();
                this.btnPause.Enabled = false;
                this.simpleButtonStop.Enabled = false;
            }
        }

        /// <summary>
        /// Not marshalled: callers must already be on the UI thread.
        /// </summary>
        public void DisableStopButton()
        {
            this.simpleButtonStop.Enabled = false;
        }

        /// <summary>
        /// The link is shown only when a time was saved for this drive and strategy, and is touched
        /// only when its state changes.
        /// </summary>
        private void DisplayTime(TimeSpan span, bool timeWasSaved)
        {
            if (this.linkRemainingTime.Visible != timeWasSaved)
            {
                this.SetControlVisible(this.linkRemainingTime, timeWasSaved);
            }

            // Values of 0 and 1 take the singular word and larger values the plural, so zero days
            // reads "0 day", though zero parts are dropped below.
            var days = span.Days > 1 ? span.Days + " " + this.locStrDays : span.Days + " " + locStrDay;
            var hours = span.Hours > 1 ? span.Hours + " " + locStrHours : span.Hours + " " + locStrHour;
            var minutes = span.Minutes > 1 ? span.Minutes + " " + locStrMinutes : span.Minutes + " " + locStrMinute;
            var seconds = span.Seconds > 1 ? span.Seconds + " " + locStrSeconds : span.Seconds + " " + locStrSecond;

            string str = "";
            // Each part is followed by a line break. Example: 1 h 5 min 30 s gives "1 hour", "5
            // minutes". Seconds appear only when days and hours are both zero, so 0 h 2 min 1 s
            // gives "2 minutes", "1 second".
            if (span.Days > 0) str += days + lb;
            if (span.Hours > 0) str += hours + lb;
            if (span.Minutes > 0) str += minutes + lb;
            if (span.Days == 0 && span.Hours == 0 && span.Seconds > 0) str += seconds + lb;

            // Empty when every part is zero or negative; this falls back to the calculating
            // indicator.
            if (string.IsNullOrEmpty(str))
            {
                SetRemainingTimeStringLabel("");
            }
            else
            {
                SetRemainingTimeStringLabel(locRemainingTime + " :\r\n" + str);
            }
        }

        private delegate void DSetControlVisible(LabelControl control, bool visible);
        /// <summary>
        /// Marshals to the UI thread when needed, then sets visibility on the given label.
        /// </summary>
        private void SetControlVisible(LabelControl control, bool visible)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DSetControlVisible(this.SetControlVisible), control, visible);
                return;
            }
            control.Visible = visible;
        }

        private bool _previousDefragTimeWasSaved = false;

        private const string lb = "\r\n";

        /// <summary>
        /// Both buttons stay disabled until the core raises its paused event, whose handler
        /// re-enables them. The toggle runs on a new thread so the UI is not blocked by the core
        /// call.
        /// </summary>
        private void btnPause_Click(object sender, EventArgs e)
        {
            this.btnPause.Enabled = false;
            this.simpleButtonStop.Enabled = false;
            var thread = new System.Threading.Thread(TPauseDefrag);
            thread.Start();
        }

        /// <summary>
        /// Static, so every instance shares one pause toggle and start time.
        /// </summary>
        static bool _pausedFlag = false;
        static DateTime _startPauseTimestamp;

        /// <summary>
        /// The same core call is used both to pause and to resume. Only the static flag decides
        /// which one this call is. Example: paused at 10:00:00 and resumed at 10:02:30 adds 2
        /// minutes 30 seconds to _pauseDuration.
        /// </summary>
        private static void TPauseDefrag()
        {
            _pausedFlag = !_pausedFlag;

            if (_pausedFlag == true)
            {
                _startPauseTimestamp = DateTime.Now;
            }
            else
            {
                var now = DateTime.Now;
                var untilNowPausedTime = now - _startPauseTimestamp;
                _pauseDuration += untilNowPausedTime;
            }
            JalneRia.DefragCore.DefragCoreInterface.PauseDefrag();
        }

        /// <summary>
        /// Stores the reported state, then swaps the pause button between the play image with
        /// "Continue" text and the pause image with "Paused" text. On resume it also sets the
        /// cluster controls' info text. Both buttons end up enabled.
        /// </summary>
        private void DefragmentationPaused(bool paused)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DefragmentationPausedDelegate(this.DefragmentationPaused), paused);
                return;
            }

            this.defragPaused = paused;
            this.simpleButtonStop.Enabled = true;
            if (paused)
            {
                lock (this.buttonsLock)
                {
                    this.btnPause.Image = JalneRia.Properties.Resources.Play1Pressed_32;
                }
                var str = JalneRia.MainForm.Instance.language.GetEntry("JalneRia.StatusMessage.Continue");
                this.btnPause.Text = str;
            }
            else
            {
                lock (this.buttonsLock)
                {
                    this.btnPause.Image = JalneRia.Properties.Resources.Pause_32;
                }
                this.btnPause.Text
                    = JalneRia.MainForm.Instance.language.GetEntry("JalneRia.StatusMessage.Paused");
                JalneRia.MainForm.Instance.SetClusterControlsTextInfo(JalneRia.MainForm.Instance.language.GetEntry("JalneRia.StatusMessage.Continue"));
            }
            this.btnPause.Enabled = true;
        }
        #endregion

        #region Graphical Progress Management
        /// <summary>
        /// Set to 1 when initial statistics arrive.
        /// </summary>
        private int currentZoneNumber;
        private float maxSupposedLeftTicks = 0;

        /// <summary>
        /// Runs on the UI thread from the 1000 ms timer; each tick lowers the value by one second
        /// of ticks under syncLock4.
        /// </summary>
        private void SubstractRemainingTime(object sender, EventArgs e)
        {
            lock (this.syncLock4)
            {
                this.maxSupposedLeftTicks -= second.Ticks;
            }            
        }        
        #endregion

        #region AV stuff

        private void CheckForAv_tick(object sender, EventArgs e)
        {
            // Visibility is changed only when it differs from the checker's result, which is asked
            // every ten seconds.
            if (AntiVirusChecker.IsAvRunning())
            {
                if (!this.lblWarning.Visible)
                {
                    this.lblWarning.Visible = true;
                }
            }
            else
            {
                if (this.lblWarning.Visible)
                {
                    this.lblWarning.Visible = false;
                }
            }
        }

        private void ShowAvHintForm(object sender, EventArgs e)
        {
            // Opened by clicking the warning label; ShowDialog is modal and blocks this control
            // until the dialog closes.
            GUI.Helper.DefragAntiVir antivir = new GUI.Helper.DefragAntiVir();
            antivir.ShowDialog();
        }

        private void linkRemainingTime_Click(object sender, EventArgs e)
        {
            // Explains the estimate on a first run for this drive and strategy, using the
            // localized text and headline.
            XtraMessageBox.Show(this.textTakingTime, this.textTakingTimeHeadline, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBoxSteps;
        private System.Windows.Forms.Label labelCollcetFiles;
        private DevExpress.XtraEditors.PictureEdit pictureEditStatus3;
        private DevExpress.XtraEditors.PictureEdit pictureEditStatus1;
        private DevExpress.XtraEditors.LabelControl labelFilesCount;
        private DevExpress.XtraEditors.LabelControl labelFilesFragmented;
        private DevExpress.XtraEditors.SimpleButton simpleButtonStop;
        private AbGauge.AbGaugeControl abGaugeControl1;
        private DevExpress.XtraEditors.LabelControl lblRemainingTime;
        private DevExpress.XtraEditors.LabelControl lblCalculating;
        private DevExpress.XtraEditors.PictureEdit picIndicator2;
        private DevExpress.XtraEditors.SimpleButton btnPause;
        /// <summary>
        /// 1000 ms interval, wired to SubstractRemainingTime.
        /// </summary>
        private System.Windows.Forms.Timer timerSubstract;
        /// <summary>
        /// 10000 ms interval, wired to CheckForAv_tick.
        /// </summary>
        private System.Windows.Forms.Timer timerCheckAv;
        private DevExpress.XtraEditors.LabelControl lblWarning;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private System.Windows.Forms.Label labelFragmentedFiles;
        private DevExpress.XtraEditors.LabelControl lblZoneNumber;
        private System.Windows.Forms.Label lblCurrentZoneTitle;
        private DevExpress.XtraEditors.LabelControl linkRemainingTime;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container holds the two timers, so disposing it stops and releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxSteps = new System.Windows.Forms.GroupBox();
            this.lblZoneNumber = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrentZoneTitle = new System.Windows.Forms.Label();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelFilesFragmented = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditStatus3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditStatus1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelFilesCount = new DevExpress.XtraEditors.LabelControl();
            this.labelFragmentedFiles = new System.Windows.Forms.Label();
            this.labelCollcetFiles = new System.Windows.Forms.Label();
            this.timerSubstract = new System.Windows.Forms.Timer(this.components);
            this.timerCheckAv = new System.Windows.Forms.Timer(this.components);
            this.btnPause = new DevExpress.XtraEditors.SimpleButton();
            this.picIndicator2 = new DevExpress.XtraEditors.PictureEdit();
            this.simpleButtonStop = new DevExpress.XtraEditors.SimpleButton();
            this.lblCalculating = new DevExpress.XtraEditors.LabelControl();
            this.lblRemainingTime = new DevExpress.XtraEditors.LabelControl();
            this.abGaugeControl1 = new AbGauge.AbGaugeControl();
            this.lblWarning = new DevExpress.XtraEditors.LabelControl();
            this.linkRemainingTime = new DevExpress.XtraEditors.LabelControl();
            this.groupBoxSteps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditStatus3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditStatus1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIndicator2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxSteps
            // 
            this.groupBoxSteps.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSteps.Controls.Add(this.lblZoneNumber);
            this.groupBoxSteps.Controls.Add(this.lblCurrentZoneTitle);
            this.groupBoxSteps.Controls.Add(this.pictureEdit1);
            this.groupBoxSteps.Controls.Add(this.labelFilesFragmented);
            this.groupBoxSteps.Controls.Add(this.pictureEditStatus3);
            this.groupBoxSteps.Controls.Add(this.pictureEditStatus1);
            this.groupBoxSteps.Controls.Add(this.labelFilesCount);
            this.groupBoxSteps.Controls.Add(this.labelFragmentedFiles);
            this.groupBoxSteps.Controls.Add(this.labelCollcetFiles);
            this.groupBoxSteps.Location = new System.Drawing.Point(4, 4);
            this.groupBoxSteps.Name = "groupBoxSteps";
            this.groupBoxSteps.Size = new System.Drawing.Size(308, 86);
            this.groupBoxSteps.TabIndex = 0;
            this.groupBoxSteps.TabStop = false;
            this.groupBoxSteps.Text = "Defragmentation Steps";
            // 
            // lblZoneNumber
            // 
            this.lblZoneNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblZoneNumber.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZoneNumber.Appearance.Options.UseFont = true;
            this.lblZoneNumber.Appearance.Options.UseTextOptions = true;
            this.lblZoneNumber.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblZoneNumber.Location = new System.Drawing.Point(229, 64);
            this.lblZoneNumber.MinimumSize = new System.Drawing.Size(70, 0);
            this.lblZoneNumber.Name = "lblZoneNumber";
            this.lblZoneNumber.Size = new System.Drawing.Size(70, 16);
            this.lblZoneNumber.TabIndex = 10;
            this.lblZoneNumber.Text = "1/12";
            // 
            // lblCurrentZoneTitle
            // 
            this.lblCurrentZoneTitle.AutoSize = true;
            this.lblCurrentZoneTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentZoneTitle.Location = new System.Drawing.Point(34, 64);
            this.lblCurrentZoneTitle.Name = "lblCurrentZoneTitle";
            this.lblCurrentZoneTitle.Size = new System.Drawing.Size(83, 16);
            this.lblCurrentZoneTitle.TabIndex = 9;
            this.lblCurrentZoneTitle.Text = "Current Zone";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::JalneRia.Properties.Resources.next;
            this.pictureEdit1.Location = new System.Drawing.Point(4, 62);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEdit1.Size = new System.Drawing.Size(24, 24);
            this.pictureEdit1.TabIndex = 8;
            // 
            // labelFilesFragmented
            // 
            this.labelFilesFragmented.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFilesFragmented.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFilesFragmented.Appearance.Options.UseFont = true;
            this.labelFilesFragmented.Appearance.Options.UseTextOptions = true;
            this.labelFilesFragmented.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelFilesFragmented.Location = new System.Drawing.Point(229, 42);
            this.labelFilesFragmented.MinimumSize = new System.Drawing.Size(70, 0);
            this.labelFilesFragmented.Name = "labelFilesFragmented";
            this.labelFilesFragmented.Size = new System.Drawing.Size(70, 16);
            this.labelFilesFragmented.TabIndex = 5;
            this.labelFilesFragmented.Text = "1234567";
            // 
            // pictureEditStatus3
            // 
            this.pictureEditStatus3.EditValue = global::JalneRia.Properties.Resources.next;
            this.pictureEditStatus3.Location = new System.Drawing.Point(4, 39);
            this.pictureEditStatus3.Name = "pictureEditStatus3";
            this.pictureEditStatus3.Properties.AllowFocused = false;
            this.pictureEditStatus3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditStatus3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditStatus3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditStatus3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEditStatus3.Size = new System.Drawing.Size(24, 24);
            this.pictureEditStatus3.TabIndex = 7;
            // 
            // pictureEditStatus1
            // 
            this.pictureEditStatus1.EditValue = global::JalneRia.Properties.Resources.next;
            this.pictureEditStatus1.Location = new System.Drawing.Point(4, 17);
            this.pictureEditStatus1.Name = "pictureEditStatus1";
            this.pictureEditStatus1.Properties.AllowFocused = false;
            this.pictureEditStatus1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditStatus1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditStatus1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditStatus1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.pictureEditStatus1.Size = new System.Drawing.Size(24, 24);
            this.pictureEditStatus1.TabIndex = 6;
            // 
            // labelFilesCount
            // 
            this.labelFilesCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelFilesCount.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFilesCount.Appearance.Options.UseFont = true;
            this.labelFilesCount.Appearance.Options.UseTextOptions = true;
            this.labelFilesCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelFilesCount.Location = new System.Drawing.Point(229, 20);
            this.labelFilesCount.MinimumSize = new System.Drawing.Size(70, 0);
            this.labelFilesCount.Name = "labelFilesCount";
            this.labelFilesCount.Size = new System.Drawing.Size(70, 16);
            this.labelFilesCount.TabIndex = 3;
            this.labelFilesCount.Text = "1234567";
            // 
            // labelFragmentedFiles
            // 
            this.labelFragmentedFiles.AutoSize = true;
            this.labelFragmentedFiles.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFragmentedFiles.Location = new System.Drawing.Point(34, 42);
            this.labelFragmentedFiles.Name = "labelFragmentedFiles";
            this.labelFragmentedFiles.Size = new System.Drawing.Size(101, 16);
            this.labelFragmentedFiles.TabIndex = 2;
            this.labelFragmentedFiles.Text = "fragmented files";
            // 
            // labelCollcetFiles
            // 
            this.labelCollcetFiles.AutoSize = true;
            this.labelCollcetFiles.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCollcetFiles.Location = new System.Drawing.Point(34, 20);
            this.labelCollcetFiles.Name = "labelCollcetFiles";
            this.labelCollcetFiles.Size = new System.Drawing.Size(105, 16);
            this.labelCollcetFiles.TabIndex = 0;
            this.labelCollcetFiles.Text = "collecting all files";
            // 
            // timerSubstract
            // 
            this.timerSubstract.Interval = 1000;
            this.timerSubstract.Tick += new System.EventHandler(this.SubstractRemainingTime);
            // 
            // timerCheckAv
            // 
            this.timerCheckAv.Interval = 10000;
            this.timerCheckAv.Tick += new System.EventHandler(this.CheckForAv_tick);
            // 
            // btnPause
            // 
            this.btnPause.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.btnPause.Enabled = false;
            this.btnPause.Image = JalneRia.Properties.Resources.Pause_32;
            this.btnPause.Location = new System.Drawing.Point(85, 212);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(77, 26);
            this.btnPause.TabIndex = 10;
            this.btnPause.Text = "pause";
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // picIndicator2
            // 
            this.picIndicator2.EditValue = global::JalneRia.Properties.Resources.App_25;
            this.picIndicator2.Location = new System.Drawing.Point(4, 90);
            this.picIndicator2.Name = "picIndicator2";
            this.picIndicator2.Properties.AllowFocused = false;
            this.picIndicator2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.picIndicator2.Properties.Appearance.Options.UseBackColor = true;
            this.picIndicator2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picIndicator2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.picIndicator2.Size = new System.Drawing.Size(44, 42);
            this.picIndicator2.TabIndex = 9;
            this.picIndicator2.Visible = false;
            // 
            // simpleButtonStop
            // 
            this.simpleButtonStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButtonStop.Enabled = false;
            this.simpleButtonStop.Image = global::JalneRia.Properties.Resources.no_small;
            this.simpleButtonStop.Location = new System.Drawing.Point(4, 212);
            this.simpleButtonStop.Name = "simpleButtonStop";
            this.simpleButtonStop.Size = new System.Drawing.Size(77, 26);
            this.simpleButtonStop.TabIndex = 3;
            this.simpleButtonStop.Text = "stop";
            this.simpleButtonStop.Click += new System.EventHandler(this.simpleButtonStop_Click);
            // 
            // lblCalculating
            // 
            this.lblCalculating.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCalculating.Location = new System.Drawing.Point(54, 97);
            this.lblCalculating.Name = "lblCalculating";
            this.lblCalculating.Size = new System.Drawing.Size(100, 26);
            this.lblCalculating.TabIndex = 9;
            this.lblCalculating.Text = "Calculating remaining time";
            this.lblCalculating.Visible = false;
            // 
            // lblRemainingTime
            // 
            this.lblRemainingTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRemainingTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblRemainingTime.Location = new System.Drawing.Point(4, 96);
            this.lblRemainingTime.Name = "lblRemainingTime";
            this.lblRemainingTime.Size = new System.Drawing.Size(188, 0);
            this.lblRemainingTime.TabIndex = 5;
            // 
            // abGaugeControl1
            // 
            this.abGaugeControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.abGaugeControl1.ArrowSpeed = AbGauge.AbGaugeControl.AnimationSpeed.Medium;
            this.abGaugeControl1.BackColor = System.Drawing.Color.Transparent;
            this.abGaugeControl1.Glass = AbGauge.AbGaugeControl.GlassImage.Blue;
            this.abGaugeControl1.Location = new System.Drawing.Point(191, 96);
            this.abGaugeControl1.Name = "abGaugeControl1";
            this.abGaugeControl1.Percent = 0;
            this.abGaugeControl1.ShowPercent = true;
            this.abGaugeControl1.Size = new System.Drawing.Size(120, 117);
            this.abGaugeControl1.TabIndex = 4;
            // 
            // lblWarning
            // 
            this.lblWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblWarning.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblWarning.Appearance.Options.UseFont = true;
            this.lblWarning.Appearance.Options.UseForeColor = true;
            this.lblWarning.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWarning.Location = new System.Drawing.Point(4, 193);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(145, 13);
            this.lblWarning.TabIndex = 12;
            this.lblWarning.Text = "Possible slowdown! Click here!\r\n";
            this.lblWarning.Visible = false;
            this.lblWarning.Click += new System.EventHandler(this.ShowAvHintForm);
            // 
            // linkRemainingTime
            // 
            this.linkRemainingTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.linkRemainingTime.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkRemainingTime.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.linkRemainingTime.Appearance.Options.UseFont = true;
            this.linkRemainingTime.Appearance.Options.UseForeColor = true;
            this.linkRemainingTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkRemainingTime.Location = new System.Drawing.Point(4, 178);
            this.linkRemainingTime.Name = "linkRemainingTime";
            this.linkRemainingTime.Size = new System.Drawing.Size(152, 13);
            this.linkRemainingTime.TabIndex = 13;
            this.linkRemainingTime.Text = "Remaining time may be shorter!";
            this.linkRemainingTime.Visible = false;
            this.linkRemainingTime.Click += new System.EventHandler(this.linkRemainingTime_Click);
            // 
            // DefragStatusControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.linkRemainingTime);
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.btnPause);
            this.Controls.Add(this.picIndicator2);
            this.Controls.Add(this.lblCalculating);
            this.Controls.Add(this.lblRemainingTime);
            this.Controls.Add(this.simpleButtonStop);
            this.Controls.Add(this.abGaugeControl1);
            this.Controls.Add(this.groupBoxSteps);
            this.MinimumSize = new System.Drawing.Size(235, 210);
            this.Name = "DefragStatusControl";
            this.Size = new System.Drawing.Size(315, 241);
            this.groupBoxSteps.ResumeLayout(false);
            this.groupBoxSteps.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditStatus3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditStatus1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIndicator2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    #endregion
    }
}
