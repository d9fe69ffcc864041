using System;

namespace JalneRia.GUI
{
    /// <summary>
    /// Indicates wether a drive is selected or not.
    /// </summary>
    public enum FocusOpts {
        /// <summary>
        /// Drive is not focused, nothing will be displayed
        /// </summary>
        notSelected, 
        /// <summary>
        /// Drive is focused and details will be displayed.
        /// </summary>
        Selected 
    };

    /// <summary>
    /// Delegate definitions
    /// </summary>
    public delegate void DriveSelectionEventHandler(object sender, DriveSelectionEventArgs e);
    /// <summary>
    /// Shares the sender and event-args pattern of DriveSelectionEventHandler but carries check
    /// state.
    /// </summary>
    public delegate void DriveCheckEventHandler(object sender, DriveCheckEventArgs e);
}
