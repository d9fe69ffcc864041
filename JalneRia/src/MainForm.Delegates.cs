/*
 * Declares the delegate types that the main form's partial class uses for its callbacks. Most are
 * private; two are public, one for a wait event handler and one for showing or hiding the
 * defragmentation console. Each fixes a signature, such as a drive-object index with a tab flag,
 * or a factory that returns the temp-cleaner interface.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using AbSettingsKeeper;
using Microsoft.Win32;
using DevExpress.XtraNavBar;
using JalneRia.Commons;
using JalneRia.Defragmentation;

namespace JalneRia{
    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private delegate void CheckDelegate(object sender, JalneRia.GUI.DriveCheckEventArgs e);

        private delegate void ShowDiskMapDelegate(int driveObjectIndex, bool setTab);

        private delegate void ShowSuccessFormDelegate(JalneRia.Commons.Notifications.SuccessFormEnum e);

        private delegate JalneRia.PremiumComponentInterfaces.ITempCleaner StartTempCleanerDelegate();

        private delegate void UpdateByTimer();

        public delegate void WaitEventHandlerDelegate(object sender, EventArgs e);

        private delegate void animateDogDelegate(int driveObjectIndex);

        private delegate void d_RefreshDataGrid();

        public delegate void d_ShowDefragConsole(bool show);

        private delegate void d_t_CloseForm();
    }
}
