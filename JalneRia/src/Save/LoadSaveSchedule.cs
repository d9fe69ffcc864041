using System;
using System.Collections.Generic;
using System.Linq;
using JalneRia.Helper;
using JalneRia.DefragCore;
using System.IO;
using System.Xml.Serialization;

namespace JalneRia.Save
{
    /// <summary>
    /// One drive's record. A drive is matched by drive letter, filesystem and total size together,
    /// so a resized or reformatted volume counts as a new drive.
    /// </summary>
    public class DriveSaveObject
    {
        public DateTime lastDefrag;
        public VolumeInfoForIdentification identDrive;
        public bool isValidDrive;
        public List<string> defraggedFiles;
        /// <summary>
        /// Readonly with no setter, so XmlSerializer never writes or restores it; entries loaded
        /// from the file keep the enum's default value.
        /// </summary>
        readonly DefragStrategies defragStrategy;
        public DefragStrategies DefragStrategy { get { return defragStrategy; } }

        #region proxies
        /// <summary>
        /// These proxies throw NullReferenceException when identDrive is null, which
        /// VerifyLoadedObject relies on to reject a damaged file.
        /// </summary>
        public string DriveLetter { get { return identDrive.driveLetter; } }
        public long TotalSize { get { return identDrive.totalSize; } }
        public string Filesystem { get { return identDrive.filesystem; } }
        #endregion

        public DriveSaveObject(DateTime lastDefrag, VolumeInfoForIdentification identDrive, DefragStrategies defragStrategy, List<string> defraggedFiles, bool isValidDrive)
        {
            this.lastDefrag = lastDefrag;
            this.identDrive = identDrive;
            this.isValidDrive = isValidDrive;
            this.defraggedFiles = defraggedFiles;
            this.defragStrategy = defragStrategy;
        }

        /// <summary>
        /// Parameterless constructor needed by XmlSerializer.
        /// </summary>
        public DriveSaveObject() { }
    }

    public class LoadSaveSchedule
    {
        SaveObject saveObject;
        /// <summary>
        /// Folder part of the file path; Save creates it on demand before writing.
        /// </summary>
        readonly string path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "//Obrotia//JalneRia//";
        readonly string filename;
        public string GetFilePath { get { return this.path + filename; } }

        /// <summary>
        /// loads File and sets saveObject; if file or saveObject could not be loaded, create new one
        /// </summary>
        /// <param name="filename"></param>
        public LoadSaveSchedule(string filename)
        {
            this.filename = filename;

            // Load sets saveObject only when the file parses; otherwise start with an empty list
            // so later lookups and adds have a list to work on.
            if (!Load())
            {
                saveObject = new SaveObject();
                saveObject.driveSaveObjects = new List<DriveSaveObject>();
            }
        }

        public LoadSaveSchedule() : this("JalneRia.schedule.xml") { }

        /// <summary>
        /// updates last defrag of a drive; deletes the old entry and adds it at the end of the saveObject.driveObjects list
        /// </summary>
        /// <param name="driveSaveObject">DriveObject to update</param>
        /// <returns>wheather the saving process succeded</returns>
        public bool UpdateLastDefragOfDrive(DriveSaveObject driveSaveObject)
        {
            // Remove-then-add keeps at most one entry per drive identity and moves the updated
            // drive to the end of the list.
            DriveSaveObject last = GetLastDefragOfDriveObject(driveSaveObject.identDrive);

            if (last != null)
            {
                saveObject.driveSaveObjects.Remove(last);
            }

            saveObject.driveSaveObjects.Add(driveSaveObject);

            return Save() ? true : false;
        }

        /// <summary>
        /// Returns a boxed DateTime when an entry exists, or null when the drive has no entry.
        /// </summary>
        public object GetLastDefragOfDrive(VolumeInfoForIdentification identDrive)
        {
            DriveSaveObject last = GetLastDefragOfDriveObject(identDrive);

            if (last != null)
            {
                return last.lastDefrag;
            }

            return null;
        }

        /// <summary>
        /// returns the status for the drive
        /// if there are no stats saved for that drive then drive IS A VALID DRIVE
        /// </summary>
        /// <param name="identDrive"></param>
        /// <returns></returns>
        public bool IsValidDrive(VolumeInfoForIdentification identDrive)
        {
            bool result = true;  //default
            if (this.saveObject == null) return true;
            if (this.saveObject.driveSaveObjects == null) return true;

            DriveSaveObject obj = null;
            foreach (DriveSaveObject saveObj in this.saveObject.driveSaveObjects)
            {
                if (saveObj.DriveLetter == identDrive.driveLetter &&
                    saveObj.Filesystem == identDrive.filesystem &&
                    saveObj.TotalSize == identDrive.totalSize)
                {
                    obj = saveObj;
                    break;
                }
            }

            if (obj != null)
            {
                if (!obj.isValidDrive)
                {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// returns the saved entry of that drive
        /// </summary>
        /// <param name="identDrive"></param>
        /// <returns></returns>
        public DriveSaveObject GetLastDefragOfDriveObject(VolumeInfoForIdentification identDrive)
        {
            if (saveObject == null) return null;
            if (saveObject.driveSaveObjects == null) return null;

            foreach (DriveSaveObject saveObj in saveObject.driveSaveObjects)
            {
                if (saveObj.DriveLetter == identDrive.driveLetter &&
                    saveObj.Filesystem == identDrive.filesystem &&
                    saveObj.TotalSize == identDrive.totalSize)
                {
                    return saveObj;
                }
            }

            return null;
        }

        #region IO methodes
        /// <summary>
        /// loads the saveObject from file 
        /// </summary>
        /// <returns>success of operation</returns>
        bool Load()
        {
            object tempObj = SerializationHelper.Deserialize(typeof(SaveObject), GetFilePath);
            SaveObject tempObject = tempObj as SaveObject;

            // A file that is missing or cannot be parsed gives null, so the constructor falls back
            // to an empty list.
            if (tempObj != null)
            {
                VerifyLoadedObject(tempObject);
                // Expired entries are removed on load and written straight back, so the file
                // shrinks even if nothing else is saved this session.
                if (DeleteOldEntries())
                {
                    Save();
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// safty measure to make sure all the items in the loaded save object are not null
        /// </summary>
        /// <param name="tempObject"></param>
        void VerifyLoadedObject(SaveObject tempObject)
        {
            if (tempObject != null)
            {
                if (tempObject.driveSaveObjects != null)
                {
                    //check all driveSaveObject
                    try
                    {
                        // Reading each proxy touches identDrive; an entry without it throws here,
                        // and the whole file is replaced by an empty list rather than kept partly.
                        foreach (DriveSaveObject driveSaveObject in tempObject.driveSaveObjects)
                        {
                            string driveletter = driveSaveObject.DriveLetter;
                            string fs = driveSaveObject.Filesystem;
                            long size = driveSaveObject.TotalSize;
                        }
                        this.saveObject = tempObject;
                    }
                    catch (NullReferenceException)
                    {
                        saveObject = new SaveObject();
                        saveObject.driveSaveObjects = new List<DriveSaveObject>();
                    }
                }
            }
        }

        /// <summary>
        /// deletes all drives "defrag" entry that are 35 days old or older
        /// </summary>
        /// <returns>wheater you have to save</returns>
        bool DeleteOldEntries()
        {
            if (this.saveObject == null)
            {
                return false;
            }

            List<DriveSaveObject> deletions = new List<DriveSaveObject>();
            // Old entries are collected first and removed afterwards because removing from a list
            // while enumerating it with foreach throws.
            foreach (DriveSaveObject driveObject in saveObject.driveSaveObjects)
            {
                TimeSpan tsTimeSinceLastDefrag = DateTime.Now - driveObject.lastDefrag;
                // Example: a defrag 34.9 days ago is kept, while one exactly 35.0 days ago is
                // dropped.
                if (tsTimeSinceLastDefrag.TotalDays >= 35) //if drive hasnt been defragged for 35 days DELETE IT!
                {
                    deletions.Add(driveObject);
                }
            }

            bool needToSave = false;
            for (int i = 0; i < deletions.Count; i++)
            {
                saveObject.driveSaveObjects.Remove(deletions[i]);
                needToSave = true;
            }

            return needToSave;
        }

        /// <summary>
        /// saves the saveObject to the file
        /// </summary>
        /// <returns>success of operation</returns>
        bool Save()
        {
            // Covers the first run, when the folder does not yet exist.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            bool success;
            // Any serialization failure is logged and reported as false instead of being passed on
            // to the caller.
            try
            {
                success = SerializationHelper.Serialize(saveObject, GetFilePath);
            }
            catch
            {
                success = false;
                Logger.LogError("Could not save time of last defragmentation.");
            }

            return success;
        }
        #endregion
    }
}
