using System;

namespace JalneRia.GUI
{
    /// <summary>
    /// Names the drive control a drive check was started from and how the check runs.
    /// </summary>
    public class DriveCheckEventArgs : EventArgs
    {
        public readonly DriveControl driveControl;

        /// <summary>
        /// Whether the check also looks for bad sectors.
        /// </summary>
        public bool deepCheck;

        /// <summary>
        /// Set when the check is repeated after a failed first run.
        /// </summary>
        public bool secondTry;

        /// <summary>
        /// Set when no result dialog should be shown, e.g. in a queued task list.
        /// </summary>
        public bool skipResultDialog;

        public DriveCheckEventArgs(DriveControl driveControl, bool deepCheck)
        {
            this.driveControl = driveControl;
            this.deepCheck = deepCheck;
        }
    }
}
