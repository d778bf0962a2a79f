/*
 * Declares a plain class of auto-properties with no methods, so nothing here checks, orders or
 * links its values. Each field keeps the language default until a caller sets it: 0 for numbers,
 * null for strings, DateTime.MinValue for dates.
 */
using System;

namespace SamServer
{
    public class mod_mant_procesos
    {
        /// <summary>
        /// proc_id is a 64-bit long, so it holds values above the 2,147,483,647 ceiling of the int
        /// fields below it.
        /// </summary>
        public long proc_id { get; set; }
        public string proc_proceso { get; set; }
        public string proc_usuario { get; set; }
        public string proc_parametros { get; set; }
        public string proc_estado1 { get; set; }
        public string proc_estado2 { get; set; }
        public int proc_porcentaje { get; set; }
        public string proc_pc { get; set; }
        public string proc_ip { get; set; }
        public DateTime proc_fechaini { get; set; }
        public DateTime proc_fechafin { get; set; }
        public string proc_observacion { get; set; }
        public int proc_finalizado { get; set; }
        public int proc_xcancelar { get; set; }
        public int proc_error { get; set; }
        public int proc_param_suc { get; set; }
        public DateTime proc_param_fecha1 { get; set; }
        public DateTime proc_param_fecha2 { get; set; }
    }

}
