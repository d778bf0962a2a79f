/*
 * Declares one empty public class and a set of data classes made only of public auto-properties.
 * mod_cxc_clientes stores Int32 codes next to description strings named like properties of the
 * smaller classes: cxctp_desc, seg_descripcion, sect_descripcion, orig_descripcion and
 * cxcsubt_desc. mod_cxc_clientes_mini holds a subset of the client fields plus three saldo
 * decimals. Many classes carry an int encontrado, and some a string mensaje.
 */
using System;



namespace SamServer
{
    /// <summary>
    /// Public and empty: it declares no members.
    /// </summary>
    public class models_cxc
    {
    }

    public class mod_saldoreturn
    {
        /// <summary>
        /// valido is a bool that defaults to false, so a new mod_saldoreturn reads as not valid
        /// until a caller sets it. mensaje starts null.
        /// </summary>
        public bool valido { get; set; }
        public decimal saldocartera { get; set; }
        public decimal saldocheque { get; set; }
        public decimal saldovencido { get; set; }
        /// <summary>
        /// cantvencidas is a count kept apart from saldovencido; the class does not derive one from
        /// the other.
        /// </summary>
        public int cantvencidas { get; set; }
        public decimal saldoanticipo { get; set; }
        public decimal saldodevolucion { get; set; }
        public string mensaje { get; set; }
    }

    public class mod_cxc_saldo_notif
    {
        public Int64 cliente { get; set; }
        public string nombre { get; set; }
        public string email { get; set; }
        public decimal saldo { get; set; }
        /// <summary>
        /// notificado is an Int32 that defaults to 0, and notifmsg is null until set.
        /// </summary>
        public Int32 notificado { get; set; }
        public string notifmsg { get; set; }
    }

    public class mod_cxc_origenes
    {
        /// <summary>
        /// orig_id is an int, the same type as cliente_origen on mod_cxc_clientes.
        /// </summary>
        public int orig_id { get; set; }
        public string orig_descripcion { get; set; }
    }

    public class mod_cxc_tipclientes
    {
        /// <summary>
        /// cxctp_num and cxctp_desc use the same names and types as on mod_cxc_tippagos, so
        /// name-based mapping fills both classes alike.
        /// </summary>
        public int cxctp_num { get; set; }
        public string cxctp_desc { get; set; }
    }

    public class mod_cxc_bancos
    {
        public string ban_tipo { get; set; }
        public int ban_numero { get; set; }
        public string ban_descripcion { get; set; }
        public string ban_abreviacion { get; set; }
        /// <summary>
        /// ban_prcint and ban_comision are decimals; ban_ret_fte, ban_ret_iva and ban_base_inc_com
        /// are ints that default to 0.
        /// </summary>
        public decimal ban_prcint { get; set; }
        public decimal ban_comision { get; set; }
        public int ban_ret_fte { get; set; }
        public int ban_ret_iva { get; set; }
        public int ban_base_inc_com { get; set; }
        public string ban_cuenta { get; set; }
        /// <summary>
        /// encontrado is an int that reads 0 on an instance nobody filled, the same as in the other
        /// lookup classes here.
        /// </summary>
        public int encontrado { get; set; }
    }

    public class mod_cxc_tarjetas
    {
        public int tcr_numero { get; set; }
        public string tcr_descripcion { get; set; }
        public int encontrado { get; set; }
    }

    public class mod_cxc_tippagos
    {
        /// <summary>
        /// cxctp_valor is a decimal and cxctp_permitido, cxctp_codfinan and cxctp_cajafact are
        /// ints; none is checked against another.
        /// </summary>
        public int cxctp_num { get; set; }
        public string cxctp_abrv { get; set; }
        public string cxctp_desc { get; set; }
        public string cxctp_codret { get; set; }
        public string cxctp_cta { get; set; }
        public decimal cxctp_valor { get; set; }
        public int cxctp_permitido { get; set; }
        public string cxctp_tiporet { get; set; }
        public int cxctp_codfinan { get; set; }
        public int cxctp_cajafact { get; set; }
        public int encontrado { get; set; }
    }

    public class mod_cxc_tippagsub
    {
        public int cxcsubt_num { get; set; }
        public string cxcsubt_desc { get; set; }
        /// <summary>
        /// cxcsubt_listar is an int marker defaulting to 0.
        /// </summary>
        public int cxcsubt_listar { get; set; }
        public int encontrado { get; set; }
    }

    public class mod_cxc_tiponotas
    {
        /// <summary>
        /// cxctnot_tipo is a string key, while the other lookup classes here key on an int number.
        /// </summary>
        public string cxctnot_tipo { get; set; }
        public string cxctnot_abreviacion { get; set; }
        public string cxctnot_descripcion { get; set; }
        public string cxctnot_cta { get; set; }
        public int encontrado { get; set; }
    }

    public class mod_cxc_segmentos
    {
        /// <summary>
        /// The only fields are seg_numero and seg_descripcion; mod_cxc_clientes carries the
        /// matching cliente_segmento code and seg_descripcion text.
        /// </summary>
        public int seg_numero { get; set; }
        public string seg_descripcion { get; set; }
    }

    public class mod_cxc_sectores
    {
        /// <summary>
        /// The only fields are sect_numero and sect_descripcion; mod_cxc_clientes carries the
        /// matching cliente_sector code and sect_descripcion text.
        /// </summary>
        public int sect_numero { get; set; }
        public string sect_descripcion { get; set; }
    }

    // ***** CLIENTES *****
    public class mod_cxc_clientes
    {
        /// <summary>
        /// cliente_num is an Int64 key; cliente_tipo is an Int32 next to it.
        /// </summary>
        public Int64 cliente_num { get; set; }
        public Int32 cliente_tipo { get; set; }
        public string cliente_contable { get; set; }
        public string cliente_nombre { get; set; }
        public string cliente_tdoc { get; set; }
        public string cliente_doc { get; set; }
        public Int32 cliente_persona { get; set; }
        public string cliente_parterel { get; set; }
        public string cliente_genero { get; set; }
        public string cliente_estcivil { get; set; }
        public string cliente_origening { get; set; }
        public string cliente_direccion { get; set; }
        public string cliente_fono { get; set; }
        public string cliente_fax { get; set; }
        /// <summary>
        /// Country, state, city and parish each appear twice, as a string and an Int32 _cod. The
        /// class does not keep the pair in step, so updating one leaves the other stale.
        /// </summary>
        public string cliente_pais { get; set; }
        public Int32 cliente_pais_cod { get; set; }
        public string cliente_estado { get; set; }
        public Int32 cliente_estado_cod { get; set; }
        public string cliente_ciudad { get; set; }
        public Int32 cliente_ciudad_cod { get; set; }
        public string cliente_parroquia { get; set; }
        public Int32 cliente_parroquia_cod { get; set; }
        public string cliente_email { get; set; }
        public string cliente_web { get; set; }
        public string cliente_contacto { get; set; }
        public string cliente_gtegral { get; set; }
        public string cliente_gtegral_fono { get; set; }
        public string cliente_gtegral_correo { get; set; }
        public string cliente_cobranzas_correo { get; set; }
        public Int64 cliente_vendedor { get; set; }
        /// <summary>
        /// cliente_credito is a decimal limit; the class holds no balance, unlike
        /// mod_cxc_clientes_mini.
        /// </summary>
        public decimal cliente_credito { get; set; }
        public Int32 cliente_tprecio { get; set; }
        public Int32 cliente_fpago { get; set; }
        public Int32 cliente_tcredito { get; set; }
        /// <summary>
        /// cliente_fingreso, cliente_fnacimiento and cliente_ultcompra read DateTime.MinValue when
        /// unset.
        /// </summary>
        public DateTime cliente_fingreso { get; set; }
        public Int32 cliente_segmento { get; set; }
        public Int32 cliente_sector { get; set; }
        public Int32 cliente_inactivo { get; set; }
        public string cliente_observacion { get; set; }
        public string cliente_cuenta { get; set; }
        public Int64 cliente_transfer { get; set; }
        public Int32 cliente_origen { get; set; }
        public DateTime cliente_fnacimiento { get; set; }
        public Int32 cliente_fpagofinan { get; set; }
        public DateTime cliente_ultcompra { get; set; }
        /// <summary>
        /// cliente_delete and cliente_inactivo are Int32 markers defaulting to 0.
        /// </summary>
        public Int32 cliente_delete { get; set; }
        /// <summary>
        /// These strings repeat property names from the lookup classes and hold descriptions
        /// alongside the codes above; nothing syncs them.
        /// </summary>
        public string empl_nombre_comp { get; set; }
        public string cxctp_desc { get; set; }
        public string seg_descripcion { get; set; }
        public string sect_descripcion { get; set; }
        public string orig_descripcion { get; set; }
        public string cxcsubt_desc { get; set; }
        public string cxctcre_descripcion { get; set; }
        public string fpago_descripcion { get; set; }
        /// <summary>
        /// encontrado and mensaje sit beside the client data; a new instance has 0 and null.
        /// </summary>
        public Int32 encontrado { get; set; }
        public string mensaje { get; set; }
    }

    public class mod_cxc_clientes_mini
    {
        /// <summary>
        /// encontrado comes first here, unlike in mod_cxc_clientes where it is near the end.
        /// </summary>
        public Int32 encontrado { get; set; }
        public Int64 cliente_num { get; set; }
        public Int32 cliente_tipo { get; set; }
        public string cliente_nombre { get; set; }
        public string cliente_tdoc { get; set; }
        public string cliente_doc { get; set; }
        public string cliente_direccion { get; set; }
        public string cliente_fono { get; set; }
        public string cliente_pais { get; set; }
        public Int32 cliente_pais_cod { get; set; }
        public string cliente_estado { get; set; }
        public Int32 cliente_estado_cod { get; set; }
        public string cliente_ciudad { get; set; }
        public Int32 cliente_ciudad_cod { get; set; }
        public string cliente_email { get; set; }
        public string cliente_web { get; set; }
        public string cliente_contacto { get; set; }
        public Int64 cliente_vendedor { get; set; }
        public Int32 cliente_origen { get; set; }
        public Int32 cliente_inactivo { get; set; }
        public Int32 cliente_tcredito { get; set; }
        public decimal cliente_credito { get; set; }
        /// <summary>
        /// cliente_credito_saldo, cliente_anticipo_saldo and cliente_credito_vencidas have no
        /// counterpart on mod_cxc_clientes; they default to 0 unless set.
        /// </summary>
        public decimal cliente_credito_saldo { get; set; }
        public decimal cliente_anticipo_saldo { get; set; }
        public decimal cliente_credito_vencidas { get; set; }
        public Int32 cliente_fpago { get; set; }
        public Int32 cliente_fpagofinan { get; set; }
        public string empl_nombre_comp { get; set; }
    }
}
