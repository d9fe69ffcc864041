/*
 * Keeps the active license kind in static state and reports which license groups it falls in
 * through boolean checks. For LICENSE_PERSONAL_CARING only, checkButtonIndex reads a stored date
 * and elapsed span under JdUpdateConstant from an INI settings store. It sets
 * AdditionalFeaturesSet while the trial window is open, then shows a modal TestVersionForm.
 */
using AbCommons.Enums;
using AbSettingsKeeper;
using AbSettingsKeeper.Managers;
using JalneRia.Commons;
using JalneRia.Commons.GUI;
using JalneRia.Commons.Helper;
using System;
using System.Windows.Forms;

namespace DefragSuggestion {
    public class Suggestion {
        private static bool additionalFeaturesSet = false;

        public static LicenseTypeEnum TypeKind => typeKind;

        public static bool AdditionalFeaturesSet => additionalFeaturesSet;

        /// <summary>
        /// Nothing here reassigns this value, so checkInit returns false and the other three checks
        /// return true.
        /// </summary>
        private static LicenseTypeEnum typeKind = LicenseTypeEnum.LICENSE_PERSONAL_CARING;

        public static string AffiliateName = "jd";

        public static readonly string JdUpdateConstant = JetVersion.JdUpdateConstant;

        public static bool checkInit2() {
            if (typeKind == LicenseTypeEnum.LICENSE_FREE || typeKind == LicenseTypeEnum.LICENSE_PERSONAL_CARING) {
                return true;
            }
            return false;
        }

        public static bool initManual() {
            bool result = false;
            if (typeKind == LicenseTypeEnum.LICENSE_CONSUMER_RENAMING || typeKind == LicenseTypeEnum.LICENSE_PERSONAL_DEFRAG || typeKind == LicenseTypeEnum.LICENSE_PERSONAL_CARING) {
                result = true;
            }
            return result;
        }

        public static bool checkInitAuto() {
            bool result = false;
            if (typeKind == LicenseTypeEnum.LICENSE_PERSONAL_CARING || typeKind == LicenseTypeEnum.LICENSE_FREE || typeKind == LicenseTypeEnum.LICENSE_GOLD || typeKind == LicenseTypeEnum.LICENSE_CONSUMER_RENAMING || typeKind == LicenseTypeEnum.LICENSE_PERSONAL_DEFRAG) {
                result = true;
            }
            return result;
        }

        public static bool checkInit() {
            return typeKind == LicenseTypeEnum.LICENSE_FREE;
        }

        public static void checkButtonIndex() {
            SettingsKeeper settingsKeeper = new SettingsKeeper(ManagerType.Ini, "JalneRia", true);
            if (typeKind != LicenseTypeEnum.LICENSE_PERSONAL_CARING) {
                return;
            }
            // The date stays default(DateTime) if the read throws and a span is already recorded,
            // so the future-date check below cannot trip in that case.
            DateTime timeStamp = default(DateTime);
            try {
                timeStamp = DateTimeHelper.getTimeStamp(JdUpdateConstant, settingsKeeper);
            } catch {
                // If the timestamp read throws and no span is recorded, the current date is saved
                // first, so a start date exists from then on.
                TimeSpan timeSpan = DateTimeHelper.getTimeSpan(JdUpdateConstant, settingsKeeper);
                if (timeSpan.TotalMilliseconds == 0) {
                    DateTimeHelper.saveCurrentDate(JdUpdateConstant, settingsKeeper);
                    timeStamp = DateTimeHelper.getTimeStamp(JdUpdateConstant, settingsKeeper);
                }
            }
            bool flag = false;
            TimeSpan timeSpan2 = DateTimeHelper.getTimeSpan(JdUpdateConstant, settingsKeeper);
            if (timeSpan2.TotalDays > JetVersion.DefaultTestVersionFreeDays) {
                flag = true;
            }
            // A stored date later than today also counts as expired.
            if (timeStamp.Date > DateTime.Now.Date) {
                flag = true;
            }
            if (!flag) {
                additionalFeaturesSet = true;
            }
            // The cast truncates the elapsed days: if the limit were 30 days and 12.7 had passed,
            // the form gets 18. Past the limit the value is negative. The form is shown whether or
            // not the trial has expired.
            TestVersionForm val = new TestVersionForm(JetVersion.DefaultTestVersionFreeDays - (int)timeSpan2.TotalDays);
            val.StartPosition = FormStartPosition.CenterScreen;
            val.ShowDialog();
        }
    }
}
