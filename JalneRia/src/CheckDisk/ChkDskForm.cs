using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using AbFlexTrans;
using DevExpress.XtraEditors;
using JalneRia.Commons;
using JalneRia.GUI;

namespace JalneRia.CheckDisk
{
    /// <summary>
    /// Runs the drive check for the drive of the event arguments and shows its output while it
    /// runs. The dialog closes by itself with DialogResult.OK when the check has ended; exitCode,
    /// scheduled and log then hold its result. Cancel, closing the window or a check program that
    /// cannot be started give DialogResult.Cancel.
    /// </summary>
    public class ChkDskForm : XtraForm
    {
        /// <summary>
        /// The program that checks a drive, called as "chkdsk C:" or, for a deep check that also
        /// repairs, "chkdsk C: /f".
        /// </summary>
        private const string CheckProgram = "chkdsk";

        /// <summary>
        /// End of the question the check program asks when the drive is in use, e.g. "(Y/N)" or
        /// "(J/N)". Its answer is written to the program's input before it asks.
        /// </summary>
        private const string SchedulePrompt = "/N)";

        private readonly DriveCheckEventArgs checkArgs;
        private readonly LanguageInfo language;
        private readonly StringBuilder output = new StringBuilder();
        private Process process;

        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox;
        private LabelControl lblTitle;
        private LabelControl lblStatus;
        private TextBox txtLog;
        private ProgressBar progressBar;
        private SimpleButton btnCancel;
        private Timer timerOutput;

        /// <summary>
        /// The check program's exit code: 0 no errors, 1 errors found that can be repaired, other
        /// values errors found. -1 while no check has ended.
        /// </summary>
        public short exitCode { get; private set; }

        /// <summary>
        /// True when the drive was in use and the check was scheduled for the next restart. Only
        /// a second try (DriveCheckEventArgs.secondTry) agrees to that.
        /// </summary>
        public bool scheduled { get; private set; }

        /// <summary>
        /// Everything the check program wrote.
        /// </summary>
        public string log { get; private set; }

        public ChkDskForm(DriveCheckEventArgs e, LanguageInfo language)
        {
            this.checkArgs = e;
            this.language = language;
            exitCode = -1;
            log = "";

            InitializeComponent();

            Text = language.GetEntry(JetVersion.ProgramName + ".ChkDskForm.Title");
            lblTitle.Text = language.GetEntry(JetVersion.ProgramName + ".ChkDskForm.Checking", e.driveControl.DriveLetter);
            lblStatus.Text = language.GetEntry(JetVersion.ProgramName + ".ChkDskForm.PleaseWait");
            btnCancel.Text = language.GetEntry(JetVersion.ProgramName + ".ChkDskForm.Cancel");
        }

        private void ChkDskForm_Shown(object sender, EventArgs e)
        {
            // The first character of the drive letter names the drive, e.g. "C:" gives "C:".
            string arguments = checkArgs.driveControl.DriveLetter.Substring(0, 1) + ":";
            if (checkArgs.deepCheck)
                arguments += " /f";

            ProcessStartInfo startInfo = new ProcessStartInfo(CheckProgram, arguments);
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardInput = true;

            process = new Process();
            process.StartInfo = startInfo;
            process.OutputDataReceived += process_OutputDataReceived;
            try
            {
                process.Start();
            }
            catch (Win32Exception ex)
            {
                // No check program: the dialog says so and, in the automatic task queue, closes at
                // once. Its Cancel result makes the caller leave the drive unchanged.
                process = null;
                lblStatus.Text = language.GetEntry(JetVersion.ProgramName + ".ChkDskForm.StartFailed", CheckProgram);
                txtLog.Text = ex.Message;
                progressBar.Visible = false;
                btnCancel.Text = language.GetEntry(JetVersion.ProgramName + ".ChkDskForm.Close");
                if (Comm.StaticFlags.performingAutomaticTaskQueue)
                    Close();
                return;
            }
            process.BeginOutputReadLine();
            // The question whether to check at the next restart is answered before it is asked:
            // yes only on the second try.
            try
            {
                process.StandardInput.WriteLine(checkArgs.secondTry ? "Y" : "N");
                process.StandardInput.Close();
            }
            catch (System.IO.IOException)
            {
                // The program has already ended without reading its input.
            }
            timerOutput.Start();
        }

        private void process_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (e.Data == null)
                return;
            lock (output)
            {
                output.AppendLine(e.Data);
            }
        }

        /// <summary>
        /// Shows the output so far and ends the dialog once the check program has ended.
        /// </summary>
        private void timerOutput_Tick(object sender, EventArgs e)
        {
            bool ended = process.HasExited;
            if (ended)
            {
                // Waits until the last output line has been received.
                process.WaitForExit();
            }
            string text;
            lock (output)
            {
                text = output.ToString();
            }
            if (text != log)
            {
                log = text;
                txtLog.Text = log;
                txtLog.SelectionStart = txtLog.TextLength;
                txtLog.ScrollToCaret();
            }
            if (!ended)
                return;

            timerOutput.Stop();
            exitCode = (short)process.ExitCode;
            scheduled = checkArgs.secondTry && log.Contains(SchedulePrompt);
            process.Dispose();
            process = null;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A check that is still running when the dialog closes is stopped.
        /// </summary>
        private void ChkDskForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            timerOutput.Stop();
            if (process != null)
            {
                try
                {
                    process.Kill();
                }
                catch (InvalidOperationException)
                {
                    // It had just ended.
                }
                process.Dispose();
                process = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.timerOutput = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.Image = JalneRia.Properties.Resources.Analzye_Large;
            this.pictureBox.Location = new System.Drawing.Point(12, 12);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(48, 48);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(72, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(420, 22);
            this.lblTitle.Text = "Checking drive C:";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblStatus.Location = new System.Drawing.Point(72, 40);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(420, 30);
            this.lblStatus.Text = "The drive is being checked. Please wait...";
            // 
            // txtLog
            // 
            this.txtLog.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.txtLog.Location = new System.Drawing.Point(12, 76);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLog.Size = new System.Drawing.Size(480, 200);
            this.txtLog.TabStop = false;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 288);
            this.progressBar.MarqueeAnimationSpeed = 50;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(380, 17);
            this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(412, 284);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // timerOutput
            // 
            this.timerOutput.Interval = 250;
            this.timerOutput.Tick += new System.EventHandler(this.timerOutput_Tick);
            // 
            // ChkDskForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 321);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChkDskForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Drive check";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChkDskForm_FormClosing);
            this.Shown += new System.EventHandler(this.ChkDskForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
