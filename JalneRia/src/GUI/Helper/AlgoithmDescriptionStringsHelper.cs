using JalneRia.DefragCore;

namespace JalneRia.GUI.Helper
{
    /// <summary>
    /// Localized title and description of each defragmentation strategy, read from the main
    /// form's language ("JalneRia.Algorithm.&lt;STRATEGY&gt;.Title" / ".Description").
    /// </summary>
    public static class AlgoithmDescriptionStringsHelper
    {
        /// <summary>
        /// The strategy's title, or null when the language has none (UNDEFINED, NO_DEFRAG) or no
        /// main form exists yet.
        /// </summary>
        public static string GetAlogorithmTitle(DefragStrategies algorithm)
        {
            return GetEntry(algorithm, "Title");
        }

        /// <summary>
        /// The strategy's description, or null when the language has none or no main form
        /// exists yet.
        /// </summary>
        public static string GetAlogorithmDescription(DefragStrategies algorithm)
        {
            return GetEntry(algorithm, "Description");
        }

        private static string GetEntry(DefragStrategies algorithm, string part)
        {
            if (MainForm.Instance == null || MainForm.Instance.language == null)
            {
                return null;
            }
            return MainForm.Instance.language.GetEntry("JalneRia.Algorithm." + algorithm + "." + part);
        }
    }
}
