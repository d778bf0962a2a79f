using System.Collections.Generic;

namespace SamServer
{
    /// <summary>
    /// Print request built by sam3_apiclass.Report_Init, Report_Addparam and Report_AddConfig and
    /// handed, serialized to JSON, to the print client by Report_PrintExt2. The task named by
    /// modulo and tarea (with tarea_params as its query) gives the data; tablemain and table1 to
    /// table3 name the tables of that answer the report reads.
    /// </summary>
    public class mem_prn_reportreq
    {
        public string modulo { get; set; }
        public string tarea { get; set; }
        public string tarea_params { get; set; }
        public string tablemain { get; set; }
        public string table1 { get; set; }
        public string table2 { get; set; }
        public string table3 { get; set; }
        public List<mem_prn_reportreq_params> report_params { get; set; }
        public List<mem_prn_reportreq_configs> report_configs { get; set; }
        /// <summary>
        /// Server address and session token the print client calls with.
        /// </summary>
        public string addr { get; set; }
        public string tkn { get; set; }
        public string impresora { get; set; }
        public string forma { get; set; }
        public bool permexportreps { get; set; }
        public bool permprintreps { get; set; }
    }

    /// <summary>
    /// A report parameter, such as a filter or a title, by name.
    /// </summary>
    public class mem_prn_reportreq_params
    {
        public string nombre { get; set; }
        public string valor { get; set; }
    }

    /// <summary>
    /// Maps a field of the report (fldreport) to the field of the data table (fldtabla).
    /// </summary>
    public class mem_prn_reportreq_configs
    {
        public string fldreport { get; set; }
        public string fldtabla { get; set; }
    }
}
