/*
 * Root object serialized to the schedule file, holding the drive entries.
 */
using System.Collections.Generic;

namespace JalneRia.Save
{
    public class SaveObject
    {
        public List<DriveSaveObject> driveSaveObjects;
    }
}
