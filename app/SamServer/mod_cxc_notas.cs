/*
 * Shapes the note header (mod_cxc_notas), its detail lines, pagos, kardex and kardexant rows,
 * lotes, rev_valores entries and cupo authorizations. grp_cxc_notas bundles one header with lists
 * of detail, lote, pago and kardex rows. Most row types share a key shape of sucursal, tipo,
 * numero and linea (int, string, long, int). Many also add a second cr_ set of the same shape, so
 * one row names two documents by value rather than by object reference. Every member is a public
 * auto-property. Status values such as anulado, modificando and procesar are ints, and every
 * DateTime is non-nullable.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SamServer
{
    /// <summary>
    /// Clase model para transacciones de notas de débito y crédito de cxc.
    /// </summary>
    public class mod_cxc_notas
    {
        /// <summary>
        /// not_sucursal, not_tipo and not_numero have the int, string, long shape. The detail,
        /// kardex and lote types repeat it under their own prefixes and add a line number.
        /// </summary>
        public int not_sucursal { get; set; }
        public string not_tipo { get; set; }
        public long not_numero { get; set; }
        public long not_diario { get; set; }
        public string not_tip_crdb { get; set; }
        public long not_cliente { get; set; }
        public string not_cliente_nombre { get; set; }
        public string not_cta_caja { get; set; }
        public string not_tiporef { get; set; }
        public long not_numref { get; set; }
        /// <summary>
        /// Date and time are separate DateTime properties. Both default to DateTime.MinValue, and
        /// Json.NET throws on an explicit JSON null for either.
        /// </summary>
        public DateTime not_fecha { get; set; }
        public DateTime not_hora { get; set; }
        public string not_usuario { get; set; }
        public string not_concepto { get; set; }
        /// <summary>
        /// The ret_establ, ret_local, ret_secuen triple and the ret_factestb, ret_factloc,
        /// ret_factsec triple share an int, int, long shape. not_ret_aut is text and
        /// not_ret_emision is a non-nullable date.
        /// </summary>
        public int not_ret_establ { get; set; }
        public int not_ret_local { get; set; }
        public long not_ret_secuen { get; set; }
        public string not_ret_aut { get; set; }
        public DateTime not_ret_emision { get; set; }
        public int not_ret_factestb { get; set; }
        public int not_ret_factloc { get; set; }
        public long not_ret_factsec { get; set; }
        public decimal not_pagos { get; set; }
        public decimal not_facturas { get; set; }
        public decimal not_val_nc { get; set; }
        public decimal not_totbase { get; set; }
        public decimal not_comision { get; set; }
        public decimal not_ret_fte { get; set; }
        public decimal not_ret_iva { get; set; }
        /// <summary>
        /// These status fields are ints rather than bools, so nothing here limits them to 0 and 1.
        /// </summary>
        public int not_pagado { get; set; }
        public long not_transfer { get; set; }
        public int not_anticipo { get; set; }
        public int not_enlazada { get; set; }
        public int not_anulado { get; set; }
        public int not_modificando { get; set; }
        /// <summary>
        /// The cxp note type spells this field not_usermod. JSON written for one type therefore
        /// does not fill this field on the other.
        /// </summary>
        public string not_user_mod { get; set; }
        public int not_procesar { get; set; }

        /// <summary>
        /// Properties from here on drop the not_ prefix. Because Json.NET matches by name,
        /// cxctnot_descripcion binds the same key here and on mod_cxc_pagos.
        /// </summary>
        public string suc_descripcion { get; set; }
        public string caja_descripcion { get; set; }
        public string cxctnot_descripcion { get; set; }

        public string cliente_doc { get; set; }
        public string autorizacion { get; set; }

        /// <summary>
        /// facth_subtotal, facth_descuento and facth_iva are carried as given; no total is computed
        /// from them here.
        /// </summary>
        public decimal facth_subtotal { get; set; }
        public decimal facth_descuento { get; set; }
        public decimal facth_iva { get; set; }

    }

    public class mod_cxc_notas_det
    {
        public int notd_doc_suc { get; set; }
        public string notd_doc_tipo { get; set; }
        public long notd_doc_num { get; set; }
        public int notd_doc_linea { get; set; }
        public long notd_cliente { get; set; }
        public DateTime notd_fecha { get; set; }
        public DateTime notd_hora { get; set; }
        public string notd_tipodoc { get; set; }
        /// <summary>
        /// The cr_ set mirrors the doc_ set above (int, string, long, int), so a detail row names
        /// two documents by value.
        /// </summary>
        public int notd_cr_doc_suc { get; set; }
        public string notd_cr_doc_tipo { get; set; }
        public long notd_cr_doc_num { get; set; }
        public int notd_cr_doc_linea { get; set; }
        public DateTime notd_doc_fecha { get; set; }
        public string notd_doc_ref { get; set; }
        public decimal notd_doc_valor { get; set; }
        /// <summary>
        /// notd_saldoxpagar, notd_cr_aplicar and notd_abonos are independent decimals; this type
        /// enforces no relation between them.
        /// </summary>
        public decimal notd_saldoxpagar { get; set; }
        public decimal notd_cr_aplicar { get; set; }
        public decimal notd_abonos { get; set; }
        public int notd_anulado { get; set; }
        public int notd_modificando { get; set; }
    }

    public class mod_cxc_pagos
    {
        public int pag_sucursal { get; set; }
        public string pag_tipo { get; set; }
        public long pag_numero { get; set; }
        public int pag_linea { get; set; }
        public DateTime pag_fecha { get; set; }
        public long pag_cliente { get; set; }
        public string pag_usuario { get; set; }
        /// <summary>
        /// pag_tippago and pag_tipocredito are free strings, and pag_banco, pag_tarjeta and
        /// pag_codfinan are plain ints, so any value is accepted here.
        /// </summary>
        public string pag_tippago { get; set; }
        public int pag_posfecha { get; set; }
        public int pag_banco { get; set; }
        public int pag_tarjeta { get; set; }
        public string pag_tipocredito { get; set; }
        public int pag_plazocredit { get; set; }
        public string pag_titular { get; set; }
        public string pag_cuenta { get; set; }
        public int pag_codfinan { get; set; }
        /// <summary>
        /// pag_num_tipo, pag_num_suc, pag_num_chdev and pag_num_linea form another four-part
        /// reference. mod_cxc_lotes also carries pag_num_chdev as a long, so the same JSON key
        /// fills both types.
        /// </summary>
        public string pag_num_tipo { get; set; }
        public int pag_num_suc { get; set; }
        public long pag_num_chdev { get; set; }
        public int pag_num_linea { get; set; }
        public DateTime pag_fdeposito { get; set; }
        public string pag_cliente_id { get; set; }
        public int pag_ret_establ { get; set; }
        public int pag_ret_local { get; set; }
        public long pag_ret_secuen { get; set; }
        public string pag_ret_aut { get; set; }
        public DateTime pag_ret_emision { get; set; }
        public decimal pag_ret_base { get; set; }
        public decimal pag_ret_prc { get; set; }
        public int pag_ret_factestb { get; set; }
        public int pag_ret_factloc { get; set; }
        public long pag_ret_factsec { get; set; }
        public decimal pag_valor { get; set; }
        public decimal pag_abonos { get; set; }
        public int pag_pag_dep { get; set; }
        public string pag_cta_caja { get; set; }
        public long pag_anexo { get; set; }
        public int pag_anulado { get; set; }
        public int pag_modificando { get; set; }
        public int pag_procesar { get; set; }

        public string cta_nombre { get; set; }
        public string cxctnot_descripcion { get; set; }
        public string ban_descripcion { get; set; }
        public string tcr_descripcion { get; set; }
        public string cxctp_tiporet { get; set; }
    }

    public class mod_cxc_kardex
    {
        public int kard_doc_suc { get; set; }
        public string kard_doc_tipo { get; set; }
        public long kard_doc_num { get; set; }
        public int kard_doc_linea { get; set; }
        public long kard_cliente { get; set; }
        public string kard_movimiento { get; set; }
        public DateTime kard_fecha { get; set; }
        public DateTime kard_hora { get; set; }
        public DateTime kard_vencimiento { get; set; }
        public int kard_cr_doc_suc { get; set; }
        public string kard_cr_doc_tipo { get; set; }
        public long kard_cr_doc_num { get; set; }
        public int kard_cr_doc_linea { get; set; }
        public decimal kard_doc_valor { get; set; }
        /// <summary>
        /// kard_debe and kard_haber are separate decimals rather than one signed amount.
        /// kard_saldoxpagar is stored, not derived from them here.
        /// </summary>
        public decimal kard_debe { get; set; }
        public decimal kard_haber { get; set; }
        public decimal kard_saldoxpagar { get; set; }
        public decimal kard_cr_aplicar { get; set; }
        public decimal kard_abonos { get; set; }
        public int kard_pagado { get; set; }
        /// <summary>
        /// kard_fecha_pago is non-nullable, so a row with no date set holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime kard_fecha_pago { get; set; }
        public string kard_concepto { get; set; }
        public int kard_anulado { get; set; }
        public int kard_modificando { get; set; }
        public int kard_procesar { get; set; }
        public long kard_transfer { get; set; }
    }

    public class mod_cxc_lotes
    {
        public int lote_doc_suc { get; set; }
        public string lote_doc_tipo { get; set; }
        public long lote_doc_num { get; set; }
        public int lote_doc_linea { get; set; }
        public long lote_cliente { get; set; }
        public DateTime lote_fecha { get; set; }
        public DateTime lote_hora { get; set; }
        public int lote_cr_doc_suc { get; set; }
        public string lote_cr_doc_tipo { get; set; }
        public long lote_cr_doc_num { get; set; }
        public int lote_cr_doc_linea { get; set; }
        public decimal lote_doc_valor { get; set; }
        public decimal lote_saldoxpagar { get; set; }
        public decimal lote_comision_prc { get; set; }
        public decimal lote_comision { get; set; }
        public decimal lote_ret_fte { get; set; }
        /// <summary>
        /// lote_ret_ivacod is the only string among the lote_ amounts. lote_neto and lote_parcial
        /// are stored values and are not computed here from the comision or ret fields.
        /// </summary>
        public string lote_ret_ivacod { get; set; }
        public decimal lote_ret_iva { get; set; }
        public decimal lote_neto { get; set; }
        public decimal lote_parcial { get; set; }
        public int lote_anulado { get; set; }
        public int lote_modificando { get; set; }

        /// <summary>
        /// The last three properties have no lote_ prefix and bind to the ban_descripcion,
        /// cliente_nombre and pag_num_chdev keys.
        /// </summary>
        public string ban_descripcion { get; set; }
        public string cliente_nombre { get; set; }
        public long pag_num_chdev { get; set; }

    }

    public class mod_cxc_rev_valores
    {
        public int rev_sucursal { get; set; }
        public string rev_tipo_trans { get; set; }
        public long rev_numero { get; set; }
        public int rev_linea { get; set; }
        public string rev_tip_dep_ing { get; set; }
        public string rev_cuentacaja { get; set; }
        /// <summary>
        /// A second four-part reference (rev_val_suc, rev_val_tipdoc, rev_val_doc, rev_val_linea)
        /// has its own fecha and valor, kept apart from rev_fecha and rev_valor.
        /// </summary>
        public int rev_val_suc { get; set; }
        public string rev_val_tipdoc { get; set; }
        public long rev_val_doc { get; set; }
        public int rev_val_linea { get; set; }
        public DateTime rev_val_fecha { get; set; }
        public decimal rev_val_valor { get; set; }
        public DateTime rev_fecha { get; set; }
        public DateTime rev_hora { get; set; }
        public decimal rev_valor { get; set; }
        public long rev_cliente { get; set; }
        public int rev_modificando { get; set; }
        public int rev_anulado { get; set; }

    }

    public class mod_cxc_kardexant
    {
        public string ant_movimiento { get; set; }
        public int ant_doc_suc { get; set; }
        public string ant_doc_tipo { get; set; }
        public long ant_doc_num { get; set; }
        public int ant_doc_linea { get; set; }
        public long ant_cliente { get; set; }
        public DateTime ant_fecha { get; set; }
        public DateTime ant_hora { get; set; }
        public int ant_cr_doc_suc { get; set; }
        public string ant_cr_doc_tipo { get; set; }
        public long ant_cr_doc_num { get; set; }
        public int ant_cr_doc_linea { get; set; }
        /// <summary>
        /// Unlike mod_cxc_kardex, this type has ant_doc_fecha, ant_doc_ref and ant_doc_saldo. It
        /// has no vencimiento, saldoxpagar or fecha_pago.
        /// </summary>
        public DateTime ant_doc_fecha { get; set; }
        public string ant_doc_ref { get; set; }
        public decimal ant_doc_saldo { get; set; }
        public decimal ant_doc_valor { get; set; }
        public decimal ant_debe { get; set; }
        public decimal ant_haber { get; set; }
        public decimal ant_abonos { get; set; }
        public int ant_pagado { get; set; }
        public string ant_concepto { get; set; }
        public int ant_anulado { get; set; }
        public int ant_modificando { get; set; }
        public int ant_procesar { get; set; }
        public long ant_transfer { get; set; }
    }



    public class mod_cxc_cuposauth
    {
        public int cupauth_suc { get; set; }
        public long cupauth_num { get; set; }
        public DateTime cupauth_fecha { get; set; }
        public DateTime cupauth_vence { get; set; }
        public long cupauth_cliente { get; set; }
        public string cupauth_cliente_nom { get; set; }
        public decimal cupauth_valor { get; set; }
        public string cupauth_concepto { get; set; }
        public int cupauth_anulado { get; set; }
        public int cupauth_vencido { get; set; }
        /// <summary>
        /// cupauth_fact_tipo, cupauth_fact_suc and cupauth_fact_num form a three-part reference
        /// next to the cupauth_facturado int; nothing here keeps them consistent.
        /// </summary>
        public string cupauth_fact_tipo { get; set; }
        public int cupauth_fact_suc { get; set; }
        public long cupauth_fact_num { get; set; }
        public int cupauth_facturado { get; set; }
        public string suc_descripcion { get; set; }
    }

    /// <summary>
    /// Clase model para imprimir en la web_api
    /// </summary>
    public class grp_cxc_notas
    {
        /// <summary>
        /// Neither the header nor any of the lists is initialized. Json.NET creates each one only
        /// when its key is present, and under default settings it writes null for unset members
        /// when serializing.
        /// </summary>
        public mod_cxc_notas cxc_notas { get; set; }
        public List<mod_cxc_notas_det> cxc_notas_det { get; set; }
        public List<mod_cxc_lotes> cxc_lotes { get; set; }
        public List<mod_cxc_pagos> cxc_pagos { get; set; }
        public List<mod_cxc_kardex> cxc_kardex { get; set; }

    }



}
