namespace JalneRia.GUI.Helper
{
    /// <summary>
    /// Available state of the's TrafficlightbarDiagramm
    /// </summary>
    public enum BarDiagramState
    {
        /// <summary>
        /// Good/green state.
        /// </summary>
        GOOD,
        /// <summary>
        /// Almost good/stild green state.
        /// </summary>
        ALMOST_GOOD,
        /// <summary>
        /// Neither good nor bad/orange state.
        /// </summary>
        MEDIUM,
        /// <summary>
        /// Alamost bad/red-ish state.
        /// </summary>
        ALMOST_BAD,
        /// <summary>
        /// Bad/full red state.
        /// </summary>
        BAD
    }
}
