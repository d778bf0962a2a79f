/*
 * Declares plain data holders: every class is made only of public auto-properties, with no
 * constructors, logic or checks, so each value is whatever a caller set or the type's default. Two
 * grouping classes bundle one header object with lists of row objects. grp_comp_compras holds
 * comp_compra_head plus three lists, and grp_comp_ordenes holds a mod_comp_ordenhead with its
 * mod_comp_ordendet rows. Row classes carry tipo, numero and linea fields. Several classes also
 * carry fields named after other classes' properties, such as art_descripcion, so one object can
 * carry joined values.
 */
using System;
using System.Collections.Generic;

namespace SamServer
{
    // ***** COMPRAS *****

    public class mod_comp_compra_det
    {
        /// <summary>
        /// compd_tipo, compd_numero and compd_linea come first, as string, Int64 and Int32. The
        /// class does not require this triple to be unique or non-null; a new instance has a null
        /// compd_tipo and zeros for the numbers.
        /// </summary>
        public string compd_tipo { get; set; }
        public Int64 compd_numero { get; set; }
        public Int32 compd_linea { get; set; }
        /// <summary>
        /// compd_orden_tipo, compd_orden and compd_orden_linea have the same types as ordend_tipo,
        /// ordend_numero and ordend_linea on mod_comp_ordendet. Nothing here checks that the values
        /// match an existing order row.
        /// </summary>
        public string compd_orden_tipo { get; set; }
        public Int64 compd_orden { get; set; }
        public Int32 compd_orden_linea { get; set; }
        public Int32 compd_bodega { get; set; }
        public string compd_tip_art { get; set; }
        public string compd_articulo { get; set; }
        public string compd_descart { get; set; }
        public string compd_categoria { get; set; }
        public Int32 compd_sucursal { get; set; }
        public Int64 compd_anexo { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset compd_fecha, compd_hora or compd_fanulacion holds
        /// DateTime.MinValue, not null. Readers cannot tell "never set" from a real MinValue date.
        /// </summary>
        public DateTime compd_fecha { get; set; }
        public DateTime compd_hora { get; set; }
        public DateTime compd_fanulacion { get; set; }
        /// <summary>
        /// Money and quantity fields use decimal, which stores base-10 fractions exactly: 0.1m +
        /// 0.2m equals 0.3m, where double would not. Each unset amount reads as 0.
        /// </summary>
        public decimal compd_cantidad { get; set; }
        public decimal compd_costo_unit { get; set; }
        public decimal compd_costo_liq { get; set; }
        public decimal compd_costo_final { get; set; }
        public Int32 compd_code_iva { get; set; }
        public decimal compd_base_ice { get; set; }
        public decimal compd_desc_prc { get; set; }
        public decimal compd_descuento { get; set; }
        public decimal compd_desc_ice { get; set; }
        /// <summary>
        /// compd_parcial, compd_parcial_iva, compd_parcial_0, compd_valor_iva and compd_valor_ice
        /// are separate stored values. The class derives none of them from quantity, cost or
        /// percentages, so changing compd_cantidad leaves them unchanged.
        /// </summary>
        public decimal compd_parcial { get; set; }
        public decimal compd_parcial_iva { get; set; }
        public decimal compd_parcial_0 { get; set; }
        public decimal compd_valor_iva { get; set; }
        public decimal compd_valor_ice { get; set; }
        public decimal compd_cant_dev { get; set; }
        /// <summary>
        /// compd_anulada is an Int32, not a bool, so it accepts any integer; an unset row reads 0.
        /// </summary>
        public Int32 compd_anulada { get; set; }
        public string compd_ret_cod { get; set; }
        public decimal compd_ret_prc { get; set; }
        public decimal compd_ret_valor { get; set; }
        public string compd_ubicacion { get; set; }
        public decimal compd_prc_iva { get; set; }

        /// <summary>
        /// inv_trnd_series starts as null until assigned, so a foreach over it on a fresh instance
        /// throws NullReferenceException.
        /// </summary>
        public List<mod_inv_trnd_series> inv_trnd_series { get; set; }
        /// <summary>
        /// art_descripcion and the fields after it drop the compd_ prefix. art_descripcion,
        /// art_series and art_tiposerie also appear on mod_comp_ordendet, and cta_tipo matches a
        /// property of mod_cont_cuentas.
        /// </summary>
        public string art_descripcion { get; set; }
        public Int32 art_series { get; set; }
        public string art_tiposerie { get; set; }
        public Int32 linea_seriecol2 { get; set; }
        public Int32 linea_seriefelab { get; set; }
        public Int32 linea_seriefexpir { get; set; }
        public Int64 compd_imp_proveedor { get; set; }
        public string compd_imp_articulo { get; set; }
        public string compd_imp_descart { get; set; }
        public string cta_tipo { get; set; }
    }

    public class mod_comp_compra_cruc
    {
        /// <summary>
        /// The cruc_doc_tipo, cruc_doc_num and cruc_doc_linea fields have the same types as
        /// doc_tipo, doc_num and doc_linea on mem_comp_transcruces. cruc_doc_suc has no counterpart
        /// there.
        /// </summary>
        public string cruc_tipo { get; set; }
        public Int64 cruc_numero { get; set; }
        public Int32 cruc_linea { get; set; }
        public DateTime cruc_fecha { get; set; }
        public string cruc_tipo_cruce { get; set; }
        public string cruc_cuenta { get; set; }
        public Int64 cruc_anexo { get; set; }
        public Int32 cruc_sucursal { get; set; }
        public Int32 cruc_grupo { get; set; }
        public string cruc_doc_tipo { get; set; }
        public Int32 cruc_doc_suc { get; set; }
        public Int64 cruc_doc_num { get; set; }
        public Int32 cruc_doc_linea { get; set; }
        /// <summary>
        /// cruc_doc_saldo and cruc_valor are independent decimals; nothing keeps cruc_valor at or
        /// below the saldo, so a value of 150 against a saldo of 100 is storable.
        /// </summary>
        public decimal cruc_doc_saldo { get; set; }
        public decimal cruc_valor { get; set; }
        public string cruc_concepto { get; set; }
        public Int32 cruc_anulado { get; set; }
    }

    public class mod_comp_compra_atsdata
    {
        /// <summary>
        /// Unlike the row classes, these fields use the comph_ prefix and carry no tipo or numero
        /// of their own.
        /// </summary>
        public Int32 comph_sustento { get; set; }
        public Int32 comph_ats_pagolocext { get; set; }
        public Int32 comph_ats_tiporegi { get; set; }
        public Int32 comph_ats_paisefecreggen { get; set; }
        public Int32 comph_ats_paisefecparfis { get; set; }
        public string comph_ats_denomregfisc { get; set; }
        public string comph_ats_aplicconvdobtrib { get; set; }
        public string comph_ats_extsujretnorleg { get; set; }
        public string comph_ats_pagoregfisc { get; set; }
        /// <summary>
        /// comph_ats_divfechpag reads DateTime.MinValue when unset, while its neighbouring decimal
        /// and Int32 fields read 0.
        /// </summary>
        public DateTime comph_ats_divfechpag { get; set; }
        public decimal comph_ats_divrentpag { get; set; }
        public Int32 comph_ats_divaniouti { get; set; }
        /// <summary>
        /// pais_descripcion and paraiso_descripcion are plain strings stored next to the Int32
        /// codes; nothing ties them to those codes.
        /// </summary>
        public string pais_descripcion { get; set; }
        public string paraiso_descripcion { get; set; }
    }

    public class mod_comp_compxord
    {
        /// <summary>
        /// orxcomp_tipo_orden, orxcomp_bod_orden and orxcomp_num_orden have the same types as
        /// bodega and numero on mem_comp_ordenseleccionada and mem_comp_compxord, plus a string
        /// tipo.
        /// </summary>
        public string orxcomp_tipo { get; set; }
        public Int64 orxcomp_numero { get; set; }
        public string orxcomp_tipo_orden { get; set; }
        public Int32 orxcomp_bod_orden { get; set; }
        public Int64 orxcomp_num_orden { get; set; }
        /// <summary>
        /// orxcomp_linea is Int64 while the other linea fields in this file are Int32. Any Int32
        /// line number fits here, but copying back into an Int32 needs an explicit cast.
        /// </summary>
        public Int64 orxcomp_linea { get; set; }
        public DateTime orxcomp_fecha { get; set; }
        public decimal orxcomp_valor { get; set; }
        public decimal orxcomp_desc { get; set; }
        public Int32 orxcomp_anulado { get; set; }
    }

    public class grp_comp_compras
    {
        /// <summary>
        /// All four members start as null. A caller that fills the header but leaves a list unset
        /// passes null, not an empty list, to any code that iterates it.
        /// </summary>
        public mod_comp_compra_head comp_compra_head { get; set; }
        public List<mod_comp_compra_det> comp_compra_det { get; set; }
        public List<mod_comp_compra_cruc> comp_compra_cruc { get; set; }
        public List<mod_comp_compxord> comp_compxord { get; set; }
    }

    public class mod_comp_trans_fbresumen
    {
        /// <summary>
        /// Holds only a string and two Int64 values, with no linea, so one object is one tipo and
        /// numero mapped to one fbres_ingreso.
        /// </summary>
        public string fbres_tipo { get; set; }
        public Int64 fbres_numero { get; set; }
        public Int64 fbres_ingreso { get; set; }
    }


    // ***** ORDENES DE COMPRA *****

    public class mod_comp_ordenhead
    {
        /// <summary>
        /// ordenh_tipo and ordenh_numero have the same types as ordend_tipo and ordend_numero,
        /// which lets rows in grp_comp_ordenes be compared with their header by value.
        /// </summary>
        public string ordenh_tipo { get; set; }
        public Int64 ordenh_numero { get; set; }
        public DateTime ordenh_fecha { get; set; }
        public DateTime ordenh_hora { get; set; }
        public DateTime ordenh_digitada { get; set; }
        public DateTime ordenh_fanulacion { get; set; }
        /// <summary>
        /// ordenh_dias_plazo is an Int32 stored apart from the DateTime fields; the class computes
        /// no date from it.
        /// </summary>
        public Int32 ordenh_dias_plazo { get; set; }
        public DateTime ordenh_fllegada { get; set; }
        public DateTime ordenh_fatencion { get; set; }
        public DateTime ordenh_entrega { get; set; }
        public Int32 ordenh_fpago { get; set; }
        public string ordenh_embarque { get; set; }
        public string ordenh_origen { get; set; }
        public string ordenh_puerto { get; set; }
        public string ordenh_dao { get; set; }
        public string ordenh_refrendo { get; set; }
        public string ordenh_usuario { get; set; }
        public Int64 ordenh_proveedor { get; set; }
        public string ordenh_prov_nombre { get; set; }
        public string ordenh_beneficiario { get; set; }
        public string ordenh_tipo_orden { get; set; }
        public string ordenh_referencia { get; set; }
        public Int32 ordenh_tipo_num_ref { get; set; }
        public string ordenh_concepto { get; set; }
        /// <summary>
        /// The subtotal, tax, freight, insurance, discount and ordenh_total_orden fields are all
        /// stored separately. None is recalculated when another changes, so anyone changing one
        /// amount must update the totals too.
        /// </summary>
        public decimal ordenh_tcant { get; set; }
        public decimal ordenh_tfracc { get; set; }
        public decimal ordenh_sub_0 { get; set; }
        public decimal ordenh_sub_iva { get; set; }
        public decimal ordenh_sub_ice { get; set; }
        public decimal ordenh_subtotal { get; set; }
        public decimal ordenh_valunidtrans { get; set; }
        public decimal ordenh_transporte { get; set; }
        public decimal ordenh_seguro { get; set; }
        public decimal ordenh_descuento { get; set; }
        public decimal ordenh_iva_bien { get; set; }
        public decimal ordenh_iva_serv { get; set; }
        public decimal ordenh_iva { get; set; }
        public Int32 ordenh_ice_code { get; set; }
        public decimal ordenh_total_orden { get; set; }
        /// <summary>
        /// ordenh_entregado, ordenh_modificando, ordenh_pagado and ordenh_anulado are Int32 markers
        /// that default to 0 and take any integer.
        /// </summary>
        public Int32 ordenh_entregado { get; set; }
        public Int32 ordenh_modificando { get; set; }
        public string ordenh_usermod { get; set; }
        public Int32 ordenh_pagado { get; set; }
        public Int32 ordenh_anulado { get; set; }
        public Int32 ordenh_bodegadest { get; set; }
        public Int32 ordenh_sucursal { get; set; }
        /// <summary>
        /// bod_nombre, suc_descripcion and cxpfpag_descripcion are text fields without the ordenh_
        /// prefix, stored next to the Int32 ordenh_bodegadest and ordenh_sucursal.
        /// </summary>
        public string bod_nombre { get; set; }
        public string suc_descripcion { get; set; }
        public string cxpfpag_descripcion { get; set; }
    }

    public class mod_comp_ordendet
    {
        public string ordend_tipo { get; set; }
        public Int64 ordend_numero { get; set; }
        /// <summary>
        /// ordend_linea is the only field separating rows that share ordend_tipo and ordend_numero;
        /// duplicates are not blocked here.
        /// </summary>
        public Int32 ordend_linea { get; set; }
        public string ordend_tip_compra { get; set; }
        public string ordend_tipart { get; set; }
        public string ordend_articulo { get; set; }
        public string ordend_desc_art { get; set; }
        public string ordend_observacion { get; set; }
        public string ordend_partida { get; set; }
        public string ordend_categoria { get; set; }
        public Int32 ordend_bodegadest { get; set; }
        public Int32 ordend_sucursal { get; set; }
        public Int64 ordend_anexo { get; set; }
        public DateTime ordend_fecha { get; set; }
        public DateTime ordend_fanulacion { get; set; }
        public string ordend_unidad { get; set; }
        /// <summary>
        /// ordend_cantidad, ordend_cant_entreg, ordend_frac_entreg and ordend_entregada are
        /// independent. The class stores 10 ordered and 12 delivered without complaint, and does
        /// not set ordend_entregada itself.
        /// </summary>
        public decimal ordend_cantidad { get; set; }
        public decimal ordend_peso { get; set; }
        public decimal ordend_cant_entreg { get; set; }
        public decimal ordend_frac_entreg { get; set; }
        public Int32 ordend_entregada { get; set; }
        public decimal ordend_valor_unit { get; set; }
        public decimal ordend_valor_otros { get; set; }
        public decimal ordend_valor_tunit { get; set; }
        public decimal ordend_prec_tran { get; set; }
        public decimal ordend_prec_seg { get; set; }
        public Int32 ordend_code_iva { get; set; }
        public decimal ordend_prc_iva { get; set; }
        public decimal ordend_desc_prc { get; set; }
        public decimal ordend_descuento { get; set; }
        /// <summary>
        /// The parcial, tax, advalorem, salvag, fodinfa and import-cost amounts are stored values;
        /// none is derived from ordend_valor_unit times ordend_cantidad.
        /// </summary>
        public decimal ordend_parcial { get; set; }
        public decimal ordend_parcial_iva { get; set; }
        public decimal ordend_parcial_0 { get; set; }
        public decimal ordend_parc_trans { get; set; }
        public decimal ordend_parc_seg { get; set; }
        public decimal ordend_valor_iva { get; set; }
        public Int32 ordend_advalorem { get; set; }
        public decimal ordend_advalorval { get; set; }
        public Int32 ordend_salvag { get; set; }
        public decimal ordend_salvagval { get; set; }
        public decimal ordend_fodinfa { get; set; }
        public decimal ordend_valvarios { get; set; }
        public decimal ordend_isd { get; set; }
        public decimal ordend_costimport { get; set; }
        public decimal ordend_costliqunit { get; set; }
        public Int32 ordend_modificando { get; set; }
        public Int32 ordend_anulado { get; set; }
        /// <summary>
        /// Fields from arancel_desc_corta down lack the ordend_ prefix; art_series, art_tiposerie
        /// and art_descripcion repeat names used on mod_comp_compra_det.
        /// </summary>
        public string arancel_desc_corta { get; set; }
        public Int32 art_manstock { get; set; }
        public Int32 art_series { get; set; }
        public string art_tiposerie { get; set; }
        public string art_descripcion { get; set; }
        public decimal stock_costo { get; set; }
        public decimal pesoart { get; set; }
    }

    public class grp_comp_ordenes
    {
        /// <summary>
        /// comp_ordendet is null until set, so code adding a row to a new instance must create the
        /// list first.
        /// </summary>
        public mod_comp_ordenhead comp_ordenhead { get; set; }
        public List<mod_comp_ordendet> comp_ordendet { get; set; }
    }


    // ***** RETENCIONES *****

    public class mod_comp_rets_head
    {
        /// <summary>
        /// reth_compra_tipo and reth_compra_num have the same types as retd_compra_tipo and
        /// retd_compra_num, so detail rows can be compared with a header by value.
        /// </summary>
        public string reth_compra_tipo { get; set; }
        public Int64 reth_compra_num { get; set; }
        public Int32 reth_sucursal { get; set; }
        public DateTime reth_fecha { get; set; }
        /// <summary>
        /// reth_establecimiento, reth_local and reth_numero (Int32, Int32, Int64) match the types
        /// of retd_establ, retd_local and retd_numero on the detail class.
        /// </summary>
        public Int32 reth_establecimiento { get; set; }
        public Int32 reth_local { get; set; }
        public Int64 reth_numero { get; set; }
        public string reth_autorizacion { get; set; }
        public Int64 reth_proveedor { get; set; }
        public string reth_prov_nombre { get; set; }
        public string reth_prov_tipid { get; set; }
        public string reth_prov_id { get; set; }
        public Int32 reth_fact_estab { get; set; }
        public Int32 reth_fact_punto { get; set; }
        public Int64 reth_fact_numero { get; set; }
        public DateTime reth_fact_fecha { get; set; }
        public Int32 reth_comprobante { get; set; }
        public decimal reth_ret_fuente { get; set; }
        public decimal reth_ret_iva { get; set; }
        /// <summary>
        /// reth_ret_total is stored, not computed. With reth_ret_fuente 30 and reth_ret_iva 12, it
        /// holds 42 only if a caller sets it so.
        /// </summary>
        public decimal reth_ret_total { get; set; }
        public string reth_concepto { get; set; }
        public Int32 reth_anulado { get; set; }
        public Int64 reth_transfer { get; set; }
    }

    public class mod_comp_rets_det
    {
        public string retd_compra_tipo { get; set; }
        public Int64 retd_compra_num { get; set; }
        public string retd_retencion { get; set; }
        public decimal retd_prc { get; set; }
        public Int32 retd_establ { get; set; }
        public Int32 retd_local { get; set; }
        public Int64 retd_numero { get; set; }
        public DateTime retd_fecha { get; set; }
        public string retd_tipo { get; set; }
        public string retd_categoria { get; set; }
        public string retd_descripcion { get; set; }
        /// <summary>
        /// retd_base, retd_prc and retd_valor are stored apart; retd_valor is not derived from the
        /// base times the percentage.
        /// </summary>
        public decimal retd_base { get; set; }
        public decimal retd_valor { get; set; }
        public string retd_concepto { get; set; }
        public Int32 retd_anulada { get; set; }
    }

    public class mod_comp_impgastos
    {
        /// <summary>
        /// gast_trn_tipo, gast_trn_suc and gast_trn_numero have the same types as cruc_doc_tipo,
        /// cruc_doc_suc and cruc_doc_num.
        /// </summary>
        public string gast_tipo { get; set; }
        public Int64 gast_numero { get; set; }
        public string gast_trn_tipo { get; set; }
        public Int32 gast_trn_suc { get; set; }
        public Int64 gast_trn_numero { get; set; }
        public string gast_rubro { get; set; }
        public decimal gast_valor { get; set; }
        public decimal gast_iva { get; set; }
        /// <summary>
        /// gast_total sits beside gast_valor and gast_iva with no computed link between them.
        /// </summary>
        public decimal gast_total { get; set; }
        public Int32 gast_anulado { get; set; }

        /// <summary>
        /// rub_nombre is a string next to gast_rubro with no prefix match.
        /// </summary>
        public string rub_nombre { get; set; }
    }


    // ***** FACTURAS RECIBIDAS *****

    public class mem_comp_transcruces
    {
        /// <summary>
        /// Mirrors a subset of mod_comp_compra_cruc: cruce, doc_tipo, doc_num, doc_linea, cuenta,
        /// concepto, doc_saldo and valor, with no sucursal, anexo or fecha.
        /// </summary>
        public string cruce { get; set; }
        public string doc_tipo { get; set; }
        public Int64 doc_num { get; set; }
        public Int32 doc_linea { get; set; }
        public string cuenta { get; set; }
        public string concepto { get; set; }
        public decimal doc_saldo { get; set; }
        public decimal valor { get; set; }
    }

    public class mem_comp_compxord
    {
        /// <summary>
        /// Has fields like mod_comp_compxord's type, warehouse, number, date and amount, under
        /// unprefixed names, plus a concepto string.
        /// </summary>
        public string tipo { get; set; }
        public Int32 bodega { get; set; }
        public Int64 numero { get; set; }
        public DateTime fecha { get; set; }
        public decimal valor { get; set; }
        public string concepto { get; set; }
    }

    public class mem_comp_ordenseleccionada
    {
        /// <summary>
        /// Only a bodega and numero pair, with the same types as orxcomp_bod_orden and
        /// orxcomp_num_orden.
        /// </summary>
        public Int32 bodega { get; set; }
        public Int64 numero { get; set; }
    }

    public class mem_comp_retssubtotales
    {
        /// <summary>
        /// code is a string and prc a decimal, the same types as retd_retencion and retd_prc;
        /// subtotal is one decimal per code and percentage.
        /// </summary>
        public string code { get; set; }
        public decimal prc { get; set; }
        public decimal subtotal { get; set; }
    }

    public class mem_fact_prodvals
    {
        /// <summary>
        /// Two decimals only; both read 0 on a new instance.
        /// </summary>
        public decimal cantidad { get; set; }
        public decimal valor { get; set; }
    }

}
