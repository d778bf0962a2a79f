/*
 * Models one mod_sri_compras entry and its detail rows as plain properties: grp_sri_compras
 * bundles one mod_sri_compras with lists of mod_sri_compras_air and mod_sri_compras_reemb rows.
 * Ids and secuencial fields are Int64, while the establecimiento and puntoemision fields are int,
 * so values moved between these classes keep those widths. The detail classes carry their own anio
 * and mes fields beside those of the header; nothing here keeps them equal.
 */
using System;
using System.Collections.Generic;

namespace SamServer
{
    public class mod_sri_compras
    {
        public Int64 comp_id { get; set; }
        public int comp_anio { get; set; }
        public int comp_mes { get; set; }
        public int comp_codsustento { get; set; }
        /// <summary>
        /// sust_descripcion and tcomp_descripcion sit beside comp_codsustento and
        /// comp_tipocomprobante as separate strings and are not looked up from those codes here.
        /// </summary>
        public string sust_descripcion { get; set; }
        public int comp_tpidprov { get; set; }
        public string comp_idprov { get; set; }
        public int comp_tipocomprobante { get; set; }
        public string tcomp_descripcion { get; set; }
        public int comp_tipoprov { get; set; }
        public int comp_parterel { get; set; }
        /// <summary>
        /// The DateTime fields cannot be null, so an unset date reads DateTime.MinValue rather than
        /// an empty value.
        /// </summary>
        public DateTime comp_fecharegistro { get; set; }
        public int comp_establecimiento { get; set; }
        public int comp_puntoemision { get; set; }
        public Int64 comp_secuencial { get; set; }
        public DateTime comp_fechaemision { get; set; }
        public string comp_autorizacion { get; set; }
        public decimal comp_basenograiva { get; set; }
        public decimal comp_baseimponible { get; set; }
        public decimal comp_baseimpgrav { get; set; }
        public decimal comp_montoice { get; set; }
        public decimal comp_montoiva { get; set; }
        /// <summary>
        /// Six comp_valretiva fields exist, ending in 30, 100 and 70 here and in 10, 20 and 50
        /// further down; each is a separate decimal and no total of them is kept.
        /// </summary>
        public decimal comp_valretiva30 { get; set; }
        public decimal comp_valretiva100 { get; set; }
        public decimal comp_valretiva70 { get; set; }
        public int comp_pago_locext { get; set; }
        public int comp_pago_tipregfisext { get; set; }
        public int comp_pago_paisefecreggen { get; set; }
        public int comp_pago_paisefecparfis { get; set; }
        public string comp_pago_denomregfisc { get; set; }
        public int comp_pago_aplicconvdobtrib { get; set; }
        public int comp_pago_extsujretnorleg { get; set; }
        public int comp_estabretencion1 { get; set; }
        public int comp_ptoemiretencion1 { get; set; }
        public Int64 comp_secretencion1 { get; set; }
        public string comp_autretencion1 { get; set; }
        public DateTime comp_fechaemiret1 { get; set; }
        /// <summary>
        /// comp_docmodificado and the modificado fields after it form a second document reference
        /// shaped like the main one: int establecimiento and puntoemision, Int64 sequence and
        /// string autorizacion.
        /// </summary>
        public int comp_docmodificado { get; set; }
        public string tcomp_descripcion_mod { get; set; }
        public int comp_estabmodificado { get; set; }
        public int comp_ptoemimodificado { get; set; }
        public Int64 comp_secmodificado { get; set; }
        public string comp_autmodificado { get; set; }
        public int comp_error { get; set; }
        public decimal comp_montoiva_bien { get; set; }
        public decimal comp_montoiva_serv { get; set; }
        public decimal comp_valretiva10 { get; set; }
        public decimal comp_valretiva20 { get; set; }
        public decimal comp_valretiva50 { get; set; }
        public string comp_denoprov { get; set; }
        /// <summary>
        /// comp_fpago1 and comp_fpago2 are int codes, each paired with its own fpag_descripcion
        /// string.
        /// </summary>
        public int comp_fpago1 { get; set; }
        public string fpag_descripcion1 { get; set; }
        public int comp_fpago2 { get; set; }
        public string fpag_descripcion2 { get; set; }
        public string comp_observacion { get; set; }
        public int comp_semestral { get; set; }

        /// <summary>
        /// pais_descripcion and paraiso_descripcion share their names with fields of mod_sri_paises
        /// and mod_sri_paraisos.
        /// </summary>
        public string pais_descripcion { get; set; }
        public string paraiso_descripcion { get; set; }
    } //mod_sri_compras

    public class mod_sri_compras_air
    {
        public Int64 compair_id { get; set; }
        /// <summary>
        /// compair_codretair is a string like ret_codigo in mod_sri_conceptrets, and
        /// ret_descripcion shares that class's field name.
        /// </summary>
        public string compair_codretair { get; set; }
        public string ret_descripcion { get; set; }
        public decimal compair_baseimpair { get; set; }
        public decimal compair_porcentajeair { get; set; }
        public decimal compair_valretair { get; set; }
        public DateTime compair_fechapagodiv { get; set; }
        public decimal compair_imrentasoc { get; set; }
        public int compair_anioutdiv { get; set; }

        public int compair_anio { get; set; }
        public int compair_mes { get; set; }
        public int compair_tipocomprobante { get; set; }

    } //mod_sri_compras_air

    public class mod_sri_compras_reemb
    {
        public Int64 compr_id { get; set; }
        public int compr_tipocomprobantereemb { get; set; }
        public int compr_tpidprovreemb { get; set; }
        public string compr_idprovreemb { get; set; }
        public int compr_establecimientoreemb { get; set; }
        public int compr_puntoemisionreemb { get; set; }
        public Int64 compr_secuencialreemb { get; set; }
        public DateTime compr_fechaemisionreemb { get; set; }
        public string compr_autorizacionreemb { get; set; }
        public decimal compr_baseimponiblereemb { get; set; }
        public decimal compr_baseimpgravreemb { get; set; }
        public decimal compr_basenograivareemb { get; set; }
        public decimal compr_montoicereemb { get; set; }
        public decimal compr_montoivaremb { get; set; }

        public int compr_anio { get; set; }
        public int compr_mes { get; set; }
    } //mod_sri_compras_reemb


    public class grp_sri_compras
    {
        public mod_sri_compras sri_compras { get; set; }
        public List<mod_sri_compras_air> sri_compras_air { get; set; }
        /// <summary>
        /// Both lists are null on a new instance.
        /// </summary>
        public List<mod_sri_compras_reemb> sri_compras_reemb { get; set; }
    } //grp_sri_compras


} //SamServer
