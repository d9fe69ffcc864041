/*
 * Lets the user pick one of three automatic defragmentation modes: a timed schedule, an
 * AutoJet.exe process with an idle-time setting, or a check at system start. The user also picks
 * drives and a strategy, and the form then turns the chosen mode on and the others off. The
 * constructor loads the saved UserChoices into the wizard pages and shows links for modes that are
 * already active. The drive, strategy and mode callbacks all write into that one choices object
 * and into the finish-page labels. Finish first turns off the modes that were not chosen, then
 * enables the chosen one and saves the choices. The schedule itself is edited in a SchedulerForm
 * shown as a modal dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;

using TorviRix;
using DefragSuggestion;
using Microsoft.Win32;
using JalneRia.Commons;
using JalneRia.Defragmentation.Types;
using JalneRia.DefragCore;
using JalneRia.GUI.DefragWizardControls;
using JalneRia.GUI.Helper;
using JalneRia.Helper;
using Vista_Api;

namespace JalneRia.GUI.Scheduling
{
	/// <summary>
	/// Zusammenfassung für TimePlanWizard.
	/// </summary>
	public class TimePlanWizardForm : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Per-user Run key edited by RegisterForAutostart. The value name below is both the name
        /// written there and the job name passed to ScheduleTask.StaticJobIsScheduled throughout
        /// this form.
        /// </summary>
        private const string AUTOSTART_REGISTRY_KEY = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
        private const string AUTOSTART_REGISTRY_VALUE_NAME = "JalneRia";

		#region definitions

        #region private variables

        /// <summary>
        /// Holds the user's mode, drives and strategy. It is loaded in the constructor, changed by
        /// the page callbacks, and saved on Finish or when a mode is switched off.
        /// </summary>
        private readonly UserChoices choices;
        /// <summary>
        /// One control per drive, in the order the DriveObjects setter created them. The select-all
        /// buttons and ApplyChoicesToWizard iterate this list.
        /// </summary>
        private readonly List<DriveSelectControl> driveSelectControls = new List<DriveSelectControl>();

        private List<DriveObject> driveObjects;

        private readonly SchedulerForm schedulerForm;

        /// <summary>
        /// True once a scheduled job or AutoJet is known to exist. While it is true, leaving the
        /// strategy page no longer opens the scheduler dialog by itself.
        /// </summary>
        private bool timeplanSet;
        /// <summary>
        /// Maps each stored idle-time value to its localized caption. The combo items are added by
        /// enumerating this dictionary, and EnableAutoJet maps the selected index back to a key by
        /// enumerating it again, so it must not change after the constructor.
        /// </summary>
        private Dictionary<int, string> autoJetIdleTimes;

        /// <summary>
        /// Set by Finish in schedule mode, so the closing handler does not ask whether to keep the
        /// scheduled job.
        /// </summary>
        private bool keepSchedule;

        #endregion

        #region controls

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraWizard.WizardControl wizardControl;
        private DevExpress.XtraWizard.WelcomeWizardPage pageWelcome;
        private DevExpress.XtraWizard.WizardPage pageChooseDrives;
        private DevExpress.XtraWizard.CompletionWizardPage pageComplete;
        private System.Windows.Forms.PictureBox picSystemStart;
        private System.Windows.Forms.PictureBox picAutoJet;
        private System.Windows.Forms.PictureBox picTimePlan;
        private Vista_Api.CommandLink btnSystemStart;
        private Vista_Api.CommandLink btnAutoJet;
        private Vista_Api.CommandLink btnTimePlan;
        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
        private DevExpress.XtraWizard.WizardPage pageStrategy;
        private ChooseAlgorithmControl chooseAlgorithmControl1;
        private DevExpress.XtraEditors.SimpleButton btnDeselectAllDrives;
        private DevExpress.XtraEditors.SimpleButton btnSelectAllDrives;
        private DevExpress.XtraEditors.LabelControl lblStrategy;
        private DevExpress.XtraEditors.LabelControl lblAlgorithm;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.LabelControl lblNextRunTime;
        private DevExpress.XtraEditors.LabelControl lblAutomaticDefrag;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl lblHeadline;
        private DevExpress.XtraEditors.LabelControl lblDrivesSelected;
        private DevExpress.XtraEditors.LabelControl lblDrives;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.LinkLabel linkTimeScheduleOff;
        private System.Windows.Forms.LinkLabel linkAutoJet;
        private DevExpress.XtraEditors.LabelControl lblAutoJetIdleTime;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBoxAutoJetIdleTime;
        private DevExpress.XtraEditors.LabelControl lblDefragAtSystemStart;

        #endregion


        #region properties

        /// <summary>
        /// DriveObjects from the given harddisks.
        /// </summary>
        private List<DriveObject> DriveObjects
        {
            set
            {
                // A null list leaves the page empty. Each assignment adds controls to
                // scrollableControl and driveSelectControls instead of replacing them, so the
                // setter is meant to run once.
                if (value == null)
                    return;
                driveObjects = new List<DriveObject>();

                // The scroll height assumes 90 pixels per drive, which matches the per-control
                // step below when each DriveSelectControl is 70 pixels tall.
                scrollableControl.AutoScrollMinSize = new Size(0, value.Count * 90);

                int newHeight = 0;
                foreach (DriveObject o in value)
                {
                    driveObjects.Add(o);
                    DriveSelectControl select = new DriveSelectControl(o);
                    // Every toggle of a drive control is passed to UserSelectedDrive, which keeps
                    // choices.SelectedDrives and the finish page in step.
                    select.DrivesSelected += new DefragWizard.DrivesSelectedDelegate(UserSelectedDrive);
                    // Controls stack with 10 pixels above and below each one. For three 70-pixel
                    // controls, newHeight goes 0, 90, 180, which places them at y = 10, 100 and
                    // 190.
                    select.Location = new Point(10, newHeight + 10);
                    newHeight += select.Height + 10 + 10;
                    select.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                    scrollableControl.Controls.Add(select);
                    this.driveSelectControls.Add(select);
                }
            }
        }

        #endregion

        #endregion

        #region 'Life cycle' methods (components, initialisation and disposing)

        public TimePlanWizardForm()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
        
            // choices must exist before any drive control can raise a selection event, because
            // UserSelectedDrive writes into it.
            choices = new UserChoices {SelectedDrives = new List<DriveObject>()};
		    DriveObjects = MainForm.Instance.DriveObjects;

            // Created before ApplyChoicesToWizard, because drive selections applied there can
            // reach UserSelectedDrive, which assigns schedulerForm.Drives.
            schedulerForm = new SchedulerForm(
                MainForm.Instance.language,
                MainForm.Instance.SettingsKeeper,
                MainForm.Instance.defragFactory.driveObjects);

            // Load replaces the empty defaults with the saved mode, algorithm and drives.
            // ApplyChoicesToWizard then pushes them into the pages, and Localize overwrites the
            // designer texts.
            choices.Load();

            ApplyChoicesToWizard();

            Localize();

            bool autoDefrag = false;
			// The AutoJetEnabled setting is compared with "true" after lowercasing, and a missing
			// entry counts as false. Together with an existing scheduled job, it decides whether
			// the link that switches everything off is shown.
			AbSettingsKeeper.SettingEntry oSetting = MainForm.Instance.SettingsKeeper.GetEntry(JetVersion.ProgramName + ".AutoJetEnabled");
			if (oSetting != null)
			{
				autoDefrag = oSetting.Value.ToLower().Equals("true");
			}
			linkTimeScheduleOff.Visible = timeplanSet = autoDefrag || ScheduleTask.StaticJobIsScheduled(AUTOSTART_REGISTRY_VALUE_NAME);
            
			// The separate Scheduler setting alone decides whether the AutoJet link is visible.
			oSetting = MainForm.Instance.SettingsKeeper.GetEntry(JetVersion.ProgramName + ".Scheduler");
			bool autojet = false;
			if(oSetting != null)
			{
				autojet = oSetting.Value.ToLower().Equals("true");
			}
			this.linkAutoJet.Visible = autojet;

            // The insertion order here is also the order of the combo box items added below.
            autoJetIdleTimes = new Dictionary<int, string>();
            autoJetIdleTimes.Add(5, MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".OptionsForm.AutoJetIdleTimes5"));
            autoJetIdleTimes.Add(10, MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".OptionsForm.AutoJetIdleTimes10"));
            autoJetIdleTimes.Add(15, MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".OptionsForm.AutoJetIdleTimes15"));
            autoJetIdleTimes.Add(20, MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".OptionsForm.AutoJetIdleTimes20"));
            autoJetIdleTimes.Add(30, MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".OptionsForm.AutoJetIdleTimes30"));
            autoJetIdleTimes.Add(45, MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".OptionsForm.AutoJetIdleTimes45"));
            autoJetIdleTimes.Add(60, MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".OptionsForm.AutoJetIdleTimes60"));
            autoJetIdleTimes.Add(90, MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".OptionsForm.AutoJetIdleTimes90"));
            autoJetIdleTimes.Add(120, MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".OptionsForm.AutoJetIdleTimes120"));
            autoJetIdleTimes.Add(180, MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".OptionsForm.AutoJetIdleTimes180"));
            autoJetIdleTimes.Add(240, MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".OptionsForm.AutoJetIdleTimes240"));

            foreach (KeyValuePair<int, string> item in autoJetIdleTimes)
            {
                string time = item.Value;
                cmbBoxAutoJetIdleTime.Properties.Items.Add(time);
            }

            // The stored value must parse as an int and be one of the dictionary keys, or Parse or
            // the indexer throws during construction. Without a stored setting,
            // JetVersion.DefaultAutoJetIdleTime is looked up instead and likewise has to be a key.
            AbSettingsKeeper.SettingEntry oSettingAutoJetPause = MainForm.Instance.SettingsKeeper.GetEntry(JetVersion.ProgramName + ".AutoJetIdleTime");
            {
                int idleTime = JetVersion.DefaultAutoJetIdleTime;
                if (oSettingAutoJetPause != null)
                {
                    idleTime = int.Parse(oSettingAutoJetPause.Value);
                }

                this.cmbBoxAutoJetIdleTime.SelectedItem = this.autoJetIdleTimes[idleTime];
            }
        }

        private void ApplyChoicesToWizard()
        {
            // An UNDEFINED plan type matches no case, so no mode mark is shown and the welcome
            // page keeps Next disabled.
            switch (choices.PlanType)
            {
                case UserChoices.TimePlanType.AUTOJET:
                    SelectAutoJet();
                    break;
                case UserChoices.TimePlanType.SCHEDULE:
                    SelectTimePlan();
                    break;
                case UserChoices.TimePlanType.SYSTEM_START:
                    SelectDefragAtSystemStart();
                    break;
            }

            chooseAlgorithmControl1.SelectedAlgorithm = choices.ScheduleAlgorithm;

            // Drives are matched with ==, so a saved drive selects a control only if it compares
            // equal to that control's Drive. Every other control ends up deselected.
            foreach (DriveSelectControl select in driveSelectControls)
            {
                select.Selected = false;
                foreach (DriveObject drive in choices.SelectedDrives)
                {
                    if (drive == select.Drive)
                    {
                        select.Selected = true;
                    }
                }
            }
        }

        private void Localize()
		{
			Text = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.Headline");

			pageWelcome.Text = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.WizardHeadline");
			pageWelcome.IntroductionText = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.ChooseSentence");
			btnTimePlan.Text = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.CreateTimePlan.Text");
			btnTimePlan.Description = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.CreateTimePlan.Desc");
			btnAutoJet.Text = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.AutoJet.Text");
			btnAutoJet.Description = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.AuoJet.Desc");
			btnSystemStart.Text = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.DefragAtSystemStart.Text");
			btnSystemStart.Description = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.DefragAtSystemStart.Desc");

			pageChooseDrives.Text = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.ChooseDrives.Headline");
			pageChooseDrives.DescriptionText = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.ChooseDrives.Desc");
			btnSelectAllDrives.Text = MainForm.Instance.language.GetEntry("JalneRia.SelectAll");
			btnDeselectAllDrives.Text = MainForm.Instance.language.GetEntry("JalneRia.UnSelectAll");

			linkTimeScheduleOff.Text = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.AutoDefragActive");
			linkAutoJet.Text = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.AutoDefragActive");
			lblDefragAtSystemStart.Text = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.DefragAtSystemStart.Text");

			pageStrategy.Text = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.PageStrategy.Headline");
			pageStrategy.DescriptionText = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.PageStrategy.Desc");

			pageComplete.Text = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.FinishWizard.Complete");
			pageComplete.FinishText = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.FinishWizard.Complete.Desc");
			lblHeadline.Text = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.FinishWizard.lblHeadline");
			lblAutomaticDefrag.Text = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.FinishWizard.lblAutoDefrag");
			lblDrives.Text = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.FinishWizard.lblDrives");
			lblAlgorithm.Text = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.FinishWizard.lblAlgorithm");
			lblAutoJetIdleTime.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".OptionsForm.AutoJetIdleExplanation");
		}

		#endregion
		
		#region Callback methodes

		/// <summary>
		/// Called after user selected/deselected a drive.
		/// </summary>
		/// <param name="enabled">True if drive selected; else false.</param>
		/// <param name="drive">Drive the user selected/deselected.</param>
		private void UserSelectedDrive(bool enabled, DriveObject drive)
		{
			// Both the add and the remove are guarded by Contains, so a repeated event never
			// duplicates a drive or removes one that is absent.
			if (enabled)
			{
				if (!choices.SelectedDrives.Contains(drive))
					choices.SelectedDrives.Add(drive);
			}
			else
			{
				if (choices.SelectedDrives.Contains(drive))
					choices.SelectedDrives.Remove(drive);
			}
			// The scheduler dialog receives the same list instance that this method keeps
			// updating.
			schedulerForm.Drives = choices.SelectedDrives;

			// Next on the drives page is enabled only while at least one drive is chosen.
			pageChooseDrives.AllowNext = choices.SelectedDrives.Count > 0;

			// Builds the finish-page summary in selection order. Drives with letters C and E give
			// "C, E", and an empty selection gives an empty label.
			string driveletters = "";
			bool notFirstDrive = false;
			foreach (DriveObject drv in choices.SelectedDrives)
			{
				if (notFirstDrive)
				{
					driveletters += ", ";
				}
				driveletters += drv.DriveLetter;
				notFirstDrive = true;
			}
			this.lblDrivesSelected.Text = driveletters;
		}

		#region Select time plan

		#region Page Choose Method

		private void btnTimePlan_Click(object sender, EventArgs e)
		{
			SelectTimePlan();
		}

        private void SelectTimePlan()
        {
            // Each Select method shows one of the three mode details on the finish page and hides
            // the other two. The next-run label shares its position with the idle-time label.
            choices.PlanType = UserChoices.TimePlanType.SCHEDULE;

            lblAutoJetIdleTime.Visible = false;
            cmbBoxAutoJetIdleTime.Visible = false;
            lblDefragAtSystemStart.Visible = false;
            lblNextRunTime.Visible = true;
            lblNextRunTime.Text = schedulerForm.NextRunTimeString;
            SetImageVisible(picTimePlan);
        }

		#endregion

		#region Page Finish Methods

		private void linkTimeScheduleOff_Click(object sender, EventArgs e)
		{
			// After the user confirms, this turns off all three modes: the scheduled appointment,
			// AutoJet, and, through ResetUserSettings, the startup check.
			if (CancelDisableAction())
				return;

			ResetAppointment();

			DisableAutoJet();

			ResetUserSettings();
		}

		private void ResetAppointment()
		{
			schedulerForm.ResetAppointment();

			// The link follows the job's real state after the reset, so it stays visible if a job
			// still exists.
			linkTimeScheduleOff.Visible = ScheduleTask.StaticJobIsScheduled(AUTOSTART_REGISTRY_VALUE_NAME);
		}

		#endregion

		#endregion

		#region Select AutoJet

		#region Page Choose

		private void btnAutoJet_Click(object sender, EventArgs e)
		{
			SelectAutoJet();
		}

		private void SelectAutoJet()
		{
			choices.PlanType = UserChoices.TimePlanType.AUTOJET;

			// The idle-time combo is shown only in this mode. EnableAutoJet reads its selected
			// index on Finish.
			lblAutoJetIdleTime.Visible = true;
			cmbBoxAutoJetIdleTime.Visible = true;

			lblNextRunTime.Visible = false;
			lblDefragAtSystemStart.Visible = false;
			SetImageVisible(picAutoJet);
		}

		#endregion

		#region Page Finish Method

		private void linkAutoJet_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Unlike linkTimeScheduleOff, this leaves any scheduled appointment in place and turns
			// off only AutoJet and the startup check.
			if (CancelDisableAction())
				return;

			DisableAutoJet();
			ResetUserSettings();
		}
		#endregion

		#endregion

		#region Select Defrag at system start

		#region Page Choose Method

		private void btnSystemStart_Click(object sender, EventArgs e)
		{
			SelectDefragAtSystemStart();
		}

		private void SelectDefragAtSystemStart()
		{
            // This mode needs no extra input; Finish registers the startup check.
            choices.PlanType = UserChoices.TimePlanType.SYSTEM_START;

			lblNextRunTime.Visible = false;
			lblDefragAtSystemStart.Visible = true;

			lblAutoJetIdleTime.Visible = false;
			cmbBoxAutoJetIdleTime.Visible = false;

			SetImageVisible(picSystemStart);
		}

		#endregion

		#endregion

		#region Sub methods to common methods

		private void SetImageVisible(Control image)
		{
			// Hides the marks of the other two modes and shows the given one. This is the only
			// place in the form that enables Next on the welcome page, so a mode must be picked
			// before moving on.
			if (picTimePlan != image)
				picTimePlan.Visible = false;
			if (picAutoJet != image)
				picAutoJet.Visible = false;
			if (picSystemStart != image)
				picSystemStart.Visible = false;
			image.Visible = true;

			pageWelcome.AllowNext = true;
		}

        private void AlgorithmSelected(bool enabled, DefragStrategies algorithm)
        {
            // Events from the algorithm control may arrive on another thread, so Invoke re-enters
            // this method on the UI thread.
            if (InvokeRequired)
            {
                Invoke(new AlgorithmSelectedEvent(AlgorithmSelected), enabled, algorithm);
                return;
            }



			// A deselect blocks Next only when it concerns the algorithm currently saved in
			// choices; deselecting any other algorithm is ignored.
			if (!enabled)
			{
				if (choices.ScheduleAlgorithm == algorithm)
				{
					pageStrategy.AllowNext = false;
				}
				return;
			}

			choices.ScheduleAlgorithm = algorithm;

            // Choosing UNDEFINED is stored but keeps Next disabled.
            pageStrategy.AllowNext = algorithm != DefragStrategies.UNDEFINED;

			lblStrategy.Text = AlgoithmDescriptionStringsHelper.GetAlogorithmTitle(algorithm);
		}

		#region Select all/ deselect all drives

		private void btnSelectAllDrives_Click(object sender, EventArgs e)
		{
			// Works only through each control's Selected property. The selection list and summary
			// label change only if the control reports the change to UserSelectedDrive.
			foreach (DriveSelectControl control in this.driveSelectControls)
			{
				control.Selected = true;
			}
		}

		private void btnDeselectAllDrives_Click(object sender, EventArgs e)
		{
			foreach (DriveSelectControl control in this.driveSelectControls)
			{
				control.Selected = false;
			}
		}

		#endregion

		#region Next click event

		private void wizardControl_NextClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
		{
			//Page where the user selects the scheduling strategy
			if (e.Page == pageStrategy && choices.PlanType == UserChoices.TimePlanType.SCHEDULE && !timeplanSet)
			{
				// Leaving the strategy page in schedule mode opens the scheduler dialog only while
				// no plan is known. timeplanSet is then refreshed from whether a job now exists,
				// so the dialog opens again on the next pass if none was created.
				ShowSchedulerForm();
				this.timeplanSet = ScheduleTask.StaticJobIsScheduled(AUTOSTART_REGISTRY_VALUE_NAME);
			}
		}

		#endregion

		#endregion

		#region Common Methods at finish

		#region Cancel disable action
		/// <summary>
		/// Returns true when the user answers No, meaning the caller should not switch the mode
		/// off.
		/// </summary>
		private static bool CancelDisableAction()
		{
			string caption = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.DisableSchedule.Title");
			string text = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.DisableSchedule.Text");
			DialogResult dialogResult = XtraMessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			return dialogResult == DialogResult.No;
		}
		#endregion

		private void ResetUserSettings()
		{
			// Clears the startup check, then wipes and saves choices. ApplyChoicesToWizard
			// afterwards deselects every drive control and resets the algorithm control to
			// UNDEFINED.
			DisableCheckAtStartup();

            choices.PlanType = UserChoices.TimePlanType.UNDEFINED;
            choices.ScheduleAlgorithm = DefragStrategies.UNDEFINED;
		    // A new list replaces the old one, so schedulerForm keeps the previous list until the
		    // next drive event assigns the new one.
		    choices.SelectedDrives = new List<DriveObject>();
			choices.Save(MainForm.Instance.SettingsKeeper);

			lblAutoJetIdleTime.Visible = false;
			cmbBoxAutoJetIdleTime.Visible = false;
			lblNextRunTime.Visible = false;
			lblDefragAtSystemStart.Visible = false;
			picTimePlan.Visible = picAutoJet.Visible = picSystemStart.Visible = false;
			// With no mode picked, the welcome page blocks Next until SetImageVisible runs again.
			pageWelcome.AllowNext = false;
            ApplyChoicesToWizard();
		}

		private void DisableAutoJet()
		{
			// AutoJetEnabled is cleared first, so it is written even when AutoJet.exe is absent.
			// In that case the method returns early and leaves the link and the Scheduler setting
			// unchanged.
			MainForm.Instance.SettingsKeeper.SetEntry(JetVersion.ProgramName + ".AutoJetEnabled", "false");

			String autojetPath = Application.StartupPath + "\\AutoJet.exe";
			if (!File.Exists(autojetPath))
			{
				return;
			}
			// Switches off both the registry and the task-planner registrations. Any exception
			// from either is swallowed, so the rest of the method still runs.
			try
			{
				JalneRia.Helper.Deprecated.AutoStart autostart = new JalneRia.Helper.Deprecated.AutoStart(autojetPath);
				autostart.EnabledThroughRegistry = false;
                JalneRia.Helper.AutoStart jalneRia = new JalneRia.Helper.AutoStart("AutoJet", autojetPath);
				jalneRia.EnabledThroughTaskPlanner = false;
			}
			catch
			{
				Console.WriteLine();
			}

			//close running autojet instances
			Thread closeThread = new Thread(t_CloseAutoJet);
			closeThread.IsBackground = true;
			closeThread.Start();

			linkAutoJet.Visible = false;

			// This is the same setting that DisableCheckAtStartup clears.
			MainForm.Instance.SettingsKeeper.SetEntry(JetVersion.ProgramName + ".Scheduler", "false");
		}

		private static void t_CloseAutoJet()
		{
			try
			{
				bool tmp;
				// Requests the named mutex with initial ownership and holds it for 2500 ms until
				// the using block disposes it. The out flag that reports whether it was newly
				// created is not read.
				using (Mutex mutex = new Mutex(true, "AutoJetClosingMutex", out tmp))
				{
					Thread.Sleep(2500);
				}
			}
			catch (Exception ex)
			{
				Logger.LogError(ex.ToString());
			}
		}

		#region Enable AutoJet

		private void EnableAutoJet()
		{
			//Clear the favorites
			try
			{
				// Resets the favorite flags to exactly the selected drives. Any failure here is
				// logged, and enabling continues.
				foreach (DriveObject drive in MainForm.Instance.DriveObjects)
				{
					drive.IsFavorite = false;
				}

				//Set favorites by selected drives
				foreach (DriveObject drive in choices.SelectedDrives)
				{
					drive.IsFavorite = true;
				}
			}
			catch (Exception ex)
			{
				Logger.LogError(ex + " : " + ex.StackTrace);
			}

			MainForm.Instance.SettingsKeeper.SetEntry(JetVersion.ProgramName + ".AutoJetEnabled", "true");
			var autojetPath = Path.Combine(Application.StartupPath, "AutoJet.exe");
			// If AutoJet.exe is missing, only the flag and the favorites are saved: nothing is
			// registered or started, and no idle time is stored.
			if (!File.Exists(autojetPath))
			{
				return;
			}
			var info = new ProcessStartInfo(autojetPath, "");

            JalneRia.Helper.AutoStart autostart;
			try
			{
                autostart = new JalneRia.Helper.AutoStart("AutoJet", autojetPath);
                // Registration and the immediate process start share one try block. A failed
                // registration therefore also skips the start, and both failures are swallowed.
                autostart.EnabledThroughTaskPlanner = true;
               
                Process.Start(info);
            }
            catch
			{
				Console.WriteLine();
			}

			this.linkAutoJet.Visible = true;


            //get selected idle time from combo box and save it in settingskeeper
            int i = 0;
            int idleTime = JetVersion.DefaultAutoJetIdleTime;
            // Maps the combo's selected index back to a key by walking the same dictionary that
            // filled the combo. For example, index 2 stops at the third key, which is 15 when keys
            // come out in insertion order. With no selection (index -1) the loop never breaks, so
            // the last key visited is saved.
            foreach (KeyValuePair<int, string> item in this.autoJetIdleTimes)
            {
                idleTime = item.Key;

                if (i == this.cmbBoxAutoJetIdleTime.SelectedIndex)
                {
                    break;
                }
                i++;

            }
            MainForm.Instance.SettingsKeeper.SetEntry(JetVersion.ProgramName + ".AutoJetIdleTime", idleTime);


            //Save selected drives for autojet in driveobjects
            foreach (DriveObject drive in MainForm.Instance.DriveObjects)
            {
                // Sets every drive's favorite flag from the current selection, repeating the
                // earlier loop with Contains.
                drive.IsFavorite = choices.SelectedDrives.Contains(drive);
            }

        }

        #endregion

		/// <summary>
		/// The first switch turns off the mechanisms of the modes not chosen; the second then turns
		/// on the chosen one. An UNDEFINED mode skips both switches and only saves the choices.
		/// </summary>
		private void wizardControl_FinishClick(object sender, CancelEventArgs e)
		{
            //Prepare change of strategy
            switch (choices.PlanType)
            {
                case UserChoices.TimePlanType.AUTOJET:
                    DisableCheckAtStartup();
                    ResetAppointment();
                    break;
                case UserChoices.TimePlanType.SCHEDULE:
                    DisableCheckAtStartup();
                    DisableAutoJet();
                    break;
                case UserChoices.TimePlanType.SYSTEM_START:
                    DisableAutoJet();
                    ResetAppointment();
                    break;
            }

            switch (choices.PlanType)
            {
                case UserChoices.TimePlanType.AUTOJET:
                    EnableAutoJet();
                    break;
                case UserChoices.TimePlanType.SCHEDULE:
                    // In schedule mode with no job registered, Finish is cancelled whichever
                    // button is pressed. Yes also opens the scheduler dialog, so the user can set
                    // a time and press Finish again.
                    if (!ScheduleTask.StaticJobIsScheduled(AUTOSTART_REGISTRY_VALUE_NAME))
                    {
                        string caption = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.PageStrategy.NoTimeSet.Title");
                        string text = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.PageStrategy.NoTimeSet.Desc");
                        DialogResult dialogResult = XtraMessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dialogResult == DialogResult.No)
                        {
                            e.Cancel = true;
                        }
                        else
                        {
                            ShowSchedulerForm();
                            e.Cancel = true;
                        }
                    }
                    // keepSchedule is set even when Finish was cancelled above, so the closing
                    // handler no longer asks about keeping the job.
                    keepSchedule = true;
                    break;
                case UserChoices.TimePlanType.SYSTEM_START:
                    EnableCheckAtStartup();
                    break;
            }

		    // Choices are saved on every Finish click, including a click whose close was cancelled
		    // above.
		    SaveUserSettingsObject();
		}

        private void SaveUserSettingsObject()
        {
            choices.Save(MainForm.settingsKeeper);
        }

		private static void EnableCheckAtStartup()
		{
			// Records the mode in the Scheduler setting and registers the executable in the task
			// planner as JalneRiaStartupCheck with the -check argument.
			MainForm.Instance.SettingsKeeper.SetEntry(JetVersion.ProgramName + ".Scheduler", "true");
			string path = Application.ExecutablePath;
			//task planner
			JalneRia.Helper.AutoStart autostart = new JalneRia.Helper.AutoStart("JalneRiaStartupCheck", path);
			autostart.EnabledThroughTaskPlanner = true;
			autostart.CommandlineParameters = "-check";
		}

		private static void DisableCheckAtStartup()
		{
			// Disabling needs only the same entry name and path; no command-line argument is set
			// here.
			MainForm.Instance.SettingsKeeper.SetEntry(JetVersion.ProgramName + ".Scheduler", "false");
			string path = Application.ExecutablePath;
			//task planner
			JalneRia.Helper.AutoStart autostart = new JalneRia.Helper.AutoStart("JalneRiaStartupCheck", path);
			autostart.EnabledThroughTaskPlanner = false;
		}

		public static void RegisterForAutostart(bool bRegister, String exePath, String arguments)
		{
            // A missing executable is logged, but the Run value is still written.
            if (!File.Exists(exePath))
            {
                Logger.LogError("File " + exePath + "does not exsist. Not able to create autostart");
            }

            RegistryKey sk1 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(AUTOSTART_REGISTRY_KEY, true);
            // If the Run key cannot be opened, nothing is changed.
            if (sk1 != null)
            {
                if (bRegister)
                {
                    // The path is quoted so that spaces stay in one token. For example, exePath
                    // C:\My App\a.exe with arguments -check is stored as "C:\My App\a.exe" -check.
                    sk1.SetValue(AUTOSTART_REGISTRY_VALUE_NAME, "\"" + exePath + "\" " + arguments, RegistryValueKind.String);
                }
                else
                {
                    // Passing false makes deleting an absent value a no-op.
                    sk1.DeleteValue(AUTOSTART_REGISTRY_VALUE_NAME, false);
                }
            }
        }
		#endregion

		private void lblNextRunTime_Click(object sender, EventArgs e)
		{
			ShowSchedulerForm();
		}

		private void ShowSchedulerForm()
		{
			// The wizard hides while the modal scheduler dialog is open, then refreshes the
			// next-run label from it.
			this.Visible = false;
            schedulerForm.ShowDialog();
			this.Visible = true;
			lblNextRunTime.Text = schedulerForm.NextRunTimeString;
		}

		private void lblDrivesSelected_Click(object sender, EventArgs e)
		{
			// The summary labels on the finish page act as links back to the page that sets each
			// value.
			wizardControl.SelectedPage = pageChooseDrives;
		}

		private void lblStrategy_Click(object sender, EventArgs e)
		{
			wizardControl.SelectedPage = pageStrategy;
		}

		private void TimePlanWizardForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// After Finish in schedule mode the job is kept without asking. Otherwise an existing
			// job triggers a prompt, and No removes it.
			if (keepSchedule)
				return;
			if (!ScheduleTask.StaticJobIsScheduled(AUTOSTART_REGISTRY_VALUE_NAME))
				return;

			string caption = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.PageStrategy.KeepSchedule.Title");
			string text = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.PageStrategy.KeepSchedule.Desc");
			DialogResult dialogResult = XtraMessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
			if (dialogResult == DialogResult.No)
            {
				ResetAppointment();
            }
		}

		private void cmbBoxAutoJetIdleTime_KeyDown(object sender, KeyEventArgs e)
		{
			// Typing is suppressed so a value can come only from the list, which keeps
			// SelectedIndex aligned with the dictionary order.
			e.SuppressKeyPress = true;
		}

		#endregion

		#region Code generated by the Windows Form Designer
		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on an explicit dispose, not from a finalizer.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designerunterstützung - Keine Bearbeitung der Methode mit dem Code-Editor
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimePlanWizardForm));
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.pageWelcome = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.linkTimeScheduleOff = new System.Windows.Forms.LinkLabel();
            this.linkAutoJet = new System.Windows.Forms.LinkLabel();
            this.picSystemStart = new System.Windows.Forms.PictureBox();
            this.picAutoJet = new System.Windows.Forms.PictureBox();
            this.picTimePlan = new System.Windows.Forms.PictureBox();
            this.btnSystemStart = new Vista_Api.CommandLink();
            this.btnAutoJet = new Vista_Api.CommandLink();
            this.btnTimePlan = new Vista_Api.CommandLink();
            this.pageChooseDrives = new DevExpress.XtraWizard.WizardPage();
            this.btnDeselectAllDrives = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectAllDrives = new DevExpress.XtraEditors.SimpleButton();
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.pageComplete = new DevExpress.XtraWizard.CompletionWizardPage();
            this.cmbBoxAutoJetIdleTime = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDrivesSelected = new DevExpress.XtraEditors.LabelControl();
            this.lblDrives = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblHeadline = new DevExpress.XtraEditors.LabelControl();
            this.lblStrategy = new DevExpress.XtraEditors.LabelControl();
            this.lblAlgorithm = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblNextRunTime = new DevExpress.XtraEditors.LabelControl();
            this.lblAutomaticDefrag = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblAutoJetIdleTime = new DevExpress.XtraEditors.LabelControl();
            this.lblDefragAtSystemStart = new DevExpress.XtraEditors.LabelControl();
            this.pageStrategy = new DevExpress.XtraWizard.WizardPage();
            this.chooseAlgorithmControl1 = new JalneRia.GUI.ChooseAlgorithmControl();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.pageWelcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSystemStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAutoJet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTimePlan)).BeginInit();
            this.pageChooseDrives.SuspendLayout();
            this.pageComplete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBoxAutoJetIdleTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pageStrategy.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.Controls.Add(this.pageWelcome);
            this.wizardControl.Controls.Add(this.pageChooseDrives);
            this.wizardControl.Controls.Add(this.pageComplete);
            this.wizardControl.Controls.Add(this.pageStrategy);
            this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl.Image = global::JalneRia.Properties.Resources._181_2_flat;
            this.wizardControl.ImageLayout = ImageLayout.None;
            this.wizardControl.Location = new System.Drawing.Point(0, 0);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.pageWelcome,
            this.pageChooseDrives,
            this.pageStrategy,
            this.pageComplete});
            this.wizardControl.Size = new System.Drawing.Size(757, 545);
            this.wizardControl.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_FinishClick);
            this.wizardControl.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl_NextClick);
            // 
            // pageWelcome
            // 
            this.pageWelcome.AllowNext = false;
            this.pageWelcome.Controls.Add(this.linkTimeScheduleOff);
            this.pageWelcome.Controls.Add(this.linkAutoJet);
            this.pageWelcome.Controls.Add(this.picSystemStart);
            this.pageWelcome.Controls.Add(this.picAutoJet);
            this.pageWelcome.Controls.Add(this.picTimePlan);
            this.pageWelcome.Controls.Add(this.btnSystemStart);
            this.pageWelcome.Controls.Add(this.btnAutoJet);
            this.pageWelcome.Controls.Add(this.btnTimePlan);
            this.pageWelcome.IntroductionText = "Please choose how you what kind of automatic defragmentation you want.";
            this.pageWelcome.Name = "pageWelcome";
            this.pageWelcome.ProceedText = "";
            this.pageWelcome.Size = new System.Drawing.Size(540, 412);
            this.pageWelcome.Text = "Welcome to the scheduling wizard";
            // 
            // linkTimeScheduleOff
            // 
            this.linkTimeScheduleOff.AutoSize = true;
            this.linkTimeScheduleOff.BackColor = System.Drawing.Color.Transparent;
            this.linkTimeScheduleOff.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkTimeScheduleOff.Location = new System.Drawing.Point(3, 325);
            this.linkTimeScheduleOff.Name = "linkTimeScheduleOff";
            this.linkTimeScheduleOff.Size = new System.Drawing.Size(270, 13);
            this.linkTimeScheduleOff.TabIndex = 15;
            this.linkTimeScheduleOff.TabStop = true;
            this.linkTimeScheduleOff.Text = "A time plan is active. Click here to delete the time plan.";
            this.linkTimeScheduleOff.Click += new System.EventHandler(this.linkTimeScheduleOff_Click);
            // 
            // linkAutoJet
            // 
            this.linkAutoJet.AutoSize = true;
            this.linkAutoJet.BackColor = System.Drawing.Color.Transparent;
            this.linkAutoJet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkAutoJet.Location = new System.Drawing.Point(3, 312);
            this.linkAutoJet.Name = "linkAutoJet";
            this.linkAutoJet.Size = new System.Drawing.Size(270, 13);
            this.linkAutoJet.TabIndex = 14;
            this.linkAutoJet.TabStop = true;
            this.linkAutoJet.Text = "A time plan is active. Click here to delete the time plan.";
            this.linkAutoJet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAutoJet_LinkClicked);
            // 
            // picSystemStart
            // 
            this.picSystemStart.BackColor = System.Drawing.Color.Transparent;
            this.picSystemStart.Image = global::JalneRia.Properties.Resources.available;
            this.picSystemStart.Location = new System.Drawing.Point(5, 196);
            this.picSystemStart.Name = "picSystemStart";
            this.picSystemStart.Size = new System.Drawing.Size(79, 87);
            this.picSystemStart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picSystemStart.TabIndex = 5;
            this.picSystemStart.TabStop = false;
            this.picSystemStart.Visible = false;
            // 
            // picAutoJet
            // 
            this.picAutoJet.BackColor = System.Drawing.Color.Transparent;
            this.picAutoJet.Image = global::JalneRia.Properties.Resources.available;
            this.picAutoJet.Location = new System.Drawing.Point(5, 116);
            this.picAutoJet.Name = "picAutoJet";
            this.picAutoJet.Size = new System.Drawing.Size(79, 74);
            this.picAutoJet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picAutoJet.TabIndex = 4;
            this.picAutoJet.TabStop = false;
            this.picAutoJet.Visible = false;
            // 
            // picTimePlan
            // 
            this.picTimePlan.BackColor = System.Drawing.Color.Transparent;
            this.picTimePlan.Image = global::JalneRia.Properties.Resources.available;
            this.picTimePlan.Location = new System.Drawing.Point(4, 26);
            this.picTimePlan.Name = "picTimePlan";
            this.picTimePlan.Size = new System.Drawing.Size(79, 74);
            this.picTimePlan.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picTimePlan.TabIndex = 3;
            this.picTimePlan.TabStop = false;
            this.picTimePlan.Visible = false;
            // 
            // btnSystemStart
            // 
            this.btnSystemStart.BackColor = System.Drawing.Color.White;
            this.btnSystemStart.Description = "Check if defragmentation is needed every time you start Windows.";
            this.btnSystemStart.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSystemStart.Location = new System.Drawing.Point(89, 196);
            this.btnSystemStart.Name = "btnSystemStart";
            this.btnSystemStart.Size = new System.Drawing.Size(386, 87);
            this.btnSystemStart.TabIndex = 2;
            this.btnSystemStart.TabStop = false;
            this.btnSystemStart.Text = "Defragment at system start";
            this.btnSystemStart.UseVisualStyleBackColor = true;
            this.btnSystemStart.Click += new System.EventHandler(this.btnSystemStart_Click);
            // 
            // btnAutoJet
            // 
            this.btnAutoJet.BackColor = System.Drawing.Color.White;
            this.btnAutoJet.Description = "Automatically start a defragmentation if you don\'t work on the computer.";
            this.btnAutoJet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnAutoJet.Location = new System.Drawing.Point(89, 116);
            this.btnAutoJet.Name = "btnAutoJet";
            this.btnAutoJet.Size = new System.Drawing.Size(386, 74);
            this.btnAutoJet.TabIndex = 1;
            this.btnAutoJet.TabStop = false;
            this.btnAutoJet.Text = "Defragment if idle";
            this.btnAutoJet.UseVisualStyleBackColor = true;
            this.btnAutoJet.Click += new System.EventHandler(this.btnAutoJet_Click);
            // 
            // btnTimePlan
            // 
            this.btnTimePlan.BackColor = System.Drawing.Color.White;
            this.btnTimePlan.Description = "Create a time plan and choose the days and time when a automatic defragmentation" +
                " should be started.";
            this.btnTimePlan.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnTimePlan.Location = new System.Drawing.Point(89, 26);
            this.btnTimePlan.Name = "btnTimePlan";
            this.btnTimePlan.Size = new System.Drawing.Size(386, 84);
            this.btnTimePlan.TabIndex = 0;
            this.btnTimePlan.TabStop = false;
            this.btnTimePlan.Text = "Create a time plan";
            this.btnTimePlan.UseVisualStyleBackColor = true;
            this.btnTimePlan.Click += new System.EventHandler(this.btnTimePlan_Click);
            // 
            // pageChooseDrives
            // 
            this.pageChooseDrives.AllowNext = false;
            this.pageChooseDrives.Controls.Add(this.btnDeselectAllDrives);
            this.pageChooseDrives.Controls.Add(this.btnSelectAllDrives);
            this.pageChooseDrives.Controls.Add(this.scrollableControl);
            this.pageChooseDrives.DescriptionText = "Please selet the drives you want to be defragmented automatically";
            this.pageChooseDrives.Name = "pageChooseDrives";
            this.pageChooseDrives.Size = new System.Drawing.Size(725, 400);
            this.pageChooseDrives.Text = "Choose drives";
            // 
            // btnDeselectAllDrives
            // 
            this.btnDeselectAllDrives.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeselectAllDrives.Appearance.Options.UseFont = true;
            this.btnDeselectAllDrives.Location = new System.Drawing.Point(148, 354);
            this.btnDeselectAllDrives.Name = "btnDeselectAllDrives";
            this.btnDeselectAllDrives.Size = new System.Drawing.Size(139, 42);
            this.btnDeselectAllDrives.TabIndex = 2;
            this.btnDeselectAllDrives.Text = "Deselect all";
            this.btnDeselectAllDrives.Click += new System.EventHandler(this.btnDeselectAllDrives_Click);
            // 
            // btnSelectAllDrives
            // 
            this.btnSelectAllDrives.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectAllDrives.Appearance.Options.UseFont = true;
            this.btnSelectAllDrives.Location = new System.Drawing.Point(3, 355);
            this.btnSelectAllDrives.Name = "btnSelectAllDrives";
            this.btnSelectAllDrives.Size = new System.Drawing.Size(139, 42);
            this.btnSelectAllDrives.TabIndex = 1;
            this.btnSelectAllDrives.Text = "Select all";
            this.btnSelectAllDrives.Click += new System.EventHandler(this.btnSelectAllDrives_Click);
            // 
            // scrollableControl
            // 
            this.scrollableControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.scrollableControl.Appearance.BackColor = System.Drawing.Color.White;
            this.scrollableControl.Appearance.Options.UseBackColor = true;
            this.scrollableControl.Location = new System.Drawing.Point(0, 0);
            this.scrollableControl.Name = "scrollableControl";
            this.scrollableControl.Size = new System.Drawing.Size(725, 348);
            this.scrollableControl.TabIndex = 0;
            // 
            // pageComplete
            // 
            this.pageComplete.AllowNext = false;
            this.pageComplete.Controls.Add(this.cmbBoxAutoJetIdleTime);
            this.pageComplete.Controls.Add(this.lblDrivesSelected);
            this.pageComplete.Controls.Add(this.lblDrives);
            this.pageComplete.Controls.Add(this.pictureBox3);
            this.pageComplete.Controls.Add(this.lblHeadline);
            this.pageComplete.Controls.Add(this.lblStrategy);
            this.pageComplete.Controls.Add(this.lblAlgorithm);
            this.pageComplete.Controls.Add(this.pictureBox2);
            this.pageComplete.Controls.Add(this.lblNextRunTime);
            this.pageComplete.Controls.Add(this.lblAutomaticDefrag);
            this.pageComplete.Controls.Add(this.pictureBox1);
            this.pageComplete.Controls.Add(this.lblAutoJetIdleTime);
            this.pageComplete.Controls.Add(this.lblDefragAtSystemStart);
            this.pageComplete.FinishText = "You have successfully finished the wizard. Click on finish to apply the followin" +
                "g time plan:";
            this.pageComplete.Name = "pageComplete";
            this.pageComplete.ProceedText = "";
            this.pageComplete.Size = new System.Drawing.Size(540, 412);
            this.pageComplete.Text = "Scheduling complete";
            // 
            // cmbBoxAutoJetIdleTime
            // 
            this.cmbBoxAutoJetIdleTime.Location = new System.Drawing.Point(352, 119);
            this.cmbBoxAutoJetIdleTime.Name = "cmbBoxAutoJetIdleTime";
            this.cmbBoxAutoJetIdleTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBoxAutoJetIdleTime.Size = new System.Drawing.Size(107, 20);
            this.cmbBoxAutoJetIdleTime.TabIndex = 11;
            this.cmbBoxAutoJetIdleTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbBoxAutoJetIdleTime_KeyDown);
            // 
            // lblDrivesSelected
            // 
            this.lblDrivesSelected.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblDrivesSelected.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrivesSelected.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblDrivesSelected.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDrivesSelected.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDrivesSelected.Location = new System.Drawing.Point(78, 192);
            this.lblDrivesSelected.Name = "lblDrivesSelected";
            this.lblDrivesSelected.Size = new System.Drawing.Size(443, 16);
            this.lblDrivesSelected.TabIndex = 9;
            this.lblDrivesSelected.Text = "C:, D:, F:";
            this.lblDrivesSelected.Click += new System.EventHandler(this.lblDrivesSelected_Click);
            // 
            // lblDrives
            // 
            this.lblDrives.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrives.Location = new System.Drawing.Point(78, 170);
            this.lblDrives.Name = "lblDrives";
            this.lblDrives.Size = new System.Drawing.Size(175, 16);
            this.lblDrives.TabIndex = 8;
            this.lblDrives.Text = "Drives to be defragmented";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::JalneRia.Properties.Resources.settings;
            this.pictureBox3.Location = new System.Drawing.Point(13, 170);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(58, 50);
            this.pictureBox3.TabIndex = 7;
            this.pictureBox3.TabStop = false;
            // 
            // lblHeadline
            // 
            this.lblHeadline.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeadline.Location = new System.Drawing.Point(13, 51);
            this.lblHeadline.Name = "lblHeadline";
            this.lblHeadline.Size = new System.Drawing.Size(210, 16);
            this.lblHeadline.TabIndex = 6;
            this.lblHeadline.Text = "Your defragmentation schedule:";
            // 
            // lblStrategy
            // 
            this.lblStrategy.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblStrategy.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStrategy.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblStrategy.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblStrategy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblStrategy.Location = new System.Drawing.Point(78, 266);
            this.lblStrategy.Name = "lblStrategy";
            this.lblStrategy.Size = new System.Drawing.Size(443, 16);
            this.lblStrategy.TabIndex = 5;
            this.lblStrategy.Text = "Fast Optimize";
            this.lblStrategy.Click += new System.EventHandler(this.lblStrategy_Click);
            // 
            // lblAlgorithm
            // 
            this.lblAlgorithm.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlgorithm.Location = new System.Drawing.Point(78, 244);
            this.lblAlgorithm.Name = "lblAlgorithm";
            this.lblAlgorithm.Size = new System.Drawing.Size(172, 16);
            this.lblAlgorithm.TabIndex = 4;
            this.lblAlgorithm.Text = "Defragmentation Strategy";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::JalneRia.Properties.Resources.settings;
            this.pictureBox2.Location = new System.Drawing.Point(13, 244);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(58, 50);
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            // 
            // lblNextRunTime
            // 
            this.lblNextRunTime.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblNextRunTime.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNextRunTime.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblNextRunTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblNextRunTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNextRunTime.Location = new System.Drawing.Point(78, 123);
            this.lblNextRunTime.Name = "lblNextRunTime";
            this.lblNextRunTime.Size = new System.Drawing.Size(330, 16);
            this.lblNextRunTime.TabIndex = 2;
            this.lblNextRunTime.Text = "At System Start";
            this.lblNextRunTime.Click += new System.EventHandler(this.lblNextRunTime_Click);
            // 
            // lblAutomaticDefrag
            // 
            this.lblAutomaticDefrag.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutomaticDefrag.Location = new System.Drawing.Point(78, 98);
            this.lblAutomaticDefrag.Name = "lblAutomaticDefrag";
            this.lblAutomaticDefrag.Size = new System.Drawing.Size(185, 16);
            this.lblAutomaticDefrag.TabIndex = 1;
            this.lblAutomaticDefrag.Text = "Automatic defragmentation:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::JalneRia.Properties.Resources.windows_traces;
            this.pictureBox1.Location = new System.Drawing.Point(13, 98);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(58, 50);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // lblAutoJetIdleTime
            // 
            this.lblAutoJetIdleTime.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblAutoJetIdleTime.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutoJetIdleTime.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblAutoJetIdleTime.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAutoJetIdleTime.Location = new System.Drawing.Point(78, 123);
            this.lblAutoJetIdleTime.Name = "lblAutoJetIdleTime";
            this.lblAutoJetIdleTime.Size = new System.Drawing.Size(321, 16);
            this.lblAutoJetIdleTime.TabIndex = 12;
            this.lblAutoJetIdleTime.Text = "At System Start";
            // 
            // lblDefragAtSystemStart
            // 
            this.lblDefragAtSystemStart.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lblDefragAtSystemStart.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefragAtSystemStart.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDefragAtSystemStart.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDefragAtSystemStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDefragAtSystemStart.Location = new System.Drawing.Point(78, 120);
            this.lblDefragAtSystemStart.Name = "lblDefragAtSystemStart";
            this.lblDefragAtSystemStart.Size = new System.Drawing.Size(330, 16);
            this.lblDefragAtSystemStart.TabIndex = 13;
            this.lblDefragAtSystemStart.Text = "At System Start";
            // 
            // pageStrategy
            // 
            this.pageStrategy.AllowNext = false;
            this.pageStrategy.Controls.Add(this.chooseAlgorithmControl1);
            this.pageStrategy.DescriptionText = "Please choose a defragnentation strategy.";
            this.pageStrategy.Name = "pageStrategy";
            this.pageStrategy.Size = new System.Drawing.Size(725, 400);
            this.pageStrategy.Text = "Defragmentation Strategy";
            // 
            // chooseAlgorithmControl1
            // 
            this.chooseAlgorithmControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chooseAlgorithmControl1.Appearance.Options.UseBackColor = true;
            this.chooseAlgorithmControl1.DefragChoice = JalneRia.GUI.ChooseAlgorithmControl.DefragTypeChoice.NONE;
            this.chooseAlgorithmControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chooseAlgorithmControl1.Location = new System.Drawing.Point(0, 0);
            this.chooseAlgorithmControl1.Name = "chooseAlgorithmControl1";
            this.chooseAlgorithmControl1.SelectedAlgorithm = JalneRia.DefragCore.DefragStrategies.UNDEFINED;
            this.chooseAlgorithmControl1.Size = new System.Drawing.Size(725, 400);
            this.chooseAlgorithmControl1.TabIndex = 0;
            this.chooseAlgorithmControl1.AlgorithmSelectedEvent += new JalneRia.GUI.Helper.AlgorithmSelectedEvent(this.AlgorithmSelected);
            // 
            // TimePlanWizardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 545);
            this.Controls.Add(this.wizardControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "TimePlanWizardForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Create a time plan";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TimePlanWizardForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.pageWelcome.ResumeLayout(false);
            this.pageWelcome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSystemStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAutoJet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTimePlan)).EndInit();
            this.pageChooseDrives.ResumeLayout(false);
            this.pageComplete.ResumeLayout(false);
            this.pageComplete.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBoxAutoJetIdleTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pageStrategy.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
    }
}
