/*
 * Marks the registry for defragmentation at the next Windows start and then starts a restart. The
 * constructors either show the dialog, where only the Defragment button leads to
 * DefragAtNextStart, or, with startAtOnce, call it at once and never show the form.
 * DefragAtNextStart writes under HKEY_LOCAL_MACHINE, records a setting, sets the shutting-down
 * flag and creates the restart form, in that order.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AbFlexTrans;
using AbSettingsKeeper;
using DevExpress.XtraEditors;
using JalneRia.Commons;
using JalneRia.Commons.GUI;
using Microsoft.Win32;

namespace JalneRia.Platinum
{
    /// <summary>
    /// Defragments the registry. Its files cannot be moved while Windows runs, so the work is done
    /// at the next start by the boot-time program: the form enters it as the boot-time
    /// defragmentation does (BootExecute "jdboot", the JalneRia key's "next boot" and the system
    /// drive in its "scheduled letters", the setting bootTimeDefragPerformed) and asks for the
    /// restart. The window is shown as a dialog as soon as it is built.
    /// </summary>
    public class RegDefragForm : XtraForm
    {
        private const string ControlKey = "SYSTEM\\CurrentControlSet\\Control";
        /// <summary>
        /// Matched against BootExecute entries by exact, case-sensitive equality, so an entry with
        /// arguments or with other case counts as absent.
        /// </summary>
        private const string BootProgram = "jdboot";

        private readonly LanguageInfo language;
        private readonly SettingsKeeper settingsKeeper;

        private PictureBox pictureBox;
        private LabelControl lblTitle;
        private LabelControl lblText;
        private SimpleButton btnDefrag;
        private SimpleButton btnCancel;

        /// <summary>
        /// Asks whether to defragment the registry at the next start.
        /// </summary>
        public RegDefragForm(LanguageInfo language, SettingsKeeper settingsKeeper)
            : this(language, settingsKeeper, false)
        {
        }

        /// <summary>
        /// With startAtOnce (a task of the task list) the registry defragmentation is entered
        /// without asking; only the restart is asked for.
        /// </summary>
        public RegDefragForm(LanguageInfo language, SettingsKeeper settingsKeeper, bool startAtOnce)
        {
            this.language = language;
            this.settingsKeeper = settingsKeeper;

            InitializeComponent();

            Text = language.GetEntry(JetVersion.ProgramName + ".RegDefragForm.Title");
            lblTitle.Text = language.GetEntry(JetVersion.ProgramName + ".RegDefragForm.Headline");
            lblText.Text = language.GetEntry(JetVersion.ProgramName + ".RegDefragForm.Text");
            btnDefrag.Text = language.GetEntry(JetVersion.ProgramName + ".RegDefragForm.Defrag");
            btnCancel.Text = language.GetEntry(JetVersion.ProgramName + ".Wizard.CancelText");

            if (startAtOnce)
                DefragAtNextStart();
            else
                ShowDialog();
        }

        private void btnDefrag_Click(object sender, EventArgs e)
        {
            // The dialog is hidden while the registry is written and the restart form is created.
            // Close afterwards ends the ShowDialog call in the constructor.
            Hide();
            DefragAtNextStart();
            Close();
        }

        private void DefragAtNextStart()
        {
            RegistryKey control = Registry.LocalMachine.CreateSubKey(ControlKey);

            // CreateSubKey opens each key writable and creates it when it is missing.
            RegistryKey sessionManager = control.CreateSubKey("Session Manager");
            // A missing value, or one that is not a multi-string, gives null here and is treated
            // as an empty list.
            string[] bootExecute = sessionManager.GetValue("BootExecute") as string[];
            if (bootExecute == null)
                bootExecute = new string[0];
            // Appends only when absent: {autocheck autochk *} becomes {autocheck autochk *,
            // jdboot}, and a second run leaves it as it is.
            if (Array.IndexOf(bootExecute, BootProgram) < 0)
            {
                string[] newBootExecute = new string[bootExecute.Length + 1];
                bootExecute.CopyTo(newBootExecute, 0);
                newBootExecute[bootExecute.Length] = BootProgram;
                sessionManager.SetValue("BootExecute", newBootExecute, RegistryValueKind.MultiString);
            }
            sessionManager.Close();

            // Recorded whether or not jdboot was already listed.
            settingsKeeper.SetEntry(new SettingEntry("bootTimeDefragPerformed", "1"));

            // The registry's files lie on the system drive (without Windows: this program's).
            string systemFolder = Environment.SystemDirectory;
            if (systemFolder.Length == 0)
                systemFolder = AppDomain.CurrentDomain.BaseDirectory;
            // For example, C:\Windows\system32 gives the root C:\ and, lower-cased, the letter c.
            string systemRoot = Path.GetPathRoot(systemFolder);
            string letter = systemRoot.ToLower().Substring(0, 1);

            RegistryKey jalneRia = control.CreateSubKey("JalneRia");
            string letters = jalneRia.GetValue("scheduled letters") as string;
            // scheduled letters is a ;-separated list. Missing or empty gives c, d gives d;c, and
            // d;c stays as it is.
            if (string.IsNullOrEmpty(letters))
                letters = letter;
            else if (Array.IndexOf(letters.Split(';'), letter) < 0)
                letters += ";" + letter;
            // An int is stored as a DWORD value.
            jalneRia.SetValue("next boot", 1);
            jalneRia.SetValue("scheduled letters", letters);
            jalneRia.Close();
            control.Close();

            JetVersion.shuttingDown = true;
            new ShutdownForm(ShutdownForm.ShutdownFlag.RESTART, language);
        }

        /// <summary>
        /// Defragment is the AcceptButton. Cancel and Esc end the dialog with DialogResult.Cancel
        /// and write nothing to the registry.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblText = new DevExpress.XtraEditors.LabelControl();
            this.btnDefrag = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.Image = JalneRia.Platinum.Properties.Resources.Defrag_Large;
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
            this.lblTitle.Size = new System.Drawing.Size(380, 22);
            this.lblTitle.Text = "Registry defragmentation";
            // 
            // lblText
            // 
            this.lblText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblText.Location = new System.Drawing.Point(72, 40);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(380, 60);
            this.lblText.Text = "The registry is defragmented at the next start of Windows.";
            // 
            // btnDefrag
            // 
            this.btnDefrag.Location = new System.Drawing.Point(192, 112);
            this.btnDefrag.Name = "btnDefrag";
            this.btnDefrag.Size = new System.Drawing.Size(170, 25);
            this.btnDefrag.TabIndex = 0;
            this.btnDefrag.Text = "Defragment";
            this.btnDefrag.Click += new System.EventHandler(this.btnDefrag_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(372, 112);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            // 
            // RegDefragForm
            // 
            this.AcceptButton = this.btnDefrag;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(464, 149);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.btnDefrag);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegDefragForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registry defragmentation";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
