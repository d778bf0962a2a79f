// Stand-in for the data grid control (Syncfusion.WinForms.DataGrid.SfDataGrid), built on a
// DataGridView (its TableControl). It binds a DataTable or a list of objects, shows the mapped
// columns with their formats, keeps the selection and current cell, raises QueryRowStyle and
// QueryCellStyle while it paints each cell (colours, fonts, alignment, margins and borders),
// CurrentCellKeyDown and SelectionChanged, and searches cells through its SearchController.
// Row indexes count the header row: row 1 is record 0.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Data;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Styles;

namespace Syncfusion.WinForms.DataGrid
{
    /// <summary>
    /// Grid control and helper types that imitate the library's data grid: a DataGridView does the
    /// binding, selection and scrolling, while each data cell is painted by merging grid, column,
    /// row-query and cell-query styles, with the row query raised once per row in each paint pass.
    /// Unlike the library, this TableControl is itself a DataGridView, so its public members are
    /// WinForms ones, and grouping, filtering, summaries and row headers are never shown.
    /// </summary>
    public class DataRowBase
    {
        internal DataRowBase(object rowData) { RowData = rowData; }

        public object RowData { get; }
    }

    public class GridCurrentCell
    {
        internal GridCurrentCell(int rowIndex, int columnIndex) { RowIndex = rowIndex; ColumnIndex = columnIndex; }

        public int RowIndex { get; }
        public int ColumnIndex { get; }
    }

    public class RowColumnIndex
    {
        internal RowColumnIndex(int rowIndex, int columnIndex) { RowIndex = rowIndex; ColumnIndex = columnIndex; }

        public int RowIndex { get; }
        public int ColumnIndex { get; }
    }

    /// <summary>
    /// Offers only Clear, which drops a bound list's sort; the library's collection also takes
    /// SortColumnDescription items added in code to sort by them.
    /// </summary>
    public class SortColumnDescriptionCollection
    {
        readonly SfDataGrid grid;

        internal SortColumnDescriptionCollection(SfDataGrid grid) { this.grid = grid; }

        public void Clear()
        {
            if (grid.BoundList is IBindingList bl && bl.SupportsSorting && bl.IsSorted) bl.RemoveSort();
        }
    }

    public class SearchController
    {
        readonly SfDataGrid grid;
        internal string SearchText;

        internal SearchController(SfDataGrid grid) { this.grid = grid; }

        public bool AllowHighlightSearchText { get; set; }
        public List<string> SearchColumns { get; } = new List<string>();
        public RowColumnIndex CurrentRowColumnIndex { get; private set; } = new RowColumnIndex(-1, -1);

        // Finds the next cell, after the last one found, whose text contains the given text
        // (ignoring case) in the search columns (all columns when none are given).
        public bool FindNext(string text)
        {
            if (text != SearchText) CurrentRowColumnIndex = new RowColumnIndex(-1, -1);
            SearchText = text;
            grid.TableControl.Invalidate();
            if (string.IsNullOrEmpty(text)) return false;
            int startRow = Math.Max(0, CurrentRowColumnIndex.RowIndex - 1), startCol = CurrentRowColumnIndex.ColumnIndex + 1;
            var rows = grid.TableControl.Rows;
            for (int r = startRow; r < rows.Count; r++, startCol = 0)
                for (int c = startCol; c < grid.Columns.Count; c++)
                    if (Matches(c, grid.CellText(r, c)))
                    {
                        CurrentRowColumnIndex = new RowColumnIndex(r + 1, c);
                        return true;
                    }
            return false;
        }

        public void ClearSearch()
        {
            SearchText = null;
            CurrentRowColumnIndex = new RowColumnIndex(-1, -1);
            grid.TableControl.Invalidate();
        }

        internal bool Matches(int column, string text)
        {
            if (string.IsNullOrEmpty(SearchText) || text == null) return false;
            if (SearchColumns.Count > 0 && !SearchColumns.Contains(grid.Columns[column].MappingName)) return false;
            return text.IndexOf(SearchText, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }
    }

    public static class DataGridIndexResolver
    {
        // The first record sits under the header row.
        public static int ResolveToRowIndex(TableControl tableControl, int recordIndex)
        {
            // The table argument is ignored and one is always added; the library's resolver also
            // counts rows the table shows above the records, such as stacked headers or summaries.
            return recordIndex + 1;
        }
    }

    public class TableControl : DataGridView
    {
        readonly SfDataGrid grid;

        internal TableControl(SfDataGrid grid)
        {
            this.grid = grid;
            DoubleBuffered = true;
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ReadOnly = true;
            StandardTab = true;
            BorderStyle = BorderStyle.None;
            BackgroundColor = SystemColors.Window;
            EnableHeadersVisualStyles = false;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            Dock = DockStyle.Fill;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            grid.OnCurrentCellKeyDown(e);
            if (!e.Handled) base.OnKeyDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            grid.BeginPaintPass();
            base.OnPaint(e);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || e.ColumnIndex < 0 || e.ColumnIndex >= grid.Columns.Count) return;
            if (e.RowIndex >= 0) grid.PaintCell(e);
            else grid.PaintHeader(e);
            e.Handled = true;
        }
    }

    public class SfDataGrid : UserControl, ISupportInitialize
    {
        readonly Dictionary<string, Font> fonts = new Dictionary<string, Font>();
        object dataSource;
        int rowHeight = 21, frozenColumnCount;
        SelectionUnit selectionUnit;
        int styledRow = -1;
        CellStyleInfo styledRowStyle;
        bool syncing;

        public event QueryCellStyleEventHandler QueryCellStyle;
        public event QueryRowStyleEventHandler QueryRowStyle;
        public event CurrentCellKeyEventHandler CurrentCellKeyDown;
        public event SelectionChangedEventHandler SelectionChanged;

        public SfDataGrid()
        {
            Columns = new GridColumnCollection(this);
            SearchController = new SearchController(this);
            SortColumnDescriptions = new SortColumnDescriptionCollection(this);
            TableControl = new TableControl(this);
            TableControl.RowTemplate.Height = rowHeight;
            TableControl.SelectionChanged += (s, e) => { TableControl.Invalidate(); SelectionChanged?.Invoke(this, new SelectionChangedEventArgs()); };
            TableControl.Click += (s, e) => OnClick(e);
            Padding = new Padding(1);
            Controls.Add(TableControl);
        }

        public TableControl TableControl { get; }
        public GridColumnCollection Columns { get; }
        public DataGridStyleInfo Style { get; } = new DataGridStyleInfo();
        public SearchController SearchController { get; }
        public SortColumnDescriptionCollection SortColumnDescriptions { get; }
        public RecordView View { get; private set; }
        /// <summary>
        /// Stored but never read here, so rows are never grouped; in the library, true lets the
        /// user group rows by column.
        /// </summary>
        public bool AllowGrouping { get; set; }
        public bool AutoGenerateColumns { get; set; } = true;

        public bool AllowEditing
        {
            get { return !TableControl.ReadOnly; }
            set { TableControl.ReadOnly = !value; }
        }

        public bool AllowStandardTab
        {
            get { return TableControl.StandardTab; }
            set { TableControl.StandardTab = value; }
        }

        public double RowHeaderWidth
        {
            get { return TableControl.RowHeadersWidth; }
            // Row headers stay hidden in this stub, so this width is never seen; the library shows
            // them when ShowRowHeader is true.
            set { TableControl.RowHeadersWidth = Math.Max(4, (int)value); }
        }

        public int RowHeight
        {
            get { return rowHeight; }
            set
            {
                rowHeight = value;
                TableControl.RowTemplate.Height = value;
                foreach (DataGridViewRow r in TableControl.Rows) r.Height = value;
            }
        }

        public int HeaderRowHeight
        {
            get { return TableControl.ColumnHeadersHeight; }
            set { TableControl.ColumnHeadersHeight = Math.Max(4, value); }
        }

        public SelectionUnit SelectionUnit
        {
            get { return selectionUnit; }
            set
            {
                selectionUnit = value;
                TableControl.SelectionMode = value == SelectionUnit.Cell ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            }
        }

        public int FrozenColumnCount
        {
            get { return frozenColumnCount; }
            set { frozenColumnCount = value; SyncColumns(); }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                if (value != null && AutoGenerateColumns && Columns.Count == 0)
                {
                    syncing = true;
                    foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(value))
                    {
                        Type t = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
                        // Every non-numeric type, bool and DateTime included, gets a text column
                        // here, whereas the library generates check-box and date-time columns for
                        // them.
                        bool numeric = t.IsPrimitive && t != typeof(bool) && t != typeof(char) || t == typeof(decimal);
                        Columns.Add(numeric ? (GridColumn)new GridNumericColumn { MappingName = pd.Name } : new GridTextColumn { MappingName = pd.Name });
                    }
                    syncing = false;
                }
                TableControl.DataSource = value;
                SyncColumns();
                RowHeight = rowHeight;
                View = value == null ? null : new RecordView(new RecordList(() => TableControl.Rows.Count, i => TableControl.Rows[i].DataBoundItem), RemoveRecord);
            }
        }

        public int SelectedIndex
        {
            get
            {
                if (selectionUnit == SelectionUnit.Cell)
                    return TableControl.SelectedCells.Count > 0 ? TableControl.SelectedCells[0].RowIndex : -1;
                return TableControl.SelectedRows.Count > 0 ? TableControl.SelectedRows[0].Index : -1;
            }
            set
            {
                if (value < 0) { TableControl.ClearSelection(); return; }
                if (value >= TableControl.Rows.Count) return;
                int col = TableControl.CurrentCell != null ? TableControl.CurrentCell.ColumnIndex : -1;
                if (col < 0 || !TableControl.Columns[col].Visible)
                    col = TableControl.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Index).DefaultIfEmpty(-1).First();
                if (col >= 0) TableControl.CurrentCell = TableControl[col, value];
                else TableControl.Rows[value].Selected = true;
            }
        }

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? TableControl.Rows[i].DataBoundItem : null; }
            set
            {
                for (int i = 0; i < TableControl.Rows.Count; i++)
                    if (Equals(TableControl.Rows[i].DataBoundItem, value)) { SelectedIndex = i; return; }
                SelectedIndex = -1;
            }
        }

        public List<object> SelectedItems
        {
            get
            {
                var rows = new SortedSet<int>();
                if (selectionUnit == SelectionUnit.Cell) foreach (DataGridViewCell c in TableControl.SelectedCells) rows.Add(c.RowIndex);
                else foreach (DataGridViewRow r in TableControl.SelectedRows) rows.Add(r.Index);
                return rows.Select(i => TableControl.Rows[i].DataBoundItem).ToList();
            }
        }

        public GridCurrentCell CurrentCell
        {
            get
            {
                var c = TableControl.CurrentCell;
                return c == null ? null : new GridCurrentCell(c.RowIndex + 1, c.ColumnIndex);
            }
        }

        public new bool Focused { get { return ContainsFocus; } }

        public new bool Focus() { return TableControl.Focus(); }

        public void BeginInit() { ((ISupportInitialize)TableControl).BeginInit(); }

        public void EndInit() { ((ISupportInitialize)TableControl).EndInit(); }

        internal IList BoundList
        {
            get { return dataSource == null ? null : ((CurrencyManager)TableControl.BindingContext[dataSource]).List; }
        }

        void RemoveRecord(int index)
        {
            var cm = (CurrencyManager)TableControl.BindingContext[dataSource];
            cm.List.RemoveAt(index);
            if (!(cm.List is IBindingList)) cm.Refresh();
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            TableControl.ContextMenuStrip = ContextMenuStrip;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var p = new Pen(Style.BorderColor)) e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }

        // Keeps the DataGridView's columns one to one with Columns, so both share column indexes.
        internal void SyncColumns()
        {
            if (syncing) return;
            var cols = TableControl.Columns;
            bool same = cols.Count == Columns.Count;
            for (int i = 0; same && i < cols.Count; i++) same = cols[i].DataPropertyName == Columns[i].MappingName;
            if (!same)
            {
                cols.Clear();
                foreach (var c in Columns) cols.Add(new DataGridViewTextBoxColumn { DataPropertyName = c.MappingName, Name = c.MappingName });
            }
            bool sortable = BoundList is IBindingList bl && bl.SupportsSorting;
            for (int i = 0; i < Columns.Count; i++)
            {
                var c = Columns[i];
                cols[i].HeaderText = c.HeaderText;
                cols[i].Width = Math.Max(5, (int)c.Width);
                cols[i].Visible = c.Visible;
                cols[i].DefaultCellStyle.Format = c.Format ?? "";
                cols[i].SortMode = sortable ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                cols[i].Frozen = i < frozenColumnCount;
            }
        }

        internal void OnCurrentCellKeyDown(KeyEventArgs e)
        {
            if (TableControl.CurrentCell != null) CurrentCellKeyDown?.Invoke(this, new CurrentCellKeyEventArgs(e));
        }

        internal string CellText(int row, int column)
        {
            var cell = TableControl[column, row];
            return Convert.ToString(cell.FormattedValue);
        }

        internal void BeginPaintPass() { styledRow = -1; }

        Font GetFont(GridFontInfo info)
        {
            string key = info.Key(TableControl.Font);
            if (!fonts.TryGetValue(key, out Font f)) fonts[key] = f = info.Create(TableControl.Font);
            return f;
        }

        static void Fill(Graphics g, Color c, Rectangle r)
        {
            if (c.IsEmpty || c.A == 0) return;
            using (var b = new SolidBrush(c)) g.FillRectangle(b, r);
        }

        static TextFormatFlags Align(HorizontalAlignment a)
        {
            var f = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            return f | (a == HorizontalAlignment.Right ? TextFormatFlags.Right : a == HorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
        }

        internal void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            GridColumn col = Columns[e.ColumnIndex];
            object data = TableControl.Rows[e.RowIndex].DataBoundItem;
            string text = Convert.ToString(e.FormattedValue);

            var fixedStyle = new CellStyleInfo();
            fixedStyle.MergeFrom(Style.CellStyle);
            fixedStyle.MergeFrom(col.CellStyle);
            if (styledRow != e.RowIndex)
            {
                styledRow = e.RowIndex;
                var ra = new QueryRowStyleEventArgs(data);
                QueryRowStyle?.Invoke(this, ra);
                styledRowStyle = ra.Style;
            }
            var queried = new CellStyleInfo();
            queried.MergeFrom(styledRowStyle);
            if (QueryCellStyle != null)
            {
                var ca = new QueryCellStyleEventArgs(col, e.ColumnIndex, e.RowIndex + 1, new DataRowBase(data), text);
                QueryCellStyle(this, ca);
                queried.MergeFrom(ca.Style);
            }
            var all = new CellStyleInfo();
            all.MergeFrom(fixedStyle);
            all.MergeFrom(queried);

            var cur = TableControl.CurrentCell;
            bool current = cur != null && cur.RowIndex == e.RowIndex && cur.ColumnIndex == e.ColumnIndex;
            bool selected = selectionUnit == SelectionUnit.Cell ? TableControl[e.ColumnIndex, e.RowIndex].Selected : TableControl.Rows[e.RowIndex].Selected;
            var sel = Style.SelectionStyle;
            var cc = Style.CurrentCellStyle;

            Graphics g = e.Graphics;
            Rectangle r = e.CellBounds;
            Fill(g, TableControl.BackgroundColor, r);
            Fill(g, fixedStyle.BackColor, r);
            if (selected) Fill(g, sel.BackColor.IsEmpty ? SystemColors.Highlight : sel.BackColor, r);
            if (current) Fill(g, cc.BackColor, r);
            Fill(g, queried.BackColor, r);
            // The whole cell is filled with fixed yellow here, whereas the library highlights only
            // the matched text within the cell.
            if (SearchController.AllowHighlightSearchText && SearchController.Matches(e.ColumnIndex, text)) Fill(g, Color.Yellow, r);

            Color fore = queried.TextColor;
            if (fore.IsEmpty && current) fore = cc.TextColor;
            if (fore.IsEmpty && selected) fore = sel.BackColor.IsEmpty && sel.TextColor.IsEmpty ? SystemColors.HighlightText : sel.TextColor;
            if (fore.IsEmpty) fore = fixedStyle.TextColor;
            if (fore.IsEmpty) fore = TableControl.ForeColor;

            var align = all.AlignmentOrNull ?? (col.Numeric ? HorizontalAlignment.Right : HorizontalAlignment.Left);
            Padding m = all.TextMargins;
            var tr = new Rectangle(r.X + m.Left + 1, r.Y + m.Top, r.Width - m.Horizontal - 2, r.Height - m.Vertical);
            TextRenderer.DrawText(g, text, GetFont(all.Font), tr, fore, Align(align));

            all.Borders.Left?.Draw(g, r, 'L');
            all.Borders.Top?.Draw(g, r, 'T');
            all.Borders.Right?.Draw(g, r, 'R');
            all.Borders.Bottom?.Draw(g, r, 'B');
            if (current && !cc.BorderColor.IsEmpty && cc.BorderColor.A > 0)
            {
                int w = (int)cc.BorderThickness;
                using (var p = new Pen(cc.BorderColor, w))
                    g.DrawRectangle(p, r.X + w / 2f, r.Y + w / 2f, r.Width - w, r.Height - w);
            }
        }

        internal void PaintHeader(DataGridViewCellPaintingEventArgs e)
        {
            var hs = Style.HeaderStyle;
            Graphics g = e.Graphics;
            Rectangle r = e.CellBounds;
            Fill(g, hs.BackColor.IsEmpty ? SystemColors.Control : hs.BackColor, r);
            var tr = new Rectangle(r.X + 3, r.Y, r.Width - 6, r.Height);
            string text = Columns[e.ColumnIndex].HeaderText;
            var glyph = TableControl.SortedColumn?.Index == e.ColumnIndex ? TableControl.SortOrder : SortOrder.None;
            if (glyph != SortOrder.None) tr.Width -= 10;
            TextRenderer.DrawText(g, text, GetFont(hs.Font), tr, hs.TextColor.IsEmpty ? SystemColors.ControlText : hs.TextColor, Align(hs.AlignmentOrNull ?? HorizontalAlignment.Left));
            if (glyph != SortOrder.None)
            {
                int x = r.Right - 11, y = r.Y + r.Height / 2;
                var pts = glyph == SortOrder.Ascending
                    ? new[] { new Point(x, y + 2), new Point(x + 7, y + 2), new Point(x + 3, y - 2) }
                    : new[] { new Point(x, y - 2), new Point(x + 7, y - 2), new Point(x + 3, y + 2) };
                using (var b = new SolidBrush(hs.TextColor.IsEmpty ? SystemColors.ControlText : hs.TextColor)) g.FillPolygon(b, pts);
            }
            using (var p = new Pen(Style.BorderColor))
            {
                g.DrawLine(p, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
                g.DrawLine(p, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
            }
        }
    }
}
