/*
 * Lists drive-selection choices; with implicit numbering Auto is 0.
 */
namespace JalneRia.Defragmentation
{
    public enum DefragEnum
    {
        Auto,
        Suggested,
        AllDrives,
        SystemDrive,
        SpecificDrives,
        None,
    }
}
