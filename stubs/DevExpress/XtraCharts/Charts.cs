// Stand-in for DevExpress XtraCharts (series, points, views, labels, legend, diagrams), plain data for the chart painter.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Pie, Pie3D, Doughnut3D }
    public enum FillMode { Empty }
    public enum LegendAlignmentHorizontal { RightOutside, Left, Center }
    public enum LegendAlignmentVertical { Top, Bottom, BottomOutside }
    public enum LegendDirection { TopToBottom, LeftToRight }
    public enum NumericFormat { General, Percent }
    public enum PieExplodeMode { None, All, UseFilters }
    public enum PieSeriesLabelPosition { Outside, Inside, TwoColumns }
    public enum PointView { Values, ArgumentAndValues }

    /// <summary>Chart parts set up between BeginInit and EndInit by the designer.</summary>
    public abstract class ChartElement : ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public abstract class Diagram : ChartElement
    {
        public double HorizontalScrollPercent { get; set; }
        public string RotationMatrixSerializable { get; set; }
        public double VerticalScrollPercent { get; set; }
        public int ZoomPercent { get; set; } = 100;
    }

    public class SimpleDiagram3D : Diagram
    {
        public bool RuntimeRotation { get; set; }
        public bool RuntimeScrolling { get; set; }
    }

    public class AxisLabel
    {
        public bool Visible { get; set; } = true;
    }

    public class AxisRange
    {
        public bool SideMarginsEnabled { get; set; }
    }

    public class Axis3D
    {
        public AxisLabel Label { get; } = new AxisLabel();
        public AxisRange Range { get; } = new AxisRange();
    }

    public class XYDiagram3D : Diagram
    {
        public Axis3D AxisX { get; } = new Axis3D();
        public Axis3D AxisY { get; } = new Axis3D();
    }

    public abstract class SeriesViewBase : ChartElement
    {
    }

    /// <summary>A pie with depth; flat after ChangeView(Pie), a flat doughnut after ChangeView(Doughnut3D).</summary>
    public class Pie3DSeriesView : SeriesViewBase
    {
        internal bool Doughnut;
        internal bool Flat;

        public double ExplodedDistancePercentage { get; set; }
        public PieExplodeMode ExplodeMode { get; set; }
    }

    /// <summary>Areas stacked to 100 % at each argument.</summary>
    public class FullStackedArea3DSeriesView : SeriesViewBase
    {
    }

    public class CustomBorder
    {
        public int Thickness { get; set; } = 1;
        public bool Visible { get; set; } = true;
    }

    public class RectangleFillStyle
    {
        public FillMode FillMode { get; set; }
    }

    public abstract class SeriesLabelBase : ChartElement
    {
        public bool Visible { get; set; } = true;
    }

    public class Pie3DSeriesLabel : SeriesLabelBase
    {
        public bool Antialiasing { get; set; }
        public Color BackColor { get; set; } = Color.Empty;
        public CustomBorder Border { get; } = new CustomBorder();
        public RectangleFillStyle FillStyle { get; } = new RectangleFillStyle();
        public Font Font { get; set; }
        public int LineLength { get; set; } = 10;
        public bool LineVisible { get; set; } = true;
        public PieSeriesLabelPosition Position { get; set; }
        public Color TextColor { get; set; } = Color.Black;
    }

    public class FullStackedArea3DSeriesLabel : SeriesLabelBase
    {
    }

    public class NumericOptions
    {
        public NumericFormat Format { get; set; }
        public int Precision { get; set; } = 2;
    }

    public class PercentOptions
    {
        public int PercentageAccuracy { get; set; } = 2;
    }

    /// <summary>How the text of a point label is made.</summary>
    public class PointOptions
    {
        public PointView PointView { get; set; }
        public NumericOptions ValueNumericOptions { get; } = new NumericOptions();
    }

    public class PiePointOptions : PointOptions
    {
    }

    public class FullStackedAreaPointOptions : PointOptions
    {
        public PercentOptions PercentOptions { get; } = new PercentOptions();
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params object[] values)
        {
            Argument = argument;
            Values = values;
        }

        /// <summary>
        /// Argument and Values keep the objects passed to the constructor unconverted and are
        /// internal; DevExpress exposes Argument as a string and Values as an array of doubles.
        /// </summary>
        internal object Argument { get; }
        internal object[] Values { get; }
    }

    public class SeriesPointCollection : List<SeriesPoint>
    {
    }

    /// <summary>View, label and point options, as the template of a chart's series or of one series.</summary>
    public class SeriesBase : ChartElement
    {
        public SeriesLabelBase Label { get; set; }
        public SeriesViewBase View { get; set; }
        public PointOptions PointOptions { get; set; }
    }

    /// <summary>
    /// A series: its points come from DataSource (the series' own or the chart's) read through
    /// ArgumentDataMember and the first of ValueDataMembersSerializable, or else from Points.
    /// </summary>
    public class Series : SeriesBase
    {
        bool visible = true;

        internal event EventHandler Changed;

        public string ArgumentDataMember { get; set; }
        public object DataSource { get; set; }
        public string Name { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
        public string ValueDataMembersSerializable { get; set; }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        public void ChangeView(ViewType viewType)
        {
            // Every view type gives a Pie3DSeriesView here, marked flat for Pie and as a doughnut
            // for Doughnut3D; DevExpress creates a view of the matching class, such as
            // PieSeriesView for Pie.
            View = new Pie3DSeriesView { Doughnut = viewType == ViewType.Doughnut3D, Flat = viewType == ViewType.Pie };
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class SeriesCollection : List<Series>
    {
    }

    public class Legend
    {
        public LegendAlignmentHorizontal AlignmentHorizontal { get; set; }
        public LegendAlignmentVertical AlignmentVertical { get; set; }
        public LegendDirection Direction { get; set; }
        public bool EquallySpacedItems { get; set; } = true;
        public Font Font { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class RectangularBorder
    {
        public Color Color { get; set; } = Color.Gray;
        public bool Visible { get; set; } = true;
    }

    public class BackgroundImage
    {
        public bool Stretch { get; set; }
    }
}
