using System.Drawing;
using System.Windows.Forms;

namespace JalneRia.GUI.Helper
{
    /// <summary>
    /// A panel with a transparent background, laid over parts of the drive control so that its
    /// mouse events reach the drive control while the parts below stay visible.
    /// </summary>
    public class TransPanel : Panel
    {
        private const int WS_EX_TRANSPARENT = 0x20;

        public TransPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_TRANSPARENT;
                return cp;
            }
        }
    }
}
