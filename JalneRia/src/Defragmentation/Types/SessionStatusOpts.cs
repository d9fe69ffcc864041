namespace JalneRia.Defragmentation.Types
{
    /// <summary>
    /// Defines the reportin state of a defragmentiona action
    /// </summary>
    public enum SessionStatusOpts
    {
        /// <summary>
        /// Implicit values follow declaration order, so new states belong at the end.
        /// </summary>
        notAnalyzed,
        analyzed,
        defragmented,
        analyzing,
        paused,
        defragmenting,
        error,
        stopping,
        stopped
    }
}
