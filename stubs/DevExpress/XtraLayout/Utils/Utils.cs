// Stand-in for DevExpress XtraLayout.Utils (padding and layout enums).
namespace DevExpress.XtraLayout.Utils
{
    public enum InsertType { Bottom }
    /// <summary>
    /// DevExpress also defines OnlyInRuntime and OnlyInCustomization; this stub has only these two
    /// values.
    /// </summary>
    public enum LayoutVisibility { Always, Never }

    public struct Padding
    {
        public Padding(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; }
        public int Top { get; }
        public int Right { get; }
        public int Bottom { get; }

        internal System.Drawing.Rectangle Deflate(System.Drawing.Rectangle r)
        {
            return new System.Drawing.Rectangle(r.X + Left, r.Y + Top, System.Math.Max(0, r.Width - Left - Right), System.Math.Max(0, r.Height - Top - Bottom));
        }
    }
}
