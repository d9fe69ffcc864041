/*
 * Shows a modal countdown that shuts down or restarts Windows and then ends the JalneRia
 * processes. The flag constructor localizes the texts, starts the one-second timer and calls
 * ShowDialog, so it returns only after the form closes; ShowShutdownForm's StartTimer and Dispose
 * therefore run after that point. Each tick lowers _count and, once it reaches zero without a
 * cancel, issues the system command through Utils. OK only shortens the wait, while Cancel sets
 * the flag that blocks the action and closes the form.
 */
using System;
using System.Diagnostics;
using System.Threading;
using AbFlexTrans;
using DevExpress.XtraEditors;

namespace JalneRia.Commons.GUI
{
    public partial class ShutdownForm : XtraForm
    {
        public enum ShutdownFlag
        {
            SHUTDOWN,
            RESTART
        };

        /// <summary>
        /// Seconds left before the action: set to 10, lowered by each tick, and forced to 0 by OK.
        /// </summary>
        private int _count;
        private readonly ShutdownFlag _flag;
        private readonly LanguageInfo _language;
        private string _parameters;
        /// <summary>
        /// Set only by Cancel; once true, ticks still update the button text but never run the
        /// shutdown.
        /// </summary>
        private bool _cancelShutdown = false;

        public ShutdownForm()
        {
            InitializeComponent();
        }

        public static void ShowShutdownForm(ShutdownFlag flag, LanguageInfo language)
        {
            ShutdownForm dlg = new ShutdownForm(flag, language);
            dlg.StartTimer();
            dlg.Dispose();
        }

        public ShutdownForm(ShutdownFlag flag, LanguageInfo language)
        {
            InitializeComponent();
            _flag = flag;
            _language = language;
            _count = 10;
            timerOK.Start();
            Localize();
            ShowDialog();
        }


        public void StartTimer()
        {
            if (!timerOK.Enabled)
                timerOK.Start();
        }

        private void Localize()
        {
            simpleButtonCancel.Text = _language.GetEntry(JetVersion.ProgramName + ".Wizard.CancelText");

            switch (_flag)
            {
                case ShutdownFlag.SHUTDOWN:
                    labelControlShutdownMessage.Text = _language.GetEntry(JetVersion.ProgramName + ".Warning.Shutdown");
                    break;

                case ShutdownFlag.RESTART:
                    labelControlShutdownMessage.Text = _language.GetEntry(JetVersion.ProgramName + ".Warning.Reboot");
                    break;
            }
        }

        /// <summary>
        /// Ends every process found under four name variants. Any exception, such as one from a
        /// process that exits before Kill, is swallowed and skips the remaining names.
        /// </summary>
        private static void KillJalneRia()
        {
            try
            {
                Process[] processes = Process.GetProcessesByName("JalneRia");

                foreach (Process p in processes)
                {
                    p.Kill();
                }

                processes = Process.GetProcessesByName("JalneRia.exe");

                foreach (Process p in processes)
                {
                    p.Kill();
                }

                processes = Process.GetProcessesByName("JalneRia.vshost");

                foreach (Process p in processes)
                {
                    p.Kill();
                }

                processes = Process.GetProcessesByName("JalneRia.vshost.exe");

                foreach (Process p in processes)
                {
                    p.Kill();
                }
            }
            catch (Exception) { }
        }

        private void TimerOkTick(object sender, EventArgs e)
        {
            // Clamping keeps the button from showing a negative count. After OK sets 0, the next
            // tick gives -1, which becomes 0 and triggers the action. Without OK, ten ticks at
            // 1000 ms take the count from 10 to 0.
            if (--_count < 0)
                _count = 0;

            simpleButtonOK.Text = "OK (" + _count + ")";

            if (_count > 0 || _cancelShutdown)
                return;

            switch (_flag)
            {
                case ShutdownFlag.SHUTDOWN:
                    // Stopping the timer first keeps later ticks from issuing the command again.
                    timerOK.Stop();
                    Utils.SystemShut();
                    Thread.Sleep(5000);
                    KillJalneRia();
                    break;

                case ShutdownFlag.RESTART:
                    timerOK.Stop();
                    Utils.SystemRestart();
                    Thread.Sleep(5000);
                    KillJalneRia();
                    break;
            }
        }

        private void SimpleButtonCancelClick(object sender, EventArgs e)
        {
            _cancelShutdown = true;
            _count = -1;
            Close();
        }

        private void SimpleButtonOkClick(object sender, EventArgs e)
        {
            // Only shortens the countdown; the action itself still waits for the next tick.
            _count = 0;
        }
    }
}
