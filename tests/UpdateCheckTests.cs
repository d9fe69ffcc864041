/*
 * Checks that building the main window opens the update check once the stored interval has passed,
 * here 8 days since the last update against an interval of 7.
 */
using System;
using AbSettingsKeeper;
using AbSettingsKeeper.Managers;
using AbUpdater.GUI;
using Xunit;

namespace JalneRia.Tests
{
    public class UpdateCheckTests
    {
        [Fact]
        public void TheStartChecksForUpdatesOnceTheIntervalHasPassed()
        {
            var keeper = new SettingsKeeper(ManagerType.XmlFile, "JalneRia", true);
            keeper.SetEntry("JalneRia.AutoUpdateEvery", "7");
            keeper.SetEntry("JalneRia.lastUpdate", DateTime.Now.AddDays(-8));
            bool shown = false;
            MainForm form = null;

            Dialogs.Handle<GuiBasedUpdateCheck>(() => form = MainProgramTests.BuildMainForm(), dialog =>
            {
                shown = true;
                dialog.Close();
            });

            form.Dispose();
            Assert.True(shown);
            // The check also writes a fresh last-update time, within the last five minutes.
            Assert.True(keeper.GetEntry("JalneRia.lastUpdate").DateValue > DateTime.Now.AddMinutes(-5));
        }
    }
}
