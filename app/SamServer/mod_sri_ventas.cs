/*
 * Holds two plain records with no logic: mod_sri_ventas, whose ven_ fields are followed by
 * description strings and ven_semestral, and mod_sri_ventas_det, a smaller record whose
 * vend_codestab is an int like estab_codigo in mod_sri_establecimientos. Both end with an int
 * semestral field, as do mod_sri_periodos and mod_sri_compras.
 */
using System;
using Microsoft.Office.Interop.Outlook;


namespace SamServer
{
    public class mod_sri_ventas
    {
        public int ven_anio { get; set; }
        public int ven_mes { get; set; }
        public int ven_tpidcliente { get; set; }
        public string ven_idcliente { get; set; }
        public int ven_tipocomprobante { get; set; }
        /// <summary>
        /// ven_numerocomprobantes is the only Int64 field; every other integer field here is int.
        /// </summary>
        public Int64 ven_numerocomprobantes { get; set; }
        public decimal ven_basenograiva { get; set; }
        public decimal ven_baseimponible { get; set; }
        public decimal ven_baseimpgrav { get; set; }
        public decimal ven_montoiva { get; set; }
        public decimal ven_valorretiva { get; set; }
        public decimal ven_valorretrenta { get; set; }
        public int ven_error { get; set; }
        public decimal ven_montoice { get; set; }
        public string ven_parterel { get; set; }
        public int ven_tipocliente { get; set; }
        public string ven_denocli { get; set; }
        public string ven_tipoem { get; set; }
        /// <summary>
        /// The four ven_formapago ints line up by number with fpag_descripcion1 to
        /// fpag_descripcion4 below, and each string is set on its own.
        /// </summary>
        public int ven_formapago1 { get; set; }
        public int ven_formapago2 { get; set; }
        public int ven_formapago3 { get; set; }
        public int ven_formapago4 { get; set; }
        public decimal ven_compivasolid { get; set; }
        public decimal ven_compivamedel { get; set; }
        public string ven_observacion { get; set; }

        public string tipid_tipodesc { get; set; }
        public string tcomp_descripcion { get; set; }
        public string fpag_descripcion1 { get; set; }
        public string fpag_descripcion2 { get; set; }
        public string fpag_descripcion3 { get; set; }
        public string fpag_descripcion4 { get; set; }

        public int ven_semestral { get; set; }
    } //mod_sri_ventas

    public class mod_sri_ventas_det
    {
        public int vend_anio { get; set; }
        public int vend_mes { get; set; }
        public int vend_codestab { get; set; }
        public decimal vend_ventasestab { get; set; }
        public int vend_error { get; set; }
        public decimal vend_ivacomp { get; set; }
        public int vend_semestral { get; set; }
    } //mod_sri_ventas_det

} //SamServer
