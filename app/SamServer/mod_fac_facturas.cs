/*
 * Declares plain data holders with no behavior beyond automatic properties: detail rows, approval
 * headers and lines, payment and observation rows, commission settlements with their range tables,
 * promotions, closings and delivery-record headers and lines. Any rule about what a field may hold
 * is kept by the code that fills and reads these objects, not here. The grp_ types bundle one
 * header object with lists of related rows so a single object can carry a whole document. Their
 * list and object properties start out null because nothing here creates them. Besides that
 * nesting, the only visible link between headers and rows is repeated sucursal, tipo and numero
 * fields of matching types.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;

namespace SamServer
{
    /// <summary>
    /// A flat line object that mixes the line's own factd_ values with art_, linea_ and
    /// stock_cantidad fields, so one instance carries both the line and the article data shown with
    /// it. Until set, numbers are 0, strings null and DateTimes DateTime.MinValue.
    /// </summary>
    public class mod_fact_fact_det_mini
    {
        public int factd_sucursal { get; set; }
        public string factd_tipo { get; set; }
        /// <summary>
        /// Int64 rather than int, so the number can go past int's limit of 2,147,483,647, while
        /// factd_sucursal stays an int.
        /// </summary>
        public Int64 factd_numero { get; set; }
        public int factd_linea { get; set; }
        public int factd_bodega { get; set; }      
        public int factd_grupo { get; set; }        
        public string factd_articulo { get; set; }       
        public string factd_descripcion { get; set; }
        /// <summary>
        /// Both factd_fecha and factd_hora are full DateTime values, so each can hold a date and a
        /// time, and nothing here keeps the two consistent.
        /// </summary>
        public DateTime factd_fecha { get; set; }
        public DateTime factd_hora { get; set; }
        /// <summary>
        /// Decimal, so fractional quantities such as 0.5 fit; no sign or range check exists here.
        /// </summary>
        public decimal factd_cantidad { get; set; }       
        public int factd_tipo_precio { get; set; }
        public int factd_tipo_desc { get; set; }
        /// <summary>
        /// None of the price fields is computed from the others: if a caller sets factd_cantidad to
        /// 2 and factd_precio to 5, factd_parcial stays 0 until it is assigned.
        /// </summary>
        public decimal factd_preciobase { get; set; }
        public decimal factd_precio { get; set; }
        public decimal factd_prc_descuento { get; set; }
        public decimal factd_descuento { get; set; }
        public decimal factd_parcial { get; set; }
        /// <summary>
        /// An int rather than a bool, so it can hold any integer; the meaning of each value is up
        /// to the code that reads it.
        /// </summary>
        public int art_cobra_iva { get; set; }
        public int art_manstock { get; set; }
        public int art_series { get; set; }
        public string art_tiposerie { get; set; }
        public decimal art_artxunid { get; set; }
        public int linea_seriecol2 { get; set; }
        public int linea_seriefelab { get; set; }
        public int linea_seriefexpir { get; set; }
        public decimal stock_cantidad { get; set; }
        /// <summary>
        /// Four price tiers sit next to the int factd_tipo_precio, but nothing in this class picks
        /// one of them from that number.
        /// </summary>
        public decimal art_precio1 { get; set; }
        public decimal art_precio2 { get; set; }
        public decimal art_precio3 { get; set; }
        public decimal art_precio4 { get; set; }        
        /// <summary>
        /// Does nothing and matches the constructor the compiler would supply. Adding another
        /// constructor without keeping it would remove parameterless construction, which object
        /// initializers and generic new() constraints rely on.
        /// </summary>
        public mod_fact_fact_det_mini()
        {
        }
    }

    /// <summary>
    /// Approval header with Int64 id, requesting user, client fields, totals, Int32 status fields
    /// and text descriptions kept next to the numeric sucursal, bodega, grupo and formpago codes.
    /// It has no declared constructor, so the compiler's default one applies.
    /// </summary>
    public class mod_fact_aprob_head
    {
        public Int64 aprobh_id { get; set; }
        public string aprobh_tipo { get; set; }
        public Int32 aprobh_sucursal { get; set; }
        public Int64 aprobh_factura { get; set; }
        public string aprobh_usrsolicit { get; set; }
        public Int32 aprobh_bodega { get; set; }
        public Int32 aprobh_grupo { get; set; }
        /// <summary>
        /// Held as free text; no format is checked here.
        /// </summary>
        public string aprobh_autorizacion { get; set; }
        public DateTime aprobh_fecha { get; set; }
        public DateTime aprobh_hora { get; set; }
        public Int32 aprobh_formpago { get; set; }
        public Int64 aprobh_cliente { get; set; }
        public string aprobh_clientnombre { get; set; }
        public string aprobh_client_tid { get; set; }
        public string aprobh_clientid { get; set; }
        public string aprobh_contacto { get; set; }
        /// <summary>
        /// Subtotal, discount, tax percentage, tax and total are independent values;
        /// aprobh_totalfact is not derived from the others.
        /// </summary>
        public decimal aprobh_subtotal { get; set; }
        public decimal aprobh_descuento { get; set; }
        public decimal aprobh_iva_prc { get; set; }
        public decimal aprobh_iva { get; set; }
        public decimal aprobh_totalfact { get; set; }
        /// <summary>
        /// aprobh_aprobada and aprobh_anulado are Int32 fields, not bools, and either can be set
        /// without regard to the other.
        /// </summary>
        public Int32 aprobh_aprobada { get; set; }
        public string aprobh_usraprob { get; set; }
        public Int32 aprobh_anulado { get; set; }
        /// <summary>
        /// These description fields are separate copies of text; nothing ties suc_descripcion to
        /// aprobh_sucursal or bod_nombre to aprobh_bodega, so they can disagree.
        /// </summary>
        public string suc_descripcion { get; set; }
        public string bod_nombre { get; set; }
        public string grupo_descripcion { get; set; }
        public string fpago_descripcion { get; set; }
    }

    /// <summary>
    /// Approval line whose aprobd_tipo, aprobd_sucursal and aprobd_factura have the same types as
    /// the aprobh_ fields of the same suffix on mod_fact_aprob_head, and whose aprobd_id is Int64
    /// like aprobh_id.
    /// </summary>
    public class mod_fact_aprob_det
    {
        public Int64 aprobd_id { get; set; }
        public string aprobd_tipo { get; set; }
        public Int32 aprobd_sucursal { get; set; }
        public Int64 aprobd_factura { get; set; }
        public Int32 aprobd_linea { get; set; }
        public string aprobd_articulo { get; set; }
        public string aprobd_descripcion { get; set; }
        public decimal aprobd_cantidad { get; set; }
        public Int32 aprobd_tipo_precio { get; set; }
        public Int32 aprobd_tipo_desc { get; set; }
        public decimal aprobd_precio { get; set; }
        public decimal aprobd_prc_descuento { get; set; }
        public decimal aprobd_descuento { get; set; }
        public decimal aprobd_parcial { get; set; }
        /// <summary>
        /// Four per-line price tiers, like art_precio1 to art_precio4 on mod_fact_fact_det_mini;
        /// nothing here chooses among them from aprobd_tipo_precio.
        /// </summary>
        public decimal aprobd_precio1 { get; set; }
        public decimal aprobd_precio2 { get; set; }
        public decimal aprobd_precio3 { get; set; }
        public decimal aprobd_precio4 { get; set; }
        /// <summary>
        /// Empty constructor leaving every property at its default value.
        /// </summary>
        public mod_fact_aprob_det()
        {
        }
    }

    /// <summary>
    /// A narrower approval header for listings. Next to mod_fact_aprob_head it lacks bodega, grupo,
    /// the Int32 aprobada and anulado fields and the bodega, grupo and form-of-payment names. It
    /// has aprobh_usraprueba instead of aprobh_usraprob, so copying between the two by property
    /// name leaves that value behind.
    /// </summary>
    public class list_fact_aprob_head
    {
        public Int64 aprobh_id { get; set; }
        public string aprobh_tipo { get; set; }
        public Int32 aprobh_sucursal { get; set; }
        public Int64 aprobh_factura { get; set; }
        public string aprobh_usrsolicit { get; set; }
        public string aprobh_autorizacion { get; set; }
        public DateTime aprobh_fecha { get; set; }
        public DateTime aprobh_hora { get; set; }
        public Int32 aprobh_formpago { get; set; }
        public Int64 aprobh_cliente { get; set; }
        public string aprobh_clientnombre { get; set; }
        public string aprobh_client_tid { get; set; }
        public string aprobh_clientid { get; set; }
        public string aprobh_contacto { get; set; }
        public decimal aprobh_subtotal { get; set; }
        public decimal aprobh_descuento { get; set; }
        public decimal aprobh_iva_prc { get; set; }
        public decimal aprobh_iva { get; set; }
        public decimal aprobh_totalfact { get; set; }
        public string aprobh_usraprueba { get; set; }
        public string suc_descripcion { get; set; }
        /// <summary>
        /// A string in place of the Int32 status fields of the full header; nothing in this class
        /// derives it.
        /// </summary>
        public string estado { get; set; }
    }

    /// <summary>
    /// Row whose facact_sucursal, facact_tipo, facact_numero, facact_fechafact and facact_anulado
    /// have the same names and types as on mod_fact_fact_actegr. Code that maps by property name
    /// can fill either type from the same source.
    /// </summary>
    public class mod_fact_fact_fpago
    {
        public Int32 facact_sucursal { get; set; }
        public string facact_tipo { get; set; }
        public Int64 facact_numero { get; set; }        
        public Int32 facact_codfinan { get; set; }
        public DateTime facact_fechafact { get; set; }
        /// <summary>
        /// Int32 count with no range check; 0 and negative values are accepted.
        /// </summary>
        public Int32 facact_plazo { get; set; }
        public decimal facact_valor { get; set; }           
        public string facact_clientid { get; set; }    
        public string facact_tipoemi { get; set; }
        public int facact_anulado { get; set; }
        public string facact_tal_doc { get; set; }
        /// <summary>
        /// Text description stored beside the numeric facact_codfinan; nothing keeps the two in
        /// step.
        /// </summary>
        public string cxcsubt_desc { get; set; }
    }

    /// <summary>
    /// Extra text fields tied to a document by the fthobs_sucursal, fthobs_tipo and fthobs_numero
    /// triple. fthobs_numero is declared long, which is the same type as the Int64 used for numbers
    /// elsewhere here.
    /// </summary>
    public class mod_fact_fact_obs
    {
        public int fthobs_sucursal { get; set; }
        public string fthobs_tipo { get; set; }
        public long fthobs_numero { get; set; }
        /// <summary>
        /// The fthobs_fact_ fields and the fthobs_env_ fields form two separate sets of address
        /// text; none is copied from the other.
        /// </summary>
        public string fthobs_fact_dir { get; set; }
        public string fthobs_fact_fono { get; set; }
        public string fthobs_fact_ciudad { get; set; }
        public string fthobs_env_establecimiento { get; set; }
        public string fthobs_env_nomb { get; set; }
        public string fthobs_env_dir { get; set; }
        public string fthobs_env_fono { get; set; }
        public string fthobs_env_ciudad { get; set; }
        public string fthobs_concepto { get; set; }
    }

    /// <summary>
    /// Short form of a delivery record. Its acth_ fields match mod_fact_acta_head by name and type
    /// (long and Int64 are the same type), so a name-based copy from the full header fills every
    /// field except seleccionado.
    /// </summary>
    public class mod_fact_fact_actas
    {
        public int acth_sucursal { get; set; }
        public string acth_tipo { get; set; }
        public long acth_numero { get; set; }
        public DateTime acth_fecha { get; set; }
        public string acth_clientnombre { get; set; }
        public string acth_contacto { get; set; }
        public decimal acth_totalfact { get; set; }
        /// <summary>
        /// Int rather than bool and absent from mod_fact_acta_head, so it stays 0 unless set
        /// explicitly.
        /// </summary>
        public int seleccionado { get; set; }
    }

    /// <summary>
    /// Holds every value as received text or number. efact_fechaauth is a string, not a DateTime,
    /// so any date parsing or ordering is up to the caller, and efact_xml keeps the whole document
    /// as one string.
    /// </summary>
    public class mod_fact_efactimport
    {
        public string efact_claveacceso { get; set; }
        public string efact_autorizacion { get; set; }
        public int efact_ambiente { get; set; }
        public string efact_fechaauth { get; set; }
        public string efact_xml { get; set; }
    }

    /// <summary>
    /// Summary row holding several Int64 reference numbers, an int count and a text queue name;
    /// none is checked or derived here.
    /// </summary>
    public class mod_fact_trans_fbresumen
    {
        public int fbres_sucursal { get; set; }
        public string fbres_tipo { get; set; }
        public long fbres_numero { get; set; }
        public long fbres_egreso { get; set; }
        public long fbres_talonario { get; set; }
        public long fbres_diario { get; set; }
        public long fbres_retnum1 { get; set; }
        public long fbres_retnum2 { get; set; }
        public string fbres_observacion { get; set; }
        public int fbres_cupones { get; set; }
        public string fbres_print_cola { get; set; }
    }

    /// <summary>
    /// Bundles one header, one efactimport record, one observation record and four row lists. A new
    /// instance has all seven properties null, so a foreach over an unassigned list throws
    /// NullReferenceException.
    /// </summary>
    public class grp_fact_facturas
    {
        public mod_fact_fact_head fact_fact_head { get; set; }
        public mod_fact_efactimport fact_efactimport { get; set; }
        public mod_fact_fact_obs fact_fact_obs { get; set; }
        /// <summary>
        /// The row types in these lists are declared in other files; this class only holds the
        /// references.
        /// </summary>
        public List<mod_fact_fact_det> fact_fact_det { get; set; }
        public List<mod_fact_fact_fpago> fact_fact_fpago { get; set; }
        public List<mod_fact_fact_actas> fact_fact_actas { get; set; }
        public List<mod_cxc_pagos> cxc_pagos { get; set; }
    }

    /// <summary>
    /// Differs from grp_fact_facturas by carrying a cxc_rev_valores list and no observation record,
    /// payment list or acta list.
    /// </summary>
    public class grp_fact_ncs
    {
        public mod_fact_fact_head fact_fact_head { get; set; }
        public mod_fact_efactimport fact_efactimport { get; set; }
        public List<mod_fact_fact_det> fact_fact_det { get; set; }
        public List<mod_cxc_rev_valores> cxc_rev_valores { get; set; }
        public List<mod_cxc_pagos> cxc_pagos { get; set; }
    }

    /// <summary>
    /// The smallest bundle: a header, its rows and a cxc_pagos list, with no efactimport record.
    /// </summary>
    public class grp_fact_nds
    {
        public mod_fact_fact_head fact_fact_head { get; set; }
        public List<mod_fact_fact_det> fact_fact_det { get; set; }        
        public List<mod_cxc_pagos> cxc_pagos { get; set; }
    }

    /// <summary>
    /// Flat row for listings that puts document fields beside joined description text, status
    /// fields and an estado string.
    /// </summary>
    public class mod_fact_factlist
    {
        public Int32 facth_sucursal { get; set; }
        public string facth_tipo { get; set; }
        public Int64 facth_numero { get; set; }
        /// <summary>
        /// A separate string; nothing here builds it from facth_tipo and facth_numero, so it can
        /// disagree with them.
        /// </summary>
        public string documento { get; set; }
        public string facth_tipoemi { get; set; }
        public string facth_proforma_tipo { get; set; }
        public Int32 facth_proforma_suc { get; set; }
        public Int64 facth_proforma_num { get; set; }
        public Int32 facth_bodega { get; set; }
        public Int64 facth_no_ing_egr { get; set; }
        public Int32 facth_grupo { get; set; }
        public string facth_caja { get; set; }
        /// <summary>
        /// A string, unlike facth_fechapago and facth_hdigitacion, which are DateTime; sorting on
        /// it orders by text, so the result matches date order only when the text format does.
        /// </summary>
        public string facth_fecha { get; set; }
        public Int32 facth_formpago { get; set; }
        public string facth_usuario { get; set; }
        public Int64 facth_vendedor { get; set; }
        public string facth_client_tid { get; set; }
        public Int64 facth_cliente { get; set; }
        public string facth_clientnombre { get; set; }
        public string facth_clientid { get; set; }
        public Int32 facth_tipo_cliente { get; set; }
        public string facth_basepin { get; set; }
        public string facth_contacto { get; set; }
        public decimal facth_total_cant { get; set; }
        public decimal facth_totalfact { get; set; }
        public decimal facth_costo { get; set; }
        public decimal facth_pago_caja { get; set; }
        public decimal facth_pago_cobros { get; set; }
        /// <summary>
        /// The status fields from here on are Int32 values, not bools, and none is derived from
        /// another.
        /// </summary>
        public Int32 facth_pagada { get; set; }
        public DateTime facth_fechapago { get; set; }
        public Int32 facth_egres_parcial { get; set; }
        public Int32 facth_egresado { get; set; }
        public Int32 facth_guia_entreg { get; set; }
        public Int32 facth_devuelto { get; set; }
        public Int32 facth_modificando { get; set; }
        public string facth_usermod { get; set; }
        public Int32 facth_anulado { get; set; }
        public Int32 facth_comi_vendedor { get; set; }
        public Int64 facth_cierre { get; set; }
        public Int64 facth_transfer { get; set; }
        public Int32 facth_autoegresa { get; set; }
        public Int32 facth_procesado { get; set; }
        public DateTime facth_hdigitacion { get; set; }
        public Int32 facth_versiones { get; set; }
        /// <summary>
        /// Joined description text copied into the row; none is tied to the numeric code it
        /// describes.
        /// </summary>
        public string tipo_egreso { get; set; }
        public string suc_descripcion { get; set; }
        public string caja_descripcion { get; set; }
        public string bod_nombre { get; set; }
        public Int32 cliente_origen { get; set; }
        public string fpago_descripcion { get; set; }
        public string grupo_descripcion { get; set; }
        public string empl_nombre_comp { get; set; }
        public string efdoc_estado { get; set; }
        public string efdoc_autorizacion { get; set; }
        public string cliente_direccion { get; set; }
        /// <summary>
        /// String status kept beside the Int32 flags; nothing here derives it from them.
        /// </summary>
        public string facth_estado { get; set; }
    }

    /// <summary>
    /// Uses the mini header and mini line types, so it cannot be assigned where grp_fact_facturas
    /// is expected; both properties start null.
    /// </summary>
    public class grp_fact_facturas_mini
    {
        public mod_fact_fact_head_mini fact_fact_head { get; set; }
        public List<mod_fact_fact_det_mini> fact_fact_det { get; set; }
    }

    /// <summary>
    /// One approval header plus its lines; the list is null until assigned.
    /// </summary>
    public class grp_fact_aprobaciones
    {
        public mod_fact_aprob_head fact_aprob_head { get; set; }
        public List<mod_fact_aprob_det> fact_aprob_det { get; set; }
    }

    //Comisiones

    public class mod_fact_liq_comision
    {
        /// <summary>
        /// Settlement header with overall totals plus five parallel blocks, met0 to met4, each with
        /// base, comision, meta, metapl and apagar. liq_apagar is not computed from them, so every
        /// value must be filled by the caller.
        /// </summary>
        public int liq_sucursal { get; set; }
        public Int64 liq_numero { get; set; }
        public DateTime liq_fecha { get; set; }
        public Int64 liq_vendedor { get; set; }
        public string liq_nombre { get; set; }
        public string liq_usuario { get; set; }
        public string liq_comentarios { get; set; }
        public decimal liq_subtotal { get; set; }
        public decimal liq_descuento { get; set; }
        public decimal liq_devolucion { get; set; }
        public decimal liq_base { get; set; }
        public decimal liq_comision { get; set; }
        public decimal liq_apagar { get; set; }
        /// <summary>
        /// Int32, not bool; any integer fits.
        /// </summary>
        public Int32 liq_anulada { get; set; }
        /// <summary>
        /// The five blocks are separate properties, not an array, so code that loops over them must
        /// name each one.
        /// </summary>
        public decimal liq_met0_base { get; set; }
        public decimal liq_met0_comision { get; set; }
        public decimal liq_met0_meta { get; set; }
        public decimal liq_met0_metapl { get; set; }
        public decimal liq_met0_apagar { get; set; }
        public decimal liq_met1_base { get; set; }
        public decimal liq_met1_comision { get; set; }
        public decimal liq_met1_meta { get; set; }
        public decimal liq_met1_metapl { get; set; }
        public decimal liq_met1_apagar { get; set; }
        public decimal liq_met2_base { get; set; }
        public decimal liq_met2_comision { get; set; }
        public decimal liq_met2_meta { get; set; }
        public decimal liq_met2_metapl { get; set; }
        public decimal liq_met2_apagar { get; set; }
        public decimal liq_met3_base { get; set; }
        public decimal liq_met3_comision { get; set; }
        public decimal liq_met3_meta { get; set; }
        public decimal liq_met3_metapl { get; set; }
        public decimal liq_met3_apagar { get; set; }
        public decimal liq_met4_base { get; set; }
        public decimal liq_met4_comision { get; set; }
        public decimal liq_met4_meta { get; set; }
        public decimal liq_met4_metapl { get; set; }
        public decimal liq_met4_apagar { get; set; }
        public string empl_nombre_comp { get; set; }
        public string suc_descripcion { get; set; }
    }

    /// <summary>
    /// Settlement line whose liqdet_sucursal and liqdet_numero have the same types as liq_sucursal
    /// and liq_numero, plus an liqdet_fac_ triple pointing at a document. Utility, percentages and
    /// commission are stored values, not computed.
    /// </summary>
    public class mod_fact_liq_com_det
    {
        public int liqdet_sucursal { get; set; }
        public Int64 liqdet_numero { get; set; }
        public int liqdet_linea { get; set; }
        public int liqdet_fac_suc { get; set; }
        public string liqdet_fac_tipo { get; set; }
        public Int64 liqdet_fac_num { get; set; }
        public int liqdet_chpos { get; set; }
        public decimal liqdet_abonos { get; set; }
        public int liqdet_pagada { get; set; }
        public DateTime liqdet_fechapag { get; set; }
        /// <summary>
        /// Nothing in this class ties liqdet_diasvenc, liqdet_prccast, liqdet_comnum or
        /// liqdet_comprc to rows of the range tables below.
        /// </summary>
        public int liqdet_diasvenc { get; set; }
        public decimal liqdet_prccast { get; set; }
        public decimal liqdet_base { get; set; }
        public decimal liqdet_costo { get; set; }
        public decimal liqdet_utilidad { get; set; }
        public decimal liqdet_prcutil { get; set; }
        public int liqdet_comnum { get; set; }
        public decimal liqdet_comprc { get; set; }
        public decimal liqdet_comision { get; set; }
        public int liqdet_opcion { get; set; }
        public int liqdet_anulado { get; set; }
    }

    /// <summary>
    /// One settlement header with its lines; the list is null until assigned.
    /// </summary>
    public class grp_fact_liq_comision
    {
        public mod_fact_liq_comision fact_liq_comision { get; set; }
        public List<mod_fact_liq_com_det> fact_liq_com_det { get; set; }
    }

    /// <summary>
    /// A range row with int bounds cas_ini and cas_fin and a decimal value. Nothing here enforces
    /// cas_ini &lt;= cas_fin or keeps rows from overlapping, and whether the bounds are inclusive
    /// depends on the reading code.
    /// </summary>
    public class mod_fact_liq_tabcastigo
    {
        public int cas_numero { get; set; }
        public string cas_descripcion { get; set; }
        public int cas_ini { get; set; }
        public int cas_fin { get; set; }
        public decimal cas_castigo { get; set; }
        public string cas_color { get; set; }
    }

    /// <summary>
    /// A range row with decimal bounds, four commission values and four com_temp values; no bound
    /// order or overlap rule is enforced here.
    /// </summary>
    public class mod_fact_liq_tabcomision
    {
        public int com_numero { get; set; }
        public string com_descripcion { get; set; }
        public decimal com_ini { get; set; }
        public decimal com_fin { get; set; }
        public decimal com_comision { get; set; }
        public decimal com_comisionv2 { get; set; }
        public decimal com_comisionv3 { get; set; }
        public decimal com_comisionv4 { get; set; }
        public decimal com_temp { get; set; }
        public decimal com_temp2 { get; set; }
        public decimal com_temp3 { get; set; }
        public decimal com_temp4 { get; set; }
        public string com_color { get; set; }
    }

    /// <summary>
    /// One row per meta_vendedor and meta_id with a decimal minimum and maximum; nothing checks
    /// that meta_minimo does not exceed meta_maximo.
    /// </summary>
    public class mod_fact_liq_metas
    {
        public Int64 meta_vendedor { get; set; }
        public Int32 meta_id { get; set; }
        public string meta_descripcion { get; set; }
        public decimal meta_minimo { get; set; }
        public decimal meta_maximo { get; set; }
        public decimal meta_comision { get; set; }
        public int meta_usarref { get; set; }
        public string empl_nombre_comp { get; set; }
    }

    /// <summary>
    /// Same shape as mod_fact_liq_tabcastigo, but its bounds are decimal, so a range such as 0.5 to
    /// 1.5 fits here and would not fit in the int bounds there.
    /// </summary>
    public class mod_fact_liq_castigopresup
    {
        public int caspres_numero { get; set; }
        public string caspres_descripcion { get; set; }
        public decimal caspres_ini { get; set; }
        public decimal caspres_fin { get; set; }
        public decimal caspres_castigo { get; set; }
        public string caspres_color { get; set; }
    }

    /// <summary>
    /// Row with scope fields (sucursal, linea, marca, articulo), a start and end DateTime, seven
    /// per-day Int32 flags, three minimum-and-value pairs and active and delete flags. Nothing here
    /// checks that prom_inicio precedes prom_fin.
    /// </summary>
    public class mod_fact_promociones
    {
        public Int64 prom_numero { get; set; }
        public string prom_tipopromo { get; set; }
        public int prom_sucursal { get; set; }
        public int prom_linea { get; set; }
        public int prom_marca { get; set; }
        public string prom_articulo { get; set; }
        public DateTime prom_inicio { get; set; }
        public DateTime prom_fin { get; set; }
        /// <summary>
        /// Seven separate Int32 properties rather than one mask, so a per-day check must select the
        /// property for the day by hand.
        /// </summary>
        public Int32 prom_dias_lun { get; set; }
        public Int32 prom_dias_mar { get; set; }
        public Int32 prom_dias_mie { get; set; }
        public Int32 prom_dias_jue { get; set; }
        public Int32 prom_dias_vie { get; set; }
        public Int32 prom_dias_sab { get; set; }
        public Int32 prom_dias_dom { get; set; }
        public string prom_beneficio { get; set; }
        /// <summary>
        /// Three independent pairs; nothing requires the minimums to rise from the first pair to
        /// the third.
        /// </summary>
        public decimal prom_montominimo1 { get; set; }
        public decimal prom_valor1 { get; set; }
        public decimal prom_montominimo2 { get; set; }
        public decimal prom_valor2 { get; set; }
        public decimal prom_montominimo3 { get; set; }
        public decimal prom_valor3 { get; set; }
        public string prom_observaciones { get; set; }
        public int prom_activo { get; set; }
        public int prom_delete { get; set; }
    }

    /// <summary>
    /// Closing row with Int64 numero, diario and transfer numbers and separate amount fields.
    /// cierre_total is not summed from the others, and the date, digit date and time are three
    /// independent DateTime values.
    /// </summary>
    public class mod_fact_cierres
    {
        public int cierre_sucursal { get; set; }
        public Int64 cierre_numero { get; set; }
        public Int64 cierre_diario { get; set; }
        public string cierre_caja { get; set; }
        public DateTime cierre_fechacierre { get; set; }
        public string cierre_usuario { get; set; }
        public DateTime cierre_fechadigit { get; set; }
        public DateTime cierre_horacierre { get; set; }
        public decimal cierre_sub0 { get; set; }
        public decimal cierre_subimp { get; set; }
        public decimal cierre_parcial { get; set; }
        public decimal cierre_iva { get; set; }
        public decimal cierre_ice { get; set; }
        public decimal cierre_total { get; set; }
        public Int32 cierre_anulado { get; set; }
        public Int32 cierre_contabilizado { get; set; }
        public Int64 cierre_transfer { get; set; }
    }

    /// <summary>
    /// Date row with Int32 flags and an Int64 number; defaults are DateTime.MinValue and 0.
    /// </summary>
    public class mod_fact_cierresfec
    {
        public DateTime facfcierr_fecha { get; set; }
        public Int32 facfcierr_procesado { get; set; }
        public Int32 facfcierr_inicial { get; set; }
        public Int64 facfcierr_numero { get; set; }
    }

    /// <summary>
    /// A date paired with an int period; nothing validates the period.
    /// </summary>
    public class mod_fact_estad_fechas
    {
        public DateTime estad_fecha { get; set; }
        public int estad_periodo { get; set; }
    }

    /// <summary>
    /// Configuration row keyed by a string id with four int settings.
    /// </summary>
    public class mod_fact_prodsugeridos_conf
    {
        public string prdsug_id { get; set; }
        public string prdsug_descripcion { get; set; }
        public int prdsug_general { get; set; }
        public int prdsug_linea { get; set; }
        public int prdsug_segmento { get; set; }
        public int prdsug_agrupacion { get; set; }
    }

    //ACTAS DE ENTREGA

    public class mod_fact_acta_head
    {
        /// <summary>
        /// Full delivery-record header: numbers, origin and destination, a link to a document,
        /// client fields, amounts and Int32 status fields. Amounts such as acth_subtotal, acth_iva
        /// and acth_totalfact are stored, not computed from each other or from the lines.
        /// </summary>
        public int acth_sucursal { get; set; }
        public string acth_tipo { get; set; }
        public Int64 acth_numero { get; set; }
        public Int64 acth_diario { get; set; }
        public string acth_proforma_tipo { get; set; }
        public Int64 acth_proforma_num { get; set; }
        public int acth_bodega { get; set; }
        public int acth_destino { get; set; }
        public Int64 acth_no_egreso { get; set; }
        public Int64 acth_no_ingreso { get; set; }
        /// <summary>
        /// acth_fact_suc, acth_fact_tip and acth_fact_num form a three-part reference; nothing
        /// checks that it points to an existing document.
        /// </summary>
        public int acth_fact_suc { get; set; }
        public string acth_fact_tip { get; set; }
        public Int64 acth_fact_num { get; set; }
        public DateTime acth_fecha { get; set; }
        public DateTime acth_hora { get; set; }
        public DateTime acth_digitado { get; set; }
        public string acth_usuario { get; set; }
        public Int64 acth_vendedor { get; set; }
        public Int64 acth_cliente { get; set; }
        public string acth_clientnombre { get; set; }
        public string acth_contacto { get; set; }
        public Int64 acth_transporte { get; set; }
        public decimal acth_total_cant { get; set; }
        public decimal acth_total_peso { get; set; }
        public decimal acth_sub_0 { get; set; }
        public decimal acth_sub_10 { get; set; }
        public decimal acth_subtotal { get; set; }
        public decimal acth_descuento { get; set; }
        public decimal acth_alt_desc1 { get; set; }
        public decimal acth_alt_desc2 { get; set; }
        /// <summary>
        /// acth_iva_paga is a string while acth_iva_cod is an int, so each needs its own handling
        /// when compared or copied.
        /// </summary>
        public string acth_iva_paga { get; set; }
        public decimal acth_iva_prc { get; set; }
        public int acth_iva_cod { get; set; }
        public decimal acth_iva { get; set; }
        public decimal acth_iceprc { get; set; }
        public decimal acth_ice { get; set; }
        public decimal acth_totalfact { get; set; }
        public decimal acth_costo { get; set; }
        public int acth_facturado { get; set; }
        public int acth_guia_entreg { get; set; }
        public int acth_devuelto { get; set; }
        public int acth_modificando { get; set; }        
        public string acth_usermod { get; set; }
        public int acth_anulado { get; set; }
        public Int64 acth_transfer { get; set; }
        public string acth_referencia { get; set; }
        public string bod_nombre { get; set; }
        public string suc_descripcion { get; set; }
        /// <summary>
        /// cliente_nombre is separate from acth_clientnombre; nothing keeps the two equal.
        /// </summary>
        public string cliente_nombre { get; set; }
        public string empl_nombre_comp { get; set; }
        public string cliente_tdoc { get; set; }
        public string cliente_doc { get; set; }
    }

    /// <summary>
    /// Delivery-record line. Its actd_cobra_iva is a string while art_cobra_iva on
    /// mod_fact_fact_det_mini is an int, so copying between them needs a conversion. Line amounts
    /// are not summed into the header here.
    /// </summary>
    public class mod_fact_acta_det
    {
        public int actd_sucursal { get; set; }
        public string actd_tipo { get; set; }
        public Int64 actd_numero { get; set; }
        public int actd_linea { get; set; }        
        public Int64 actd_proforma { get; set; }
        public int actd_bodega { get; set; }
        public int actd_grupo { get; set; }
        public string actd_articulo { get; set; }
        public string actd_cobra_iva { get; set; }
        public decimal actd_iva_prc { get; set; }
        public int actd_iva_cod { get; set; }
        public string actd_descripcion { get; set; }
        public DateTime actd_fecha { get; set; }
        public DateTime actd_hora { get; set; }
        public DateTime actd_fanulacion { get; set; }
        public decimal actd_cantidad { get; set; }
        public decimal actd_peso { get; set; }
        public decimal actd_guia_ent { get; set; }
        public int actd_tipo_precio { get; set; }
        public int actd_tipo_desc { get; set; }
        public decimal actd_preciobase { get; set; }        
        public decimal actd_precio { get; set; }        
        public decimal actd_prc_descuento { get; set; }        
        public decimal actd_descuento { get; set; }        
        public decimal actd_parcial { get; set; }       
        public decimal actd_sub_0 { get; set; }        
        /// <summary>
        /// The line has actd_sub_12 while the header has acth_sub_10, so a name-based copy between
        /// them does not match these fields.
        /// </summary>
        public decimal actd_sub_12 { get; set; }        
        public decimal actd_parcial_iva { get; set; }        
        public decimal actd_parcial_ice { get; set; }
        public decimal actd_costo { get; set; }       
        public decimal actd_parcial_costo { get; set; }
        public int actd_modificando { get; set; }
        /// <summary>
        /// Decimal, so partial returns such as 0.5 fit; nothing limits it to actd_cantidad.
        /// </summary>
        public decimal actd_cant_dev { get; set; }
        public int actd_facturado { get; set; }
        public int actd_devuelto { get; set; }
        public int actd_anulado { get; set; }
        /// <summary>
        /// Null until assigned, like the lists in the grp_ types. art_series and art_tiposerie have
        /// the same names and types as on mod_fact_fact_det_mini.
        /// </summary>
        public List<mod_inv_trnd_series> inv_trnd_series { get; set; }
        public int art_series { get; set; }
        public string art_tiposerie { get; set; }
    }

    /// <summary>
    /// Link row joining a document triple (facact_sucursal, facact_tipo, facact_numero) to a
    /// delivery-record triple (facact_act_suc, facact_act_tipo, facact_act_num), with a date and an
    /// Int32 status.
    /// </summary>
    public class mod_fact_fact_actegr
    {
        public Int32 facact_sucursal { get; set; }
        public string facact_tipo { get; set; }
        public Int64 facact_numero { get; set; }
        public Int32 facact_act_suc { get; set; }
        public string facact_act_tipo { get; set; }
        public Int64 facact_act_num { get; set; }
        public DateTime facact_fechafact { get; set; }
        public int facact_anulado { get; set; }
    }

    /// <summary>
    /// One delivery-record header with its lines; both start null, so code reading a new instance
    /// must check before use.
    /// </summary>
    public class grp_fact_actas
    {
        public mod_fact_acta_head fact_acta_head { get; set; }
        public List<mod_fact_acta_det> fact_acta_det { get; set; }
    }
}
