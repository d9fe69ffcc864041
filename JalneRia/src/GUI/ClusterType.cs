namespace JalneRia.GUI
{
    /// <summary>
    /// Defines the available cluster types
    /// </summary>
    public enum ClusterType
    {
        /// <summary>
        /// Explicit values let these map to numeric cluster kinds without depending on declaration
        /// order.
        /// </summary>
        used = 0,
        free = 1,
        fragmented = 2,
        unmovable = 3,
        contiguos = 4,
    }
}
