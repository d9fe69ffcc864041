/*
 * Tests the trial window and two shared forms. The trial tests store a first-start date as five
 * entries (year, month, day, hour, minute) under JetVersion.JdUpdateConstant in the Ini store.
 * They then open TestVersionForm through Suggestion and read the colour and text of its days-left
 * label. The form tests open ShutdownForm and WaitForm with the English language and work them
 * through their private controls.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using AbSettingsKeeper;
using AbSettingsKeeper.Managers;
using DefragSuggestion;
using JalneRia.Commons;
using JalneRia.Commons.GUI;
using JalneRia.Commons.Helper;
using JalneRia.Notifications;
using Xunit;

namespace JalneRia.Tests
{
    public class TrialTests
    {
        private static readonly SettingsKeeper Store = new SettingsKeeper(ManagerType.Ini, "JalneRia", true);

        private static string ShowTrial(out Color color)
        {
            // The static flag is reset before each showing, so a value left by an earlier test
            // cannot decide the assertion on AdditionalFeaturesSet.
            typeof(Suggestion).GetField("additionalFeaturesSet", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
            string text = null;
            Color shown = Color.Empty;
            // The label's text and colour are copied into locals, because a lambda may not assign
            // to the out parameter. They are passed out after Handle returns.
            Dialogs.Handle<TestVersionForm>(Suggestion.checkButtonIndex, form =>
            {
                var label = Dialogs.Field<Control>(form, "labelControlDayLeft");
                text = label.Text;
                shown = label.ForeColor;
                form.Close();
            });
            color = shown;
            return text;
        }

        /// <summary>Removes the stored first-start date, as before the first start.</summary>
        internal static void RemoveFirstStart()
        {
            // All five parts are removed, so no stray part of an earlier date is left behind.
            foreach (var part in new[] { "Year", "Month", "Day", "Hour", "Minute" })
            {
                Store.RemoveEntry(JetVersion.JdUpdateConstant + "." + part);
            }
        }

        private static void StoreFirstStart(DateTime date)
        {
            RemoveFirstStart();
            Store.SetEntry(JetVersion.JdUpdateConstant + ".Year", date.Year.ToString());
            Store.SetEntry(JetVersion.JdUpdateConstant + ".Month", date.Month.ToString());
            Store.SetEntry(JetVersion.JdUpdateConstant + ".Day", date.Day.ToString());
            Store.SetEntry(JetVersion.JdUpdateConstant + ".Hour", date.Hour.ToString());
            Store.SetEntry(JetVersion.JdUpdateConstant + ".Minute", date.Minute.ToString());
        }

        [Fact]
        public void AfterThirtyOneDaysNoDayIsLeftAndItShowsRed()
        {
            // A first start 31 days ago must leave 0 days, shown in red, with the extra features
            // off.
            StoreFirstStart(DateTime.Now.AddDays(-31));

            string text = ShowTrial(out Color color);

            Assert.StartsWith("0 ", text);
            Assert.Equal(Color.Red.ToArgb(), color.ToArgb());
            Assert.False(Suggestion.AdditionalFeaturesSet);
        }

        [Fact]
        public void AClockSetBackBeforeTheFirstStartEndsTheTrial()
        {
            // A first start two days in the future, as after the clock has been set back, must
            // also end the trial.
            StoreFirstStart(DateTime.Now.AddDays(2));

            ShowTrial(out Color color);

            Assert.False(Suggestion.AdditionalFeaturesSet);
        }
    }

    public class CommonsFormTests
    {
        private static readonly AbFlexTrans.LanguageInfo English = new AbFlexTrans.AbFlexTrans().GetLanguage("en", "US", true);

        [Fact]
        public void ShutdownCountsDownAndCancelClosesIt()
        {
            string countdown = null;
            bool closed = false;
            Dialogs.Handle<ShutdownForm>(() => new ShutdownForm(ShutdownForm.ShutdownFlag.SHUTDOWN, English), form =>
            {
                countdown = Dialogs.Field<Control>(form, "simpleButtonOK").Text;
                // The FormClosed handler is attached before Cancel is clicked, so the closing that
                // the click causes is seen.
                form.FormClosed += (s, e) => closed = true;
                Dialogs.Field<Button>(form, "simpleButtonCancel").PerformClick();
            }, 1500);

            // The OK button's text must show the countdown as "OK (n)", with n a single digit.
            Assert.Matches(@"^OK \([0-9]\)$", countdown);
            Assert.True(closed);
        }

        [Fact]
        public void WaitFormShowsItsTextAndCloses()
        {
            // The private static field holds the WaitForm currently shown. It is read to check
            // both the shown form and that it is cleared.
            FieldInfo current = typeof(WaitForm).GetField("waitForm", BindingFlags.NonPublic | BindingFlags.Static);
            using (var parent = new Form())
            {
                parent.Show();
                // Language is set before showing, so the title can be compared with the English
                // StoppingTitle entry.
                WaitForm.Language = English;

                WaitForm.ShowWaitForm(parent, WaitEnum.Stopping);
                var shown = (WaitForm)current.GetValue(null);
                Assert.True(shown.Visible);
                Assert.Equal(English.GetEntry("JalneRia.WaitForm.StoppingTitle"), Dialogs.Field<Control>(shown, "lblMain").Text);

                // With TimeSpan.Zero the form must be disposed, and the static field set to null,
                // by the time CloseWaitForm returns.
                WaitForm.CloseWaitForm(TimeSpan.Zero);
                Assert.True(shown.IsDisposed);
                Assert.Null(current.GetValue(null));
            }
        }
    }
}
