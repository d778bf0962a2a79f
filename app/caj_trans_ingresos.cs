/*
 * Lists cash receipts (IN documents) from ban_banco_head within a date range and lets the user
 * open, print or void the selected one. Every action reads the selected grid row through Celda,
 * and print and void identify the receipt on the server with the same key built by Clave. Voiding
 * asks for confirmation and a reason first, posts to srv_caj, and on success flags the row as
 * voided in place instead of reloading the list.
 */
namespace sam3_api
{
    /// <summary>
    /// Cash receipts (IN documents) between two dates: view, print and void. The receipts come from
    /// the collections that enter cash, so none is created here.
    /// </summary>
    public class caj_trans_ingresos : cont_lista_base
    {
        public caj_trans_ingresos()
        {
            Name = "caj_trans_ingresos";
            Text = "Cajas: Ingresos";
            m_ctrl = "srv_caj";
            m_tarea = "caj_trans_ingresos_lista";
            m_tabla = "ban_banco_head";
            // Filters the list by date range.
            m_filtro = e_filtro.fechas;
            // Names the void flag column, the same column Anular checks before voiding.
            m_campoanulado = "banh_anulada";
            // Each entry is "field:caption", and entries are separated by semicolons.
            m_columnas = "banh_tipo:Tipo;banh_numero:Número;banh_fecha:Fecha;banh_cta_banco:Caja;banh_beneficiario:Recibido de;banh_concepto:Concepto;banh_valor:Valor";
            cmd_nuevo.Visible = false;
            cmd_modificar.Visible = false;
        }

        /// <summary>
        /// Builds the receipt key as a query string, passing the number through tolng so it has no
        /// decimals: type "IN" with number 45.0 gives "tipo=IN&amp;num=45".
        /// </summary>
        private string Clave() => "tipo=" + Celda("banh_tipo") + "&num=" + Mycls.tolng(Celda("banh_numero")).ToString();

        protected override void Consultar()
        {
            // Reuses the viewer if it is already open; otherwise creates one inside the same MDI
            // parent as this list.
            caj_trans_ingresos_ver frm = (caj_trans_ingresos_ver)sam3_core.FormaGetObj("caj_trans_ingresos_ver");
            if (frm == null)
            {
                frm = new caj_trans_ingresos_ver();
                frm.MdiParent = MdiParent;
            }
            frm.Transacc_Consultar(Celda("banh_tipo").ToString(), Mycls.tolng(Celda("banh_numero")));
            frm.Show();
            frm.Focus();
        }

        protected override void Imprimir()
        {
            // With no selected row there is nothing to key the report on.
            if (!HayFila())
                return;
            clscom.Report_Init("srv_caj", "caj_trans_ingresos_print", Clave(), "ban_banco_head", "ban_banco_det");
            clscom.Report_PrintExt2("", "", true, true);
        }

        protected override async void Anular()
        {
            // A receipt already flagged 1 is not voided again.
            if (Mycls.toint(Celda("banh_anulada")) == 1)
            {
                clscom.msgerror("Comprobante anulado.");
                return;
            }
            ban_trans_anulacion anulform = new ban_trans_anulacion();
            anulform.txt_trans_tipo.Text = Celda("banh_tipo").ToString();
            anulform.txt_trans_numero.Value = Mycls.tolng(Celda("banh_numero"));
            anulform.txt_proveedor_nombre.Text = Celda("banh_beneficiario").ToString();
            anulform.txt_fecha.Value = Mycls.todate(Celda("banh_fecha"));
            anulform.txt_total.Value = Mycls.todec(Celda("banh_valor"));
            // The row index is saved before the modal dialog and the await, so the void flag lands
            // on the row that was actually voided even if the selection moves in the meantime.
            int fila = grid_lista.Row;
            // The && short-circuits, so the server call only happens after OK; the reason typed in
            // the dialog is sent along with the receipt key.
            if (anulform.ShowDialog() == System.Windows.Forms.DialogResult.OK
                && (await clscom.Api_Post(anulform.txt_motivo.Text, "srv_caj", "caj_trans_ingresos_data_anul", Clave(), true, e_servidor.local)).valido)
            {
                // Only a successful server reply marks the row voided locally; a cancel or a
                // failure leaves it unchanged.
                grid_lista[fila, "banh_anulada"] = 1;
                Pintar();
            }
            // Runs whether the dialog was cancelled, the post failed or the void succeeded.
            anulform.Dispose();
        }
    }
}
