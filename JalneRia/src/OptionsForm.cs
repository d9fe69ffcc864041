/*
 * Shows and edits the program's options in a dialog whose left navigation pane switches between
 * tab pages whose headers are hidden. The constructor records the animation, view and language in
 * effect when the dialog opens, fills the combo boxes with localized items, and then calls
 * LoadOptions to set the controls from the settings store. The OK button runs SaveOptions, which
 * writes the controls back to the store, starts or disables the AutoJet helper and finishes with
 * EnforceOptions. EnforceOptions syncs the scheduler task with the stored Scheduler value, then
 * raises animationUpdated, viewUpdated or languageChanged when the chosen value differs from the
 * one recorded at open time.
 */
using System;

namespace JalneRia
{
    using System.Diagnostics;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    public partial class OptionsForm : XtraForm
    {
        /// <summary>
        /// Settings store read by the constructor and LoadOptions and written by SaveOptions;
        /// EnforceOptions reads back values that SaveOptions has just written.
        /// </summary>
        private readonly AbSettingsKeeper.SettingsKeeper settingsKeeper;
        private readonly AbFlexTrans.AbFlexTrans abFlexTrans;
        /// <summary>
        /// Language used for every text lookup; EnforceOptions replaces it with the language picked
        /// in the combo box, so handlers that run later use the new texts.
        /// </summary>
        private AbFlexTrans.LanguageInfo language;
        /// <summary>
        /// Drive objects keyed by int; their Values collection is the grid's data source on the
        /// AutoJet page.
        /// </summary>
        private readonly Dictionary<int, GUI.DriveControl> driveControls;
        /// <summary>
        /// Shared instances added to cmbBoxJetDog; LoadOptions selects them by reference, so the
        /// same objects must be used for adding and selecting.
        /// </summary>
        public static GUI.JetDogTypes JetDogBoxesType = new GUI.JetDogTypes("JetDogBoxes");
        public static GUI.JetDogTypes JetDogBonesType = new GUI.JetDogTypes("JetDogBones");
        /// <summary>
        /// Raised by EnforceOptions when the saved animation type differs from animationBefore, or
        /// when no type was stored at open time.
        /// </summary>
        public event EventHandler animationUpdated;
        /// <summary>
        /// Animation type stored when the dialog opened; it stays null if the setting was missing.
        /// </summary>
        private string animationBefore;
        public event EventHandler viewUpdated;
        /// <summary>
        /// View stored when the dialog opened, lower-cased by the constructor; EnforceOptions
        /// compares it to the selected view item.
        /// </summary>
        private string viewBefore;
        /// <summary>
        /// Culture and subculture names at open time; a change in either one makes EnforceOptions
        /// raise languageChanged.
        /// </summary>
        private string languageBeforeCulture;
        private string languageBeforeSubCulture;
        public delegate void LanguageChangedEventHandler(AbFlexTrans.LanguageInfo language);
        public event LanguageChangedEventHandler languageChanged;

        /// <summary>
        /// Static lookups from a number to its localized text, rebuilt by each constructor; the
        /// public getters return whatever the most recently constructed form built, or null before
        /// any form has been constructed.
        /// </summary>
        private static Dictionary<int, string> autoUpdateEveryOptions;
        private static Dictionary<int, string> autoJetIdleTimes;
        /// <summary>
        /// Keys are 5 to 240, matching the AutoJetIdleTimes entries added in the constructor.
        /// </summary>
        public static Dictionary<int, string> AutoJetIdleTimes
        {
            get
            {
                return autoJetIdleTimes;
            }
        }
        /// <summary>
        /// Keys are 1, 2, 3, 4, 5, 7, 14 and 31, matching the UpdateEvery entries added in the
        /// constructor.
        /// </summary>
        public static Dictionary<int, string> AutoUpdateEvery
        {
            get
            {
                return autoUpdateEveryOptions;
            }
        }
        /// <summary>
        /// Copied from MainForm by LoadOptions, changed by the animate check box, and pushed back
        /// to MainForm by SaveOptions rather than written to the settings store here.
        /// </summary>
        private bool animateDogFlag;

        public OptionsForm(AbSettingsKeeper.SettingsKeeper settingsKeeper, AbFlexTrans.AbFlexTrans abFlexTrans, AbFlexTrans.LanguageInfo languageInfo, Dictionary<int, GUI.DriveControl> driveControls)
        {
            this.abFlexTrans = abFlexTrans;
            language = languageInfo;
            this.driveControls = driveControls;
            this.settingsKeeper = settingsKeeper;

            // Read before InitializeComponent so that the comparison values in EnforceOptions
            // reflect the stored state, not the control defaults.
            var animationType = settingsKeeper.GetEntry(Commons.JetVersion.ProgramName + ".AnimationType");
            if (animationType != null)
            {
                animationBefore = (string)animationType.Value;
            }

            var optionType = settingsKeeper.GetEntry(Commons.JetVersion.ProgramName + ".View");
            if (optionType != null)
            {
                viewBefore = ((string)optionType.Value).ToLower();
            }

            languageBeforeCulture = language.LanguageCultureName;
            languageBeforeSubCulture = language.LanguageSubcultureName;
            // Controls exist only after this call, so every line below that touches a control has
            // to stay after it.
            InitializeComponent();
            checkAnimateJetDog.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".Options.AnimateJetDog");

            /* Yes, if tabheader show, ugly UI but easy to use. If we want to do this on our way, 
             * the tabheader must be shown and hidden depending on the particular tab we select */

            xtraTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            // A full license shows the Premium upgrade button; both upgrade buttons start hidden
            // in the designer.
            if (DefragSuggestion.Suggestion.TypeKind == AbCommons.Enums.LicenseTypeEnum.full)
            {
                btnUpgrade.Visible = true;
            }
            // checkInit runs only when checkInitAuto returns false; the free-to-Professional
            // button appears only when both return false.
            if (!(DefragSuggestion.Suggestion.checkInitAuto() || DefragSuggestion.Suggestion.checkInit()))
            {
                btnUpgradeFromFree.Visible = true;
            }
            updateLanguage();
            GUI.JetDogTypes.Language = languageInfo;
            // Items are the shared static instances, so LoadOptions can select them with
            // SelectedItem.
            cmbBoxJetDog.Properties.Items.Add(JetDogBoxesType);
            cmbBoxJetDog.Properties.Items.Add(JetDogBonesType);
            cmbBox3DView.Properties.Items.Add(Options.OptionTypes.view2D);
            cmbBox3DView.Properties.Items.Add(Options.OptionTypes.view3D);

            autoUpdateEveryOptions = new Dictionary<int, string>();
            autoUpdateEveryOptions.Add(1, language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.UpdateEvery1"));
            autoUpdateEveryOptions.Add(2, language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.UpdateEvery2"));
            autoUpdateEveryOptions.Add(3, language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.UpdateEvery3"));
            autoUpdateEveryOptions.Add(4, language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.UpdateEvery4"));
            autoUpdateEveryOptions.Add(5, language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.UpdateEvery5"));
            autoUpdateEveryOptions.Add(7, language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.UpdateEvery7"));
            autoUpdateEveryOptions.Add(14, language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.UpdateEvery14"));
            autoUpdateEveryOptions.Add(31, language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.UpdateEvery31"));
            // The combo box is filled by enumerating this same dictionary, so a combo index equals
            // the entry's position in enumeration; SaveOptions relies on this to map an index back
            // to a key.
            foreach (KeyValuePair<int, string> entry in autoUpdateEveryOptions)
            {
                string updateEvery = entry.Value;
                cmbBoxAutoUpdateEvery.Properties.Items.Add(updateEvery);
            }
            // Items are LanguageInfo objects; LoadOptions selects the passed-in language among
            // them and SaveOptions casts the selection back to LanguageInfo.
            cmbBoxLanguage.Properties.Items.AddRange(abFlexTrans.AllLanguages.ToArray());
            // The custom SizeFormatter renders the TotalSize values; FormatType Custom is required
            // for a custom formatter to be used.
            advBandedGridView1.Columns.ColumnByName("colTotalSize").DisplayFormat.Format = new Helper.SizeFormatter();
            advBandedGridView1.Columns.ColumnByName("colTotalSize").DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            // The grid binds directly to the live drive objects, so any IsFavorite edit made in
            // the grid lands on those objects outside SaveOptions and is not undone by Cancel.
            driveControlBindingSource.DataSource = driveControls.Values;
            // auto jet options
            autoJetIdleTimes = new Dictionary<int, string>();
            autoJetIdleTimes.Add(5, language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.AutoJetIdleTimes5"));
            autoJetIdleTimes.Add(10, language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.AutoJetIdleTimes10"));
            autoJetIdleTimes.Add(15, language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.AutoJetIdleTimes15"));
            autoJetIdleTimes.Add(20, language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.AutoJetIdleTimes20"));
            autoJetIdleTimes.Add(30, language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.AutoJetIdleTimes30"));
            autoJetIdleTimes.Add(45, language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.AutoJetIdleTimes45"));
            autoJetIdleTimes.Add(60, language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.AutoJetIdleTimes60"));
            autoJetIdleTimes.Add(90, language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.AutoJetIdleTimes90"));
            autoJetIdleTimes.Add(120, language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.AutoJetIdleTimes120"));
            autoJetIdleTimes.Add(180, language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.AutoJetIdleTimes180"));
            autoJetIdleTimes.Add(240, language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.AutoJetIdleTimes240"));
            // Filled in the dictionary's enumeration order for the same index-to-key mapping that
            // SaveOptions uses.
            foreach (KeyValuePair<int, string> idleEntry in autoJetIdleTimes)
            {
                string idleValue = idleEntry.Value;
                cmbBoxAutoJetIdleTime.Properties.Items.Add(idleValue);
            }

            // Must run before LoadOptions, because LoadDefragTimeOptions searches these items;
            // with no items, nothing would be selected.
            SetDefragTimeComboOptions();

            LoadOptions();
        }

        /// <summary>
        /// Die Items der Zdit "Maximum Defragmenting Time"
        /// setzen
        /// </summary>
        private void SetDefragTimeComboOptions()
        {
            string infinite = language.GetEntry("DefragTime.Infinite");
            // 99 days plus 99 hours is 2376 + 99 = 2475 total hours; LoadDefragTimeOptions matches
            // entries by TotalHours, so a stored 2475 selects this item.
            comboBoxDefragTime.Properties.Items.Add(new DefragCore.DefragTime(infinite, new TimeSpan(99, 99, 0, 0)));
            string twelve = language.GetEntry("DefragTime.12hours");
            // The remaining entries are 12, 24, 48 and 96 hours; the 24-hour entry is the fallback
            // that LoadDefragTimeOptions picks when the stored value matches none of them.
            comboBoxDefragTime.Properties.Items.Add(new DefragCore.DefragTime(twelve, new TimeSpan(0, 12, 0, 0)));
            string twentyfour = language.GetEntry("DefragTime.24hours");
            comboBoxDefragTime.Properties.Items.Add(new DefragCore.DefragTime(twentyfour, new TimeSpan(0, 24, 0, 0)));
            string fourtyeight = language.GetEntry("DefragTime.48hours");
            comboBoxDefragTime.Properties.Items.Add(new DefragCore.DefragTime(fourtyeight, new TimeSpan(0, 48, 0, 0)));
            string ninetysix = language.GetEntry("DefragTime.96hours");
            comboBoxDefragTime.Properties.Items.Add(new DefragCore.DefragTime(ninetysix, new TimeSpan(0, 96, 0, 0)));
        }
        
        private void updateLanguage()
        {
            this.Text = language.GetEntry(
                Commons.JetVersion.ProgramName + ".MainForm.RibbonBar.ButtonOptions");
            // Adds name, version and build to the localized title; for a numeric MajorVersion,
            // {0:N} adds group separators and two decimals under the current culture, so 3 shows
            // as 3.00 in English.
            this.Text += " (" + Commons.JetVersion.ProgramName + " " +
                        Commons.JetVersion.ProgramVersion +
                        " Build:" + (string.Format("{0:N}", Commons.JetVersion.MajorVersion)) + ")";

            groupChooseLanguage.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.GroupChooseLanguage");
            lblMainOptions.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.MainOptions");
            lblChooseLanguage.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.ChooseLanguage");

            groupMaximizedWindow.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.GroupMaximizedWindow");
            lblMaximizedExplanation.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.MaximizedWindowExplanation", Commons.JetVersion.ProgramName);
            checkEditMaximized.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.CheckMaximizedWindow", Commons.JetVersion.ProgramName);

            lblVisualOptions.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.VisualOptions");

            groupView.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.GroupView");

            lblViewExplanation.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.ViewExplanation", Commons.JetVersion.ProgramName);

            lblJetDogExplanation.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.JetDogExplanation");
            lblJetDogExplanation2.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.JetDogExplanation2");

            groupJetDog.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.GroupJetDog");

            lblSchedulingReports.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.SchedulingReports");

            groupCheckStartup.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.GroupCheckStartup");
            checkEditSchedule.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.CheckStartup");

            groupReports.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.GroupReports");
            checkEditShowReport.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.CheckReports");

            groupAutoUpdate.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.GroupAutoUpdate");
            lblUpdateExplanation.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.AutoUpdateExplanation", Commons.JetVersion.ProgramName);
            checkEditAutoUpdate.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.CheckAutoUpdate");
            lblCheckEvery.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.CheckEvery");
            lblAutoUpdate.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.AutoUpdate");

            lblAutoJet.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.AutoJetTitle");
            lblAutoJetChooseIdleTime.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.AutoJetIdleExplanation");
            lblAutoJetExplanation.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.AutoJetExplanation");
            groupAutoJetActive.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.GroupEnableAutoJet");
            groupAutoJetChoose.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.GroupAutoJetFavorites");
            checkEditAutoJetEnable.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.CheckEnableAutoJet");
            lblTranslate.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.TranslateTitle");

            groupShowNewsbox.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.GroupShowNewsbox");
            lblNewsboxExplanation.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.ShowNewsboxExplanation");
            checkEditShowNewsbox.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.CheckShowNewsbox");

            // The same key as the lblMaximizedExplanation line, applied to the label that sits
            // inside groupMaximizedWindow.
            lblMaximizeExplanation.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.MaximizedWindowExplanation", Commons.JetVersion.ProgramName);
            // These keys use a literal prefix instead of ProgramName, so they do not follow a
            // change of ProgramName.
            btnUpdateNow.Text = language.GetEntry("JalneRia.OptionsForm.ButtonUpdateNow");

            checkShowJetDog.Text = language.GetEntry("JalneRia.ShowJetDog");
            nvMainOptions.Caption = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.MainOptions");
            nvReports.Caption = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.SchedulingReports");
            nvUpdates.Caption = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.AutoUpdate");
            nvVisualOptions.Caption = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.VisualOptions");
          
            navBarGroup1.Caption = language.GetEntry("JalneRia.Update.Options");

            btnOK.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.ButtonOK");
            btnCancel.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.ButtonCancel");
            btnUpgradeFromFree.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.UpgradeToProfessional");
            btnUpgrade.Text = language.GetEntry(Commons.JetVersion.ProgramName + ".OptionsForm.UpgradeToPremium");

            // Keys without any program prefix; the text comes from whatever the language file
            // holds under exactly these names.
            this.groupChooseDefragTime.Text = language.GetEntry("groupChooseDefragTime.Text");
            this.lblChooseMaxDefragTime.Text = language.GetEntry("lblChooseMaxDefragTime.Text");
        }

        private void LoadOptions()
        {
            // Expects the defrag time items from SetDefragTimeComboOptions to be in place already.
            LoadDefragTimeOptions();

            // Setting Checked can fire checkAnimateJetDog_CheckedChanged, which overwrites
            // animateDogFlag with the same value and updates the picture.
            animateDogFlag = MainForm.Instance.animateDogFlag;
            checkAnimateJetDog.Checked = animateDogFlag;

            var showJetDog = settingsKeeper.GetEntry("JalneRia.ShowJetDog");
            if (showJetDog != null)
            {
                // object.Equals on strings is case-sensitive, so only exactly "true" checks the
                // box; SaveOptions writes the value lower-cased to match.
                checkShowJetDog.Checked = Equals(showJetDog.Value, "true");
            }
            else
            {
                checkShowJetDog.Checked = false;
            }
            // Applied once here because CheckedChanged does not fire when the loaded value equals
            // the designer default.
            DisplayJetDogPicture(checkShowJetDog.Checked);

            var maximized = settingsKeeper.GetEntry(Commons.JetVersion.ProgramName + ".StartMaximized");
            // Compared case-insensitively; a missing setting or any other value leaves the box as
            // the designer set it, which is unchecked.
            if (maximized != null && ((string)maximized.Value).ToLower() == "false")
            {
                checkEditMaximized.Checked = false;
            }
            if (maximized != null && ((string)maximized.Value).ToLower() == "true")
            {
                checkEditMaximized.Checked = true;
            }

            var showReport = settingsKeeper.GetEntry(Commons.JetVersion.ProgramName + ".ShowReport");
            // Only an explicit "false" unchecks the box; otherwise the designer default (checked)
            // remains.
            if (showReport != null && ((string)showReport.Value).ToLower() == "false")
            {
                checkEditShowReport.Checked = false;
            }

            var scheduling = settingsKeeper.GetEntry(Commons.JetVersion.ProgramName + ".Scheduler");
            if (scheduling != null && ((string)scheduling.Value).ToLower() == "false")
            {
                checkEditSchedule.Checked = false;
            }

            var cleanTempBeforeEntry = settingsKeeper.GetEntry(JalneRia.Commons.JetVersion.ProgramName + ".TempCleanerBefore");
            // The stored text is lower-cased and compared with "false"; in that case checkInitAuto
            // is called and its result is discarded.
            if (cleanTempBeforeEntry != null && cleanTempBeforeEntry.Value.ToLower() == false.ToString().ToLower())
            {
                DefragSuggestion.Suggestion.checkInitAuto();
            }

            var hidenewsbox = settingsKeeper.GetEntry("abcore.newsbox.hide");
            // Exact match on "true"; SaveOptions writes the negated Show Newsbox state
            // lower-cased, so a hidden newsbox loads as unchecked.
            if (hidenewsbox != null && hidenewsbox.Value == "true")
            {
                checkEditShowNewsbox.Checked = false;
            }

            // SaveOptions builds the same file name from the executing assembly's folder instead
            // of Application.StartupPath.
            string autoJetFileName = System.IO.Path.Combine(Application.StartupPath, "AutoJet.exe");
            if (autoJetFileName != null)
            {
                JalneRia.Helper.AutoStart jetAuto = null;
                try
                {
                    // A failing constructor is swallowed and leaves jetAuto null, which ends up as
                    // unchecked below.
                    jetAuto = new JalneRia.Helper.AutoStart("AutoJet", autoJetFileName);
                }
                catch
                {
                    // Do nothing
                }
                // The box is checked only when the helper was created and reports that the task
                // planner entry is enabled.
                if (jetAuto != null && jetAuto.EnabledThroughTaskPlanner == false)
                {
                    checkEditAutoJetEnable.Checked = false;
                }
                else if (jetAuto != null && jetAuto.EnabledThroughTaskPlanner)
                {
                    checkEditAutoJetEnable.Checked = true;
                }
                else
                {
                    checkEditAutoJetEnable.Checked = false;
                }
            }
            else
            {
                checkEditAutoJetEnable.Checked = false;
            }

            var animationType = settingsKeeper.GetEntry(Commons.JetVersion.ProgramName + ".AnimationType");
            // The combo gets a selection only when animation is on; otherwise it keeps its
            // designer value and the fixed picture is shown.
            if (animateDogFlag)
            {
                if (animationType != null && ((string)animationType.Value) == JetDogBoxesType.JetDogType)
                {
                    // Selecting an item fires cmbBoxJetDog_SelectedIndexChanged, which sets the
                    // matching picture.
                    cmbBoxJetDog.SelectedItem = JetDogBoxesType;
                }
                else
                {
                    cmbBoxJetDog.SelectedItem = JetDogBonesType;
                }
            }
            else
            {
                picBoxJetDog.Image = JalneRia.Properties.Resources.JetDogBonesFixed;
            }


            var optionsType = settingsKeeper.GetEntry(Commons.JetVersion.ProgramName + ".View");
            // Only an exact match with view2D selects 2D; a missing or different value selects 3D.
            if (optionsType != null && ((string)optionsType.Value) == Options.OptionTypes.view2D)
            {
                cmbBox3DView.SelectedItem = Options.OptionTypes.view2D;
            }
            else
            {
                cmbBox3DView.SelectedItem = Options.OptionTypes.view3D;
            }

            var autoupdate = settingsKeeper.GetEntry(Commons.JetVersion.ProgramName + ".AutoUpdateActivated");
            // Checked unless the stored value is "false" in any casing; unchecking fires the
            // handler that disables the interval combo.
            if (autoupdate != null && ((string)autoupdate.Value).ToLower() == false.ToString().ToLower())
            {
                checkEditAutoUpdate.Checked = false;
            }
            else
            {
                checkEditAutoUpdate.Checked = true;
            }

            var autoUpdateEvery = settingsKeeper.GetEntry(Commons.JetVersion.ProgramName + ".AutoUpdateEvery");
            int updateEvery = Commons.JetVersion.DefaultAutoUpdateInXDays;
            if (autoUpdateEvery != null)
            {
                // int.Parse throws on non-numeric text, and a number that is not one of the keys,
                // for example 6, makes the dictionary indexer below throw.
                updateEvery = int.Parse((string)autoUpdateEvery.Value);
            }
            // Example: a stored "14" selects the UpdateEvery14 text.
            cmbBoxAutoUpdateEvery.SelectedItem = autoUpdateEveryOptions[updateEvery];

            var autoJetIdleTime = settingsKeeper.GetEntry(Commons.JetVersion.ProgramName + ".AutoJetIdleTime");
            int jetIdleTime = Commons.JetVersion.DefaultAutoJetIdleTime;
            if (autoJetIdleTime != null)
            {
                // Parsed the same way; the stored number must be one of 5, 10, 15, 20, 30, 45, 60,
                // 90, 120, 180 or 240 for the lookup below to succeed.
                jetIdleTime = int.Parse((string)autoJetIdleTime.Value);
            }
            cmbBoxAutoJetIdleTime.SelectedItem = autoJetIdleTimes[jetIdleTime];

            cmbBoxLanguage.SelectedItem = language;
        }

        private void LoadDefragTimeOptions()
        {
            // The stored maximum is in whole hours and is compared with each item's TotalHours.
            int defragTime = DefragCore.DefragTime.GetMaxDefragTime(this.settingsKeeper);

            var items = this.comboBoxDefragTime.Properties.Items;
            if (items != null && items.Count > 0)
            {
                bool entryExists = false;
                foreach (object item in items)
                {
                    DefragCore.DefragTime t = item as DefragCore.DefragTime;
                    if (t != null)
                    {
                        // Exact comparison: a stored 48 selects the 48-hour item, while 36 matches
                        // nothing and falls through to the 24-hour fallback.
                        if (t.TimeSpan.TotalHours == defragTime)
                        {
                            this.comboBoxDefragTime.SelectedItem = t;
                            entryExists = true;
                            break;
                        }
                    }
                }
                // Falls back to 24 hours; if that item were missing too, the selection would stay
                // unchanged.
                if (!entryExists)
                {
                    foreach (object item in items)
                    {
                        DefragCore.DefragTime t = item as DefragCore.DefragTime;
                        if (t != null)
                        {
                            if (t.TimeSpan.TotalHours == 24)
                            {
                                this.comboBoxDefragTime.SelectedItem = t;
                                break;
                            }
                        }
                    }
                }
            }
        }

        private void SaveMaxDefragTime()
        {
            // With nothing selected, or a selection that is not a DefragTime, nothing is written
            // and the stored value stays.
            object selected = this.comboBoxDefragTime.SelectedItem;
            var t = selected as DefragCore.DefragTime;
            if (t != null)
            {
                // Range guards for the int cast below; the largest item, 2475 hours, lies well
                // inside that range.
                if (t.TimeSpan.TotalHours >= int.MinValue)
                {
                    if (t.TimeSpan.TotalHours <= int.MaxValue)
                    {
                        DefragCore.DefragTime.SetMaxDefragTime(this.settingsKeeper, (int)(t.TimeSpan.TotalHours));
                    }
                }
            }
        }

        private void setAnimationPic(string animationType)
        {
            // With animation off, the fixed image is shown whatever type is chosen; otherwise
            // Boxes gets its own image and any other value gets Bones.
            if (!animateDogFlag)
            {
                picBoxJetDog.Image = JalneRia.Properties.Resources.JetDogBonesFixed;
            }
            else
            {
                if (animationType == JetDogBoxesType.JetDogType)
                {
                    picBoxJetDog.Image = JalneRia.Properties.Resources.JetDogBoxes;
                }
                else
                {
                    picBoxJetDog.Image = JalneRia.Properties.Resources.JetDogBones;
                }
            }
        }


        private void SaveOptions()
        {
            // Writes are done first, then AutoJet handling, and EnforceOptions last, because it
            // reads the Scheduler value written below.
            SaveMaxDefragTime();

            MainForm.Instance.setAnimateDog(animateDogFlag);
            // Lower-cased to match the exact "true" comparison in LoadOptions.
            settingsKeeper.SetEntry("JalneRia.ShowJetDog", checkShowJetDog.Checked.ToString().ToLower());

            // bool.ToString gives "True" or "False"; LoadOptions lower-cases StartMaximized and
            // ShowReport before comparing, so that casing is accepted.
            settingsKeeper.SetEntry(Commons.JetVersion.ProgramName + ".AutoJetEnabled", checkEditAutoJetEnable.Checked.ToString());
            settingsKeeper.SetEntry(Commons.JetVersion.ProgramName + ".StartMaximized", checkEditMaximized.Checked.ToString());
            settingsKeeper.SetEntry(Commons.JetVersion.ProgramName + ".ShowReport", checkEditShowReport.Checked.ToString());
            settingsKeeper.SetEntry(Commons.JetVersion.ProgramName + ".Scheduler", checkEditSchedule.Checked.ToString().ToLower());



            string animationType;
            try
            {
                // When the combo holds something other than a JetDogTypes item, the cast throws
                // InvalidCastException and "JetDogBoxes" is stored instead.
                animationType = ((GUI.JetDogTypes)cmbBoxJetDog.SelectedItem).JetDogType;
            }
            catch (System.InvalidCastException)
            {
                animationType = @"JetDogBoxes";
            }
            settingsKeeper.SetEntry(Commons.JetVersion.ProgramName + ".AnimationType", animationType);
            settingsKeeper.SetEntry(Commons.JetVersion.ProgramName + ".View", cmbBox3DView.SelectedItem.ToString());
            settingsKeeper.SetEntry(Commons.JetVersion.ProgramName + ".AutoUpdateActivated", checkEditAutoUpdate.Checked.ToString());
            // Stored inverted: a checked Show Newsbox box writes "false" under the hide key.
            settingsKeeper.SetEntry("abcore.newsbox.hide", (!checkEditShowNewsbox.Checked).ToString().ToLower());
            int autoUpdateEvery = 0;
            int updateEverySelected = Commons.JetVersion.DefaultAutoUpdateInXDays;
            // Walks the keys in the same order used to fill the combo and stops at the selected
            // index. Example: index 5 stops on key 7. With no selection (index -1) the loop never
            // stops early and ends on the last key, 31.
            foreach (KeyValuePair<int, string> entry in autoUpdateEveryOptions)
            {
                updateEverySelected = entry.Key;
                if (autoUpdateEvery == cmbBoxAutoUpdateEvery.SelectedIndex)
                {
                    break;
                }
                autoUpdateEvery++;
            }
            settingsKeeper.SetEntry(Commons.JetVersion.ProgramName + ".AutoUpdateEvery", updateEverySelected);

            int autoJetIdleTime = 0;
            int jetIdleTime = Commons.JetVersion.DefaultAutoJetIdleTime;
            // Same index-to-key walk; index 0 gives 5 minutes and no selection gives 240.
            foreach (KeyValuePair<int, string> idleEntry in autoJetIdleTimes)
            {
                jetIdleTime = idleEntry.Key;
                if (autoJetIdleTime == cmbBoxAutoJetIdleTime.SelectedIndex)
                {
                    break;
                }
                autoJetIdleTime++;
            }

            settingsKeeper.SetEntry(Commons.JetVersion.ProgramName + ".AutoJetIdleTime", jetIdleTime);

            // Culture and subculture are stored separately; both come from the same selected
            // LanguageInfo.
            settingsKeeper.SetEntry(Commons.JetVersion.ProgramName + ".languageCulture", ((AbFlexTrans.LanguageInfo)cmbBoxLanguage.SelectedItem).LanguageCultureName);
            settingsKeeper.SetEntry(Commons.JetVersion.ProgramName + ".languageSubCulture", ((AbFlexTrans.LanguageInfo)cmbBoxLanguage.SelectedItem).LanguageSubcultureName);

            // Bootzeit-Sprache setzen
            string newLanguage = ((AbFlexTrans.LanguageInfo)cmbBoxLanguage.SelectedItem).LanguageCultureName;
            // Only the culture name is passed on; SetBoottimeLanguage maps it to a registry
            // number.
            this.SetBoottimeLanguage(newLanguage);

            // When enabled, the AutoJet executable next to this assembly is started with no
            // arguments; a failure to start is ignored.
            if (checkEditAutoJetEnable.Checked)
            {
                string autoJetFileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "AutoJet.exe");
                System.Diagnostics.ProcessStartInfo startInfoAutoJet = new System.Diagnostics.ProcessStartInfo(autoJetFileName, "");
                try
                {
                    System.Diagnostics.Process.Start(startInfoAutoJet);
                }
                catch
                {
                    // Do nothing
                }
            }
            else
            {
                // When disabled, the stored AutoJet location is used to turn off both the registry
                // autostart and the task planner entry; failures are ignored and a missing
                // location skips this step.
                var autoJetLocation = settingsKeeper.GetEntry(Commons.JetVersion.ProgramName + ".SaveLocationAutoJet");
                if (autoJetLocation != null)
                {
                    try
                    {
                        Helper.Deprecated.AutoStart jalneRiaAutoJet = new JalneRia.Helper.Deprecated.AutoStart((string)autoJetLocation.Value);
                        jalneRiaAutoJet.EnabledThroughRegistry = false;
                        Helper.AutoStart jalneRiaAutoJet2 = new JalneRia.Helper.AutoStart("AutoJet", (string)autoJetLocation.Value);
                        jalneRiaAutoJet2.EnabledThroughTaskPlanner = false;
                    }
                    catch
                    {
                        // do nothing
                    }
                }
            }

            // Reads back the values written above, so it must stay the last step.
            EnforceOptions();
        }

        /// <summary>
        /// This writes "region" under HKLM\SYSTEM\CurrentControlSet\Control\JalneRia, which needs
        /// an existing key and write access there. A missing key makes OpenSubKey return null, and
        /// that, like any other failure, is swallowed.
        /// </summary>
        private void SetBoottimeLanguage(string language)
        {
            try
            {
                Microsoft.Win32.RegistryKey myHiveLM = Microsoft.Win32.Registry.LocalMachine;
                myHiveLM = myHiveLM.OpenSubKey(@"SYSTEM\CurrentControlSet\Control");

                Microsoft.Win32.RegistryKey mySubKey = myHiveLM.OpenSubKey("JalneRia", true);

                // An exact, case-sensitive comparison: "de" stores 0 and any other culture name
                // stores 1.
                if (language.Equals("de"))
                {
                    mySubKey.SetValue("region", 0);
                }
                else
                {
                    mySubKey.SetValue("region", 1);
                }
            }
            catch
            {
                // do nothing
            }
        }

        private void EnforceOptions()
        {
            try
            {
                // Check for JalneRia Schedule
                JalneRia.Helper.AutoStart jalneRiaSchedulerEnabled = new Helper.AutoStart("JalneRia Schedule");
                var scheduling = settingsKeeper.GetEntry(Commons.JetVersion.ProgramName + ".Scheduler");
                if (scheduling != null && ((string)scheduling.Value).ToLower() == true.ToString().ToLower())
                {
                    jalneRiaSchedulerEnabled.EnabledThroughTaskPlanner = true;
                    jalneRiaSchedulerEnabled.CommandlineParameters = "-check";
                }
                else
                {
                    jalneRiaSchedulerEnabled.EnabledThroughTaskPlanner = false;
                }
            }
            catch
            {
                // Do nothing;
            }

            // Sets the AutoJet task planner entry to the check box state; unlike the step above,
            // this step is outside a try block, so an exception here leaves EnforceOptions and
            // SaveOptions.
            var autoJetLocation = settingsKeeper.GetEntry(Commons.JetVersion.ProgramName + ".SaveLocationAutoJet");
            if (autoJetLocation != null)
            {
                Helper.AutoStart jalneRiaAutoJet = new JalneRia.Helper.AutoStart("AutoJet", (string)autoJetLocation.Value);
                jalneRiaAutoJet.EnabledThroughTaskPlanner = checkEditAutoJetEnable.Checked;
            }

            string animationType;
            try
            {
                animationType = ((GUI.JetDogTypes)cmbBoxJetDog.SelectedItem).JetDogType;
            }
            catch (System.InvalidCastException)
            {
                animationType = @"JetDogBoxes";
            }

            // A missing value at open time counts as a change, so the event fires after the first
            // save.
            if (animationBefore == null || ((animationBefore != null) && (animationBefore != animationType)))
            {
                if (animationUpdated != null)
                {
                    animationUpdated(this, EventArgs.Empty);
                }
            }

            // Compares the lower-cased value recorded at open time with the selected item as it
            // is.
            if (viewBefore == null || ((viewBefore != null) && (viewBefore != ((string)cmbBox3DView.SelectedItem))))
            {
                viewUpdated(this, EventArgs.Empty);
            }

            // Replaces the field so that later lookups, such as lblTranslate_LinkClicked, use the
            // newly chosen language.
            language = (AbFlexTrans.LanguageInfo)cmbBoxLanguage.SelectedItem;
            // A change in either culture or subculture counts; picking the same language again
            // raises nothing.
            if ((languageBeforeCulture != language.LanguageCultureName) || (languageBeforeSubCulture != language.LanguageSubcultureName))
            {
                languageChanged(((AbFlexTrans.LanguageInfo)cmbBoxLanguage.SelectedItem)); ;
            }
        }

        private void nvMainOptions_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            xtraTabControl.SelectedTabPage = tabPageMainOptions;
        }

        private void nvVisualOptions_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            xtraTabControl.SelectedTabPage = tabPageVisualOptions;
        }

        private void nvReports_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            xtraTabControl.SelectedTabPage = tabPageScheduling;
        }

        private void cmbBoxJetDog_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fires when LoadOptions selects an item and when the user changes the selection.
            setAnimationPic(((GUI.JetDogTypes)cmbBoxJetDog.SelectedItem).JetDogType);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // btnOK carries DialogResult.OK, so a modal dialog closes after this handler has
            // saved.
            SaveOptions();
        }

        private void nvUpdates_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            xtraTabControl.SelectedTabPage = tabPageUpdate;
        }

        private void checkEditAutoUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the interval combo usable only while automatic update checks are on.
            cmbBoxAutoUpdateEvery.Enabled = checkEditAutoUpdate.Checked;
        }

        private void nvAutoJet_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            xtraTabControl.SelectedTabPage = tabPageAutoJet;
        }

        private void lblTranslate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The URL comes from the current language file, so each language can point to its own
            // page.
            AbCommons.Internet.InternetTools.OpenURL(language.GetEntry(Commons.JetVersion.ProgramName + ".URL.Translate"));
        }

        private void btnUpdateNow_Click(object sender, EventArgs e)
        {
            // Runs the update with the current language, not with the one picked in the combo but
            // not yet saved.
            MainForm.RunUpdateComponent(language);
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            new InfoForms.UpgradeFromFullForm(language, settingsKeeper).ShowDialog();
        }

        private void btnUpgradeFromFree_Click(object sender, EventArgs e)
        {
            new InfoForms.UpgradeFromFreeForm(language, settingsKeeper).ShowDialog();
        }

        private void checkAnimateJetDog_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is stored in MainForm only when SaveOptions runs; Cancel leaves MainForm's
            // value unchanged.
            animateDogFlag = checkAnimateJetDog.Checked;
            if (!animateDogFlag)
            {
                picBoxJetDog.Image = JalneRia.Properties.Resources.JetDogBonesFixed;
                return;
            }

            string animationType;
            try
            {
                // Same fallback to "JetDogBoxes" as in SaveOptions when the combo holds something
                // other than a JetDogTypes item.
                animationType = ((GUI.JetDogTypes)cmbBoxJetDog.SelectedItem).JetDogType;
            }
            catch (System.InvalidCastException)
            {
                animationType = @"JetDogBoxes";
            }
            setAnimationPic(animationType);
        }

        private void checkShowJetDog_CheckedChanged(object sender, EventArgs e)
        {
            DisplayJetDogPicture(checkShowJetDog.Checked);
        }

        private void DisplayJetDogPicture(bool displayDog)
        {
            // Chained assignment: all three take displayDog. Both pictures share one location, so
            // the static picture is shown exactly when the dog picture is hidden.
            checkAnimateJetDog.Enabled = cmbBoxJetDog.Enabled = picBoxJetDog.Visible = displayDog;
            picBoxStatic.Visible = !displayDog;
        }

        private void OpenAppdataFolder(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // A path without a trailing slash gets a backslash appended before the fixed two-level
            // subfolder is added.
            if (!appDataFolder.EndsWith("/"))
            {
                appDataFolder = appDataFolder.Insert(appDataFolder.Length, @"\");
            }
            appDataFolder = appDataFolder.Insert(appDataFolder.Length, @"Obrotia\JalneRia\");
            try
            {
                // Starting a folder path opens it in the shell; any failure, such as a missing
                // folder, is ignored.
                Process.Start(appDataFolder);
            }
            catch
            {
                // Do nothing
            }
        }
    }
}
