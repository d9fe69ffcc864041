/*
 * Runs as a hidden form whose only visible part is a tray icon with a context menu. It starts an
 * external program, whose path comes from the settings store, either when a menu item is clicked
 * or once the machine has been idle long enough. The constructor builds the menu, loads the idle
 * threshold in minutes and enables three timers. The idle timer triggers one automatic run and
 * then hands over to a day timer, which re-arms it after 24 hours, so automatic runs happen at
 * most once a day. Two more timers watch for a named closing mutex opened elsewhere and keep the
 * tray icon visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Xml.Serialization;

using JalneRia.Helper;
using JalneRia.Commons;
using Win32_API;

using AbSettingsKeeper;
using AbFlexTrans;

namespace AutoJet
{
    public class HostIcon : Form
    {
        /// <summary>
        /// Idle threshold in milliseconds, compared with the system idle time on each idle-timer
        /// tick; it is set from minutes, so 15 minutes gives 900,000.
        /// </summary>
        private long idleStartTime;
        /// <summary>
        /// Time of the last automatic trigger; the day timer waits until 24 hours after it before
        /// re-arming the idle timer.
        /// </summary>
        private DateTime lastStart;
        private SettingsKeeper sk;
        private LanguageInfo language;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuItemExit;
        private System.Windows.Forms.ToolStripMenuItem menuItemOpenJalneRia;
        private System.Windows.Forms.ToolStripMenuItem menuItemDefragAll;
        private System.Windows.Forms.ToolStripMenuItem menuItemDefragFavorite;
        private System.Windows.Forms.ToolStripMenuItem menuItemDefragSystem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Timer timerCheckIdleTime;
        private System.Windows.Forms.Timer timerCheckForNextDay;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuItemAutoJetActive;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeIdleTime;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeIdleTime5;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeIdleTime10;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeIdleTime15;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeIdleTime20;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeIdleTime30;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeIdleTime45;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeIdleTime60;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeIdleTime90;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeIdleTime120;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeIdleTime180;
        private System.Windows.Forms.ToolStripMenuItem menuItemChangeIdleTime240;
        private System.Windows.Forms.Timer timerAutoJetClose;
        private System.Windows.Forms.Timer timerCheckForTrayIcon;

        /// <summary>
        /// Order matters here: InitializeComponent must create the controls before updateStrings
        /// and the menu rebuild touch them, and the timers are enabled last, after the threshold is
        /// loaded.
        /// </summary>
        public HostIcon(SettingsKeeper sk, LanguageInfo language, bool showTooltip)
		{
            this.sk = sk;
            this.language = language;

			InitializeComponent();

            updateStrings();

            if (showTooltip)
            {
                // The welcome balloon is shown with an 8-second timeout.
                notifyIcon.ShowBalloonTip(8000, language.GetEntry(JetVersion.ProgramName + ".AutoJet.WelcomeTooltipTitle"), language.GetEntry(JetVersion.ProgramName + ".AutoJet.WelcomeTooltip"), ToolTipIcon.Info);
            }

            // add the drive letters to the context menu
            ToolStripItem[] currentItems = new ToolStripItem[this.contextMenuStrip1.Items.Count];
            // Copying and then clearing the designer items lets the drive entries be added first
            // and the original items re-added after them, so the drives head the menu.
            this.contextMenuStrip1.Items.CopyTo(currentItems, 0);
            this.contextMenuStrip1.Items.Clear();
            // Counts only fixed drives, so a tag is the position among fixed drives, not among all
            // logical drives; with C:\ fixed, D:\ removable and E:\ fixed, C gets 0 and E gets 1.
            int tagCounter = 0;
            foreach (string drive in Environment.GetLogicalDrives())
            {
                DriveInfo di = new DriveInfo(drive);
                if (di.DriveType == DriveType.Fixed)
                {
                    // TrimEnd turns a root such as "C:\" into the label "C:" and leaves "/" whole.
                    ToolStripItem defragDrive = new ToolStripMenuItem(language.GetEntry(JetVersion.ProgramName + ".AutoJet.Defragment") + " " + drive.TrimEnd('\\'), AutoJet.Properties.Resources.drive, new EventHandler(DefragmentManually));
                    // DefragmentManually passes this tag on as the number after -auto.
                    defragDrive.Tag = tagCounter;
                    this.contextMenuStrip1.Items.Add(defragDrive);
                    tagCounter++;
                }
            }
            this.contextMenuStrip1.Items.AddRange(currentItems);

            // set the idle start time, default to 15 minutes
            idleStartTime = 15 * 60 * 1000;
            SettingEntry idleTimeSetting = sk.GetEntry(JetVersion.ProgramName + ".AutoJetIdleTime");
            if (idleTimeSetting != null)
            {
                // The stored value is in minutes, so "30" becomes 30 * 60 * 1000 = 1,800,000 ms. A
                // value that is not a whole number makes long.Parse throw inside the constructor.
                idleStartTime = long.Parse(idleTimeSetting.Value) * 60 * 1000;
                List<ToolStripMenuItem> allTimeItems = new List<ToolStripMenuItem>();
                allTimeItems.Add(menuItemChangeIdleTime5);
                allTimeItems.Add(menuItemChangeIdleTime10);
                allTimeItems.Add(menuItemChangeIdleTime15);
                allTimeItems.Add(menuItemChangeIdleTime20);
                allTimeItems.Add(menuItemChangeIdleTime30);
                allTimeItems.Add(menuItemChangeIdleTime45);
                allTimeItems.Add(menuItemChangeIdleTime60);
                allTimeItems.Add(menuItemChangeIdleTime90);
                allTimeItems.Add(menuItemChangeIdleTime120);
                allTimeItems.Add(menuItemChangeIdleTime180);
                allTimeItems.Add(menuItemChangeIdleTime240);
                // The tags are the minute strings set in InitializeComponent. A stored value that
                // matches no tag, such as "25", leaves every item unchecked while the 25-minute
                // threshold still applies.
                foreach (ToolStripMenuItem item in allTimeItems)
                {
                    if ((string)item.Tag == idleTimeSetting.Value)
                    {
                        item.Checked = true;
                        break;
                    }
                }
            }
            else
            {
                // With no stored setting, the 15-minute default set above is marked.
                menuItemChangeIdleTime15.Checked = true;
            }

            menuItemAutoJetActive.Checked = true;
            // The next-day timer stays off here; only a trigger from the idle timer starts it.
            timerCheckIdleTime.Enabled = true;
            timerAutoJetClose.Enabled = true;
            timerCheckForTrayIcon.Enabled = true;
		}

        /// <summary>
        /// Replaces the designer texts with localized ones. The per-drive items already get
        /// localized text in the constructor and are not touched here.
        /// </summary>
        private void updateStrings()
        {
            this.menuItemAutoJetActive.Text = language.GetEntry(JetVersion.ProgramName + ".AutoJet.AutoJetActive");
            this.menuItemChangeIdleTime.Text = language.GetEntry(JetVersion.ProgramName + ".AutoJet.ChangeIdleTime");
            this.menuItemChangeIdleTime10.Text = language.GetEntry(JetVersion.ProgramName + ".AutoJet.ChangeIdle10");
            this.menuItemChangeIdleTime5.Text = language.GetEntry(JetVersion.ProgramName + ".AutoJet.ChangeIdle5");
            this.menuItemChangeIdleTime15.Text = language.GetEntry(JetVersion.ProgramName + ".AutoJet.ChangeIdle15");
            this.menuItemChangeIdleTime20.Text = language.GetEntry(JetVersion.ProgramName + ".AutoJet.ChangeIdle20");
            this.menuItemChangeIdleTime30.Text = language.GetEntry(JetVersion.ProgramName + ".AutoJet.ChangeIdle30");
            this.menuItemChangeIdleTime45.Text = language.GetEntry(JetVersion.ProgramName + ".AutoJet.ChangeIdle45");
            this.menuItemChangeIdleTime60.Text = language.GetEntry(JetVersion.ProgramName + ".AutoJet.ChangeIdle60");
            this.menuItemChangeIdleTime90.Text = language.GetEntry(JetVersion.ProgramName + ".AutoJet.ChangeIdle90");
            this.menuItemChangeIdleTime120.Text = language.GetEntry(JetVersion.ProgramName + ".AutoJet.ChangeIdle120");
            this.menuItemChangeIdleTime180.Text = language.GetEntry(JetVersion.ProgramName + ".AutoJet.ChangeIdle180");
            this.menuItemChangeIdleTime240.Text = language.GetEntry(JetVersion.ProgramName + ".AutoJet.ChangeIdle240");
            this.menuItemDefragAll.Text = language.GetEntry(JetVersion.ProgramName + ".AutoJet.DefragAll");
            this.menuItemDefragFavorite.Text = language.GetEntry(JetVersion.ProgramName + ".AutoJet.DefragFavorite");
            this.menuItemDefragSystem.Text = language.GetEntry(JetVersion.ProgramName + ".AutoJet.DefragSystem");
            this.menuItemExit.Text = language.GetEntry(JetVersion.ProgramName + ".AutoJet.Exit");
            this.menuItemOpenJalneRia.Text = language.GetEntry(JetVersion.ProgramName + ".AutoJet.OpenJalneRia");
        }

        /// <summary>
        /// Shared handler for the per-drive items; the tag index becomes, for example, "-auto 1"
        /// for the second fixed drive.
        /// </summary>
        private void DefragmentManually(object sender, EventArgs e)
        {
            ToolStripItem item = sender as ToolStripItem;
            if (item != null)
            {
                StartJalneRia("-auto " + item.Tag);
            }
        }

        private void menuItemExit_Click(object sender, EventArgs e)
        {
            // The tray timer is stopped first so that its next tick cannot make the icon visible
            // again before the application exits.
            timerCheckForTrayIcon.Stop();
            notifyIcon.Visible = false;
            Application.Exit();
        }

        private void timerCheckIdleTime_Tick(object sender, EventArgs e)
        {
            // Polled every 5 seconds. The uint idle value is widened to long for the comparison
            // with the threshold.
            uint uiIdle = Win32.GetIdleTime();
            if (uiIdle > idleStartTime)
            {
                // Disabling first means one idle period triggers at most one run; only the
                // next-day timer turns this timer back on.
                timerCheckIdleTime.Enabled = false;

                lastStart = DateTime.Now;

                bool created;
                // The named mutex detects whether a mutex of this name is already open. If it is,
                // the start is skipped, but the trigger still counts as today's run because
                // lastStart is set and the day timer is armed either way.
                using (var dfMutex = new Mutex(true, "DefragmentDrives", out created))
                {
                    // wenn bereits ein Mutex namens DefragmentDrives besteht, keinen neuen Start vornehmen
                    if (!created)
                    {
                        timerCheckForNextDay.Enabled = true;
                        return;
                    }

                    // Starten..
                    StartJalneRia("-auto");

                    timerCheckForNextDay.Enabled = true;
                }
            }
        }

        private void timerCheckForNextDay_Tick(object sender, EventArgs e)
        {
            // Checked every 15 minutes, so re-arming happens between 24 hours and 24 hours 15
            // minutes after lastStart.
            TimeSpan sp = DateTime.Now.Subtract(this.lastStart);
            if (sp.TotalHours >= 24)
            {
                timerCheckForNextDay.Enabled = false;

                timerCheckIdleTime.Enabled = true;
            }
        }

        private void StartJalneRia(string arguments)
        {
            // Without a stored program path nothing is started and no message is shown.
            SettingEntry SaveLocationEntry = sk.GetEntry(JetVersion.ProgramName + ".SaveLocation");
            if (SaveLocationEntry == null)
            {
                return;
            }

            Process p = new Process();
            p.StartInfo.FileName = SaveLocationEntry.Value;
            p.StartInfo.Arguments = arguments;
            // Any failure to start, such as a missing file, is reported in a message box that
            // includes the stored path, instead of being thrown.
            try
            {
                p.Start();
            }
            catch (Exception)
            {
                MessageBox.Show(language.GetEntry(JetVersion.ProgramName + ".AutoJet.JalneRiaNotFound", SaveLocationEntry.Value), language.GetEntry(JetVersion.ProgramName + ".AutoJet.JalneRiaNotFoundTitle"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The menu actions differ only in the argument they pass: -auto, -autosystem, -autoall, or
        /// an empty string to just open the program.
        /// </summary>
        private void menuItemDefragFavorite_Click(object sender, EventArgs e)
        {
            StartJalneRia("-auto");
        }

        private void menuItemDefragSystem_Click(object sender, EventArgs e)
        {
            StartJalneRia("-autosystem");
        }

        private void menuItemDefragAll_Click(object sender, EventArgs e)
        {
            StartJalneRia("-autoall");
        }

        private void menuItemOpenJalneRia_Click(object sender, EventArgs e)
        {
            StartJalneRia("");
        }

        private void notifyIcon_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggles the active state first. It then asks the user only when the new state differs
        /// from the task planner autostart setting, and it writes that setting only on Yes.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.menuItemAutoJetActive.Checked = !this.menuItemAutoJetActive.Checked;

            // The autostart entry points at AutoJet.exe in the folder of the running assembly.
            string applicationFullname = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "AutoJet.exe");
            AutoStart autoStart = new AutoStart("AutoJet", applicationFullname);
            bool showMessageBox = false;
            if (!this.menuItemAutoJetActive.Checked && autoStart.EnabledThroughTaskPlanner && DialogResult.Yes == MessageBox.Show(language.GetEntry(JetVersion.ProgramName + ".AutoJet.DeactivateAutoJet"), "Autostart", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                showMessageBox = true;
            }
            else if (this.menuItemAutoJetActive.Checked && !autoStart.EnabledThroughTaskPlanner && DialogResult.Yes == MessageBox.Show(language.GetEntry(JetVersion.ProgramName + ".AutoJet.ActivateAutoJet"), "Autostart", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                showMessageBox = true;
            }
            if (showMessageBox)
            {
                autoStart.EnabledThroughTaskPlanner = this.menuItemAutoJetActive.Checked;
            }

            // The idle timer follows the checked state whatever the user answered. Turning off
            // also stops the day timer, so turning on again makes the idle timer check at once
            // rather than waiting out the 24 hours.
            timerCheckIdleTime.Enabled = this.menuItemAutoJetActive.Checked;
            if (!this.menuItemAutoJetActive.Checked)
            {
                timerCheckForNextDay.Enabled = false;
            }
        }

        private void ChangeIdleTimeHandler_Click(object sender, EventArgs e)
        {
            // Clearing all eleven items first keeps exactly one entry checked, so the submenu acts
            // like a radio group.
            this.menuItemChangeIdleTime5.Checked = false;
            this.menuItemChangeIdleTime10.Checked = false;
            this.menuItemChangeIdleTime15.Checked = false;
            this.menuItemChangeIdleTime20.Checked = false;
            this.menuItemChangeIdleTime30.Checked = false;
            this.menuItemChangeIdleTime45.Checked = false;
            this.menuItemChangeIdleTime60.Checked = false;
            this.menuItemChangeIdleTime90.Checked = false;
            this.menuItemChangeIdleTime120.Checked = false;
            this.menuItemChangeIdleTime180.Checked = false;
            this.menuItemChangeIdleTime240.Checked = false;

            ToolStripMenuItem item = sender as ToolStripMenuItem;
            if (item == null)
            {
                return;
            }

            item.Checked = true;

            // Tag "45" gives 45 * 60 * 1000 = 2,700,000 ms; the largest tag, 240, gives
            // 14,400,000, which is within int range.
            idleStartTime = int.Parse((string)item.Tag) * 60 * 1000;

            // settings merken
            sk.SetEntry(JetVersion.ProgramName + ".AutoJetIdleTime", item.Tag.ToString());
        }

        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Open JalneRia bei Doppelklick
            if (e.Button == MouseButtons.Left)
            {
                StartJalneRia("");
            }
        }

        /// <summary>
        /// Ticks every second.
        /// </summary>
        private void timerAutoJetClose_Tick(object sender, EventArgs e)
        {
            bool created;
            // This instance closes its own handle when the using block ends. So created is false
            // only while another process keeps a mutex of this name open, and that is the signal
            // to hide the icon and exit.
            using (var dfMutex = new Mutex(true, "AutoJetClosingMutex", out created))
            {
                if (!created)
                {
                    timerCheckForTrayIcon.Stop();
                    notifyIcon.Visible = false;
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Every 10 seconds this re-shows the icon if it has been hidden. Any exception from
        /// setting Visible is swallowed so that the timer keeps running.
        /// </summary>
        private void timerCheckForTrayIcon_Tick(object sender, EventArgs e)
        {
            try
            {
                if (!notifyIcon.Visible)
                {
                    notifyIcon.Visible = true;
                }
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns the tray icon, the menu and the timers, so disposing it releases
            // all of them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the designer items here is the menu order, which the constructor later
        /// places after the drive items. The timer intervals are: idle check 5 s, day check 15 min,
        /// close check 1 s and tray check 10 s, and none of the timers is enabled here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HostIcon));
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemDefragFavorite = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDefragSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDefragAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemOpenJalneRia = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemAutoJetActive = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeIdleTime = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeIdleTime5 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeIdleTime10 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeIdleTime15 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeIdleTime20 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeIdleTime30 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeIdleTime45 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeIdleTime60 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeIdleTime90 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeIdleTime120 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeIdleTime180 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemChangeIdleTime240 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this.timerCheckIdleTime = new System.Windows.Forms.Timer(this.components);
            this.timerCheckForNextDay = new System.Windows.Forms.Timer(this.components);
            this.timerAutoJetClose = new System.Windows.Forms.Timer(this.components);
            this.timerCheckForTrayIcon = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "Obrotia AutoJet";
            this.notifyIcon.Visible = true;
            this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator3,
            this.menuItemDefragFavorite,
            this.menuItemDefragSystem,
            this.menuItemDefragAll,
            this.toolStripSeparator2,
            this.menuItemOpenJalneRia,
            this.toolStripSeparator1,
            this.menuItemAutoJetActive,
            this.menuItemChangeIdleTime,
            this.toolStripSeparator4,
            this.menuItemExit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(190, 182);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(186, 6);
            // 
            // menuItemDefragFavorite
            // 
            this.menuItemDefragFavorite.Image = AutoJet.Properties.Resources.defragLogo;
            this.menuItemDefragFavorite.Name = "menuItemDefragFavorite";
            this.menuItemDefragFavorite.Size = new System.Drawing.Size(189, 22);
            this.menuItemDefragFavorite.Text = "Defrag Favorite Drives";
            this.menuItemDefragFavorite.Click += new System.EventHandler(this.menuItemDefragFavorite_Click);
            // 
            // menuItemDefragSystem
            // 
            this.menuItemDefragSystem.Image = AutoJet.Properties.Resources.Defrag_Drive;
            this.menuItemDefragSystem.Name = "menuItemDefragSystem";
            this.menuItemDefragSystem.Size = new System.Drawing.Size(189, 22);
            this.menuItemDefragSystem.Text = "Defrag SystemDrive";
            this.menuItemDefragSystem.Click += new System.EventHandler(this.menuItemDefragSystem_Click);
            // 
            // menuItemDefragAll
            // 
            this.menuItemDefragAll.Image = AutoJet.Properties.Resources.defragLogo;
            this.menuItemDefragAll.Name = "menuItemDefragAll";
            this.menuItemDefragAll.Size = new System.Drawing.Size(189, 22);
            this.menuItemDefragAll.Text = "Defrag All Drives";
            this.menuItemDefragAll.Click += new System.EventHandler(this.menuItemDefragAll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(186, 6);
            // 
            // menuItemOpenJalneRia
            // 
            this.menuItemOpenJalneRia.Image = AutoJet.Properties.Resources.registry_cleaner;
            this.menuItemOpenJalneRia.Name = "menuItemOpenJalneRia";
            this.menuItemOpenJalneRia.Size = new System.Drawing.Size(189, 22);
            this.menuItemOpenJalneRia.Text = "Open JalneRia";
            this.menuItemOpenJalneRia.Click += new System.EventHandler(this.menuItemOpenJalneRia_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(186, 6);
            // 
            // menuItemAutoJetActive
            // 
            this.menuItemAutoJetActive.Image = AutoJet.Properties.Resources.autostart_entry;
            this.menuItemAutoJetActive.Name = "menuItemAutoJetActive";
            this.menuItemAutoJetActive.Size = new System.Drawing.Size(189, 22);
            this.menuItemAutoJetActive.Text = "AutoJet Active";
            this.menuItemAutoJetActive.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // menuItemChangeIdleTime
            // 
            this.menuItemChangeIdleTime.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemChangeIdleTime5,
            this.menuItemChangeIdleTime10,
            this.menuItemChangeIdleTime15,
            this.menuItemChangeIdleTime20,
            this.menuItemChangeIdleTime30,
            this.menuItemChangeIdleTime45,
            this.menuItemChangeIdleTime60,
            this.menuItemChangeIdleTime90,
            this.menuItemChangeIdleTime120,
            this.menuItemChangeIdleTime180,
            this.menuItemChangeIdleTime240});
            this.menuItemChangeIdleTime.Image = AutoJet.Properties.Resources.scheduling;
            this.menuItemChangeIdleTime.Name = "menuItemChangeIdleTime";
            this.menuItemChangeIdleTime.Size = new System.Drawing.Size(189, 22);
            this.menuItemChangeIdleTime.Text = "Idle Time";
            // 
            // menuItemChangeIdleTime5
            // 
            this.menuItemChangeIdleTime5.Name = "menuItemChangeIdleTime5";
            this.menuItemChangeIdleTime5.Size = new System.Drawing.Size(122, 22);
            this.menuItemChangeIdleTime5.Tag = "5";
            this.menuItemChangeIdleTime5.Text = "5 min";
            this.menuItemChangeIdleTime5.Click += new System.EventHandler(this.ChangeIdleTimeHandler_Click);
            // 
            // menuItemChangeIdleTime10
            // 
            this.menuItemChangeIdleTime10.Name = "menuItemChangeIdleTime10";
            this.menuItemChangeIdleTime10.Size = new System.Drawing.Size(122, 22);
            this.menuItemChangeIdleTime10.Tag = "10";
            this.menuItemChangeIdleTime10.Text = "10min";
            this.menuItemChangeIdleTime10.Click += new System.EventHandler(this.ChangeIdleTimeHandler_Click);
            // 
            // menuItemChangeIdleTime15
            // 
            this.menuItemChangeIdleTime15.Name = "menuItemChangeIdleTime15";
            this.menuItemChangeIdleTime15.Size = new System.Drawing.Size(122, 22);
            this.menuItemChangeIdleTime15.Tag = "15";
            this.menuItemChangeIdleTime15.Text = "15 min";
            this.menuItemChangeIdleTime15.Click += new System.EventHandler(this.ChangeIdleTimeHandler_Click);
            // 
            // menuItemChangeIdleTime20
            // 
            this.menuItemChangeIdleTime20.Name = "menuItemChangeIdleTime20";
            this.menuItemChangeIdleTime20.Size = new System.Drawing.Size(122, 22);
            this.menuItemChangeIdleTime20.Tag = "20";
            this.menuItemChangeIdleTime20.Text = "20 min";
            this.menuItemChangeIdleTime20.Click += new System.EventHandler(this.ChangeIdleTimeHandler_Click);
            // 
            // menuItemChangeIdleTime30
            // 
            this.menuItemChangeIdleTime30.Name = "menuItemChangeIdleTime30";
            this.menuItemChangeIdleTime30.Size = new System.Drawing.Size(122, 22);
            this.menuItemChangeIdleTime30.Tag = "30";
            this.menuItemChangeIdleTime30.Text = "30 min";
            this.menuItemChangeIdleTime30.Click += new System.EventHandler(this.ChangeIdleTimeHandler_Click);
            // 
            // menuItemChangeIdleTime45
            // 
            this.menuItemChangeIdleTime45.Name = "menuItemChangeIdleTime45";
            this.menuItemChangeIdleTime45.Size = new System.Drawing.Size(122, 22);
            this.menuItemChangeIdleTime45.Tag = "45";
            this.menuItemChangeIdleTime45.Text = "45 min";
            this.menuItemChangeIdleTime45.Click += new System.EventHandler(this.ChangeIdleTimeHandler_Click);
            // 
            // menuItemChangeIdleTime60
            // 
            this.menuItemChangeIdleTime60.Name = "menuItemChangeIdleTime60";
            this.menuItemChangeIdleTime60.Size = new System.Drawing.Size(122, 22);
            this.menuItemChangeIdleTime60.Tag = "60";
            this.menuItemChangeIdleTime60.Text = "1 hour";
            this.menuItemChangeIdleTime60.Click += new System.EventHandler(this.ChangeIdleTimeHandler_Click);
            // 
            // menuItemChangeIdleTime90
            // 
            this.menuItemChangeIdleTime90.Name = "menuItemChangeIdleTime90";
            this.menuItemChangeIdleTime90.Size = new System.Drawing.Size(122, 22);
            this.menuItemChangeIdleTime90.Tag = "90";
            this.menuItemChangeIdleTime90.Text = "1,5 hours";
            this.menuItemChangeIdleTime90.Click += new System.EventHandler(this.ChangeIdleTimeHandler_Click);
            // 
            // menuItemChangeIdleTime120
            // 
            this.menuItemChangeIdleTime120.Name = "menuItemChangeIdleTime120";
            this.menuItemChangeIdleTime120.Size = new System.Drawing.Size(122, 22);
            this.menuItemChangeIdleTime120.Tag = "120";
            this.menuItemChangeIdleTime120.Text = "2 hours";
            this.menuItemChangeIdleTime120.Click += new System.EventHandler(this.ChangeIdleTimeHandler_Click);
            // 
            // menuItemChangeIdleTime180
            // 
            this.menuItemChangeIdleTime180.Name = "menuItemChangeIdleTime180";
            this.menuItemChangeIdleTime180.Size = new System.Drawing.Size(122, 22);
            this.menuItemChangeIdleTime180.Tag = "180";
            this.menuItemChangeIdleTime180.Text = "3 hours";
            this.menuItemChangeIdleTime180.Click += new System.EventHandler(this.ChangeIdleTimeHandler_Click);
            // 
            // menuItemChangeIdleTime240
            // 
            this.menuItemChangeIdleTime240.Name = "menuItemChangeIdleTime240";
            this.menuItemChangeIdleTime240.Size = new System.Drawing.Size(122, 22);
            this.menuItemChangeIdleTime240.Tag = "240";
            this.menuItemChangeIdleTime240.Text = "4 hours";
            this.menuItemChangeIdleTime240.Click += new System.EventHandler(this.ChangeIdleTimeHandler_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(186, 6);
            // 
            // menuItemExit
            // 
            this.menuItemExit.Image = AutoJet.Properties.Resources.no;
            this.menuItemExit.Name = "menuItemExit";
            this.menuItemExit.Size = new System.Drawing.Size(189, 22);
            this.menuItemExit.Text = "Exit";
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // timerCheckIdleTime
            // 
            this.timerCheckIdleTime.Interval = 5000;
            this.timerCheckIdleTime.Tick += new System.EventHandler(this.timerCheckIdleTime_Tick);
            // 
            // timerCheckForNextDay
            // 
            this.timerCheckForNextDay.Interval = 900000;
            this.timerCheckForNextDay.Tick += new System.EventHandler(this.timerCheckForNextDay_Tick);
            // 
            // timerAutoJetClose
            // 
            this.timerAutoJetClose.Interval = 1000;
            this.timerAutoJetClose.Tick += new System.EventHandler(this.timerAutoJetClose_Tick);
            // 
            // timerCheckForTrayIcon
            // 
            this.timerCheckForTrayIcon.Interval = 10000;
            this.timerCheckForTrayIcon.Tick += new System.EventHandler(this.timerCheckForTrayIcon_Tick);
            // 
            // HostIcon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 302);
            this.Name = "HostIcon";
            this.Text = "AutoJetForm";
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
