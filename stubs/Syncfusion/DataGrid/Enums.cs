// Stand-in for the data grid's enumerations (Syncfusion.WinForms.DataGrid.Enums).
namespace Syncfusion.WinForms.DataGrid.Enums
{
    public enum SelectionUnit
    {
        Row,
        Cell,
    }
}
