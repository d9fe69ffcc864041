// Stand-in for DevExpress XtraEditors forms and containers (XtraForm, XtraUserControl, panels, group box), built on System.Windows.Forms.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = AppearanceObject.For(this);
        }

        public AppearanceObject Appearance { get; }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            Appearance = AppearanceObject.For(this);
        }

        public AppearanceObject Appearance { get; }
    }

    /// <summary>A panel that scrolls its content.</summary>
    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
            Appearance = AppearanceObject.For(this);
        }

        public AppearanceObject Appearance { get; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            Appearance = AppearanceObject.For(this);
        }

        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A panel with its Text in a caption bar on top; the content area lies below the bar.</summary>
    public class GroupControl : PanelControl
    {
        const int Border = 2;

        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            AppearanceCaption.Changed += (s, e) =>
            {
                Invalidate();
                PerformLayout();
            };
        }

        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public override Rectangle DisplayRectangle
        {
            get
            {
                var r = base.DisplayRectangle;
                var top = CaptionHeight;
                return new Rectangle(r.X + Border, r.Y + top, r.Width - 2 * Border, r.Height - top - Border);
            }
        }

        Font CaptionFont => AppearanceCaption.Options.UseFont && AppearanceCaption.Font != null ? AppearanceCaption.Font : Font;
        int CaptionHeight => CaptionFont.Height + 8;

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The caption bar and border are painted here in light system colors, not by a
            // DevExpress skin or the LookAndFeel settings.
            var bar = new Rectangle(0, 0, Width, CaptionHeight);
            using (var brush = new SolidBrush(ControlPaint.Light(SystemColors.ActiveCaption)))
            {
                e.Graphics.FillRectangle(brush, bar);
            }
            TextRenderer.DrawText(e.Graphics, Text, CaptionFont, new Rectangle(6, 0, Width - 12, bar.Height), ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }
}
