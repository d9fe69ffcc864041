// Stand-in for the maker's AbGauge control: a half-round gauge whose needle and figure show a
// percentage.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AbGauge
{
    public class AbGaugeControl : Control
    {
        private int percent;

        public AbGaugeControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                     | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        public enum AnimationSpeed
        {
            Medium
        }

        public enum GlassImage
        {
            Blue
        }

        public AnimationSpeed ArrowSpeed { get; set; }

        public GlassImage Glass { get; set; }

        public bool ShowPercent { get; set; }

        public int Percent
        {
            get { return percent; }
            set
            {
                percent = Math.Max(0, Math.Min(100, value));
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            int size = Math.Min(Width, Height * 2) - 8;
            var arc = new Rectangle((Width - size) / 2, 4, size, size);
            using (var track = new Pen(Color.LightSteelBlue, 8))
            using (var done = new Pen(Color.SteelBlue, 8))
            using (var needle = new Pen(Color.DarkSlateBlue, 3))
            {
                e.Graphics.DrawArc(track, arc, 180, 180);
                e.Graphics.DrawArc(done, arc, 180, 180f * percent / 100);
                double angle = Math.PI * (1 + percent / 100.0);
                var centre = new PointF(arc.X + size / 2f, arc.Y + size / 2f);
                e.Graphics.DrawLine(needle, centre, new PointF(centre.X + (float)Math.Cos(angle) * size / 2.4f,
                    centre.Y + (float)Math.Sin(angle) * size / 2.4f));
                if (ShowPercent)
                {
                    TextRenderer.DrawText(e.Graphics, percent + " %", Font, new Rectangle(0, (int)centre.Y - Font.Height - 4, Width, Font.Height),
                        ForeColor, TextFormatFlags.HorizontalCenter);
                }
            }
        }
    }
}
