using AbFlexTrans;

namespace JalneRia.Notifications
{
    /// <summary>
    /// Error notification. Its texts come from one language shared by all instances, kept up to
    /// date by the main window.
    /// </summary>
    public class ErrorForm : DevExpress.XtraEditors.XtraForm
    {
        private static LanguageInfo language;

        /// <summary>
        /// Sets the language of the error texts. Called when the main window starts and whenever
        /// the user picks another language.
        /// </summary>
        public static void updateLanguage(LanguageInfo language)
        {
            ErrorForm.language = language;
        }
    }
}
