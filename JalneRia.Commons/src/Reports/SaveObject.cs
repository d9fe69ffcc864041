/*
 * Wraps a list of reports as a single object for saving.
 */
using System.Collections.Generic;

namespace JalneRia.Reports
{
    public class SaveObject
    {
        public List<ReportInfo> reportInfoObjects;

    }
}
