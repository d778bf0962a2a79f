// Stand-in for ComponentOne's C1.Win.C1FlexGrid: cell styles (colours, font, alignment, format, border).
// A style keeps only what was set on it; what it does not set is read from its parent (Styles.Normal,
// or the grid's own colours and font for Normal itself).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    public class Border
    {
        private readonly CellStyle _owner;
        private Color _color = Color.Black;
        private BorderStyleEnum _style = BorderStyleEnum.None;
        private int _width = 1;
        private BorderDirEnum _direction = BorderDirEnum.Horizontal;

        internal Border(CellStyle owner) { _owner = owner; }

        public Color Color { get => _color; set { _color = value; _owner.Changed(); } }
        public BorderStyleEnum Style { get => _style; set { _style = value; _owner.Changed(); } }
        public int Width { get => _width; set { _width = value; _owner.Changed(); } }
        public BorderDirEnum Direction { get => _direction; set { _direction = value; _owner.Changed(); } }
    }

    /// <summary>
    /// This stub keeps only colours, font, alignment, format, display, data type and border, while
    /// the library's CellStyle also has elements such as margins, word wrap and image alignment,
    /// which are absent here.
    /// </summary>
    public class CellStyle
    {
        internal CellStyle Parent;
        internal C1FlexGridBase Grid;
        internal Color? backColor, foreColor;
        internal Font font;
        internal TextAlignEnum? textAlign;
        internal string format;

        internal CellStyle(string name, C1FlexGridBase grid, CellStyle parent)
        {
            Name = name;
            Grid = grid;
            Parent = parent;
            Border = new Border(this);
        }

        public string Name { get; }
        public Border Border { get; }

        public Color BackColor
        {
            get => backColor ?? Parent?.BackColor ?? Grid?.BackColor ?? SystemColors.Window;
            set { backColor = value; Changed(); }
        }

        public Color ForeColor
        {
            get => foreColor ?? Parent?.ForeColor ?? Grid?.ForeColor ?? SystemColors.WindowText;
            set { foreColor = value; Changed(); }
        }

        public Font Font
        {
            get => font ?? Parent?.Font ?? Grid?.Font ?? SystemFonts.DefaultFont;
            set { font = value; Changed(); }
        }

        public TextAlignEnum TextAlign
        {
            get => textAlign ?? Parent?.TextAlign ?? TextAlignEnum.General;
            set { textAlign = value; Changed(); }
        }

        public string Format
        {
            get => format ?? Parent?.Format ?? "";
            set { format = value; Changed(); }
        }

        // DisplayEnum.None hides the text of the cells that use this style.
        public DisplayEnum Display
        {
            get => display ?? Parent?.Display ?? DisplayEnum.Text;
            set { display = value; Changed(); }
        }
        internal DisplayEnum? display;

        // The type that values typed into cells of this style are turned into.
        public Type DataType { get; set; }

        internal void Changed() { Grid?.Invalidate(); }

        public override string ToString() => Name;
    }

    public class CellStyleCollection
    {
        private readonly C1FlexGridBase _grid;
        private readonly List<CellStyle> _list = new List<CellStyle>();

        /// <summary>
        /// Only four built-in styles are made here, while the library also defines others such as
        /// Alternate, Search, Editor and EmptyArea, so looking up one of those names gives null in
        /// this stub.
        /// </summary>
        internal CellStyleCollection(C1FlexGridBase grid)
        {
            _grid = grid;
            Normal = Make("Normal", null);
            Fixed = Make("Fixed", Normal);
            Fixed.backColor = SystemColors.Control;
            Fixed.foreColor = SystemColors.ControlText;
            Highlight = Make("Highlight", Normal);
            Highlight.backColor = SystemColors.Highlight;
            Highlight.foreColor = SystemColors.HighlightText;
            Focus = Make("Focus", Normal);
            Focus.Border.Style = BorderStyleEnum.Thin;
        }

        private CellStyle Make(string name, CellStyle parent)
        {
            var s = new CellStyle(name, _grid, parent);
            _list.Add(s);
            return s;
        }

        public CellStyle Normal { get; }
        public CellStyle Fixed { get; }
        public CellStyle Highlight { get; }
        public CellStyle Focus { get; }

        public CellStyle this[string name]
        {
            get
            {
                foreach (var s in _list)
                    if (string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)) return s;
                return null;
            }
        }

        public bool Contains(string name) => this[name] != null;

        public CellStyle Add(string name)
        {
            var s = this[name];
            if (s != null) return s;
            return Make(name, Normal);
        }

        internal CellStyle NewAnonymous() => new CellStyle("", _grid, Normal);
    }
}
