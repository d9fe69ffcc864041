using System.Drawing;
using System.Windows.Forms;

namespace JalneRia.GUI
{
    /// <summary>
    /// An empty white bar that keeps the bottom strip of the cluster control's info box free.
    /// It takes no focus and shows nothing.
    /// </summary>
    public class EmptyBarControl : Control
    {
        public EmptyBarControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
            TabStop = false;
        }
    }
}
