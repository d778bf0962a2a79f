/*
 * Lists issued electronic documents filtered by dates and opens one in detail. The constructor
 * gives the base list its service, task, table, cancel-flag field and column map, then hides the
 * add, edit, cancel and print buttons.
 */
namespace sam3_api
{
    /// <summary>Electronic documents issued (efact_documentos) between two dates, with their state
    /// before the tax authority; F5 shows one.</summary>
    public class efact_trans_docsemitidos : cont_lista_base
    {
        public efact_trans_docsemitidos()
        {
            Name = "efact_trans_docsemitidos";
            Text = "eFact: Documentos emitidos";
            m_ctrl = "srv_efact";
            m_tarea = "efact_trans_docsemitidos_lista";
            m_tabla = "efact_documentos";
            m_filtro = e_filtro.fechas;
            m_campoanulado = "efdoc_anulado";
            m_columnas = "efdoc_sam_tipo:Tipo;efdoc_sam_sucursal:Suc;efdoc_sam_numero:Número;efdoc_estab:Estab.;efdoc_ptoemi:P.Emi.;efdoc_secuencial:Secuencial;efdoc_fechaemision:Emisión;efdoc_razonsoccomp:Comprador;efdoc_importetotal:Total;efdoc_estado:Estado;efdoc_autorizacion:Autorización";
            cmd_nuevo.Visible = false;
            cmd_modificar.Visible = false;
            cmd_anular.Visible = false;
            cmd_imprimir.Visible = false;
        }

        /// <summary>
        /// Reads tipo, sucursal and numero from the selected row and starts the detail request
        /// before showing the new window in the same MDI parent.
        /// </summary>
        protected override void Consultar()
        {
            efact_trans_docsemitidos_data frm = new efact_trans_docsemitidos_data();
            frm.MdiParent = MdiParent;
            frm.Transacc_Consultar(Celda("efdoc_sam_tipo").ToString(), Mycls.toint(Celda("efdoc_sam_sucursal")), Mycls.tolng(Celda("efdoc_sam_numero")));
            frm.Show();
            frm.Focus();
        }
    }
}
