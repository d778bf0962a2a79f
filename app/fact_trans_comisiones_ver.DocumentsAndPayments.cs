/*
 * Helpers of the commission-settlement viewer that act on the selected detail row of grid_detalle.
 * ConsultarTrans reads the document type, branch and number from that row and opens the matching
 * viewer: invoice, credit note or collection. It reuses an open instance when sam3_core finds one
 * by name. VerAbonos does the same for the payments list of that document. With no data row
 * selected, both only beep.
 */
using System.Windows.Forms;
using C1.Win.C1Input;

namespace sam3_api
{
    public partial class fact_trans_comisiones_ver : Form
    {
        private void ConsultarTrans()
        {
            // Row 0 is treated as the grid's fixed row and -1 means nothing is selected, so only
            // rows above zero hold documents.
            if (grid_detalle.Row > 0)
            {
                var tipo = grid_detalle[grid_detalle.Row, "liqdet_fac_tipo"].ToString();
                var suc = Mycls.toint(grid_detalle[grid_detalle.Row, "liqdet_fac_suc"]);
                var numero = Mycls.tolng(grid_detalle[grid_detalle.Row, "liqdet_fac_num"]);
                // Types are compared exactly, so any other value, or a different letter case,
                // opens nothing and gives no beep.
                if (tipo == "FAC")
                {
                    var frm = (fact_trans_facturas_ver)sam3_core.FormaGetObj("fact_trans_facturas_ver");
                    if (frm == null)
                    {
                        frm = new fact_trans_facturas_ver();
                        frm.MdiParent = sam3_core.m_mainform;
                    }
                    // The invoice viewer is shown before Transacc_Consultar runs, so on a new
                    // instance its Load handler has already run when the document is requested.
                    frm.Show();
                    frm.Transacc_Consultar(tipo, suc, numero);
                    frm.Focus();
                }
                if (tipo == "DEV")
                {
                    var frm = (fact_trans_ncs_ver)sam3_core.FormaGetObj("fact_trans_ncs_ver");
                    if (frm == null)
                    {
                        frm = new fact_trans_ncs_ver();
                        frm.MdiParent = sam3_core.m_mainform;
                    }
                    // Credit-note and collection viewers receive the document before Show, so on a
                    // new instance the query starts before their Load handler runs.
                    frm.Transacc_Consultar(tipo, suc, numero);
                    frm.Show();
                    frm.Focus();
                }

                if (tipo == "PAG")
                {
                    var frm = (cxc_trans_cobros_ver)sam3_core.FormaGetObj("cxc_trans_cobros_ver");
                    if (frm == null)
                    {
                        frm = new cxc_trans_cobros_ver();
                        frm.MdiParent = sam3_core.m_mainform;
                    }

                    frm.Transacc_Consultar(tipo, suc, numero);
                    frm.Show();
                    frm.Focus();
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void VerAbonos()
        {
            if (grid_detalle.Row > 0)
            {
                var tipo = grid_detalle[grid_detalle.Row, "liqdet_fac_tipo"].ToString();
                var suc = Mycls.toint(grid_detalle[grid_detalle.Row, "liqdet_fac_suc"]);
                var numero = Mycls.tolng(grid_detalle[grid_detalle.Row, "liqdet_fac_num"]);
                var frm = (fact_trans_facturas_ver_abonos)sam3_core.FormaGetObj("fact_trans_facturas_ver_abonos");
                if (frm == null)
                {
                    frm = new fact_trans_facturas_ver_abonos();
                    // A new payments window takes this form's MDI parent, while the viewers above
                    // use the main form held by sam3_core.
                    frm.MdiParent = MdiParent;
                }
                
                frm.Transacc_CargarLista(tipo,suc ,numero );
                frm.Show();
                frm.Focus();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_fecha_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        ///     Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">
        ///     true si los recursos administrados se deben desechar;
        ///     false en caso contrario.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and stays null when there are none.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
