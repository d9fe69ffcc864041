using System.Windows.Forms;

namespace JalneRia.GUI
{
    /// <summary>
    /// Placeholder for a drive's progress area below its animation (see
    /// MainForm.InitialiseAreaStackedControl). It draws nothing of its own.
    /// </summary>
    public class AreaStackedControl : Control
    {
    }
}
