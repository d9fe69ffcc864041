namespace JalneRia.Defragmentation.Types
{
    /// <summary>
    /// Options for the defrag suggestion feature
    /// </summary>
    public enum DefragSuggestOpts
    {
        /// <summary>
        /// General return value for no need for defrag
        /// </summary>
        noNeedForDefrag = 0,
        /// <summary>
        /// General return value if defrag is recommended
        /// </summary>
        defragRecommended = 1,
        /// <summary>
        /// General return value if defrag is highly recommended
        /// </summary>
        defragHighlyRecommended = 2,
        /// <summary>
        /// If already defragmented files wan't be reread and the drive is highly
        /// fragmeneted this value will be returned.
        /// </summary>
        driveNotDefragmentable = 3
    }
}
