/*
 * Drives the user-facing side of disk checks and defragmentation: the update-check dialog,
 * switching which drive's map is visible, running a check disk and turning its exit code into
 * reports, stored dates and deeper follow-up checks, and launching the temp cleaner from a
 * separately loaded assembly. It also builds the skin gallery and queues the one-click defrag
 * tasks. Progress events from worker threads are stored in cachedProgressChangedEventArgs under
 * synclock, keyed by drive index, with only the latest event kept per drive.
 * UpdateProgressBarEventHandler marshals to the UI thread only to enable timUpdateProgress, and
 * each tick drains the cache into UpdateProgressBar, which sets the status, captions and cluster
 * text. Several methods re-invoke themselves on the UI thread when called from elsewhere.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;

using JalneRia.CheckDisk;
using JalneRia.Commons;
using JalneRia.Commons.Helper;
using JalneRia.Commons.Notifications;
using JalneRia.DefragCore;
using JalneRia.Defragmentation;
using JalneRia.Defragmentation.Types;
using JalneRia.Exceptions;
using JalneRia.GUI;
using JalneRia.GUI.DefragWizardControls;
using JalneRia.GUI.StartCenter;
using JalneRia.InfoForms;
using JalneRia.Notifications;
using JalneRia.PremiumComponentInterfaces;
using JalneRia.Reports;

using AbSettingsKeeper;
using AbCommons;
using AbCommons.Enums;
using AbNewsletterAbo;
using AbFlexTrans;
using DefragSuggestion;
using AbUpdater;
using AbUpdater.GUI;
using AbNewsbox;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using System.Collections.Generic;
using JalneRia.GUI.DriveInfo;
using AbInfoForms;
using DevExpress.XtraEditors;

namespace JalneRia
{
	/// <summary>
	/// This is the main access point to the GUI
	/// </summary>
	public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		#region helper delegates
		#endregion

		#region RunUpdateComponent
		/// <summary>
		/// Checks for updates of the program
		/// </summary>
		/// <param name="language"></param>
		public static void RunUpdateComponent(LanguageInfo language)
		{
			// The two branches differ only in the product name and license type given to
			// ManualUpdateCheck. When the lite file exists, the name gets an "/SE" suffix and the
			// Free license is used; otherwise the license comes from Suggestion.TypeKind.
			if (JetVersion.IsLiteFileExisting())
			{
				ManualUpdateCheck updateCheck = new ManualUpdateCheck(JetVersion.ProgramName + "/SE", JetVersion.MajorVersion, LicenseTypeEnum.Free, language, settingsKeeper);
				GuiBasedUpdateCheck form = new GuiBasedUpdateCheck(updateCheck, language);
				form.StartPosition = FormStartPosition.CenterParent;
				// The dialog is modal, so this method returns only after the update dialog closes.
				form.ShowDialog();
			}
			else
			{
				ManualUpdateCheck updateCheck = new ManualUpdateCheck(JetVersion.ProgramName, JetVersion.MajorVersion, Suggestion.TypeKind, language, settingsKeeper);
				{
					GuiBasedUpdateCheck form = new GuiBasedUpdateCheck(updateCheck, language);
					form.StartPosition = FormStartPosition.CenterParent;
					form.ShowDialog();
				}
			}
		}
		#endregion

		#region showDiskMap
		/// <summary>
		/// This function sets the upper progressbar and the buttons and diskviews in the middle
		/// All other DiskMaps are made invisible
		/// </summary>
		/// <param name="driveObjectIndex"></param>
		private void ShowDiskMap(int driveObjectIndex, bool setTab)
		{
			// Invoke blocks until the UI-thread call has finished, so returning here keeps the
			// body from running a second time on the worker thread.
			if (this.InvokeRequired)
			{
				this.Invoke(new ShowDiskMapDelegate(ShowDiskMap), new object[] { driveObjectIndex, setTab });
				return;
			}

            // The three collections are looked up by drive index, so driveObjectIndex must be a
            // key in each of them. The selected drive is shown first, and every other drive is
            // hidden in the loop below.
            BarItemVisibility On = BarItemVisibility.Always;
			lblMessageList[driveObjectIndex].Visibility = On;
			prgStatusList[driveObjectIndex].Visibility = On;
			clusterControls[driveObjectIndex].Visible = true;
			// Passing setTab as false refreshes visibility without moving the tab selection.
			if (setTab) tabbedControlGroupDrives.SelectedTabPageIndex = driveObjectIndex;

            BarItemVisibility Off = BarItemVisibility.Never;
			// This loop assumes the label, progress and cluster collections are all keyed 0
			// through clusterControls.Count - 1.
			for (int index = 0; index < clusterControls.Count; index++)
				if (index != driveObjectIndex)
				{
					lblMessageList[index].Visibility = Off;
					prgStatusList[index].Visibility = Off;
					clusterControls[index].Visible = false;
				}
		}
		#endregion

		#region Check
		/// <summary>
		/// This function performs the Check on the specified drive and handles its result
		/// 
		/// - -1: cancel all operations
		/// - 0: no errors found
		/// - 1: errors found, but can be repaired
		/// - other: errors found
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Check(object sender, DriveCheckEventArgs e)
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new CheckDelegate(Check), new object[] { sender, e });
				return;
			}
			// The checked drive is selected in the UI before the modal check dialog blocks this
			// thread.
			DriveSelection(sender, new DriveSelectionEventArgs(e.driveControl));
			ChkDskForm chkDskForm = new ChkDskForm(e, language);
			System.Windows.Forms.DialogResult dialogResult = chkDskForm.ShowDialog(this);
			// Cancel leaves without saving any date and without writing a report.
			if (dialogResult == System.Windows.Forms.DialogResult.Cancel) return;
			// When the check was only scheduled and the user is present, the user is informed and
			// today is stored as the drive's last check date; the exit code is not evaluated.
			// While the automatic task queue runs, this branch is skipped and the exit code is
			// handled below.
			if (chkDskForm.scheduled && !Comm.StaticFlags.performingAutomaticTaskQueue)
			{
				MessageBox.Show(this,
				 language.GetEntry(JetVersion.ProgramName + ".CheckDisk.Scheduled"), language.GetEntry(JetVersion.ProgramName + ".CheckDisk.ScheduledTitle"),
				 MessageBoxButtons.OK, MessageBoxIcon.Information);

				// The settings key combines the lowercased first character of the drive letter,
				// the volume name and the total size. For example, "C:", "System" and 1000 give
				// "lastCheckedDrive.c.System.1000". DriveLetter must not be empty, because element
				// [0] is read.
				char letter = e.driveControl.DriveObject.DriveLetter.ToLower().ToCharArray()[0];
				DriveObject drive = e.driveControl.DriveObject;
				string volume = letter + "." + drive.VolumeName + "." + drive.TotalSize;
				DateTimeHelper.saveCurrentDate("lastCheckedDrive." + volume, settingsKeeper);

				return;
			}
			short val = chkDskForm.exitCode;
			// If a restart check was recorded less than 4 days ago, the exit code is forced to 0,
			// so the result counts as clean. A zero span is treated as meaning no recorded date.
			TimeSpan ts = DateTimeHelper.getTimeSpan("checkDiskAtRestart", settingsKeeper);
			if ((ts.TotalMilliseconds != 0 && ts.TotalDays < 4))
				val = 0;

			// d stays None except on the critical-error path, and only Yes there leads to the
			// follow-up check after the switch.
			DialogResult d = DialogResult.None;
			switch (val)
			{
				case -1:
                    // Cancel all operations at once
					return;
				case 0:
					{
						// Save current date for this volume
						char letter = e.driveControl.DriveObject.DriveLetter.ToLower().ToCharArray()[0];
						DriveObject drive = e.driveControl.DriveObject;
						string volume = letter + "." + drive.VolumeName + "." + drive.TotalSize;
						DateTimeHelper.saveCurrentDate("lastCheckedDrive." + volume, settingsKeeper);
						#region Nothing found
						// The report entry is saved immediately. Its volume name comes from
						// defragFactory by the control's Count, not from the DriveObject.
						LoadSaveReports.AddEntry(
								 new ReportInfo
								 {
									 driveLetter = e.driveControl.DriveObject.DriveLetter,
									 reportType = ReportType.chkdsk,
									 fileSystem = e.driveControl.DriveObject.Filesystem,
									 spaceFree = e.driveControl.DriveObject.AvailableSize,
									 spaceTotal = e.driveControl.DriveObject.TotalSize,
									 spaceUsed = e.driveControl.DriveObject.TotalSize - e.driveControl.DriveObject.AvailableSize,
									 time = DateTime.Now,
									 volumeName = defragFactory.getVolumeByIndex(e.driveControl.Count).VolumeName
								 });
						LoadSaveReports.Save();

						// Interactively, the success dialog offers the report (Yes opens the
						// latest one) unless the result dialog is skipped or a task-list report is
						// pending. In that case the latest report opens directly with a first
						// argument of true.
						if (!Comm.StaticFlags.performingAutomaticTaskQueue)
						{
							SuccessForm form = new SuccessForm(language, SuccessFormEnum.chkDskText, e.driveControl.DriveObject.DriveLetter,false);
							if (!e.skipResultDialog && !ShowTaskListReport)
							{
								if (form.ShowDialog() == DialogResult.Yes)
									ReportListForm.ShowLatestReport(false, true);
							}
							else ReportListForm.ShowLatestReport(true, true);
						}
						e.driveControl.showCheckedImage();

						break;
						#endregion
					}
				// Exit code 1 stores the date and shows the success form with its flag set to
				// true, but writes no report entry.
				case 1:
					{
						// Save current date for this volume
						char letter = e.driveControl.DriveObject.DriveLetter.ToLower().ToCharArray()[0];
						DriveObject drive = e.driveControl.DriveObject;
						string volume = letter + "." + drive.VolumeName + "." + drive.TotalSize;
						DateTimeHelper.saveCurrentDate("lastCheckedDrive." + volume, settingsKeeper);
						#region Something found, but can be repaired
						if (!Comm.StaticFlags.performingAutomaticTaskQueue)
						{
							new SuccessForm(language, SuccessFormEnum.chkDskText, e.driveControl.DriveLetter, true).ShowDialog();
						}
						e.driveControl.showCheckedImage();
						break;
						#endregion
					}

				// Any other code behaves like code 1 when ShowTaskListReport is false. Otherwise
				// the failure form shows the check log. During a deep check or the automatic
				// queue, Yes is assumed without asking.
				default:
					{
						if (!ShowTaskListReport)
						{
							// Save current date for this volume
							char letter = e.driveControl.DriveObject.DriveLetter.ToLower().ToCharArray()[0];
							DriveObject drive = e.driveControl.DriveObject;
							string volume = letter + "." + drive.VolumeName + "." + drive.TotalSize;
							DateTimeHelper.saveCurrentDate("lastCheckedDrive." + volume, settingsKeeper);
							#region Something found, defragmentable
							if (!Comm.StaticFlags.performingAutomaticTaskQueue)
							{
								new SuccessForm(language, SuccessFormEnum.chkDskText, e.driveControl.DriveLetter, true).ShowDialog();
							}
							e.driveControl.showCheckedImage();
							break;
							#endregion
						}
						else
						{
							#region critical Errors found
							CheckFailureForm form = new CheckFailureForm(chkDskForm.log, language);
							if (!e.deepCheck && !Comm.StaticFlags.performingAutomaticTaskQueue)
								d = form.ShowDialog();
							else
								d = DialogResult.Yes;
						}
						break;
						#endregion
					}

			}
			// The follow-up runs Check again with deepCheck set. On the first pass, deepCheck is
			// false, so it recurses straight away. On a deep pass, the user (or the queue, without
			// asking) confirms the lock. Yes sets secondTry and stores checkDiskAtRestart, which
			// makes later checks within 4 days count as clean; No ends the method.
			if (d == System.Windows.Forms.DialogResult.Yes)
			{
				if (e.deepCheck)
				{
					DialogResult chkdsk = DialogResult.Yes;
					if (!Comm.StaticFlags.performingAutomaticTaskQueue)
						chkdsk = MessageBox.Show(this,
												 language.GetEntry(JetVersion.ProgramName + ".CheckDisk.LockExplanation"), language.GetEntry(JetVersion.ProgramName + ".CheckDisk.LockTitle"),
												 MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if (chkdsk == DialogResult.Yes)
					{
						e.secondTry = true;
						DateTimeHelper.saveCurrentDate("checkDiskAtRestart", settingsKeeper);
					}
					else
						return;
				}
				e.deepCheck = true;
				Check(this, e);
			}
		}
		#endregion

		#region TempCleaner
        /// <summary>
        /// Returns the running cleaner, or null when there is no entitlement or the full assembly
        /// cannot be loaded. The class is created by reflection from its type name and must
        /// implement ITempCleaner. The wait form opens before cleaning starts and is closed through
        /// cleaningFinished. StartCleanerThreaded works in the background, so this method returns
        /// at once.
        /// </summary>
        public ITempCleaner StartTempCleaner()
        {
            if (this.InvokeRequired)
            {
                // Invoke returns the delegate's return value as an object, which is cast back for
                // the calling thread.
                object result = this.Invoke(new StartTempCleanerDelegate(StartTempCleaner));
                return (ITempCleaner)result;
            }

            if (Suggestion.checkInitAuto() || Suggestion.checkInit() || Suggestion.AdditionalFeaturesSet)
            {
                try
                {
                    JetVersion.LoadAssemblyForFullVersion(language);
                }
                catch (LoadException) { return null; }
                WaitForm.ShowWaitForm(this, WaitEnum.TempCleaning);
                Type type = JetVersion.AssemblyJalneRiaFull.GetType("JalneRia.Full.TempCleaner");
                object ob = Activator.CreateInstance(type);
                ITempCleaner controller = (ITempCleaner)ob;
                controller.cleaningFinished += WaitForm.CloseWaitForm;
                controller.cleaningFinished2 += ShowSuccessForm;
                controller.StartCleanerThreaded();
                return controller;
            }
            else
            {
                // Without entitlement, the upgrade form is shown modally and null is returned.
                new UpgradeFromFreeForm(language, settingsKeeper).ShowDialog();
                return null;
            }
        }

		/// <summary>
		/// Starts the temp cleaner, unless it is disabled in the settings.
		/// </summary>
		private void StartTempCleanerIfNecessary()
		{
			// A missing entry counts as enabled, and only the value "false", in any letter case,
			// disables the cleaner. checkInitAuto must also pass. The returned cleaner is
			// discarded.
			SettingEntry startTempCleanerEntry = settingsKeeper.GetEntry(JetVersion.ProgramName + ".TempCleanerBefore");
			if (startTempCleanerEntry == null || startTempCleanerEntry.Value.ToLower() != "false")
				if (Suggestion.checkInitAuto())
					StartTempCleaner();
		}
		#endregion

		#region Progress status event handler
		/// <summary>
		/// Runs on worker threads. Remove before Add keeps only the newest event per drive, since
		/// Add throws on a duplicate key. Exceptions from Invoke are swallowed, for example when
		/// the form's handle is not available.
		/// </summary>
		private void UpdateProgressBarEventHandler(object sender, ProgressChangedEventArgs e)
		{
			lock (synclock)
			{
				if (cachedProgressChangedEventArgs.ContainsKey(e.sender))
				{
					cachedProgressChangedEventArgs.Remove(e.sender);
				}
				cachedProgressChangedEventArgs.Add(e.sender, e);
			}
			try
			{
				Invoke(new UpdateByTimer(UpdateProgressBarByTimerEventHandler));
			}
			catch
			{
			}
		}

		/// <summary>
		/// Re-enabling an already pending timer has no extra effect, so a burst of events collapses
		/// into one tick.
		/// </summary>
		private void UpdateProgressBarByTimerEventHandler()
		{
			timUpdateProgress.Enabled = true;
		}

		private void timUpdateProgress_Tick(object sender, EventArgs e)
		{
			// Disabling first makes the tick fire once per enable. Only keys 0 through
			// driveControls.Count - 1 are drained; other keys stay cached.
			timUpdateProgress.Enabled = false;
			int i;
			for (i = 0; i < driveControls.Count; i++)
				if (cachedProgressChangedEventArgs.ContainsKey(i))
				{
					lock (synclock)
					{
						UpdateProgressBar(this, cachedProgressChangedEventArgs[i]);
						cachedProgressChangedEventArgs.Remove(i);
					}
				}

			// Set information about current values back, so a laterly triggering of the timer does not
			// update the information again; just information status
			if (defragIsPaused)
			{
				// While paused, the paused caption is applied again after the drain, so a late
				// progress event cannot leave its text behind. Errors such as an invalid current
				// index are ignored.
				try
				{
					string message = string.Format(language.GetEntry(JetVersion.ProgramName + ".StatusMessage.Paused"));
					lblMessageList[currentDriveControlIndex].Caption = message;
					driveControls[currentDriveControlIndex].DriveStatus = SessionStatusOpts.paused;
					SetClusterControlsTextInfo(message);
				}
				catch(Exception)
				{
				}
			}
		}

		/// <summary>
		/// e.sender carries the boxed drive index, which also becomes currentDriveControlIndex.
		/// e.value is a short status code, and any unknown value is taken as the name of the file
		/// being defragmented. Re-entering synclock from the timer tick works, because the lock is
		/// reentrant on the same thread.
		/// </summary>
		private void UpdateProgressBar(object sender, ProgressChangedEventArgs e)
		{
			lock (synclock)
			{
				int index = (int)e.sender;
				currentDriveControlIndex = index;
				string message;

				switch (e.value) // Which action was performed; these are precoded
				{
					// The stopped, complete and error codes are terminal and fire the bw callback
					// when one is set.
					case "s":
						message = language.GetEntry(JetVersion.ProgramName + ".StatusMessage.DefragStopped", e.driveLetter);
						driveControls[index].DriveStatus = SessionStatusOpts.stopped;
						lblMessageList[index].Caption = message;
                        if (bw != null) bw.Invoke(this, null);
						break;
					// "pausing" only changes captions, while "paused" also sets the drive status.
					case "pausing":
						defragIsPaused = true;
						message = string.Format(language.GetEntry(JetVersion.ProgramName + ".StatusMessage.Pausing"));
						lblMessageList[index].Caption = message;
                        SetClusterControlsTextInfo(message);
						break;
					case "paused":
						defragIsPaused = true;
						message = string.Format(language.GetEntry(JetVersion.ProgramName + ".StatusMessage.Paused"));
						lblMessageList[index].Caption = message;
						driveControls[index].DriveStatus = SessionStatusOpts.paused;
						SetClusterControlsTextInfo(message);
						break;
					case "stopping":
						message = language.GetEntry(JetVersion.ProgramName + ".StatusMessage.Stopping", e.driveLetter);
						driveControls[index].DriveStatus = SessionStatusOpts.stopping;
						lblMessageList[index].Caption = message;
                        SetClusterControlsTextInfo(message);
						break;
					// Completion also marks the drive as needing no defrag and shows the finished
					// balloon.
					case "c":
						message = language.GetEntry(JetVersion.ProgramName + ".StatusMessage.Complete", e.driveLetter);
						driveControls[index].DriveStatus = SessionStatusOpts.defragmented;
						driveControls[index].DefragSuggest = DefragSuggestOpts.noNeedForDefrag;
						lblMessageList[index].Caption = message;
                        SetClusterControlsTextInfo(message);
						ShowFinishedBalloon(e.driveLetter);
                        if (bw != null) bw.Invoke(this, null);
						break;
					case "e":
						driveControls[index].DriveStatus = SessionStatusOpts.error;
						lblMessageList[index].Caption = language.GetEntry(JetVersion.ProgramName + ".StatusMessage.Error");
                        if (bw != null) bw.Invoke(this, null);
						break;
					// "l" and "a" both mean analyzing, but only "a" shows a balloon, updates the
					// cluster text and clears the paused flag.
					case "l":
						message = language.GetEntry(JetVersion.ProgramName + ".StatusMessage.Analyzing", e.driveLetter);
						driveControls[index].DriveStatus = SessionStatusOpts.analyzing;
						lblMessageList[index].Caption = message;
						break;
					case "a":
						message = language.GetEntry(JetVersion.ProgramName + ".StatusMessage.Analyzing", e.driveLetter);
						driveControls[index].DriveStatus = SessionStatusOpts.analyzing;
						lblMessageList[index].Caption = message;
						ShowAnalyzingBalloon(e.driveLetter);
						SetClusterControlsTextInfo(message);
						defragIsPaused = false;
						break;
					case "ac":
						message = language.GetEntry(JetVersion.ProgramName + ".StatusMessage.AnalyseComplete");
						driveControls[index].DriveStatus = SessionStatusOpts.analyzed;
						lblMessageList[index].Caption = message;
						defragIsPaused = false;
						break;
					// The caption shows a generic working text. The message with the file name
					// goes only to this drive's cluster control, and only when e.value is not
					// empty; an empty value changes just the status.
					default:
						message = language.GetEntry(JetVersion.ProgramName + ".StatusMessage.DefragmentingFile", e.value);
						driveControls[index].DriveStatus = SessionStatusOpts.defragmenting;
						lblMessageList[index].Caption = language.GetEntry(JetVersion.ProgramName + ".Working");
						defragIsPaused = false;
						if (!string.IsNullOrEmpty(e.value))
						{
							clusterControls[index].TextInfo = message;
							ShowDefragmentingBalloon(e.driveLetter);
						}
						break;
				}
			}
		}

		/// <summary>
		/// Skins containing "Black" are dropped unless the license is PREMIUM_WITH_BLACK. Four
		/// named skins come first, and the rest follow in SkinManager order. Office skins go to
		/// gallery group 1 and all others to group 0, so the gallery needs at least two groups. A
		/// failing skin is skipped.
		/// </summary>
		private void InitSkinGallery()
		{

			var mockButton = new DevExpress.XtraEditors.SimpleButton();
            List<SkinContainer> priorityList = new List<SkinContainer>();
            List<SkinContainer> otherList = new List<SkinContainer>();
            // add all skins
			foreach (SkinContainer cnt in SkinManager.Default.Skins)
			{
				try
				{
                    if (Suggestion.TypeKind != AbCommons.Enums.LicenseTypeEnum.PREMIUM_WITH_BLACK && cnt.SkinName.Contains("Black")) continue;

                    if (cnt.SkinName.Equals("Blue") || cnt.SkinName.Equals("Black") || cnt.SkinName.Equals("iMaginary") || cnt.SkinName.Equals("Caramel"))
                        priorityList.Add(cnt);
                    else
                        otherList.Add(cnt);
				}
                catch { } // don't care, if there is no skin, go on..
			}

            priorityList.AddRange(otherList);

			foreach (SkinContainer cnt in priorityList)
			{
				try
				{
                    // Switching the hidden button's skin makes GetSkinImage paint the preview in
                    // that skin.
                    mockButton.LookAndFeel.SetSkinStyle(cnt.SkinName);

					GalleryItem item = new GalleryItem();
					// if the color contains 'office', it's an office skin
					int colorIndex = 0;
					if (cnt.SkinName.IndexOf("Office") > -1)
					{
						colorIndex = 1;
					}
                    ribBtnGrpSkins.Gallery.Groups[colorIndex].Items.Add(item);
					item.Caption = cnt.SkinName;
					// The 32x17 image with a 2-pixel inset is the ribbon preview; the 48x25 image
					// with a 5-pixel inset is the hover preview, which the drop-down gallery
					// reuses.
					item.Image = GetSkinImage(mockButton, ( 32), ( 17), ( 2));
					item.HoverImage = GetSkinImage(mockButton, ( 48), ( 25), ( 5));
					item.Caption = cnt.SkinName;
					item.Hint = cnt.SkinName;
				}
				catch (Exception)
				{
				}
			}
		}
		/// <summary>
		/// The group panel and border are painted over the whole bitmap, then a button inset by
		/// indent on each side. For example, 32x17 with indent 2 gives a button at 2,2 sized 28x13.
		/// The caller owns the returned bitmap.
		/// </summary>
		private Bitmap GetSkinImage(DevExpress.XtraEditors.SimpleButton button, int width, int height, int indent)
		{
			Bitmap res = new Bitmap(width, height);
			using (Graphics gr = Graphics.FromImage(res))
			{
				DevExpress.Utils.Drawing.StyleObjectInfoArgs args = new DevExpress.Utils.Drawing.StyleObjectInfoArgs(new DevExpress.Utils.Drawing.GraphicsCache(gr));
				args.Bounds = new Rectangle(0, 0, width, height);
				button.LookAndFeel.Painter.GroupPanel.DrawObject(args);
				button.LookAndFeel.Painter.Border.DrawObject(args);
				args.Bounds = new Rectangle(indent, indent, width - indent * 2, height - indent * 2);
				button.LookAndFeel.Painter.Button.DrawObject(args);
			}
			return res;
		}
		/// <summary>
		/// This function is called, when a skin should be changed
		/// </summary>
		private void rgbiSkins_Gallery_ItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
		{
			setSkin(e.Item.Caption);
		}

		/// <summary>
		/// This function is called, when the drop down skin gallery should be loaded
		/// </summary>
		private void rgbiSkins_Gallery_InitDropDownGallery(object sender, DevExpress.XtraBars.Ribbon.InplaceGalleryEventArgs e)
		{
			// The drop-down copies the ribbon gallery and swaps each item's image for its larger
			// hover image. Hover images are turned off because the shown image is already the
			// large one.
			e.PopupGallery.CreateFrom(ribBtnGrpSkins.Gallery);
			e.PopupGallery.AllowFilter = false;
			e.PopupGallery.ShowItemText = true;
			e.PopupGallery.ShowGroupCaption = true;
			e.PopupGallery.AllowHoverImages = false;

			foreach (GalleryItemGroup group in e.PopupGallery.Groups)
			{
				foreach (GalleryItem item in group.Items)
				{
					item.Image = item.HoverImage;
				}
			}

			e.PopupGallery.ColumnCount = 2;
			e.PopupGallery.ImageSize = new Size(70, 36);
		}
		/// <summary>
		/// The skin name is stored in Colors and persisted under ProgramName + ".Skin", and then
		/// every drive control is recolored from the new palette.
		/// </summary>
		private void setSkin(string skinName)
		{
			Colors.SkinName = skinName;
			settingsKeeper.SetEntry(JetVersion.ProgramName + ".Skin", skinName);

			foreach (KeyValuePair<int,DriveControl> k in driveControls)
			{
				DriveControl driveControl = k.Value;
				driveControl.setColors(Colors.GetBackColor(), Colors.GetForeColor(), Colors.GetHoverColor(), Colors.GetSelectedColor());
			}
		}
		/// <summary>
		/// Sets the animation for the dog
		/// @param 	bool animate	if animation should be played
		/// </summary>
		public void setAnimateDog(bool animate)
		{
			// The setting is stored as "1" or "0". When the dog is hidden, the small picture is
			// used; otherwise, the fixed picture or the sleeping picture plus animateDog for each
			// drive index. SetClusterControlsPicAnimation updates all cluster controls on every
			// call.
			animateDogFlag = animate;
			string val = animateDogFlag ? "1" : "0";
			settingsKeeper.SetEntry("animateJetDogChecked", val);

			if (DontShowJetDog())
			{
				SetClusterControlsPicAnimation(Properties.Resources.jdsmallpicture);
			}
			else
			{
				if (!animateDogFlag)
				{
					foreach (KeyValuePair<int, DriveControl> i in driveControls)
					{
						SetClusterControlsPicAnimation(Properties.Resources.JetDogBonesFixed);
						animationIsRunning = false;
					}
				}
				else
				{
					foreach (KeyValuePair<int, DriveControl> i in driveControls)
					{
						int index = i.Key;
						SetClusterControlsPicAnimation(Properties.Resources.JetDogSleeps);
						animationIsRunning = false;
						animateDog(index);
					}
				}
			}
		}
		#endregion

		#region helper methods
		public List<DriveObject> DriveObjects
		{
			get
			{
				// Each get builds a new list in driveControls enumeration order.
				var l = new List<DriveObject>();
				foreach (KeyValuePair<int, DriveControl> k in driveControls)
				{
					l.Add(k.Value.DriveObject);
				}
				return l;
			}
		}
		#endregion

		#region Event Handlers
		public void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            
			List<DriveObject> drives = new List<DriveObject>();
			foreach (KeyValuePair<int, DriveControl> k in driveControls)
			{
				drives.Add(k.Value.DriveObject);
			}

			DefragmentForm frm = new DefragmentForm(drives);

			// The wizard's finished task list is handed to the start center for execution while
			// the dialog is open.
			frm.getWizard().TaskListReadyForExecution += startCenterControl.executeTaskList;

			frm.ShowDialog(this);
		}

		private void ribBtnStartCenter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			startCenterControl.showStartCenter();
		}
		private void barButtonDriveStatus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DriveInfoForm.ShowForm();
		}

		private void setStatusBarProgress(int value)
		{
			if (this.InvokeRequired)
			{
				// The same value is written to every drive's progress bar on the UI thread.
				this.Invoke(new statusBarProgressEvent(this.setStatusBarProgress), new object[] { value });
				return;
			}
			for (int i = 0; i < prgStatusList.Count; i++)
			{
				prgStatusList[i].EditValue = value;
			}
		}
		private void SetClusterControlsPicAnimation(Image picture)
		{
			foreach (KeyValuePair<int, ClusterControl> k in clusterControls)
			{
				var c = k.Value;
			
				// The big picture hides a visible animation instead of showing it. Any other
				// picture makes the animation visible and sets its image.
				if (picture == Properties.Resources.jdbigpicture &&
					c.PicAnimation.Visible)
				{
					c.PicAnimation.Visible = false;
				}
				else
				{
					if (!c.PicAnimation.Visible)
						c.PicAnimation.Visible = true;
					c.PicAnimation.Image = picture;
				}
			}
		}
		public void SetClusterControlsTextInfo(string info)
		{
			foreach (KeyValuePair<int, ClusterControl> k in clusterControls)
			{
				// Dropping any pending cached progress stops the next timer tick from overwriting
				// the text set here.
				if (cachedProgressChangedEventArgs.ContainsKey(k.Key))
					cachedProgressChangedEventArgs.Remove(k.Key);
				var c = k.Value;
				c.TextInfo = info;
			}
		}

		private void barButtonDefrag_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			DefragmentForm.ShowSsdDialogIfNeeded();
			var taskList = new System.Collections.ArrayList();
			var driveObjects = new List<DriveObject>();
			foreach (KeyValuePair<int, DriveControl> k in driveControls)
			{
				DriveControl c = k.Value;
				driveObjects.Add(c.DriveObject);
			}

			// All tasks share one start time: now plus the maximum defrag span from the settings.
			var startTime = DateTime.Now + DefragTime.GetMaxDefragTimeSpan(Program.staticSettingsKeeper);
			// add cleanup temp files
            if (Suggestion.checkInitAuto()) taskList.Add(new DefragTask(DefragTaskType.CleanTempFiles, driveObjects, startTime));

			// add chkdsk for all volumes
            if (Suggestion.checkInitAuto())
                foreach (DriveObject drive in driveObjects)
                {
                    DefragStrategies defragStrategy = DefragCore.DefragCoreInterface.GetDefaultDefragStrategy(Instance.SettingsKeeper, drive);
                    taskList.Add(new DefragTask(DefragTaskType.CheckDisk, drive, defragStrategy, startTime));
                }

			// defrag all volumes
			foreach (DriveObject drive in driveObjects)
			{
				// The list order is temp cleanup, then a check disk per drive (both only when
				// checkInitAuto passes), then a defrag only for drives whose suggestion is
				// recommended or highly recommended.
				if (drive.DefragSuggest == DefragSuggestOpts.defragRecommended || drive.DefragSuggest == DefragSuggestOpts.defragHighlyRecommended)
				{
                    DefragStrategies defragStrategy = DefragCore.DefragCoreInterface.GetDefaultDefragStrategy(Instance.SettingsKeeper, drive);
					taskList.Add(new DefragTask(DefragTaskType.DefragmentDisk, drive, defragStrategy, startTime));
				}
			}

			this.performDefragmentationTasks(taskList);
		}
        #endregion

	}
}
