/*
 * Loads the platinum plug-in, opens its precise-defrag window and checks that files picked in its
 * open-file dialog come back through IPreciseDefrag.Locations. Two nested Dialogs.Handle calls
 * answer the window and then the file dialog its choose button opens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JalneRia.Commons;
using JalneRia.PremiumComponentInterfaces;
using Xunit;

namespace JalneRia.Tests
{
    public class PlatinumTests
    {
        [Fact]
        public void PreciseDefragKeepsTheFilesChosenInTheDialog()
        {
            var language = new AbFlexTrans.AbFlexTrans().GetLanguage("en", "US", true);
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string[] files = { Path.Combine(folder, "a.txt"), Path.Combine(folder, "b.txt") };
            foreach (string file in files)
            {
                // Each file holds its own path as text.
                File.WriteAllText(file, file);
            }

            // As the main window does it: the plug-in is loaded by name and created by reflection.
            JetVersion.LoadAssemblyForPlatinumVersion(language);
            object created = Activator.CreateInstance(
                JetVersion.AssemblyJalneRiaPlatinum.GetType("JalneRia.Platinum.PreciseDefragForm"), language);
            var form = (XtraForm)created;
            List<string> chosen = null;
            Dialogs.Handle<XtraForm>(() => form.ShowDialog(), shown =>
            {
                var dialog = Dialogs.Field<OpenFileDialog>(shown, "openFileDialog1");
                // The window passed in is not used; the action works through the dialog object's
                // own fields, so it does not matter which visible Form the timer picked.
                Dialogs.Handle<Form>(() => Dialogs.Field<Button>(shown, "btnChoose").PerformClick(), fileDialog =>
                {
                    // Typed into the file name box of the dialog, then Open.
                    Dialogs.Field<ComboBox>(dialog, "fileNameComboBox").Text = string.Join(" ", files.Select(f => "\"" + f + "\""));
                    Dialogs.Field<Button>(dialog, "openSaveButton").PerformClick();
                });
                // Read after the file dialog has closed and before the window is closed.
                chosen = ((IPreciseDefrag)created).Locations;
                shown.Close();
            });

            // Sorted on both sides, so the order of the choice does not count.
            Assert.Equal(files.OrderBy(f => f), chosen.OrderBy(f => f));
        }
    }
}
