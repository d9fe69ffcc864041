using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraTab;
using DevExpress.XtraScheduler.UI;
using TorviRix.Helper;
using JalneRia.Commons;
using DevExpress.Utils;

namespace TorviRix
{
	public partial class TorviRix : DevExpress.XtraEditors.XtraUserControl
	{
		public event System.EventHandler Finished;

		public string NextRunTimeString
		{
			get
			{
				if (lblNextRunTime != null)
				{
					return lblCurrentRecurrence.Text;
				}
				else
				{
					return "";
				}
			}
		}

		private readonly string prioritySettingsKey = "JalneRia.PrioritySettingsKey";

		private AbFlexTrans.LanguageInfo language = null;
		private string langSpecificDescription;
		private string langFireButton;

		private AbSettingsKeeper.SettingsKeeper settingsKeeper = null;
		private string schedulerSettingsKey = null;

		// recurrence info
		private RecurrenceInfo rinfo = null;
		// recurring appointment, used to initialize a controller
		private Appointment appointment = null;
		// ensure that no changes are made to the 'original' appointment
		private Appointment patternCopy = null;
		// recurrence controller
		private AppointmentFormController controller = null;
		// recurrence control
		private RecurrenceControlBase currentRecurrenceControl = null;

		/// <summary>
		/// True while schedulerStorage1 holds the appointment. ResetAppointment clears it.
		/// </summary>
		private bool appointmentAdded = false;

		private enum RecurrenceControlEnum
		{
			Daily,
			Weekly,
			Monthly
		}

		// Drives
		private List<string> driveLetters = new List<string> ();


		private static readonly log4net.ILog log = log4net.LogManager.GetLogger ("CalviRaLogger");

		private ScheduleTask scheduleTask;
		private string applicationPath;

		// Normally we use only a logon task, but when we have scheduled tasks also in this case we create an additional logon task
		private ScheduleTask logonScheduleTask = null;


		public delegate void TaskCreatedDelegate (DateTime nextPlannedDate);

		public List<string> DriveLetters
		{
			get
			{
				return driveLetters;
			}
			set
			{
				driveLetters = value;
				// Before InitializeScheduler the list is only stored, and InitializeScheduler sets
				// it again once the task exists.
				if (scheduleTask == null)
					return;
				// Only the first character of each entry is used, so every entry must be
				// non-empty. For example, "C:\" and "D:\" give "-autodefrag C D", and an empty
				// list gives "-autodefrag".
				string args = "-autodefrag ";
				char driveLetter;
				foreach (string driveString in driveLetters)
				{
					driveLetter = driveString.ToCharArray () [0];
					args += driveLetter + " ";
				}
				args = args.Trim ();
				scheduleTask.Params = args;
			}
		}

		public event TaskCreatedDelegate timePlannedTaskCreated;

		public TorviRix ()
			: base ()
		{
			InitializeComponent ();

			// Headers are hidden, so pages change only through the wizard buttons.
			tabControlScheduler.ShowTabHeader = DefaultBoolean.False;

			// The weekly day checkboxes start on the same weekday as the scheduler view.
			weeklyRecurrenceControl1.FirstDayOfWeek = schedulerControl1.OptionsView.FirstDayOfWeek;
			// make sure that the scheduler has at least one day on display
			schedulerControl1.Start = DateTime.Now;

			// Set the controls to current date and time.
			timeEdit1.EditValue = DateTime.Now;

			// Create recurring appointment and add it to the storage.
			BuildAppointment ();
		}

		public TorviRix (string prioritySettingsKey)
			: base ()
		{
			InitializeComponent ();

			tabControlScheduler.ShowTabHeader = DefaultBoolean.False;

			weeklyRecurrenceControl1.FirstDayOfWeek = schedulerControl1.OptionsView.FirstDayOfWeek;
			// make sure that the scheduler has at least one day on display
			schedulerControl1.Start = DateTime.Now;

			// Set the controls to current date and time.
			timeEdit1.EditValue = DateTime.Now;

			// Create recurring appointment and add it to the storage.
			BuildAppointment ();

			// Null here hides the priority choice in EnableSettingsKeeper and skips saving it in
			// btn_Click.
			this.prioritySettingsKey = prioritySettingsKey;
		}

		private void updateStrings ()
		{
			if (language == null)
				return;

			lblWelcome.Text = language.GetEntry ("TorteTro.TorviRix.lblWelcome");
			lblSchedulerExplanation.Text = language.GetEntry ("TorteTro.TorviRix.lblSchedulerExplanation");

			lblNextRunTime.Text = language.GetEntry ("TorteTro.TorviRix.lblNextRunTime");
			lblTime.Text = language.GetEntry ("TorteTro.TorviRix.lblTime");
			lblPriority.Text = language.GetEntry ("TorteTro.TorviRix.lblPriority");

			btnRemoveSchedule.Text = language.GetEntry ("TorteTro.TorviRix.btnRemoveSchedule");
			btnCreateSchedule.Text = language.GetEntry ("TorteTro.TorviRix.btnCreateSchedule");
			btnWelcomeNext.Text = language.GetEntry ("TorteTro.TorviRix.btnWelcomeNext");

			btnTimeplan1Next.Text = language.GetEntry ("TorteTro.TorviRix.NextButton");
			btnTimeplan2Next.Text = language.GetEntry ("TorteTro.TorviRix.NextButton");

			btnTimeplan1Back.Text = language.GetEntry ("TorteTro.TorviRix.BackButton");
			btnTimeplan2Back.Text = language.GetEntry ("TorteTro.TorviRix.BackButton");

			btnFinish.Text = language.GetEntry ("JalneRia.Scheduling.BtnFinish");

			lblFirstDescription.Text = language.GetEntry ("TorteTro.TorviRix.FirstDescription");

			lblSecondDescription.Text = language.GetEntry ("TorteTro.TorviRix.SecondDescription");
			lblThirdDescription.Text = language.GetEntry ("TorteTro.TorviRix.ThirdDescription");
			lblFinishedDescription.Text = language.GetEntry ("TorteTro.TorviRix.FinishedDescription");

			radioGroupTimeplan.Properties.Items[0].Description = language.GetEntry ("TorteTro.TorviRix.radioGroupTimeplan0");
			radioGroupTimeplan.Properties.Items[1].Description = language.GetEntry ("TorteTro.TorviRix.radioGroupTimeplan1");

			radioEvents.Properties.Items[0].Description = language.GetEntry ("TorteTro.TorviRix.radioGroupEvents0");
			radioEvents.Properties.Items[1].Description = language.GetEntry ("TorteTro.TorviRix.radioGroupEvents1");

			checkStartOnBatteries.Text = language.GetEntry ("TorteTro.TorviRix.checkStartOnBatteries");

			// These overwrite the entries loaded above for the same two controls, so the caller's
			// strings win.
			lblSchedulerExplanation.Text = langSpecificDescription;
			btnWelcomeNext.Text = langFireButton;
		}

		public void InitializeScheduler (string applicationPath, string taskName, string argument, AbFlexTrans.LanguageInfo language, string langSpecificDescription, string langFireButton, List<string> driveLetters)
		{
			this.language = language;
			this.langSpecificDescription = langSpecificDescription;
			this.langFireButton = langFireButton;
			this.applicationPath = applicationPath;
			this.driveLetters = driveLetters;

			// Must come before the two calls below, because both return early while scheduleTask
			// is null.
			scheduleTask = new ScheduleTask (applicationPath, taskName, argument);

			// The designer already selects tabWelcome, so no page-change event would fill the
			// welcome labels; the handler is called directly.
			tabControlScheduler_SelectedPageChanged (this, new TabPageChangedEventArgs (tabWelcome, tabWelcome));

			updateStrings ();

			// Goes through the setter so the task parameters are built from the drive letters.
			DriveLetters = driveLetters;
		}

		/// <summary>
		/// Uses applicationPath, so call this after InitializeScheduler.
		/// </summary>
		public void InitializeAdditionalLogonTask (string taskName, string argument)
		{
			logonScheduleTask = new ScheduleTask (applicationPath, taskName, argument);
		}

		public void EnableSettingsKeeper (AbSettingsKeeper.SettingsKeeper settingsKeeper, string schedulerSettingsKey)
		{
			this.settingsKeeper = settingsKeeper;
			this.schedulerSettingsKey = schedulerSettingsKey;

			// The combo box is filled only when language is set, so InitializeScheduler must run
			// before this.
			if (prioritySettingsKey != null && language != null)
			{
				cmbBoxPriority.DataSource = EnvironmentHelper.GetPrioritiesForComboBox (language);
				cmbBoxPriority.DisplayMember = "LocalizedName";
				cmbBoxPriority.ValueMember = "Priority";

				cmbBoxPriority.SelectedValue = System.Diagnostics.ProcessPriorityClass.BelowNormal;	// this is the default configuration. Which is recommended.
																										// But can be changed with optionsfile

				cmbBoxPriority.Visible = true;
				lblPriority.Visible = true;

			}
		}

		// stackoverflow helped: 
		// http://stackoverflow.com/questions/2763340/devexpress-xtrascheduler-simple-appointment-diplay-with-recurrenceinfo
		private void BuildAppointment ()
		{
			// Create a recurring (pattern) appointment.
			appointment = new Appointment (AppointmentType.Pattern);
			// Create a controller over this appointment.
			controller = new AppointmentFormController (this.schedulerControl1, appointment);
			// Call the PrepareToRecurrenceEdit method of the controller.
			// It creates a copy of the appointment and prepares it for 
			// recurrence editing.
			patternCopy = controller.PrepareToRecurrenceEdit ();
			// Obtain the controller's recurrence info.
			rinfo = patternCopy.RecurrenceInfo;
			// Assign the recurrence info to the control.
			dailyRecurrenceControl1.RecurrenceInfo = rinfo;
			// All three controls share one RecurrenceInfo, so switching controls edits the same
			// pattern.
			weeklyRecurrenceControl1.RecurrenceInfo = rinfo;
			monthlyRecurrenceControl1.RecurrenceInfo = rinfo;
		}

		// add the build appointment object in the calendar (so it accsesable porbaly)
		private void AddAppointment ()
		{
			appointmentAdded = true;
			if (appointment != null)
			{
				schedulerStorage1.Appointments.Add (appointment);
			}
		}


		// We have 3 recurrence controls but we want to only use one.
		private void setCurrentRecurrenceControl (RecurrenceControlEnum recurrenceControlEnum)
		{
			switch (recurrenceControlEnum)
			{
				case RecurrenceControlEnum.Daily:
					ResetRecurrenceInfo (RecurrenceType.Daily);
					currentRecurrenceControl = dailyRecurrenceControl1;
					break;
				case RecurrenceControlEnum.Weekly:
					ResetRecurrenceInfo (RecurrenceType.Weekly);
					currentRecurrenceControl = weeklyRecurrenceControl1;
					break;
				case RecurrenceControlEnum.Monthly:
					ResetRecurrenceInfo (RecurrenceType.Monthly);
					currentRecurrenceControl = monthlyRecurrenceControl1;
					break;
			}

			// All three controls overlap on the page, so every one is hidden before the chosen one
			// is shown.
			dailyRecurrenceControl1.Visible = false;
			weeklyRecurrenceControl1.Visible = false;
			monthlyRecurrenceControl1.Visible = false;

			currentRecurrenceControl.Visible = true;
		}

		private void ResetRecurrenceInfo (RecurrenceType type)
		{
			switch (type)
			{
				case RecurrenceType.Daily:
					rinfo.Type = RecurrenceType.Daily;
                    rinfo.WeekDays = WeekDays.EveryDay;
					break;
				case RecurrenceType.Weekly:
					rinfo.Type = RecurrenceType.Weekly;
					rinfo.WeekDays = DevExpress.XtraScheduler.Native.DateTimeHelper.ToWeekDays (rinfo.Start.DayOfWeek);
					break;
				case RecurrenceType.Monthly:
					rinfo.Type = RecurrenceType.Monthly;
					rinfo.WeekOfMonth = WeekOfMonth.None;
                    rinfo.DayNumber = rinfo.Start.Day;
					break;
			}

			// Periodicity 1 means every day or every week.
			rinfo.Start = DateTime.Now;
			rinfo.Periodicity = 1;
		}

		// restart wizard but reset appointments
		private void ResetAppointment ()
		{
			// Clearing storage and rebuilding keeps a second pass through the wizard from stacking
			// another appointment. It also clears currentRecurrenceControl, which selects the
			// logon branch in btn_Click.
			appointmentAdded = false;
			schedulerStorage1.Appointments.Clear ();
			appointment = null;
			controller = null;
			rinfo = null;
			patternCopy = null;
			currentRecurrenceControl = null;
			BuildAppointment ();
		}

		// schedule button pressed
		private void simpleButton1_Click (object sender, EventArgs e)
		{
			// When the user clicks the next button,
			// then go one to the next panel...
			tabControlScheduler.SelectedTabPage = tabTimeplan1;

			// Reset the appointment so that it does not add the same appointment on top
			// of the old appointment when the user changes his mind and want to add a new one.
			ResetAppointment ();
		}

		private void btnFirstNext_Click (object sender, EventArgs e)
		{
			// Item values are the strings "timeplan" and "logon". Any other value leaves the page
			// unchanged.
			if (radioEvents.Properties.Items[radioEvents.SelectedIndex].Value.Equals ("logon"))
			{

				tabControlScheduler.SelectedTabPage = tabFinish;
				// We save the settings after the task has been created
			}
			else if ((radioEvents.Properties.Items[radioEvents.SelectedIndex].Value.Equals ("timeplan")))
			{
				tabControlScheduler.SelectedTabPage = tabTimeplan1;
			}
		}

		private void btnTimeplan1Next_Click (object sender, EventArgs e)
		{
			tabControlScheduler.SelectedTabPage = tabPageTimeplan2;

			// The radio items carry the ints 0 and 1, which unbox to Daily and Weekly. Monthly is
			// not offered by this group.
			setCurrentRecurrenceControl ((RecurrenceControlEnum)radioGroupTimeplan.Properties.Items[radioGroupTimeplan.SelectedIndex].Value);
		}
		private void btnTimePlanNext_Click (object sender, EventArgs e)
		{
			tabControlScheduler.SelectedTabPage = tabFinish;
			// We save the settings after the task has been created
		}


		private void simpleButton1_Click_1 (object sender, EventArgs e)
		{
			tabControlScheduler.SelectedTabPage = tabTimeplan1;
		}

		private void btnTimeplan1Back_Click (object sender, EventArgs e)
		{
			tabControlScheduler.SelectedTabPage = tabWelcome;
		}



		// create a schedule Task
		private void btn_Click (object sender, EventArgs e)
		{
			// scheduleTask stays null until InitializeScheduler has been called.
			if (scheduleTask == null)
			{
				log.Error ("TorviRix.scheduleTask not initialized correctly!");
				string title = "Scheduler";
				string text = "Could not create the task.";
				if (language != null)
				{
					title = language.GetEntry ("TorteTro.TorviRix.SchedulerNotInitializedTitle");
					text = language.GetEntry ("TorteTro.TorviRix.SchedulerNotInitialized");
				}
				MessageBox.Show (text, title, MessageBoxButtons.OK, MessageBoxIcon.Error);

				return;
			}

			// The extra logon task is removed first and created again only on the timed branch
			// below.
			if (logonScheduleTask != null)
				logonScheduleTask.RemoveScheduleJob ();

			// currentRecurrenceControl is set only on the time-plan page. Null means a logon task
			// is created instead of a timed one.
			if (currentRecurrenceControl != null)
			{
				ValidationArgs validationArgs = new ValidationArgs ();
				currentRecurrenceControl.ValidateValues (validationArgs);
				if (validationArgs.Valid)
				{
					// check for warnings
					validationArgs = new ValidationArgs ();
					currentRecurrenceControl.CheckForWarnings (validationArgs);
					if (!validationArgs.Valid)
					{
						MessageBox.Show (this, validationArgs.ErrorMessage, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Question);
					}
					// A warning is only shown: the pattern is applied either way, as the task
					// below is created from the appointment.
					// The editor holds a full DateTime. Its date part comes from the
					// constructor's DateTime.Now, and only HH:mm is shown.
					patternCopy.Start = (DateTime)timeEdit1.EditValue;
					// The edited copy is written back to the original appointment and then
					// committed, in that order.
					controller.ApplyRecurrence (patternCopy);
					controller.ApplyChanges ();

					// The appointment is added to storage only once per reset cycle.
					if (!appointmentAdded)
					{
						AddAppointment ();
					}
				}
				else
				{
					MessageBox.Show (this, validationArgs.ErrorMessage, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Question);
					return;
				}

				// The checkbox caption says not to start on batteries, and it is checked by
				// default. Its value is passed on unchanged.
				scheduleTask.CreateTaskByAppointment (appointment, checkStartOnBatteries.Checked);

				// Raised only for timed tasks, and only when the task reports a next run time.
				if (timePlannedTaskCreated != null)
				{
					if (scheduleTask.GetNextRunTime () != null)
						timePlannedTaskCreated (scheduleTask.GetNextRunTime ().Value);
				}

				if (logonScheduleTask != null)
					logonScheduleTask.CreateLogonTask (checkStartOnBatteries.Checked);
			}
			else
			{
				scheduleTask.CreateLogonTask (checkStartOnBatteries.Checked);
			}

			if (settingsKeeper != null)
			{
				// Defines, that the settings were made.
				string schedulerKey = schedulerSettingsKey ?? "TorviRix.Scheduled";

				// "1" marks that a schedule was made. btnRemoveSchedule_Click removes the same key
				// with the same fallback name, so keep both in step.
				settingsKeeper.SetEntry (schedulerKey, "1");

				if (prioritySettingsKey != null)
				{
					// SelectedValue is cast to ProcessPriorityClass, matching the "Priority" value
					// member set in EnableSettingsKeeper.
					settingsKeeper.SetEntry (prioritySettingsKey, ((System.Diagnostics.ProcessPriorityClass)cmbBoxPriority.SelectedValue).ToString ());
				}
			}

			// After a task is created, Finish replaces the schedule button.
			// btnRemoveSchedule_Click and btnFinish_Click swap them back.
			btnWelcomeNext.Visible = false;
			btnFinish.Visible = true;
			tabControlScheduler.SelectedTabPage = tabWelcome;	// switch back to welcome screen otherwise the animation would play in the last page

			Thread t = new Thread (new ThreadStart (t_BlinkArrow));
			t.IsBackground = true;
			t.Priority = ThreadPriority.Lowest;

			t.Start ();
		}
		private void t_BlinkArrow ()
		{
			// try/catch in case user switches quickly thread isn't able to find pictureBox1 anymore
			try
			{
				// The loop runs 11 steps of 300 ms, about 3.3 s. Even steps show the arrow, so it
				// ends visible at i = 10.
				for (int i = 0; i < 11; i++)
				{
					pictureBox1.Visible = i % 2 == 0;
					Thread.Sleep (300);
				}
			}
			catch
			{
			}
		}

		private void DisableAutoJet ()
		{
			// settingsKeeper is null until EnableSettingsKeeper has run.
			settingsKeeper.SetEntry (JetVersion.ProgramName + ".Scheduler", "false");
		}

		// when one of the properties are selected
		private void tabControlScheduler_SelectedPageChanged (object sender, TabPageChangedEventArgs e)
		{
			if (scheduleTask == null)
			{
				log.Error ("TorviRix.scheduleTask not initialized correctly!");
				return;
			}

			if (e.Page == tabWelcome)
			{
				// This loads the stored task's recurrence into the controller, if there is one.
				// The changes are committed in either case.
				Appointment otherApp = scheduleTask.GetAppointment (controller);

				if (otherApp != null)
				{
					controller.ApplyRecurrence (otherApp);
				}

				controller.ApplyChanges ();

				// A null task info means no task exists, and the fallback text is shown instead.
				string appTaskInfo = scheduleTask.GetTaskInfo ()
					?? (language != null ? language.GetEntry ("TorteTro.TorviRix.NoTaskInfo") : "No Schedule Job planned at the moment.");

				// update the app settings
				lblCurrentRecurrence.Text = appTaskInfo;

				if (scheduleTask.GetNextRunTime () != null)
				{
					lblNextRunTimeValue.Text = scheduleTask.GetNextRunTime ().ToString ();
				}
				else if (lblNextRunTimeValue != null)
				{
					lblNextRunTimeValue.Text = language != null ? language.GetEntry ("TorteTro.TorviRix.NotPlanned") : "Not planned";
				}

				// Disable the possibility, that you can remove a schedule job before you have scheduled one.
				btnRemoveSchedule.Enabled = scheduleTask.JobIsScheduled;
			}
		}


		// remove button clicked
		public void btnRemoveSchedule_Click (object sender, EventArgs e)
		{
			// Resetting first makes the next wizard run start from a blank pattern.
			ResetAppointment ();

			if (scheduleTask != null)
			{
				scheduleTask.RemoveScheduleJob ();
				if (logonScheduleTask != null)
					logonScheduleTask.RemoveScheduleJob ();
			}
			else
			{
				log.Error ("TorviRix.scheduleTask not initialized correctly!");
			}


			if (settingsKeeper != null)
			{
				string schedulerKey = schedulerSettingsKey ?? "TorviRix.Scheduled";

				settingsKeeper.RemoveEntry (schedulerKey);
			}

			// we want to reflect the relevant changes in the list directly, so we 'fake' the view changed event
			// to update
			tabControlScheduler_SelectedPageChanged (this, new TabPageChangedEventArgs (tabWelcome, tabWelcome));

			btnFinish.Visible = false;
			btnWelcomeNext.Visible = true;
		}

		private void btnFirstBack_Click (object sender, EventArgs e)
		{
			tabControlScheduler.SelectedTabPage = tabWelcome;
		}

		private void btnDrivesBack_Click (object sender, EventArgs e)
		{
			tabControlScheduler.SelectedTabPage = tabWelcome;
		}

		private void btnDrivesNext_Click (object sender, EventArgs e)
		{
			tabControlScheduler.SelectedTabPage = tabFirst;
		}

		private void btnFinish_Click (object sender, EventArgs e)
		{
			btnFinish.Visible = false;
			btnWelcomeNext.Visible = true;

			// Raised with the Finish button as sender.
			if (Finished != null)
			{
				Finished (sender, e);
			}
		}
	}
}
