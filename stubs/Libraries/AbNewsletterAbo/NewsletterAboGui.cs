// Stand-in for the maker's newsletter subscription dialog. There is no newsletter service
// here: the address given is only kept in the settings.
using System;
using System.Drawing;
using System.Windows.Forms;
using AbCommons.Enums;
using AbFlexTrans;
using AbSettingsKeeper;

namespace AbNewsletterAbo
{
    public class NewsletterAboGui : Form
    {
        public NewsletterAboGui(LanguageInfo language, SettingsKeeper settingsKeeper)
        {
            Text = "Newsletter";
            Size = new Size(400, 160);
            StartPosition = FormStartPosition.CenterParent;
            var address = new TextBox { Dock = DockStyle.Top, Text = settingsKeeper.GetValue("abcore.newsletter.address", string.Empty) };
            var subscribe = new Button { Text = "Subscribe", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            subscribe.Click += (s, e) => settingsKeeper.SetEntry("abcore.newsletter.address", address.Text);
            Controls.Add(address);
            Controls.Add(new Label { Text = "Your e-mail address:", Dock = DockStyle.Top });
            Controls.Add(subscribe);
        }

        /// <summary>Without a newsletter service the box is never offered on its own.</summary>
        public static bool IsShowNewsletterAboBox(LicenseTypeEnum license, SettingsKeeper settingsKeeper, DateTime installedOn)
        {
            return false;
        }
    }
}
