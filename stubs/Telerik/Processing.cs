// Stand-in for the report processor of the reporting library (Telerik.Reporting.Processing).
// RenderReport writes the report's data: "XLSX"/"XLS" as an .xlsx workbook (one sheet per table,
// through EPPlus), "CSV" as CSV text, any other format as plain text (extension "txt").
// PrintReport stands in for a printer: there are none here, so the rendered text goes into the
// folder SAM3_PRINTOUT (else "printout" in the temp folder), one file per print.
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using OfficeOpenXml;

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
            if (f == "XLSX" || f == "XLS")
            {
                using (var package = new ExcelPackage())
                {
                    foreach (DataTable t in report.Tables())
                        package.Workbook.Worksheets.Add(t.TableName == "" ? "Hoja" + (package.Workbook.Worksheets.Count + 1) : t.TableName).Cells["A1"].LoadFromDataTable(t, true);
                    if (package.Workbook.Worksheets.Count == 0) package.Workbook.Worksheets.Add(report.Name == "" ? "Hoja1" : report.Name);
                    return new RenderingResult("xlsx", package.GetAsByteArray());
                }
            }
            bool csv = f == "CSV";
            byte[] bytes = new UTF8Encoding(true).GetPreamble().Concat(Encoding.UTF8.GetBytes(Text(report, csv))).ToArray();
            return new RenderingResult(csv ? "csv" : "txt", bytes);
        }

        /// <summary>Prints the report to the named printer: writes its text into the print-out folder.</summary>
        public void PrintReport(InstanceReportSource reportSource, string printerName)
        {
            Report report = reportSource?.ReportDocument ?? throw new ArgumentNullException(nameof(reportSource));
            string folder = Environment.GetEnvironmentVariable("SAM3_PRINTOUT");
            if (string.IsNullOrEmpty(folder)) folder = Path.Combine(Path.GetTempPath(), "printout");
            Directory.CreateDirectory(folder);
            string name = string.Join("_", new[] { printerName, report.Name, DateTime.Now.ToString("yyyyMMddHHmmssfff") }.Where(s => !string.IsNullOrEmpty(s)));
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            File.WriteAllText(Path.Combine(folder, name + ".txt"), (printerName ?? "") + Environment.NewLine + Text(report, false), Encoding.UTF8);
        }

        // The report's parameters and tables as text: CSV, or tab-separated under the report and
        // table names.
        internal static string Text(Report report, bool csv)
        {
            var sb = new StringBuilder();
            if (!csv)
            {
                sb.AppendLine(report.Name);
                foreach (ReportParameter p in report.ReportParameters) sb.AppendLine(p.Name + ": " + p.Value);
                sb.AppendLine();
            }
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
