/*
 * Declares two plain data classes made only of auto-properties with no initializers, so strings
 * start as null, numbers at zero and DateTime values at DateTime.MinValue. Nothing is derived or
 * checked between fields, and the int properties hold whatever integers are assigned, with no bool
 * type or range enforced.
 */
using System;

namespace SamServer
{
    public class mod_efact_documentos
    {
        public string efdoc_sam_tipo { get; set; }
        public int efdoc_sam_sucursal { get; set; }
        public Int64 efdoc_sam_numero { get; set; }
        public int efdoc_coddoc { get; set; }
        public int efdoc_estab { get; set; }
        public int efdoc_ptoemi { get; set; }
        public Int64 efdoc_secuencial { get; set; }
        public string efdoc_claveacceso { get; set; }
        public int efdoc_ambiente { get; set; }
        public int efdoc_tipoemision { get; set; }
        /// <summary>
        /// Date and hour are two separate full DateTime properties; the class neither combines them
        /// nor keeps their date parts equal.
        /// </summary>
        public DateTime efdoc_fechaemision { get; set; }
        public DateTime efdoc_horaemision { get; set; }
        public int efdoc_tipoidcomprador { get; set; }
        public string efdoc_razonsoccomp { get; set; }
        public string efdoc_idcomprador { get; set; }
        public decimal efdoc_totalsimimpuestos { get; set; }
        public decimal efdoc_totaldescuentos { get; set; }
        public decimal efdoc_propina_val { get; set; }
        public decimal efdoc_importetotal { get; set; }
        public int efdoc_moneda { get; set; }

        public string efdoc_autorizacion { get; set; }
        public DateTime efdoc_autor_fecha { get; set; }
        /// <summary>
        /// A free-form string; this class defines no set of allowed values.
        /// </summary>
        public string efdoc_estado { get; set; }
        public string efdoc_mensaje { get; set; }

        public string efdoc_xml { get; set; }

        public int efdoc_subido { get; set; }
        public int efdoc_marcaerror { get; set; }
        public int efdoc_anulado { get; set; }
        public int efdoc_notificado { get; set; }
        public int efdoc_firmado { get; set; }
        public int efdoc_notifejec { get; set; }
        public int efdoc_subidaejec { get; set; }

    }
    public class mod_efact_docspool
    {
        public int docpool_compania { get; set; }

        public string docpool_sam_tipo { get; set; }
        public int docpool_sam_sucursal { get; set; }
        public Int64 docpool_sam_numero { get; set; }

        public string docpool_emisor { get; set; }
        public int docpool_coddoc { get; set; }
        public int docpool_estab { get; set; }
        public int docpool_ptoemi { get; set; }
        /// <summary>
        /// Int64 allows sequence values above the int maximum of 2,147,483,647.
        /// </summary>
        public Int64 docpool_secuencial { get; set; }
        public DateTime docpool_fechaemi { get; set; }
        public DateTime docpool_horaemi { get; set; }
        public string docpool_claveacceso { get; set; }

        public int docpool_autorizado { get; set; }
        /// <summary>
        /// docpool_estado here and docpool_estado_new below are independent strings, and nothing in
        /// the class copies one into the other.
        /// </summary>
        public string docpool_estado { get; set; }


        public int docpool_notifejec { get; set; }
        public int docpool_notificado { get; set; }
        public int docpool_errores { get; set; }

        public string docpool_id { get; set; }
        public string docpool_idtoshow { get; set; }
        public string docpool_estado_new { get; set; }
        public string docpool_mensaje { get; set; }

    }
}
