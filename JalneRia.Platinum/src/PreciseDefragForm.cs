/*
 * Localized modal dialog that lets the user pick one or more files and exposes their paths through
 * Locations. The constructor builds the designer layout, then replaces its captions with language
 * entries; the Choose handler fills Locations from the file dialog, and Defrag closes the form
 * with an OK result.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AbFlexTrans;
using JalneRia.Commons;
using System.Collections.Generic;

namespace JalneRia.Platinum
{
    /// <summary>
    /// DevExpress PreciseDefragForm form
    /// </summary>
    public partial class PreciseDefragForm : DevExpress.XtraEditors.XtraForm, JalneRia.PremiumComponentInterfaces.IPreciseDefrag
    {
        /// <summary>
        /// Stays null until Choose is first clicked; each click replaces the list rather than
        /// appending to it.
        /// </summary>
        private List<string> locations;
        public List<string> Locations { get { return locations; } }

        /// <summary>
        /// DevExpress PreciseDefragForm constructor
        /// </summary>
        public PreciseDefragForm(LanguageInfo language)
        {
            InitializeComponent();

            // The window caption and the title label share one entry key, formed by prefixing the
            // program name.
            this.Text = language.GetEntry(JetVersion.ProgramName + ".PreciseDefrag.Title");
            lblPreciseDefragTitle.Text = language.GetEntry(JetVersion.ProgramName + ".PreciseDefrag.Title");
            lblPreciseDefragSubtitle.Text = language.GetEntry(JetVersion.ProgramName + ".PreciseDefrag.SubTitle");
            btnChoose.Text = language.GetEntry(JetVersion.ProgramName + ".PreciseDefrag.ButtonChoose");
            btnDefrag.Text = language.GetEntry(JetVersion.ProgramName + ".PreciseDefrag.ButtonDefrag");
        }

        public void ShowForm(LanguageInfo language)
        {
            // Builds and shows a separate instance modally, not the one this method is called on.
            PreciseDefragForm form = new PreciseDefragForm(language);
            form.ShowDialog();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.ShowDialog();
            // FileName holds only the first selected path; the whole selection goes into
            // locations.
            this.textEditLocation.Text = this.openFileDialog1.FileName;
            this.locations = new List<string>();
            this.locations.AddRange(this.openFileDialog1.FileNames);
        }
    }
}
