// Stand-in for the report document and report source of the reporting library (Telerik.Reporting).
// A report here is its name and its data (a DataSet or a DataTable); there is no layout to render.
using System.Collections.Generic;
using System.Data;

namespace Telerik.Reporting
{
    public class Report
    {
        public string Name { get; set; } = "";
        public object DataSource { get; set; }

        internal List<DataTable> Tables()
        {
            var list = new List<DataTable>();
            if (DataSource is DataSet ds) foreach (DataTable t in ds.Tables) list.Add(t);
            else if (DataSource is DataTable dt) list.Add(dt);
            else if (DataSource is DataView dv) list.Add(dv.ToTable());
            return list;
        }
    }

    public class InstanceReportSource
    {
        public Report ReportDocument { get; set; }
    }
}
