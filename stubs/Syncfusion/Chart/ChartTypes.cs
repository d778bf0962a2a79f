// Stand-in for the chart's settings types (Syncfusion.Windows.Forms.Chart): enumerations, axis,
// legend, title, margins, line and symbol settings, series and their points.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Drawing;

namespace Syncfusion.Windows.Forms.Chart
{
    /// <summary>
    /// Holds the settings the painted chart reads: axis ranges, formats and label rotation, legend,
    /// title, line and symbol styles, and series with their points. A series placed in
    /// ChartSeriesCollection gets that chart as Owner, and Points.Add then calls Changed, which
    /// invalidates the owner so each new point repaints. ChartSeriesType offers only Column, Bar
    /// and Spline, far fewer than the library's series types.
    /// </summary>
    public enum ChartSeriesType { Column, Bar, Spline }
    public enum ChartSymbolShape { None, Circle, Square }
    public enum ChartAxisRangeType { Auto, Set }
    public enum ChartAxisRangePaddingType { None, Calculate }
    public enum ChartValueType { Double }
    /// <summary>
    /// This stub has only Left and Right, while the library's ChartDock also has Top, Bottom and
    /// Floating.
    /// </summary>
    public enum ChartDock { Left, Right }
    public enum ChartOrientation { Horizontal, Vertical }
    public enum VerticalAlignment { Center, Bottom }
    /// <summary>
    /// The library's ChartAlignment also has Far, which this stub lacks.
    /// </summary>
    public enum ChartAlignment { Near, Center }
    /// <summary>
    /// The library's ChartPlacement also has Outside, which this stub lacks.
    /// </summary>
    public enum ChartPlacement { Inside }
    public enum ChartLegendRepresentationType { Symbol }
    public enum ChartBorderSkinStyle { Wave }
    public enum LogLabelsDisplayMode { Default }

    public class MinMaxInfo
    {
        public MinMaxInfo(double min, double max, double interval) { Min = min; Max = max; Interval = interval; }

        internal double Min { get; }
        internal double Max { get; }
        internal double Interval { get; }
    }

    public class ChartMargins
    {
        public ChartMargins(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }

        internal int Left { get; }
        internal int Top { get; }
        public int Right { get; set; }
        internal int Bottom { get; }
    }

    public class ChartThickness
    {
        public ChartThickness(int width) { Width = width; }

        internal int Width { get; }
    }

    // A line's colour and width. Color and ForeColor name the same colour.
    public class ChartLineInfo
    {
        public Color Color { get; set; }
        public Color ForeColor { get { return Color; } set { Color = value; } }
        public float Width { get; set; } = 1;
    }

    public class ChartArea
    {
        public Point CursorLocation { get; set; }
        public bool CursorReDraw { get; set; }
    }

    public class ChartBorderAppearance
    {
        public ChartBorderSkinStyle SkinStyle { get; set; }
        public Color BaseColor { get; set; }
        public ChartLineInfo Interior { get; } = new ChartLineInfo();
        public ChartThickness FrameThickness { get; set; }
    }

    public class ChartTitle
    {
        public Font Font { get; set; } = new Font("Verdana", 12f);
        public int Margin { get; set; }
        public string Name { get; set; }
    }

    public class ChartAxis
    {
        public LogLabelsDisplayMode LogLabelsDisplayMode { get; set; }
        public bool Margin { get; set; }
        public string Title { get; set; }
        public ChartAxisRangeType RangeType { get; set; }
        public ChartAxisRangePaddingType RangePaddingType { get; set; }
        public MinMaxInfo Range { get; set; }
        public ChartValueType ValueType { get; set; }
        public bool LabelRotate { get; set; }
        public int LabelRotateAngle { get; set; }
        public string Format { get; set; }
        public bool Inversed { get; set; }
        public Font Font { get; set; } = new Font("Segoe UI", 8f);
        public ChartLineInfo GridLineType { get; } = new ChartLineInfo { Color = Color.LightGray };
    }

    public class ChartLegendItem
    {
        internal ChartLegendItem(ChartSeries series) { Series = series; }

        internal ChartSeries Series { get; }
        public int Spacing { get; set; } = 4;
        public VerticalAlignment TextAligment { get; set; }
        public Color BorderColor { get { return Border.Color; } set { Border.Color = value; } }
        public ChartLineInfo Border { get; } = new ChartLineInfo { Width = 0 };
    }

    public class ChartLegend
    {
        readonly ChartControl chart;

        internal ChartLegend(ChartControl chart) { this.chart = chart; }

        public Point Location { get; set; }
        public Padding Margin { get; set; }
        public bool Visible { get; set; } = true;
        public ChartDock Position { get; set; } = ChartDock.Right;
        public ChartAlignment Alignment { get; set; } = ChartAlignment.Center;
        public Size ItemsSize { get; set; } = new Size(13, 13);
        public ChartLegendRepresentationType RepresentationType { get; set; }
        public Color BackColor { get; set; }
        public ChartLineInfo Border { get; } = new ChartLineInfo();
        public Font Font { get; set; } = new Font("Segoe UI", 9f);
        public ChartLegendItem[] Items { get { return chart.LegendItems(); } }
    }

    public class ChartSymbolInfo
    {
        public ChartSymbolShape Shape { get; set; }
        public Color Color { get; set; }
        public Size Size { get; set; } = new Size(7, 7);
        public ChartLineInfo Border { get; } = new ChartLineInfo();
    }

    public class ChartStyleInfo
    {
        public BrushInfo Interior { get; set; }
        public ChartLineInfo Border { get; } = new ChartLineInfo();
        public ChartSymbolInfo Symbol { get; } = new ChartSymbolInfo();
    }

    internal class ChartPoint
    {
        internal string Category;
        internal double X, Y;
    }

    public class ChartPointCollection
    {
        internal readonly List<ChartPoint> Items = new List<ChartPoint>();
        internal ChartSeries Series;

        public void Add(string x, double y) { Items.Add(new ChartPoint { Category = x ?? "", Y = y }); Series.Changed(); }
        public void Add(double x, double y) { Items.Add(new ChartPoint { X = x, Y = y }); Series.Changed(); }
    }

    public class ChartSeries
    {
        internal ChartControl Owner;

        public ChartSeries() : this("", ChartSeriesType.Column) { }
        public ChartSeries(string name) : this(name, ChartSeriesType.Column) { }
        public ChartSeries(string name, ChartSeriesType type)
        {
            Name = name;
            Text = name;
            Type = type;
            Points = new ChartPointCollection { Series = this };
            LegendItem = new ChartLegendItem(this);
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public ChartSeriesType Type { get; set; }
        public bool SortPoints { get; set; } = true;
        public string PointsToolTipFormat { get; set; }
        public ChartStyleInfo Style { get; } = new ChartStyleInfo();
        public ChartPointCollection Points { get; }
        internal ChartLegendItem LegendItem { get; }

        internal void Changed() { Owner?.Invalidate(); }
    }

    public class ChartSeriesCollection : Collection<ChartSeries>
    {
        readonly ChartControl chart;

        internal ChartSeriesCollection(ChartControl chart) { this.chart = chart; }

        protected override void InsertItem(int index, ChartSeries item) { item.Owner = chart; base.InsertItem(index, item); chart.Invalidate(); }
        protected override void SetItem(int index, ChartSeries item) { item.Owner = chart; base.SetItem(index, item); chart.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); chart.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); chart.Invalidate(); }
    }

    public class ChartFormatAxisLabelEventArgs : EventArgs
    {
        internal ChartFormatAxisLabelEventArgs(ChartOrientation orientation, string label) { AxisOrientation = orientation; Label = label; }

        public ChartOrientation AxisOrientation { get; }
        public string Label { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void ChartFormatAxisLabelEventHandler(object sender, ChartFormatAxisLabelEventArgs e);
}
