// Stand-in for DevExpress XtraCharts ChartControl and its drawing (pies, doughnuts, 100 % stacked areas, legend, point labels), built on System.Drawing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    /// <summary>The series, template, legend and data of a chart, and how they are drawn.</summary>
    internal class ChartCore
    {
        static readonly Color[] Palette =
        {
            Color.FromArgb(79, 129, 189), Color.FromArgb(192, 80, 77), Color.FromArgb(155, 187, 89),
            Color.FromArgb(128, 100, 162), Color.FromArgb(75, 172, 198), Color.FromArgb(247, 150, 70)
        };

        readonly Action changed;
        object dataSource;

        internal ChartCore(Action changed)
        {
            this.changed = changed;
        }

        internal SeriesCollection Series { get; } = new SeriesCollection();
        internal SeriesBase Template { get; } = new SeriesBase();
        internal Legend Legend { get; } = new Legend();
        internal Diagram Diagram { get; set; }

        internal object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Watch(value);
                changed();
            }
        }

        internal void SetSeries(Series[] series)
        {
            Series.Clear();
            foreach (var one in series)
            {
                Series.Add(one);
                one.Changed += (s, e) => changed();
                Watch(one.DataSource);
            }
            changed();
        }

        /// <summary>Draws the visible series: areas when the first one has an area view, else the first as a pie.</summary>
        internal void Draw(Graphics g, Rectangle area, Font font)
        {
            var shown = Series.FindAll(s => s.Visible);
            if (shown.Count == 0)
            {
                return;
            }
            var state = g.Save();
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Any view other than FullStackedArea3DSeriesView, or no view at all, is drawn as a
            // pie of the first visible series only. DevExpress draws every series in its own view
            // type.
            if ((shown[0].View ?? Template.View) is FullStackedArea3DSeriesView)
            {
                DrawAreas(g, area, font, shown);
            }
            else
            {
                DrawPie(g, area, font, shown[0]);
            }
            g.Restore(state);
        }

        void Watch(object source)
        {
            if (source is IBindingList list)
            {
                list.ListChanged += (s, e) => changed();
            }
        }

        /// <summary>The (argument, value) points of a series, from its bound data or its own points.</summary>
        List<KeyValuePair<string, double>> PointsOf(Series series)
        {
            var points = new List<KeyValuePair<string, double>>();
            var source = (series.DataSource ?? dataSource) as IEnumerable;
            if (!string.IsNullOrEmpty(series.ArgumentDataMember) && source != null)
            {
                var valueMember = (series.ValueDataMembersSerializable ?? "").Split(';')[0];
                foreach (var row in source)
                {
                    var properties = TypeDescriptor.GetProperties(row);
                    points.Add(new KeyValuePair<string, double>(
                        Convert.ToString(properties[series.ArgumentDataMember]?.GetValue(row)),
                        Convert.ToDouble(properties[valueMember]?.GetValue(row))));
                }
            }
            else
            {
                foreach (var point in series.Points)
                {
                    points.Add(new KeyValuePair<string, double>(Convert.ToString(point.Argument),
                        point.Values.Length > 0 ? Convert.ToDouble(point.Values[0]) : 0));
                }
            }
            return points;
        }

        static string LabelText(string argument, double value, double total, PointOptions options)
        {
            var numeric = options?.ValueNumericOptions;
            var text = numeric != null && numeric.Format == NumericFormat.Percent
                ? (total > 0 ? value / total : 0).ToString("P" + numeric.Precision)
                : value.ToString();
            return options != null && options.PointView == PointView.ArgumentAndValues ? argument + ": " + text : text;
        }

        static Color ColorOf(int index)
        {
            return Palette[index % Palette.Length];
        }

        /// <summary>
        /// Places the legend entries where the legend's alignment puts them and returns the area left
        /// for the diagram; drawLegend draws them, over the diagram.
        /// </summary>
        Rectangle PlaceLegend(Graphics g, Rectangle area, Font font, List<string> texts, out Action drawLegend)
        {
            drawLegend = () => { };
            if (!Legend.Visible || texts.Count == 0)
            {
                return area;
            }
            var legendFont = Legend.Font ?? font;
            var marker = legendFont.Height - 2;
            var sizes = texts.ConvertAll(text => Size.Ceiling(g.MeasureString(text, legendFont)) + new Size(marker + 12, 2));
            var row = Legend.Direction == LegendDirection.LeftToRight;
            var width = row ? sizes.Sum(s => s.Width) : sizes.Max(s => s.Width);
            var height = row ? sizes.Max(s => s.Height) : sizes.Sum(s => s.Height);
            var x = Legend.AlignmentHorizontal == LegendAlignmentHorizontal.Left ? area.Left + 4
                : Legend.AlignmentHorizontal == LegendAlignmentHorizontal.Center ? area.Left + (area.Width - width) / 2 : area.Right - width - 4;
            var y = Legend.AlignmentVertical == LegendAlignmentVertical.Top ? area.Top + 4 : area.Bottom - height - 4;
            drawLegend = () =>
            {
                for (int i = 0; i < texts.Count; i++)
                {
                    using (var brush = new SolidBrush(ColorOf(i)))
                    {
                        g.FillRectangle(brush, x, y + (sizes[i].Height - marker) / 2, marker, marker);
                    }
                    g.DrawString(texts[i], legendFont, Brushes.Black, x + marker + 4, y);
                    x += row ? sizes[i].Width : 0;
                    y += row ? 0 : sizes[i].Height;
                }
            };
            if (Legend.AlignmentVertical == LegendAlignmentVertical.BottomOutside)
            {
                area.Height -= height + 8;
            }
            else if (Legend.AlignmentHorizontal == LegendAlignmentHorizontal.RightOutside)
            {
                area.Width -= width + 8;
            }
            return area;
        }

        void DrawPie(Graphics g, Rectangle area, Font font, Series series)
        {
            var points = PointsOf(series).FindAll(p => p.Value > 0);
            var total = points.Sum(p => p.Value);
            area = PlaceLegend(g, area, font, points.ConvertAll(p => p.Key), out var drawLegend);
            if (total <= 0)
            {
                return;
            }
            var label = (series.Label ?? Template.Label) as Pie3DSeriesLabel ?? new Pie3DSeriesLabel();
            var outside = label.Visible && label.Position != PieSeriesLabelPosition.Inside;
            var radius = Math.Min(area.Width, area.Height) * (outside ? 0.3f : 0.45f);
            var center = new PointF(area.Left + area.Width / 2f, area.Top + area.Height / 2f);
            var pie = new RectangleF(center.X - radius, center.Y - radius, radius * 2, radius * 2);
            var view = (series.View ?? Template.View) as Pie3DSeriesView;
            var depth = view == null || view.Flat || view.Doughnut ? 0 : (int)(radius * 0.25f);
            pie.Inflate(0, -depth);
            var beforeHole = g.Save();
            if (view?.Doughnut == true)
            {
                var hole = new GraphicsPath();
                hole.AddEllipse(center.X - radius / 2, center.Y - radius / 2, radius, radius);
                g.SetClip(hole, CombineMode.Exclude);
            }
            for (int d = depth; d > 0; d--)
            {
                var side = -90f;
                for (int i = 0; i < points.Count; i++)
                {
                    var sweep = (float)(360 * points[i].Value / total);
                    using (var brush = new SolidBrush(ControlPaint.Dark(ColorOf(i))))
                    {
                        g.FillPie(brush, pie.X, pie.Y + d, pie.Width, pie.Height, side, sweep);
                    }
                    side += sweep;
                }
            }
            var start = -90f;
            var middles = new List<double>();
            for (int i = 0; i < points.Count; i++)
            {
                var sweep = (float)(360 * points[i].Value / total);
                using (var brush = new SolidBrush(ColorOf(i)))
                {
                    g.FillPie(brush, pie.X, pie.Y, pie.Width, pie.Height, start, sweep);
                }
                g.DrawPie(Pens.White, pie.X, pie.Y, pie.Width, pie.Height, start, sweep);
                middles.Add((start + sweep / 2) * Math.PI / 180);
                start += sweep;
            }
            g.Restore(beforeHole);
            for (int i = 0; i < points.Count && label.Visible; i++)
            {
                var text = LabelText(points[i].Key, points[i].Value, total, series.PointOptions);
                DrawPieLabel(g, area, font, label, text, center, radius, middles[i]);
            }
            drawLegend();
        }

        static void DrawPieLabel(Graphics g, Rectangle area, Font font, Pie3DSeriesLabel label, string text, PointF center, float radius, double angle)
        {
            var labelFont = label.Font ?? font;
            var size = g.MeasureString(text, labelFont);
            float cos = (float)Math.Cos(angle), sin = (float)Math.Sin(angle);
            PointF at;
            if (label.Position == PieSeriesLabelPosition.Inside)
            {
                at = new PointF(center.X + cos * radius * 0.6f - size.Width / 2, center.Y + sin * radius * 0.6f - size.Height / 2);
            }
            else
            {
                var edge = new PointF(center.X + cos * radius, center.Y + sin * radius);
                var end = new PointF(center.X + cos * (radius + label.LineLength + 6), center.Y + sin * (radius + label.LineLength + 6));
                if (label.LineVisible)
                {
                    g.DrawLine(Pens.Gray, edge, end);
                }
                var x = cos >= 0 ? end.X + 2 : end.X - size.Width - 2;
                if (label.Position == PieSeriesLabelPosition.TwoColumns)
                {
                    x = cos >= 0 ? area.Right - size.Width : area.Left;
                }
                at = new PointF(x, end.Y - size.Height / 2);
            }
            if (label.BackColor.A > 0)
            {
                using (var back = new SolidBrush(label.BackColor))
                {
                    g.FillRectangle(back, at.X, at.Y, size.Width, size.Height);
                }
            }
            using (var brush = new SolidBrush(label.TextColor))
            {
                g.DrawString(text, labelFont, brush, at);
            }
        }

        /// <summary>Each argument's values stacked to 100 %, one band per series from bottom to top.</summary>
        void DrawAreas(Graphics g, Rectangle area, Font font, List<Series> shown)
        {
            var data = shown.ConvertAll(PointsOf);
            var arguments = data.SelectMany(points => points.Select(p => p.Key)).Distinct().ToList();
            area = PlaceLegend(g, area, font, shown.ConvertAll(s => s.Name ?? ""), out var drawLegend);
            area.Inflate(-8, -8);
            g.DrawLine(Pens.Gray, area.Left, area.Bottom, area.Right, area.Bottom);
            g.DrawLine(Pens.Gray, area.Left, area.Top, area.Left, area.Bottom);
            if (arguments.Count == 1)
            {
                arguments.Add(arguments[0]);
            }
            var n = arguments.Count;
            if (n == 0)
            {
                drawLegend();
                return;
            }
            Func<int, int, double> value = (s, i) => data[s].Where(p => p.Key == arguments[i]).Sum(p => p.Value);
            var totals = Enumerable.Range(0, n).Select(i => Enumerable.Range(0, shown.Count).Sum(s => value(s, i))).ToArray();
            Func<int, float> xOf = i => area.Left + (float)area.Width * i / (n - 1);
            Func<double, float> yOf = f => (float)(area.Bottom - f * area.Height);
            var lower = new double[n];
            for (int s = 0; s < shown.Count; s++)
            {
                var upper = Enumerable.Range(0, n).Select(i => lower[i] + (totals[i] > 0 ? value(s, i) / totals[i] : 0)).ToArray();
                var outline = Enumerable.Range(0, n).Select(i => new PointF(xOf(i), yOf(upper[i])))
                    .Concat(Enumerable.Range(0, n).Reverse().Select(i => new PointF(xOf(i), yOf(lower[i])))).ToArray();
                using (var brush = new SolidBrush(ColorOf(s)))
                {
                    g.FillPolygon(brush, outline);
                }
                g.DrawPolygon(Pens.White, outline);
                if ((shown[s].Label ?? Template.Label)?.Visible != false)
                {
                    for (int i = 0; i < n; i++)
                    {
                        var text = LabelText(arguments[i], value(s, i), totals[i], shown[s].PointOptions);
                        var size = g.MeasureString(text, font);
                        var x = Math.Max(area.Left, Math.Min(area.Right - size.Width, xOf(i) - size.Width / 2));
                        g.DrawString(text, font, Brushes.Black, x, yOf((upper[i] + lower[i]) / 2) - size.Height / 2);
                    }
                }
                lower = upper;
            }
            drawLegend();
        }
    }

    /// <summary>A control that draws its chart and redraws when the series or the bound data change.</summary>
    public class ChartControl : Control, ISupportInitialize
    {
        readonly ChartCore core;

        public ChartControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            core = new ChartCore(Invalidate);
        }

        /// <summary>
        /// BackImage is never drawn in this stub, while DevExpress paints the chart's background
        /// image.
        /// </summary>
        public BackgroundImage BackImage { get; } = new BackgroundImage();
        public RectangularBorder BorderOptions { get; } = new RectangularBorder();
        public object DataSource { get { return core.DataSource; } set { core.DataSource = value; } }
        /// <summary>
        /// The diagram is only stored here and drawing uses none of its settings, unlike
        /// DevExpress, which lays the series out through it.
        /// </summary>
        public Diagram Diagram { get { return core.Diagram; } set { core.Diagram = value; } }
        public Legend Legend => core.Legend;
        public SeriesCollection Series => core.Series;
        public Series[] SeriesSerializable { get { return core.Series.ToArray(); } set { core.SetSeries(value); } }
        public SeriesBase SeriesTemplate => core.Template;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            core.Draw(e.Graphics, ClientRectangle, Font);
            if (BorderOptions.Visible)
            {
                using (var pen = new Pen(BorderOptions.Color))
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }
        }
    }
}
