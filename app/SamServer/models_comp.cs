/*
 * Declares the comp_ record shapes as auto-property classes with no methods, so these types check,
 * derive and link no values. Fields keep the language defaults until set: 0 for numbers, null for
 * strings and DateTime.MinValue for dates. No grouping class appears here, and each type stands
 * alone.
 */
using System;

namespace SamServer
{
    /// <summary>
    /// Public, but declares no members, and nothing in this file refers to it.
    /// </summary>
    public  class models_comp
    {
    }
    /// <summary>
    /// encontrado is an int here, as it is in mod_ban_bancoctas_mini and mod_caja_cuentas_mini.
    /// </summary>
    public class mod_comp_sustentos
    {
        public int sust_numero { get; set; }
        public string sust_descripcion { get; set; }
        public int sust_sustenta { get; set; }
        public int encontrado { get; set; }
    }

    /// <summary>
    /// Two properties use the ret_ prefix rather than iva_, and the same names with the same
    /// DateTime type appear on mod_comp_retenciones.
    /// </summary>
    public class mod_comp_tipoiva
    {
        public int iva_numero { get; set; }
        public string iva_categoria { get; set; }
        public DateTime ret_fvalidez { get; set; }
        public string iva_accion { get; set; }
        public DateTime ret_fhasta { get; set; }
        public string iva_descripcion { get; set; }
        public decimal iva_valor { get; set; }
        public int iva_codigo { get; set; }
        public string iva_cuenta { get; set; }
        public string cta_nombre { get; set; }
    }

    /// <summary>
    /// ret_codigo is a string, while mod_comp_tipoiva uses an int iva_codigo, so the two cannot be
    /// compared without a conversion.
    /// </summary>
    public class mod_comp_retenciones
    {
        public string ret_tipo { get; set; }
        public string ret_codigo { get; set; }
        public DateTime ret_fvalidez { get; set; }
        public DateTime ret_fhasta { get; set; }
        public string ret_descripcion { get; set; }
        public decimal ret_valor { get; set; }
        public int ret_ingprc { get; set; }
    }

    /// <summary>
    /// rub_pos is decimal, not int, so it can hold a fractional value such as 1.5.
    /// </summary>
    public class mod_comp_imprubros
    {
        public string rub_id { get; set; }
        public string rub_nombre { get; set; }
        public decimal rub_pos { get; set; }
        public string rub_tipo { get; set; }
    }

    /// <summary>
    /// All three properties are strings, so arancel_numero keeps leading zeros exactly as assigned;
    /// for example "0101" stays four characters instead of becoming 101.
    /// </summary>
    public class mod_comp_aranceles
    {
        public string arancel_numero { get; set; }
        public string arancel_desc_corta { get; set; }
        public string arancel_desc_larga { get; set; }
    }

    /// <summary>
    /// cta_nombre also appears with the same string type on mod_comp_tipoiva and mod_ban_banco_det.
    /// </summary>
    public class mod_comp_retenlaces
    {
        public string retenl_tipo { get; set; }
        public decimal retenl_prc { get; set; }
        public string retenl_cuenta { get; set; }
        public string cta_nombre { get; set; }
    }

    /// <summary>
    /// auth_inicial and auth_final are Int64. Nothing here requires auth_inicial to be at most
    /// auth_final, or auth_fechaini to come before auth_fechafin.
    /// </summary>
    public class mod_comp_autorizaciones
    {
        public Int64 auth_proveedor { get; set; }
        public int auth_comprobante { get; set; }
        public string auth_autorizacion { get; set; }
        public int auth_estab { get; set; }
        public int auth_local { get; set; }
        public Int64 auth_inicial { get; set; }
        public Int64 auth_final { get; set; }
        public DateTime auth_fechaini { get; set; }
        public DateTime auth_fechafin { get; set; }
    }

    /// <summary>
    /// bodegas is a single string rather than a collection; mesespromedio is the only int.
    /// </summary>
    public class mod_comp_estad_analisisrot_conf
    {
        public string id { get; set; }
        public int mesespromedio { get; set; }
        public decimal minimoprc { get; set; }
        public decimal maximofactor { get; set; }
        public string bodegas { get; set; }
        public decimal inventsegur { get; set; }
    }

    /// <summary>
    /// Shares a string id with mod_comp_estad_analisisrot_conf. Apart from producto and
    /// repo_unidad, every field after id is decimal.
    /// </summary>
    public class mod_comp_estad_analisisrot_edit
    {
        public string id { get; set; }
        public string producto { get; set; }
        public decimal crecimiento { get; set; }
        public decimal ventaestimada { get; set; }
        public decimal ventaestimada_tm { get; set; }
        public string repo_unidad { get; set; }
        public decimal repo_cant { get; set; }
        public decimal cobert_new { get; set; }
        
    }

    /// <summary>
    /// The Int64 fields hold numbers such as 3,000,000,000, which is beyond int's maximum of
    /// 2,147,483,647. The type computes nothing: comph_subtotal, comph_iva_total,
    /// comph_total_compra and the other totals are stored values, so any relation among them
    /// depends on the code that assigns them.
    /// </summary>
    public class mod_comp_compra_head
    {
        public string comph_tipo { get; set; }
        public Int64 comph_numero { get; set; }
        public Int64 comph_diario { get; set; }
        public int comph_sustento { get; set; }
        public int comph_comprobante { get; set; }
        public string comph_autorizacion { get; set; }
        public int comph_doc_estb { get; set; }
        public int comph_doc_loc { get; set; }
        public string comph_doc_fact { get; set; }
        public int comph_dev_iva { get; set; }
        public int comph_sucursal { get; set; }
        public int comph_bodega { get; set; }
        /// <summary>
        /// DateTime is a value type, so none of this class's date fields can be null. An unset date
        /// reads as DateTime.MinValue and cannot be told apart from one set to that value.
        /// </summary>
        public DateTime comph_fechareg { get; set; }
        public DateTime comph_hora { get; set; }
        public DateTime comph_fechaemi { get; set; }
        public DateTime comph_fecha_bl { get; set; }
        public DateTime comph_digitada { get; set; }
        public DateTime comph_fanulacion { get; set; }
        public int comph_fpago { get; set; }
        public DateTime comph_fvence { get; set; }
        public string comph_usuario { get; set; }
        public Int64 comph_proveedor { get; set; }
        public string comph_prov_nom { get; set; }
        public int comph_tip_num_ref { get; set; }
        public Int64 comph_num_trnie { get; set; }
        public string comph_concepto { get; set; }
        public decimal comph_tcantidad { get; set; }
        public decimal comph_sub_cero { get; set; }
        public decimal comph_sub_iva { get; set; }
        public decimal comph_sub_ice { get; set; }
        public decimal comph_subtotal { get; set; }
        public decimal comph_descuento { get; set; }
        public decimal comph_iva_bienes { get; set; }
        public decimal comph_iva_servicios { get; set; }
        public decimal comph_iva_total { get; set; }
        public int comph_ice_cod { get; set; }
        public decimal comph_ice_prc { get; set; }
        public decimal comph_ice_total { get; set; }
        public decimal comph_total_compra { get; set; }
        public decimal comph_total_liquidacion { get; set; }
        public decimal comph_total_nc_desc { get; set; }
        public decimal comph_valorcxp { get; set; }
        public decimal comph_abonos { get; set; }
        public decimal comph_total_costos { get; set; }
        public string comph_ret_autoriz { get; set; }
        public int comph_ret_establ { get; set; }
        public int comph_ret_punto { get; set; }
        public Int64 comph_ret_numero { get; set; }
        public DateTime comph_ret_fecha { get; set; }
        public decimal comph_ret_tot_rent { get; set; }
        public string comph_ret_civa_bien { get; set; }
        public decimal comph_ret_cprc_bien { get; set; }
        public decimal comph_ret_tiva_bien { get; set; }
        public string comph_ret_civa_serv { get; set; }
        public decimal comph_ret_cprc_serv { get; set; }
        public decimal comph_ret_tiva_serv { get; set; }
        public int comph_mod_comp { get; set; }
        public string comph_mod_autoriz { get; set; }
        public int comph_mod_establ { get; set; }
        public int comph_mod_punto { get; set; }
        public Int64 comph_mod_numero { get; set; }
        public int comph_modificando { get; set; }
        public string comph_usermod { get; set; }
        public int comph_pagado { get; set; }
        public DateTime comph_fechapag { get; set; }
        public int comph_anulado { get; set; }
        public Int64 comph_transfer { get; set; }
        public int comph_enlazada { get; set; }
        public int comph_procesar { get; set; }
        public int comph_finanfpago1 { get; set; }
        public int comph_finanfpago2 { get; set; }
        public string comph_prov_tipid { get; set; }
        public string comph_prov_id { get; set; }
        public int comph_finanfplazo1 { get; set; }
        public decimal comph_finanfvalor1 { get; set; }
        public int comph_finanfplazo2 { get; set; }
        public decimal comph_finanfvalor2 { get; set; }
        public int comph_prod_suc { get; set; }
        public Int64 comph_prod_num { get; set; }
        public string comph_prod_tip { get; set; }
        public string comph_receptor { get; set; }
        public string comph_orden_tip { get; set; }
        public Int64 comph_orden_num { get; set; }
        /// <summary>
        /// The comph_ats_ fields mix int, string, DateTime and decimal types; each is set on its
        /// own, and none is checked against another.
        /// </summary>
        public int comph_ats_pagolocext { get; set; }
        public int comph_ats_tiporegi { get; set; }
        public int comph_ats_paisefecreggen { get; set; }
        public int comph_ats_paisefecparfis { get; set; }
        public string comph_ats_denomregfisc { get; set; }
        public string comph_ats_aplicconvdobtrib { get; set; }
        public string comph_ats_extsujretnorleg { get; set; }
        public string comph_ats_pagoregfisc { get; set; }
        public DateTime comph_ats_divfechpag { get; set; }
        public decimal comph_ats_divrentpag { get; set; }
        public int comph_ats_divaniouti { get; set; }
        public string comph_estado_liq { get; set; }
        public string comph_estado_ret { get; set; }
        /// <summary>
        /// The last two properties lack the comph_ prefix; suc_descripcion also appears on
        /// mod_ban_banco_head and mod_caja_conteo.
        /// </summary>
        public string suc_descripcion { get; set; }
        public string comp_descripcion { get; set; }

    }
}
