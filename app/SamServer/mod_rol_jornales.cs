/*
 * Defines plain property bags for work-day records, with no logic of their own.
 * grp_rol_jornales_imp gathers mod_rol_jornales_imp rows with an error count. mem_rol_jornales
 * holds day rows with times as strings, and mod_rol_jornales holds them as TimeSpan.
 * mod_rol_jornales_head carries hour and value fields. grpmem_rol_jornales bundles a list of day
 * rows with one header, and grpmem_rol_jornalempl bundles one row with one header. List properties
 * start null, so they must be assigned before rows are added.
 */
using System;
using System.Collections.Generic;

namespace SamServer
{
    public class mod_rol_jornales_imp
    {
        public string memj_estado { get; set; }
        public int memj_reloj { get; set; }
        public long memj_id { get; set; }

        public string memj_numimp { get; set; }
        public string memj_nombre { get; set; }
        /// <summary>
        /// memj_fecha and memj_hora keep a text form while memj_fecha_t and memj_hora_t hold typed
        /// values; nothing here keeps the two in step, so code that sets one must set the other.
        /// </summary>
        public string memj_fecha { get; set; }
        public string memj_hora { get; set; }
        public DateTime memj_fecha_t { get; set; }
        /// <summary>
        /// Being a DateTime, memj_hora_t also carries a date part, unlike the TimeSpan times of
        /// mod_rol_jornales.
        /// </summary>
        public DateTime memj_hora_t { get; set; }

        public string memj_tipo { get; set; }
        public int memj_turno { get; set; }
        public string memj_marcest { get; set; }
        public string memj_marcnest { get; set; }
        public string memj_observacion { get; set; }
        public int memj_indice { get; set; }
    }

    public class grp_rol_jornales_imp
    {
        public int cant_errores { get; set; }
        /// <summary>
        /// Null on a new instance; cant_errores is a separate counter and is not derived from this
        /// list.
        /// </summary>
        public List<mod_rol_jornales_imp> marcaciones { get; set; }
    }



    public class mod_rol_jornales //Jornales Finales calculados
    {
        public long jor_empleado { get; set; }
        public DateTime jor_fecha { get; set; }
        public int jor_turno { get; set; }
        public int jor_feriado { get; set; }
        /// <summary>
        /// Times of day are TimeSpan here but strings in mem_rol_jornales, so copying between the
        /// two classes needs parsing or formatting.
        /// </summary>
        public TimeSpan jor_hora_mar_in { get; set; }
        public TimeSpan jor_hora_in { get; set; }
        public TimeSpan jor_hora_lunch { get; set; }
        public TimeSpan jor_hora_ret { get; set; }
        public TimeSpan jor_hora_marc_out { get; set; }
        public TimeSpan jor_hora_out { get; set; }

        public decimal jor_valorxunid { get; set; }
        /// <summary>
        /// The suffix spelling differs from the head class (x1_25 here, x125 there), so these names
        /// cannot be matched mechanically and any mapping has to be written out field by field.
        /// </summary>
        public decimal jor_horas_x1 { get; set; }
        public decimal jor_horas_x1_25 { get; set; }
        public decimal jor_horas_x1_5 { get; set; }
        public decimal jor_horas_x2 { get; set; }
        public decimal jor_total { get; set; }
        public string jor_rol_tipo { get; set; }
        public int jor_rol_sucursal { get; set; }
        public long jor_rol_numero { get; set; }
        public string jor_comentarios { get; set; }
        public int jor_cerrado { get; set; }
        public int jor_cantidad { get; set; }
        public decimal jor_multa { get; set; }
    }

    public class mem_rol_jornales //Memory
    {
        public int jor_indice { get; set; } //No en tabla
        public long jor_empleado { get; set; }
        public DateTime jor_fecha { get; set; }
        public int jor_feriado { get; set; }
        public string jor_tipodia { get; set; }
        public int jor_turno { get; set; }
        public int jor_cantidad { get; set; }
        /// <summary>
        /// String counterparts of the TimeSpan fields in mod_rol_jornales; the lunch and ret times
        /// have no counterpart here.
        /// </summary>
        public string jor_hora_mar_in { get; set; }
        public string jor_hora_in { get; set; }
        public string jor_hora_marc_out { get; set; }
        public string jor_hora_out { get; set; }
        public decimal jor_horas_x1 { get; set; }
        public decimal jor_horas_x1_25 { get; set; }
        public decimal jor_horas_x1_5 { get; set; }
        public decimal jor_horas_x2 { get; set; }
        public decimal jor_total { get; set; }
        public decimal jor_multa { get; set; }
        public string jor_comentarios { get; set; }
    }

    public class mod_rol_jornales_head //Cabecerajornal
    {
        public long jhead_empleado { get; set; }
        public DateTime jhead_fecha { get; set; }
        public Decimal jhead_sueldo { get; set; }
        public Decimal jhead_anticprc { get; set; }
        public Decimal jhead_horasbase { get; set; }
        public int jhead_sobretiempo { get; set; }
        public int jhead_dias { get; set; }

        public decimal jhead_horas_x1 { get; set; }
        public decimal jhead_horas_x125 { get; set; }
        public decimal jhead_horas_x150 { get; set; }
        public decimal jhead_horas_x200 { get; set; }
        public decimal jhead_valor_xhora { get; set; }
        public decimal jhead_valor_x1 { get; set; }
        public decimal jhead_valor_x125 { get; set; }
        public decimal jhead_valor_x150 { get; set; }
        public decimal jhead_valor_x200 { get; set; }
        public decimal jhead_valor_total { get; set; }
        public int jhead_utilizado { get; set; }
    }

    public class grpmem_rol_jornales
    {
        public DateTime fechaini { get; set; }
        public string nombreempleado { get; set; }
        public int diaslaborables { get; set; }

        public List<mem_rol_jornales> jornales { get; set; } //Memory          
        public mod_rol_jornales_head jornales_head { get; set; } //Cabecerajornal
    }

    public class grpmem_rol_jornalempl
    {
        public mem_rol_jornales jornales { get; set; }
        public mod_rol_jornales_head jornales_head { get; set; } //Cabecerajornal
    }
    


} //SamServer
