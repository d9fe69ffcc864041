using System;

namespace JalneRia.DefragCore
{
    /// <summary>
    /// Identifies a volume by drive letter, total size and file system. Public fields and the
    /// parameterless constructor let XmlSerializer store it inside a DriveSaveObject.
    /// </summary>
    public class VolumeInfoForIdentification
    {
        public string driveLetter;
        public long totalSize;
        public string filesystem;

        public VolumeInfoForIdentification()
        {
        }

        public VolumeInfoForIdentification(string driveLetter, long totalSize, string filesystem)
        {
            this.driveLetter = driveLetter;
            this.totalSize = totalSize;
            this.filesystem = filesystem;
        }
    }
}
