// Stand-in for DevExpress XtraEditors LabelControl, built on System.Windows.Forms.Label.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Horizontal, Vertical }

    /// <summary>
    /// A Label. Horizontal (the default) sizes it to its one-line text, Vertical keeps its width
    /// and grows its height to the word-wrapped text. Appearance sets font, colors and alignment.
    /// </summary>
    public class LabelControl : Label
    {
        static readonly SuperTipHost Tips = new SuperTipHost();
        LabelAutoSizeMode autoSizeMode;
        bool lineVisible;
        Color lineColor = SystemColors.ControlDark;
        SuperToolTip superTip;

        public LabelControl()
        {
            Appearance = AppearanceObject.For(this, ApplyTextOptions);
            ApplyTextOptions();
        }

        public AppearanceObject Appearance { get; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                ApplyTextOptions();
            }
        }

        public Color LineColor { get { return lineColor; } set { lineColor = value; Invalidate(); } }
        public bool LineVisible { get { return lineVisible; } set { lineVisible = value; Invalidate(); } }

        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set
            {
                superTip = value;
                Tips.Set(this, value);
            }
        }

        bool Wraps => Appearance.Options.UseTextOptions && Appearance.TextOptions.WordWrap == WordWrap.Wrap;

        void ApplyTextOptions()
        {
            if (Appearance.Options.UseTextOptions)
            {
                TextAlign = Appearance.TextOptions.Alignment;
            }
            AutoSize = autoSizeMode == LabelAutoSizeMode.Horizontal && !Wraps;
            FitHeight();
        }

        /// <summary>In Vertical mode the height follows the wrapped text at the current width.</summary>
        void FitHeight()
        {
            if (autoSizeMode != LabelAutoSizeMode.Vertical || Width <= 0)
            {
                return;
            }
            var inner = Width - Padding.Horizontal;
            var text = TextRenderer.MeasureText(Text.Length == 0 ? " " : Text, Font, new Size(inner, int.MaxValue), TextFormatFlags.WordBreak);
            var height = Math.Max(text.Height + Padding.Vertical, MinimumSize.Height);
            if (height != Height)
            {
                Height = height;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            FitHeight();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            FitHeight();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            FitHeight();
        }

        /// <summary>With LineVisible a line runs from the end of the text to the right edge.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!lineVisible)
            {
                return;
            }
            var start = TextRenderer.MeasureText(Text, Font).Width + 4;
            if (start < Width)
            {
                using (var pen = new Pen(lineColor))
                {
                    e.Graphics.DrawLine(pen, start, Height / 2, Width, Height / 2);
                }
            }
        }
    }
}
