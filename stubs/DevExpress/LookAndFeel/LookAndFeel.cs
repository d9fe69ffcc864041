// Stand-in for DevExpress LookAndFeel (skin name holders and their flat painters), built on System.Drawing.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel.Helpers;
using DevExpress.Skins;
using DevExpress.Utils.Drawing;

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; } = "Blue";

        /// <summary>Painters in the colors of the current skin.</summary>
        public BaseLookAndFeelPainters Painter => new BaseLookAndFeelPainters(SkinManager.Default.ColorOf(SkinName));

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
        }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel()
        {
        }

        public DefaultLookAndFeel(IContainer container) : this()
        {
            container?.Add(this);
        }

        /// <summary>
        /// Each DefaultLookAndFeel in this stub owns a separate UserLookAndFeel, so a skin set here
        /// reaches no other control, unlike DevExpress, where it is the application-wide default
        /// look and feel.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.LookAndFeel.Helpers
{
    public class BaseLookAndFeelPainters
    {
        internal BaseLookAndFeelPainters(Color skin)
        {
            GroupPanel = new ObjectPainter(ControlPaint.LightLight(skin), Color.Empty);
            Border = new ObjectPainter(Color.Empty, ControlPaint.Dark(skin));
            Button = new ObjectPainter(skin, ControlPaint.DarkDark(skin));
        }

        public ObjectPainter Border { get; }
        public ObjectPainter Button { get; }
        public ObjectPainter GroupPanel { get; }
    }
}
