// Stand-in for the report document and report source of the reporting library (Telerik.Reporting).
// A report here is its name, its parameters and its data (a DataSet or a DataTable); there is no
// layout to render.
using System.Collections.Generic;
using System.Data;

namespace Telerik.Reporting
{
    public class Report
    {
        public string Name { get; set; } = "";
        public object DataSource { get; set; }
        public ReportParameterCollection ReportParameters { get; } = new ReportParameterCollection();

        internal List<DataTable> Tables()
        {
            var list = new List<DataTable>();
            if (DataSource is DataSet ds) foreach (DataTable t in ds.Tables) list.Add(t);
            else if (DataSource is DataTable dt) list.Add(dt);
            else if (DataSource is DataView dv) list.Add(dv.ToTable());
            return list;
        }
    }

    public enum ReportParameterType
    {
        String,
    }

    public class ReportParameter
    {
        public string Name { get; set; }
        public ReportParameterType Type { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameterCollection : List<ReportParameter>
    {
        public void Add(string name, ReportParameterType type, object value)
        {
            Add(new ReportParameter { Name = name, Type = type, Value = value });
        }
    }

    public class InstanceReportSource
    {
        public Report ReportDocument { get; set; }
    }
}
