/*
 * Builds the text of a defragmentation script for one drive. GetScript picks one of seven embedded
 * templates by strategy and fills in the priority and drive letter. LoadScriptFile reads a
 * template from the executing assembly's manifest resources. Any read failure shows a message box
 * and yields an empty string, so callers get empty text instead of an exception. UNDEFINED and any
 * unlisted strategy also give empty text.
 */
namespace JalneRia.DefragCore.Scripts
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    internal static class DefragScriptConstants
    {
        internal static string GetScript(char driveLetter, DefragStrategies defragmentationAlgorithm, int priority)
        {
            // Priorities outside 1..100 fall back to "100". For example, 0 or 150 gives "100", and
            // 40 gives "40".
            string priorityString = "100";
            if ((priority > 0) && (priority <= 100))
            {
                priorityString = priority.ToString();
            }
            switch (defragmentationAlgorithm)
            {
                // No resource is read for UNDEFINED; the caller gets empty text.
                case DefragStrategies.UNDEFINED:
                    return "";

                case DefragStrategies.SORT_BY_NAME:
                {
                    string script = LoadScriptFile(@"ins\dins1.ins");
                    // String.Replace substitutes every occurrence, so a template may use each
                    // placeholder any number of times.
                    script = script.Replace("<PRIORITY>", priorityString);
                    return script.Replace("<DRIVELETTER>", driveLetter.ToString());
                }
                case DefragStrategies.FAST_OPTIMIZE:
                {
                    string script = LoadScriptFile(@"ins\dins2.ins");
                    script = script.Replace("<PRIORITY>", priorityString);
                    return script.Replace("<DRIVELETTER>", driveLetter.ToString());
                }
                case DefragStrategies.COMPACT_ENTIRE_DISK:
                {
                    string script = LoadScriptFile(@"ins\dins3.ins");
                    script = script.Replace("<PRIORITY>", priorityString);
                    return script.Replace("<DRIVELETTER>", driveLetter.ToString());
                }
                case DefragStrategies.DEEP_OPTIMIZE:
                {
                   string script = LoadScriptFile(@"ins\dins4.ins");
                   script = script.Replace("<PRIORITY>", priorityString);
                   return script.Replace("<DRIVELETTER>", driveLetter.ToString());
                }
                case DefragStrategies.SORT_BY_LAST_ACCESS:
                {
                    string script = LoadScriptFile(@"ins\dins5.ins");
                    script = script.Replace("<PRIORITY>", priorityString);
                    return script.Replace("<DRIVELETTER>", driveLetter.ToString());
                }
                case DefragStrategies.SORT_BY_LAST_CHANGE:
                {
                    string script = LoadScriptFile(@"ins\dins6.ins");
                    script = script.Replace("<PRIORITY>", priorityString);
                    return script.Replace("<DRIVELETTER>", driveLetter.ToString());
                }
                case DefragStrategies.ONLY_DEFRAG:
                {
                    string script = LoadScriptFile(@"ins\dins7.ins");
                    script = script.Replace("<PRIORITY>", priorityString);
                    return script.Replace("<DRIVELETTER>", driveLetter.ToString());
                }
            }
            // Reached only by enum values that no case above lists.
            return "";
        }

        /// <summary>
        /// A path such as ins\dins1.ins maps to the manifest resource name
        /// "JalneRia.ins.dins1.ins". The templates must therefore be embedded under that namespace.
        /// </summary>
        private static string LoadScriptFile(string fileName)
        {
            string script = "";
            string resource = "JalneRia." + fileName.Replace(@"\", ".");
            try
            {
                Assembly myAssembly = Assembly.GetExecutingAssembly();
                Stream myStream = myAssembly.GetManifestResourceStream(resource);
                // GetManifestResourceStream returns null when no resource has that name. The throw
                // sends this case into the same catch as read errors, so it also ends in the
                // message box.
                if (myStream == null)
                {
                    throw new NullReferenceException("Variable 'rs' is null!");
                }
                // Disposing the reader also closes the resource stream it wraps.
                using (TextReader tr = new StreamReader(myStream))
                {
                    script = tr.ReadToEnd();
                    tr.Close();
                }
            }
            catch
            {
                // Every error is swallowed here. script is still empty because it is assigned only
                // after ReadToEnd succeeds.
                MessageBox.Show(@"Error accessing resources!");
            }
            return script;
        }
    }
}
