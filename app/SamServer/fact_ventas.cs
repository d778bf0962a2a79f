/*
 * Declares a full header model, a reduced header model and a line model. The reduced model repeats
 * a subset of the full header's properties with the same names and types, so values can be copied
 * member by member, though the classes share no base type or conversion. All members are
 * auto-properties without initializers: strings, lists and references start as null, numbers at
 * zero and dates at DateTime.MinValue. Totals, subtotals and partial amounts are stored values
 * that nothing in these classes recomputes, so keeping them consistent with each other and with
 * the lines falls to the code that fills them.
 */
using System;
using System.Collections.Generic;

namespace SamServer
{
    /// <summary>
    /// Related groups of properties sit side by side as flat fields, with no nested objects, so the
    /// proforma, tal, guia and client values can each be set independently.
    /// </summary>
    public class mod_fact_fact_head
    {
        public int facth_sucursal { get; set; }
        public string facth_tipo { get; set; }
        public Int64 facth_numero { get; set; }
        public Int64 facth_diario { get; set; }
        public string facth_autorizacion { get; set; }

        public string facth_tal_doc { get; set; }
        public int facth_tal_estab { get; set; }
        public int facth_tal_local { get; set; }
        public Int64 facth_talonario { get; set; }
        public string facth_tipoemi { get; set; }

        public string facth_proforma_tipo { get; set; }
        public int facth_proforma_suc { get; set; }
        public Int64 facth_proforma_num { get; set; }

        public string facth_guia_auth { get; set; }
        public int facth_guia_estab { get; set; }
        public int facth_guia_local { get; set; }
        public Int64 facth_guia_numero { get; set; }
        public string facth_guia_emitir { get; set; }

        public int facth_bodega { get; set; }
        public Int64 facth_no_ing_egr { get; set; }
        public int facth_grupo { get; set; }
        public string facth_caja { get; set; }

        /// <summary>
        /// facth_fecha, facth_hora and facth_hdigitacion are separate non-nullable DateTime values.
        /// None is derived from another, and any left unset reads as DateTime.MinValue.
        /// </summary>
        public DateTime facth_fecha { get; set; }
        public DateTime facth_hora { get; set; }
        public int facth_formpago { get; set; }
        public DateTime facth_vencimiento { get; set; }
        public DateTime facth_digitado { get; set; }
        public string facth_usuario { get; set; }
        public Int64 facth_vendedor { get; set; }

        public string facth_client_tid { get; set; }
        public Int64 facth_cliente { get; set; }
        public string facth_clientnombre { get; set; }
        public string facth_clientid { get; set; }
        public string facth_client_ciudad { get; set; }
        public string facth_client_ciudad_cod { get; set; }
        public string facth_client_direcc { get; set; }
        public string facth_client_telefo { get; set; }
        public string facth_client_correo { get; set; }
        public int facth_tipo_cliente { get; set; }
        public string facth_basepin { get; set; }
        public string facth_contacto { get; set; }
        public int facth_transporte { get; set; }

        public decimal facth_total_cant { get; set; }
        public decimal facth_total_peso { get; set; }
        /// <summary>
        /// facth_sub_0, facth_sub_10, facth_subtotal, facth_descuento and facth_iva are independent
        /// decimals. For example, setting facth_sub_0 to 100 and facth_sub_10 to 50 leaves
        /// facth_subtotal at 0 until the filling code assigns it.
        /// </summary>
        public decimal facth_sub_0 { get; set; }
        public decimal facth_sub_10 { get; set; }
        public decimal facth_subtotal { get; set; }
        public decimal facth_descuento { get; set; }

        public string facth_iva_paga { get; set; }
        public int facth_iva_cod { get; set; }
        public decimal facth_iva_prc { get; set; }
        public decimal facth_iva { get; set; }
        public int facth_compensada { get; set; }
        public decimal facth_compensval { get; set; }
        public decimal facth_iceprc { get; set; }
        public decimal facth_ice { get; set; }
        public decimal facth_totalfact { get; set; }
        public decimal facth_costo { get; set; }

        /// <summary>
        /// Separate decimals with no link to facth_totalfact or facth_pagada; this class keeps no
        /// balance.
        /// </summary>
        public decimal facth_pago_caja { get; set; }
        public decimal facth_pago_cobros { get; set; }

        public int facth_pagada { get; set; }
        public DateTime facth_fechapago { get; set; }
        public int facth_egres_parcial { get; set; }
        public int facth_egresado { get; set; }
        public int facth_guia_entreg { get; set; }
        public int facth_devuelto { get; set; }

        public int facth_modificando { get; set; }
        public string facth_usermod { get; set; }
        public int facth_anulado { get; set; }
        public int facth_comi_vendedor { get; set; }
        public Int64 facth_cierre { get; set; }
        public Int64 facth_transfer { get; set; }

        /// <summary>
        /// facth_autoegresa, facth_procesado and the other int properties in this model accept any
        /// integer, with no range or two-value rule enforced.
        /// </summary>
        public int facth_autoegresa { get; set; }
        public int facth_procesado { get; set; }
        public DateTime facth_hdigitacion { get; set; }

        /// <summary>
        /// A plain int with no increment logic; it changes only when code assigns it.
        /// </summary>
        public int facth_versiones { get; set; }
        public string facth_revisadopor { get; set; }


        //Adicionales
        public string tipo_egreso { get; set; }
        public string suc_descripcion { get; set; }
        public string caja_descripcion { get; set; }
        public string bod_nombre { get; set; }
        public int cliente_origen { get; set; }
        public string fpago_descripcion { get; set; }
        public string grupo_descripcion { get; set; }
        public string empl_nombre_comp { get; set; }
        public string efdoc_estado { get; set; }
        public string efdoc_autorizacion { get; set; }
        public string cliente_direccion { get; set; }

    }
    /// <summary>
    /// Holds 27 of the full header's properties under identical names and types and no decimal
    /// other than facth_totalfact, so an instance built from a full header drops the remaining
    /// amounts.
    /// </summary>
    public class mod_fact_fact_head_mini
    {
        public int facth_sucursal { get; set; }
        public string facth_tipo { get; set; }
        public Int64 facth_numero { get; set; }
        public Int64 facth_diario { get; set; }
        public string facth_autorizacion { get; set; }

        public string facth_tal_doc { get; set; }
        public int facth_tal_estab { get; set; }
        public int facth_tal_local { get; set; }
        public Int64 facth_talonario { get; set; }
        public string facth_tipoemi { get; set; }

        public int facth_bodega { get; set; }
        public Int64 facth_no_ing_egr { get; set; }
        public int facth_grupo { get; set; }
        public string facth_caja { get; set; }

        public DateTime facth_fecha { get; set; }
        public DateTime facth_hora { get; set; }
        public int facth_formpago { get; set; }
        public DateTime facth_vencimiento { get; set; }
        public DateTime facth_digitado { get; set; }

        public string facth_client_tid { get; set; }
        public Int64 facth_cliente { get; set; }
        public string facth_clientnombre { get; set; }
        public string facth_clientid { get; set; }
        public string facth_basepin { get; set; }
        public string facth_contacto { get; set; }
        public decimal facth_totalfact { get; set; }
        public int facth_anulado { get; set; }


    }
    /// <summary>
    /// A line carries its own key, client and vendor fields alongside the header's, so nothing
    /// enforces that factd_sucursal, factd_tipo, factd_numero or factd_cliente match the header the
    /// line belongs to.
    /// </summary>
    public class mod_fact_fact_det
    {
        public int factd_sucursal { get; set; }
        public string factd_tipo { get; set; }
        public Int64 factd_numero { get; set; }
        public int factd_linea { get; set; }

        public string factd_prof_tip { get; set; }
        public int factd_prof_suc { get; set; }
        public Int64 factd_prof_num { get; set; }
        public int factd_prof_lin { get; set; }

        public int factd_bodega { get; set; }
        public int factd_grupo { get; set; }

        public string factd_articulo { get; set; }
        public string factd_comb_mast { get; set; }
        public int factd_comb_escl { get; set; }
        public int factd_comb_omitir { get; set; }

        public int factd_cobra_iva { get; set; }
        public int factd_iva_cod { get; set; }
        public decimal factd_iva_prc { get; set; }
        public int factd_manej_stock { get; set; }
        public string factd_descripcion { get; set; }

        public DateTime factd_fecha { get; set; }
        public DateTime factd_hora { get; set; }
        public DateTime factd_fanulacion { get; set; }

        /// <summary>
        /// factd_cantidad, factd_guia_ent, factd_cant_dev and factd_cantentregada are independent
        /// decimals and none is capped by another, so factd_cant_dev can hold 5 while
        /// factd_cantidad holds 3.
        /// </summary>
        public decimal factd_cantidad { get; set; }
        public decimal factd_guia_ent { get; set; }

        public int factd_tipo_precio { get; set; }
        public int factd_tipo_desc { get; set; }
        public decimal factd_preciobase { get; set; }
        public decimal factd_precio { get; set; }
        public decimal factd_prc_descuento { get; set; }
        public decimal factd_descuento { get; set; }

        /// <summary>
        /// factd_parcial and the other partial amounts are stored, not computed. With
        /// factd_cantidad 2 and factd_precio 10, factd_parcial stays 0 unless it is assigned.
        /// </summary>
        public decimal factd_parcial { get; set; }
        public decimal factd_sub_0 { get; set; }
        public decimal factd_sub_12 { get; set; }
        public decimal factd_parcial_iva { get; set; }
        public decimal factd_parcial_ice { get; set; }
        public decimal factd_costo { get; set; }
        public decimal factd_parcial_costo { get; set; }
        public decimal factd_comision { get; set; }

        public int factd_modificando { get; set; }
        public decimal factd_cant_dev { get; set; }
        public int factd_devuelto { get; set; }
        public decimal factd_cantentregada { get; set; }
        public int factd_anulado { get; set; }

        public string factd_promocion { get; set; }
        public string factd_ubicacion { get; set; }

        public Int64 factd_cliente { get; set; }
        public Int64 factd_vendedor { get; set; }

        //Adicionales
        public string art_descripcion { get; set; }
        public int art_cobra_iva { get; set; }
        public int art_series { get; set; }
        public int art_idventas { get; set; }
        public decimal art_artxunid { get; set; }
        public string art_tiposerie { get; set; }
        public decimal stock_costo { get; set; }
        public decimal stock_cantidad { get; set; }
        public decimal art_precio3 { get; set; }
        public decimal art_precio4 { get; set; }

        /// <summary>
        /// Both lists start as null. Assign them before adding items, and expect null when reading
        /// a line that was never filled.
        /// </summary>
        public List<mod_inv_trnd_series> inv_trnd_series { get; set; }
        public List<mod_inv_trnd_ids> inv_trnd_ids { get; set; }

        /// <summary>
        /// An int, not a bool, so it can store any integer.
        /// </summary>
        public int esconteo { get; set; }
    }
}
