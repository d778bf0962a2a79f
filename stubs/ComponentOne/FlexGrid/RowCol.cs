// Stand-in for ComponentOne's C1.Win.C1FlexGrid: rows, columns, their collections and cell ranges.
using System;
using System.Collections;
using System.Collections.Generic;

namespace C1.Win.C1FlexGrid
{
    public abstract class RowCol
    {
        internal C1FlexGridBase Grid;
        internal CellStyle style;
        private bool _visible = true;

        internal RowCol(C1FlexGridBase grid) { Grid = grid; }

        public abstract int Index { get; }

        public bool Visible { get => _visible; set { _visible = value; Grid.LayoutChanged(); } }

        public virtual bool IsVisible => _visible;

        public bool AllowMerging { get; set; }

        public object UserData { get; set; }

        public string Format { get; set; } = "";

        // The style of this row or column (made on first use, so it can be set property by property).
        public CellStyle Style
        {
            get => style ?? (style = Grid.Styles.NewAnonymous());
            set { style = value; Grid.Invalidate(); }
        }

        public CellStyle StyleNew => style != null && style.Name == "" ? style : (style = Grid.Styles.NewAnonymous());
    }

    public class Row : RowCol
    {
        internal readonly Dictionary<Column, object> Cells = new Dictionary<Column, object>();
        internal Dictionary<Column, CellStyle> CellStyles;
        internal object DataItem;
        private int _height = -1;

        internal Row(C1FlexGridBase grid) : base(grid) { }

        public override int Index => Grid.Rows.IndexOf(this);

        public override bool IsVisible => Visible && Grid.RowHeight(this) > 0;

        // Height in pixels; -1 means Rows.DefaultSize.
        public int Height { get => _height; set { _height = value; Grid.LayoutChanged(); } }

        public TextAlignEnum TextAlign { get => StyleNew.TextAlign; set => StyleNew.TextAlign = value; }

        public object this[int col] { get => Grid[Index, col]; set => Grid[Index, col] = value; }
        public object this[string col] { get => Grid[Index, col]; set => Grid[Index, col] = value; }
    }

    public class Column : RowCol
    {
        private string _name = "";
        private int _width = -1;

        internal Column(C1FlexGridBase grid) : base(grid) { }

        public override int Index => Grid.Cols.IndexOf(this);

        public override bool IsVisible => Visible && Grid.ColWidth(this) > 0;

        public string Name { get => _name; set { _name = value ?? ""; Grid.Invalidate(); } }

        // The text of the top fixed row (the column heading).
        public string Caption
        {
            get => Grid.Rows.Fixed > 0 ? Convert.ToString(Grid.GetRawData(0, this)) : _caption;
            set { _caption = value; if (Grid.Rows.Fixed > 0) Grid.SetRawData(0, this, value); Grid.Invalidate(); }
        }
        private string _caption = "";

        public Type DataType { get; set; }

        // Width in pixels; -1 means the grid's default column width.
        public int Width { get => _width; set { _width = value; Grid.LayoutChanged(); } }

        public bool AllowEditing { get; set; } = true;

        // Choices for the cell editor, separated by '|'; empty means a plain text editor.
        public string ComboList { get; set; } = "";

        public TextAlignEnum TextAlign { get; set; } = TextAlignEnum.General;

        public TextAlignEnum TextAlignFixed { get; set; } = TextAlignEnum.General;
    }

    public abstract class RowColCollection
    {
        internal readonly C1FlexGridBase Grid;
        internal readonly List<RowCol> Items = new List<RowCol>();
        private int _fixed;

        internal RowColCollection(C1FlexGridBase grid) { Grid = grid; }

        internal abstract RowCol Create();

        public int Count
        {
            get => Items.Count;
            set
            {
                if (value < 0) value = 0;
                if (value == Items.Count) return;
                while (Items.Count < value) Items.Add(Create());
                if (Items.Count > value) Items.RemoveRange(value, Items.Count - value);
                if (_fixed > value) _fixed = value;
                Grid.StructureChanged();
            }
        }

        public int Fixed
        {
            get => _fixed;
            set
            {
                if (value < 0) value = 0;
                if (Items.Count < value) Count = value;
                _fixed = value;
                Grid.StructureChanged();
            }
        }

        /// <summary>
        /// Frozen is only stored in this stub: setting it neither triggers a layout change nor
        /// keeps any rows or columns in view while scrolling, unlike the library, where frozen rows
        /// and columns stay put as the rest scrolls.
        /// </summary>
        public int Frozen { get; set; }

        // Default row height / column width in pixels, and the limits AutoSizeRows keeps to.
        public int DefaultSize { get => defaultSize; set { defaultSize = value; Grid.LayoutChanged(); } }
        internal int defaultSize;
        public int MinSize { get; set; }
        public int MaxSize { get; set; }

        internal int IndexOf(RowCol item) => Items.IndexOf(item);
    }

    public class RowCollection : RowColCollection
    {
        internal RowCollection(C1FlexGridBase grid) : base(grid) { defaultSize = 17; }

        internal override RowCol Create() => new Row(Grid);

        public Row this[int index] => (Row)Items[Check(index)];

        private int Check(int index)
        {
            if (index < 0 || index >= Items.Count) throw new ArgumentOutOfRangeException(nameof(index), "Row index out of range: " + index);
            return index;
        }

        public void Remove(int index)
        {
            Items.RemoveAt(Check(index));
            Grid.StructureChanged();
        }
    }

    public class ColumnCollection : RowColCollection
    {
        internal ColumnCollection(C1FlexGridBase grid) : base(grid) { defaultSize = 95; }

        internal override RowCol Create() => new Column(Grid);

        public Column this[int index]
        {
            get
            {
                if (index < 0 || index >= Items.Count) throw new ArgumentOutOfRangeException(nameof(index), "Column index out of range: " + index);
                return (Column)Items[index];
            }
        }

        // The column with this name (case-insensitive), or null.
        public Column this[string name]
        {
            get
            {
                foreach (Column c in Items)
                    if (string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)) return c;
                return null;
            }
        }
    }

    // A block of cells: rows r1..r2, columns c1..c2.
    public struct CellRange
    {
        internal C1FlexGridBase Grid;
        public int r1, c1, r2, c2;

        internal CellRange(C1FlexGridBase grid, int row1, int col1, int row2, int col2)
        {
            Grid = grid;
            r1 = row1; c1 = col1; r2 = row2; c2 = col2;
        }

        private int TopRow => Math.Min(r1, r2);
        private int BottomRow => Math.Max(r1, r2);
        private int LeftCol => Math.Min(c1, c2);
        private int RightCol => Math.Max(c1, c2);

        // Reading gives the first cell's value; setting writes every cell of the range.
        public object Data
        {
            get => Grid?[TopRow, LeftCol];
            set
            {
                for (int r = TopRow; r <= BottomRow; r++)
                    for (int c = LeftCol; c <= RightCol; c++) Grid[r, c] = value;
            }
        }

        public CellStyle Style
        {
            get => Grid?.GetCellStyle(TopRow, LeftCol);
            set
            {
                for (int r = TopRow; r <= BottomRow; r++)
                    for (int c = LeftCol; c <= RightCol; c++) Grid.SetCellStyle(r, c, value);
            }
        }

        // The range's own style (made when its cells don't already share one), set on all its cells.
        public CellStyle StyleNew
        {
            get
            {
                var s = Style;
                for (int r = TopRow; r <= BottomRow && s != null; r++)
                    for (int c = LeftCol; c <= RightCol && s != null; c++)
                        if (Grid.GetCellStyle(r, c) != s) s = null;
                if (s == null || s.Name != "") Style = s = Grid.Styles.NewAnonymous();
                return s;
            }
        }
    }
}
