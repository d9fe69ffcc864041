using System;
using System.Collections.Generic;
using System.IO;
using JalneRia.Helper;

namespace JalneRia.Reports
{
    /// <summary>
    /// The list of saved reports, kept in JalneRia.reports.xml in the program's data folder
    /// (%LOCALAPPDATA%\Obrotia\JalneRia). Entries are kept in the order they were added, so the
    /// last one is the latest. The list instance never changes, so a grid bound to it sees
    /// every reload.
    /// </summary>
    public static class LoadSaveReports
    {
        private static readonly object syncLock = new object();
        private static readonly List<ReportInfo> reports = new List<ReportInfo>();
        private static bool loaded;

        private static string FilePath
        {
            get
            {
                return Path.Combine(Path.Combine(Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Obrotia"), "JalneRia"), "JalneRia.reports.xml");
            }
        }

        public static List<ReportInfo> Reports
        {
            get { return reports; }
        }

        /// <summary>
        /// Replaces the entries with those of the file; a missing or unreadable file gives an
        /// empty list.
        /// </summary>
        public static void Load()
        {
            lock (syncLock)
            {
                // DefragDuration only passes values through while getTimeEnabled is set; it is
                // switched off here so that the serializer cannot overwrite the stored seconds.
                bool timeEnabled = ReportInfo.getTimeEnabled;
                ReportInfo.getTimeEnabled = false;
                try
                {
                    SaveObject saveObject = null;
                    try
                    {
                        saveObject = SerializationHelper.Deserialize(typeof(SaveObject), FilePath) as SaveObject;
                    }
                    catch (Exception ex)
                    {
                        Logger.LogError("Could not load reports: " + ex.Message);
                    }
                    reports.Clear();
                    if (saveObject != null && saveObject.reportInfoObjects != null)
                        reports.AddRange(saveObject.reportInfoObjects);
                    loaded = true;
                }
                finally
                {
                    ReportInfo.getTimeEnabled = timeEnabled;
                }
            }
        }

        /// <summary>
        /// Writes all entries to the file.
        /// </summary>
        public static void Save()
        {
            lock (syncLock)
            {
                bool timeEnabled = ReportInfo.getTimeEnabled;
                ReportInfo.getTimeEnabled = false;
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                    SaveObject saveObject = new SaveObject();
                    saveObject.reportInfoObjects = new List<ReportInfo>(reports);
                    SerializationHelper.Serialize(saveObject, FilePath);
                }
                catch (Exception ex)
                {
                    Logger.LogError("Could not save reports: " + ex.Message);
                }
                finally
                {
                    ReportInfo.getTimeEnabled = timeEnabled;
                }
            }
        }

        /// <summary>
        /// Adds a report at the end of the list (loading the file first if that has not been
        /// done yet, so that Save keeps the older reports); Save writes it.
        /// </summary>
        public static void AddEntry(ReportInfo reportInfo)
        {
            lock (syncLock)
            {
                if (!loaded)
                    Load();
                reports.Add(reportInfo);
            }
        }

        /// <summary>
        /// Removes the report at index and saves the list. An index outside the list changes
        /// nothing.
        /// </summary>
        public static void DeleteEntry(int index)
        {
            lock (syncLock)
            {
                if (index < 0 || index >= reports.Count)
                    return;
                reports.RemoveAt(index);
                Save();
            }
        }

        /// <summary>
        /// The report added last, or null when there is none.
        /// </summary>
        public static ReportInfo GetLatestReport()
        {
            lock (syncLock)
            {
                if (reports.Count == 0)
                    return null;
                return reports[reports.Count - 1];
            }
        }
    }
}
