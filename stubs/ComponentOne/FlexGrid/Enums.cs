// Stand-in for ComponentOne's C1.Win.C1FlexGrid: the enums, event arguments and delegates the project uses.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// Each enum here has only the members the project uses, while the library's enums have more,
    /// so their numeric values need not match the library's.
    /// </summary>
    public enum AllowDraggingEnum { None }
    public enum AllowSortingEnum { None, Free }
    public enum AllowFreezingEnum { None, Columns }
    public enum AllowMergingEnum { None, Free, RestrictRows }
    public enum AllowResizingEnum { None, Columns, Rows, Both }
    public enum KeyActionEnum { MoveDown, MoveAcross }
    public enum FocusRectEnum { None, Light, Heavy, Solid }
    public enum HighLightEnum { Never, Always, WithFocus }
    public enum AutoSearchEnum { None, FromTop, FromCursor }
    public enum SelectionModeEnum { Default, Cell, CellRange, Row, RowRange, ColumnRange }
    public enum BorderStyleEnum { None, Flat, Double, Solid, Thin }
    public enum BorderDirEnum { Horizontal, Vertical, Bottom }
    public enum DisplayEnum { Text, None }
    public enum TextAlignEnum { General, LeftCenter, CenterCenter, RightCenter }
    public enum ShowButtonsEnum { Never, WithFocusCell, WhenEditing, Always, AlwaysAndFixed, AsNeeded, ColumnHeader, WhenCurrent, WhenFocused }

    [Flags]
    public enum EditFlags
    {
        AutoSearch = 1,
        CycleOnDoubleClick = 2,
        MultiCheck = 4,
        UseMnemonic = 8,
        ExitOnLeftRightKeys = 16,
        EditOnRequest = 32,
        UseNumericEditor = 64,
        DropDownList = 128,
        EditOnKey = 256,
        OwnEditor = 512,
        BypassCellEditing = 1024,
    }

    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col) { Row = row; Col = col; }
        public int Row { get; }
        public int Col { get; }
        public bool Cancel { get; set; }
    }

    public class RangeEventArgs : EventArgs
    {
        public RangeEventArgs(CellRange oldRange, CellRange newRange) { OldRange = oldRange; NewRange = newRange; }
        public CellRange OldRange { get; }
        public CellRange NewRange { get; }
        public bool Cancel { get; set; }
    }

    public class SortColEventArgs : EventArgs
    {
        public SortColEventArgs(int col, bool descending) { Col = col; Descending = descending; }
        public int Col { get; }
        public bool Descending { get; }
        public bool Cancel { get; set; }
    }

    public class KeyPressEditEventArgs : KeyPressEventArgs
    {
        public KeyPressEditEventArgs(int row, int col, char keyChar) : base(keyChar) { Row = row; Col = col; }
        public int Row { get; }
        public int Col { get; }
    }

    public delegate void RowColEventHandler(object sender, RowColEventArgs e);
    public delegate void RangeEventHandler(object sender, RangeEventArgs e);
    public delegate void SortColEventHandler(object sender, SortColEventArgs e);
    public delegate void KeyPressEditEventHandler(object sender, KeyPressEditEventArgs e);
}
