using System;
using System.IO;
using System.Linq;
using AbSettingsKeeper;
using AbSettingsKeeper.Managers;
using DevExpress.XtraLayout;
using Xunit;

namespace JalneRia.Tests
{
    public class MainProgramTests
    {
        internal static MainForm BuildMainForm()
        {
            var keeper = new SettingsKeeper(ManagerType.XmlFile, "JalneRia", true);
            var flexTrans = new AbFlexTrans.AbFlexTrans();
            flexTrans.CurrentLanguageInfo = flexTrans.GetLanguage("en", "US", true);
            // As Program.Main does before it builds the window.
            Type program = typeof(MainForm).Assembly.GetType("JalneRia.Program");
            program.GetField("staticSettingsKeeper").SetValue(null, keeper);
            program.GetField("staticLanguage").SetValue(null, flexTrans.CurrentLanguageInfo);
            return new MainForm(keeper, flexTrans);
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
                Assert.Equal(form.DriveObjects.Select(d => d.DriveLetter), tabs.TabPages.Cast<LayoutControlGroup>().Where(p => p.Visibility != DevExpress.XtraLayout.Utils.LayoutVisibility.Never).Select(p => p.Text));
            }
        }
    }
}
