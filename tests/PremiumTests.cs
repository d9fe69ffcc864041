/*
 * Exercises the temporary-file cleaner, the drive check dialog's handling of the check program,
 * the drive information window loaded from the full-edition assembly, and the upgrade offer for
 * registry defragmentation under the free edition. The cleaner runs on its own thread and is
 * awaited through a ManualResetEvent set by its finish event. RunCheck shows each check dialog
 * modally and keeps the form, so its exit code, log and scheduling can be read after it has
 * closed.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using JalneRia.CheckDisk;
using JalneRia.Commons;
using JalneRia.Defragmentation.Types;
using JalneRia.GUI;
using JalneRia.PremiumComponentInterfaces;
using JalneRia.Reports;
using Xunit;

namespace JalneRia.Tests
{
    public class PremiumTests
    {
        private static AbFlexTrans.LanguageInfo English
        {
            get { return new AbFlexTrans.AbFlexTrans().GetLanguage("en", "US", true); }
        }

        [Fact]
        public void TheTempCleanerDeletesOnlyTheFilesNotInUse()
        {
            string folder = Path.Combine(Path.GetTempPath(), "PremiumTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            string old = Path.Combine(folder, "old.tmp");
            string oldInSub = Path.Combine(folder, "sub", "old.log");
            string fresh = Path.Combine(folder, "fresh.tmp");
            string open = Path.Combine(folder, "open.tmp");
            foreach (string file in new[] { old, oldInSub, fresh, open })
            {
                File.WriteAllText(file, file);
            }
            foreach (string file in new[] { old, oldInSub, open })
            {
                // old.tmp, sub/old.log and open.tmp are made two hours old; fresh.tmp keeps its
                // current write time, the only difference between it and old.tmp.
                File.SetLastWriteTime(file, DateTime.Now.AddHours(-2));
            }

            var finished = new ManualResetEvent(false);
            // Held with FileShare.None for the whole run of the cleaner and closed before the
            // checks below.
            using (new FileStream(open, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
                // As the main window uses it, with this folder instead of the temporary folders.
                ITempCleaner cleaner = new JalneRia.Full.TempCleaner(folder);
                cleaner.cleaningFinished2 += success => finished.Set();
                cleaner.StartCleanerThreaded();
                // Fails if the cleaner has not finished within 30 seconds.
                Assert.True(finished.WaitOne(TimeSpan.FromSeconds(30)));
            }

            // The old file in the subfolder is removed as well, so the cleaning reaches below the
            // given folder.
            Assert.False(File.Exists(old));
            Assert.False(File.Exists(oldInSub));
            Assert.True(File.Exists(fresh));
            // Old, but locked while the cleaner ran, so it stays.
            Assert.True(File.Exists(open));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void TheDriveCheckTakesTheCheckProgramsExitCodeAndScheduling()
        {
            // As Program.Main does: programs beside this one are found first.
            Environment.SetEnvironmentVariable("PATH", AppDomain.CurrentDomain.BaseDirectory + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            ChkDskForm cannotCheck, firstDeepCheck, secondDeepCheck;
            // Built and disposed only for what BuildMainForm sets up, such as the keeper and
            // language stored in Program's fields.
            using (MainProgramTests.BuildMainForm())
            {
                var missing = new DriveControl(new DriveObject(0, "Q:", "NTFS", 1000, 500, "missing", false), 0, English);
                string root = Path.GetPathRoot(AppDomain.CurrentDomain.BaseDirectory);
                var system = new DriveControl(new DriveObject(1, root, "ext", 1000, 500, "system", false), 1, English);

                cannotCheck = RunCheck(new DriveCheckEventArgs(missing, false));
                firstDeepCheck = RunCheck(new DriveCheckEventArgs(system, true));
                // Same drive and deep check as before; only secondTry differs, and that alone
                // turns the refusal into a scheduled check.
                secondDeepCheck = RunCheck(new DriveCheckEventArgs(system, true) { secondTry = true });
            }

            Assert.Equal(3, cannotCheck.exitCode);
            Assert.Contains("Cannot open volume", cannotCheck.log);
            Assert.False(cannotCheck.scheduled);
            // The drive is in use: only the second try agrees to a check at the next restart.
            Assert.False(firstDeepCheck.scheduled);
            Assert.Contains("will not be checked", firstDeepCheck.log);
            Assert.True(secondDeepCheck.scheduled);
            Assert.Contains("will be checked the next time", secondDeepCheck.log);
        }

        private static ChkDskForm RunCheck(DriveCheckEventArgs e)
        {
            var form = new ChkDskForm(e, English);
            // The form closes itself once the check is done; no Handle answers it.
            Assert.Equal(DialogResult.OK, form.ShowDialog());
            return form;
        }

        [Fact]
        public void TheFullVersionsDriveInfoShowsTheDriveOfTheReport()
        {
            // 4 GiB in 4096-byte clusters is 1048576 clusters; used and free split 3 to 1, the
            // same as the bytes.
            var info = new ReportInfo
            {
                driveLetter = "D:",
                volumeName = "Archive",
                fileSystem = "NTFS",
                spaceTotal = 4L * 1024 * 1024 * 1024,
                spaceUsed = 3L * 1024 * 1024 * 1024,
                spaceFree = 1L * 1024 * 1024 * 1024,
                clusterTotal = 1048576,
                clusterUsed = 786432,
                clusterFree = 262144
            };
            var keeper = new AbSettingsKeeper.SettingsKeeper(AbSettingsKeeper.Managers.ManagerType.XmlFile, "JalneRia", true);
            string shown = null;

            // As the main window does it: loaded by name, created by reflection; it shows itself.
            JetVersion.LoadAssemblyForFullVersion(English);
            Type type = JetVersion.AssemblyJalneRiaFull.GetType("JalneRia.Full.DriveInfoForm");
            Dialogs.Handle<XtraForm>(() => Activator.CreateInstance(type, English, info, keeper), form =>
            {
                shown = Dialogs.Field<LabelControl>(form, "lblDriveInfo").Text + "|" + Dialogs.Field<LabelControl>(form, "lblVolumeName").Text
                        + "|" + Dialogs.Field<LabelControl>(form, "lblUsedSpaceVal").Text + "|" + Dialogs.Field<LabelControl>(form, "lblClusterFreeVal").Text;
                form.Close();
            });

            // 3 GiB shows as "3 GB"; the free cluster count is formatted in the current culture,
            // for example "262,144" under en-US.
            Assert.Equal("Drive information D:|Archive|3 GB|" + string.Format("{0:0,0}", 262144m), shown);
        }

        [Fact]
        public void UnderAnEditionWithoutItTheRegistryDefragOffersTheUpgrade()
        {
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static;
            var typeKind = typeof(DefragSuggestion.Suggestion).GetField("typeKind", flags);
            // Kept so the finally block can put the edition back for later tests.
            object shipped = typeKind.GetValue(null);
            bool offered = false;
            try
            {
                // A start of the free edition, which has no trial.
                typeKind.SetValue(null, AbCommons.Enums.LicenseTypeEnum.LICENSE_FREE);
                typeof(DefragSuggestion.Suggestion).GetField("additionalFeaturesSet", flags).SetValue(null, false);
                using (MainForm main = MainProgramTests.BuildMainForm())
                {
                    // The private click handler of the registry button is invoked directly, with
                    // null sender and arguments.
                    Dialogs.Handle<InfoForms.UpgradeFromFullForm>(() => typeof(MainForm).GetMethod("ribBtnDefragRegistry_ItemClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(main, new object[] { null, null }), form => { offered = true; form.Close(); });
                }
            }
            finally
            {
                typeKind.SetValue(null, shipped);
            }
            Assert.True(offered);
        }
    }
}
