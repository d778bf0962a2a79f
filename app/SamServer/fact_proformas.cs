/*
 * Declares plain data classes for a header and its line rows, a separate model with fanul_
 * properties, and a group class that pairs one header with a list of lines. Every member is an
 * auto-property without an initializer, so strings and the list start as null, numbers at zero and
 * dates at DateTime.MinValue. Totals such as profh_subtotal and profh_total_prof are stored
 * values, not computed from the lines, so the code that fills these objects must keep them
 * consistent. The properties below the adicionales comments use other prefixes but are settable
 * members of the same object.
 */
using System;
using System.Collections.Generic;

namespace SamServer
{
    public class mod_fact_prof_head
    {
        public int profh_sucursal { get; set; }
        public Int64 profh_numero { get; set; }
        public Int64 profh_referencia { get; set; }
        public int profh_bodega { get; set; }
        public int profh_formpago { get; set; }

        public DateTime profh_fecha { get; set; }
        public DateTime profh_digitacion { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so an instance with no value set reads as DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime profh_fanulacion { get; set; }
        public string profh_desgloce { get; set; }

        /// <summary>
        /// profh_dias_validez and profh_fvencimiento are independent, so setting one does not
        /// update the other.
        /// </summary>
        public int profh_dias_validez { get; set; }
        public DateTime profh_fvencimiento { get; set; }
        public string profh_usuario { get; set; }
        public Int64 profh_vendedor { get; set; }

        public Int64 profh_cliente { get; set; }
        public string profh_clientenombre { get; set; }
        public string profh_contacto { get; set; }
        public Int64 profh_transporte { get; set; }

        public decimal profh_sub0 { get; set; }
        public decimal profh_sub12 { get; set; }
        public decimal profh_subtotal { get; set; }
        public decimal profh_prc_desc1 { get; set; }
        public decimal profh_descuento { get; set; }
        public string profh_iva_paga { get; set; }
        public int profh_iva_cod { get; set; }
        public decimal profh_iva_prc { get; set; }
        public decimal profh_iva { get; set; }
        public decimal profh_ice_prc { get; set; }
        public decimal profh_ice { get; set; }

        public decimal profh_total_prof { get; set; }
        public decimal profh_abonos { get; set; }

        public int profh_pagado { get; set; }
        public int profh_fact_parcial { get; set; }
        public int profh_facturado { get; set; }
        public string profh_aprobacion { get; set; }
        public int profh_modificando { get; set; }
        public string profh_usermod { get; set; }
        public int profh_anulado { get; set; }
        public string profh_observacion { get; set; }

        public Int64 profh_transfer { get; set; }

        //adicionales
        public string suc_descripcion { get; set; }
        public string bod_nombre { get; set; }
        public string cliente_tdoc { get; set; }
        public string cliente_doc { get; set; }
        public string fpago_descripcion { get; set; }
        public string empl_nombre_comp { get; set; }

    }
    public class mod_fact_prof_det
    {
        public int profd_sucursal { get; set; }
        public Int64 profd_numero { get; set; }
        /// <summary>
        /// profd_sucursal, profd_numero and profd_linea are plain properties; nothing here enforces
        /// uniqueness or order of lines.
        /// </summary>
        public int profd_linea { get; set; }
        public int profd_bodega { get; set; }

        public string profd_articulo { get; set; }
        public string profd_comb_mast { get; set; }
        public int profd_comb_escl { get; set; }
        public int profd_comb_omitir { get; set; }
        public string profd_descripcion { get; set; }
        public int profd_cobra_iva { get; set; }
        public int profd_iva_cod { get; set; }
        public decimal profd_iva_prc { get; set; }

        public DateTime profd_fecha { get; set; }
        public DateTime profd_fanulacion { get; set; }

        public decimal profd_cantidad { get; set; }
        public decimal profd_peso { get; set; }
        public decimal profd_cant_entr { get; set; }
        public decimal profd_peso_entr { get; set; }

        public int profd_tipo_precio { get; set; }
        public decimal profd_precio { get; set; }
        public decimal profd_preciobase { get; set; }
        public decimal profd_prc_desc { get; set; }
        public decimal profd_prc_descprc1 { get; set; }

        public decimal profd_descuento { get; set; }
        public decimal profd_parcial { get; set; }
        public decimal profd_parc_iva { get; set; }
        public decimal profd_parc_ice { get; set; }

        public int profd_modificando { get; set; }
        public int profd_anulado { get; set; }

        //adicional
        public string art_descripcion { get; set; }
        public int art_cobra_iva { get; set; }
        public int art_manstock { get; set; }
        public int art_series { get; set; }
        public int art_idventas { get; set; }
        public string art_tiposerie { get; set; }
        public decimal stock_cantidad { get; set; }
        public decimal art_precio1 { get; set; }
        /// <summary>
        /// Has the profd_ prefix yet sits under the adicional comment. Like the properties around
        /// it, it is a settable decimal with no link to profd_precio.
        /// </summary>
        public decimal profd_preciolimite { get; set; }


    }
    /// <summary>
    /// fanul_procesar is an int, so it can store any integer; nothing here limits it to two values.
    /// </summary>
    public class mod_fact_prof_bajas
    {
        public int fanul_sucursal { get; set; }
        public Int64 fanul_numero { get; set; }
        public DateTime fanul_fecha { get; set; }
        public string fanul_usuario { get; set; }
        public string fanul_razon { get; set; }
        public string fanul_comentario { get; set; }
        public int fanul_procesar { get; set; }
    }

    /// <summary>
    /// fact_prof_det starts as null, so assign a list before adding lines. No check ties the lines'
    /// profd_sucursal and profd_numero to the header's values.
    /// </summary>
    public class grp_fact_proformas
    {
        public mod_fact_prof_head fact_prof_head { get; set; }
        public List<mod_fact_prof_det> fact_prof_det { get; set; }
    }
}
