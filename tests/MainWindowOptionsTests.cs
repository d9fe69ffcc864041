/*
 * Works the options dialog, the exclude-drives dialog and the SSD warning of a built main window,
 * and checks what they leave in the settings and on the drive objects. Each dialog is opened by
 * its own call and answered through Dialogs.Handle, which reaches controls by their private field
 * names and clicks the named buttons. ChangeOptions returns the view the dialog showed on opening,
 * which lets a second call prove what the first one saved.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using JalneRia.DefragCore;
using JalneRia.Defragmentation;
using JalneRia.Defragmentation.Types;
using JalneRia.GUI;
using JalneRia.GUI.DefragWizardControls;
using JalneRia.GUI.StartCenter;
using JalneRia.Options;
using Xunit;

namespace JalneRia.Tests
{
    public class MainWindowOptionsTests
    {
        /// <summary>Opens the options, sets the view (and the 48-hour limit where given) and leaves by OK or Cancel; returns the view it found.</summary>
        private static string ChangeOptions(MainForm form, string view, bool withLimit, string button)
        {
            var options = new OptionsForm(form.SettingsKeeper, Dialogs.Field<AbFlexTrans.AbFlexTrans>(form, "abFlexTrans"), form.language, form.driveControls);
            // Empty handlers: these tests look only at what reaches the settings, not at how a
            // window reacts.
            options.viewUpdated += (s, e) => { };
            options.languageChanged += l => { };
            string found = null;
            Dialogs.Handle<OptionsForm>(() => options.ShowDialog(), f =>
            {
                var views = Dialogs.Field<ComboBoxEdit>(f, "cmbBox3DView");
                // Taken before the view is changed, so it is the value the dialog loaded.
                found = views.SelectedItem.ToString();
                views.SelectedItem = view;
                var limits = Dialogs.Field<ComboBoxEdit>(f, "comboBoxDefragTime");
                // Without the limit the current item is set again, leaving it as it was; with it,
                // First throws if no entry lasts 48 hours.
                limits.SelectedItem = withLimit ? limits.Properties.Items.Cast<DefragTime>().First(t => t.TimeSpan.TotalHours == 48) : limits.SelectedItem;
                Dialogs.Field<SimpleButton>(f, button).PerformClick();
            });
            return found;
        }

        [Fact]
        public void OkSavesTheOptionsAndCancelKeepsThem()
        {
            using (MainForm form = MainProgramTests.BuildMainForm())
            {
                ChangeOptions(form, OptionTypes.view2D, true, "btnOK");
                Assert.Equal("2D", form.SettingsKeeper.GetEntry("JalneRia.View").Value);
                Assert.Equal(48, DefragTime.GetMaxDefragTime(form.SettingsKeeper));

                // The dialog opened on the 2D saved by the first call; the 3D chosen now is then
                // dropped by Cancel.
                Assert.Equal("2D", ChangeOptions(form, OptionTypes.view3D, false, "btnCancel"));
                Assert.Equal("2D", form.SettingsKeeper.GetEntry("JalneRia.View").Value);
            }
        }

        [Fact]
        public void AnExcludedDriveIsLeftOutOfTheTaskList()
        {
            using (MainForm form = MainProgramTests.BuildMainForm())
            {
                DriveObject drive = form.DriveObjects[0];
                var startCenter = Dialogs.Field<StartCenterControl>(form, "startCenterControl");
                // The main window is built but not shown, so the first visible Form the timer
                // finds is the exclude dialog.
                Dialogs.Handle<Form>(startCenter.ShowExcludeDrivesDialog, f =>
                {
                    // Ticking the first entry must exclude DriveObjects[0], which the check on
                    // PreventDefragmentation below relies on.
                    Dialogs.Field<CheckedListBoxControl>(f, "listDrives").Items[0].CheckState = CheckState.Checked;
                    Dialogs.Field<SimpleButton>(f, "btnOk").PerformClick();
                });

                // A task one hour ahead for the excluded drive alone; the manager keeps none of
                // it.
                var tasks = new ArrayList { new DefragTask(DefragTaskType.DefragmentDisk, new List<DriveObject> { drive }, DateTime.Now.AddHours(1)) };
                Assert.True(drive.PreventDefragmentation);
                Assert.Empty(new DefragTaskManager(tasks).TaskList);
            }
        }

        [Fact]
        public void TheSsdWarningListsOnlyTheSsdAndExcludesItWhenLeftTicked()
        {
            using (MainForm form = MainProgramTests.BuildMainForm())
            {
                var ssd = new DriveObject(9, "S:", "NTFS", 1L << 30, 1L << 29, "SSD", true);
                form.driveControls.Add(9, new DriveControl(ssd, 9, form.language));
                var listed = new List<object>();
                // The method takes no arguments, so the SSD added to driveControls above is what
                // it has to find.
                Dialogs.Handle<SsdWarningForm>(() => typeof(DefragmentForm).GetMethod("ShowSsdDialogIfNeeded", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null), f =>
                {
                    listed.AddRange(Dialogs.Field<CheckedListBoxControl>(f, "checkedListBoxControl").CheckedItems.Cast<ListBoxItem>().Select(i => i.Value));
                    Dialogs.Field<SimpleButton>(f, "btnOk").PerformClick();
                });

                // Exactly one entry: the fixed drives the window was built with must not appear
                // among the checked items.
                Assert.Equal(new object[] { ssd }, listed);
                Assert.True(ssd.PreventDefragmentation);
            }
        }
    }
}
