// Stand-in for the report processor of the reporting library (Telerik.Reporting.Processing).
// RenderReport writes the report's data as a plain file: "XLSX"/"XLS"/"CSV" give CSV text
// (extension "csv"), any other format gives plain text (extension "txt").
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;

namespace Telerik.Reporting.Processing
{
    public class RenderingResult
    {
        internal RenderingResult(string extension, byte[] bytes) { Extension = extension; DocumentBytes = bytes; }
        public string Extension { get; }
        public byte[] DocumentBytes { get; }
    }

    public class ReportProcessor
    {
        public RenderingResult RenderReport(string format, InstanceReportSource reportSource, Hashtable deviceInfo)
        {
            Report report = reportSource?.ReportDocument ?? throw new ArgumentNullException(nameof(reportSource));
            string f = (format ?? "").ToUpperInvariant();
            bool csv = f == "XLSX" || f == "XLS" || f == "CSV";
            byte[] bytes = new UTF8Encoding(true).GetPreamble().Concat(Encoding.UTF8.GetBytes(Text(report, csv))).ToArray();
            return new RenderingResult(csv ? "csv" : "txt", bytes);
        }

        // The report's tables as text: CSV, or tab-separated under the report and table names.
        internal static string Text(Report report, bool csv)
        {
            var sb = new StringBuilder();
            if (!csv) sb.AppendLine(report.Name).AppendLine();
            string sep = csv ? "," : "\t";
            Func<object, string> cell = v => csv ? Quote(Convert.ToString(v)) : Convert.ToString(v);
            foreach (DataTable t in report.Tables())
            {
                if (!csv) sb.AppendLine(t.TableName);
                sb.AppendLine(string.Join(sep, t.Columns.Cast<DataColumn>().Select(c => cell(c.Caption))));
                foreach (DataRow r in t.Rows)
                    sb.AppendLine(string.Join(sep, r.ItemArray.Select(cell)));
                sb.AppendLine();
            }
            return sb.ToString();
        }

        static string Quote(string s)
        {
            return s.IndexOfAny(new[] { ',', '"', '\n', '\r' }) < 0 ? s : "\"" + s.Replace("\"", "\"\"") + "\"";
        }
    }
}
