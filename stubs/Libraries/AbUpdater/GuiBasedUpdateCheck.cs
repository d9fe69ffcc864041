// Stand-in for the maker's AbUpdater library: the dialog that checks for an update and says
// what it found.
using System;
using System.Drawing;
using System.Windows.Forms;
using AbCommons.Internet;
using AbFlexTrans;

namespace AbUpdater.GUI
{
    public class GuiBasedUpdateCheck : Form
    {
        private readonly ManualUpdateCheck updater;
        private readonly Label message = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private readonly Button download = new Button { Text = "Download", AutoSize = true, Visible = false };

        public GuiBasedUpdateCheck(ManualUpdateCheck updater, LanguageInfo language)
        {
            this.updater = updater;
            Text = "Update";
            Size = new Size(420, 180);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(new Button { Text = "Close", DialogResult = DialogResult.Cancel });
            buttons.Controls.Add(download);
            download.Click += (s, e) => InternetTools.OpenURL(updater.DownloadPage);
            Controls.Add(message);
            Controls.Add(buttons);
            message.Text = "Checking for updates...";
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Refresh();
            try
            {
                if (!updater.IsUpdateServiceAvailable())
                {
                    message.Text = "The update service could not be reached (" + updater.UpdateUrl + ").";
                    return;
                }
                updater.DownloadUpdateInfo();
                bool newer = updater.HasMajorUpdate();
                message.Text = newer ? "Version " + updater.Newest + " is available." : "You are using the newest version.";
                download.Visible = newer && updater.DownloadPage != null;
            }
            catch (Exception ex)
            {
                message.Text = "The update check failed: " + ex.Message;
            }
        }
    }
}
