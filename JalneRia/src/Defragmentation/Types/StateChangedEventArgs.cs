#region Using Directives

using System;
using JalneRia.Commons.Notifications;

#endregion

namespace JalneRia.Defragmentation.Types
{
    /// <summary>
    /// Event arguments to describe a <see cref="DriveObject"/> being
    /// processed by the defragmentation system.
    /// </summary>
    public class StateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Indicates wether this drive is in a state which allows defragmentation.
        /// </summary>
        public readonly bool canDefrag;

        /// <summary>
        /// Indicates wether this drive is in a state which allows analysis.
        /// </summary>
        public readonly bool canAnalyze;

        /// <summary>
        /// Indicates wether this drive is in a state which allows checking for errors.
        /// </summary>
        public readonly bool canCheck;

        /// <summary>
        /// Indicates wether this drive is in a state which allows halting.
        /// </summary>
        public readonly bool canStop;

        /// <summary>
        /// Indicates wether this drive is in a state which allows pausing.
        /// </summary>
        public readonly bool canPause;

        /// <summary>
        /// Indicates wether this drive is in a state which allows resuming.
        /// </summary>
        public readonly bool canResume;

        /// <summary>
        /// This index points to the item in the list of available drives.
        /// </summary>
        public readonly int driveObjectIndex;

        /// <summary>
        /// Not readonly, and set only by the success constructor. With the other constructors it
        /// keeps the enum's default value.
        /// </summary>
        public SuccessFormEnum successType;


        /// <summary>
        /// Indicates wether this argument object is empty
        /// and shouldn't be used.
        /// </summary>
        public readonly bool empty = false;

        /// <summary>
        /// Builds a new event argument object based on the state of a
        /// drive object.
        /// </summary>
        /// <param name="tcanDefrag">Wether the drive can be defragmented.</param>
        /// <param name="tcanAnalyze">Wether the drive can be analyzed.</param>
        /// <param name="tcanCheck">Wether the drive can be checked for errors.</param>
        /// <param name="tcanStop">Wether the drive can be stopped.</param>
        /// <param name="tcanPause">Wether the drive can be paused.</param>
        /// <param name="tcanResume">Wether the drive can be resumed.</param>
        /// <param name="tdriveObjectIndex">Index of the drive in the list of available drives.</param>
        public StateChangedEventArgs(bool tcanDefrag, bool tcanAnalyze, bool tcanCheck, bool tcanStop, bool tcanPause, bool tcanResume, int tdriveObjectIndex)
        {

            // Parameter order differs from assignment order: canCheck is the third argument, after
            // canAnalyze.
            canDefrag = tcanDefrag;
            canAnalyze = tcanAnalyze;
            canStop = tcanStop;
            canResume = tcanResume;
            canPause = tcanPause;
            canCheck = tcanCheck;
            driveObjectIndex = tdriveObjectIndex;


        }

        /// <summary>
        /// Builds a success notice for one drive. All can flags stay false and empty stays false.
        /// </summary>
        public StateChangedEventArgs(int driveObjectIndex, SuccessFormEnum successType)
        {
            this.driveObjectIndex = driveObjectIndex;
            this.successType = successType;
        }

        /// <summary>
        /// Only constructor with no parameters; it marks this argument as empty. Doesn't have
        /// any states for the drive as it shouldn't be used.
        /// </summary>
        public StateChangedEventArgs()
        {
            // driveObjectIndex stays 0 here, which is also a valid index, so check empty before
            // reading it.
            this.empty = true;
        }


    }
}
