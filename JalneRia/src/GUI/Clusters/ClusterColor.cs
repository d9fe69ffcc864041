namespace JalneRia.GUI.Clusters
{
    ///<summary>
    ///<code>ClusterColor</code> enumerates the available colors
    ///within diskmap
    ///</summary>
    public enum ClusterColor
    {
        /// <summary>
        /// Declaration order fixes the numeric colour values used by the disk map.
        /// </summary>
        NO_COLOR,
        WORKING,
        YELLOW,
        RED,
        GREEN,
        DARK_GREEN,
        BLUE
    }
}
