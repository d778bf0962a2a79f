// Stand-in for ComponentOne's C1.Win.C1List: C1Combo and C1List, multi-column lists filled with
// AddItem("a;b;...") (one value per column, split at ';'), built on ComboBox and ListBox.
// Columns come into being as they are used (by AddItem or by index); PropBag is kept as given.
// The box shows the first visible column; the drop-down list shows every visible column.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1List
{
    public enum DataModeEnum { AddItem = 1 }
    public enum ComboStyleEnum { DropdownCombo = 0, DropdownList = 1 }
    public enum DropdownPositionEnum { Flush, RightDown, RightUp, Stretch, AbsoluteBottom, CenterBottom, ExpandDown }
    public enum SortDirEnum { Ascending, Descending, Asc, ASC }
    public enum MatchEntryEnum { Extended }
    public enum MatchCompareEnum { Contains }

    // One row of a list: its values by column.
    internal sealed class ListRow
    {
        private readonly ListData _owner;
        internal readonly List<string> Values = new List<string>();
        internal ListRow(ListData owner) { _owner = owner; }
        internal string Get(int col) => col < Values.Count ? Values[col] : "";
        public override string ToString() => _owner.DisplayText(this);
    }

    // Columns and rows shared by C1Combo and C1List.
    internal sealed class ListData
    {
        internal readonly C1DataColumnCollection Columns;
        internal readonly SplitCollection Splits;
        internal readonly Action Changed;

        internal ListData(Func<IList> items, Action changed)
        {
            Items = items;
            Changed = changed;
            Columns = new C1DataColumnCollection(this);
            Splits = new SplitCollection(this);
        }

        internal Func<IList> Items;

        internal int FirstVisible()
        {
            for (int i = 0; i < Columns.Count; i++) if (Columns.Display(i).Visible) return i;
            return 0;
        }

        internal string DisplayText(ListRow r) => r.Get(FirstVisible());

        internal ListRow Add(string item)
        {
            var r = new ListRow(this);
            r.Values.AddRange((item ?? "").Split(';'));
            Columns.EnsureCount(r.Values.Count);
            return r;
        }

        internal object CellValue(int col, int row)
        {
            var items = Items();
            if (row < 0 || row >= items.Count) throw new ArgumentOutOfRangeException(nameof(row), "Row index out of range: " + row);
            return ((ListRow)items[row]).Get(col);
        }
    }

    public class C1DataColumn
    {
        private readonly ListData _data;
        internal readonly C1DisplayColumn Display;
        internal C1DataColumn(ListData data) { _data = data; Display = new C1DisplayColumn(data); }

        // The value of this column in the given row.
        public object CellValue(int row) => _data.CellValue(_data.Columns.IndexOf(this), row);
    }

    public class C1DataColumnCollection
    {
        private readonly ListData _data;
        private readonly List<C1DataColumn> _list = new List<C1DataColumn>();
        internal C1DataColumnCollection(ListData data) { _data = data; }

        internal void EnsureCount(int n) { while (_list.Count < n) _list.Add(new C1DataColumn(_data)); }
        internal C1DisplayColumn Display(int i) { EnsureCount(i + 1); return _list[i].Display; }
        internal int IndexOf(C1DataColumn c) => _list.IndexOf(c);

        internal int Count => _list.Count;

        public C1DataColumn this[int index]
        {
            get
            {
                if (index < 0) throw new ArgumentOutOfRangeException(nameof(index));
                EnsureCount(index + 1);
                return _list[index];
            }
        }
    }

    public class C1DisplayColumn
    {
        private readonly ListData _data;
        private bool _visible = true;
        private int _width = 100;
        internal C1DisplayColumn(ListData data) { _data = data; }

        public bool Visible { get => _visible; set { _visible = value; _data.Changed(); } }
        public int Width { get => _width; set { _width = value; _data.Changed(); } }
    }

    public class C1DisplayColumnCollection
    {
        private readonly ListData _data;
        internal C1DisplayColumnCollection(ListData data) { _data = data; }

        public C1DisplayColumn this[int index]
        {
            get
            {
                if (index < 0) throw new ArgumentOutOfRangeException(nameof(index));
                return _data.Columns.Display(index);
            }
        }
    }

    public class Split
    {
        internal Split(ListData data) { DisplayColumns = new C1DisplayColumnCollection(data); }
        public C1DisplayColumnCollection DisplayColumns { get; }
    }

    public class SplitCollection
    {
        private readonly Split _split;
        internal SplitCollection(ListData data) { _split = new Split(data); }

        public Split this[int index]
        {
            get
            {
                // Only split 0 exists in this stub and any other index throws, unlike C1List,
                // which can hold several splits, each with its own display columns.
                if (index != 0) throw new ArgumentOutOfRangeException(nameof(index));
                return _split;
            }
        }
    }

    public class ComboBoxContainer : ComboBox
    {
    }

    public class C1Combo : ComboBoxContainer, ISupportInitialize
    {
        private readonly ListData _data;
        private ComboStyleEnum _comboStyle;

        public C1Combo()
        {
            _data = new ListData(() => Items, RefreshList);
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDown;
        }

        public C1DataColumnCollection Columns => _data.Columns;
        public SplitCollection Splits => _data.Splits;
        public List<Image> Images { get; } = new List<Image>();

        public DataModeEnum DataMode { get; set; }
        public string PropBag { get; set; } = "";
        public string Caption { get; set; } = "";
        public bool CaptionVisible { get; set; }
        public int CaptionHeight { get; set; }
        public int ColumnCaptionHeight { get; set; }
        public int ColumnFooterHeight { get; set; }
        public bool ColumnHeaders { get; set; }
        public int ContentHeight { get; set; }
        public C1Combo ContentBox => this;
        public bool AllowColMove { get; set; }
        public bool AllowColSelect { get; set; }
        public bool AllowSort { get; set; }
        public bool AutoCompletion { get; set; } = true;
        public bool AutoDropDown { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public Color DeadAreaBackColor { get; set; }
        public DropdownPositionEnum DropdownPosition { get; set; }
        public bool ExtendRightColumn { get; set; }
        public bool KeepForeColor { get; set; }
        public bool LimitToList { get; set; }
        public MatchCompareEnum MatchCompare { get; set; }
        public MatchEntryEnum MatchEntry { get; set; }
        public long MatchEntryTimeout { get; set; } = 2000;
        public Cursor MouseCursor { get => Cursor; set => Cursor = value; }
        public Color RowSubDividerColor { get; set; }
        public bool SuperBack { get; set; }
        public bool ReadOnly { get; set; }
        public Color EditorBackColor { get => BackColor; set => BackColor = value; }
        public Color EditorForeColor { get => ForeColor; set => ForeColor = value; }

        // DropdownList keeps the box to the list's rows; DropdownCombo lets text be typed.
        public ComboStyleEnum ComboStyle
        {
            get => _comboStyle;
            set { _comboStyle = value; DropDownStyle = value == ComboStyleEnum.DropdownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public int ListCount => Items.Count;

        public event EventHandler RowChange;

        // The selected row; out-of-range values clear the selection.
        public new int SelectedIndex
        {
            get => base.SelectedIndex;
            set => base.SelectedIndex = value >= 0 && value < Items.Count ? value : -1;
        }

        public int Row { get => SelectedIndex; set => SelectedIndex = value; }

        public void AddItem(string item) => Items.Add(_data.Add(item));

        public void ClearItems() => Items.Clear();

        // The first row from startIndex whose value in column col is exactly text (ignoring case), or -1.
        public int FindStringExact(string text, int startIndex, int col)
        {
            for (int i = Math.Max(0, startIndex); i < Items.Count; i++)
                if (string.Equals(((ListRow)Items[i]).Get(col), text, StringComparison.CurrentCultureIgnoreCase)) return i;
            return -1;
        }

        // The first row from startIndex whose value in column col begins with text (ignoring case), or -1.
        public int FindString(string text, int startIndex, int col)
        {
            for (int i = Math.Max(0, startIndex); i < Items.Count; i++)
                if ((((ListRow)Items[i]).Get(col) ?? "").StartsWith(text, StringComparison.CurrentCultureIgnoreCase)) return i;
            return -1;
        }

        // Orders the rows by one column's text.
        public void Sort(int col, SortDirEnum dir)
        {
            var sel = base.SelectedItem;
            var rows = Items.Cast<ListRow>().OrderBy(r => r.Get(col), StringComparer.CurrentCultureIgnoreCase).ToList();
            if (dir == SortDirEnum.Descending) rows.Reverse();
            BeginUpdate();
            Items.Clear();
            foreach (var r in rows) Items.Add(r);
            EndUpdate();
            if (sel != null) base.SelectedItem = sel;
        }

        private void RefreshList()
        {
            if (IsHandleCreated) RefreshItems();
            Invalidate();
        }

        // RowChange is raised when a row becomes current (not when the list is emptied).
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (base.SelectedIndex >= 0) RowChange?.Invoke(this, e);
        }

        // With LimitToList, typed text that names no row gives way to the current row's text.
        protected override void OnLeave(EventArgs e)
        {
            if (LimitToList && DropDownStyle == ComboBoxStyle.DropDown)
            {
                // The current row stays when it shows this text: rows may share one (two series of one point).
                int i = base.SelectedIndex >= 0 && GetItemText(Items[base.SelectedIndex]) == Text ? base.SelectedIndex : FindStringExact(Text);
                if (i >= 0) SelectedIndex = i;
                else Text = base.SelectedIndex >= 0 ? Items[base.SelectedIndex].ToString() : "";
            }
            base.OnLeave(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                var row = (ListRow)Items[e.Index];
                var fore = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
                var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine;
                if ((e.State & DrawItemState.ComboBoxEdit) != 0)
                    TextRenderer.DrawText(e.Graphics, row.ToString(), Font, e.Bounds, fore, flags);
                else
                {
                    int x = e.Bounds.X, last = -1;
                    for (int i = 0; i < Columns.Count; i++) if (Columns.Display(i).Visible) last = i;
                    for (int i = 0; i <= last; i++)
                    {
                        var dc = Columns.Display(i);
                        if (!dc.Visible) continue;
                        int w = i == last ? e.Bounds.Right - x : dc.Width;
                        TextRenderer.DrawText(e.Graphics, row.Get(i), Font, new Rectangle(x + 2, e.Bounds.Y, w - 4, e.Bounds.Height), fore, flags);
                        x += w;
                    }
                }
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }

        protected override void OnDropDown(EventArgs e)
        {
            int w = 0;
            for (int i = 0; i < Columns.Count; i++) if (Columns.Display(i).Visible) w += Columns.Display(i).Width;
            if (w > Width && DropDownWidth < w) DropDownWidth = Math.Min(w, 800);
            base.OnDropDown(e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PreviewInfo
    {
        public Point Location { get; set; }
        public Size Size { get; set; }
        public double ZoomFactor { get; set; } = 100;
    }

    public class C1List : ListBox, ISupportInitialize
    {
        private readonly ListData _data;

        public C1List()
        {
            _data = new ListData(() => Items, () => { if (IsHandleCreated) RefreshItems(); Invalidate(); });
            IntegralHeight = false;
        }

        public C1DataColumnCollection Columns => _data.Columns;
        public SplitCollection Splits => _data.Splits;
        public List<Image> Images { get; } = new List<Image>();
        public PreviewInfo PreviewInfo { get; } = new PreviewInfo();

        public DataModeEnum DataMode { get; set; }
        public string PropBag { get; set; } = "";
        public int CaptionHeight { get; set; }
        public bool ColumnHeaders { get; set; }
        public Color DeadAreaBackColor { get; set; }
        public long MatchEntryTimeout { get; set; } = 2000;
        public Color RowSubDividerColor { get; set; }

        public int ListCount => Items.Count;

        public void AddItem(string item) => Items.Add(_data.Add(item));

        public void ClearItems() => Items.Clear();

        public void BeginInit() { }
        public void EndInit() { }
    }
}
