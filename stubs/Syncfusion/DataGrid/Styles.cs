// Stand-in for the data grid's style types (Syncfusion.WinForms.DataGrid.Styles): cell, header,
// selection and current-cell styles, fonts and borders. Unset values inherit from the level below
// (grid cell style, column style, row query, cell query) when the grid paints a cell.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Syncfusion.WinForms.DataGrid.Styles
{
    /// <summary>
    /// Style, font and border types that the grid merges per cell; a few library members appear
    /// here only as stored values that no code reads.
    /// </summary>
    public enum GridBorderStyle
    {
        None,
        Solid,
        Dash,
        Dashed,
        Dot,
        Dotted,
        ThinDotted,
        DotLineSmall,
    }

    public enum GridBorderWeight
    {
        Thin = 1,
        Medium = 2,
        ExtraThick = 3,
    }

    public class GridBorder
    {
        public GridBorder(GridBorderStyle style) : this(style, Color.Empty, GridBorderWeight.Thin) { }
        public GridBorder(Color color, GridBorderWeight weight) : this(GridBorderStyle.Solid, color, weight) { }
        public GridBorder(GridBorderStyle style, Color color, GridBorderWeight weight)
        {
            BorderStyle = style;
            Color = color;
            Weight = weight;
        }

        internal GridBorderStyle BorderStyle { get; }
        internal Color Color { get; }
        internal GridBorderWeight Weight { get; }

        // Draws this border on one side of a cell, inside the cell's bounds.
        internal void Draw(Graphics g, Rectangle r, char side)
        {
            if (BorderStyle == GridBorderStyle.None || Color.IsEmpty || Color.A == 0) return;
            int w = (int)Weight;
            if (BorderStyle == GridBorderStyle.Solid)
            {
                using (var b = new SolidBrush(Color))
                {
                    if (side == 'L') g.FillRectangle(b, r.Left, r.Top, w, r.Height);
                    else if (side == 'R') g.FillRectangle(b, r.Right - w, r.Top, w, r.Height);
                    else if (side == 'T') g.FillRectangle(b, r.Left, r.Top, r.Width, w);
                    else g.FillRectangle(b, r.Left, r.Bottom - w, r.Width, w);
                }
                return;
            }
            using (var p = new Pen(Color, w))
            {
                bool dash = BorderStyle == GridBorderStyle.Dash || BorderStyle == GridBorderStyle.Dashed;
                p.DashStyle = dash ? DashStyle.Dash : DashStyle.Dot;
                if (BorderStyle == GridBorderStyle.ThinDotted || BorderStyle == GridBorderStyle.DotLineSmall) p.DashPattern = new float[] { 1f, 1f };
                float o = w / 2f;
                if (side == 'L') g.DrawLine(p, r.Left + o, r.Top, r.Left + o, r.Bottom);
                else if (side == 'R') g.DrawLine(p, r.Right - o, r.Top, r.Right - o, r.Bottom);
                else if (side == 'T') g.DrawLine(p, r.Left, r.Top + o, r.Right, r.Top + o);
                else g.DrawLine(p, r.Left, r.Bottom - o, r.Right, r.Bottom - o);
            }
        }
    }

    public class GridBordersInfo
    {
        public GridBorder Left { get; set; }
        public GridBorder Right { get; set; }
        public GridBorder Top { get; set; }
        public GridBorder Bottom { get; set; }

        public GridBorder All
        {
            set { Left = Right = Top = Bottom = value; }
        }

        internal void MergeFrom(GridBordersInfo o)
        {
            if (o == null) return;
            if (o.Left != null) Left = o.Left;
            if (o.Right != null) Right = o.Right;
            if (o.Top != null) Top = o.Top;
            if (o.Bottom != null) Bottom = o.Bottom;
        }
    }

    /// <summary>
    /// Only Size is settable here besides the constructor taking a Font; the library's font info
    /// also exposes Facename, Bold, Italic and other parts.
    /// </summary>
    public class GridFontInfo
    {
        string facename;
        float size;
        FontStyle? style;

        public GridFontInfo() { }
        public GridFontInfo(Font font)
        {
            facename = font.FontFamily.Name;
            size = font.SizeInPoints;
            style = font.Style;
        }

        public float Size { get { return size; } set { size = value; } }

        internal void MergeFrom(GridFontInfo o)
        {
            if (o == null) return;
            if (o.facename != null) facename = o.facename;
            if (o.size > 0) size = o.size;
            if (o.style != null) style = o.style;
        }

        internal string Key(Font fallback)
        {
            return (facename ?? fallback.FontFamily.Name) + "|" + (size > 0 ? size : fallback.SizeInPoints) + "|" + (style ?? fallback.Style);
        }

        internal Font Create(Font fallback)
        {
            return new Font(facename ?? fallback.FontFamily.Name, size > 0 ? size : fallback.SizeInPoints, style ?? fallback.Style, GraphicsUnit.Point);
        }
    }

    public class CellStyleInfo
    {
        HorizontalAlignment? alignment;
        Padding? margins;
        GridFontInfo font = new GridFontInfo();
        GridBordersInfo borders = new GridBordersInfo();

        public Color BackColor { get; set; }
        public Color TextColor { get; set; }
        public GridFontInfo Font { get { return font; } set { font = value ?? new GridFontInfo(); } }
        public GridBordersInfo Borders { get { return borders; } set { borders = value ?? new GridBordersInfo(); } }
        public HorizontalAlignment HorizontalAlignment { get { return alignment ?? HorizontalAlignment.Left; } set { alignment = value; } }
        public Padding TextMargins { get { return margins ?? Padding.Empty; } set { margins = value; } }

        internal HorizontalAlignment? AlignmentOrNull { get { return alignment; } }

        internal void MergeFrom(CellStyleInfo o)
        {
            if (o == null) return;
            if (!o.BackColor.IsEmpty) BackColor = o.BackColor;
            if (!o.TextColor.IsEmpty) TextColor = o.TextColor;
            if (o.alignment != null) alignment = o.alignment;
            if (o.margins != null) margins = o.margins;
            font.MergeFrom(o.font);
            borders.MergeFrom(o.borders);
        }
    }

    public class HeaderStyleInfo : CellStyleInfo
    {
        /// <summary>
        /// Never read in this stub, which draws no filter icons; the library colours the header's
        /// filter icon with it.
        /// </summary>
        public Color FilterIconColor { get; set; }
    }

    public class CurrentCellStyleInfo : CellStyleInfo
    {
        public Color BorderColor { get; set; }
        public GridBorderWeight BorderThickness { get; set; } = GridBorderWeight.Thin;
    }

    public class DataGridStyleInfo
    {
        public Color BorderColor { get; set; } = Color.FromArgb(200, 200, 200);
        public CellStyleInfo CellStyle { get; } = new CellStyleInfo();
        public HeaderStyleInfo HeaderStyle { get; } = new HeaderStyleInfo();
        /// <summary>
        /// Never applied here, since row headers stay hidden; the library paints row header cells
        /// with it when they are shown.
        /// </summary>
        public CellStyleInfo RowHeaderStyle { get; } = new CellStyleInfo();
        public CellStyleInfo SelectionStyle { get; } = new CellStyleInfo();
        public CurrentCellStyleInfo CurrentCellStyle { get; } = new CurrentCellStyleInfo();
    }
}
