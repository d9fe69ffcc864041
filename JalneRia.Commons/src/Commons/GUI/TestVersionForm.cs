/*
 * Shows how many test days remain and closes itself after about half a minute or on OK. The main
 * constructor clamps the day count and picks a language from the JalneRia registry settings. It
 * falls back to an automatic guess when no culture is stored or the stored one cannot be loaded.
 * It then fills the label and starts the one-second timer.
 */
using System;
using AbFlexTrans;
using AbSettingsKeeper;
using AbSettingsKeeper.Managers;
using DevExpress.XtraEditors;

namespace JalneRia.Commons.GUI
{
    public partial class TestVersionForm : XtraForm
    {
        private int daysLeft;
        private SettingsKeeper sk;
        private LanguageInfo language;

        private int ticks = 30;

        public TestVersionForm(int daysLeft)
        {
            InitializeComponent();

            if (daysLeft < 0)
                daysLeft = 0;

            this.daysLeft = daysLeft;

            sk = new SettingsKeeper(ManagerType.Registry, "JalneRia", true);
            AbFlexTrans.AbFlexTrans translator = new AbFlexTrans.AbFlexTrans();
            language = null;

            // Load languageCulture
            SettingEntry language_entry = sk.GetEntry(JetVersion.ProgramName + ".languageCulture");
            SettingEntry sub_language_entry = sk.GetEntry(JetVersion.ProgramName + ".languageSubCulture");

            if (language_entry != null)
            {
                string subLanguage = null;

                if (sub_language_entry != null)
                    subLanguage = sub_language_entry.Value;

                language = translator.GetLanguage(language_entry.Value, subLanguage, true);

                if (language == null)
                    language = translator.GetBestLanguageAutoGuess();
            }
            else
                language = translator.GetBestLanguageAutoGuess();

            localize();

            // Zero covers both an expired count and a negative count clamped above.
            if (daysLeft == 0)
            {
                labelControlDayLeft.ForeColor = System.Drawing.Color.Red;
            }


            autoCloseTimer.Start();
        }

        /// <summary>
        /// Leaves language null and starts no timer, so the label keeps its designer text.
        /// </summary>
        public TestVersionForm()
        {
            InitializeComponent();
        }

        private void localize()
        {
            string days_left = daysLeft + " " + language.GetEntry(JetVersion.ProgramName + ".Hint.DaysLeft");
            labelControlDayLeft.Text = days_left;
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The value is shown before it is lowered, so the button counts 30 down to 0 and the
            // form closes on the 31st tick, when ticks becomes -1.
            simpleButtonOK.Text = "OK (" + (ticks--) + ")";

            if (ticks < 0)
                Close();
        }
    }
}
