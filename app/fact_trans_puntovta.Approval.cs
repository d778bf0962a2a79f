/*
 * Builds an approval request for the current point-of-sale invoice from the form's combos, text
 * fields and detail grid, then opens a dialog that handles the request and reports whether it was
 * authorized. The header carries the branch, warehouse, requesting user, payment form, customer
 * and totals. Each qualifying grid row becomes a numbered detail line. When authorization
 * succeeds, the authorizing user and mode are stored on the form for later steps.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using brilevia;
using C1.Win.C1List;

namespace sam3_api
{
    public partial class fact_trans_puntovta : System.Windows.Forms.Form
    {
        #region CODIGO PARA AUTORIZACIONES

        /// <summary>
        /// Returns true only when the dialog closes with OK and its first returned element is "OK".
        /// Any exception is reported through clscom.msgerror_ex, and the method then returns false.
        /// </summary>
        private bool SolicitarAprobacion()
        {
            bool ret = false;
            try
            {

                SamServer.grp_fact_aprobaciones apr = new SamServer.grp_fact_aprobaciones();
                apr.fact_aprob_head = new SamServer.mod_fact_aprob_head();
                apr.fact_aprob_det = new List<SamServer.mod_fact_aprob_det>();

                // The authorization code is the value in column 1 of the selected combo row,
                // converted to text.
                string cod_autorizacion = combo_autorizacion.Columns[1].CellValue(combo_autorizacion.SelectedIndex).ToString();

                apr.fact_aprob_head.aprobh_id = 0;
                apr.fact_aprob_head.aprobh_tipo = "FAC";
                apr.fact_aprob_head.aprobh_sucursal = m_sucursal;
                apr.fact_aprob_head.aprobh_usrsolicit = sam3_core.m_usersession.usuario;
                apr.fact_aprob_head.aprobh_autorizacion = cod_autorizacion;
                apr.fact_aprob_head.aprobh_bodega = m_bodega;
                // The group defaults to 1 when the group combo has no entries; otherwise it is
                // taken from column 1 of the selected row.
                int grupo = 1;
                if (combo_grupo.ListCount > 0)
                {
                    grupo = Mycls.toint(combo_grupo.Columns[1].CellValue(combo_grupo.SelectedIndex));
                }
                apr.fact_aprob_head.aprobh_grupo = grupo;
                apr.fact_aprob_head.aprobh_formpago = Mycls.toint(combo_formapago.Columns[1].CellValue(combo_formapago.SelectedIndex));
                apr.fact_aprob_head.aprobh_cliente = Mycls.tolng(txt_cliente_num.Value);
                apr.fact_aprob_head.aprobh_client_tid = combo_cliente_tipodoc.Columns[1].CellValue(combo_cliente_tipodoc.SelectedIndex).ToString();
                apr.fact_aprob_head.aprobh_clientid = txt_cliente_doc.Text;
                apr.fact_aprob_head.aprobh_clientnombre = txt_cliente_nombre.Text;
                apr.fact_aprob_head.aprobh_contacto = "";
                apr.fact_aprob_head.aprobh_subtotal = Mycls.todec(txt_subtotal.Value);
                apr.fact_aprob_head.aprobh_descuento = Mycls.todec(txt_descuento.Value);
                apr.fact_aprob_head.aprobh_iva_prc = m_iva_primario_prc;
                apr.fact_aprob_head.aprobh_iva = Mycls.todec(txt_iva.Value);
                apr.fact_aprob_head.aprobh_totalfact = Mycls.todec(txt_total_factura.Value);

                int linea = 0;
                // Row 0 is skipped, and the loop runs through the last row index.
                for (int nx = 1; nx <= grid_detalle.Rows.Count - 1; nx++)
                {
                    // A row is included when it has a non-blank article and a quantity above zero,
                    // or when its article is exactly "-", whatever its quantity.
                    if ((Convert.ToString(grid_detalle[nx, "articulo"]).Trim() != "" && Mycls.todec(grid_detalle[nx, "cantidad"]) > 0) ||
                        Convert.ToString(grid_detalle[nx, "articulo"]).Trim() == "-")
                    {

                        linea++;
                        SamServer.mod_fact_aprob_det tr = new SamServer.mod_fact_aprob_det();
                        tr.aprobd_id = 0;
                        tr.aprobd_tipo = "FAC";
                        tr.aprobd_sucursal = m_sucursal;
                        tr.aprobd_linea = linea;
                        tr.aprobd_articulo = grid_detalle[nx, "articulo"].ToString().Trim();
                        tr.aprobd_descripcion = grid_detalle[nx, "descripcion"].ToString().Trim();
                        tr.aprobd_cantidad = Mycls.todec(grid_detalle[nx, "cantidad"]);
                        tr.aprobd_tipo_precio = Mycls.toint(grid_detalle[nx, "tipoprecio"]);
                        tr.aprobd_precio = Mycls.todec(grid_detalle[nx, "precio"]);
                        tr.aprobd_prc_descuento = Mycls.todec(grid_detalle[nx, "prcdesc"]);
                        tr.aprobd_descuento = Mycls.todec(grid_detalle[nx, "descuento"]);
                        tr.aprobd_parcial = Mycls.todec(grid_detalle[nx, "parcial"]);
                        tr.aprobd_precio1 = Mycls.todec(grid_detalle[nx, "preciobase1"]);
                        tr.aprobd_precio2 = Mycls.todec(grid_detalle[nx, "preciobase2"]);
                        tr.aprobd_precio3 = Mycls.todec(grid_detalle[nx, "preciobase3"]);
                        tr.aprobd_precio4 = Mycls.todec(grid_detalle[nx, "preciobase4"]);
                        apr.fact_aprob_det.Add(tr);
                    }
                }

                // The dialog takes the whole request. In its return_info array, element 0 is the
                // status, element 1 is the authorizing user and element 2 is the mode.
                fact_trans_puntovta_authcode f = new fact_trans_puntovta_authcode(apr);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    if (f.return_info[0] == "OK")
                    {
                        this.autorizacion_usuario = f.return_info[1];
                        this.autorizacion_modo = f.return_info[2];
                        ret = true;
                    }
                    else
                    {
                        ret = false;
                    }
                }
                else
                {
                    // Controls are re-enabled only when the dialog does not return OK. An OK
                    // dialog with a non-"OK" status leaves them unchanged.
                    this.EnableControls(true);
                }
                f.Dispose();

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            return ret;
        }
        #endregion

        /// <summary>
        /// Disposes the designer's components container when disposing is true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

    }
}
