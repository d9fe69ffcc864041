/*
 * Holds the results of one analyze, defrag or chkdsk run on a drive as public fields, with
 * read-only properties exposing several of them. ReportType maps the run kind to an image.
 * DefragDuration converts the stored seconds to and from a TimeSpan, but only while the static
 * getTimeEnabled flag is on.
 */
using System;
using System.Linq;

using JalneRia.Commons.Properties;
using JalneRia.Commons;

namespace JalneRia.Reports
{
    public enum ReportType{
        Analyze, Defrag, chkdsk
    }
    public class ReportInfo
    {
        public bool tempCleaned = false;
        /// <summary>
        /// Static, so this one switch governs DefragDuration for every instance at once.
        /// </summary>
        public static bool getTimeEnabled = false;
        public System.Drawing.Image ReportType
        {
            get
            {
                switch (reportType)
                {
                    case Reports.ReportType.Analyze:
                        return Resources.Analzye_Large;
                    case Reports.ReportType.Defrag:
                        return Resources.Defrag_Large;
                    // chkdsk and any other value get the failure image.
                    default:

                        return Resources.failedImage;
                }
            }
        }
        public decimal spaceTotal;
        public decimal spaceFree;
        public decimal spaceUsed;

        public string driveLetter;
        public string DriveLetter
        {
            get
            {
                return this.driveLetter;
            }
        }
        public string volumeName;
        public string VolumeName
        {
            get
            {
                return this.volumeName;
            }
        }
        public string fileSystem;
        public string FileSystem
        {
            get
            {
                return this.fileSystem;
            }
        }


        public decimal clusterTotal;
        public decimal clusterFree;
        public decimal clusterUsed;
        public ReportType reportType;
        public int filesDefragged;
        public long defragDuration; //in seconds
        public TimeSpan DefragDuration //Converting the duration from seconds into timespan
        {
            get
            {
                // With the flag off, the getter returns a zero TimeSpan even when defragDuration
                // holds a value.
                if (getTimeEnabled)
                {
                    return TimeSpan.FromSeconds(defragDuration);
                }
                else return new TimeSpan();
            }
            set
            {
                if (getTimeEnabled)
                {
                    // The cast drops fractional seconds, so 90.7 seconds is stored as 90; with the
                    // flag off, the assigned value is discarded.
                    this.defragDuration = (long)value.TotalSeconds;
                }
            }
        }
        public DateTime startTime;
        /// <summary>
        /// Only this timestamp has a read-only property; startTime is reachable only as a field.
        /// </summary>
        public DateTime time;

        public DateTime Time
        {
            get
            {
                return this.time;
            }
        }
        
        public int fragmentedFilesPre;
        public int fragmentedFilesAfter;
        public double fragmentedPercentPre;
        public double fragmentedPercentAfter;
        public string algorithm;
    }
}
