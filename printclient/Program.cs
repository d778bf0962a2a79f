using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using Telerik.Reporting;
using Telerik.Reporting.Processing;

namespace sam3_api
{
    /// <summary>
    /// melvario_printclient.exe: started by sam3_apiclass.Report_PrintExt2 with the encrypted report
    /// request as its one argument. It asks the server for the report's data as the program does,
    /// puts the named tables and the report's parameters into a report, and shows it in ctl_preview
    /// or prints it to the named printer.
    /// </summary>
    static class printclient
    {
        [STAThread]
        static void Main(string[] args)
        {
            // Report_PrintExt2 starts "<folder>\melvario_printclient.exe"; under Mono the folder
            // above is then taken as the application's base, so the program's assemblies are
            // looked up beside this one.
            string dir = Path.GetDirectoryName(typeof(printclient).Assembly.Location.Replace('\\', '/'));
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
            {
                string f = Path.Combine(dir, new AssemblyName(e.Name).Name);
                return File.Exists(f + ".dll") ? Assembly.LoadFrom(f + ".dll") : File.Exists(f + ".exe") ? Assembly.LoadFrom(f + ".exe") : null;
            };
            Print(args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Print(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            sam3_apiclass clscom = new sam3_apiclass();
            try
            {
                mem_prn_reportreq req = JsonConvert.DeserializeObject<mem_prn_reportreq>(clscom.StringDecrypt(args[0]));
                sam3_core.m_apiserveraddr = req.addr;
                sam3_core.m_usersession.token = req.tkn;
                // A refusal has been shown by Api_Get, as the program shows it; it is written to the error output too.
                mod_apiresp response = clscom.Api_Get(req.modulo, req.tarea, req.tarea_params).GetAwaiter().GetResult();
                if (!response.valido)
                {
                    Console.Error.WriteLine("melvario_printclient: " + req.tarea + ": " + response.content);
                    return;
                }

                // The answer holds each table by name, as an array of rows or a single row.
                JToken data = JToken.Parse(response.content);
                DataSet ds = new DataSet(req.tarea);
                foreach (string name in new[] { req.tablemain, req.table1, req.table2, req.table3 }.Where(n => !string.IsNullOrEmpty(n)))
                {
                    JToken rows = data is JObject o ? o[name] : name == req.tablemain ? data : null;
                    if (rows == null || rows.Type == JTokenType.Null) continue;
                    ds.Tables.Add(Table(name, rows is JArray a ? a.OfType<JObject>().ToList() : new System.Collections.Generic.List<JObject> { (JObject)rows }));
                }
                Report report = new Report { Name = string.IsNullOrEmpty(req.forma) ? req.tarea : req.forma, DataSource = ds };
                foreach (mem_prn_reportreq_params p in req.report_params ?? new System.Collections.Generic.List<mem_prn_reportreq_params>())
                    report.ReportParameters.Add(p.nombre, ReportParameterType.String, p.valor);
                InstanceReportSource source = new InstanceReportSource { ReportDocument = report };

                if (string.IsNullOrEmpty(req.impresora) || req.impresora == "[VISTA PRELIMINAR]")
                    Application.Run(new ctl_preview(source, req.permexportreps, req.permprintreps));
                else
                    new ReportProcessor().PrintReport(source, req.impresora);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("melvario_printclient: " + ex);
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>The rows as a table: a column for each field that any row has, holding each
        /// row's value as the answer gives it (rows of one table may type a field differently).</summary>
        static DataTable Table(string name, System.Collections.Generic.List<JObject> rows)
        {
            DataTable table = new DataTable(name);
            foreach (string field in rows.SelectMany(r => r.Properties()).Select(p => p.Name).Distinct())
                table.Columns.Add(field, typeof(object));
            foreach (JObject r in rows)
                table.Rows.Add(table.Columns.Cast<DataColumn>().Select(c => r[c.ColumnName] is JValue v && v.Value != null ? v.Value : r[c.ColumnName] == null || r[c.ColumnName].Type == JTokenType.Null ? DBNull.Value : (object)r[c.ColumnName].ToString()).ToArray());
            return table;
        }
    }
}
