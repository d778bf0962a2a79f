// Stand-in for the data grid's events (Syncfusion.WinForms.DataGrid.Events): the style queries
// raised while a row or cell is painted, the current cell's key-down and the selection change.
using System;
using System.Windows.Forms;
using Syncfusion.WinForms.DataGrid.Styles;

namespace Syncfusion.WinForms.DataGrid.Events
{
    /// <summary>
    /// Event argument types and delegates for the grid; unlike the library's,
    /// SelectionChangedEventArgs carries no AddedItems or RemovedItems and QueryRowStyleEventArgs
    /// no RowIndex or RowType.
    /// </summary>
    public class QueryCellStyleEventArgs : EventArgs
    {
        internal QueryCellStyleEventArgs(GridColumn column, int columnIndex, int rowIndex, DataRowBase row, string displayText)
        {
            Column = column; ColumnIndex = columnIndex; RowIndex = rowIndex; DataRow = row; DisplayText = displayText;
        }

        public GridColumn Column { get; }
        public int ColumnIndex { get; }
        public int RowIndex { get; }
        public DataRowBase DataRow { get; }
        public string DisplayText { get; }
        public CellStyleInfo Style { get; } = new CellStyleInfo();
    }

    public class QueryRowStyleEventArgs : EventArgs
    {
        internal QueryRowStyleEventArgs(object rowData) { RowData = rowData; }

        public object RowData { get; }
        public CellStyleInfo Style { get; } = new CellStyleInfo();
    }

    public class CurrentCellKeyEventArgs : EventArgs
    {
        internal CurrentCellKeyEventArgs(KeyEventArgs e) { KeyEventArgs = e; }

        public KeyEventArgs KeyEventArgs { get; }
    }

    public class SelectionChangedEventArgs : EventArgs
    {
    }

    public delegate void QueryCellStyleEventHandler(object sender, QueryCellStyleEventArgs e);
    public delegate void QueryRowStyleEventHandler(object sender, QueryRowStyleEventArgs e);
    public delegate void CurrentCellKeyEventHandler(object sender, CurrentCellKeyEventArgs e);
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}
