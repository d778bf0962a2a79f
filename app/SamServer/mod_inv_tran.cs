/*
 * Inventory transaction records are kept here as auto-properties with no behaviour: a head, its
 * lines, the series rows under each line, series id counters and a short key record.
 * grp_inv_transacciones pairs one mod_inv_trnhead with a list of mod_inv_trndet, and each line
 * carries its own list of mod_inv_trnd_series, which gives a three-level tree. Keys repeat at each
 * level as separate values rather than object references, and nothing here checks that they agree.
 */
using System;
using System.Collections.Generic;
namespace SamServer

{
    public class mod_inv_trnhead
    {
        public string htrn_ie { get; set; }
        public Int32 htrn_bodega { get; set; }
        /// <summary>
        /// htrn_ie, htrn_bodega and htrn_num reappear with the same types on exp_inv_trnhead and
        /// mod_inv_trans_fbresumen, so values copy between those classes directly.
        /// </summary>
        public Int64 htrn_num { get; set; }
        public Int64 htrn_diario { get; set; }
        public Int32 htrn_guia_estb { get; set; }
        public Int32 htrn_guia_local { get; set; }
        public Int64 htrn_guia_sec { get; set; }
        public Int32 htrn_tipo_ie { get; set; }
        public DateTime htrn_fecha { get; set; }
        public DateTime htrn_hora { get; set; }
        public DateTime htrn_fdigitacion { get; set; }
        public DateTime htrn_hdigitacion { get; set; }
        public DateTime htrn_fanulacion { get; set; }
        public string htrn_usuario { get; set; }
        public Int64 htrn_cli_prov { get; set; }
        public string htrn_clprv_nombre { get; set; }
        public string htrn_clprv_ruc { get; set; }
        public string htrn_ref { get; set; }
        public string htrn_ref_tipo { get; set; }
        public Int32 htrn_ref_suc { get; set; }
        public Int64 htrn_ref_num { get; set; }
        public Int32 htrn_bod_dest { get; set; }

        public string htrn_pedido_tip { get; set; }
        public Int32 htrn_pedido_bod { get; set; }
        public Int64 htrn_pedido_num { get; set; }
        public Int64 htrn_produccion { get; set; }
        public string htrn_concepto { get; set; }
        public string htrn_destino { get; set; }
        /// <summary>
        /// The totals htrn_tcantidad, htrn_tpeso and htrn_tcosto are stored values. Nothing here
        /// derives them from the lines, so after the lines are edited the totals keep their old
        /// values until they are reassigned.
        /// </summary>
        public decimal htrn_tcantidad { get; set; }
        public decimal htrn_tpeso { get; set; }
        public decimal htrn_tcosto { get; set; }
        public Int32 htrn_facturado { get; set; }
        public Int32 htrn_guia_entreg { get; set; }
        /// <summary>
        /// Status fields such as htrn_anulado, htrn_modificando and htrn_contabilizado are Int32
        /// rather than bool, so integers other than zero and one can be stored.
        /// </summary>
        public Int32 htrn_anulado { get; set; }
        public Int32 htrn_modificando { get; set; }
        public string htrn_usermod { get; set; }
        public Int32 htrn_versiones { get; set; }
        public Int64 htrn_transfer { get; set; }
        public Int32 htrn_enlazada { get; set; }
        public Int32 htrn_contabilizado { get; set; }
        public Int32 htrn_esconteo { get; set; }


        //descriptivos
        
        public string bod_nombre { get; set; }
        public string boddest_nombre { get; set; }
        public string ie_desc { get; set; }

        public string cliente_doc { get; set; }
        public string cliente_tdoc { get; set; }
        public string cliente_direccion { get; set; }
        public string cliente_ciudad { get; set; }

    }
    public class mod_inv_trndet
    {
        public string dtrn_ie { get; set; }
        public Int32 dtrn_bodega { get; set; }
        /// <summary>
        /// The line repeats the head's key as dtrn_ie, dtrn_bodega and dtrn_num with the same
        /// types, and dtrn_linea sets it apart from the other lines of the same document.
        /// </summary>
        public Int64 dtrn_num { get; set; }
        public Int32 dtrn_linea { get; set; }
        public string dtrn_articulo { get; set; }
        public string dtrn_art_unid { get; set; }
        public decimal dtrn_art_pesoxunid { get; set; }
        public Int32 dtrn_tipo_ie { get; set; }
        public Int32 dtrn_codlinea { get; set; }
        public DateTime dtrn_fecha { get; set; }
        public DateTime dtrn_hora { get; set; }
        public DateTime dtrn_fanulacion { get; set; }
        public decimal dtrn_cantidad { get; set; }
        public decimal dtrn_guia_ent { get; set; }
        public decimal dtrn_costo { get; set; }
        /// <summary>
        /// dtrn_tcosto is stored, not computed. For example, a quantity of 3 at a cost of 2.50
        /// gives 7.50 only if whoever fills the line sets that value.
        /// </summary>
        public decimal dtrn_tcosto { get; set; }
        public decimal dtrn_costoprm { get; set; }
        public string dtrn_costea { get; set; }
        public Int64 dtrn_orden_num { get; set; }
        
        public Int32 dtrn_modificando { get; set; }
        public Int32 dtrn_anulado { get; set; }
        public Int32 dtrn_orden_linea { get; set; }
        public string dtrn_ubicacion { get; set; }
        public string dtrn_ubicdest { get; set; }
        public string dtrn_pedido_tip { get; set; }
        public Int32 dtrn_pedido_bod { get; set; }
        public Int64 dtrn_pedido_num { get; set; }
        public Int32 dtrn_pedido_lin { get; set; }
        //descriptivos
        public string art_descripcion { get; set; }
        public Int32 art_series { get; set; }
        public string art_tiposerie { get; set; }
        public Int32 linea_seriecol2 { get; set; }
        public Int32 linea_seriefelab { get; set; }
        public Int32 linea_seriefexpir { get; set; }
        public decimal art_artxunid { get; set; }
        public decimal stock { get; set; }
        public string dtrn_costea_desc { get; set; }
        public string dtrn_orden_tipo { get; set; }
        /// <summary>
        /// This list starts null, so a line without series may carry either null or an empty list.
        /// </summary>
        public List<mod_inv_trnd_series> inv_trnd_series { get; set; }
    }
    public class mod_inv_trnd_series
    {

        public string dtrnser_ie { get; set; }
        public Int32 dtrnser_bodega { get; set; }
        /// <summary>
        /// Here the document number is named dtrnser_numero instead of following the _num pattern
        /// of the head and line, although its type is still Int64.
        /// </summary>
        public Int64 dtrnser_numero { get; set; }
        public Int32 dtrnser_linea { get; set; }
        public string dtrnser_articulo { get; set; }
        public string dtrnser_id { get; set; }
        public string dtrnser_id2 { get; set; }

        /// <summary>
        /// dtrnser_stock and the stock property further down are two separate decimals on the same
        /// row, and nothing here keeps them equal.
        /// </summary>
        public decimal dtrnser_stock { get; set; }
        public decimal dtrnser_peso { get; set; }
        public DateTime dtrnser_fechaelab { get; set; }
        public DateTime dtrnser_fechatrn { get; set; }
        public DateTime dtrnser_hora { get; set; }
        public DateTime dtrnser_fechaexp { get; set; }
        public decimal dtrnser_cost_ing { get; set; }
        public int dtrnser_modificando { get; set; }
        public int dtrnser_anulado { get; set; }
        public decimal stock { get; set; }
        /// <summary>
        /// nuevo and valido are plain Int32 markers with no logic attached to them in these
        /// classes.
        /// </summary>
        public Int32 nuevo { get; set; }
        public Int32 valido { get; set; }



    }
    /// <summary>
    /// ids_scope is a string, so the scope codes named in its summary are held and compared as
    /// text. ids_cantidad is an Int32, so unlike the decimal quantities on the lines it cannot hold
    /// a fraction.
    /// </summary>
    public class mod_inv_trnd_ids
    {
        /// <summary> Id externo</summary>
        public string ids_ie { get; set; }
        /// <summary>bodegaid</summary>
        public Int32 ids_bodega { get; set; }
        /// <summary> documento</summary>
        public Int64 ids_numero { get; set; }
        /// <summary> linea del documento</summary>
        public Int32 ids_linea { get; set; }
        /// <summary> alcance 1=numero, 2=manual</summary>
        public string ids_scope { get; set; }
        /// <summary> contador</summary>
        public Int32 ids_contador { get; set; }
        /// <summary> id de serie</summary>
        public string ids_serie1 { get; set; }
        /// <summary> serie 2</summary>
        public string ids_serie2 { get; set; }
        /// <summary> cantidad</summary>
        public Int32 ids_cantidad { get; set; }
        /// <summary> anulado</summary>
        public Int32 ids_anulada { get; set; }
    }


    /// <summary>
    /// Both properties start null. Lines live only in this list, because mod_inv_trnhead has no
    /// line collection of its own.
    /// </summary>
    public class grp_inv_transacciones
    {
        public mod_inv_trnhead inv_trnhead { get; set; }
        public List<mod_inv_trndet> inv_trndet { get; set; }
    }

    /// <summary>
    /// This class holds only three values, which match htrn_ie, htrn_bodega and htrn_num in type,
    /// and carries no amounts or lines.
    /// </summary>
    public class mod_inv_trans_fbresumen
    {
        public string fbres_ie { get; set; }
        public Int32 fbres_bodega { get; set; }
        public Int64 fbres_num { get; set; }
    }


}
