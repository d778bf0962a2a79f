// Stand-in for the data grid's columns (Syncfusion.WinForms.DataGrid GridTextColumn,
// GridNumericColumn and their collection). A column maps a field of the bound rows by name, with
// its header text, width, visibility, display format and cell style.
using System.Collections.ObjectModel;
using System.Linq;
using Syncfusion.WinForms.DataGrid.Styles;

namespace Syncfusion.WinForms.DataGrid
{
    /// <summary>
    /// Column types and their collection, where any column edit or collection change makes the
    /// owning grid resync its columns; the library also offers check-box, date-time, combo-box and
    /// other column kinds that this stub lacks.
    /// </summary>
    public abstract class GridColumn
    {
        string mappingName = "", headerText, format;
        double width = 100;
        bool visible = true;
        internal SfDataGrid Owner;

        public string MappingName { get { return mappingName; } set { mappingName = value ?? ""; Changed(); } }
        public string HeaderText { get { return headerText ?? mappingName; } set { headerText = value; Changed(); } }
        public double Width { get { return width; } set { width = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public string Format { get { return format; } set { format = value; Changed(); } }
        public CellStyleInfo CellStyle { get; set; } = new CellStyleInfo();

        internal virtual bool Numeric { get { return false; } }

        void Changed() { Owner?.SyncColumns(); }
    }

    public class GridTextColumn : GridColumn
    {
    }

    public class GridNumericColumn : GridColumn
    {
        internal override bool Numeric { get { return true; } }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly SfDataGrid owner;

        internal GridColumnCollection(SfDataGrid owner) { this.owner = owner; }

        public GridColumn this[string mappingName]
        {
            get { return this.FirstOrDefault(c => c.MappingName == mappingName); }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            owner.SyncColumns();
        }

        protected override void SetItem(int index, GridColumn item)
        {
            this[index].Owner = null;
            item.Owner = owner;
            base.SetItem(index, item);
            owner.SyncColumns();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            owner.SyncColumns();
        }

        protected override void ClearItems()
        {
            foreach (var c in this) c.Owner = null;
            base.ClearItems();
            owner.SyncColumns();
        }
    }
}
