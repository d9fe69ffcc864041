#region Using Directives

using System;

#endregion

namespace JalneRia.Defragmentation.Types
{
    /// <summary>
    /// Event arguments to describe a <see cref="DriveObject"/> being
    /// processed by the defragmentation system.
    /// </summary>
    public class ProgressChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Defines a string in the form "C:".
        /// </summary>
        public readonly string driveLetter;

        /// <summary>
        /// The current progress of the operation.
        /// </summary>
        public readonly string value;

        /// <summary>
        /// A running counter passed along with the progress.
        /// </summary>
        public readonly long counter;

        /// <summary>
        /// An integer given as the last constructor argument. Nothing in this class interprets it.
        /// </summary>
        public readonly int sender;

        /// <summary>
        /// Builds a new argument object.
        /// </summary>
        /// <param name="driveLetter">String representing a drive like "C:".</param>
        /// <param name="value">Current progress value as string.</param>
        /// <param name="counter">A running counter.</param>
        public ProgressChangedEventArgs(string driveLetter, string value, long counter, int sender)
        {
            // Stored as given with no checks, so driveLetter and value may be null or not in the
            // "C:" form.
            this.driveLetter = driveLetter;
            this.value = value;
            this.counter = counter;
            this.sender = sender;
        }
    }
}
