using System;

namespace JalneRia.GUI
{
    /// <summary>
    /// Names the drive control a drive action was started from.
    /// </summary>
    public class DriveSelectionEventArgs : EventArgs
    {
        public readonly DriveControl driveControl;

        /// <summary>
        /// Whether a defragmentation should use JetSmart.
        /// </summary>
        public readonly bool jetSmart;

        /// <summary>
        /// Whether temporary files should be cleaned before the defragmentation.
        /// </summary>
        public readonly bool tempCleanBefore;

        public DriveSelectionEventArgs(DriveControl driveControl)
        {
            this.driveControl = driveControl;
        }

        public DriveSelectionEventArgs(DriveControl driveControl, bool jetSmart)
        {
            this.driveControl = driveControl;
            this.jetSmart = jetSmart;
        }
    }
}
