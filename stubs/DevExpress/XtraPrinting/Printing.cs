// Stand-in for DevExpress XtraPrinting (padding, alignment and border values, the pages of a made report), built on System.Drawing.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.XtraPrinting
{
    [Flags]
    public enum BorderSide { None = 0 }
    public enum ImageSizeMode { Normal, StretchImage }
    public enum TextAlignment { TopLeft }

    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
    }

    /// <summary>A made page: the drawing steps that put its bands' controls in their places.</summary>
    public class Page
    {
        internal readonly List<Action<Graphics>> Steps = new List<Action<Graphics>>();

        internal void Draw(Graphics g)
        {
            Steps.ForEach(step => step(g));
        }
    }

    public class PageList : List<Page>
    {
    }
}
