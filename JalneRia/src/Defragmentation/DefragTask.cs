/*
 * Wraps one maintenance job over a list of drives with no duplicates, and runs it on the calling
 * thread through performTask. The job is a disk check, disk defrag, boot-time system-file defrag,
 * temp cleanup, registry or memory defrag, or a shutdown. Disk defrag and temp cleanup start work
 * elsewhere and then poll a flag that an event handler sets, so performTask returns only after
 * that work reports it is done. Boot-time defrag edits Session Manager's BootExecute list and the
 * program's own subkey under Control, then offers a restart unless registryDefragComingUp is set.
 * stopTask marks the task so a later performTask does nothing, and for disk defrag it asks the
 * main form to stop on a pool thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AbFlexTrans;
using AbSettingsKeeper;
using DefragSuggestion;
using DevExpress.XtraBars;
using JalneRia.Commons;
using JalneRia.Commons.GUI;
using JalneRia.Commons.Helper;
using JalneRia.Commons.Notifications;
using JalneRia.DefragCore;
using JalneRia.Defragmentation;
using JalneRia.Defragmentation.Types;
using JalneRia.Exceptions;
using JalneRia.GUI;
using JalneRia.GUI.Helper;
using JalneRia.Helper;
using JalneRia.InfoForms;
using JalneRia.PremiumComponentInterfaces;
using Microsoft.Win32;

namespace JalneRia.Defragmentation
{
	public class DefragTask
	{
		/// <summary>
		/// Static, so it is shared by every DefragTask. While one stop request is queued, stopTask
		/// on any disk-defrag task queues no second one. The queued callback clears it after
		/// stopDefragmentation returns and a 500 ms pause.
		/// </summary>
		private static bool stopDefragFlag;
		private readonly List<DriveObject> drives = new List<DriveObject>();
		/// <summary>
		/// Held for the whole of DefragmentDisk, so this instance works on only one drive at a
		/// time.
		/// </summary>
		private readonly object monitor = new object();
		/// <summary>
		/// Guards the check-and-set of stopDefragFlag in stopTask.
		/// </summary>
		private readonly object syncLock = new object();
		public DriveCheckEventHandler Check;
		public DriveSelectionEventHandler Defragment;
		/// <summary>
		/// Only the single-drive constructor sets this. With the list constructor it keeps the
		/// enum's default value.
		/// </summary>
		private readonly DefragStrategies defragStrategy;
		private readonly DefragTaskType taskType;
		/// <summary>
		/// Set true just before StartDefrag and cleared by stopWaitingForDefragStop. DefragmentDisk
		/// polls it to block until the drive ends.
		/// </summary>
		private bool defragTaskWaiting;
		private DateTime _defragEndTime;
		/// <summary>
		/// Set by either temp-cleaner completion event. cleanTempFiles polls it every second.
		/// </summary>
		private static bool tempCleanFinishedFlag;
		/// <summary>
		/// Set by stopTask and never cleared here, so a stopped task cannot be performed later.
		/// </summary>
		private bool doNotPerform;
		private static readonly object ShutdownSyncRoot = new object();
		/// <summary>
		/// Passed to InitShutDownAfterReboot: true creates the shutdown lock file, and in
		/// bootDefrag false deletes it.
		/// </summary>
		public bool shutdownModifier;
		private statusBarProgressEvent statusBarHandlers;
		public bool registryDefragComingUp = false;

		/// <summary>
		/// Add and remove swap the combined delegate with a compare-exchange loop. A subscriber
		/// racing on another thread is not lost: the loop retries whenever the field changed
		/// between the read and the swap.
		/// </summary>
		public event statusBarProgressEvent statusBarEvent
		{
			add
			{
				statusBarProgressEvent current = statusBarHandlers;
				statusBarProgressEvent expected;
				do
				{
					expected = current;
					var changed = (statusBarProgressEvent) Delegate.Combine(expected, value);
					current = Interlocked.CompareExchange(ref statusBarHandlers, changed, expected);
				} while (current != expected);
			}
			remove
			{
				statusBarProgressEvent current = statusBarHandlers;
				statusBarProgressEvent expected;
				do
				{
					expected = current;
					var changed = (statusBarProgressEvent) Delegate.Remove(expected, value);
					current = Interlocked.CompareExchange(ref statusBarHandlers, changed, expected);
				} while (current != expected);
			}
		}

		public DefragStrategies Algorithm
		{
			get
			{
				// AUTOMATIC is resolved by asking the core for the best strategy for the first
				// drive only. An empty list returns AUTOMATIC unchanged.
				if (drives != null && defragStrategy == DefragStrategies.AUTOMATIC && drives.Count > 0)
				{
					return DefragCoreInterface.GetBestDefragStrategy(drives[0]);
				}
				return defragStrategy;
			}
		}

		/// <summary>
		/// Contains skips drives already added, so passing the same drive twice leaves one entry.
		/// </summary>
		public DefragTask(DefragTaskType taskType, List<DriveObject> drives, DateTime defragEndTime)
		{
			_defragEndTime = defragEndTime;

			this.taskType = taskType;
			foreach (DriveObject drive in drives)
			{
				if (!this.drives.Contains(drive))
					this.drives.Add(drive);
			}
		}

		public DefragTask(DefragTaskType taskType, DriveObject drive, DefragStrategies selectedAlgorithm, DateTime defragEndTime)
		{
			_defragEndTime = defragEndTime;

			defragStrategy = selectedAlgorithm;
			this.taskType = taskType;
			if (!drives.Contains(drive))
				drives.Add(drive);
		}

		public DefragTaskType TaskType
		{
			get { return taskType; }
		}

		public List<DriveObject> Drives
		{
			get { return drives; }
		}

		public int Priority { get; set; }

		/// <summary>
		/// Builds a localized label followed by the drive letters, each with a space after it;
		/// drives C and D give "(C D )". Shutdown, registry and memory labels carry no drive list.
		/// A type not in the switch returns just " (letters)" with an empty label.
		/// </summary>
		public string getStringOfTask()
		{
			var ret = "";
			var driveList = "";
			foreach (DriveObject drive in drives)
			{
				driveList = driveList + drive.DriveLetter + " ";
			}

			switch (taskType)
			{
				case DefragTaskType.CheckDisk:
					ret = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Actions.Check");
					return ret + " (" + driveList + ")";
				case DefragTaskType.DefragmentDisk:
					var selectedAlgorithm = defragStrategy;
					if (selectedAlgorithm == DefragStrategies.AUTOMATIC && drives.Count > 0)
					{
						selectedAlgorithm = DefragCoreInterface.GetBestDefragStrategy(drives[0]);
					}
					// If the strategy has no title, the generic defrag entry is used.
					ret = AlgoithmDescriptionStringsHelper.GetAlogorithmTitle(selectedAlgorithm) ??
					      MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Actions.Defrag");
					return ret + " (" + driveList + ")";
				case DefragTaskType.DefragmentSystemFiles:
					ret = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Actions.DefragSystemFiles");
					return ret + " (" + driveList + ")";
				case DefragTaskType.ShutdownSystem:
					ret = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Actions.TurnOff");
					return ret;
				case DefragTaskType.CleanTempFiles:
					ret = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Actions.CleanFiles");
					return ret + " (" + driveList + ")";
				case DefragTaskType.DefragmentRegistry:
					ret = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Actions.DefragRegistry");
					return ret;
                case DefragTaskType.DefragmentMemory:
					ret = MainForm.Instance.language.GetEntry(JetVersion.ProgramName + ".Wizard.Actions.DefragMemory");
					return ret;
			}
			return ret + " (" + driveList + ")";
		}

		private void removeDrive(DriveObject drive)
		{
			if (drives.Contains(drive))
				drives.Remove(drive);
		}

		private void addDrive(DriveObject drive)
		{
			if (!drives.Contains(drive))
				drives.Add(drive);
		}

		/// <summary>
		/// Drives run one after another. Each DefragmentDisk call blocks until that drive reports
		/// finished or stopped.
		/// </summary>
		public void performTask()
		{
			if (doNotPerform)
			{
				return;
			}
			switch (taskType)
			{
				case DefragTaskType.CheckDisk:
					foreach (DriveObject drive in drives)
					{
						checkDisk(drive);
					}
					break;
				case DefragTaskType.DefragmentDisk:
					foreach (DriveObject drive in drives)
					{
						DefragmentDisk(drive, _defragEndTime);
					}
					break;
				case DefragTaskType.DefragmentSystemFiles:
					bootDefrag();
					break;
				case DefragTaskType.ShutdownSystem:
					shutdownSystem();
					break;
				case DefragTaskType.CleanTempFiles:
					cleanTempFiles();
					break;
				case DefragTaskType.DefragmentRegistry:
					defragmentRegisty();
					break;
                case DefragTaskType.DefragmentMemory:
					defragmentMemory();
					break;
			}
		}

        private static void defragmentMemory()
        {
	        MainForm.Instance.StartCenterControl.StartMemDefragNonDialog();
        }

        private void defragmentRegisty()
		{
			// Writes the shutdown lock file before the registry defrag starts.
			if (shutdownModifier)
			{
				InitShutDownAfterReboot(shutdownModifier);
			}
			LanguageInfo language = MainForm.Instance.language;
			SettingsKeeper registry = MainForm.Instance.SettingsKeeper;
			// Any one of the three Suggestion checks opens the registry defrag form from the
			// separately loaded assembly; otherwise the upgrade dialog is shown. If the assembly
			// fails to load, the method returns without showing anything.
			if (Suggestion.checkInitAuto() || Suggestion.initManual() || Suggestion.AdditionalFeaturesSet)
			{
				try
				{
					JetVersion.LoadAssemblyForPlatinumVersion(language);
				}
				catch (LoadException)
				{
					return;
				}
				var type = JetVersion.AssemblyJalneRiaPlatinum.GetType("JalneRia.Platinum.RegDefragForm");
				// The form type is found by name at run time and built with language, settings and
				// true as constructor arguments.
				Activator.CreateInstance(type, language, registry, true);
			}
			else
			{
				var pl = new UpgradeFromFullForm(language, registry);
				pl.ShowDialog();
			}
		}
		/// <summary>
		/// The lock file lives in the system folder. The static lock serializes creating and
		/// deleting it across instances. An existing file is left as is, so the first timestamp is
		/// kept.
		/// </summary>
		private static void InitShutDownAfterReboot(bool shutdown)
		{
			lock (ShutdownSyncRoot)
			{
				var systemDir = Environment.GetFolderPath(Environment.SpecialFolder.System);
				var shutdownFile = Path.Combine(systemDir, "jalneria.shutdown.lock");
				if (shutdown)
				{
					if (!File.Exists(shutdownFile))
					{
						using (var sw = new StreamWriter(shutdownFile))
						{
							sw.WriteLine("Reboot initialized at " + DateTime.Now);
						}
					}
				}
				else
				{
					if (File.Exists(shutdownFile))
					{
						File.Delete(shutdownFile);
					}
				}
			}
		}

		private static void cleanTempFiles()
		{
			// Reset before the cleaner starts, so a finish from an earlier run does not end this
			// wait at once.
			tempCleanFinishedFlag = false;
			var tempCleaner = MainForm.Instance.StartTempCleaner();
			tempCleaner.cleaningFinished += tempCleanFinished2;
			tempCleaner.cleaningFinished2 += tempCleanFinished;
			do
			{
				Thread.Sleep(1000);
			} while (!tempCleanFinishedFlag);
		}

		private static void tempCleanFinished(SuccessFormEnum success)
		{
			tempCleanFinishedFlag = true;
		}

		private static void tempCleanFinished2(object sender, EventArgs e)
		{
			tempCleanFinishedFlag = true;
		}

		/// <summary>
		/// A file move is done before the session and undone in finally, using the key it returned,
		/// even when starting or waiting throws.
		/// </summary>
		private void DefragmentDisk(DriveObject drive, DateTime defragEndTime)
		{
			lock (monitor)
			{
				// Takes the first character in upper case; a letter of "c:\" gives "C".
				var driveLetter = drive.DriveLetter.ToCharArray()[0].ToString().ToUpper();
				var fileMover2013 = new BigFileMover();
				var fileMover2013Key = fileMover2013.PerformMove(driveLetter);
				try
				{
					if (drive.SessionStatus == SessionStatusOpts.defragmenting)
					{
						drive.Stop();
					}

					// A running session is stopped first, then the status is reset so the new run
					// starts from an unanalyzed state. A failure while selecting the drive is only
					// written to the console.
					drive.SessionStatus = SessionStatusOpts.notAnalyzed;
					try
					{
						drive.DriveControl.SelectDrive();
					}
					catch (Exception ex)
					{
						Console.WriteLine(ex.ToString());
					}
					defragTaskWaiting = true;
					// Adds the handlers subscribed to this task at this moment to the drive's
					// status-bar event.
					drive.statusBarEvent += statusBarHandlers;
					// The handler is attached before StartDefrag, so an early FINISHED or STOPPED
					// step still ends the wait below.
					drive.ActionStepChanged += stopWaitingForDefragStop;
				    // Uses defragStrategy as stored, not the Algorithm property, together with
				    // Priority and the end time.
				    drive.StartDefrag(true, defragStrategy, Priority, defragEndTime);
					while (defragTaskWaiting)
					{
						Thread.Sleep(500);
					}
					// Detached after the wait, so this handler reacts only to the run it waited
					// on.
					drive.ActionStepChanged -= stopWaitingForDefragStop;
				}
				catch (Exception ex)
				{
					Console.WriteLine(ex.ToString());
				}
				finally
				{
					fileMover2013.PerformUnMove(fileMover2013Key);
				}
			}
		}

		/// <summary>
		/// On FINISHED it stops cluster painting for all of this task's drives and waits 2 s before
		/// releasing the wait. STOPPED releases it at once, and other steps are ignored.
		/// </summary>
		private void stopWaitingForDefragStop(DefragStatusControl.ACTIONS action)
		{
			if (action == DefragStatusControl.ACTIONS.FINISHED)
			{
                MainForm.Instance.StopPaintingClusterControl(drives);
				Thread.Sleep(2000);
			}
			if (action == DefragStatusControl.ACTIONS.FINISHED || action == DefragStatusControl.ACTIONS.STOPPED)
			{
				defragTaskWaiting = false;
			}
		}

		/// <summary>
		/// Does nothing when no Check handler is attached. The args set skipResultDialog, and any
		/// exception is only written to the console.
		/// </summary>
		private void checkDisk(DriveObject drive)
		{
			try
			{
				if (Check == null)
					return;
				var args = new DriveCheckEventArgs(drive.DriveControl, false);
				args.skipResultDialog = true;
				Check(drive.DriveControl, args);
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.ToString());
			}
		}

		private void bootDefrag()
		{
			// Each key is opened writable; if missing, it is created and opened again. If it is
			// still null, an exception is thrown.
			var key = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Control", true);
			if (key == null)
			{
				Registry.LocalMachine.CreateSubKey("SYSTEM\\CurrentControlSet\\Control");
				key = Registry.LocalMachine.OpenSubKey("SYSTEM\\CurrentControlSet\\Control", true);
			}
			if (key == null)
			{
				throw new NullReferenceException("Variable 'key' is null");
			}
			var sessionManagerKey = key.OpenSubKey("Session Manager", true);
			if (sessionManagerKey == null)
			{
				key.CreateSubKey("Session Manager");
				sessionManagerKey = key.OpenSubKey("Session Manager", true);
			}
			if (sessionManagerKey == null)
			{
				throw new NullReferenceException("Variable 'sessionManagerKey' is null");
			}
			var bootExecuteObject = sessionManagerKey.GetValue("BootExecute");
			if (bootExecuteObject == null)
			{
				sessionManagerKey.SetValue("BootExecute", new string[0], RegistryValueKind.MultiString);
				bootExecuteObject = sessionManagerKey.GetValue("BootExecute");
			}
			if (bootExecuteObject == null)
			{
				throw new NullReferenceException("Variable 'bootExecuteObject' is null");
			}
			// Copies the entries into an array one longer and stops at "jdboot". If "jdboot" is
			// found, the value is not rewritten; otherwise it is appended. For example,
			// ["autocheck autochk *"] becomes ["autocheck autochk *", "jdboot"].
			var bootExecute = (string[]) bootExecuteObject;
			var newBootExecute = new string[bootExecute.Length + 1];
			var isInitialized = false;
			for (var i = 0; i < bootExecute.Length; i++)
			{
				if (bootExecute[i].Equals("jdboot"))
				{
					isInitialized = true;
					break;
				}
				newBootExecute[i] = bootExecute[i];
			}
			if (!isInitialized)
			{
				newBootExecute[bootExecute.Length] = "jdboot";
				// A string array is stored as a multi-string value.
				sessionManagerKey.SetValue("BootExecute", newBootExecute);
				sessionManagerKey.Close();
			}
			// Records in the settings that a boot-time defrag was scheduled.
			var tmp2 = new SettingEntry("bootTimeDefragPerformed", "1");
			MainForm.Instance.SettingsKeeper.SetEntry(tmp2);
			var jalneRiarKey = key.OpenSubKey("JalneRia", true);
			if (jalneRiarKey == null)
			{
				key.CreateSubKey("JalneRia");
				jalneRiarKey = key.OpenSubKey("JalneRia", true);
			}
			if (jalneRiarKey == null)
			{
				throw new NullReferenceException("Variable 'jalneRiarKey' is null");
			}
		    
            // Brings the lock file in line with shutdownModifier: true creates it, false deletes
            // it.
            InitShutDownAfterReboot(shutdownModifier);
            
            Thread.Sleep(500);
			jalneRiarKey.SetValue("next boot", 1);
			var list = "";
			for (var i = 0; i < drives.Count; i++)
			{
				if (i > 0)
					list += ";";
				// Lowercases each drive's first character and joins them with ";", so C and D give
				// "c;d".
				list += drives[i].DriveLetter.ToLower().ToCharArray()[0];
			}
			jalneRiarKey.SetValue("boot time exclude filter", "temp;bootsect.sys;bootwiz.sys;bootwiz.cfg;mouse.com;ossmain.exe;parter.exe;x.bin");
			jalneRiarKey.SetValue("scheduled letters", list);
			jalneRiarKey.Close();
			// The restart dialog is skipped when registryDefragComingUp is set.
			if (!registryDefragComingUp)
			{
				JetVersion.shuttingDown = true;
				var sf = new ShutdownForm(ShutdownForm.ShutdownFlag.RESTART, MainForm.Instance.language);
				sf.ShowDialog();
			}
		}

		private void shutdownSystem()
		{
			// Sets the global shutting-down flag before the shutdown dialog opens.
			JetVersion.shuttingDown = true;
			var sf = new ShutdownForm(ShutdownForm.ShutdownFlag.SHUTDOWN, MainForm.Instance.language);
			sf.ShowDialog();
		}

		/// <summary>
		/// The default overload shows the wait form while stopping.
		/// </summary>
		public void stopTask()
		{
			stopTask(true);
		}

		/// <summary>
		/// For CheckDisk every drive is stopped and marked stopped. For disk defrag the stop is
		/// queued on the thread pool, and an exception there is logged. Other types only set
		/// doNotPerform.
		/// </summary>
		public void stopTask(bool showWaitForm)
		{
			doNotPerform = true;
			switch (taskType)
			{
				case DefragTaskType.CheckDisk:
					foreach (DriveObject drive in drives)
					{
						drive.Stop();
						drive.SessionStatus = SessionStatusOpts.stopped;
					}
					break;
				case DefragTaskType.DefragmentDisk:
					lock (syncLock)
					{
						if (!stopDefragFlag)
						{
							stopDefragFlag = true;
							WaitCallback stopDefragCallback;
							stopDefragCallback = delegate
							{
								try
								{
									MainForm.Instance.stopDefragmentation(null, null, showWaitForm);
									Thread.Sleep(500);
									stopDefragFlag = false;
								}
								catch (Exception ex)
								{
									Logger.LogError(ex + " : " + ex.StackTrace);
								}
							};
							ThreadPool.QueueUserWorkItem(stopDefragCallback);
						}
					}
					break;
			}
		}
	}
}
