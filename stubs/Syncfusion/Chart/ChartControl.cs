// Stand-in for the chart control (Syncfusion.Windows.Forms.Chart.ChartControl): a painted control
// that draws its title, legend, axes (ranges, formats, rotated labels, ChartFormatAxisLabel) and
// its series as columns, horizontal bars or spline lines with symbols, and shows a tooltip per point.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Chart
{
    /// <summary>
    /// Paints a chart on each OnPaint: the control's Text as title, then the legend, which takes
    /// its width from the right or left of the area, then value and category axes whose ranges are
    /// taken from the axis or fitted to the points, with every tick label passed through
    /// ChartFormatAxisLabel, and last the series as grouped columns or horizontal bars, or as
    /// spline curves with symbols. One Bar series is enough to swap the axes, so the value axis
    /// runs horizontally. Each paint clears and refills tips with hit rectangles and formatted
    /// texts, which OnMouseMove searches to set the tooltip, so tooltips always match the last
    /// paint. Adding, replacing or removing series and adding points invalidate the control through
    /// the collections that hold them.
    /// </summary>
    public class ChartControl : Control
    {
        static readonly Color[] palette = { Color.SteelBlue, Color.DarkOrange, Color.ForestGreen, Color.Firebrick, Color.MediumPurple, Color.Goldenrod };
        readonly ToolTip toolTip = new ToolTip();
        readonly List<KeyValuePair<RectangleF, string>> tips = new List<KeyValuePair<RectangleF, string>>();
        string shownTip;

        public event ChartFormatAxisLabelEventHandler ChartFormatAxisLabel;

        public ChartControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = Color.White;
            Legend = new ChartLegend(this);
            Series = new ChartSeriesCollection(this);
        }

        public bool AddRandomSeries { get; set; }
        public ChartArea ChartArea { get; } = new ChartArea();
        public ChartMargins ChartAreaMargins { get; set; } = new ChartMargins(0, 0, 0, 0);
        public ChartLegend Legend { get; }
        public ChartAxis PrimaryXAxis { get; } = new ChartAxis();
        public ChartAxis PrimaryYAxis { get; } = new ChartAxis();
        public int ShadowWidth { get; set; }
        public ChartTitle Title { get; } = new ChartTitle();
        /// <summary>
        /// Entries added to Titles are never drawn in this stub, while the library draws each of
        /// them as an extra chart title.
        /// </summary>
        public List<ChartTitle> Titles { get; } = new List<ChartTitle>();
        public Keys ZoomCancel { get; set; }
        public ChartSeriesCollection Series { get; }
        public bool ShowToolTips { get; set; }
        public ChartBorderAppearance BorderAppearance { get; } = new ChartBorderAppearance();
        public SmoothingMode SmoothingMode { get; set; } = SmoothingMode.AntiAlias;
        public int ElementsSpacing { get; set; }
        /// <summary>
        /// Rotation and EnableMouseRotation are only stored in this stub, which draws no 3-D view;
        /// the library uses them to turn 3-D charts.
        /// </summary>
        public float Rotation { get; set; }
        public bool EnableMouseRotation { get; set; }
        public ChartPlacement LegendsPlacement { get; set; }
        public ChartAlignment LegendAlignment { get; set; }

        internal ChartLegendItem[] LegendItems() { return Series.Select(s => s.LegendItem).ToArray(); }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        static Color SeriesColor(ChartSeries s, int i) { return s.Style.Interior != null ? s.Style.Interior.BackColor : palette[i % palette.Length]; }

        static double NiceStep(double raw)
        {
            if (raw <= 0 || double.IsNaN(raw) || double.IsInfinity(raw)) return 1;
            double p = Math.Pow(10, Math.Floor(Math.Log10(raw))), f = raw / p;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * p;
        }

        // Axis range: the one set on the axis, or one fitted to the values.
        static void Range(ChartAxis axis, IEnumerable<double> values, bool fromZero, bool pad, out double lo, out double hi, out double step)
        {
            if (axis.RangeType == ChartAxisRangeType.Set && axis.Range != null && axis.Range.Max > axis.Range.Min)
            {
                lo = axis.Range.Min; hi = axis.Range.Max; step = axis.Range.Interval > 0 ? axis.Range.Interval : NiceStep((hi - lo) / 5);
                return;
            }
            var v = values.ToList();
            lo = v.Count > 0 ? v.Min() : 0; hi = v.Count > 0 ? v.Max() : 1;
            if (fromZero) { lo = Math.Min(lo, 0); hi = Math.Max(hi, 0); }
            if (hi <= lo) hi = lo + 1;
            step = NiceStep((hi - lo) / 5);
            lo = Math.Floor(lo / step) * step; hi = Math.Ceiling(hi / step) * step;
            if (pad && axis.RangePaddingType == ChartAxisRangePaddingType.Calculate) { lo -= step / 2; hi += step / 2; }
        }

        string AxisLabel(ChartOrientation o, string text)
        {
            if (ChartFormatAxisLabel == null) return text;
            var e = new ChartFormatAxisLabelEventArgs(o, text);
            ChartFormatAxisLabel(this, e);
            return e.Handled ? e.Label : text;
        }

        static string Num(ChartAxis axis, double v)
        {
            return string.IsNullOrEmpty(axis.Format) ? v.ToString("G", CultureInfo.CurrentCulture) : v.ToString(axis.Format, CultureInfo.CurrentCulture);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Graphics g = pe.Graphics;
            g.SmoothingMode = SmoothingMode;
            tips.Clear();
            Rectangle area = ClientRectangle;
            area.Inflate(-4, -4);

            if (!string.IsNullOrEmpty(Text))
            {
                Size ts = TextRenderer.MeasureText(g, Text, Title.Font);
                TextRenderer.DrawText(g, Text, Title.Font, new Rectangle(area.X, area.Y, area.Width, ts.Height), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
                area.Y += ts.Height + Title.Margin; area.Height -= ts.Height + Title.Margin;
            }
            if (Legend.Visible && Series.Count > 0) area = DrawLegend(g, area);

            var series = Series.ToList();
            bool bars = series.Any(s => s.Type == ChartSeriesType.Bar);
            bool category = series.Any(s => s.Points.Items.Any(p => p.Category != null));
            var categories = series.SelectMany(s => s.Points.Items).Where(p => p.Category != null).Select(p => p.Category).Distinct().ToList();
            var xs = series.SelectMany(s => s.Points.Items).Where(p => p.Category == null).Select(p => p.X);
            bool columns = series.Any(s => s.Type != ChartSeriesType.Spline);

            Range(PrimaryYAxis, series.SelectMany(s => s.Points.Items).Select(p => p.Y), columns, false, out double ylo, out double yhi, out double ystep);
            double xlo = 0, xhi = Math.Max(1, categories.Count), xstep = 1;
            if (!category) Range(PrimaryXAxis, xs, false, columns, out xlo, out xhi, out xstep);

            // Value labels and category (or X value) labels, already passed through ChartFormatAxisLabel.
            var vticks = new List<KeyValuePair<double, string>>();
            for (double v = ylo; v <= yhi + ystep / 1000 && vticks.Count < 200; v += ystep)
                vticks.Add(new KeyValuePair<double, string>(v, AxisLabel(bars ? ChartOrientation.Horizontal : ChartOrientation.Vertical, Num(PrimaryYAxis, v))));
            var cticks = new List<KeyValuePair<double, string>>();
            if (category) for (int i = 0; i < categories.Count; i++) cticks.Add(new KeyValuePair<double, string>(i + 0.5, AxisLabel(bars ? ChartOrientation.Vertical : ChartOrientation.Horizontal, categories[i])));
            else for (double v = xlo; v <= xhi + xstep / 1000 && cticks.Count < 200; v += xstep)
                cticks.Add(new KeyValuePair<double, string>(v, AxisLabel(bars ? ChartOrientation.Vertical : ChartOrientation.Horizontal, Num(PrimaryXAxis, v))));

            ChartAxis vAxis = bars ? PrimaryXAxis : PrimaryYAxis, hAxis = bars ? PrimaryYAxis : PrimaryXAxis;
            var vLabels = bars ? cticks : vticks;
            var hLabels = bars ? vticks : cticks;
            int vw = vLabels.Select(t => TextRenderer.MeasureText(g, t.Value, vAxis.Font).Width).DefaultIfEmpty(0).Max();
            int lh = TextRenderer.MeasureText(g, "Ag", hAxis.Font).Height;
            int hw = hLabels.Select(t => TextRenderer.MeasureText(g, t.Value, hAxis.Font).Width).DefaultIfEmpty(0).Max();
            double angle = hAxis.LabelRotate ? hAxis.LabelRotateAngle * Math.PI / 180 : 0;
            int hh = hAxis.LabelRotate ? (int)(Math.Abs(Math.Sin(angle)) * hw + Math.Abs(Math.Cos(angle)) * lh) : lh;
            int vTitle = string.IsNullOrEmpty(vAxis.Title) ? 0 : TextRenderer.MeasureText(g, vAxis.Title, vAxis.Font).Height + 4;
            int hTitle = string.IsNullOrEmpty(hAxis.Title) ? 0 : TextRenderer.MeasureText(g, hAxis.Title, hAxis.Font).Height + 4;

            var m = ChartAreaMargins;
            var plot = new Rectangle(area.X + m.Left + vTitle + vw + 6, area.Y + m.Top + 6, 0, 0);
            plot.Width = Math.Max(10, area.Right - m.Right - 8 - plot.X);
            plot.Height = Math.Max(10, area.Bottom - m.Bottom - hTitle - hh - 6 - plot.Y);

            // Pixel position of a value along the value axis, and of a category/X along the other.
            Func<double, float> vpos = v =>
            {
                double f = (v - ylo) / (yhi - ylo);
                if (PrimaryYAxis.Inversed) f = 1 - f;
                return bars ? (float)(plot.Left + f * plot.Width) : (float)(plot.Bottom - f * plot.Height);
            };
            Func<double, float> cpos = x =>
            {
                double f = (x - xlo) / (xhi - xlo);
                if (PrimaryXAxis.Inversed) f = 1 - f;
                return bars ? (float)(plot.Bottom - f * plot.Height) : (float)(plot.Left + f * plot.Width);
            };

            using (var gridPen = new Pen(PrimaryYAxis.GridLineType.Color.IsEmpty ? Color.LightGray : PrimaryYAxis.GridLineType.Color))
            using (var axisPen = new Pen(Color.Gray))
            using (var textBrush = new SolidBrush(ForeColor))
            {
                foreach (var t in vLabels)
                {
                    float y = bars ? cpos(t.Key) : vpos(t.Key);
                    if (!bars && gridPen.Color.A > 0) g.DrawLine(gridPen, plot.Left, y, plot.Right, y);
                    TextRenderer.DrawText(g, t.Value, vAxis.Font, new Rectangle(plot.Left - vw - 4, (int)y - lh / 2, vw, lh), ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                }
                foreach (var t in hLabels)
                {
                    float x = bars ? vpos(t.Key) : cpos(t.Key);
                    if (bars && gridPen.Color.A > 0) g.DrawLine(gridPen, x, plot.Top, x, plot.Bottom);
                    if (!hAxis.LabelRotate)
                    {
                        int w = TextRenderer.MeasureText(g, t.Value, hAxis.Font).Width;
                        TextRenderer.DrawText(g, t.Value, hAxis.Font, new Point((int)x - w / 2, plot.Bottom + 3), ForeColor);
                        continue;
                    }
                    var state = g.Save();
                    g.TranslateTransform(x, plot.Bottom + 3);
                    g.RotateTransform(hAxis.LabelRotateAngle);
                    float tw = g.MeasureString(t.Value, hAxis.Font).Width;
                    g.DrawString(t.Value, hAxis.Font, textBrush, hAxis.LabelRotateAngle > 180 ? -tw : 0, 0);
                    g.Restore(state);
                }
                g.DrawLine(axisPen, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(axisPen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                if (vTitle > 0)
                {
                    var state = g.Save();
                    g.TranslateTransform(area.X + m.Left, plot.Top + plot.Height / 2f);
                    g.RotateTransform(270);
                    float tw = g.MeasureString(vAxis.Title, vAxis.Font).Width;
                    g.DrawString(vAxis.Title, vAxis.Font, textBrush, -tw / 2, 0);
                    g.Restore(state);
                }
                if (hTitle > 0)
                    TextRenderer.DrawText(g, hAxis.Title, hAxis.Font, new Rectangle(plot.Left, plot.Bottom + hh + 6, plot.Width, hTitle), ForeColor, TextFormatFlags.HorizontalCenter);
            }

            // Series: grouped columns or bars per category, spline lines with symbols.
            var grouped = series.Where(s => s.Type != ChartSeriesType.Spline).ToList();
            double slot = category ? 1 : MinSpacing(xs, xstep);
            for (int si = 0; si < series.Count; si++)
            {
                ChartSeries s = series[si];
                Color color = SeriesColor(s, si);
                var pts = s.Points.Items.Select((p, i) => new { p, i, x = p.Category != null ? categories.IndexOf(p.Category) + 0.5 : p.X }).ToList();
                if (s.SortPoints && !category) pts = pts.OrderBy(p => p.x).ToList();
                Color lineColor = s.Style.Border.Color.IsEmpty ? color : s.Style.Border.Color;
                if (s.Type == ChartSeriesType.Spline)
                {
                    var pf = pts.Select(p => new PointF(cpos(p.x), vpos(p.p.Y))).ToArray();
                    using (var pen = new Pen(lineColor, Math.Max(1, s.Style.Border.Width)))
                        if (pf.Length > 1) g.DrawCurve(pen, pf);
                    for (int k = 0; k < pf.Length; k++)
                    {
                        var sz = s.Style.Symbol.Size;
                        var r = new RectangleF(pf[k].X - sz.Width / 2f, pf[k].Y - sz.Height / 2f, sz.Width, sz.Height);
                        DrawSymbol(g, s.Style.Symbol, r, color);
                        r.Inflate(3, 3);
                        tips.Add(new KeyValuePair<RectangleF, string>(r, Tip(s, pts[k].i, pts[k].p)));
                    }
                    continue;
                }
                int gi = grouped.IndexOf(s), gn = grouped.Count;
                foreach (var p in pts)
                {
                    double w = slot * 0.8 / gn, start = p.x - slot * 0.4 + gi * w;
                    float a1 = cpos(start), a2 = cpos(start + w), b1 = vpos(Math.Max(ylo, Math.Min(yhi, 0))), b2 = vpos(p.p.Y);
                    var r = RectangleF.FromLTRB(Math.Min(a1, a2), Math.Min(b1, b2), Math.Max(a1, a2), Math.Max(b1, b2));
                    if (bars) r = RectangleF.FromLTRB(Math.Min(b1, b2), Math.Min(a1, a2), Math.Max(b1, b2), Math.Max(a1, a2));
                    using (var b = new SolidBrush(color)) g.FillRectangle(b, r);
                    if (s.Style.Border.Width > 0 && !s.Style.Border.Color.IsEmpty)
                        using (var pen = new Pen(s.Style.Border.Color, s.Style.Border.Width)) g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height);
                    tips.Add(new KeyValuePair<RectangleF, string>(r, Tip(s, p.i, p.p)));
                }
            }
        }

        static double MinSpacing(IEnumerable<double> xs, double fallback)
        {
            var d = xs.Distinct().OrderBy(x => x).ToList();
            double min = double.MaxValue;
            for (int i = 1; i < d.Count; i++) min = Math.Min(min, d[i] - d[i - 1]);
            return min == double.MaxValue ? fallback : min;
        }

        static void DrawSymbol(Graphics g, ChartSymbolInfo sym, RectangleF r, Color seriesColor)
        {
            if (sym.Shape == ChartSymbolShape.None) return;
            using (var b = new SolidBrush(sym.Color.IsEmpty ? seriesColor : sym.Color))
            using (var pen = new Pen(sym.Border.Color.IsEmpty ? seriesColor : sym.Border.Color))
            {
                if (sym.Shape == ChartSymbolShape.Circle) { g.FillEllipse(b, r); g.DrawEllipse(pen, r.X, r.Y, r.Width, r.Height); }
                else { g.FillRectangle(b, r); g.DrawRectangle(pen, r.X, r.Y, r.Width, r.Height); }
            }
        }

        // Tooltip arguments: {0} series name, {1} series text, {2} point index, {3} X value or category, {4} Y value.
        static string Tip(ChartSeries s, int index, ChartPoint p)
        {
            object x = p.Category != null ? (object)p.Category : p.X;
            try { return string.Format(CultureInfo.CurrentCulture, s.PointsToolTipFormat ?? "{3}: {4}", s.Name, s.Text, index, x, p.Y); }
            catch (FormatException) { return x + ": " + p.Y; }
        }

        Rectangle DrawLegend(Graphics g, Rectangle area)
        {
            var items = LegendItems();
            var isz = Legend.ItemsSize;
            var sizes = items.Select(it => TextRenderer.MeasureText(g, it.Series.Text ?? it.Series.Name ?? "", Legend.Font)).ToList();
            int rowH = Math.Max(isz.Height, sizes.Select(s => s.Height).DefaultIfEmpty(0).Max()) + 4;
            int w = items.Select((it, i) => isz.Width + it.Spacing + sizes[i].Width).DefaultIfEmpty(0).Max() + 8;
            int h = rowH * items.Length + 4;
            var mg = Legend.Margin;
            int x = Legend.Position == ChartDock.Left ? area.X + mg.Left : area.Right - w - mg.Right;
            int y = Legend.Alignment == ChartAlignment.Near ? area.Y + mg.Top : area.Y + Math.Max(0, (area.Height - h) / 2);
            var box = new Rectangle(x, y, w, h);
            if (!Legend.BackColor.IsEmpty && Legend.BackColor.A > 0) using (var b = new SolidBrush(Legend.BackColor)) g.FillRectangle(b, box);
            if (!Legend.Border.Color.IsEmpty && Legend.Border.Color.A > 0) using (var p = new Pen(Legend.Border.Color)) g.DrawRectangle(p, box);
            for (int i = 0; i < items.Length; i++)
            {
                var it = items[i];
                int iy = y + 2 + i * rowH;
                var sym = new Rectangle(x + 4, iy + (rowH - isz.Height) / 2, isz.Width, isz.Height);
                using (var b = new SolidBrush(SeriesColor(it.Series, Series.IndexOf(it.Series)))) g.FillRectangle(b, sym);
                var flags = it.TextAligment == VerticalAlignment.Bottom ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter;
                TextRenderer.DrawText(g, it.Series.Text ?? it.Series.Name ?? "", Legend.Font, new Rectangle(sym.Right + it.Spacing, iy, sizes[i].Width + 2, rowH), ForeColor, flags);
                if (it.Border.Width > 0 && !it.Border.Color.IsEmpty)
                    using (var p = new Pen(it.Border.Color, it.Border.Width)) g.DrawRectangle(p, x + 2, iy, w - 4, rowH - 1);
            }
            int used = w + mg.Horizontal + 4;
            return Legend.Position == ChartDock.Left
                ? new Rectangle(area.X + used, area.Y, Math.Max(10, area.Width - used), area.Height)
                : new Rectangle(area.X, area.Y, Math.Max(10, area.Width - used), area.Height);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!ShowToolTips) return;
            string tip = tips.Where(t => t.Key.Contains(e.Location)).Select(t => t.Value).LastOrDefault();
            if (tip == shownTip) return;
            shownTip = tip;
            toolTip.SetToolTip(this, tip);
        }
    }
}
