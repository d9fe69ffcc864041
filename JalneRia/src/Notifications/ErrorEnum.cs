namespace JalneRia.Notifications
{
    /// <summary>
    /// Known errors within JalneRia
    /// </summary>
    public enum ErrorEnum
    {
        /// <summary>
        /// Error which is not classified yet.
        /// </summary>
        GeneralError,
        /// <summary>
        /// Indicates a general defrag error.
        /// </summary>
        GeneralDefragError,
        /// <summary>
        /// Indicates that an invalid drive is/was used.
        /// </summary>
        InvalidDriveError
    }
}
