/*
 * Builds the main window the way the program's entry point does and checks it against the
 * machine's drives and the trial state. BuildMainForm is also used by the other test classes: it
 * puts the keeper and language into Program's static fields, then constructs the window while
 * nested Dialogs.Handle calls answer the modal dialogs the constructor opens. The trial test
 * builds twice, the second time after backdating the install date in the settings store all
 * keepers of the run share.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AbInfoForms.Forms;
using AbSettingsKeeper;
using AbSettingsKeeper.Managers;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using JalneRia.Commons;
using JalneRia.Commons.GUI;
using JalneRia.Commons.Helper;
using JalneRia.InfoForms;
using Xunit;

namespace JalneRia.Tests
{
    public class MainProgramTests
    {
        /// <summary>Builds the main window as Program.Main does; the user closes the trial dialog by OK and, on a first start, the full-version offer.</summary>
        internal static MainForm BuildMainForm(Action<TestVersionForm> seeTrial = null)
        {
            var keeper = new SettingsKeeper(ManagerType.XmlFile, "JalneRia", true);
            var flexTrans = new AbFlexTrans.AbFlexTrans();
            flexTrans.CurrentLanguageInfo = flexTrans.GetLanguage("en", "US", true);
            // As Program.Main does before it builds the window.
            Type program = typeof(MainForm).Assembly.GetType("JalneRia.Program");
            program.GetField("staticSettingsKeeper").SetValue(null, keeper);
            program.GetField("staticLanguage").SetValue(null, flexTrans.CurrentLanguageInfo);
            foreach (string price in new[] { "PriceFull", "PriceFullDollar", "PricePlatinum", "PricePlatinumDollar", "PriceUpgradeFromFull", "PriceUpgradeFromFullDollar" })
            {
                keeper.SetEntry("JalneRia." + price, "1");
            }
            MainForm form = null;
            // The outer call waits for the trial dialog and the inner one for the offer; when no
            // offer appears, the inner timer just keeps polling until the constructor returns and
            // its finally stops it.
            Dialogs.Handle<TestVersionForm>(
                () => Dialogs.Handle<EnableTestPeriodForm>(() => form = new MainForm(keeper, flexTrans), offer => offer.Close()),
                trial =>
                {
                    // Read before the OK click, while the dialog is still open.
                    seeTrial?.Invoke(trial);
                    Dialogs.Field<SimpleButton>(trial, "simpleButtonOK").PerformClick();
                });
            return form;
        }

        [Fact]
        public void TheMainWindowHasATabAndAControlPerFixedDrive()
        {
            int fixedDrives = Environment.GetLogicalDrives().Select(d => new DriveInfo(d)).Count(d => d.DriveType == DriveType.Fixed);

            using (MainForm form = BuildMainForm())
            {
                Assert.Equal(fixedDrives, form.DriveObjects.Count);
                Assert.Equal(fixedDrives, form.driveControls.Count);
                var tabs = Dialogs.Field<TabbedControlGroup>(form, "tabbedControlGroupDrives");
                // Pages set to Never are left out, and the drive letters must match the visible
                // tab texts in the same order.
                Assert.Equal(form.DriveObjects.Select(d => d.DriveLetter), tabs.TabPages.Cast<LayoutControlGroup>().Where(p => p.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never).Select(p => p.Text));
            }
        }

        [Fact]
        public void TheTrialShowsItsDaysLeftAndAfterThirtyDaysTheWindowCloses()
        {
            TrialTests.RemoveFirstStart();
            string daysLeft = null;
            using (BuildMainForm(trial => daysLeft = Dialogs.Field<Control>(trial, "labelControlDayLeft").Text))
            {
                // With a trial of 30 free days the label must begin with "30 ".
                Assert.StartsWith(JetVersion.DefaultTestVersionFreeDays + " ", daysLeft);
                // The stamp is looked for in the Ini store, not in the XML store the window was
                // built with.
                Assert.True(DateTimeHelper.TimeStampExists(JetVersion.JdUpdateConstant, new SettingsKeeper(ManagerType.Ini, "JalneRia", true)));
            }

            var keeper = new SettingsKeeper(ManagerType.XmlFile, "JalneRia", true);
            string installed = JetVersion.ProgramName + JetVersion.INSTALLED_VERSION_CONSTANT;
            // Installed one day longer ago than the trial lasts, for example 31 days ago for 30
            // free days.
            keeper.SetEntry(installed, DateTime.Now.AddDays(-JetVersion.DefaultTestVersionFreeDays - 1));
            try
            {
                bool upgradeShown = false;
                MainForm form = null;
                // The upgrade offer has to appear during the build, because this Handle stops
                // polling as soon as BuildMainForm returns.
                Dialogs.Handle<UpgradeFromFreeForm>(() => form = BuildMainForm(), upgrade =>
                {
                    upgradeShown = true;
                    upgrade.Close();
                });
                form.Show();
                // Runs the queued messages so the shown window gets to close itself before the
                // checks.
                Application.DoEvents();

                Assert.True(upgradeShown);
                Assert.True(form.IsDisposed);
            }
            finally
            {
                // Other tests of the run read the same settings store, so the backdated install
                // date must not outlive this test.
                keeper.RemoveEntry(installed);
            }
        }
    }
}
