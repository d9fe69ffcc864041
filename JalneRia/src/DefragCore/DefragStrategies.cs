/*
 * Lists the strategies a defragmentation run can use. Members have implicit values, so reordering
 * them changes their underlying integers.
 */
namespace JalneRia.DefragCore
{
    /// <summary>
    /// Enumeration for defragmentation strategies
    /// </summary>
    public enum DefragStrategies 
    { 
        SORT_BY_NAME,
        FAST_OPTIMIZE,
        DEEP_OPTIMIZE,
        SORT_BY_LAST_ACCESS,
        SORT_BY_LAST_CHANGE,
        COMPACT_ENTIRE_DISK,
        UNDEFINED,
        AUTOMATIC,
        NO_DEFRAG,
        ONLY_DEFRAG,
    }
}
