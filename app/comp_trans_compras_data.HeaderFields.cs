/*
 * Handles the header of a purchase form: clearing a detail grid row, choosing and validating the
 * supplier, computing the due date from the payment term, and switching the fields for a modified
 * document on or off. Supplier changes come from the F5 picker or from validation and go through
 * EncontrarProveedor, which fills the supplier fields and then reloads the voucher list with
 * CargarComprobantes. txt_proveedor.Tag and txt_fecha.Tag hold the last value already processed,
 * so a lookup or date copy runs only when the value has changed. Changes to the issue date, the
 * base date and the payment term all lead to CalcularFechaVence.
 */
using C1.Win.C1FlexGrid;
using System;
using System.Windows.Forms;
using C1.Win.C1Input;
using SamServer;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class comp_trans_compras_data : Form
    {
        /// <summary>
        /// Clears every listed column of the row to an empty string or zero and gives the row a new
        /// line id. The empty catch discards any exception, so the row may be left partly reset.
        /// </summary>
        public void Detalle_ResetLinea(int row)
        {
            try
            {
                (grid_detalle)[row, "descripcion"] = "";
                (grid_detalle)[row, "imp_articulo"] = "";
                (grid_detalle)[row, "imp_descripcion"] = "";
                (grid_detalle)[row, "imp_temp"] = 0;

                // The category comes from the article type: "MERC" gives "BIEN", and any other
                // value gives "SERV". Convert.ToString turns a null cell into an empty string, so
                // a null type also gives "SERV".
                if (Convert.ToString((grid_detalle)[row, "tipoart"]) == "MERC") { (grid_detalle)[row, "categoria"] = "BIEN"; }
                else { (grid_detalle)[row, "categoria"] = "SERV"; }

                (grid_detalle)[row, "sucursal"] = 0;
                (grid_detalle)[row, "anexo"] = 0;
                (grid_detalle)[row, "cantidad"] = 0;
                (grid_detalle)[row, "precio"] = 0;
                (grid_detalle)[row, "parcial"] = 0;
                (grid_detalle)[row, "desc_prc"] = 0;
                (grid_detalle)[row, "descuento"] = 0;
                (grid_detalle)[row, "iva_code"] = 0;
                (grid_detalle)[row, "iva_prc"] = 0;
                (grid_detalle)[row, "ret_code"] = "";
                (grid_detalle)[row, "ret_prc"] = 0;
                (grid_detalle)[row, "ret_mod"] = 0;
                (grid_detalle)[row, "series"] = 0;
                (grid_detalle)[row, "tiposeries"] = "";
                (grid_detalle)[row, "linea_seriecol2"] = 0;
                (grid_detalle)[row, "linea_seriefelab"] = 0;
                (grid_detalle)[row, "linea_seriefexpir"] = 0;
                (grid_detalle)[row, "orden_tipo"] = "";
                (grid_detalle)[row, "orden"] = 0;
                (grid_detalle)[row, "orden_lin"] = 0;
                (grid_detalle)[row, "lineaid"] = last_lineaid + 1;
                (grid_detalle)[row, "valido"] = 0;
                // The counter is raised only after the id is stored. If last_lineaid is 7, the row
                // gets 8 and the counter becomes 8, so the next reset assigns 9. If an earlier
                // assignment throws, the counter is not raised.
                last_lineaid++;
            }
            catch { };
        }
  
        private async void txt_proveedor_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a plain F5 on an enabled supplier box opens the picker. Any other key goes to
            // the shared Enter-key handling.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_proveedor.Enabled == true)
            {
                // The key is marked as handled and its keypress is suppressed, so F5 does nothing
                // else in the text box.
                e.Handled = true;
                e.SuppressKeyPress = true;

                cxp_lista_proveedores provform = new cxp_lista_proveedores();
                // The picker receives this form's supplier permission value.
                provform.m_param_permiso = m_permiso_proveedor;

                if (provform.ShowDialog() == DialogResult.OK)
                {
                    txt_proveedor.Value = provform.m_proveedor.prov_num;
                    // Passing true makes EncontrarProveedor send TAB when the supplier is found,
                    // which moves focus past the box.
                    await EncontrarProveedor(true);
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                provform.Dispose();
                return;
            }
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private async void txt_proveedor_Validated(object sender, EventArgs e)
        {
            // The supplier is looked up again only when the value differs from the one stored in
            // Tag.
            if (Mycls.tolng(txt_proveedor.Tag) != Mycls.tolng(txt_proveedor.Value))
            {
                if (Mycls.tolng(txt_proveedor.Value) > 0)
                {
                    await EncontrarProveedor(false);
                }
                else
                {
                    // A zero or negative supplier skips the lookup. The method clears the supplier
                    // fields itself, updates Tag and reloads the vouchers.
                    txt_proveedor.Tag = Mycls.tolng(txt_proveedor.Value);
                    txt_proveedor_nombre.Text = "";
                    m_proveedor_tdoc = "";
                    m_proveedor_doc = "";
                    m_proveedor_anticipos = 0;
                    CargarComprobantes();
                }
            }

            // This check runs after either branch, and the lookup is awaited, so
            // m_proveedor_anticipos already holds the new supplier's count. Setting the count back
            // to 0 keeps the advances dialog from opening again on a later validation that does
            // not repeat the lookup.
            if (m_estado == e_estado.e_estado_crear && Mycls.tolng(txt_proveedor.Value) > 0 && m_proveedor_anticipos > 0)
            {
                cxp_cons_anticipos form = new cxp_cons_anticipos(Mycls.tolng(txt_proveedor.Value));
                form.ShowDialog();
                form.Dispose();
                m_proveedor_anticipos = 0;
            }
        }

        private async Task EncontrarProveedor(bool sendkey = false)
        {
            // The lookup returns a record whose encontrado field is 1 when the supplier exists.
            var provdata = await clscom.Search_Proveedor(txt_proveedor.Value, "", true, true);

            if (provdata.encontrado == 1)
            {
                txt_proveedor.Value = provdata.prov_num;
                txt_proveedor_nombre.Text = provdata.prov_nombre;
                m_proveedor_tdoc = provdata.prov_tdoc;
                m_proveedor_doc = provdata.prov_ruc;
                m_proveedor_anticipos = provdata.anticipos;
                // Focus moves on only when the supplier was found and the caller asked for it.
                if(sendkey == true) { SendKeys.Send("{TAB}"); }
            }
            else
            {
                // If the supplier is not found, the value becomes 0. Tag then stores 0 as well.
                txt_proveedor.Value = 0;
                txt_proveedor_nombre.Text = "";
                m_proveedor_tdoc = "";
                m_proveedor_doc = "";
                m_proveedor_anticipos = 0;
            }

            // Tag is updated in both cases, so a validation that follows will not repeat the
            // lookup. The voucher list is reloaded whatever the result.
            txt_proveedor.Tag = Mycls.tolng(txt_proveedor.Value);
            CargarComprobantes();

        }

        private void combo_formapago_RowChange(object sender, EventArgs e)
        {
            // If the combo has no selection, it is forced to its first row. That gives
            // CalcularFechaVence a valid row to read from.
            if (combo_formapago.SelectedIndex < 0) { combo_formapago.Row = 0; combo_formapago.SelectedIndex = 0; }

            combo_fpfinan1.Enabled = true;
            CalcularFechaVence();
        }

        private void txt_fecha_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // When the issue date changes, it is copied into the base date. A base date edited by
            // hand therefore stays until the issue date changes again.
            if(Mycls.todate(txt_fecha.Tag) != Mycls.todate(txt_fecha.Value))
            {
                txt_fechabl.Value = txt_fecha.Value;
                txt_fecha.Tag = Mycls.todate(txt_fecha.Value);
                CalcularFechaVence();
            }
        }

        private void txt_fechabl_Validated(object sender, EventArgs e)
        {
            CalcularFechaVence();
        }

        private void CalcularFechaVence()
        {
            // Columns 2 to 4 of the selected payment-term row hold three whole numbers.
            int credito_id = Mycls.toint(combo_formapago.Columns[2].CellValue(combo_formapago.SelectedIndex));
            int credito_cant = Mycls.toint(combo_formapago.Columns[3].CellValue(combo_formapago.SelectedIndex));
            int credito_unidad = Mycls.toint(combo_formapago.Columns[4].CellValue(combo_formapago.SelectedIndex));
            // The due date is the base date plus credito_id + credito_cant × credito_unidad days.
            // For example, 0, 2 and 30 give a base date plus 60 days.
            txt_vence.Value = Mycls.todate(txt_fechabl.Value).AddDays(credito_id + (credito_cant * credito_unidad));
        }

        private void combo_sustento_RowChange(object sender, EventArgs e)
        {
            // Column 1 of the selected support row holds a numeric code. The code is stored in the
            // tax data, and the voucher list is reloaded.
            int codigo = Mycls.toint(combo_sustento.Columns[1].CellValue(combo_sustento.SelectedIndex));
            m_ats_data.comph_sustento = codigo;
            CargarComprobantes();
        }

        private void combo_comprobante_RowChange(object sender, EventArgs e)
        {
            // m_loadingcomps is true while the voucher list is being filled. While it is set,
            // selection changes do not switch the modified-document fields.
            if (m_loadingcomps == false)
            {
                EnableModComps();
            }
        }

        private void EnableModComps()
        {
            try
            {
                // A voucher whose column 1 code is 5 enables the fields that refer to a modified
                // document. Any other code disables those fields, selects the first entry of
                // combo_mod_comp and sets the numbers to zero.
                if (Mycls.toint(combo_comprobante.Columns[1].CellValue(combo_comprobante.SelectedIndex)) == 5)
                {
                    label_mod_auth.Enabled = true;
                    label_mod_comp.Enabled = true;
                    label_mod_doc.Enabled = true;
                    combo_mod_comp.Enabled = true;
                    txt_mod_auth.Enabled = true;
                    txt_mod_estab.Enabled = true;
                    txt_mod_loc.Enabled = true;
                    txt_mod_sec.Enabled = true;
                }
                else
                {
                    label_mod_auth.Enabled = false;
                    label_mod_comp.Enabled = false;
                    label_mod_doc.Enabled = false;
                    combo_mod_comp.Enabled = false;
                    txt_mod_auth.Enabled = false;
                    txt_mod_estab.Enabled = false;
                    txt_mod_loc.Enabled = false;
                    txt_mod_sec.Enabled = false;
                    combo_mod_comp.SelectedIndex = 0;
                    txt_mod_auth.Value = 0;
                    txt_mod_estab.Value = 0;
                    txt_mod_loc.Value = 0;
                    txt_mod_sec.Value = 0;
                }
            }
            catch { };
        }

        private void txt_autorizacion_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The filter accepts the characters '0' to '9' (codes 48 to 57) and Backspace. Every
            // other typed character is rejected.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void txt_autorizacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                // The picker is filtered by supplier and by the voucher code. It also receives the
                // voucher's column 0 text.
                int codigo = Mycls.toint(combo_comprobante.Columns[1].CellValue(combo_comprobante.SelectedIndex));
                if (Mycls.tolng(txt_proveedor.Value) > 0 && codigo > 0)
                {
                    comp_lista_authproveedores form = new comp_lista_authproveedores(Mycls.tolng(txt_proveedor.Value), txt_proveedor_nombre.Text, codigo, combo_comprobante.Columns[0].CellValue(combo_comprobante.SelectedIndex).ToString());
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // The chosen authorization, establishment and local are copied into the
                        // box and its two neighbours.
                        txt_autorizacion.Text = form.m_return_autorizacion;
                        txt_doc_estab.Value = form.m_return_estab;
                        txt_doc_local.Value = form.m_return_local;
                        SendKeys.Send("{TAB}");
                    }
                    form.Dispose();
                }
                else
                {
                    // Without a positive supplier and a positive voucher code, only an error
                    // message is shown.
                    clscom.msgerror("Debe seleccionar proveedor y comprobante para esta operación.", "");
                }
                e.Handled = true;
                return;
            }
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void txt_mod_auth_KeyDown(object sender, KeyEventArgs e)
        {
            //FACTURAS DEL PROVEEDOR AUTORIZADAS
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                // Lists the supplier's documents for the voucher type selected in combo_mod_comp.
                comp_lista_factsmods form = new comp_lista_factsmods();
                form.m_param_comp = Mycls.toint(combo_mod_comp.Columns[1].CellValue(combo_mod_comp.SelectedIndex));
                form.m_param_proveedor = Mycls.tolng(txt_proveedor.Value);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The returned document number must be numeric, because it is converted to a
                    // long for txt_mod_sec.
                    if (Mycls.isnumeric(form.m_return_doc))
                    {
                        var comp = form.m_return_comp;
                        // Selects the combo row that matches the voucher code returned by the
                        // picker.
                        combo_mod_comp.SelectedIndex = combo_mod_comp.FindStringExact(comp.ToString(), 0, 1);
                        txt_mod_auth.Text = form.m_return_autorizacion;
                        txt_mod_estab.Value = form.m_return_estab;
                        txt_mod_loc.Value = form.m_return_local;
                        txt_mod_sec.Value = Mycls.tolng(form.m_return_doc);
                        SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        MessageBox.Show("Número de factura/documento del comprobante seleccionado no es válido");
                    }

                }
                form.Dispose();
                e.Handled = true;
                return;
            }
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void txt_mod_auth_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Uses the same rule as the authorization box: only digits and Backspace are accepted.
            if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }
    }
}
