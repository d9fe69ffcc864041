// Stand-in for DevExpress Utils.Drawing (painter arguments and flat object painters), built on System.Drawing.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache
    {
        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; }
    }

    public class StyleObjectInfoArgs
    {
        public StyleObjectInfoArgs(GraphicsCache cache)
        {
            Cache = cache;
        }

        public GraphicsCache Cache { get; }
        public Rectangle Bounds { get; set; }
    }

    /// <summary>Paints a flat rectangle: filled with the fill color and/or outlined with the line color.</summary>
    public class ObjectPainter
    {
        readonly Color fill, line;

        internal ObjectPainter(Color fill, Color line)
        {
            this.fill = fill;
            this.line = line;
        }

        public void DrawObject(StyleObjectInfoArgs e)
        {
            var g = e.Cache.Graphics;
            var r = e.Bounds;
            if (fill != Color.Empty)
            {
                using (var brush = new SolidBrush(fill))
                {
                    g.FillRectangle(brush, r);
                }
            }
            if (line != Color.Empty)
            {
                using (var pen = new Pen(line))
                {
                    g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
                }
            }
        }
    }
}
