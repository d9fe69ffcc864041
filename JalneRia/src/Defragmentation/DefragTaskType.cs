/*
 * Names the kinds of task a defragmentation task list holds; the members take implicit values 0
 * through 6.
 */
namespace JalneRia.Defragmentation
{
    /// <summary>
    /// Defines the <code>DefragTaskType</code> enumeration
    /// </summary>
    public enum DefragTaskType
    {
        CleanTempFiles,
        CheckDisk,
        DefragmentDisk,
        DefragmentSystemFiles,
        ShutdownSystem,
        DefragmentRegistry,
        DefragmentMemory
    }
}
