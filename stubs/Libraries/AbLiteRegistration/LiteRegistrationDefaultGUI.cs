// Stand-in for the maker's registration service. There is no registration server here, so the
// dialog refuses every key: no key ever registers the program.
using System.Drawing;
using System.Windows.Forms;
using AbFlexTrans;
using AbSettingsKeeper;

namespace AbLiteRegistration
{
    public static class LiteRegistrationDefaultGUI
    {
        /// <summary>Shows the registration dialog; as nothing is ever registered, it is always necessary.</summary>
        public static void ShowRegistrationDialogIfNecessary(LanguageInfo language, SettingsKeeper settingsKeeper, string affiliate,
            object owner, bool modal, bool forced, object callback, bool allowLater)
        {
            using (var form = new Form { Text = "Registration", Size = new Size(420, 150), StartPosition = FormStartPosition.CenterScreen })
            {
                var key = new TextBox { Dock = DockStyle.Top };
                var message = new Label { Text = "Please enter your registration key:", Dock = DockStyle.Top };
                var register = new Button { Text = "Register", Dock = DockStyle.Bottom };
                register.Click += (s, e) => message.Text = "The key \"" + key.Text + "\" is not valid.";
                form.Controls.Add(key);
                form.Controls.Add(message);
                form.Controls.Add(register);
                form.ShowDialog();
            }
        }
    }
}
