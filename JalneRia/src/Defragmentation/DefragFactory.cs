/*
 * Holds the usable fixed drives as DriveObjects keyed 0, 1, 2… and starts defragmentation on them.
 * FetchVolumes must run first. It rebuilds the dictionary, marks drives the saved data does not
 * recognise, restores last-defrag times and subscribes to the save-time event. Each start method
 * resolves an index and calls StartDefrag with the default strategy, priority 100 and an end time
 * from the settings. Finished runs are saved through SaveDefragmentationTimeEventHandler.
 */
using System;
using System.Collections.Generic;
using System.IO;

using JalneRia.Helper;
using JalneRia.DefragCore;
using JalneRia.Defragmentation.Types;
using JalneRia.Save;
using JalneRia.Commons.Helper;
using AbSettingsKeeper;

/**
 * The DefragFactory is the main interface between DriveObject and workers. 
 * Takes all operations and do some details.
 * MAIN ENTRY POINT FOR ALL EVENTS!
 */
namespace JalneRia.Defragmentation
{
    public class DefragFactory
    {
        /// <summary>
        /// Keys run from 0 to Count−1 without gaps, because the counter grows only when a drive is
        /// added.
        /// </summary>
        public Dictionary<int, DriveObject> driveObjects;
		private readonly LoadSaveSchedule loadSave;
		

        /**
        * Fetched all system volumes into a dictionary.
        */
        public void FetchVolumes()
        {
            // SSD detection runs once, before the loop, for all drives.
            SsdChecker ssd = new SsdChecker();
            ssd.PerformCheck();
            // Each call discards the previous set of drives.
            this.driveObjects = new Dictionary<int, DriveObject>();
            int finishedVolumes = 0;

            foreach (string driveName in Environment.GetLogicalDrives())
            {
                try
                {
                    DriveInfo fetchedDI = new DriveInfo(driveName);

                    // Non-fixed drives and drives failing IsDriveOK are skipped without using an
                    // index.
                    if (fetchedDI.DriveType != DriveType.Fixed
                        || !EnvironmentHelper.IsDriveOK(fetchedDI))
                        continue;

                    Logger.LogDebug("Drive initialized "+fetchedDI.Name);

                    // For example, "C:\" becomes "C:".
                    string driveLetter = fetchedDI.Name.TrimEnd('\\');
                    DriveObject driveObject = new DriveObject(finishedVolumes, driveLetter, fetchedDI.DriveFormat, fetchedDI.TotalSize, fetchedDI.AvailableFreeSpace, fetchedDI.VolumeLabel, ssd.IsSsd(driveLetter));
                    driveObject.SaveDefragmentationTimeEvent += SaveDefragmentationTimeEventHandler;
                    // With the parameterless constructor, loadSave is null, so no drive is added
                    // and the dictionary stays empty.
                    if (loadSave == null)
                        continue;
                    VolumeInfoForIdentification identDrive = new VolumeInfoForIdentification(driveLetter, fetchedDI.TotalSize, fetchedDI.DriveFormat);
                    if (!loadSave.IsValidDrive(identDrive))
                    {
                        // An unrecognised drive is still added, but
                        // RestoreLastDefragmentationTimes gives it a last-defrag time of 0.
                        driveObject.MarkAsInvalidDrive();
                    }
                    RestoreLastDefragmentationTimes(identDrive, driveObject);
                    driveObjects.Add(finishedVolumes, driveObject);

                    Logger.LogDebug("Drive Added " + finishedVolumes);
                    finishedVolumes++;

                }
                catch 
                {
                    // A failing drive is logged and skipped, and the loop goes on to the next one.
                    Logger.LogDebug("Testlog: One drive could not be initialized");
                }
            }
        }

        /**
            * Starts defragmentation of specific volume by its index
            */
        public void StartDefragOf(int index, bool jetSmart)
        {
            DateTime defragEndTime = DateTime.Now + DefragTime.GetMaxDefragTimeSpan(Program.staticSettingsKeeper);
            DriveObject driveObject = getVolumeByIndex(index);
            // An unknown index returns here, before loadSave is used.
            if (driveObject == null)
                return;
            VolumeInfoForIdentification identDrive = new VolumeInfoForIdentification(driveObject.DriveLetter, driveObject.TotalSize, driveObject.Filesystem);
            DriveSaveObject driveSaveObject = loadSave.GetLastDefragOfDriveObject(identDrive);
            if (driveSaveObject != null)
            {
                var defraggedFiles = driveSaveObject.defraggedFiles;
                driveObject.DefraggedFiles = defraggedFiles;
            }
            DefragStrategies defragStrategies = DefragCoreInterface.GetDefaultDefragStrategy(MainForm.Instance.SettingsKeeper, driveObject);
            // An idle drive starts at once. A drive that is already defragmenting is stopped,
            // given 3 seconds, then restarted with the new settings.
            if (driveObject.SessionStatus != SessionStatusOpts.defragmenting)
            {
                driveObject.StartDefrag(jetSmart, defragStrategies, 100, defragEndTime);
                return;
            }
            driveObject.Stop();
            System.Threading.Thread.Sleep(3000);
            driveObject.StartDefrag(jetSmart, defragStrategies, 100, defragEndTime);

        }

        /** 
            * Starts defragmentation by DefragEnum (JalneRia.Defragmentation.DefragEnum)
            */
        public void StartByEnum(DefragEnum defragEnum, bool jetSmart)
        {
            List<int> drives;
            switch (defragEnum)
            {
                case DefragEnum.Auto:
                    drives = new List<int>();
                    // Indexing by position works because keys are consecutive from 0.
                    for (int pos = 0; pos < driveObjects.Count; pos++)
                    {
                        // A drive is picked when it is a favourite and its defragmentation is
                        // recommended or highly recommended.
                        if (driveObjects[pos].IsFavorite && (driveObjects[pos].DefragSuggest == DefragSuggestOpts.defragHighlyRecommended || driveObjects[pos].DefragSuggest == DefragSuggestOpts.defragRecommended))
                            drives.Add(pos);
                    }
                    StartByList(drives, jetSmart);
                    break;
                case DefragEnum.AllDrives:
                    drives = new List<int>();
                    for (int pos = 0; pos < driveObjects.Count; pos++)
                    {
                        drives.Add(pos);
                    }
                    StartByList(drives, jetSmart);
                    break;
                case DefragEnum.SystemDrive:
                    // If no drive matches the system drive, index 0 is used.
                    int posC = 0;
                    String systemRoot = Environment.GetFolderPath(Environment.SpecialFolder.System);
                    // Keeps "C:" from a path such as "C:\Windows\system32", matching the
                    // DriveLetter format.
                    systemRoot = systemRoot.Substring(0, 2);
                    int currentPos = 0;
                    foreach (KeyValuePair<int, DriveObject> p in driveObjects)
                    {
                        if (p.Value.DriveLetter == systemRoot)
                        {
                            posC = currentPos;
                            break;
                        }
                        currentPos++;
                    }

                    drives = new List<int>();
                    drives.Add(posC);
                    StartByList(drives, jetSmart);
                    break;
                // Suggested, like any unlisted value, starts nothing.
                case DefragEnum.Suggested:
                    break;
                default:
                    break;
            }
        }

        /**
            * Start defragmentation from a list of volume indices
            */
        public void StartByList(List<int> defragDrives, bool jetSmart)
        {
            foreach (int i in defragDrives)
            {
                StartDefragOf(i, jetSmart);
            }
        }

        /**
            * Start defragmentation for only specific files
            */
        public void DefragFiles(List<string> filesToDefragment)
        {
            // Always uses the drive at index 0, and throws KeyNotFoundException when no drive was
            // fetched.
            driveObjects[0].StartDefragOfFiles(filesToDefragment);
        }

        /**
         * Start defragmentation of the system directory only.
         */
        public void DefragSystemFiles()
        {
            // Also uses the drive at index 0.
            driveObjects[0].StartDefragOfSystemFiles(true);
        }

        private void RestoreLastDefragmentationTimes(VolumeInfoForIdentification identDrive, DriveObject driveObject)
        {
            if (driveObject == null)
                return;
            object lastDefragDateAsObject = null;
            if (loadSave != null)
                lastDefragDateAsObject = loadSave.GetLastDefragOfDrive(identDrive);
            // Invalid drives, and drives without a saved date, get DateTime(0).
            if (lastDefragDateAsObject != null && !driveObject.IsInvalid)
                driveObject.LastDefrag = (DateTime)lastDefragDateAsObject;
            else
                driveObject.LastDefrag = new DateTime(0);
        }

        private void SaveDefragmentationTimeEventHandler(object sender, DriveSaveObject driveSaveObject)
        {
            // The time is saved twice: through DefragCoreInterface and in the schedule data.
            DefragCoreInterface.SaveDefragmentationTime(driveSaveObject.identDrive, driveSaveObject.DefragStrategy);
            loadSave.UpdateLastDefragOfDrive(driveSaveObject);
        }

        public DriveObject getVolumeByIndex(int index)
        {
            try
            {
                // A missing index gives null through the catch blocks below.
                return driveObjects[index];
            }
            catch (ArgumentOutOfRangeException e)
            {
                Logger.LogError(String.Format("Cannot access drive {0}", e.ActualValue));
                return null;
            }
            catch (KeyNotFoundException)
            {
                return null;
            }
        }

        public VolumeInfoForIdentification getVolumeInfoByIndex(int index)
        {
            DriveObject driveObjectFromGrid = getVolumeByIndex(index);
            if (driveObjectFromGrid == null)
            {
                // With no drive at that index, an empty identification is returned instead of
                // null.
                return new VolumeInfoForIdentification();
            }
            VolumeInfoForIdentification identDriveFromGrid = new VolumeInfoForIdentification(driveObjectFromGrid.DriveLetter, driveObjectFromGrid.TotalSize, driveObjectFromGrid.Filesystem);
            return identDriveFromGrid;
        }

	public DefragFactory(LoadSaveSchedule loadSave)
	{
	    this.loadSave = loadSave;
	}

	public DefragFactory()
	{
	}

    }
}
