/*
 * Shows one topmost wait dialog at a time, tracked in static fields, with localized texts and a
 * live status line. ShowWaitForm creates it on the parent's UI thread; Language must be set first
 * because the constructor reads every text from it. Background code posts status text through the
 * static ChangeStatusLabel, which only stores it under a lock; the form's timer picks it up and
 * writes it to the label. CloseWaitForm keeps the dialog up for a minimum time while pumping
 * messages, then closes it and clears the state so it can be shown again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalneRia.Commons.Helper;
using AbFlexTrans;

namespace JalneRia.Notifications
{
    public class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        private static WaitForm waitForm;
        private static DateTime showTime;

        private delegate void DShowWaitFormInvoked(WaitEnum wait);

        private static AbFlexTrans.LanguageInfo language;
        public static AbFlexTrans.LanguageInfo Language
        {
            set { language = value; }
        }

        private static string statusLabel = "";
        private static object synclock = new object();

        private WaitForm(WaitEnum wait)
        {
            InitializeComponent();

            // Keys are built from the WaitEnum value's name: a value named Foo reads
            // JalneRia.WaitForm.FooTitle and JalneRia.WaitForm.Foo.
            this.lblMain.Text = language.GetEntry(JalneRia.Commons.JetVersion.ProgramName + ".WaitForm." + wait + "Title");
            this.lblExplanation.Text = language.GetEntry(JalneRia.Commons.JetVersion.ProgramName + ".WaitForm." + wait);
            this.Text = language.GetEntry(JalneRia.Commons.JetVersion.ProgramName + ".WaitForm.Title");

            this.lblScanning.Text = language.GetEntry(JalneRia.Commons.JetVersion.ProgramName + ".WaitForm.Scanning");
            // Starts polling for status text; no Interval is set, so the WinForms default of 100
            // ms applies.
            timChangeStatusLabel.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Takes and clears the pending text under the lock so each update is shown once; the tick
        /// handler already holds synclock when calling this, which works because Monitor locks are
        /// reentrant.
        /// </summary>
        private void ChangeStatusLabel()
        {
            string augStatus;

            lock (synclock)
            {
                augStatus = statusLabel;
                statusLabel = "";
            }


            lblScanning.Visible = true;
            lblCurrentlyScanning.Visible = true;

            lblCurrentlyScanning.Text = augStatus;
        }

        private static bool displayed = false;
        public static void ChangeStatusLabel(string status)
        {
            // We don't change the UI now, as this would be too slow
            // We just put in the new status text, and let the timer
            // handle the UI part
            lock (synclock)
            {
                statusLabel = status;
            }
        }

        /// <summary>
        /// Waits until at least minLength has passed since the form was shown, in 10 ms steps with
        /// DoEvents so the UI keeps repainting. Example: shown 0.4 s ago with a 1.5 s minimum
        /// leaves 1100 ms, 110 steps, each lengthened by its DoEvents time.
        /// </summary>
        public static void Sleep(TimeSpan minLength)
        {
            DateTime now = DateTime.Now;
            TimeSpan showFor = now.Subtract(showTime);

            if (showFor < minLength)
            {
                TimeSpan sleepTime = minLength.Subtract(showFor);
                for (int i = 0; i < sleepTime.TotalMilliseconds; i += 10)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
            }
        }

        /// <summary>
        /// Returns early if a form exists or parent is null; Invoke blocks until the form is
        /// created on the parent's thread.
        /// </summary>
        public static void ShowWaitForm(Form parent, WaitEnum wait)
        {
            if (waitForm != null)
            {
                // Don't show the wait screen more than once
                return;
            }
            if (parent == null)
            {
                // Don't get upset if the parent has closed.
                // This can happen when the form is closing, but the ShowWaitForm has just been called during the event
                return;
            }

            if (parent.InvokeRequired)
            {
                parent.Invoke(new DShowWaitFormInvoked(ShowWaitFormInvoked), new object[] { wait });
            }
            else
            {
                ShowWaitFormInvoked(wait);
            }
        }

        static bool displayingWaitForm = false;

        /// <summary>
        /// displayingWaitForm stays true until CloseWaitForm, so repeated calls return here;
        /// showTime is the start point that Sleep measures from.
        /// </summary>
        private static void ShowWaitFormInvoked(WaitEnum wait)
        {
            if (displayingWaitForm)
                return;
            displayingWaitForm = true;

            showTime = DateTime.Now;
            waitForm = new WaitForm(wait);
            waitForm.Show();
        }

        /// <summary>
        /// The static state is reset even when no form exists, so a later show always proceeds.
        /// </summary>
        public static void CloseWaitForm(TimeSpan minLength)
        {
            Sleep(minLength);

            if (waitForm != null)
            {
                waitForm.Close();
            }

            waitForm = null;
            displayingWaitForm = false;
        }

        /// <summary>
        /// Matches the EventHandler shape so it can be attached to events; uses the 1.5 s
        /// DefaultWaitFormMinLength.
        /// </summary>
        public static void CloseWaitForm(object sender, EventArgs e)
        {
            CloseWaitForm(JalneRia.Commons.JetVersion.DefaultWaitFormMinLength);
        }

        private void timChangeStatusLabel_Tick(object sender, EventArgs e)
        {
            lock (synclock)
            {
                // Empty text means nothing new was posted, so the label keeps its last value.
                if (statusLabel != "" && waitForm != null)
                {
                    waitForm.ChangeStatusLabel();
                }
            }

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The scanning labels start hidden and become visible with the first status update; the
        /// progress bar runs as a marquee.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCurrentlyScanning = new DevExpress.XtraEditors.LabelControl();
            this.lblScanning = new DevExpress.XtraEditors.LabelControl();
            this.lblExplanation = new DevExpress.XtraEditors.LabelControl();
            this.lblMain = new DevExpress.XtraEditors.LabelControl();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.timChangeStatusLabel = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Image = JalneRia.Commons.Properties.Resources.scheduling;
            this.pictureBox1.Location = new System.Drawing.Point(23, 24);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(52, 65);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.UseWaitCursor = true;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblCurrentlyScanning);
            this.panel1.Controls.Add(this.lblScanning);
            this.panel1.Controls.Add(this.lblExplanation);
            this.panel1.Controls.Add(this.lblMain);
            this.panel1.Location = new System.Drawing.Point(81, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(484, 118);
            this.panel1.TabIndex = 9;
            this.panel1.UseWaitCursor = true;
            // 
            // lblCurrentlyScanning
            // 
            this.lblCurrentlyScanning.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCurrentlyScanning.Location = new System.Drawing.Point(81, 90);
            this.lblCurrentlyScanning.Name = "lblCurrentlyScanning";
            this.lblCurrentlyScanning.Size = new System.Drawing.Size(364, 13);
            this.lblCurrentlyScanning.TabIndex = 9;
            this.lblCurrentlyScanning.Text = "C:\\";
            this.lblCurrentlyScanning.UseWaitCursor = true;
            this.lblCurrentlyScanning.Visible = false;
            // 
            // lblScanning
            // 
            this.lblScanning.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScanning.Location = new System.Drawing.Point(18, 90);
            this.lblScanning.Name = "lblScanning";
            this.lblScanning.Size = new System.Drawing.Size(57, 13);
            this.lblScanning.TabIndex = 8;
            this.lblScanning.Text = "Scanning: ";
            this.lblScanning.UseWaitCursor = true;
            this.lblScanning.Visible = false;
            // 
            // lblExplanation
            // 
            this.lblExplanation.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExplanation.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblExplanation.Location = new System.Drawing.Point(55, 48);
            this.lblExplanation.Name = "lblExplanation";
            this.lblExplanation.Size = new System.Drawing.Size(320, 14);
            this.lblExplanation.TabIndex = 7;
            this.lblExplanation.Text = "trying to stop defragmentation. Please wait...";
            this.lblExplanation.UseWaitCursor = true;
            // 
            // lblMain
            // 
            this.lblMain.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMain.Location = new System.Drawing.Point(36, 23);
            this.lblMain.Name = "lblMain";
            this.lblMain.Size = new System.Drawing.Size(87, 19);
            this.lblMain.TabIndex = 1;
            this.lblMain.Text = "Stopping...";
            this.lblMain.UseWaitCursor = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 137);
            this.progressBar1.MarqueeAnimationSpeed = 50;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(553, 17);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 10;
            this.progressBar1.UseWaitCursor = true;
            // 
            // timChangeStatusLabel
            // 
            this.timChangeStatusLabel.Tick += new System.EventHandler(this.timChangeStatusLabel_Tick);
            // 
            // WaitForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 166);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "WaitForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WaitForm";
            this.TopMost = true;
            this.UseWaitCursor = true;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblExplanation;
        private DevExpress.XtraEditors.LabelControl lblMain;
        private System.Windows.Forms.ProgressBar progressBar1;
        private DevExpress.XtraEditors.LabelControl lblCurrentlyScanning;
        private DevExpress.XtraEditors.LabelControl lblScanning;
        private System.Windows.Forms.Timer timChangeStatusLabel;
    }
}
