/*
 * Declares the data shapes for this area as classes made only of public get/set auto-properties,
 * with no constructors and no logic. Flat classes each hold one row of values, and the grp_
 * classes bundle them: grp_fact_export joins one mod_fact_export_head with a list of
 * mod_fact_export_det, and grp_fact_exp_cotizacion joins one quote head with three lists. Nothing
 * is initialized, so a fresh instance reads 0 for numbers, DateTime.MinValue for dates, and null
 * for strings, nested objects and lists. Code that builds one must assign each list before adding
 * to it.
 */
using System;
using System.Collections.Generic;

namespace SamServer
{
    /// <summary>
    /// The dates here are non-nullable DateTime, so an unset exph_fecha_ini or exph_comp_fec reads
    /// as DateTime.MinValue rather than null. Code that must tell a missing date from a real one
    /// has to test for that value. The trailing properties without the exph_ prefix are plain
    /// strings, and nothing in the class ties them to the numeric properties beside them.
    /// </summary>
    public class mod_fact_export_head
    {
        public long exph_numero { get; set; }
        public long exph_diario { get; set; }
        public int exph_tipoexp { get; set; }
        public int exph_tipoingext { get; set; }
        public DateTime exph_fecha_ini { get; set; }
        public DateTime exph_fecha_trans { get; set; }
        public long exph_cliente { get; set; }
        public string exph_clientnombre { get; set; }
        public int exph_regfiscext { get; set; }
        public int exph_regfisc_paispago { get; set; }
        public int exph_regfisc_paraiso { get; set; }
        public string exph_regfisc_denom { get; set; }
        public int exph_regfisc_resid { get; set; }
        public int exph_refr_distrito { get; set; }
        public int exph_refr_anio { get; set; }
        public int exph_refr_regimen { get; set; }
        public string exph_refr_correlat { get; set; }
        public string exph_doc_transport { get; set; }
        public string exph_observacion { get; set; }
        public int exph_comprobante { get; set; }
        public int exph_comp_estb { get; set; }
        public int exph_comp_pto { get; set; }
        public long exph_comp_sec { get; set; }
        public string exph_comp_auth { get; set; }
        public DateTime exph_comp_fec { get; set; }
        public decimal exph_comp_val { get; set; }
        public string exph_usuario { get; set; }
        public decimal exph_subtotal { get; set; }
        /// <summary>
        /// Declared string, unlike the int and decimal properties around it, so a missing value is
        /// null instead of 0.
        /// </summary>
        public string exph_iva_paga { get; set; }
        public int exph_iva_cod { get; set; }
        public decimal exph_iva_prc { get; set; }
        /// <summary>
        /// Nothing in the class computes exph_iva from exph_subtotal and exph_iva_prc. All three
        /// are independent auto-properties, so any relation between them holds only if the code
        /// that sets them keeps it.
        /// </summary>
        public decimal exph_iva { get; set; }
        public decimal exph_valor_fob { get; set; }
        public int exph_cerrada { get; set; }
        public int exph_anulada { get; set; }
        public string tingext_descripcion { get; set; }
        public string comp_descripcion { get; set; }
        public string distr_descripcion { get; set; }
        public string regexp_descripcion { get; set; }
        public string regfis_descripcion { get; set; }
        public string parfisc_nombre { get; set; }
        public string pais_pago_nombre { get; set; }
        public string pais_resid_nombre { get; set; }
    }


    /// <summary>
    /// Holds one row for grp_fact_export's list. The class has no reference back to a head object.
    /// The only pairing in this file is that grp_fact_export carries both, and expd_numero shares
    /// its long type with exph_numero.
    /// </summary>
    public class mod_fact_export_det
    {
        public long expd_numero { get; set; }
        public int expd_linea { get; set; }
        public string expd_articulo { get; set; }
        public string expd_descripcion { get; set; }
        public long expd_cliente { get; set; }
        public int expd_cobra_iva { get; set; }
        public int expd_manej_stock { get; set; }
        public DateTime expd_fecha { get; set; }
        /// <summary>
        /// The quantity is decimal while expd_cajas is long, so fractional amounts fit here but not
        /// in expd_cajas.
        /// </summary>
        public decimal expd_cantidad { get; set; }
        public long expd_cajas { get; set; }
        public decimal expd_precio { get; set; }
        /// <summary>
        /// expd_parcial and expd_parcial_iva are stored values; this class does not compute them
        /// from expd_cantidad and expd_precio.
        /// </summary>
        public decimal expd_parcial { get; set; }
        public decimal expd_parcial_iva { get; set; }
        public int expd_anulado { get; set; }
        public string art_descripcion { get; set; }
        public decimal stock_costo { get; set; }
    }


    /// <summary>
    /// Neither grp_ class in this file has a list of this type, so it is carried apart from the
    /// export head and lines.
    /// </summary>
    public class mod_fact_export_rubros
    {
        public long exprub_numero { get; set; }
        public string exprub_tipo { get; set; }
        public string exprub_doc_tipo { get; set; }
        public int exprub_doc_suc { get; set; }
        public long exprub_doc_num { get; set; }
        public decimal exprub_valor { get; set; }
        public string exprub_observacion { get; set; }
        public string exprub_nombre { get; set; }
    }


    /// <summary>
    /// With the default constructor, fact_export_head and fact_export_det both start null. For
    /// example, new grp_fact_export().fact_export_det.Add(x) throws a NullReferenceException until
    /// a list is assigned.
    /// </summary>
    public class grp_fact_export
    {
        public mod_fact_export_head fact_export_head { get; set; }
        public List<mod_fact_export_det> fact_export_det { get; set; }
    }

    /// <summary>
    /// Most amounts here come in _precio/_valor pairs of decimals (fob, flete, seguro, total). Each
    /// is an independent property, and no computation links a pair or feeds profh_subtotal.
    /// </summary>
    public class mod_fact_exp_cotiz_head
    {
        public long profh_numero { get; set; }
        public string profh_offer { get; set; }
        public DateTime profh_fecha { get; set; }

        public long profh_cliente { get; set; }
        public string profh_cliente_nombre { get; set; }

        public string profh_contacto { get; set; }
        public string profh_taxid { get; set; }
        public string profh_payterm { get; set; }

        public string profh_origen { get; set; }
        public string profh_origen_pto { get; set; }

        public string profh_destino { get; set; }
        public string profh_destino_pto { get; set; }

        public string profh_tarifa { get; set; }
        public string profh_articulo { get; set; }

        public string profh_envioforma { get; set; }
        /// <summary>
        /// profh_enviofecha is a DateTime, while profh_enviotiempo next to it is a string, so only
        /// the first is checked as a date by its type.
        /// </summary>
        public DateTime profh_enviofecha { get; set; }
        public string profh_enviotiempo { get; set; }

        public decimal profh_fob_precio { get; set; }
        public decimal profh_fob_valor { get; set; }

        public decimal profh_flete_precio { get; set; }
        public decimal profh_flete_valor { get; set; }

        public decimal profh_subtotal { get; set; }

        public decimal profh_seguro_precio { get; set; }
        public decimal profh_seguro_valor { get; set; }

        public decimal profh_total_precio { get; set; }
        public decimal profh_total_valor { get; set; }

        public decimal profh_costos_kilos { get; set; }
        public decimal profh_costos_total { get; set; }
        public decimal profh_costos_kilxcaj { get; set; }
        /// <summary>
        /// The only int among the profh_costos_ values; the rest are decimal, so this one cannot
        /// hold fractions.
        /// </summary>
        public int profh_costos_cajxcont { get; set; }
        public decimal profh_costos_cajas { get; set; }
        public decimal profh_costos_preckil { get; set; }
        public decimal profh_costos_fobkilo { get; set; }
        public decimal profh_costos_flete { get; set; }
        public decimal profh_costos_seguro { get; set; }
    }


    public class mod_fact_exp_cotiz_det
    {
        public long profd_numero { get; set; }
        public int profd_linea { get; set; }
        public int profd_item { get; set; }
        public decimal profd_cantidad { get; set; }
        public string profd_unidad { get; set; }
        public string profd_descripcion { get; set; }
        public decimal profd_precio { get; set; }
        public decimal profd_total { get; set; }
    }

    public class mod_fact_exp_cotiz_cost
    {
        public long profc_numero { get; set; }
        public int profc_linea { get; set; }
        public long profc_proveedor { get; set; }
        public string profc_nombre { get; set; }
        public string profc_lugar { get; set; }
        public decimal profc_kilos { get; set; }
        public decimal profc_precio { get; set; }
        public decimal profc_total { get; set; }
    }

    /// <summary>
    /// The last four properties lack the proff_ prefix and are declared decimal, like the amounts
    /// before them.
    /// </summary>
    public class mod_fact_exp_cotiz_cif
    {
        public long proff_numero { get; set; }
        public string proff_id { get; set; }
        public string proff_descripcion { get; set; }
        public decimal proff_unidad { get; set; }
        public decimal proff_precio { get; set; }
        public decimal proff_total { get; set; }
        public decimal resaltar { get; set; }
        public decimal editcant { get; set; }
        public decimal editprec { get; set; }
        public decimal editdesc { get; set; }
    }


    /// <summary>
    /// Bundles one quote head with three separate lists, each starting null, so each must be
    /// assigned on its own. Nothing links a row in one list to a row in another beyond the rows'
    /// own properties.
    /// </summary>
    public class grp_fact_exp_cotizacion
    {
        public mod_fact_exp_cotiz_head fact_exp_cotiz_head { get; set; }
        public List<mod_fact_exp_cotiz_det> fact_exp_cotiz_det { get; set; }
        public List<mod_fact_exp_cotiz_cost> fact_exp_cotiz_cost { get; set; }
        public List<mod_fact_exp_cotiz_cif> fact_exp_cotiz_cif { get; set; }
    }


    /// <summary>
    /// Has three parallel sets of numbered decimals: art_precio1 to 4, art_conjunt_prec1 to 3 and
    /// art_desc1 to 4. The counts differ, so the conjunt set has no fourth slot to match precio4
    /// and desc4.
    /// </summary>
    public class mod_fact_search_productstock
    {
        public string art_codigo { get; set; }
        public string art_descripcion { get; set; }
        public int art_linea { get; set; }
        public int art_marca { get; set; }
        public int art_manstock { get; set; }
        public int art_preciovariable { get; set; }
        public int art_descedit { get; set; }
        public int art_cobra_iva { get; set; }
        public int art_series { get; set; }
        public string art_tiposerie { get; set; }
        public int art_idventas { get; set; } 
        /// <summary>
        /// art_stock and stock_cantidad are both decimal and set independently; the class does not
        /// keep them equal.
        /// </summary>
        public decimal art_stock { get; set; }
        public decimal art_costo { get; set; }
        public decimal stock_cantidad { get; set; }
        public string art_promocion { get; set; }
        public decimal art_prcdescpromo { get; set; }
        public decimal art_costo_base { get; set; }
        public decimal art_precio1 { get; set; }
        public decimal art_precio2 { get; set; }
        public decimal art_precio3 { get; set; }
        public decimal art_precio4 { get; set; }
        public decimal art_conjunt_prec1 { get; set; }
        public decimal art_conjunt_prec2 { get; set; }
        public decimal art_conjunt_prec3 { get; set; }
        public int tienedescauto { get; set; }
        public decimal art_desc1 { get; set; }
        public decimal art_desc2 { get; set; }
        public decimal art_desc3 { get; set; }
        public decimal art_desc4 { get; set; }
        public int linea_seriecol2 { get; set; }
        public int linea_seriefelab { get; set; }
        public int linea_seriefexpir { get; set; }
    }

    public class mod_fact_cons_productos
    {
        public string art_codigo { get; set; }
        public string art_descripcion { get; set; }
        public string art_descomercial { get; set; }
        public decimal stock_cantidad1 { get; set; }
        public decimal stock_cantidad2 { get; set; }
        public decimal art_stock { get; set; }
        public decimal art_precio1 { get; set; }
        public decimal art_precio2 { get; set; }
        public decimal art_precio3 { get; set; }
        public decimal art_precio4 { get; set; }
    }


    /// <summary>
    /// Pairs two independent lists, with config typed as mod_api_config. Nothing here connects a
    /// config entry to a product entry.
    /// </summary>
    public class mod_fact_cons_existencias
    {
        public List<mod_api_config> config { get; set; }
        public List<mod_fact_cons_productos> productos { get; set; }
    }

    /// <summary>
    /// Both lists start null. productos and stock are separate lists, with no index or key in this
    /// class linking an entry of one to the other.
    /// </summary>
    public class mod_fact_cons_existenciasxbod
    {
        public List<mod_inv_cons_articulos> productos { get; set; }
        public List<mod_inv_cons_existxbod> stock { get; set; }
    }

    public class mod_fact_estad_preslinpres
    {
        public long pres_vendedor { get; set; }
        public string empl_nombre_comp {  get; set; }
        public decimal pres_presupuesto  { get; set; }
        public decimal pres_prc { get; set; }
        public int pres_orden { get; set; }
    }

    /// <summary>
    /// iva_fvalidez and iva_fhasta are non-nullable DateTime, so an absent bound cannot be stored
    /// as null and must be written as some DateTime value.
    /// </summary>
    public class mod_fact_iva
    {
        public int iva_codigo {  get; set; }
        public string iva_descripcion { get; set; }
        public DateTime iva_fvalidez { get; set; }
        public DateTime iva_fhasta { get; set; }
        public decimal iva_valor { get; set; }
        public string iva_cuenta {  get; set; }
        public int iva_activo { get; set; }
        public string cta_nombre { get; set; }  
    }


    /// <summary>
    /// grupo_ctaventas_0 is a second string beside grupo_ctaventas, and the class enforces no
    /// relation between them.
    /// </summary>
    public class mod_fact_grupos
    {
        public int grupo_numero {  get; set; }
        public string grupo_descripcion {  get; set; }
        public long grupo_areacont {  get; set; }
        public string grupo_tipo {  get; set; }
        public string grupo_ctaventas {  get; set; }
        public string grupo_ctaventas_0 { get; set; } 
        public string grupo_ctadesc {  get; set; }
        public string grupo_ctadev {  get; set; }
        public string grupo_ctacosto {  get; set; }
        public int grupo_delete { get; set; }
    }

    /// <summary>
    /// Carries a subset of mod_fact_grupos' properties with the same names and types, plus an int
    /// encontrado that mod_fact_grupos lacks. No conversion between the two is declared here.
    /// </summary>
    public class mod_fact_grupos_mini
    {
        public int grupo_numero { get; set; }
        public string grupo_descripcion { get; set; }
        public long grupo_areacont { get; set; }
        public string grupo_tipo { get; set; }
        public int encontrado {  get; set; }
    }

    /// <summary>
    /// auth_inicial, auth_final and auth_contador are three long auto-properties with no checks in
    /// their setters, so any range rule among them depends on the code that sets them.
    /// </summary>
    public class mod_fact_autorizaciones
    {
        public string auth_autorizacion { get; set; }
        public string auth_doc { get; set; }
        public int auth_establecimiento { get; set; }
        public int auth_local { get; set; }
        public long auth_inicial { get; set; }
        public long auth_final { get; set; }
        public long auth_contador { get; set; }
        public DateTime auth_fechaini { get; set; }
        public DateTime auth_fechafin { get; set; }
        public int auth_authelectronica { get; set; }
        public long auth_transfer { get; set; }
        public int auth_sucursal { get; set; }
        public int auth_default { get; set; }
        public int auth_subirxml { get; set; }
        public string suc_descripcion { get; set; }
        public int existendocs { get; set; }
    }


    /// <summary>
    /// art_precio1 to 4 and art_prec_prc1 to 4 form two parallel sets of four decimals. Slot n of
    /// one set matches slot n of the other only by its name.
    /// </summary>
    public class mod_fact_precios
    {
        public string art_codigo { get; set; }
        public string art_descripcion {  get; set; }
        public decimal art_precio1 { get; set; }
        public decimal art_precio2 { get; set; }
        public decimal art_precio3 { get; set; }
        public decimal art_precio4 { get; set; }

        public decimal art_prec_prc1 { get; set; }
        public decimal art_prec_prc2 { get; set; }
        public decimal art_prec_prc3 { get; set; }
        public decimal art_prec_prc4 { get; set; }
    }

    /// <summary>
    /// Repeats the four-price and three-conjunt layout of mod_fact_search_productstock under
    /// presuc_ names, with presuc_sucursal and presuc_articulo alongside them in the same row.
    /// </summary>
    public class mod_fact_preciossucs
    {
        public int presuc_sucursal {  get; set;}
        public string presuc_articulo { get; set; }
        public string presuc_descripcion { get; set; }

        public decimal presuc_precio1 { get; set; }
        public decimal presuc_precio2 { get; set; }
        public decimal presuc_precio3 { get; set; }
        public decimal presuc_precio4 { get; set; }
        public decimal presuc_conjunt_p1 { get; set; }
        public decimal presuc_conjunt_p2 { get; set; }
        public decimal presuc_conjunt_p3 { get; set; }
        public int presuc_eliminado { get; set; }
    }

    /// <summary>
    /// desc_descuento1 to 4 follow the same four-slot numbering as the price properties.
    /// desc_finicio and desc_ffin are non-nullable dates, so an unset one reads DateTime.MinValue.
    /// </summary>
    public class mod_fact_descuentos
    {
        public long desc_numero { get; set; }
        public int desc_delete {  get; set; }
        public long desc_cliente { get; set; }
        public string desc_articulo { get; set; }
        public string desc_descripcion { get; set; }
        public int desc_linea { get; set; }
        public DateTime desc_finicio { get; set; }
        public DateTime desc_ffin { get; set; }
        public decimal desc_stockini { get; set; }
        public decimal desc_descuento1 { get; set; }
        public decimal desc_descuento2 { get; set; }
        public decimal desc_descuento3 { get; set; }
        public decimal desc_descuento4 { get; set; }
        public string client_nombre {  get; set; }
    }

    /// <summary>
    /// descp_inicial and descp_final are longs and descp_prc is a decimal. Nothing in the class
    /// orders the first two relative to each other.
    /// </summary>
    public class mod_fact_descuentos_pos
    {
        public long descp_numero {  get; set; }
        public int descp_linea {  get; set; }
        public int descp_sucursal { get; set; }
        public int descp_artlinea {  get; set; }
        public string descp_articulo { get; set; }
        public string descp_descripcion { get; set; }
        public string descp_tipo {  get; set; }
        public int descp_combinado { get; set; }
        public long descp_inicial { get; set; }
        public long descp_final { get; set; }
        public decimal descp_prc { get; set; }
        public string descp_comentario {  get; set; }
        public int descp_eliminado { get; set; }
    }


    public class mod_fact_formapagos
    {
        public int fpago_numero { get; set; }
        public string fpago_descripcion { get; set; }
        public int fpago_dias_gracia { get; set; }
        public int fpago_num_pagos { get; set; }
        public int fpago_dias { get; set; }
        public int fpago_permitido { get; set; }
        public int fpago_considcred { get; set; }
        public int encontrado { get; set; }
    }

    public class mod_fact_mensajes
    {
        public string fmsg_id { get; set; }
        public string fmsg_descripcion {  get; set; }
    }
    public class mod_fact_promcupones
    {
        public string prmcup_campania { get; set; }
        public int prmcup_sucursal { get; set; }
        public string prmcup_descripcion { get; set; }
        public DateTime prmcup_fechaini { get; set; }
        public DateTime prmcup_fechafin { get; set; }
        public string prmcup_leyenda1 { get; set; }
        public string prmcup_leyenda2 { get; set; }
        public string prmcup_tipo { get; set; }
        public int prmcup_categoria1 { get; set; }
        public int prmcup_categoria2 { get; set; }
        public int prmcup_categoria3 { get; set; }
        public decimal prmcup_valormin { get; set; }
        public int prmcup_clientforzdat { get; set; }
        public int prmcup_clientincluir { get; set; }
        public int prmcup_activo { get; set; }
        public int prmcup_delete { get; set; }
    }

    public class mod_fact_garantias
    {
        public int garant_linea { get; set; }
        public int garant_marca { get; set; }
        public string garant_articulo { get; set; }
        public int garant_meses  {  get; set; }
        public string garant_detalle { get; set; }
    }


    /// <summary>
    /// cantidad is an int here, unlike the decimal quantities elsewhere in this file, so fractional
    /// amounts cannot be stored.
    /// </summary>
    public class mod_fact_tmp_trans_ids
    {
        public string producto { get; set; }
        public string scope { get; set; }
        public int cantidad { get; set; }
        public string id { get; set; }
        public string id2 { get; set; }
    }


    /// <summary>
    /// hasimg is an int beside the string imagen, and the class does not tie one to the other. A
    /// row can therefore carry hasimg of 0 with a non-null imagen, or the reverse.
    /// </summary>
    public class mod_fact_pos_prods
    {
        public int marca { get; set; }
        public string id { get; set; }
        public string desc { get; set; }
        public decimal precio { get; set; }
        public int hasimg { get; set; }
        public string imagen { get; set; }
    }

    /// <summary>
    /// Its first four properties match the first four posd_ properties of mod_fact_posdet in name
    /// pattern and type. grp_fact_poshead carries one of these with a list of those rows.
    /// </summary>
    public class mod_fact_poshead
    {
        public int posh_sucursal { get; set; }
        public string posh_usuario { get; set; }
        public string posh_caja { get; set; }
        public string posh_sitio { get; set; }
        public int posh_formpago { get; set; }
        public long posh_cliente { get; set; }
        public string posh_clientnombre { get; set; }
        public string posh_clientcorreo { get; set; }
        public string posh_client_tid {  get; set; }
        public string posh_clientid { get; set; }
        public string posh_basepin { get; set; }
        public string posh_contacto { get; set; }
        public string posh_autorizacion {  get; set; }
        public string posh_tal_doc { get; set; }
        public int posh_tal_estab { get; set; }
        public int posh_tal_local { get; set; }
        public int encontrado {  get; set; }
    }

    public class mod_fact_posdet
    {
        public int posd_sucursal {  get; set; }
        public string posd_usuario { get; set; }
        public string posd_caja { get; set; }
        public string posd_sitio { get; set; }
        public int posd_linea { get; set; }
        public string posd_articulo { get; set; }
        public int posd_comb_is { get; set; }
        public int posd_comb_mast { get; set; }
        public int posd_manej_stock {  get; set; }
        public int posd_cobra_iva { get; set; }
        public string posd_descripcion { get; set; }
        /// <summary>
        /// posd_preciolista, posd_precio and posd_prc_descuento are stored separately; the class
        /// does not derive posd_precio from the other two.
        /// </summary>
        public decimal posd_cantidad { get; set; }
        public decimal posd_preciolista { get; set; }
        public decimal posd_precio { get; set; }
        public decimal posd_prc_descuento { get; set; }
        public int posd_orden { get; set; }
        public decimal stock_cantidad { get; set; }
        public int encontrado { get; set; }
    }

    public class mod_fact_possitios
    {
        public string grupo { get; set; }
        public string sitio { get; set; }
        public int cantidad { get; set; }
    }

    /// <summary>
    /// Both properties start null, so a detail list must be assigned before rows are added.
    /// </summary>
    public class grp_fact_poshead
    {
        public mod_fact_poshead fact_poshead { get; set; }
        public List<mod_fact_posdet> fact_posdet { get; set; }
    }

    /// <summary>
    /// These members are public, so a JSON serializer and outside code can reach them.
    /// </summary>
    public class mod_fact_pos_config
    {
        /// <summary>
        /// Neither property has an initializer, so a fresh instance reports 0 for both until they
        /// are set.
        /// </summary>
        public int m_config_decprecio { get; set; }
        public int m_config_deccalculo { get; set; }
    }

    /// <summary>
    /// One entry of grp_fact_precexistcons.localidades. It repeats the layout of four prices, three
    /// conjunt prices and four discounts seen in the other price classes, plus loc_stock and
    /// loc_forced.
    /// </summary>
    public class mod_fact_precexistcons_locs
    {
        public int loc_id { get; set; }
        public string loc_descripcion {  get; set; }
        public decimal loc_stock { get; set; }
        public decimal loc_precio1 { get; set; }
        public decimal loc_precio2 { get; set; }
        public decimal loc_precio3 { get; set; }
        public decimal loc_precio4 { get; set; }
        public decimal loc_conj_prec1 { get; set; }
        public decimal loc_conj_prec2 { get; set; }
        public decimal loc_conj_prec3 { get; set; }
        public decimal loc_descuento1 { get; set; }
        public decimal loc_descuento2 { get; set; }
        public decimal loc_descuento3 { get; set; }
        public decimal loc_descuento4 { get; set; }
        public int loc_forced { get; set; }
    }
    /// <summary>
    /// Item and config_ properties sit directly on this object, while per-location values go into
    /// localidades. That list starts null, so an item with no locations reads null unless an empty
    /// list is assigned.
    /// </summary>
    public class grp_fact_precexistcons
    {
        public int config_artimagenes { get; set; }
        public string config_transferencias {  get; set; }  
        public string art_codigo {  get; set; }
        public string art_descripcion {  get; set; }
        public string art_codfabr {  get; set; }
        public int art_linea {  get; set; }
        public string linea_nombre {  get; set; }
        public int art_marca {  get; set; }
        public string marca_desc { get; set; }   
        public string art_unidad {  get; set; }
        public decimal art_artxunid {  get; set; }
        public long art_proveedor {  get; set; }
        public int art_has_foto {  get; set; }
        public int art_has_pdf {  get; set; }
        public string prov_nombre {  get; set; }
        public List<mod_fact_precexistcons_locs> localidades { get; set; }
    }
}
