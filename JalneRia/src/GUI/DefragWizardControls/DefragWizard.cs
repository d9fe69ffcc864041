/*
 * A wizard control that lets the user pick drives, optional extra actions and a defragmentation
 * strategy, turns those choices into an ordered list of DefragTask objects, and hands that list to
 * the subscribers of TaskListReadyForExecution when Finish is clicked. Assigning DriveObjects
 * builds one DriveSelectControl per drive, and their selection events keep selectedDrives up to
 * date. Check box handlers set the bool flags, and the strategy page sets selectedAlgorithm.
 * generateTaskList rebuilds taskList from those three sources, and refreshTaskListBox redraws it
 * on the summary page. taskList stays null until DriveObjects has been assigned, and until then
 * generateTaskList does nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalneRia.Defragmentation;
using JalneRia.Defragmentation.Types;
using Microsoft.Win32;
using DevExpress.XtraEditors;
using JalneRia.InfoForms;
using JalneRia.Commons;
using JalneRia.DefragCore;
using DefragSuggestion;
using Vista_Api;

namespace JalneRia.GUI.DefragWizardControls
{
	public class DefragWizard : XtraUserControl
	{
		/// <summary>
		/// Signature of the DriveSelectControl.DrivesSelected event: enabled is true when the drive
		/// was selected and false when it was deselected; userSelectedDrive handles it.
		/// </summary>
		public delegate void DrivesSelectedDelegate(bool enabled, DriveObject drive);
		public delegate void TaskListChangedDelegate();

		/// <summary>
		/// Ordered tasks shown on the summary page and passed on at Finish; replaced by an empty
		/// list on every DriveObjects assignment and cleared and refilled by each generateTaskList
		/// call.
		/// </summary>
		ArrayList taskList;
		/// <summary>
		/// These flags mirror the option check boxes and are written only by their CheckedChanged
		/// handlers; generateTaskList reads them.
		/// </summary>
		bool checkDrives;
		bool defragSystemFiles;
		bool systemShutdown;
		bool cleanupTempFiles;
		bool defragRegisty;
		bool defragMemory;
        private readonly List<DriveSelectControl> driveSelectControls = new List<DriveSelectControl>();
        /// <summary>
        /// Drives currently ticked, kept free of duplicates by AddSelectedDrive; this same list
        /// instance is passed to the memory, temp-file and system-file DefragTask constructors.
        /// </summary>
        private readonly List<DriveObject> selectedDrives = new List<DriveObject>();
		/// <summary>
		/// Backing delegate for TaskListReadyForExecution, so the Finish handler can test it for
		/// null and invoke it directly with taskList.
		/// </summary>
		private PerformDefragmentationTasksDelegate bg;
		/// <summary>
		/// Strategy last reported as enabled by chooseAlgorithmControl; AUTOMATIC is resolved to a
		/// concrete strategy per drive only for DefragmentDisk tasks.
		/// </summary>
		private DefragStrategies selectedAlgorithm;
		private System.ComponentModel.IContainer components;

		/// ****************************************************************************************
		/// Public properties
		/// ****************************************************************************************

		public ArrayList DefragTaskList
		{
			// Returns the live list, not a copy, and null before DriveObjects has been assigned.
			get
			{
				return taskList;
			}
		}

		/// <summary>
		/// Custom accessors store handlers in bg rather than in a compiler-generated field.
		/// </summary>
		public event PerformDefragmentationTasksDelegate TaskListReadyForExecution
		{
			add
			{
				bg += value;
			}
			remove
			{
				bg -= value;
			}
		}

		/// <summary>
		/// InitializeComponent must run first so that localize and the page settings find their
		/// controls. A failure in localize is swallowed, leaving the designer texts for every entry
		/// not yet assigned. Any exception while loading the plan, reading the drives or applying
		/// choices is also swallowed, so DriveObjects may stay unset and taskList null.
		/// </summary>
		public DefragWizard()
		{
			this.InitializeComponent();
			
			// Localize the text
			try
			{
				localize();
			}
			catch { }

			// Disable the next button of the first page
			wizardPage1.AllowNext = false;
			// Next stays off on the drive page until userSelectedDrive sees at least one drive,
			// and on the strategy page until a defined algorithm is chosen.
			wizardPage1.AllowBack = false;
			pageStrategy.AllowNext = false;

			// Read the defrag plan
			try
			{
				choices = new UserChoices();
				choices.SelectedDrives = new List<DriveObject>();
				choices.Load();

				// Goes through the DriveObjects setter, which builds the drive controls and
				// creates taskList.
				DriveObjects = MainForm.Instance.DriveObjects;

				ApplyChoicesToWizard();
			}
			catch (Exception) {	} // User has no plan defined
		}

		/// <summary>
		/// Preselects the strategy control from the saved plan: AUTOMATIC when no plan type is
		/// defined, otherwise the plan's ScheduleAlgorithm.
		/// </summary>
		private void ApplyChoicesToWizard()
		{
			if (choices.PlanType == UserChoices.TimePlanType.UNDEFINED)
			{
				chooseAlgorithmControl.SelectedAlgorithm = DefragStrategies.AUTOMATIC;
				return;
			}

			chooseAlgorithmControl.SelectedAlgorithm = choices.ScheduleAlgorithm;
		}

        List<DriveObject> driveObjects;
		/// <summary>
		/// Set by the DiskMap!
		/// </summary>
        public List<DriveObject> DriveObjects
		{
			get
			{
				return driveObjects;
			}
			// A null value is ignored and keeps the existing controls. Otherwise the drive panel
			// is cleared, taskList is reset to empty and the drives are copied into a new list, so
			// later changes to the caller's list are not seen here. selectedDrives is not reset.
			set
			{
                if (value == null)
				{
					return;
				}

				scrollableControl.Controls.Clear();

				// All objects have to be reread
				taskList = new ArrayList();
                driveObjects = new List<DriveObject>();

				// Scroll height assumes about 90 px per drive; for example, 4 drives give a
				// minimum of 360 px.
				this.scrollableControl.AutoScrollMinSize = new System.Drawing.Size(0, value.Count * 90);

				// Controls are stacked top-down: each one is placed at the running height, which
				// then grows by its height plus a 10 px gap. With 80 px controls the tops are 0,
				// 90 and 180.
				int height = 0;
				foreach (DriveObject obj in value)
				{
					driveObjects.Add(obj);

					DriveSelectControl control = new DriveSelectControl(obj);
					control.Cursor = Cursors.Hand;

					// Routes every select or deselect on this drive into userSelectedDrive, which
					// updates selectedDrives and rebuilds the task list.
					control.DrivesSelected += new DrivesSelectedDelegate(userSelectedDrive);
					control.Location = new System.Drawing.Point(0, height);
					
					height += 10 + control.Height; 
					
					// Leaves 20 px for the vertical scroll bar, and the left/right anchor keeps
					// the width following the panel when it resizes.
					control.Width = scrollableControl.Width - 20;
					control.Anchor = AnchorStyles.Left | AnchorStyles.Right;
					driveSelectControls.Add(control);
					scrollableControl.Controls.Add(control);
				}

				scrollableControl.VerticalScroll.Enabled = true;
			}
		}

		/// <summary>
		/// Aktualisiert die Eingabeelemente um Sprache umzustellen
		/// </summary>
		public void localize()
		{
			// Most keys are the program name prefix plus a suffix, while the strategy page, start
			// page and speed keys are literal. An exception thrown partway leaves the remaining
			// controls with their previous text.
			welcomeWizardPage1.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Title");
			welcomeWizardPage1.IntroductionText = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.IntroText");
			this.defragWizardControl.NextText = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.NextText");
			this.defragWizardControl.PreviousText = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.PreviousText");
			this.defragWizardControl.CancelText = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.CancelText");

			wizardPage1.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.SelectDrives");
			wizardPage1.DescriptionText = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.SelectDrivesDescription");

			wizardPage2.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.SpeedOptTitle");
			wizardPage2.DescriptionText = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.SpeedOptInfo");

			checkTempClean.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Options.CleanTemp");
			labelTempClean.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Options.CleanTemp.Desc");
			checkCheckDrives.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Options.CheckDrive");
			labelCheckDrives.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Options.CheckDrive.Desc");
			// The system-file and registry captions get the reboot notice appended after a space.
			checkSystemFileDefragmentation.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Options.SystemFileDefrag") + " " + 
				MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Options.RebootRequired");
			labelSystemFileDefrag.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Options.SystemFileDefrag.Desc");
			checkDefragRegistry.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Options.RegistryDefrag") + " " + 
				MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Options.RebootRequired");
			labelRegistryDefrag.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Options.RegistryDefrag.Desc");
			checkShutdown.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Options.TurnOff");
			labelTurnOff.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Options.TurnOff.Desc");

			completionWizardPage1.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Summary");
			completionWizardPage1.FinishText = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Summary.Tasks");

			defragWizardControl.FinishText = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Finish");

			checkMemDefrag.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Options.DefragMemory");
			labelMemDefrag.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Options.DefragMemory.Desc");

			btnSelectAll.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".SelectAll");
			btnUnselect.Text = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".UnSelectAll");

			pageStrategy.Text = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.PageStrategy.Headline");
			pageStrategy.DescriptionText = MainForm.Instance.language.GetEntry("JalneRia.GUI.Scheduling.PageStrategy.Desc");

			commandLink1.Text =  MainForm.Instance.language.GetEntry("JalneRia.Wizard:Startpage.QuickStart");
			commandLink1.Description =  MainForm.Instance.language.GetEntry("JalneRia.Wizard:Startpage.QuickStart.Desc");

			commandLink2.Text = MainForm.Instance.language.GetEntry("JalneRia.Wizard:Startpage.Manually");
			commandLink2.Description = MainForm.Instance.language.GetEntry("JalneRia.Wizard:Startpage.Manually.Desc");

            commandLink3.Text = MainForm.Instance.language.GetEntry("JalneRia.Wizard:Startpage.Automatic");
            commandLink3.Description = MainForm.Instance.language.GetEntry("JalneRia.Wizard:Startpage.Automactic.Desc");

            // Starts at 100% to match the designer's initial track bar value;
            // ChangeSpeedOfDefragmentaion rewrites it when the slider moves.
            lblWorkingSpeed.Text = MainForm.Instance.language.GetEntry("JalneRia.WorkingSpeed") + " 100%";
            lblSpeedDesc.Text = MainForm.Instance.language.GetEntry("JalneRia.WorkingSpeed.Desc");
		}

		#region "shit load of event handlers"
		/// <summary>
		/// Also wired to the summary page's VisibleChanged; sender and e are ignored. Tasks are
		/// added in a fixed order: memory, temp cleanup, one CheckDisk per drive, one
		/// DefragmentDisk per drive, system files, registry, shutdown. For example, drives C and D
		/// with disk checking and shutdown on give CheckDisk C, CheckDisk D, DefragmentDisk C,
		/// DefragmentDisk D, ShutdownSystem.
		/// </summary>
		void generateTaskList(object sender, EventArgs e)
		{
			// Before DriveObjects has been assigned there is no list to fill.
			if (taskList == null) return;

			taskList.Clear();
            // Computed once, so every task in this rebuild shares the same deadline of now plus
            // the configured maximum span.
            DateTime maxDefragEndTime = DateTime.Now + DefragTime.GetMaxDefragTimeSpan(Program.staticSettingsKeeper);

			if (defragMemory)
			{
                taskList.Add(new DefragTask(DefragTaskType.DefragmentMemory, selectedDrives, maxDefragEndTime));
			}

			if (cleanupTempFiles)
			{
                taskList.Add(new DefragTask(DefragTaskType.CleanTempFiles, selectedDrives, maxDefragEndTime));
			}

            if (checkDrives)
            {
                foreach (DriveObject drive in selectedDrives)
                {
                    DefragTask task = new DefragTask(DefragTaskType.CheckDisk, drive, selectedAlgorithm, maxDefragEndTime);
                    taskList.Add(task);
                }
            }

            foreach (DriveObject drive in selectedDrives)
			{
                // Rewrite automatic defragmentation with concrete strategy
                DefragStrategies driveAlgorithm = selectedAlgorithm;
                // CheckDisk tasks above keep selectedAlgorithm as it is, while each DefragmentDisk
                // task gets the concrete strategy chosen for its own drive.
                if (driveAlgorithm == DefragStrategies.AUTOMATIC)
                    driveAlgorithm = DefragCoreInterface.GetBestDefragStrategy(drive);

                DefragTask task = new DefragTask(DefragTaskType.DefragmentDisk, drive, driveAlgorithm, maxDefragEndTime);
				taskList.Add(task);
			}

			// Defrag system files and registry?
			if (defragSystemFiles)
			{
                DefragTask task = new DefragTask(DefragTaskType.DefragmentSystemFiles, selectedDrives, maxDefragEndTime);
				// The system-file task records whether shutdown was requested and whether a
				// registry task follows it in the list.
				task.shutdownModifier = systemShutdown;
				task.registryDefragComingUp = defragRegisty;
				taskList.Add(task);
			}

			if (defragRegisty)
			{
                // Registry and shutdown tasks are not tied to drives, so they get a fresh empty
                // list.
                DefragTask task = new DefragTask(DefragTaskType.DefragmentRegistry, new List<DriveObject>(), maxDefragEndTime);
				task.shutdownModifier = systemShutdown;
				taskList.Add(task);
			}

			if (systemShutdown)
			{
                DefragTask task = new DefragTask(DefragTaskType.ShutdownSystem, new List<DriveObject>(), maxDefragEndTime);
				taskList.Add(task);
			}

			this.refreshTaskListBox();
		}

		
		/// <summary>
		/// Next on the drive page is enabled exactly when at least one drive remains selected, and
		/// the task list is rebuilt after every change.
		/// </summary>
		private void userSelectedDrive(bool userSelectedDrive, DriveObject drive)
		{
			if (userSelectedDrive)
			{
				this.AddSelectedDrive(drive);
			}
			else
			{
				this.RemoveSelectedDrive(drive);
			}

			wizardPage1.AllowNext = selectedDrives.Count > 0;

			generateTaskList(null, null);
		}

        /// <summary>
        /// No effect if the drive is not selected.
        /// </summary>
        private void RemoveSelectedDrive(DriveObject drive)
		{
			if (selectedDrives.Contains(drive))
			{
				selectedDrives.Remove(drive);
			}
		}

        /// <summary>
        /// No effect if the drive is already selected, which keeps selectedDrives free of
        /// duplicates.
        /// </summary>
        private void AddSelectedDrive(DriveObject drive)
		{
			if (!(selectedDrives.Contains(drive)))
			{
				selectedDrives.Add(drive);
			}
		}

		private void checkCheckDrives_CheckedChanged(object sender, System.EventArgs e)
		{
			checkDrives = checkCheckDrives.Checked;
			// The option's icon is enabled only while its box is ticked.
			pictureBox6.Enabled = checkCheckDrives.Checked;


			this.generateTaskList(null, null);
		}

		private void checkShutdown_CheckedChanged(object sender, System.EventArgs e)
		{
			systemShutdown = checkShutdown.Checked;
			pictureBox2.Enabled = checkShutdown.Checked;

			this.generateTaskList(null, null);
		}
		#endregion

		/// <summary>
		/// Only DefragTaskControl children are removed, and any other child of taskListControl
		/// stays. They are gathered into a separate list first, because removing from Controls
		/// while enumerating it would break the enumeration. taskList must not be null here.
		/// </summary>
		private void refreshTaskListBox()
		{
			ArrayList _toRemove = new ArrayList();
			foreach (Control _c in taskListControl.Controls)
				if (_c as DefragTaskControl != null)
					_toRemove.Add(_c);
			foreach (Control _c in _toRemove)
				taskListControl.Controls.Remove(_c);

			// Scroll height assumes about 70 px per task.
			this.taskListControl.AutoScrollMinSize = new Size(0, taskList.Count * 70);

			int height = 0;
			foreach (DefragTask entry in taskList)
			{
				DefragTaskControl control = new DefragTaskControl(entry);

				taskListControl.Controls.Add(control);
				// Stacked like the drive controls: the running height grows by each control's
				// height plus a 10 px gap.
				control.Location = new Point(0, height);

				height += 10 + control.Height; 

                control.Size = new Size(taskListControl.Width - 20, control.Height);
				control.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			}
		}		


		/// <summary>
		/// The parent must be a Form; otherwise the cast yields null and Close throws.
		/// </summary>
		private void defragWizardControl_CancelClick(object sender, System.ComponentModel.CancelEventArgs e)
		{
			(Parent as Form).Close();
		}

		private void defragWizardControl_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Pruning runs first because it can show a Yes/No dialog and shrink taskList before
			// the list is handed over. With no subscribers the form still closes, but no tasks run
			// and the flag is left unchanged.
			CheckTaskListForNotNeededDefragTasks();
			(Parent as Form).Close();

			if (bg != null)
			{
				Comm.StaticFlags.performingAutomaticTaskQueue = true;
				bg(taskList);
			}
		}

        /// <summary>
        /// Finds DefragmentDisk tasks with a drive whose last defragmentation falls on today's date
        /// and asks the user whether to drop them. Yes removes those tasks only; CheckDisk and all
        /// other task types stay. Removal happens in a second loop, because removing from taskList
        /// inside the first foreach would throw.
        /// </summary>
        private void CheckTaskListForNotNeededDefragTasks()
        {
            List<DefragTask> alreadyDefragmentedTasks = new List<DefragTask>();
            List<string> drivesAlreadyDeframented = new List<string>();

            #region Performing Drive analysis

            foreach (DefragTask dt in taskList)
            {
                if (dt.TaskType == DefragTaskType.DefragmentDisk)
                {
                    List<DriveObject> driveObjects = dt.Drives;
                    if (driveObjects != null)
                    {
                        foreach (DriveObject driveObject in driveObjects)
                        {
                            // Ticks of zero marks a drive with no recorded defragmentation, so it
                            // is never counted.
                            if (driveObject.lastDefrag.Ticks != 0 && 
                                driveObject.lastDefrag.Date == DateTime.Today.Date)
                            {
                                if (!alreadyDefragmentedTasks.Contains(dt))
                                {
                                    alreadyDefragmentedTasks.Add(dt);
                                }

                                // Each drive letter is collected only once, even if several tasks
                                // name the drive.
                                if (!drivesAlreadyDeframented.Contains(driveObject.DriveLetter))
                                {
                                    drivesAlreadyDeframented.Add(driveObject.DriveLetter);
                                }
                            }
                        }
                    }
                }

                   
            }
            #endregion

            if (alreadyDefragmentedTasks.Count > 0)
            {
                // Show a message box with some information about the defragmentation
                string driveMessage = "";
                // Joins the letters with ", ", so drives C and E give "C, E", which is passed to
                // the message entry as its argument.
                foreach (string driveLetter in drivesAlreadyDeframented)
                {
                    if (!string.IsNullOrEmpty(driveMessage))
                        driveMessage += ", ";

                    driveMessage += driveLetter;
                }

                string message = MainForm.Instance.language.GetEntry("JalneRia.DrivesAlreadyDefragmented",
                                driveMessage);

                string title = MainForm.Instance.language.GetEntry("JalneRia.DrivesAlreadyDefragmented.Title");

                DialogResult result = XtraMessageBox.Show(message, title, 
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                if (result == DialogResult.Yes)
                {
                    foreach (DefragTask t in alreadyDefragmentedTasks)
                    {
                        if (taskList.Contains(t))
                        {
                            taskList.Remove(t);
                        }
                    }
                }
            }
        }

		private void checkTempClean_CheckedChanged(object sender, System.EventArgs e)
		{
			// When none of the three Suggestion checks passes and the box is being ticked, an
			// upgrade dialog is shown modally and the box is unticked again. That unticking
			// re-enters this handler with Checked false, which skips the dialog and stores false.
			// This handler does not rebuild the list; that happens in the next generateTaskList
			// call.
			if (!Suggestion.checkInitAuto() &&
				!Suggestion.checkInit() &&
				!Suggestion.AdditionalFeaturesSet && checkTempClean.Checked)
			{
                AbFlexTrans.LanguageInfo lang = MainForm.Instance.language;
                AbSettingsKeeper.SettingsKeeper sk = MainForm.Instance.SettingsKeeper;

                UpgradeFromFreeForm upgradeInfo = new UpgradeFromFreeForm(lang, sk);
				upgradeInfo.ShowDialog();

				checkTempClean.Checked = false;
			}

			cleanupTempFiles = checkTempClean.Checked;
			pictureBox4.Enabled = checkTempClean.Checked;
		}

		private void checkDefragRegistry_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same gate as the temp-file option: the upgrade dialog is shown and the box unticked
			// when no Suggestion check passes.
			if (!Suggestion.checkInitAuto() &&
				!Suggestion.checkInit() &&
				!Suggestion.AdditionalFeaturesSet && checkDefragRegistry.Checked)
			{
				AbFlexTrans.LanguageInfo lang = MainForm.Instance.language;
				AbSettingsKeeper.SettingsKeeper sk = MainForm.Instance.SettingsKeeper;

				UpgradeFromFreeForm upgradeInfo = new UpgradeFromFreeForm(lang, sk);
				upgradeInfo.ShowDialog();

				checkDefragRegistry.Checked = false;
			}

			defragRegisty = checkDefragRegistry.Checked;
			pictureBox5.Enabled = checkDefragRegistry.Checked;
		}

		private void checkShutdown_CheckedChanged_1(object sender, System.EventArgs e)
		{
			systemShutdown = checkShutdown.Checked;
		}

		private void checkSystemFileDefragmentation_CheckedChanged(object sender, System.EventArgs e)
		{
			// Same gate as the other paid options, but this handler also rebuilds the task list
			// afterwards.
			if (!Suggestion.checkInitAuto() &&
				!Suggestion.checkInit() &&
				!Suggestion.AdditionalFeaturesSet && checkSystemFileDefragmentation.Checked)
			{
				AbFlexTrans.LanguageInfo lang = MainForm.Instance.language;
				AbSettingsKeeper.SettingsKeeper sk = MainForm.Instance.SettingsKeeper;

				UpgradeFromFreeForm upgradeInfo = new UpgradeFromFreeForm(lang, sk);
				upgradeInfo.ShowDialog();

				checkSystemFileDefragmentation.Checked = false;
			}

			defragSystemFiles = checkSystemFileDefragmentation.Checked;
			pictureBox3.Enabled = checkSystemFileDefragmentation.Checked;

			this.generateTaskList(null, null);
		}

		private void checkMemDefrag_CheckedChanged(object sender, EventArgs e)
		{
			// The memory option uses a different gate: it is blocked unless initManual or
			// AdditionalFeaturesSet is true, and checkInit only decides which upgrade dialog is
			// shown.
			if (!Suggestion.initManual() &&
				!Suggestion.AdditionalFeaturesSet && checkMemDefrag.Checked)
			{
				AbFlexTrans.LanguageInfo lang = MainForm.Instance.language;
                AbSettingsKeeper.SettingsKeeper sk = MainForm.Instance.SettingsKeeper;

				if (Suggestion.checkInit())
				{
					UpgradeFromFullForm upgradeInfo = new UpgradeFromFullForm(lang, sk);
					upgradeInfo.ShowDialog();
				}
				else
				{
					UpgradeFromFreeForm upgradeInfo = new UpgradeFromFreeForm(lang, sk);
					upgradeInfo.ShowDialog();
				}

				checkMemDefrag.Checked = false;
			}

			defragMemory = checkMemDefrag.Checked;
			pictureBox1.Enabled = checkMemDefrag.Checked;
		}

		private void btnSelectAll_Click(object sender, EventArgs e)
		{
			// Ticks every drive except those flagged PreventDefragmentation. Every child of
			// scrollableControl is cast to DriveSelectControl, so the panel must hold nothing
			// else.
			foreach (DriveSelectControl driveControl in scrollableControl.Controls)
			{
				driveControl.Selected = !driveControl.Drive.PreventDefragmentation;
			}
		}

		private void btnUnselect_Click(object sender, EventArgs e)
		{
			foreach (DriveSelectControl driveControl in scrollableControl.Controls)
			{
				driveControl.Selected = false;
			}
		}

		#region eventHandlers
		/// <summary>
		/// A disabled report blocks Next and keeps the previously stored algorithm. An enabled one
		/// stores the algorithm, allows Next unless it is UNDEFINED, and rebuilds the list.
		/// </summary>
		private void chooseAlgorithmControl_AlgorithmSelectedEvent(bool enabled, DefragStrategies algorithm)
		{
			if (!enabled)
			{
				pageStrategy.AllowNext = false;
			}
			else
			{
				pageStrategy.AllowNext = ! (algorithm == DefragStrategies.UNDEFINED);
				selectedAlgorithm = algorithm;

				generateTaskList(null, null);
			}
		}

		/// <summary>
		/// The manual path continues at the drive selection page.
		/// </summary>
		private void commandLink2_Click(object sender, EventArgs e)
		{
			defragWizardControl.SelectedPage = wizardPage1;
		}

		/// <summary>
		/// Quick start ticks all eligible drives, picks AUTOMATIC and jumps straight to the
		/// summary. Back is disabled there because the option pages in between were never visited.
		/// </summary>
		private void commandLink1_Click(object sender, EventArgs e)
		{
            foreach (DriveSelectControl driveControl in scrollableControl.Controls)
            {
                driveControl.Selected = !driveControl.Drive.PreventDefragmentation;
            }
		
			this.chooseAlgorithmControl_AlgorithmSelectedEvent(true, DefragStrategies.AUTOMATIC);
            this.refreshTaskListBox();
			completionWizardPage1.AllowBack = false;
		    defragWizardControl.SelectedPage = completionWizardPage1;	
		}

		/// <summary>
		/// Ticks all eligible drives, picks SORT_BY_NAME and turns on temp cleanup, registry, drive
		/// checking and system files; each of these still passes through its upgrade gate and may
		/// be unticked again. Memory and shutdown are left as they were.
		/// </summary>
		private void commandLink3_Click(object sender, EventArgs e)
		{
			foreach (DriveSelectControl driveControl in scrollableControl.Controls)
			{
				driveControl.Selected = !driveControl.Drive.PreventDefragmentation;
			}

			this.chooseAlgorithmControl_AlgorithmSelectedEvent(true, DefragStrategies.SORT_BY_NAME);
			completionWizardPage1.AllowBack = false;
			checkTempClean.Checked = true;
			checkDefragRegistry.Checked = true;
			checkCheckDrives.Checked = true;
			checkDefragRegistry.Checked = true;
			checkSystemFileDefragmentation.Checked = true;
            this.refreshTaskListBox();
            defragWizardControl.SelectedPage = completionWizardPage1;
		}
		#endregion
		
		private void ChangeSpeedOfDefragmentaion(object sender, EventArgs e)
		{
            // The designer limits the slider to 20–100. For example, 60 sets Priority to 60 on
            // every task in the current list and makes the label end in "60%".
            int newPrio = trackBarControl1.Value;
			lblWorkingSpeed.Text = MainForm.Instance.language.GetEntry("JalneRia.WorkingSpeed") + " " + newPrio + "%";

			foreach (DefragTask t in taskList)
			{
				t.Priority = newPrio;
			}
		}

		private void defragWizardControl_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
		{
			if (defragWizardControl.SelectedPage == completionWizardPage1)
			{
				// Replaces the Finish text that localize set; it is not restored when the user
				// leaves the summary page.
				defragWizardControl.FinishText = MainForm.Instance.language.GetEntry("JalneRia.StartDefrag");
			}
		}

        private PictureEdit pictureBox2;
        private PictureEdit pictureBox3;
        private PictureEdit pictureBox5;
        private PictureEdit pictureBox6;
        private PictureEdit pictureBox4;
        private PictureEdit pictureBox1;
        private CommandLink commandLink3;
        private CommandLink commandLink2;
        private CommandLink commandLink1;
        private LabelControl lblWorkingSpeed;
        private TrackBarControl trackBarControl1;
        private LabelControl lblSpeedDesc;
		
		private SimpleButton simpleButton2;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.Button btnSelectAll;
		#region "Wizard controls"
		/// <summary>
		/// Disposes the designer's component container, which holds the default look-and-feel
		/// component, before the base class disposal.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.SimpleButton simpleButton1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefragWizard));
            this.wizardPage1 = new DevExpress.XtraWizard.WizardPage();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.scrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.defragWizardControl = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.commandLink3 = new Vista_Api.CommandLink();
            this.commandLink2 = new Vista_Api.CommandLink();
            this.commandLink1 = new Vista_Api.CommandLink();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.lblWorkingSpeed = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.lblSpeedDesc = new DevExpress.XtraEditors.LabelControl();
            this.trackBarControl1 = new DevExpress.XtraEditors.TrackBarControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.taskListControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.wizardPage2 = new DevExpress.XtraWizard.WizardPage();
            this.pictureBox2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureBox3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureBox5 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureBox6 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureBox4 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureBox1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelTurnOff = new DevExpress.XtraEditors.LabelControl();
            this.labelSystemFileDefrag = new DevExpress.XtraEditors.LabelControl();
            this.labelRegistryDefrag = new DevExpress.XtraEditors.LabelControl();
            this.checkSystemFileDefragmentation = new DevExpress.XtraEditors.CheckEdit();
            this.checkShutdown = new DevExpress.XtraEditors.CheckEdit();
            this.checkDefragRegistry = new DevExpress.XtraEditors.CheckEdit();
            this.labelCheckDrives = new DevExpress.XtraEditors.LabelControl();
            this.labelTempClean = new DevExpress.XtraEditors.LabelControl();
            this.labelMemDefrag = new DevExpress.XtraEditors.LabelControl();
            this.checkMemDefrag = new DevExpress.XtraEditors.CheckEdit();
            this.checkTempClean = new DevExpress.XtraEditors.CheckEdit();
            this.checkCheckDrives = new DevExpress.XtraEditors.CheckEdit();
            this.pageStrategy = new DevExpress.XtraWizard.WizardPage();
            this.chooseAlgorithmControl = new JalneRia.GUI.ChooseAlgorithmControl();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.wizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defragWizardControl)).BeginInit();
            this.defragWizardControl.SuspendLayout();
            this.welcomeWizardPage1.SuspendLayout();
            this.completionWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl1.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.wizardPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSystemFileDefragmentation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShutdown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDefragRegistry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMemDefrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTempClean.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCheckDrives.Properties)).BeginInit();
            this.pageStrategy.SuspendLayout();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            simpleButton1.Enabled = false;
            simpleButton1.Location = new System.Drawing.Point(4, 262);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(526, 10);
            simpleButton1.TabIndex = 4;
            // 
            // wizardPage1
            // 
            this.wizardPage1.Controls.Add(this.btnUnselect);
            this.wizardPage1.Controls.Add(this.btnSelectAll);
            this.wizardPage1.Controls.Add(this.scrollableControl);
            this.wizardPage1.DescriptionText = "Select the drives you want to be defragmented.";
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.Size = new System.Drawing.Size(718, 401);
            this.wizardPage1.Text = "Select drives";
            // 
            // btnUnselect
            // 
            this.btnUnselect.Location = new System.Drawing.Point(130, 363);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(110, 23);
            this.btnUnselect.TabIndex = 7;
            this.btnUnselect.Text = "Unselect All";
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(9, 363);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(110, 23);
            this.btnSelectAll.TabIndex = 6;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // scrollableControl
            // 
            this.scrollableControl.Location = new System.Drawing.Point(3, 3);
            this.scrollableControl.Name = "scrollableControl";
            this.scrollableControl.Size = new System.Drawing.Size(712, 354);
            this.scrollableControl.TabIndex = 1;
            // 
            // defragWizardControl
            // 
            this.defragWizardControl.Controls.Add(this.welcomeWizardPage1);
            this.defragWizardControl.Controls.Add(this.wizardPage1);
            this.defragWizardControl.Controls.Add(this.completionWizardPage1);
            this.defragWizardControl.Controls.Add(this.wizardPage2);
            this.defragWizardControl.Controls.Add(this.pageStrategy);
            this.defragWizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defragWizardControl.Image = global::JalneRia.Properties.Resources._181;
            this.defragWizardControl.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.defragWizardControl.Location = new System.Drawing.Point(0, 0);
            this.defragWizardControl.Name = "defragWizardControl";
            this.defragWizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizardPage1,
            this.wizardPage2,
            this.pageStrategy,
            this.completionWizardPage1});
            this.defragWizardControl.Size = new System.Drawing.Size(750, 546);
            this.defragWizardControl.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.defragWizardControl_SelectedPageChanged);
            this.defragWizardControl.CancelClick += new System.ComponentModel.CancelEventHandler(this.defragWizardControl_CancelClick);
            this.defragWizardControl.FinishClick += new System.ComponentModel.CancelEventHandler(this.defragWizardControl_FinishClick);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.AllowNext = false;
            this.welcomeWizardPage1.Controls.Add(simpleButton1);
            this.welcomeWizardPage1.Controls.Add(this.commandLink3);
            this.welcomeWizardPage1.Controls.Add(this.commandLink2);
            this.welcomeWizardPage1.Controls.Add(this.commandLink1);
            this.welcomeWizardPage1.IntroductionText = resources.GetString("welcomeWizardPage1.IntroductionText");
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.ProceedText = "";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(533, 413);
            this.welcomeWizardPage1.Text = "Defragment drives";
            // 
            // commandLink3
            // 
            this.commandLink3.BackColor = System.Drawing.Color.White;
            this.commandLink3.Description = "JalneRia will perform all possible optimization actions on all your drives. Note" +
    " that this may take a long time an the computer will have to restart.";
            this.commandLink3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.commandLink3.Location = new System.Drawing.Point(3, 50);
            this.commandLink3.Name = "commandLink3";
            this.commandLink3.Size = new System.Drawing.Size(527, 100);
            this.commandLink3.TabIndex = 3;
            this.commandLink3.TabStop = false;
            this.commandLink3.Text = "Automatic complete optimization";
            this.commandLink3.UseVisualStyleBackColor = true;
            this.commandLink3.Click += new System.EventHandler(this.commandLink3_Click);
            // 
            // commandLink2
            // 
            this.commandLink2.BackColor = System.Drawing.Color.White;
            this.commandLink2.Description = "Decide yourself what for drives will be defragmented and what for options are us" +
    "ed. Using this option gives you the total control about all performed actions.";
            this.commandLink2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.commandLink2.Location = new System.Drawing.Point(3, 278);
            this.commandLink2.Name = "commandLink2";
            this.commandLink2.Size = new System.Drawing.Size(527, 132);
            this.commandLink2.TabIndex = 2;
            this.commandLink2.TabStop = false;
            this.commandLink2.Text = "Decide manually";
            this.commandLink2.UseVisualStyleBackColor = true;
            this.commandLink2.Click += new System.EventHandler(this.commandLink2_Click);
            // 
            // commandLink1
            // 
            this.commandLink1.BackColor = System.Drawing.Color.White;
            this.commandLink1.Description = "Let JalneRia choose how to optimize your drives. This is the most simple way to s" +
    "tart the defragmentation.";
            this.commandLink1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.commandLink1.Location = new System.Drawing.Point(4, 156);
            this.commandLink1.Name = "commandLink1";
            this.commandLink1.Size = new System.Drawing.Size(526, 100);
            this.commandLink1.TabIndex = 1;
            this.commandLink1.TabStop = false;
            this.commandLink1.Text = "Quick start";
            this.commandLink1.UseVisualStyleBackColor = true;
            this.commandLink1.Click += new System.EventHandler(this.commandLink1_Click);
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Controls.Add(this.lblWorkingSpeed);
            this.completionWizardPage1.Controls.Add(this.simpleButton2);
            this.completionWizardPage1.Controls.Add(this.lblSpeedDesc);
            this.completionWizardPage1.Controls.Add(this.trackBarControl1);
            this.completionWizardPage1.Controls.Add(this.panel1);
            this.completionWizardPage1.FinishText = "This are the tasks to be performed after you click Finish.";
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.ProceedText = "";
            this.completionWizardPage1.Size = new System.Drawing.Size(533, 413);
            this.completionWizardPage1.Text = "Starting defragmentation summary";
            this.completionWizardPage1.VisibleChanged += new System.EventHandler(this.generateTaskList);
            // 
            // lblWorkingSpeed
            // 
            this.lblWorkingSpeed.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWorkingSpeed.Location = new System.Drawing.Point(8, 319);
            this.lblWorkingSpeed.Name = "lblWorkingSpeed";
            this.lblWorkingSpeed.Size = new System.Drawing.Size(101, 16);
            this.lblWorkingSpeed.TabIndex = 2;
            this.lblWorkingSpeed.Text = "Working speed:";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Enabled = false;
            this.simpleButton2.Location = new System.Drawing.Point(3, 297);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(530, 10);
            this.simpleButton2.TabIndex = 5;
            // 
            // lblSpeedDesc
            // 
            this.lblSpeedDesc.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSpeedDesc.Location = new System.Drawing.Point(191, 338);
            this.lblSpeedDesc.Name = "lblSpeedDesc";
            this.lblSpeedDesc.Size = new System.Drawing.Size(326, 39);
            this.lblSpeedDesc.TabIndex = 4;
            this.lblSpeedDesc.Text = "Chosse the working speed of JalneRia. If JalneRias slows down your computer choos" +
    "e a value lower than 100%. Please note that defragmentation takes a longer time" +
    " in this case.";
            // 
            // trackBarControl1
            // 
            this.trackBarControl1.EditValue = 100;
            this.trackBarControl1.Location = new System.Drawing.Point(3, 338);
            this.trackBarControl1.Name = "trackBarControl1";
            this.trackBarControl1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.trackBarControl1.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.trackBarControl1.Properties.Appearance.Options.UseBackColor = true;
            this.trackBarControl1.Properties.Appearance.Options.UseForeColor = true;
            this.trackBarControl1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.trackBarControl1.Properties.Maximum = 100;
            this.trackBarControl1.Properties.Minimum = 20;
            this.trackBarControl1.ShowToolTips = false;
            this.trackBarControl1.Size = new System.Drawing.Size(145, 45);
            this.trackBarControl1.TabIndex = 1;
            this.trackBarControl1.Value = 100;
            this.trackBarControl1.ValueChanged += new System.EventHandler(this.ChangeSpeedOfDefragmentaion);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.taskListControl);
            this.panel1.Location = new System.Drawing.Point(3, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(527, 273);
            this.panel1.TabIndex = 0;
            // 
            // taskListControl
            // 
            this.taskListControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.taskListControl.Appearance.Options.UseBackColor = true;
            this.taskListControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.taskListControl.Location = new System.Drawing.Point(0, 0);
            this.taskListControl.Name = "taskListControl";
            this.taskListControl.Size = new System.Drawing.Size(527, 273);
            this.taskListControl.TabIndex = 2;
            // 
            // wizardPage2
            // 
            this.wizardPage2.Controls.Add(this.pictureBox2);
            this.wizardPage2.Controls.Add(this.pictureBox3);
            this.wizardPage2.Controls.Add(this.pictureBox5);
            this.wizardPage2.Controls.Add(this.pictureBox6);
            this.wizardPage2.Controls.Add(this.pictureBox4);
            this.wizardPage2.Controls.Add(this.pictureBox1);
            this.wizardPage2.Controls.Add(this.labelTurnOff);
            this.wizardPage2.Controls.Add(this.labelSystemFileDefrag);
            this.wizardPage2.Controls.Add(this.labelRegistryDefrag);
            this.wizardPage2.Controls.Add(this.checkSystemFileDefragmentation);
            this.wizardPage2.Controls.Add(this.checkShutdown);
            this.wizardPage2.Controls.Add(this.checkDefragRegistry);
            this.wizardPage2.Controls.Add(this.labelCheckDrives);
            this.wizardPage2.Controls.Add(this.labelTempClean);
            this.wizardPage2.Controls.Add(this.labelMemDefrag);
            this.wizardPage2.Controls.Add(this.checkMemDefrag);
            this.wizardPage2.Controls.Add(this.checkTempClean);
            this.wizardPage2.Controls.Add(this.checkCheckDrives);
            this.wizardPage2.DescriptionText = "Select the actions you want to be performed.";
            this.wizardPage2.Name = "wizardPage2";
            this.wizardPage2.Size = new System.Drawing.Size(718, 401);
            this.wizardPage2.Text = "Speed Optimization";
            // 
            // pictureBox2
            // 
            this.pictureBox2.EditValue = global::JalneRia.Properties.Resources.stop;
            this.pictureBox2.Enabled = false;
            this.pictureBox2.Location = new System.Drawing.Point(3, 303);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureBox2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureBox2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureBox2.Size = new System.Drawing.Size(48, 54);
            this.pictureBox2.TabIndex = 43;
            // 
            // pictureBox3
            // 
            this.pictureBox3.EditValue = global::JalneRia.Properties.Resources.defragLogo;
            this.pictureBox3.Enabled = false;
            this.pictureBox3.Location = new System.Drawing.Point(3, 243);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Properties.Appearance.Options.UseBackColor = true;
            this.pictureBox3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureBox3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureBox3.Size = new System.Drawing.Size(48, 54);
            this.pictureBox3.TabIndex = 42;
            // 
            // pictureBox5
            // 
            this.pictureBox5.EditValue = global::JalneRia.Properties.Resources.registry_cleaner;
            this.pictureBox5.Enabled = false;
            this.pictureBox5.Location = new System.Drawing.Point(3, 183);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Properties.Appearance.Options.UseBackColor = true;
            this.pictureBox5.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureBox5.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureBox5.Size = new System.Drawing.Size(48, 54);
            this.pictureBox5.TabIndex = 41;
            // 
            // pictureBox6
            // 
            this.pictureBox6.EditValue = global::JalneRia.Properties.Resources.Analyze;
            this.pictureBox6.Enabled = false;
            this.pictureBox6.Location = new System.Drawing.Point(3, 123);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Properties.Appearance.Options.UseBackColor = true;
            this.pictureBox6.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureBox6.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureBox6.Size = new System.Drawing.Size(48, 54);
            this.pictureBox6.TabIndex = 40;
            // 
            // pictureBox4
            // 
            this.pictureBox4.EditValue = global::JalneRia.Properties.Resources.file_cleaning_category;
            this.pictureBox4.Enabled = false;
            this.pictureBox4.Location = new System.Drawing.Point(3, 63);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Properties.Appearance.Options.UseBackColor = true;
            this.pictureBox4.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureBox4.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureBox4.Size = new System.Drawing.Size(48, 54);
            this.pictureBox4.TabIndex = 39;
            // 
            // pictureBox1
            // 
            this.pictureBox1.EditValue = global::JalneRia.Properties.Resources.memory_defragmentation;
            this.pictureBox1.Enabled = false;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureBox1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureBox1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureBox1.Size = new System.Drawing.Size(48, 54);
            this.pictureBox1.TabIndex = 38;
            // 
            // labelTurnOff
            // 
            this.labelTurnOff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTurnOff.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelTurnOff.Location = new System.Drawing.Point(75, 339);
            this.labelTurnOff.Name = "labelTurnOff";
            this.labelTurnOff.Size = new System.Drawing.Size(636, 13);
            this.labelTurnOff.TabIndex = 29;
            this.labelTurnOff.Text = "The computer will turn itself off after the defragmentation has finished.";
            // 
            // labelSystemFileDefrag
            // 
            this.labelSystemFileDefrag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSystemFileDefrag.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelSystemFileDefrag.Location = new System.Drawing.Point(75, 279);
            this.labelSystemFileDefrag.Name = "labelSystemFileDefrag";
            this.labelSystemFileDefrag.Size = new System.Drawing.Size(639, 13);
            this.labelSystemFileDefrag.TabIndex = 26;
            this.labelSystemFileDefrag.Text = "System File Defragmentation optimizes the Windows system files.";
            // 
            // labelRegistryDefrag
            // 
            this.labelRegistryDefrag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRegistryDefrag.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelRegistryDefrag.Location = new System.Drawing.Point(77, 219);
            this.labelRegistryDefrag.Name = "labelRegistryDefrag";
            this.labelRegistryDefrag.Size = new System.Drawing.Size(639, 13);
            this.labelRegistryDefrag.TabIndex = 28;
            this.labelRegistryDefrag.Text = "System File Defragmentation cleans optimizes the Windows registry.";
            // 
            // checkSystemFileDefragmentation
            // 
            this.checkSystemFileDefragmentation.Location = new System.Drawing.Point(57, 257);
            this.checkSystemFileDefragmentation.Name = "checkSystemFileDefragmentation";
            this.checkSystemFileDefragmentation.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkSystemFileDefragmentation.Properties.Appearance.Options.UseFont = true;
            this.checkSystemFileDefragmentation.Properties.Caption = "System File Defragmentation";
            this.checkSystemFileDefragmentation.Size = new System.Drawing.Size(608, 19);
            this.checkSystemFileDefragmentation.TabIndex = 31;
            this.checkSystemFileDefragmentation.CheckedChanged += new System.EventHandler(this.checkSystemFileDefragmentation_CheckedChanged);
            // 
            // checkShutdown
            // 
            this.checkShutdown.Location = new System.Drawing.Point(57, 317);
            this.checkShutdown.Name = "checkShutdown";
            this.checkShutdown.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkShutdown.Properties.Appearance.Options.UseFont = true;
            this.checkShutdown.Properties.Caption = "Turn off after defragmentation";
            this.checkShutdown.Size = new System.Drawing.Size(608, 19);
            this.checkShutdown.TabIndex = 30;
            this.checkShutdown.CheckedChanged += new System.EventHandler(this.checkShutdown_CheckedChanged);
            // 
            // checkDefragRegistry
            // 
            this.checkDefragRegistry.Location = new System.Drawing.Point(57, 198);
            this.checkDefragRegistry.Name = "checkDefragRegistry";
            this.checkDefragRegistry.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkDefragRegistry.Properties.Appearance.Options.UseFont = true;
            this.checkDefragRegistry.Properties.Caption = "Registy Defragmentation";
            this.checkDefragRegistry.Size = new System.Drawing.Size(608, 19);
            this.checkDefragRegistry.TabIndex = 27;
            this.checkDefragRegistry.CheckedChanged += new System.EventHandler(this.checkDefragRegistry_CheckedChanged);
            // 
            // labelCheckDrives
            // 
            this.labelCheckDrives.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCheckDrives.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelCheckDrives.Location = new System.Drawing.Point(75, 160);
            this.labelCheckDrives.Name = "labelCheckDrives";
            this.labelCheckDrives.Size = new System.Drawing.Size(639, 13);
            this.labelCheckDrives.TabIndex = 1;
            this.labelCheckDrives.Text = "Drive errors can prevent defragmentation from being successful.";
            // 
            // labelTempClean
            // 
            this.labelTempClean.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTempClean.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelTempClean.Location = new System.Drawing.Point(77, 99);
            this.labelTempClean.Name = "labelTempClean";
            this.labelTempClean.Size = new System.Drawing.Size(639, 13);
            this.labelTempClean.TabIndex = 11;
            this.labelTempClean.Text = "Clean up temporary data so defragmentation can be performed faster.";
            // 
            // labelMemDefrag
            // 
            this.labelMemDefrag.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMemDefrag.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelMemDefrag.Location = new System.Drawing.Point(77, 39);
            this.labelMemDefrag.Name = "labelMemDefrag";
            this.labelMemDefrag.Size = new System.Drawing.Size(639, 13);
            this.labelMemDefrag.TabIndex = 21;
            this.labelMemDefrag.Text = "System File Defragmentation cleans optimizes the Windows registry.";
            // 
            // checkMemDefrag
            // 
            this.checkMemDefrag.Location = new System.Drawing.Point(57, 17);
            this.checkMemDefrag.Name = "checkMemDefrag";
            this.checkMemDefrag.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkMemDefrag.Properties.Appearance.Options.UseFont = true;
            this.checkMemDefrag.Properties.Caption = "Memory Defragmentation";
            this.checkMemDefrag.Size = new System.Drawing.Size(608, 19);
            this.checkMemDefrag.TabIndex = 25;
            this.checkMemDefrag.CheckedChanged += new System.EventHandler(this.checkMemDefrag_CheckedChanged);
            // 
            // checkTempClean
            // 
            this.checkTempClean.Location = new System.Drawing.Point(57, 75);
            this.checkTempClean.Name = "checkTempClean";
            this.checkTempClean.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkTempClean.Properties.Appearance.Options.UseFont = true;
            this.checkTempClean.Properties.Caption = "Clean Temp Folders before defragmentation";
            this.checkTempClean.Size = new System.Drawing.Size(608, 19);
            this.checkTempClean.TabIndex = 10;
            this.checkTempClean.CheckedChanged += new System.EventHandler(this.checkTempClean_CheckedChanged);
            // 
            // checkCheckDrives
            // 
            this.checkCheckDrives.Location = new System.Drawing.Point(57, 135);
            this.checkCheckDrives.Name = "checkCheckDrives";
            this.checkCheckDrives.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkCheckDrives.Properties.Appearance.Options.UseFont = true;
            this.checkCheckDrives.Properties.Caption = "Check drives before defragmentation";
            this.checkCheckDrives.Size = new System.Drawing.Size(608, 19);
            this.checkCheckDrives.TabIndex = 0;
            this.checkCheckDrives.CheckedChanged += new System.EventHandler(this.checkCheckDrives_CheckedChanged);
            // 
            // pageStrategy
            // 
            this.pageStrategy.AllowNext = false;
            this.pageStrategy.Controls.Add(this.chooseAlgorithmControl);
            this.pageStrategy.Name = "pageStrategy";
            this.pageStrategy.Size = new System.Drawing.Size(718, 401);
            // 
            // chooseAlgorithmControl
            // 
            this.chooseAlgorithmControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chooseAlgorithmControl.Appearance.Options.UseBackColor = true;
            this.chooseAlgorithmControl.DefragChoice = JalneRia.GUI.ChooseAlgorithmControl.DefragTypeChoice.NONE;
            this.chooseAlgorithmControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chooseAlgorithmControl.Location = new System.Drawing.Point(0, 0);
            this.chooseAlgorithmControl.Name = "chooseAlgorithmControl";
            this.chooseAlgorithmControl.SelectedAlgorithm = JalneRia.DefragCore.DefragStrategies.UNDEFINED;
            this.chooseAlgorithmControl.Size = new System.Drawing.Size(718, 401);
            this.chooseAlgorithmControl.TabIndex = 0;
            this.chooseAlgorithmControl.AlgorithmSelectedEvent += new JalneRia.GUI.Helper.AlgorithmSelectedEvent(this.chooseAlgorithmControl_AlgorithmSelectedEvent);
            // 
            // DefragWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defragWizardControl);
            this.MinimumSize = new System.Drawing.Size(750, 546);
            this.Name = "DefragWizard";
            this.Size = new System.Drawing.Size(750, 546);
            this.wizardPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defragWizardControl)).EndInit();
            this.defragWizardControl.ResumeLayout(false);
            this.welcomeWizardPage1.ResumeLayout(false);
            this.completionWizardPage1.ResumeLayout(false);
            this.completionWizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.wizardPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSystemFileDefragmentation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkShutdown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDefragRegistry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkMemDefrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkTempClean.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCheckDrives.Properties)).EndInit();
            this.pageStrategy.ResumeLayout(false);
            this.ResumeLayout(false);

		}

        #endregion

        private DevExpress.XtraWizard.WizardPage wizardPage1;
        private DevExpress.XtraWizard.WizardControl defragWizardControl;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage1;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        /// <summary>
        /// Holds one DriveSelectControl per drive; the select and quick-start handlers cast every
        /// child to that type.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl scrollableControl;
        private DevExpress.XtraWizard.WizardPage wizardPage2;
        private DevExpress.XtraEditors.CheckEdit checkCheckDrives;
        private DevExpress.XtraEditors.LabelControl labelCheckDrives;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraEditors.LabelControl labelTempClean;
        private DevExpress.XtraEditors.CheckEdit checkTempClean;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Holds one DefragTaskControl per task, rebuilt by refreshTaskListBox.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl taskListControl;
        private DevExpress.XtraEditors.LabelControl labelMemDefrag;
        private DevExpress.XtraEditors.CheckEdit checkMemDefrag;
		private DevExpress.XtraWizard.WizardPage pageStrategy;
		private ChooseAlgorithmControl chooseAlgorithmControl;
        private DevExpress.XtraEditors.LabelControl labelTurnOff;
        private DevExpress.XtraEditors.LabelControl labelSystemFileDefrag;
        private DevExpress.XtraEditors.LabelControl labelRegistryDefrag;
        private DevExpress.XtraEditors.CheckEdit checkSystemFileDefragmentation;
        private DevExpress.XtraEditors.CheckEdit checkShutdown;
        private DevExpress.XtraEditors.CheckEdit checkDefragRegistry;
		#endregion

        /// <summary>
        /// Saved plan loaded in the constructor and read only by ApplyChoicesToWizard.
        /// </summary>
        private UserChoices choices;
	}
}
