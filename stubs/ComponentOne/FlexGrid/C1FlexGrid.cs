// Stand-in for ComponentOne's C1.Win.C1FlexGrid: the grid control (C1FlexGrid, C1FlexGridBase), a plain
// Windows Forms control that keeps its own rows and columns, paints its cells, scrolls, edits with a
// TextBox/ComboBox and raises the events the screens handle.
//
// ColumnInfo format (the string designers set; the .resx files carry it; build/gen_resx.py writes it):
//
//     {Cols.Count},{Cols.Fixed},{Rows.Count},{Rows.Fixed},0,{default column width},Columns:{entries}
//
//   {entries}: nothing, or column entries separated by TAB, each  {index}{Key:Value;Key:Value;...}
//   Keys (all optional): Name:"name"  Caption:"heading"  DataType:System.Decimal (CLR full name)
//   Width:80  Visible:False  AllowEditing:False  Format:"N2"  TextAlign:RightCenter (a TextAlignEnum name).
//   Strings are in double quotes; a quote inside is written \".
//   Example: 4,1,1,1,0,95,Columns:0{Width:14;}\t1{Name:"codigo";Caption:"Código";DataType:System.String;Width:90;}
//   The two row numbers are not applied: designers set Rows.Count and Rows.Fixed on their own right after
//   ColumnInfo, and their own inline strings ("5,0,1,0,0,95,Columns:") go with grids that do have a heading row.
//
// StyleInfo is kept as given and not read; styles are set through Styles in code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid.Util.BaseControls
{
    public class ScrollableControl : Control
    {
        private ScrollBars _scrollBars = ScrollBars.Both;

        public ScrollBars ScrollBars
        {
            get => _scrollBars;
            set { _scrollBars = value; OnScrollBarsChanged(); }
        }

        protected virtual void OnScrollBarsChanged() { }
    }
}

namespace C1.Win.C1FlexGrid
{
    // A text shown in a footer row under one column.
    public class AggregateDefinition
    {
        public int Column { get; set; }
        /// <summary>
        /// Only this fixed caption is drawn. Nothing is computed from the column's values, unlike
        /// C1FlexGrid, whose footer aggregates such as sums are calculated from the data.
        /// </summary>
        public string Caption { get; set; } = "";
    }

    // One footer row at the bottom of the grid.
    public class FooterDescription
    {
        public List<AggregateDefinition> Aggregates { get; } = new List<AggregateDefinition>();
    }

    public class Footers
    {
        public List<FooterDescription> Descriptions { get; } = new List<FooterDescription>();
        public bool Fixed { get; set; }
    }

    public class C1FlexGrid : C1FlexGridBase
    {
    }

    public class C1FlexGridBase : Util.BaseControls.ScrollableControl, ISupportInitialize
    {
        private readonly VScrollBar _vs = new VScrollBar();
        private readonly HScrollBar _hs = new HScrollBar();
        private int _row = -1, _col = -1;
        private int _topRow, _hOffset;
        private object _dataSource;
        private IList _list;
        private PropertyDescriptorCollection _props;
        private Control _editor;
        private int _editRow = -1, _editCol = -1;
        private bool _editorDirty;
        private string _styleInfo = "";
        private int _sortCol = -1;
        private bool _sortDesc;
        private int _resizeCol = -1, _resizeStartX, _resizeStartW;
        private string _search = "";
        private DateTime _searchTime;
        private bool _inStructure;

        public C1FlexGridBase()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            Styles = new CellStyleCollection(this);
            Rows = new RowCollection(this);
            Cols = new ColumnCollection(this);
            Rows.Count = 1;
            Rows.Fixed = 1;
            _vs.Visible = _hs.Visible = false;
            _vs.TabStop = _hs.TabStop = false;
            _vs.Scroll += (s, e) => { TopRow = Rows.Fixed + e.NewValue; };
            _hs.Scroll += (s, e) => { SetHOffset(e.NewValue); };
            Controls.Add(_vs);
            Controls.Add(_hs);
        }

        // ------------------------------------------------------------------ properties

        public RowCollection Rows { get; }
        public ColumnCollection Cols { get; }
        public CellStyleCollection Styles { get; }
        public Footers Footers { get; } = new Footers();

        public bool AllowEditing { get; set; } = true;
        /// <summary>
        /// Never read in this stub, so no new-record row appears at the bottom, unlike C1FlexGrid,
        /// which adds one when this is true.
        /// </summary>
        public bool AllowAddNew { get; set; }
        /// <summary>
        /// AllowDragging and AllowFreezing are stored but never read here, so columns cannot be
        /// dragged or frozen, as they can in C1FlexGrid.
        /// </summary>
        public AllowDraggingEnum AllowDragging { get; set; } = AllowDraggingEnum.None;
        public AllowFreezingEnum AllowFreezing { get; set; }
        public AllowMergingEnum AllowMerging { get; set; } = AllowMergingEnum.None;
        public AllowResizingEnum AllowResizing { get; set; } = AllowResizingEnum.Columns;
        public AllowSortingEnum AllowSorting { get; set; } = AllowSortingEnum.Free;
        public bool AutoClipboard { get; set; }
        public AutoSearchEnum AutoSearch { get; set; } = AutoSearchEnum.None;
        public bool AutoGenerateColumns { get; set; } = true;
        public EditFlags EditOptions { get; set; }
        public FocusRectEnum FocusRect { get; set; } = FocusRectEnum.Light;
        public HighLightEnum HighLight { get; set; } = HighLightEnum.Always;
        public KeyActionEnum KeyActionEnter { get; set; } = KeyActionEnum.MoveDown;
        public SelectionModeEnum SelectionMode { get; set; } = SelectionModeEnum.Default;
        public ShowButtonsEnum ShowButtons { get; set; } = ShowButtonsEnum.WithFocusCell;
        public bool PreserveEditMode { get; set; }

        public string StyleInfo { get => _styleInfo; set => _styleInfo = value ?? ""; }

        // The control that edits the current cell, or null when no cell is being edited.
        public Control Editor => _editor;

        public string ColumnInfo
        {
            get
            {
                var sb = new StringBuilder();
                sb.Append(Cols.Count).Append(',').Append(Cols.Fixed).Append(',').Append(Rows.Count).Append(',').Append(Rows.Fixed)
                    .Append(",0,").Append(Cols.DefaultSize).Append(",Columns:");
                for (int i = 0; i < Cols.Count; i++)
                {
                    var c = Cols[i];
                    if (i > 0) sb.Append('\t');
                    sb.Append(i).Append('{');
                    if (c.Name.Length > 0) sb.Append("Name:").Append(Quote(c.Name)).Append(';');
                    if (!string.IsNullOrEmpty(c.Caption)) sb.Append("Caption:").Append(Quote(c.Caption)).Append(';');
                    if (c.DataType != null) sb.Append("DataType:").Append(c.DataType.FullName).Append(';');
                    if (c.Width >= 0) sb.Append("Width:").Append(c.Width).Append(';');
                    if (!c.Visible) sb.Append("Visible:False;");
                    if (!c.AllowEditing) sb.Append("AllowEditing:False;");
                    if (c.Format.Length > 0) sb.Append("Format:").Append(Quote(c.Format)).Append(';');
                    if (c.TextAlign != TextAlignEnum.General) sb.Append("TextAlign:").Append(c.TextAlign).Append(';');
                    sb.Append('}');
                }
                return sb.ToString();
            }
            set { ApplyColumnInfo(value); }
        }

        private static string Quote(string s) => "\"" + s.Replace("\"", "\\\"") + "\"";

        private void ApplyColumnInfo(string info)
        {
            if (info == null) return;
            int k = info.IndexOf("Columns:", StringComparison.Ordinal);
            var head = (k >= 0 ? info.Substring(0, k) : "").Split(',');
            string body = k >= 0 ? info.Substring(k + "Columns:".Length) : info;
            int Num(int i, int dflt) => i < head.Length && int.TryParse(head[i].Trim(), out int v) ? v : dflt;
            var entries = new List<KeyValuePair<int, Dictionary<string, string>>>();
            foreach (var e in body.Split('\t'))
            {
                int b = e.IndexOf('{');
                if (b <= 0 || !int.TryParse(e.Substring(0, b).Trim(), out int index) || index < 0) continue;
                int close = e.LastIndexOf('}');
                entries.Add(new KeyValuePair<int, Dictionary<string, string>>(index, ParseEntry(e.Substring(b + 1, (close > b ? close : e.Length) - b - 1))));
            }
            int count = Num(0, 0);
            foreach (var e in entries) count = Math.Max(count, e.Key + 1);
            _inStructure = true;
            Cols.Count = 0;
            Cols.Count = count;
            Cols.Fixed = Math.Min(Num(1, 0), count);
            if (Num(5, 0) > 0) Cols.defaultSize = Num(5, 0);
            _inStructure = false;
            foreach (var e in entries)
            {
                var c = Cols[e.Key];
                var d = e.Value;
                if (d.TryGetValue("Name", out var v)) c.Name = v;
                if (d.TryGetValue("Caption", out v)) c.Caption = v;
                if (d.TryGetValue("DataType", out v) && v.Length > 0) c.DataType = ParseType(v);
                if (d.TryGetValue("Width", out v) && int.TryParse(v, out int w)) c.Width = w;
                if (d.TryGetValue("Visible", out v) && bool.TryParse(v, out bool vis)) c.Visible = vis;
                if (d.TryGetValue("AllowEditing", out v) && bool.TryParse(v, out bool ed)) c.AllowEditing = ed;
                if (d.TryGetValue("Format", out v)) c.Format = v;
                if (d.TryGetValue("TextAlign", out v) && Enum.TryParse(v, out TextAlignEnum ta)) c.TextAlign = ta;
            }
            StructureChanged();
        }

        // Key:Value;Key:"quoted; value";... of one column entry.
        private static Dictionary<string, string> ParseEntry(string s)
        {
            var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            int i = 0;
            while (i < s.Length)
            {
                int colon = s.IndexOf(':', i);
                if (colon < 0) break;
                string key = s.Substring(i, colon - i).Trim();
                i = colon + 1;
                var val = new StringBuilder();
                if (i < s.Length && s[i] == '"')
                {
                    for (i++; i < s.Length && s[i] != '"'; i++)
                    {
                        if (s[i] == '\\' && i + 1 < s.Length) i++;
                        val.Append(s[i]);
                    }
                    i++;
                    while (i < s.Length && s[i] != ';') i++;
                }
                else
                    for (; i < s.Length && s[i] != ';'; i++) val.Append(s[i]);
                i++;
                if (key.Length > 0) d[key] = val.ToString();
            }
            return d;
        }

        private static Type ParseType(string name)
        {
            if (!name.Contains(".")) name = "System." + name;
            return Type.GetType(name.Trim(), false, true) ?? typeof(string);
        }

        public object DataSource
        {
            get => _dataSource;
            set
            {
                if (_list is IBindingList old) old.ListChanged -= OnListChanged;
                _dataSource = value;
                _list = null;
                _props = null;
                if (value is IListSource ls) _list = ls.GetList();
                else if (value is IList il) _list = il;
                if (_list != null)
                {
                    _props = ListBindingHelper.GetListItemProperties(_list);
                    if (_list is IBindingList bl) bl.ListChanged += OnListChanged;
                    if (AutoGenerateColumns)
                    {
                        _inStructure = true;
                        Cols.Count = Cols.Fixed + _props.Count;
                        for (int i = 0; i < _props.Count; i++)
                        {
                            var c = Cols[Cols.Fixed + i];
                            c.Name = _props[i].Name;
                            c.DataType = _props[i].PropertyType;
                            c.Format = "";
                            c.Width = -1;
                            c.Visible = true;
                            if (Rows.Fixed > 0) c.Caption = _props[i].Name;
                        }
                        _inStructure = false;
                    }
                }
                _sortCol = -1;
                RebuildBoundRows(false);
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) Invalidate();
            else if (e.ListChangedType != ListChangedType.PropertyDescriptorAdded && e.ListChangedType != ListChangedType.PropertyDescriptorChanged
                && e.ListChangedType != ListChangedType.PropertyDescriptorDeleted) RebuildBoundRows(true);
        }

        private static object ItemKey(object item) => item is DataRowView v ? v.Row : item;

        // Lays the data rows out again from the bound list; rows of items still there keep their own cells.
        private void RebuildBoundRows(bool keep)
        {
            var old = new Dictionary<object, Row>();
            if (keep)
                for (int i = Rows.Fixed; i < Rows.Count; i++)
                    if (Rows[i].DataItem != null) { var key = ItemKey(Rows[i].DataItem); if (!old.ContainsKey(key)) old[key] = Rows[i]; }
            Row cur = _row >= Rows.Fixed && _row < Rows.Count ? Rows[_row] : null;
            Rows.Items.RemoveRange(Rows.Fixed, Rows.Count - Rows.Fixed);
            if (_list != null)
                foreach (var item in _list)
                {
                    if (!old.TryGetValue(ItemKey(item), out var r)) r = new Row(this);
                    r.DataItem = item;
                    Rows.Items.Add(r);
                }
            if (cur != null && Rows.Items.Contains(cur)) _row = Rows.Items.IndexOf(cur);
            StructureChanged();
        }

        public int Row
        {
            get => _row;
            set => Select(value, _col);
        }

        public int Col
        {
            get => _col;
            set => Select(_row, value);
        }

        // First scrollable row on screen, or -1 when there is none.
        public int TopRow
        {
            get => Rows.Count > Rows.Fixed ? _topRow : -1;
            set
            {
                int max = MaxTopRow();
                int v = Math.Max(Rows.Fixed, Math.Min(value, max));
                if (v == _topRow) return;
                var oldR = VisibleRange();
                _topRow = v;
                UpdateScrollBars();
                Invalidate();
                PositionEditor();
                AfterScroll?.Invoke(this, new RangeEventArgs(oldR, VisibleRange()));
            }
        }

        // Last scrollable row (even partly) on screen, or -1 when there is none.
        public int BottomRow
        {
            get
            {
                if (Rows.Count <= Rows.Fixed) return -1;
                int y = FixedHeight(), h = CellsBottom(), last = -1;
                for (int r = _topRow; r < Rows.Count && y < h; r++)
                {
                    int rh = RowHeight(Rows[r]);
                    if (rh <= 0) continue;
                    last = r;
                    y += rh;
                }
                return last;
            }
        }

        // ------------------------------------------------------------------ events

        public event RowColEventHandler StartEdit;
        public event RowColEventHandler SetupEditor;
        public event RowColEventHandler AfterEdit;
        public event RowColEventHandler CellChanged;
        public event RangeEventHandler BeforeRowColChange;
        public event RangeEventHandler AfterRowColChange;
        public event RangeEventHandler BeforeSelChange;
        public event RangeEventHandler AfterSelChange;
        public event EventHandler RowColChange;
        public event RangeEventHandler AfterScroll;
        public event SortColEventHandler AfterSort;
        public event KeyPressEditEventHandler KeyPressEdit;

        // ------------------------------------------------------------------ data

        public object this[int row, int col]
        {
            get => GetData(row, col);
            set => SetData(row, col, value);
        }

        public object this[int row, string colName]
        {
            get => GetData(row, colName);
            set => SetData(row, colName, value);
        }

        // A column given as an object: its name (text) or its index (number).
        public object this[int row, object col]
        {
            get => col is string s ? GetData(row, s) : GetData(row, Convert.ToInt32(col, CultureInfo.InvariantCulture));
            set { if (col is string s) SetData(row, s, value); else SetData(row, Convert.ToInt32(col, CultureInfo.InvariantCulture), value); }
        }

        private Column ColByName(string name)
        {
            var c = Cols[name];
            if (c == null) throw new ArgumentException("Column '" + name + "' not found.");
            return c;
        }

        public object GetData(int row, int col) => GetRawData(row, Cols[col]);
        public object GetData(int row, string colName) => GetRawData(row, ColByName(colName));

        public bool SetData(int row, int col, object value) => SetRawData(row, Cols[col], value);
        public bool SetData(int row, string colName, object value) => SetRawData(row, ColByName(colName), value);

        private PropertyDescriptor Field(Row r, Column c)
        {
            if (r.DataItem == null || _props == null || c.Name.Length == 0) return null;
            return _props.Find(c.Name, true);
        }

        internal object GetRawData(int row, Column c) => GetRawData(Rows[row], c);

        private object GetRawData(Row r, Column c)
        {
            var p = Field(r, c);
            if (p != null) return p.GetValue(r.DataItem);
            return r.Cells.TryGetValue(c, out var v) ? v : null;
        }

        internal bool SetRawData(int row, Column c, object value)
        {
            var r = Rows[row];
            if (row >= Rows.Fixed && !Coerce(value, CellType(row, c), out value)) return false;
            var old = GetRawData(row, c);
            var p = Field(r, c);
            if (p != null)
            {
                if (!Coerce(value, p.PropertyType, out var pv)) return false;
                if (pv == null && r.DataItem is DataRowView) pv = DBNull.Value;
                p.SetValue(r.DataItem, pv);
            }
            else r.Cells[c] = value;
            Invalidate();
            if (!Equals(old, value) && row >= Rows.Fixed) CellChanged?.Invoke(this, new RowColEventArgs(row, c.Index));
            return true;
        }

        // Turns a value into the column's data type; empty text becomes null. False when it can't.
        private static bool Coerce(object value, Type type, out object result)
        {
            result = value;
            if (type == null || value == null || value is DBNull || type == typeof(object)) return true;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsInstanceOfType(value)) return true;
            if (type == typeof(string)) { result = Convert.ToString(value, CultureInfo.CurrentCulture); return true; }
            try
            {
                if (value is string s)
                {
                    s = s.Trim();
                    if (s.Length == 0) { result = null; return true; }
                    if (type == typeof(bool))
                    {
                        if (bool.TryParse(s, out bool b)) { result = b; return true; }
                        if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal bd)) { result = bd != 0; return true; }
                        return false;
                    }
                    if (type == typeof(DateTime))
                    {
                        if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime dt)) { result = dt; return true; }
                        return false;
                    }
                    if (IsNumeric(type))
                    {
                        if (!decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal d)
                            && !decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out d)) return false;
                        result = Convert.ChangeType(d, type, CultureInfo.CurrentCulture);
                        return true;
                    }
                }
                if (type.IsEnum) { result = Enum.ToObject(type, value); return true; }
                result = Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
                return true;
            }
            catch (Exception) { return false; }
        }

        private static bool IsNumeric(Type t) =>
            t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long)
            || t == typeof(short) || t == typeof(byte) || t == typeof(uint) || t == typeof(ulong) || t == typeof(ushort) || t == typeof(sbyte);

        // The text a cell shows, formatted with its column or style format.
        internal string GetDataDisplay(int row, int col)
        {
            var c = Cols[col];
            var v = GetRawData(row, c);
            if (v == null || v is DBNull) return "";
            string fmt = row >= Rows.Fixed ? ResolveFormat(row, c) : "";
            if (fmt.Length > 0 && v is IFormattable f)
            {
                try { return f.ToString(fmt, CultureInfo.CurrentCulture); } catch (FormatException) { }
            }
            if (v is DateTime d && d.TimeOfDay == TimeSpan.Zero) return d.ToString("d", CultureInfo.CurrentCulture);
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        // Cell style, row, row style, column, column style, Normal: the first format found.
        private string ResolveFormat(int row, Column c)
        {
            var r = Rows[row];
            foreach (var f in new[] { CellStyleOf(r, c)?.format, r.Format, r.style?.format, c.Format, c.style?.format })
                if (!string.IsNullOrEmpty(f)) return f;
            return Styles.Normal.Format;
        }

        private Type CellType(int row, Column c) => CellStyleOf(Rows[row], c)?.DataType ?? c.DataType;

        public Row AddItem(object item) => AddItem(item, Rows.Count);

        // Inserts a row at index; the item's text is split at tabs into the cells from column 0 on.
        public Row AddItem(object item, int index)
        {
            var r = new Row(this);
            Rows.Items.Insert(Math.Max(0, Math.Min(index, Rows.Count)), r);
            int i = r.Index;
            var parts = (Convert.ToString(item, CultureInfo.CurrentCulture) ?? "").Split('\t');
            for (int c = 0; c < parts.Length && c < Cols.Count; c++)
                r.Cells[Cols[c]] = Coerce(parts[c], CellType(i, Cols[c]), out var v) ? v : parts[c];
            StructureChanged();
            return r;
        }

        public void RemoveItem(int index)
        {
            if (_editor != null && _editRow == index) FinishEditing(true);
            Rows.Remove(index);
        }

        public int FindRow(string text, int rowStart, int col, bool caseSensitive) => FindRow(text, rowStart, col, caseSensitive, true, false);

        // The first row from rowStart whose cell in col holds text (whole, or as its start), or -1.
        public int FindRow(string text, int rowStart, int col, bool caseSensitive, bool fullMatch, bool wrap)
        {
            var cmp = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            int n = Rows.Count;
            for (int k = 0; k < n; k++)
            {
                int r = rowStart + k;
                if (r >= n) { if (!wrap) break; r -= n; }
                if (r < 0) continue;
                var v = Convert.ToString(GetRawData(r, Cols[col]), CultureInfo.CurrentCulture) ?? "";
                if (fullMatch ? string.Equals(v, text, cmp) : v.StartsWith(text ?? "", cmp)) return r;
            }
            return -1;
        }

        public CellRange GetCellRange(int row, int col) => new CellRange(this, row, col, row, col);
        public CellRange GetCellRange(int row1, int col1, int row2, int col2) => new CellRange(this, row1, col1, row2, col2);

        // ------------------------------------------------------------------ styles

        private static CellStyle CellStyleOf(Row r, Column c) =>
            r.CellStyles != null && r.CellStyles.TryGetValue(c, out var s) ? s : null;

        public void SetCellStyle(int row, int col, CellStyle style)
        {
            var r = Rows[row];
            var c = Cols[col];
            if (style == null) { r.CellStyles?.Remove(c); }
            else (r.CellStyles ?? (r.CellStyles = new Dictionary<Column, CellStyle>()))[c] = style;
            Invalidate();
        }

        public void SetCellStyle(int row, string colName, CellStyle style) => SetCellStyle(row, ColByName(colName).Index, style);

        public CellStyle GetCellStyle(int row, int col) => CellStyleOf(Rows[row], Cols[col]);
        public CellStyle GetCellStyle(int row, string colName) => CellStyleOf(Rows[row], ColByName(colName));

        // ------------------------------------------------------------------ selection

        public void Select(int row, int col) => Select(row, col, true);

        public void Select(int row, int col, bool show)
        {
            if (row >= Rows.Count) row = Rows.Count - 1;
            if (col >= Cols.Count) col = Cols.Count - 1;
            if (row < -1) row = -1;
            if (col < -1) col = -1;
            if (row == _row && col == _col) { if (show) ShowCell(row, col); return; }
            if (_editor != null && !FinishEditing(false)) return;
            var oldR = CursorRange(_row, _col);
            var newR = CursorRange(row, col);
            var e = new RangeEventArgs(oldR, newR);
            BeforeRowColChange?.Invoke(this, e);
            if (e.Cancel) return;
            BeforeSelChange?.Invoke(this, e);
            if (e.Cancel) return;
            _row = row;
            _col = col;
            if (show) ShowCell(row, col);
            Invalidate();
            AfterRowColChange?.Invoke(this, e);
            RowColChange?.Invoke(this, EventArgs.Empty);
            AfterSelChange?.Invoke(this, e);
        }

        /// <summary>
        /// Moves the cursor to row1, col1 only and ignores row2 and col2, unlike C1FlexGrid, which
        /// selects the whole range.
        /// </summary>
        public void Select(int row1, int col1, int row2, int col2) => Select(row1, col1);

        private CellRange CursorRange(int row, int col) => new CellRange(this, row, col, row, col);

        private CellRange VisibleRange()
        {
            int fc = Cols.Fixed, lc = Cols.Count - 1;
            return new CellRange(this, TopRow, fc, BottomRow, lc);
        }

        // Called after rows or columns were added, removed or resized: keeps the cursor and scroll in range.
        internal void StructureChanged()
        {
            if (_inStructure) return;
            if (_topRow < Rows.Fixed || _topRow > MaxTopRow()) _topRow = Math.Max(Rows.Fixed, Math.Min(_topRow, MaxTopRow()));
            int row = _row, col = _col;
            bool hasRows = Rows.Count > Rows.Fixed, hasCols = Cols.Count > Cols.Fixed;
            if (row >= Rows.Count) row = hasRows ? Rows.Count - 1 : -1;
            else if (row < Rows.Fixed) row = hasRows ? Rows.Fixed : -1;
            if (col >= Cols.Count) col = hasCols ? Cols.Count - 1 : -1;
            else if (col < Cols.Fixed) col = hasCols ? Math.Max(Cols.Fixed, NextVisibleCol(Cols.Fixed - 1, 1)) : -1;
            if (_editor != null && (_editRow >= Rows.Count || _editCol >= Cols.Count)) FinishEditing(true);
            if (row != _row || col != _col)
            {
                // The old cursor cell may be gone, so the change is reported from the new cell.
                var nr = CursorRange(row, col);
                var e = new RangeEventArgs(nr, nr);
                _row = row;
                _col = col;
                AfterRowColChange?.Invoke(this, e);
                RowColChange?.Invoke(this, EventArgs.Empty);
                AfterSelChange?.Invoke(this, e);
            }
            LayoutChanged();
        }

        internal void LayoutChanged()
        {
            if (_inStructure) return;
            UpdateScrollBars();
            PositionEditor();
            Invalidate();
        }

        // ------------------------------------------------------------------ geometry

        internal int RowHeight(Row r) => !r.Visible ? 0 : r.Height >= 0 ? r.Height : Rows.DefaultSize;
        internal int ColWidth(Column c) => !c.Visible ? 0 : c.Width >= 0 ? c.Width : Cols.DefaultSize;

        private int FixedHeight() { int h = 0; for (int r = 0; r < Rows.Fixed; r++) h += RowHeight(Rows[r]); return h; }
        private int FixedWidth() { int w = 0; for (int c = 0; c < Cols.Fixed; c++) w += ColWidth(Cols[c]); return w; }

        private int ScrollWidth() { int w = 0; for (int c = Cols.Fixed; c < Cols.Count; c++) w += ColWidth(Cols[c]); return w; }

        private Rectangle DataArea()
        {
            var r = ClientRectangle;
            if (_vs.Visible) r.Width -= _vs.Width;
            if (_hs.Visible) r.Height -= _hs.Height;
            return r;
        }

        private int FooterHeight() => Footers.Descriptions.Count * Rows.DefaultSize;

        // Bottom edge of the cells area (above the footer rows).
        private int CellsBottom() => DataArea().Height - FooterHeight();

        private int MaxTopRow()
        {
            int h = CellsBottom() - FixedHeight(), r = Rows.Count - 1;
            if (r < Rows.Fixed) return Rows.Fixed;
            int sum = 0;
            for (; r >= Rows.Fixed; r--)
            {
                sum += RowHeight(Rows[r]);
                if (sum > h) return Math.Min(Rows.Count - 1, r + 1);
            }
            return Rows.Fixed;
        }

        private void UpdateScrollBars()
        {
            if (_inStructure || IsDisposed) return;
            var cr = ClientRectangle;
            bool allowV = ScrollBars == ScrollBars.Vertical || ScrollBars == ScrollBars.Both;
            bool allowH = ScrollBars == ScrollBars.Horizontal || ScrollBars == ScrollBars.Both;
            int totalH = 0;
            for (int r = 0; r < Rows.Count; r++) totalH += RowHeight(Rows[r]);
            totalH += FooterHeight();
            int totalW = FixedWidth() + ScrollWidth();
            bool needV = allowV && totalH > cr.Height;
            bool needH = allowH && totalW > cr.Width - (needV ? _vs.Width : 0);
            if (!needV && allowV && needH && totalH > cr.Height - _hs.Height) needV = true;
            _vs.Visible = needV;
            _hs.Visible = needH;
            var da = DataArea();
            if (needV)
            {
                _vs.SetBounds(cr.Right - _vs.Width, 0, _vs.Width, da.Height);
                int scrollRows = Rows.Count - Rows.Fixed;
                int visible = Math.Max(1, BottomRow - _topRow);
                _vs.Minimum = 0;
                _vs.LargeChange = visible;
                _vs.Maximum = Math.Max(0, scrollRows - 1);
                _vs.Value = Math.Max(0, Math.Min(_topRow - Rows.Fixed, _vs.Maximum));
            }
            else if (_topRow != Rows.Fixed && Rows.Count > Rows.Fixed) _topRow = Rows.Fixed;
            if (needH)
            {
                _hs.SetBounds(0, cr.Bottom - _hs.Height, da.Width, _hs.Height);
                int page = Math.Max(1, da.Width - FixedWidth());
                _hs.Minimum = 0;
                _hs.LargeChange = page;
                _hs.SmallChange = 20;
                _hs.Maximum = Math.Max(0, ScrollWidth() - 1);
                _hOffset = Math.Max(0, Math.Min(_hOffset, ScrollWidth() - page));
                _hs.Value = Math.Min(_hOffset, _hs.Maximum);
            }
            else _hOffset = 0;
        }

        private void SetHOffset(int v)
        {
            if (v == _hOffset) return;
            _hOffset = Math.Max(0, v);
            Invalidate();
            PositionEditor();
        }

        protected override void OnScrollBarsChanged() => LayoutChanged();

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutChanged();
        }

        // Top edge of a row on screen, or int.MinValue when it is scrolled out above.
        private int RowTop(int row)
        {
            if (row < Rows.Fixed) { int y = 0; for (int r = 0; r < row; r++) y += RowHeight(Rows[r]); return y; }
            if (row < _topRow) return int.MinValue;
            int top = FixedHeight();
            for (int r = _topRow; r < row; r++) top += RowHeight(Rows[r]);
            return top;
        }

        private int ColLeft(int col)
        {
            int x = 0;
            if (col < Cols.Fixed) { for (int c = 0; c < col; c++) x += ColWidth(Cols[c]); return x; }
            x = FixedWidth() - _hOffset;
            for (int c = Cols.Fixed; c < col; c++) x += ColWidth(Cols[c]);
            return x;
        }

        private Rectangle GetCellRect(int row, int col)
        {
            int y = RowTop(row);
            if (y == int.MinValue) return Rectangle.Empty;
            return new Rectangle(ColLeft(col), y, ColWidth(Cols[col]), RowHeight(Rows[row]));
        }

        private bool HitTest(Point p, out int row, out int col)
        {
            row = col = -1;
            var da = DataArea();
            if (!da.Contains(p) || p.Y >= CellsBottom()) return false;
            int fh = FixedHeight();
            for (int r = 0, y = 0; r < Rows.Count; r++)
            {
                if (r == Rows.Fixed) { y = fh; r = _topRow; if (r >= Rows.Count) break; }
                int h = RowHeight(Rows[r]);
                if (p.Y >= y && p.Y < y + h) { row = r; break; }
                y += h;
                if (y > da.Height) break;
            }
            int fw = FixedWidth();
            for (int c = 0; c < Cols.Count; c++)
            {
                int x = ColLeft(c), w = ColWidth(Cols[c]);
                if (c >= Cols.Fixed && p.X < fw) continue;
                if (p.X >= x && p.X < x + w) { col = c; break; }
            }
            return row >= 0 && col >= 0;
        }

        private void ShowCell(int row, int col)
        {
            if (row >= Rows.Fixed && row < Rows.Count)
            {
                if (row < _topRow) TopRow = row;
                else if (row > _topRow)
                {
                    // The highest top row that still shows the whole of this row.
                    int avail = CellsBottom() - FixedHeight(), t = row, sum = RowHeight(Rows[row]);
                    while (t - 1 >= Rows.Fixed && sum + RowHeight(Rows[t - 1]) <= avail) { t--; sum += RowHeight(Rows[t]); }
                    if (t > _topRow) TopRow = t;
                }
            }
            if (col >= Cols.Fixed && col < Cols.Count)
            {
                int x = ColLeft(col) + _hOffset - FixedWidth(), w = ColWidth(Cols[col]);
                int page = DataArea().Width - FixedWidth();
                if (x < _hOffset) SetHOffset(x);
                else if (x + w > _hOffset + page) SetHOffset(Math.Max(0, Math.Min(x, x + w - page)));
                if (_hs.Visible) _hs.Value = Math.Max(_hs.Minimum, Math.Min(_hOffset, _hs.Maximum));
            }
        }

        public void AutoSizeRows()
        {
            using (var g = CreateGraphics())
                for (int r = 0; r < Rows.Count; r++)
                {
                    int h = Rows.DefaultSize;
                    for (int c = 0; c < Cols.Count; c++)
                    {
                        int w = ColWidth(Cols[c]);
                        if (w <= 0) continue;
                        var font = ResolveFont(r, c);
                        var sz = TextRenderer.MeasureText(g, GetDataDisplay(r, c), font, new Size(w - 4, int.MaxValue), TextFormatFlags.WordBreak);
                        h = Math.Max(h, sz.Height + 4);
                    }
                    if (Rows.MaxSize > 0) h = Math.Min(h, Rows.MaxSize);
                    if (Rows.MinSize > 0) h = Math.Max(h, Rows.MinSize);
                    Rows[r].Height = h;
                }
        }

        // ------------------------------------------------------------------ painting

        private Font ResolveFont(int row, int col)
        {
            var r = Rows[row]; var c = Cols[col];
            return CellStyleOf(r, c)?.font ?? r.style?.font ?? c.style?.font ?? (row < Rows.Fixed || col < Cols.Fixed ? Styles.Fixed.Font : Styles.Normal.Font);
        }

        private bool Highlighted(int row, int col)
        {
            if (_row < 0 || HighLight == HighLightEnum.Never) return false;
            if (HighLight == HighLightEnum.WithFocus && !ContainsFocus) return false;
            // No multi-cell range is ever selected here. Only the cursor cell, or its whole row in
            // the Row and RowRange modes, is highlighted, while C1FlexGrid extends the selection
            // with Shift or mouse dragging.
            bool rowMode = SelectionMode == SelectionModeEnum.Row || SelectionMode == SelectionModeEnum.RowRange;
            return row == _row && (rowMode || col == _col);
        }

        // Cells of a row (AllowMerging) with equal text side by side show as one cell.
        private int MergeSpan(int row, int col, out int first)
        {
            first = col;
            // Every mode other than None merges only across one row, never down a column.
            // C1FlexGrid modes such as Free also merge cells vertically.
            if (AllowMerging == AllowMergingEnum.None || !Rows[row].AllowMerging) return 1;
            string t = GetDataDisplay(row, col);
            if (t.Length == 0) return 1;
            bool isFixed = col < Cols.Fixed;
            while (first - 1 >= (isFixed ? 0 : Cols.Fixed) && GetDataDisplay(row, first - 1) == t) first--;
            int last = col;
            while (last + 1 < (isFixed ? Cols.Fixed : Cols.Count) && GetDataDisplay(row, last + 1) == t) last++;
            return last - first + 1;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            var g = pe.Graphics;
            var da = DataArea();
            g.FillRectangle(SystemBrushes.AppWorkspace, ClientRectangle);
            using (var bg = new SolidBrush(BackColor)) g.FillRectangle(bg, da);
            int fh = FixedHeight(), fw = FixedWidth();
            var scrollRows = new List<int>();
            for (int r = _topRow, y = fh; r < Rows.Count && y < da.Height; r++) { if (r < Rows.Fixed) continue; scrollRows.Add(r); y += RowHeight(Rows[r]); }
            var fixedRows = Enumerable.Range(0, Rows.Fixed).ToList();
            var fixedCols = Enumerable.Range(0, Cols.Fixed).ToList();
            var scrollCols = Enumerable.Range(Cols.Fixed, Math.Max(0, Cols.Count - Cols.Fixed)).ToList();
            int bottom = CellsBottom();
            PaintBlock(g, scrollRows, scrollCols, Rectangle.FromLTRB(fw, fh, da.Right, bottom));
            PaintBlock(g, fixedRows, scrollCols, Rectangle.FromLTRB(fw, 0, da.Right, Math.Min(fh, bottom)));
            PaintBlock(g, scrollRows, fixedCols, Rectangle.FromLTRB(0, fh, Math.Min(fw, da.Right), bottom));
            PaintBlock(g, fixedRows, fixedCols, Rectangle.FromLTRB(0, 0, Math.Min(fw, da.Right), Math.Min(fh, bottom)));
            PaintFooters(g, bottom, da);
            base.OnPaint(pe);
        }

        private void PaintFooters(Graphics g, int top, Rectangle da)
        {
            int h = Rows.DefaultSize;
            var font = Styles.Fixed.Font;
            using (var back = new SolidBrush(Styles.Fixed.BackColor))
            using (var line = new Pen(SystemColors.ControlDark))
                foreach (var d in Footers.Descriptions)
                {
                    var strip = new Rectangle(0, top, da.Width, h);
                    g.FillRectangle(back, strip);
                    g.DrawLine(line, strip.Left, strip.Top, strip.Right, strip.Top);
                    foreach (var a in d.Aggregates)
                    {
                        if (a.Column < 0 || a.Column >= Cols.Count || ColWidth(Cols[a.Column]) <= 0) continue;
                        var r = new Rectangle(ColLeft(a.Column) + 2, top, ColWidth(Cols[a.Column]) - 4, h);
                        if (a.Column >= Cols.Fixed && r.Right <= FixedWidth()) continue;
                        var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis;
                        if (decimal.TryParse(a.Caption, NumberStyles.Any, CultureInfo.CurrentCulture, out _)) flags |= TextFormatFlags.Right;
                        TextRenderer.DrawText(g, a.Caption, font, r, Styles.Fixed.ForeColor, flags);
                    }
                    top += h;
                }
        }

        private void PaintBlock(Graphics g, List<int> rows, List<int> cols, Rectangle clip)
        {
            if (clip.Width <= 0 || clip.Height <= 0) return;
            var state = g.Save();
            g.SetClip(clip);
            foreach (int r in rows)
            {
                int y = RowTop(r), h = RowHeight(Rows[r]);
                if (h <= 0 || y == int.MinValue) continue;
                foreach (int c in cols)
                {
                    int w = ColWidth(Cols[c]);
                    if (w <= 0) continue;
                    int span = MergeSpan(r, c, out int first);
                    if (span > 1 && first != c && cols.Contains(first) && ColWidth(Cols[first]) > 0) continue;
                    var rect = new Rectangle(ColLeft(first), y, 0, h);
                    for (int k = first; k < first + span; k++) rect.Width += ColWidth(Cols[k]);
                    PaintCell(g, r, c, rect);
                }
            }
            g.Restore(state);
        }

        private void PaintCell(Graphics g, int row, int col, Rectangle rect)
        {
            var rw = Rows[row]; var cl = Cols[col];
            bool isFixed = row < Rows.Fixed || col < Cols.Fixed;
            var baseStyle = isFixed ? Styles.Fixed : Styles.Normal;
            var cs = CellStyleOf(rw, cl);
            Color back = cs?.backColor ?? rw.style?.backColor ?? (isFixed ? null : cl.style?.backColor) ?? baseStyle.BackColor;
            Color fore = cs?.foreColor ?? rw.style?.foreColor ?? (isFixed ? null : cl.style?.foreColor) ?? baseStyle.ForeColor;
            var font = ResolveFont(row, col);
            Border border = null;
            if (!isFixed && Highlighted(row, col))
            {
                bool cursor = row == _row && col == _col;
                back = Styles.Highlight.BackColor;
                fore = Styles.Highlight.ForeColor;
                border = Styles.Highlight.Border;
                if (cursor && Styles.Focus.backColor.HasValue) back = Styles.Focus.backColor.Value;
                if (cursor && Styles.Focus.foreColor.HasValue) fore = Styles.Focus.foreColor.Value;
                if (back.A == 0)
                {
                    // A transparent highlight keeps the cell's own colours, and its own text colour
                    // unless the screen gave the highlight another one.
                    back = cs?.backColor ?? rw.style?.backColor ?? cl.style?.backColor ?? baseStyle.BackColor;
                    if (fore == SystemColors.HighlightText)
                        fore = cs?.foreColor ?? rw.style?.foreColor ?? cl.style?.foreColor ?? baseStyle.ForeColor;
                }
            }
            using (var b = new SolidBrush(back)) g.FillRectangle(b, rect);
            var display = cs?.display ?? rw.style?.display ?? cl.style?.display ?? DisplayEnum.Text;
            var text = display == DisplayEnum.None ? "" : GetDataDisplay(row, col);
            var value = GetRawData(row, cl);
            var type = cl.DataType ?? value?.GetType();
            if (!isFixed && display != DisplayEnum.None && (type == typeof(bool) || type == typeof(bool?)))
            {
                bool on = value is bool bv ? bv : false;
                int sz = Math.Min(13, rect.Height - 2);
                ControlPaint.DrawCheckBox(g, rect.X + (rect.Width - sz) / 2, rect.Y + (rect.Height - sz) / 2, sz, sz, on ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
            }
            else
            {
                var align = cs?.textAlign ?? rw.style?.textAlign;
                if (align == null) align = row < Rows.Fixed ? cl.TextAlignFixed : cl.TextAlign;
                if (align == TextAlignEnum.General) align = cl.style?.textAlign ?? (!isFixed && IsNumeric(Nullable.GetUnderlyingType(type ?? typeof(string)) ?? type ?? typeof(string)) ? TextAlignEnum.RightCenter : TextAlignEnum.LeftCenter);
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis;
                flags |= rect.Height >= font.Height * 2 + 4 ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
                if (align == TextAlignEnum.RightCenter) flags |= TextFormatFlags.Right;
                else if (align == TextAlignEnum.CenterCenter) flags |= TextFormatFlags.HorizontalCenter;
                var tr = Rectangle.Inflate(rect, -2, 0);
                if (!isFixed && cl.ComboList.Length > 0 && ShowButtons != ShowButtonsEnum.Never
                    && (ShowButtons == ShowButtonsEnum.Always || (row == _row && col == _col)))
                {
                    var btn = new Rectangle(rect.Right - 16, rect.Y + 1, 15, rect.Height - 2);
                    ControlPaint.DrawComboButton(g, btn, ButtonState.Normal);
                    tr.Width -= 16;
                }
                TextRenderer.DrawText(g, text, font, tr, fore, flags);
            }
            using (var p = new Pen(isFixed ? SystemColors.ControlDark : Color.FromArgb(220, 220, 220)))
            {
                g.DrawLine(p, rect.Right - 1, rect.Top, rect.Right - 1, rect.Bottom - 1);
                g.DrawLine(p, rect.Left, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1);
            }
            if (border != null && border.Style != BorderStyleEnum.None && border.Width > 0)
                using (var p = new Pen(border.Color, border.Width))
                {
                    int o = border.Width / 2;
                    if (border.Direction != BorderDirEnum.Vertical) g.DrawLine(p, rect.Left, rect.Bottom - 1 - o, rect.Right - 1, rect.Bottom - 1 - o);
                    if (border.Direction == BorderDirEnum.Horizontal) g.DrawLine(p, rect.Left, rect.Top + o, rect.Right - 1, rect.Top + o);
                    if (border.Direction == BorderDirEnum.Vertical) { g.DrawLine(p, rect.Left + o, rect.Top, rect.Left + o, rect.Bottom - 1); g.DrawLine(p, rect.Right - 1 - o, rect.Top, rect.Right - 1 - o, rect.Bottom - 1); }
                }
            if (!isFixed && row == _row && col == _col && FocusRect != FocusRectEnum.None && ContainsFocus && _editor == null)
                using (var p = new Pen(FocusRect == FocusRectEnum.Light ? Color.Gray : Color.Black, FocusRect == FocusRectEnum.Heavy ? 2 : 1))
                    g.DrawRectangle(p, rect.X + 1, rect.Y + 1, rect.Width - 3, rect.Height - 3);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        // ------------------------------------------------------------------ sorting

        private void Sort(int col, bool descending)
        {
            if (col < 0 || col >= Cols.Count || Rows.Count - Rows.Fixed < 2) return;
            if (_editor != null && !FinishEditing(false)) return;
            var c = Cols[col];
            Row cur = _row >= Rows.Fixed ? Rows[_row] : null;
            var data = Rows.Items.Skip(Rows.Fixed).Cast<Row>().Select(r => new { r, v = GetRawData(r, c) }).ToList();
            var sorted = (descending ? data.OrderByDescending(x => x.v, ValueComparer.Instance) : data.OrderBy(x => x.v, ValueComparer.Instance)).Select(x => (RowCol)x.r).ToList();
            Rows.Items.RemoveRange(Rows.Fixed, sorted.Count);
            Rows.Items.AddRange(sorted);
            _sortCol = col;
            _sortDesc = descending;
            if (cur != null) _row = Rows.IndexOf(cur);
            Invalidate();
            AfterSort?.Invoke(this, new SortColEventArgs(col, descending));
        }

        private sealed class ValueComparer : IComparer<object>
        {
            public static readonly ValueComparer Instance = new ValueComparer();
            public int Compare(object a, object b)
            {
                bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
                if (na || nb) return na == nb ? 0 : na ? -1 : 1;
                if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
                if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                    try { return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b)); } catch (Exception) { }
                return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
            }
        }

        // ------------------------------------------------------------------ editing

        private bool CanEdit(int row, int col) =>
            AllowEditing && row >= Rows.Fixed && row < Rows.Count && col >= Cols.Fixed && col < Cols.Count
            && Cols[col].AllowEditing && Cols[col].IsVisible && Rows[row].IsVisible;

        private bool StartEditing(int row, int col, char? first = null)
        {
            if (_editor != null || !CanEdit(row, col)) return false;
            if (row != _row || col != _col) { Select(row, col); if (row != _row || col != _col) return false; }
            var c = Cols[col];
            var type = Nullable.GetUnderlyingType(CellType(row, c) ?? typeof(string)) ?? CellType(row, c);
            if (type == typeof(bool)) { ToggleCheck(row, col); return false; }
            var args = new RowColEventArgs(row, col);
            StartEdit?.Invoke(this, args);
            if (args.Cancel) return false;
            Control ed;
            var font = ResolveFont(row, col);
            var value = GetRawData(row, c);
            string text = value == null || value is DBNull ? "" : value is IFormattable f && IsNumeric(type) ? f.ToString(null, CultureInfo.CurrentCulture) : GetDataDisplay(row, col);
            if (c.ComboList.Length > 0)
            {
                var cb = new ComboBox { Font = font };
                bool editable = c.ComboList.StartsWith("|", StringComparison.Ordinal);
                cb.DropDownStyle = editable ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                foreach (var s in c.ComboList.Split('|')) if (s.Length > 0) cb.Items.Add(s);
                int i = cb.FindStringExact(text);
                if (i >= 0) cb.SelectedIndex = i; else if (editable) cb.Text = text;
                cb.SelectedIndexChanged += (s, e) => _editorDirty = true;
                cb.TextChanged += (s, e) => _editorDirty = true;
                ed = cb;
            }
            else
            {
                var tb = new TextBox { BorderStyle = BorderStyle.None, Font = font, Text = text, Multiline = false };
                if (IsNumeric(type ?? typeof(string))) tb.TextAlign = HorizontalAlignment.Right;
                tb.TextChanged += (s, e) => _editorDirty = true;
                ed = tb;
            }
            _editor = ed;
            _editRow = row;
            _editCol = col;
            _editorDirty = false;
            ed.KeyDown += Editor_KeyDown;
            ed.KeyPress += Editor_KeyPress;
            ed.Leave += Editor_Leave;
            PositionEditor();
            Controls.Add(ed);
            SetupEditor?.Invoke(this, new RowColEventArgs(row, col));
            if (_editor != ed) return false;
            ed.Focus();
            if (ed is TextBox t)
            {
                if (first.HasValue && KeyPressEdit != null)
                {
                    var a = new KeyPressEditEventArgs(row, col, first.Value);
                    KeyPressEdit(this, a);
                    if (a.Handled) first = null;
                }
                if (first.HasValue)
                {
                    string s = first.Value.ToString();
                    if (t.CharacterCasing == CharacterCasing.Upper) s = s.ToUpper();
                    else if (t.CharacterCasing == CharacterCasing.Lower) s = s.ToLower();
                    if (!t.ReadOnly) { t.Text = s; t.SelectionStart = t.Text.Length; _editorDirty = true; }
                }
                else t.SelectAll();
            }
            else if (ed is ComboBox box && first == null) box.DroppedDown = true;
            Invalidate();
            return true;
        }

        private void ToggleCheck(int row, int col)
        {
            var args = new RowColEventArgs(row, col);
            StartEdit?.Invoke(this, args);
            if (args.Cancel) return;
            var v = GetRawData(row, Cols[col]);
            SetRawData(row, Cols[col], !(v is bool b && b));
            AfterEdit?.Invoke(this, new RowColEventArgs(row, col));
        }

        private void PositionEditor()
        {
            if (_editor == null) return;
            var r = GetCellRect(_editRow, _editCol);
            if (r.IsEmpty || r.Bottom <= FixedHeight() || r.Right <= FixedWidth()) { _editor.Bounds = new Rectangle(-1000, -1000, 10, 10); return; }
            if (_editor is TextBox) r = new Rectangle(r.X + 2, r.Y + Math.Max(0, (r.Height - _editor.Height) / 2), r.Width - 4, _editor.Height);
            _editor.Bounds = r;
        }

        // Ends editing of the current cell, keeping the typed value. False when it does not fit the column.
        public bool FinishEditing() => FinishEditing(false);

        // Ends editing: stores the editor's value (unless cancel) and raises AfterEdit. False when the value does not fit the column.
        private bool FinishEditing(bool cancel)
        {
            var ed = _editor;
            if (ed == null) return true;
            int row = _editRow, col = _editCol;
            object value = null;
            if (!cancel && _editorDirty)
            {
                string text = ed.Text;
                var c = Cols[col];
                if (!Coerce(text, CellType(row, c), out value)) { System.Media.SystemSounds.Beep.Play(); return false; }
            }
            bool hadFocus = ed.ContainsFocus;
            _editor = null;
            ed.Leave -= Editor_Leave;
            Controls.Remove(ed);
            ed.Dispose();
            if (hadFocus) Focus();
            Invalidate();
            if (!cancel)
            {
                if (_editorDirty && row < Rows.Count && col < Cols.Count) SetRawData(row, Cols[col], value);
                AfterEdit?.Invoke(this, new RowColEventArgs(row, col));
            }
            return true;
        }

        private void Editor_Leave(object sender, EventArgs e)
        {
            if (sender == _editor) FinishEditing(false);
        }

        private void Editor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == '\u001b' || e.KeyChar == '\t') { e.Handled = true; return; }
            var a = new KeyPressEditEventArgs(_editRow, _editCol, e.KeyChar);
            KeyPressEdit?.Invoke(this, a);
            if (a.Handled) e.Handled = true;
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (sender != _editor) return;
            bool isCombo = sender is ComboBox cb && cb.DroppedDown;
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    e.Handled = e.SuppressKeyPress = true;
                    FinishEditing(true);
                    break;
                case Keys.Enter:
                case Keys.Tab:
                    {
                        e.Handled = e.SuppressKeyPress = true;
                        int r = _row, c = _col;
                        if (!FinishEditing(false)) return;
                        if (_row == r && _col == c)
                        {
                            if (e.KeyCode == Keys.Tab || KeyActionEnter == KeyActionEnum.MoveAcross) MoveAcross();
                            else if (KeyActionEnter == KeyActionEnum.MoveDown) MoveBy(1, 0);
                        }
                        break;
                    }
                case Keys.Up:
                case Keys.Down:
                    if (isCombo || sender is ComboBox) return;
                    e.Handled = e.SuppressKeyPress = true;
                    if (FinishEditing(false)) MoveBy(e.KeyCode == Keys.Up ? -1 : 1, 0);
                    break;
                case Keys.Left:
                case Keys.Right:
                    if ((EditOptions & EditFlags.ExitOnLeftRightKeys) != 0 && sender is TextBox t
                        && ((e.KeyCode == Keys.Left && t.SelectionStart == 0 && t.SelectionLength == 0)
                            || (e.KeyCode == Keys.Right && t.SelectionStart == t.TextLength)))
                    {
                        e.Handled = e.SuppressKeyPress = true;
                        if (FinishEditing(false)) MoveBy(0, e.KeyCode == Keys.Left ? -1 : 1);
                    }
                    break;
            }
        }

        // ------------------------------------------------------------------ keyboard and mouse

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right:
                case Keys.Home: case Keys.End: case Keys.PageUp: case Keys.PageDown:
                case Keys.Enter:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        private int NextVisibleCol(int col, int dir)
        {
            for (int c = col + dir; c >= Cols.Fixed && c < Cols.Count; c += dir)
                if (Cols[c].IsVisible) return c;
            return -1;
        }

        private int NextVisibleRow(int row, int dir)
        {
            for (int r = row + dir; r >= Rows.Fixed && r < Rows.Count; r += dir)
                if (Rows[r].IsVisible) return r;
            return -1;
        }

        private void MoveBy(int dr, int dc)
        {
            if (_row < 0) return;
            int r = _row, c = _col;
            if (dr != 0) { int n = NextVisibleRow(_row, dr); if (n >= 0) r = n; }
            if (dc != 0) { int n = NextVisibleCol(_col, dc); if (n >= 0) c = n; }
            Select(r, c);
        }

        private void MoveAcross()
        {
            if (_row < 0) return;
            int c = NextVisibleCol(_col, 1);
            if (c >= 0) { Select(_row, c); return; }
            int r = NextVisibleRow(_row, 1), first = NextVisibleCol(Cols.Fixed - 1, 1);
            if (r >= 0 && first >= 0) Select(r, first);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || _editor != null) return;
            int page = Math.Max(1, BottomRow - _topRow);
            switch (e.KeyCode)
            {
                case Keys.Up: MoveBy(-1, 0); break;
                case Keys.Down: MoveBy(1, 0); break;
                case Keys.Left: MoveBy(0, -1); break;
                case Keys.Right: MoveBy(0, 1); break;
                case Keys.PageUp: for (int i = 0; i < page; i++) MoveBy(-1, 0); break;
                case Keys.PageDown: for (int i = 0; i < page; i++) MoveBy(1, 0); break;
                case Keys.Home:
                    if (e.Control) { int r = NextVisibleRow(Rows.Fixed - 1, 1); if (r >= 0) Select(r, _col); }
                    else { int c = NextVisibleCol(Cols.Fixed - 1, 1); if (c >= 0) Select(_row, c); }
                    break;
                case Keys.End:
                    if (e.Control) { int r = NextVisibleRow(Rows.Count, -1); if (r >= 0) Select(r, _col); }
                    else { int c = NextVisibleCol(Cols.Count, -1); if (c >= 0) Select(_row, c); }
                    break;
                case Keys.Enter:
                    if (KeyActionEnter == KeyActionEnum.MoveAcross) MoveAcross();
                    else if (KeyActionEnter == KeyActionEnum.MoveDown) MoveBy(1, 0);
                    break;
                case Keys.F2:
                    StartEditing(_row, _col);
                    break;
                case Keys.C:
                    // Only Ctrl+C copying is handled. C1FlexGrid's AutoClipboard also cuts, pastes
                    // and deletes with the usual keys.
                    if (e.Control && AutoClipboard && _row >= 0 && _col >= 0)
                    {
                        bool rowMode = SelectionMode == SelectionModeEnum.Row || SelectionMode == SelectionModeEnum.RowRange;
                        var text = rowMode
                            ? string.Join("\t", Enumerable.Range(Cols.Fixed, Cols.Count - Cols.Fixed).Where(c => Cols[c].IsVisible).Select(c => GetDataDisplay(_row, c)))
                            : GetDataDisplay(_row, _col);
                        try { Clipboard.SetText(text.Length == 0 ? " " : text); } catch (Exception) { }
                    }
                    break;
                default: return;
            }
            e.Handled = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || _editor != null || char.IsControl(e.KeyChar) || _row < 0 || _col < 0) return;
            if (CanEdit(_row, _col))
            {
                if (e.KeyChar == ' ' && (Nullable.GetUnderlyingType(Cols[_col].DataType ?? typeof(string)) ?? Cols[_col].DataType) == typeof(bool)) { ToggleCheck(_row, _col); e.Handled = true; return; }
                if (StartEditing(_row, _col, e.KeyChar)) e.Handled = true;
                return;
            }
            if (AutoSearch == AutoSearchEnum.None) return;
            if ((DateTime.Now - _searchTime).TotalSeconds > 1) _search = "";
            _searchTime = DateTime.Now;
            _search += e.KeyChar;
            int start = AutoSearch == AutoSearchEnum.FromCursor ? Math.Max(_row, Rows.Fixed) : Rows.Fixed;
            for (int k = 0; k < Rows.Count - Rows.Fixed; k++)
            {
                int r = start + k;
                if (r >= Rows.Count) r = Rows.Fixed + (r - Rows.Count);
                if (GetDataDisplay(r, _col).StartsWith(_search, StringComparison.CurrentCultureIgnoreCase)) { Select(r, _col); break; }
            }
            e.Handled = true;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!ContainsFocus) Focus();
            if (_editor != null && !FinishEditing(false)) return;
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            int border = ResizeBorder(e.Location);
            if (border >= 0) { _resizeCol = border; _resizeStartX = e.X; _resizeStartW = ColWidth(Cols[border]); Capture = true; return; }
            if (!HitTest(e.Location, out int row, out int col)) return;
            if (row < Rows.Fixed)
            {
                if (col >= Cols.Fixed && AllowSorting != AllowSortingEnum.None && row == Rows.Fixed - 1)
                    Sort(col, _sortCol == col && !_sortDesc);
                return;
            }
            if (col < Cols.Fixed) col = _col >= Cols.Fixed ? _col : NextVisibleCol(Cols.Fixed - 1, 1);
            bool same = row == _row && col == _col;
            Select(row, col);
            if (row != _row || col != _col) return;
            var type = Cols[col].DataType;
            if ((type == typeof(bool) || type == typeof(bool?)) && CanEdit(row, col)) ToggleCheck(row, col);
            else if (same && Cols[col].ComboList.Length > 0) StartEditing(row, col);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_resizeCol >= 0)
            {
                Cols[_resizeCol].Width = Math.Max(4, _resizeStartW + e.X - _resizeStartX);
                return;
            }
            Cursor = ResizeBorder(e.Location) >= 0 ? Cursors.VSplit : Cursors.Default;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_resizeCol >= 0) { _resizeCol = -1; Capture = false; }
        }

        // The column whose right edge (in the fixed rows) is under the mouse, or -1.
        private int ResizeBorder(Point p)
        {
            if (AllowResizing != AllowResizingEnum.Columns && AllowResizing != AllowResizingEnum.Both) return -1;
            if (p.Y >= FixedHeight()) return -1;
            for (int c = 0; c < Cols.Count; c++)
            {
                int w = ColWidth(Cols[c]);
                if (w <= 0) continue;
                int right = ColLeft(c) + w;
                if (c >= Cols.Fixed && right <= FixedWidth()) continue;
                if (Math.Abs(p.X - right) <= 3) return c;
            }
            return -1;
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            var p = PointToClient(MousePosition);
            if (HitTest(p, out int row, out int col) && row == _row && col == _col && Cols[col].ComboList.Length == 0) StartEditing(row, col);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (_editor != null) FinishEditing(false);
            TopRow = _topRow - Math.Sign(e.Delta) * 3;
        }

        // ------------------------------------------------------------------ ISupportInitialize

        public void BeginInit() { }
        public void EndInit() => LayoutChanged();
    }
}
