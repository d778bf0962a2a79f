/*
 * Plain data carriers for remission guides, orders and an exported form of inventory transactions,
 * built only from auto-properties with no logic or validation. A guide travels as a grp_inv_guias,
 * which pairs one mod_inv_guiashead with a list of mod_inv_guiasdet rows, and an order travels the
 * same way as grp_inv_pedidos. The export classes nest their lists inside the objects instead,
 * going from head to lines to series. No member links to or checks another, so the code that
 * builds these objects must keep keys, totals and list contents consistent.
 */
using System;
using System.Collections.Generic;

namespace SamServer
{
    #region guias de remision

    /// <summary>
    /// Every member is an auto-property without an initializer. A new instance therefore has null
    /// strings and zero numbers, and any date never assigned, such as guiah_fanulacion or the
    /// transfer window dates, holds DateTime.MinValue.
    /// </summary>
    public class mod_inv_guiashead
    {
        public int guiah_sucursal { get; set; }
        public Int64 guiah_numero { get; set; }
        public string guiah_motivo { get; set; }
        public int guiah_doc_suc { get; set; }
        public Int64 guiah_documento { get; set; }
        public string guiah_autorizacion { get; set; }
        public int guiah_estab { get; set; }
        public int guiah_local { get; set; }
        public Int64 guiah_talonario { get; set; }
        /// <summary>
        /// guiah_fecha and guiah_hora are both full DateTime values, so each can carry a date and a
        /// time. Nothing here restricts one to the date part or the other to the time part.
        /// </summary>
        public DateTime guiah_fecha { get; set; }
        public DateTime guiah_hora { get; set; }
        public Int64 guiah_cliente { get; set; }
        public string guiah_clientnombre { get; set; }
        public string guiah_tipodoc { get; set; }
        public string guiah_ruc { get; set; }
        public string guiah_partida { get; set; }
        public string guiah_destino { get; set; }
        public string guiah_destino_estab { get; set; }
        public string guiah_destino_ciudad { get; set; }
        public string guiah_quien_recibe { get; set; }
        public int guiah_fact_estab { get; set; }
        public int guiah_fact_local { get; set; }
        public Int64 guiah_fact_sec { get; set; }
        public string guiah_fact_auth { get; set; }
        public DateTime guiah_fact_fecha { get; set; }
        public DateTime guiah_digitado { get; set; }
        public DateTime guiah_fanulacion { get; set; }
        public string guiah_usuario { get; set; }
        public DateTime guiah_tras_ini { get; set; }
        public DateTime guiah_tras_fin { get; set; }
        public string guiah_transporttipo { get; set; }
        public string guiah_transportnom { get; set; }
        public string guiah_transporttid { get; set; }
        public string guiah_transportid { get; set; }
        public string guiah_docaduanero { get; set; }
        public string guiah_veh_tipo { get; set; }
        public string guiah_veh_marca { get; set; }
        public string guiah_veh_placa { get; set; }
        /// <summary>
        /// The package counts from guiah_java through guiah_otros and the guiah_bultos total are
        /// independent integers. Nothing here sums the counts, so a total that disagrees with its
        /// parts goes unnoticed.
        /// </summary>
        public Int32 guiah_java { get; set; }
        public Int32 guiah_carton { get; set; }
        public Int32 guiah_cajon { get; set; }
        public Int32 guiah_atado { get; set; }
        public Int32 guiah_otros { get; set; }
        public Int32 guiah_bultos { get; set; }
        /// <summary>
        /// guiah_peso is a decimal, unlike the package counts above it, so it can hold a fractional
        /// weight.
        /// </summary>
        public decimal guiah_peso { get; set; }
        public Int32 guiah_anulado { get; set; }
        public string guiah_secret { get; set; }
        public string guiah_motivo_desc { get; set; }
        public Int64 guiah_transfer { get; set; }
        public string guiah_transportest { get; set; }
        public string suc_descripcion { get; set; }

    }
    /// <summary>
    /// A detail row holds no reference to a head object. Nothing here checks that guiad_sucursal
    /// and guiad_numero equal the guiah_sucursal and guiah_numero of the head it is grouped with.
    /// </summary>
    public class mod_inv_guiasdet
    {
        /// <summary>numero de sucursal es forma manual y unica </summary>
        public int guiad_sucursal { get; set; }
        /// <summary> numero de documento manual y unico</summary>
        public long guiad_numero { get; set; }
        /// <summary> linea</summary>
        public Int32 guiad_linea { get; set; }
        /// <summary> codigo del articulo</summary>
        public string guiad_articulo { get; set; }
        /// <summary> observaciones </summary>
        public string guiad_descripcion { get; set; }
        /// <summary> fecha </summary>
        public DateTime guiad_fecha { get; set; }
        /// <summary> hora </summary>
        public DateTime guiad_hora { get; set; }
        /// <summary> fecha anulacion </summary>
        public DateTime guiad_fanulacion { get; set; }
        /// <summary> cantidad</summary>
        public decimal guiad_cantidad { get; set; }
        /// <summary> peso</summary>
        public decimal guiad_peso { get; set; }
        public string guiad_observacion { get; set; }
        /// <summary> anulacion</summary>
        public Int32 guiad_anulado { get; set; }

    }
    /// <summary>
    /// Its five properties repeat head property names with the same types (long and Int64 are one
    /// type), so values copy from a mod_inv_guiashead one to one without conversion.
    /// </summary>
    public class mod_inv_guiasestado
    {
        public int guiah_sucursal { get; set; }
        /// <summary> numero de documento manual y unico</summary>
        public long guiah_numero { get; set; }
        public string guiah_motivo { get; set; }
        public string guiah_transporttipo { get; set; }
        public string guiah_transportest { get; set; }
    }

    /// <summary>
    /// Both properties start null. A caller must assign inv_guiasdet before adding rows, and a
    /// guide with no lines may arrive with either a null or an empty list.
    /// </summary>
    public class grp_inv_guias
    {
        public mod_inv_guiashead inv_guiashead { get; set; }
        public List<mod_inv_guiasdet> inv_guiasdet { get; set; }
    }

    public class mod_inv_pedidoshead

    {
        public Int32 pedh_bodega { get; set; }
        public Int64 pedh_num { get; set; }
        /// <summary>
        /// pedh_ref_tipo, pedh_ref_suc and pedh_ref_num have the same types as htrn_ref_tipo,
        /// htrn_ref_suc and htrn_ref_num on mod_inv_trnhead.
        /// </summary>
        public string pedh_ref_tipo { get; set; }
        public Int32 pedh_ref_suc { get; set; }
        public Int64 pedh_ref_num { get; set; }

        /// <summary>
        /// These three keep the htrn_ prefix and match htrn_pedido_tip, htrn_pedido_bod and
        /// htrn_pedido_num on mod_inv_trnhead in both name and type, so they copy across without
        /// renaming.
        /// </summary>
        public string htrn_pedido_tip { get; set; }
        public Int32 htrn_pedido_bod { get; set; }
        public Int64 htrn_pedido_num { get; set; }
        public DateTime pedh_fecha { get; set; }
        public DateTime pedh_hora { get; set; }
        public DateTime pedh_fechaent { get; set; }
        public DateTime pedh_fdigitacion { get; set; }
        public DateTime pedh_fanulacion { get; set; }
        public string pedh_usuario { get; set; }
        public Int64 pedh_cli_prov { get; set; }
        public string pedh_clprv_nombre { get; set; }
        public string pedh_clprv_ruc { get; set; }
        public string pedh_ref { get; set; }
        public Int32 pedh_bod_dest { get; set; }
        public string pedh_concepto { get; set; }
        public string pedh_contacto { get; set; }
        /// <summary>
        /// pedh_tcantidad is stored, not computed from the lines' pedd_cantidad values, so it keeps
        /// whatever value was last assigned.
        /// </summary>
        public decimal pedh_tcantidad { get; set; }
        /// <summary>
        /// pedh_entregado is an Int32 here, while pedd_entregado on each line is a decimal, so only
        /// the lines can hold fractional values.
        /// </summary>
        public Int32 pedh_entregado { get; set; }
        public Int32 pedh_anulado { get; set; }
        public Int32 pedh_modificando { get; set; }
        public Int32 pedh_bajada { get; set; }
        public string pedh_usermod { get; set; }
        public Int64 pedh_transfer { get; set; }
        public string bodega { get; set; }
        public string destino { get; set; }
    }
    public class mod_inv_pedidosdet
    {
        public Int32 pedd_bodega { get; set; }
        public Int64 pedd_num { get; set; }
        public Int32 pedd_linea { get; set; }
        public string pedd_articulo { get; set; }
        public string pedd_art_unid { get; set; }
        public decimal pedd_art_pesoxunid { get; set; }
        public Int32 pedd_codlinea { get; set; }
        public DateTime pedd_fecha { get; set; }
        public DateTime pedd_hora { get; set; }
        public DateTime pedd_fanulacion { get; set; }
        public decimal pedd_stock { get; set; }
        public decimal pedd_cantidad { get; set; }
        public decimal pedd_entregado { get; set; }
        public Int64 pedd_orden_num { get; set; }
        public Int32 pedd_modificando { get; set; }
        public Int32 pedd_anulado { get; set; }
        public string art_descripcion { get; set; }
        public decimal art_costo { get; set; }
        public Int32 art_series { get; set; }
        public string art_tiposerie { get; set; }
        public Int32 linea_seriecol2 { get; set; }
        public Int32 linea_seriefelab { get; set; }
        public Int32 linea_seriefexpir { get; set; }
    }
    /// <summary>
    /// This group has the same shape as grp_inv_guias: one head and a list that starts null.
    /// </summary>
    public class grp_inv_pedidos
    {
        public mod_inv_pedidoshead inv_pedidoshead { get; set; }
        public List<mod_inv_pedidosdet> inv_pedidosdet { get; set; }
    }

    #endregion

    #region Exportacion de Transacciones PDA
    /// <summary>
    /// Unlike mod_inv_trnhead, this head owns its line list directly, and each line owns its series
    /// list, so one object holds the whole tree. Its five scalar properties match mod_inv_trnhead
    /// in name and type.
    /// </summary>
    public class exp_inv_trnhead
    {
        public string htrn_ie { get; set; }
        public Int32 htrn_bodega { get; set; }
        public Int64 htrn_num { get; set; }
        public string htrn_clprv_nombre { get; set; }
        public string htrn_concepto { get; set; }
        public List<exp_inv_trndet> inv_trndet { get; set; }
    }
    /// <summary>
    /// Every property except art_manstock and the series list has a namesake of the same type on
    /// mod_inv_trndet. art_manstock has no counterpart there, so it has to be filled from another
    /// source.
    /// </summary>
    public class exp_inv_trndet
    {
        public Int32 dtrn_linea { get; set; }
        public string dtrn_articulo { get; set; }
        public string art_descripcion { get; set; }
        public decimal dtrn_cantidad { get; set; }
        public decimal dtrn_costo { get; set; }
        public decimal dtrn_tcosto { get; set; }
        public Int32 art_series { get; set; }
        public string art_tiposerie { get; set; }
        public Int32 art_manstock { get; set; }
        public List<exp_inv_trnd_series> inv_trnd_series { get; set; }
    }
    /// <summary>
    /// This class keeps three of the properties of mod_inv_trnd_series, with matching types, and
    /// drops the document keys. A series is therefore tied to its transaction only by its place
    /// under a line.
    /// </summary>
    public class exp_inv_trnd_series
    {
        public string dtrnser_id { get; set; }
        public string dtrnser_id2 { get; set; }
        public decimal dtrnser_stock { get; set; }
    }
    #endregion
}
