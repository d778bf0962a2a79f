/*
 * Declares the record shapes under the ban_, caja_ and mem_ban_ prefixes as auto-property classes
 * with no behaviour. Three grouping classes each bundle one header object with lists of line
 * objects. grp_ban_bancos pairs mod_ban_banco_head with lists of mod_ban_banco_det and
 * mem_ban_transpagos. grp_caja_conteo pairs mod_caja_conteo with mod_caja_conteo_det, and
 * grp_ban_conciliaciones pairs mod_ban_conciliaciones with mod_ban_conciliacionesd. Nothing here
 * requires the lines to match their header; that is left to the code that fills these objects.
 * Unassigned list properties stay null, not empty.
 */
using System;
using System.Collections.Generic;

namespace SamServer
{
    /// <summary>
    /// Has no access modifier, so it is internal to the assembly, and it declares no members;
    /// nothing in this file refers to it.
    /// </summary>
    class models_bancos
    {
    }

    /// <summary>
    /// The type declares no link between fitem_tipomov and mod_ban_flujotipomovs.ftipmov_id, or
    /// between fitem_clasificacion and mod_ban_flujoclasifics.fclasif_id, even though their int
    /// types match.
    /// </summary>
    public class mod_ban_flujoitems
    {
        public int fitem_id { get; set; }
        public string fitem_descripcion { get; set; }
        public int fitem_tipomov { get; set; }
        public int fitem_clasificacion { get; set; }
        public string fitem_tipoie { get; set; }
        public string fitem_tipopago { get; set; }
        public int fitem_orden { get; set; }
    }

    /// <summary>
    /// ftipmov_ie is a string, as is fitem_tipoie on mod_ban_flujoitems; neither type restricts
    /// which values may be stored.
    /// </summary>
    public class mod_ban_flujotipomovs
    {
        public int ftipmov_id { get; set; }
        public string ftipmov_descripcion { get; set; }
        public string ftipmov_ie { get; set; }
    }

    /// <summary>
    /// Neither int field is marked as a key, so this type does nothing to stop two instances from
    /// carrying the same pair of values.
    /// </summary>
    public class mod_ban_flujoclasifics
    {
        public int fclasif_tipomov { get; set; }
        public int fclasif_id { get; set; }
        public string fclasif_descripcion { get; set; }
    }

    /// <summary>
    /// All but the last two properties are decimal, which stores base-10 fractions exactly, so a
    /// value such as 12.5 or 0.1 round-trips without the binary rounding a double would add. The
    /// two trailing fields are ints.
    /// </summary>
    public class mod_ban_chequeras
    {
        public int cheq_id { get; set; }
        public string cheq_descripcion { get; set; }
        public decimal cheq_cheque_x { get; set; }
        public decimal cheq_cheque_y { get; set; }
        public decimal cheq_cheque_w { get; set; }
        public decimal cheq_cheque_h { get; set; }
        public decimal cheq_fld_benef_x { get; set; }
        public decimal cheq_fld_benef_y { get; set; }
        public decimal cheq_fld_benef_w { get; set; }
        public decimal cheq_fld_valor_x { get; set; }
        public decimal cheq_fld_valor_y { get; set; }
        public decimal cheq_fld_valor_w { get; set; }
        public decimal cheq_fld_dinero1_x { get; set; }
        public decimal cheq_fld_dinero1_y { get; set; }
        public decimal cheq_fld_dinero1_w { get; set; }
        public decimal cheq_fld_dinero2_x { get; set; }
        public decimal cheq_fld_dinero2_y { get; set; }
        public decimal cheq_fld_dinero2_w { get; set; }
        public decimal cheq_fld_fecha_x { get; set; }
        public decimal cheq_fld_fecha_y { get; set; }
        public decimal cheq_fld_fecha_w { get; set; }
        public int cheq_cheque_fuente { get; set; }
        public int cheq_benef_fuente { get; set; }
    }


    /// <summary>
    /// bancta_ult_cheque, bancta_num_chini and bancta_num_chfin are longs, so numbers above int's
    /// 2,147,483,647 fit. Nothing here checks how they relate to each other.
    /// </summary>
    public class mod_ban_bancoctas
    {
        public string bancta_cuenta { get; set; }
        public string bancta_descripcion { get; set; }
        public string bancta_institucion { get; set; }
        public string bancta_tipocuenta { get; set; }
        public string bancta_numcta { get; set; }
        public string bancta_titular { get; set; }
        public decimal bancta_prc { get; set; }
        /// <summary>
        /// Both DateTime fields hold DateTime.MinValue (year 1) when unassigned, because DateTime
        /// is a value type and cannot be null. An unset date therefore looks the same as one stored
        /// with that value.
        /// </summary>
        public DateTime bancta_fecha_inicio { get; set; }
        public DateTime bancta_ult_conciliacion { get; set; }
        public decimal bancta_saldo_anterior { get; set; }
        public decimal bancta_saldo_actual { get; set; }
        public decimal bancta_ch_no_ent { get; set; }
        public decimal bancta_saldo_financiero { get; set; }
        public int bancta_chequera { get; set; }
        public long bancta_ult_cheque { get; set; }
        public long bancta_num_chini { get; set; }
        public long bancta_num_chfin { get; set; }
        public int bancta_diferido { get; set; }
        public int bancta_imp_beneficiario { get; set; }
        public int bancta_emitir_cheque { get; set; }
        public int bancta_activo { get; set; }
        public long bancta_transfer { get; set; }
    }

    /// <summary>
    /// Repeats six property names and types from mod_ban_bancoctas and adds encontrado. The two are
    /// separate types with no inheritance, so moving data from one to the other means copying the
    /// shared properties.
    /// </summary>
    public class mod_ban_bancoctas_mini
    {
        public string bancta_cuenta { get; set; }
        public string bancta_descripcion { get; set; }
        public string bancta_institucion { get; set; }
        public string bancta_tipocuenta { get; set; }
        public string bancta_numcta { get; set; }
        public long bancta_ult_cheque { get; set; }
        public int encontrado { get; set; }
    }

    /// <summary>
    /// caja_transfer is long while caja_suc is int. The four decimal fields start at 0m, so a fresh
    /// instance reads as all zeros only because nothing has been assigned.
    /// </summary>
    public class mod_caja_cuentas
    {
        public string caja_cuenta { get; set; }
        public string caja_descripcion { get; set; }
        public int caja_suc { get; set; }
        public DateTime caja_finicio { get; set; }
        public DateTime caja_ultcierre { get; set; }
        public decimal caja_saldoant { get; set; }
        public decimal caja_ingresos { get; set; }
        public decimal caja_egresos { get; set; }
        public decimal caja_saldoact { get; set; }
        public long caja_transfer { get; set; }
    }

    /// <summary>
    /// Carries four of mod_caja_cuentas's properties with the same names and types, plus encontrado
    /// as in mod_ban_bancoctas_mini.
    /// </summary>
    public class mod_caja_cuentas_mini
    {
        public int encontrado { get; set; }
        public string caja_cuenta { get; set; }
        public string caja_descripcion { get; set; }
        public int caja_suc { get; set; }
    }

    /// <summary>
    /// den_valorunidad is decimal, so a value such as 0.05 stays exact; den_numero is the only int.
    /// </summary>
    public class mod_caja_denominacion
    {
        public int den_numero { get; set; }
        public string den_tipo { get; set; }
        public string den_descripcion { get; set; }
        public decimal den_valorunidad { get; set; }
    }

    /// <summary>
    /// This is the header side of grp_ban_bancos. Its last four string properties lack the banh_
    /// prefix, and three of those names recur elsewhere here: caja_descripcion on mod_caja_cuentas,
    /// fitem_descripcion on mod_ban_flujoitems and suc_descripcion on mod_caja_conteo.
    /// </summary>
    public class mod_ban_banco_head
    {
        public string banh_tipo { get; set; }
        public long banh_numero { get; set; }
        public int banh_sucursal { get; set; }
        public string banh_tipopago { get; set; }
        public string banh_clasificacion { get; set; }
        public long banh_referencia { get; set; }
        public string banh_localidad { get; set; }
        public int banh_diferido { get; set; }
        public string banh_diferido_sep { get; set; }
        /// <summary>
        /// The four DateTime fields hold DateTime.MinValue rather than null when unassigned.
        /// </summary>
        public DateTime banh_fecha { get; set; }
        public DateTime banh_fech_cobro { get; set; }
        public DateTime banh_hora { get; set; }
        public DateTime banh_digitado { get; set; }
        public string banh_cta_banco { get; set; }
        public string banh_cajauser { get; set; }
        public string banh_cheque { get; set; }
        public string banh_usuario { get; set; }
        public string banh_aprueba { get; set; }
        public string banh_tipoproveedor { get; set; }
        public long banh_proveedor { get; set; }
        public string banh_beneficiario { get; set; }
        public int banh_es_anticipo { get; set; }
        public int banh_imp_cheque { get; set; }
        public int banh_imp_beneficiario { get; set; }
        public int banh_ch_cruzado { get; set; }
        public int banh_categoria { get; set; }
        /// <summary>
        /// banh_debitos, banh_creditos, banh_valor and banh_abono are independent stored decimals.
        /// No property computes one from the others, so any relation among them depends on the
        /// assigning code.
        /// </summary>
        public decimal banh_debitos { get; set; }
        public decimal banh_creditos { get; set; }
        public decimal banh_valor { get; set; }
        public decimal banh_abono { get; set; }
        public int banh_pagada { get; set; }
        public string banh_status_ch { get; set; }
        public int banh_anulada { get; set; }
        public int banh_modificando { get; set; }
        public string banh_user_mod { get; set; }
        public int banh_enespera { get; set; }
        public long banh_transfer { get; set; }
        public int banh_procesar { get; set; }
        public int banh_aprobado { get; set; }
        public string banh_concepto { get; set; }
        public string cta_descripcion { get; set; }
        public string suc_descripcion { get; set; }
        public string caja_descripcion { get; set; }
        public string fitem_descripcion { get; set; }
    }

    /// <summary>
    /// This is the line side of grp_ban_bancos. band_tipo, band_numero and band_sucursal have the
    /// same types as banh_tipo, banh_numero and banh_sucursal, but the type holds no reference back
    /// to a mod_ban_banco_head object.
    /// </summary>
    public class mod_ban_banco_det
    {
        public string band_tipo { get; set; }
        public long band_numero { get; set; }
        public int band_linea { get; set; }
        public int band_sucursal { get; set; }
        public DateTime band_fecha { get; set; }
        public DateTime band_hora { get; set; }
        public string band_mov_cru { get; set; }
        public string band_mov_tpago { get; set; }
        public string band_mov_tdoc { get; set; }
        public int band_mov_suc { get; set; }
        /// <summary>
        /// band_mov_numero is long while band_mov_suc and band_mov_linea are int. Putting a long
        /// into either int needs an explicit cast, and in the default unchecked context
        /// (int)3000000000L wraps to -1294967296.
        /// </summary>
        public long band_mov_numero { get; set; }
        public int band_mov_linea { get; set; }
        public string band_cuenta { get; set; }
        public int band_suc { get; set; }
        public long band_anex_num { get; set; }
        public long band_ordenprod { get; set; }
        public int band_grupocont { get; set; }
        public decimal band_debito { get; set; }
        public decimal band_credito { get; set; }
        public string band_concepto { get; set; }
        /// <summary>
        /// band_conc_status, band_conc_cerrado and band_conc_fecha are plain stored values; the
        /// class derives none of them from another.
        /// </summary>
        public int band_conc_status { get; set; }
        public int band_conc_cerrado { get; set; }
        public DateTime band_conc_fecha { get; set; }
        public int band_modificando { get; set; }
        public int band_anulada { get; set; }
        public int band_enlazada { get; set; }
        public int band_categoria { get; set; }
        /// <summary>
        /// The last six properties lack the band_ prefix; the final two are decimal and the other
        /// four are strings.
        /// </summary>
        public string cta_nombre { get; set; }
        public string cta_tipo { get; set; }
        public string cliente_nombre { get; set; }
        public string referencia { get; set; }
        public decimal band_mov_valor { get; set; }
        public decimal band_mov_saldo { get; set; }
    }

    /// <summary>
    /// No grouping class in this file includes this type. banr_numero, banr_empleado and
    /// banr_rolpago are long, and banr_valor is decimal.
    /// </summary>
    public class mod_ban_banco_rol
    { 
            public string banr_tipo { get; set; }
            public long banr_numero { get; set; }
            public int banr_linea { get; set; }
            public int banr_sucursal { get; set; }
            public long banr_empleado { get; set; }
            public int banr_suc { get; set; }
            public long banr_rolpago { get; set; }
            public string banr_tipodeb { get; set; }
            public decimal banr_valor { get; set; }
            public string banr_concepto { get; set; }
            public int banr_anulada { get; set; }
   }

    /// <summary>
    /// Bundles one header object with two lists. Every property is null until assigned, and the
    /// class creates neither list, so callers must check for null before enumerating ban_banco_det
    /// or ban_transpagos.
    /// </summary>
    public class grp_ban_bancos
    {
        public mod_ban_banco_head ban_banco_head { get; set; }
        public List<mod_ban_banco_det> ban_banco_det { get; set; }
        public List<mem_ban_transpagos> ban_transpagos { get; set; }
    }

    /// <summary>
    /// Int64 is the same type as long, so cajcont_numero and cajcont_transfer match the long fields
    /// used elsewhere in this file.
    /// </summary>
    public class mod_caja_conteo
    {
        public int cajcont_sucursal { get; set; }
        public Int64 cajcont_numero { get; set; }
        public string cajcont_caja { get; set; }
        public DateTime cajcont_fecha { get; set; }
        public int cajcont_turno { get; set; }
        public string cajcont_usuario { get; set; }
        /// <summary>
        /// cajcont_valortotal and cajcont_valorcaja are stored separately; the class computes
        /// neither of them.
        /// </summary>
        public decimal cajcont_valortotal { get; set; }
        public decimal cajcont_valorcaja { get; set; }
        public string cajcont_observacion { get; set; }
        public Int64 cajcont_transfer { get; set; }
        public int cajcont_anulado { get; set; }
        public string suc_descripcion { get; set; }
        public string caja_descripcion { get; set; }

    }

    /// <summary>
    /// cajcontd_sucursal, cajcontd_numero and cajcontd_caja have the same types as the matching
    /// mod_caja_conteo fields, and cajcontd_denominac is an int like
    /// mod_caja_denominacion.den_numero. No reference between the objects is held.
    /// </summary>
    public class mod_caja_conteo_det
    {
        public int cajcontd_sucursal { get; set; }
        public Int64 cajcontd_numero { get; set; }
        public int cajcontd_denominac { get; set; }
        public string cajcontd_caja { get; set; }
        public DateTime cajcontd_fecha { get; set; }
        public int cajcontd_turno { get; set; }
        public string cajcontd_usuario { get; set; }
        /// <summary>
        /// cajcontd_cantidad, cajcontd_valor and cajcontd_total are plain stored decimals; the
        /// class computes none of them from the others.
        /// </summary>
        public decimal cajcontd_cantidad { get; set; }
        public decimal cajcontd_valor { get; set; }
        public decimal cajcontd_total { get; set; }
        public int cajcontd_anulado { get; set; }
        public string den_descripcion { get; set; }
        public string den_tipo { get; set; }
    }

    /// <summary>
    /// Follows the same header-plus-list pattern as grp_ban_bancos; caja_conteo_det stays null
    /// until assigned.
    /// </summary>
    public class grp_caja_conteo
    {
        public mod_caja_conteo caja_conteo { get; set; }
        public List<mod_caja_conteo_det> caja_conteo_det { get; set; }
    }
    
    /// <summary>
    /// cajtrans_valor, cajtrans_debe and cajtrans_haber are separate stored decimals with no
    /// derivation between them.
    /// </summary>
    public class mod_caja_trans
    {
        public int cajtrans_sucursal { get; set; }
        public string cajtrans_tipo_trans { get; set; }
        public Int64 cajtrans_numero { get; set; }
        public int cajtrans_linea { get; set; }
        public string cajtrans_ing_egr { get; set; }
        public string cajtrans_tip_dep_ing { get; set; }
        public string cajtrans_cuentacaja { get; set; }
        public string cajtrans_usuario { get; set; }
        public DateTime cajtrans_fecha { get; set; }
        public DateTime cajtrans_hora { get; set; }
        public decimal cajtrans_valor { get; set; }
        public decimal cajtrans_debe { get; set; }
        public decimal cajtrans_haber { get; set; }
        public string cajtrans_concepto { get; set; }
        public int cajtrans_modificando { get; set; }
        public int cajtrans_anulado { get; set; }
        public Int64 cajtrans_transfer { get; set; }
    }

    /// <summary>
    /// Apart from the bancon_cuenta string, the two DateTime fields, and the ints bancon_sald_ini
    /// and bancon_finalizado, every property is decimal.
    /// </summary>
    public class mod_ban_conciliaciones
    {
        public string bancon_cuenta { get; set; }
        public DateTime bancon_cierre { get; set; }
        public int bancon_sald_ini { get; set; }
        public DateTime bancon_fecha_ant { get; set; }
        public decimal bancon_saldo_ant { get; set; }
        public decimal bancon_ch_gir_n_cob { get; set; }
        public decimal bancon_sald_chequera { get; set; }
        public decimal bancon_ch_n_cob { get; set; }
        public decimal bancon_dp_n_reg { get; set; }
        public decimal bancon_nd_n_reg { get; set; }
        public decimal bancon_nc_n_reg { get; set; }
        public decimal bancon_ch_anul { get; set; }
        public decimal bancon_sald_conc { get; set; }
        public decimal bancon_saldo_banco { get; set; }
        public int bancon_finalizado {get; set;}
    }

    /// <summary>
    /// This is the line side of grp_ban_conciliaciones. bancond_cuenta and bancond_cierre have the
    /// same types as bancon_cuenta and bancon_cierre, and no reference to the header object is
    /// kept.
    /// </summary>
    public class mod_ban_conciliacionesd
    {
        public string bancond_cuenta { get; set; }
        public DateTime bancond_cierre { get; set; }
        public string bancond_tipomov { get; set; }
        public Int64 bancond_numcomp { get; set; }
        public int bancond_linea { get; set; }
        public string bancond_documento { get; set; }
        public DateTime bancond_fecha { get; set; }
        public int bancond_counter { get; set; }
        public decimal bancond_debe { get; set; }
        public decimal bancond_haber { get; set; }
        public decimal bancond_saldo { get; set; }
        public int bancond_marcado { get; set; }
        public string bancond_status { get; set; }
        public string bancond_anulada { get; set; }
    }

    /// <summary>
    /// Both properties start null, so enumerating ban_conciliacionesd on an instance whose list was
    /// never assigned throws a NullReferenceException.
    /// </summary>
    public class grp_ban_conciliaciones
    {
        public mod_ban_conciliaciones ban_conciliaciones { get; set; }
        public List<mod_ban_conciliacionesd> ban_conciliacionesd { get; set; }
    }
    /// <summary>
    /// This is the element type of grp_ban_bancos.ban_transpagos. Unlike the other classes here,
    /// its property names carry no table prefix. doc_valor, doc_saldo and abono are independent
    /// decimals.
    /// </summary>
    public class mem_ban_transpagos
    {
        public string doc_tipo { get; set; }
        public int doc_suc { get; set; }
        public long doc_num { get; set; }
        public int doc_linea { get; set; }
        public long empleado { get; set; }
        public DateTime doc_fecha { get; set; }
        public string doc_ref { get; set; }
        public decimal doc_valor { get; set; }
        public decimal doc_saldo { get; set; }
        public decimal abono { get; set; }
        public string observacion { get; set; }
        public int lineaid { get; set; }
    }
}
