// Stand-in for the maker's AbInfoForms dialog that offers the full version of a free edition:
// it shows the price and hands the order page to the browser; it is shown once.
using System.Drawing;
using System.Windows.Forms;
using AbCommons.Internet;
using AbFlexTrans;
using AbSettingsKeeper;

namespace AbInfoForms.Forms
{
    public class EnableTestPeriodForm : Form
    {
        private readonly SettingsKeeper settingsKeeper;

        public EnableTestPeriodForm(string price, string orderUrl, LanguageInfo language, SettingsKeeper settingsKeeper, string affiliate)
        {
            this.settingsKeeper = settingsKeeper;
            Text = "Full version";
            Size = new Size(420, 160);
            var order = new Button { Text = "Order", Dock = DockStyle.Bottom };
            order.Click += (s, e) => InternetTools.OpenURL(orderUrl);
            Controls.Add(new Label { Text = "The full version is available for " + price + ".", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            Controls.Add(order);
        }

        public void ShowDialogIfNecessary()
        {
            if (settingsKeeper.GetEntry("abcore.testperiodform.shown") == null)
            {
                settingsKeeper.SetEntry("abcore.testperiodform.shown", "true");
                ShowDialog();
            }
        }
    }
}
