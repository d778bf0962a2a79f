/*
 * Maintains the detail grid and header fields of an inventory receipt form. It resets and totals
 * grid lines, looks up the supplier and the ledger account on the server, and adapts the reference
 * fields to the selected receipt type. It can also rebuild the grid from an export document,
 * cancel the transaction, and detect duplicated articles. Data rows start at index 1, and
 * Rows.Count = 1 empties the grid. The fields last_proveedor and lastcuenta remember the last
 * value that was looked up, so the Validating handlers only call the server when the user actually
 * changed the field. The lookups are async void and are not awaited, so they finish after their
 * caller has returned.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using SamServer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class inv_trans_ingresos_data : Form
    {
        /// <summary>
        /// Clears every column of the row except articulo, setting text columns to "" and numeric
        /// columns to 0. Any exception, such as an index outside the grid, is swallowed, so the
        /// caller gets no sign of failure.
        /// </summary>
        public void Detalle_ResetLinea(int row)
        {
            try
            {
                grid_detalle.Rows[row]["descripcion"] = "";
                grid_detalle.Rows[row]["ubicacion"] = "";
                grid_detalle.Rows[row]["cantidad"] = 0;
                grid_detalle.Rows[row]["costea"] = "";
                grid_detalle.Rows[row]["costo"] = 0;
                grid_detalle.Rows[row]["parcial"] = 0;
                grid_detalle.Rows[row]["series"] = 0;
                grid_detalle.Rows[row]["tiposeries"] = "";
                grid_detalle.Rows[row]["linea_seriecol2"] = 0;
                grid_detalle.Rows[row]["linea_seriefelab"] = 0;
                grid_detalle.Rows[row]["linea_seriefexpir"] = 0;
                grid_detalle.Rows[row]["lineaid"] = 0;
                grid_detalle.Rows[row]["ordentip"] = "";
                grid_detalle.Rows[row]["ordennum"] = 0;
                grid_detalle.Rows[row]["ordenlin"] = 0;
                grid_detalle.Rows[row]["valido"] = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recalculates one row's amount, then the totals over all rows. Returns true on success
        /// and false if anything threw.
        /// </summary>
        private bool Detalle_SumatoriaLinea(int row)
        {
            try
            {
                // Row 0 is never treated as data here, as the loop below shows. Passing 0
                // therefore only refreshes the totals.
                if (row > 0)
                {
                    // Example: cantidad 3 and costo 2.335 store parcial = round(7.005, 2).
                    grid_detalle.Rows[row]["parcial"] = Mycls.round(Mycls.todec(grid_detalle.Rows[row]["cantidad"]) * Mycls.todec(grid_detalle.Rows[row]["costo"]), 2);
                }

                // The unit total accumulates directly in the text box value, so it must be zeroed
                // first or repeated calls would keep adding to it.
                txt_total_unidades.Value = 0;
                decimal total;
                total = 0m;
                // Every row from 1 to Rows.Count - 1 is summed, whatever its valido flag, so
                // incomplete lines also count.
                for (int x = 1; x <= grid_detalle.Rows.Count - 1; x++)
                {
                    txt_total_unidades.Value = Mycls.todec(txt_total_unidades.Value) + Mycls.todec(grid_detalle.Rows[x]["cantidad"]);
                    total += Mycls.todec(grid_detalle.Rows[x]["parcial"]);
                }

                // The cost total is the sum of the already rounded line amounts, rounded once
                // more.
                txt_total_costo.Value = Mycls.round(total, 2);
                return true;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        /// F5 with no modifier on an editable field opens the supplier picker. Any other key goes
        /// to the shared Enter handling.
        /// </summary>
        private void txt_proveedor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_proveedor.ReadOnly == false)
            {
                cxp_lista_proveedores_mini lista = new cxp_lista_proveedores_mini();
                lista.ShowDialog();
                if (lista.DialogResult == DialogResult.OK)
                {
                    txt_proveedor.Value = lista.m_return.prov_num;
                    txt_proveedor_nombre.Text = lista.m_return.prov_nombre;
                    // Storing last_proveedor here makes the Validating handler see no change, so a
                    // supplier just picked is not looked up again.
                    last_proveedor = Mycls.tolng(txt_proveedor.Value);
                    txt_proveedor_nombre.Enabled = false;
                    // Sending TAB moves focus on, which triggers validation of the field.
                    SendKeys.Send("{TAB}");
                }

                lista.Dispose();
                e.Handled = true;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Acts only when the number differs from last_proveedor. Leaving an unchanged field
        /// therefore costs no server call.
        /// </summary>
        private void txt_proveedor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A null value becomes 0, so the comparison below and the string built in
            // EncontrarProveedor always see a number.
            if (txt_proveedor.Value == null)
            {
                txt_proveedor.Value = 0;
            }

            if (last_proveedor != Mycls.tolng(txt_proveedor.Value))
            {
                // A positive number is searched on the server. Zero or a negative number clears
                // the field and unlocks the name box for a name typed by hand.
                if (Mycls.tolng(txt_proveedor.Value) > 0L)
                {
                    EncontrarProveedor();
                }
                else
                {
                    txt_proveedor.Value = 0;
                    txt_proveedor_nombre.Text = "";
                    txt_proveedor_nombre.Enabled = true;
                    txt_proveedor_nombre.Focus();
                }

                // This runs before the unawaited lookup completes. The lookup then sets
                // last_proveedor again itself, and on failure resets it to 0.
                last_proveedor = Mycls.tolng(txt_proveedor.Value);
            }
        }

        /// <summary>
        /// Asks srv_cxp for the supplier by number and shows its name. On failure it clears both
        /// the number and the name. Exceptions are reported through msgerror_ex, not rethrown.
        /// </summary>
        private async void EncontrarProveedor()
        {
            try
            {
                // The doc parameter is sent empty, so the search relies on id alone.
                string body = "id=" + txt_proveedor.Value.ToString() + "&doc=";
                mod_apiresp resp = await clscom.Api_Get("srv_cxp", "cxp_search_proveedor", body, true, e_servidor.local);
                if (resp.valido)
                {
                    mod_cxp_proveedores proveedor = JsonConvert.DeserializeObject<mod_cxp_proveedores>(resp.content);
                    txt_proveedor_nombre.Text = proveedor.prov_nombre;
                    last_proveedor = Mycls.tolng(txt_proveedor.Value);
                }
                else
                {
                    txt_proveedor_nombre.Text = "";
                    txt_proveedor.Value = 0;
                    last_proveedor = 0L;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        /// <summary>
        /// Works on whichever C1TextBox raised the event. Handled and SuppressKeyPress are set
        /// before the list opens, so the F5 keystroke never reaches the control.
        /// </summary>
        private void txt_cuenta_KeyDown(object sender, KeyEventArgs e)
        {
            C1TextBox c1TextBox = (C1TextBox)sender;
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && c1TextBox.ReadOnly == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                mod_cont_cuentas_mini cuenta = clscom.Lista_Cuentas(c1TextBox.Text, "", true);
                // Only a list result with encontrado == 1 replaces the text. Otherwise the typed
                // text stays.
                if (cuenta.encontrado == 1)
                {
                    c1TextBox.Text = cuenta.cta_codigo;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Trims the code and searches only when it differs from lastcuenta.
        /// </summary>
        private void txt_cuenta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txt_cuenta.Text = txt_cuenta.Text.Trim();
            if (lastcuenta != txt_cuenta.Text)
            {
                EncontrarCuenta();
            }

            // This is set before the unawaited lookup finishes. EncontrarCuenta sets lastcuenta
            // back to "" when it rejects the code, so typing the same code again is checked again.
            lastcuenta = txt_cuenta.Text;
        }

        /// <summary>
        /// Does nothing for an empty code. An unknown code, or one whose cta_auxiliar is not "A",
        /// is cleared with a message and focus returns to the field.
        /// </summary>
        private async void EncontrarCuenta()
        {
            try
            {
                txt_cuenta.Text = txt_cuenta.Text.Trim();
                if (txt_cuenta.Text != "")
                {
                    string body = "cta=" + txt_cuenta.Text;
                    mod_apiresp resp = await clscom.Api_Get("srv_cont", "cont_search_cuenta", body, false, e_servidor.local);
                    if (resp.valido)
                    {
                        mod_cont_cuentas cuenta = JsonConvert.DeserializeObject<mod_cont_cuentas>(resp.content);
                        if (cuenta.cta_auxiliar != "A")
                        {
                            clscom.msgexcl("Cuenta no es de tipo auxiliar", "");
                            txt_cuenta.Text = "";
                            lastcuenta = "";
                            txt_cuenta.Focus();
                        }
                    }
                    else
                    {
                        clscom.msgexcl("Cuenta no encontrada", "");
                        txt_cuenta.Text = "";
                        lastcuenta = "";
                        txt_cuenta.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        /// <summary>
        /// Column 2 of the selected combo row supplies the account and column 1 the type code.
        /// Setting lastcuenta to that account keeps validation from looking it up again.
        /// </summary>
        private void combo_tipoegreso_RowChange(object sender, EventArgs e)
        {
            if (combo_tipoingreso.SelectedIndex >= 0)
            {
                txt_cuenta.Text = combo_tipoingreso.Columns[2].CellValue(combo_tipoingreso.SelectedIndex).ToString();
                lastcuenta = txt_cuenta.Text;
                int tipoingreso = Mycls.toint(combo_tipoingreso.Columns[1].CellValue(combo_tipoingreso.SelectedIndex));
                // The reference fields and buttons are reconfigured only while creating. In any
                // other state only the account changes.
                if (m_estado == e_estado.e_estado_crear)
                {
                    // The button visibility set here is decided before the branches below. The
                    // configured import type is tested first, so if it equals 2 or 91 that branch
                    // wins and forces cmd_cargarimport visible.
                    cmd_orden.Visible = (tipoingreso == 2);
                    cmd_cargarimport.Visible = (tipoingreso == 91);
                    if (tipoingreso == m_config_importtipoie)
                    {
                        label_ref_suc.Text = "Bod/Suc:";
                        txt_ref_tipo.Text = "";
                        txt_ref_suc.Value = 0;
                        txt_ref_num.Value = 0;
                        txt_ref_tipo.Enabled = false;
                        txt_ref_suc.Enabled = false;
                        txt_ref_num.Enabled = false;
                        cmd_cargarimport.Visible = true;
                    }
                    else if (tipoingreso == 91)
                    {
                        // Type 91 fixes the reference type to "E" and leaves the origin bodega and
                        // the number for the user to enter.
                        label_ref_suc.Text = "Bod. Origen:";
                        txt_ref_tipo.Text = "E";
                        txt_ref_suc.Value = 0;
                        txt_ref_num.Value = 0;
                        txt_ref_tipo.Enabled = false;
                        txt_ref_suc.Enabled = true;
                        txt_ref_num.Enabled = true;
                    }
                    else if (tipoingreso == 2)
                    {
                        label_ref_suc.Text = "Bod/Suc:";
                        txt_ref_tipo.Text = "";
                        txt_ref_suc.Value = 0;
                        txt_ref_num.Value = 0;
                        txt_ref_tipo.Enabled = false;
                        txt_ref_suc.Enabled = false;
                        txt_ref_num.Enabled = false;
                    }
                    else
                    {
                        // Any other type zeroes all three reference fields and makes them
                        // editable.
                        label_ref_suc.Text = "Sucursal:";
                        txt_ref_tipo.Text = "";
                        txt_ref_suc.Value = 0;
                        txt_ref_num.Value = 0;
                        txt_ref_tipo.Enabled = true;
                        txt_ref_suc.Enabled = true;
                        txt_ref_num.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// The bodega id is read from the combo before the dialog opens and is sent with the export
        /// number.
        /// </summary>
        private async void cmd_exportacion_Click(object sender, EventArgs e)
        {
            int bodegaid = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
            fact_lista_exportaciones lista = new fact_lista_exportaciones();
            if (lista.ShowDialog() == DialogResult.OK)
            {
                txt_ref_tipo.Text = "EXP";
                txt_ref_num.Value = lista.m_return_numero;
            }

            lista.Dispose();
            // Runs whenever txt_ref_num is positive, including a number already present when the
            // dialog was cancelled.
            if (Mycls.tolng(txt_ref_num.Value) > 0L)
            {
                loadcircle.Start();
                try
                {
                    // Setting Rows.Count to 1 drops every data row. last_lineaid restarts at 0 and
                    // ends as the line id of the last row loaded.
                    grid_detalle.Rows.Count = 1;
                    last_lineaid = 0;
                    string body = "num=" + txt_ref_num.Value.ToString() + "&bod=" + bodegaid.ToString();
                    mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_trans_ingresos_export_expget", body, true, e_servidor.local);
                    if (resp.valido)
                    {
                        JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                        // The response object holds a fact_export_head array, of which only the
                        // first element is used, and a fact_export_det list.
                        mod_fact_export_head exportacion = JsonConvert.DeserializeObject<mod_fact_export_head>(data["fact_export_head"].First.ToString(), clscom.ApiSettingNullable());
                        List<mod_fact_export_det> list = JsonConvert.DeserializeObject<List<mod_fact_export_det>>(data["fact_export_det"].ToString(), clscom.ApiSettingNullable());
                        // The export's customer number fills the supplier only when none is set.
                        // Its name lookup runs unawaited.
                        if (Mycls.tolng(txt_proveedor.Value) == 0L)
                        {
                            txt_proveedor.Value = exportacion.exph_cliente;
                            EncontrarProveedor();
                        }

                        if (txt_observacion.Text.Trim() == "")
                        {
                            txt_observacion.Text = "PRODUCCION EXPORTACION #" + txt_ref_num.Value.ToString() + " " + exportacion.exph_observacion;
                        }

                        foreach (mod_fact_export_det current in list)
                        {
                            // Only lines with expd_manej_stock == 1 become grid rows. The
                            // tab-separated text fills the leading columns with the article code
                            // and its description.
                            if (current.expd_manej_stock == 1)
                            {
                                grid_detalle.AddItem(current.expd_articulo + sam3_core.vbTab + current.art_descripcion);
                                grid_detalle.Rows[grid_detalle.Rows.Count - 1]["ubicacion"] = "";
                                grid_detalle.Rows[grid_detalle.Rows.Count - 1]["cantidad"] = current.expd_cantidad;
                                grid_detalle.Rows[grid_detalle.Rows.Count - 1]["costea"] = "COSTEA";
                                grid_detalle.Rows[grid_detalle.Rows.Count - 1]["costo"] = current.stock_costo;
                                // Example: 4 units at a cost of 1.25 give a parcial of 5.00.
                                grid_detalle.Rows[grid_detalle.Rows.Count - 1]["parcial"] = Mycls.round(current.expd_cantidad * current.stock_costo, 2);
                                grid_detalle.Rows[grid_detalle.Rows.Count - 1]["lineaid"] = current.expd_linea;
                                last_lineaid = current.expd_linea;
                            }
                        }

                        // Passing 0 skips the per-row recalculation, since each row's parcial was
                        // just set above, and refreshes only the totals.
                        Detalle_SumatoriaLinea(0);
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }

                // Placed after the try/catch, so the spinner also stops when an error was caught
                // and shown.
                loadcircle.Stop();
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// After confirmation, a transaction being modified is cancelled on the server using its
        /// ie, bodega and number. Then the list form is reloaded if it is open, and this form
        /// closes with m_mustclose set.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                if (clscom.msgyesno("Cancelar la transacción actual?", ""))
                {
                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        await clscom.Api_Get("srv_inv", "inv_trans_ingresos_data_cancel", "ie=" + txt_trans_ie.Text + "&bod=" + txt_trans_bod.Value.ToString() + "&num=" + txt_trans_num.Value.ToString(), true, e_servidor.local);
                    }

                    inv_trans_ingresos frm = (inv_trans_ingresos)sam3_core.FormaGetObj("inv_trans_ingresos");
                    if (frm != null)
                    {
                        frm.Lista_Cargar(true);
                    }

                    m_mustclose = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        /// <summary>
        /// Returns true at the first article code, trimmed, that appears twice among rows with a
        /// non-empty articulo and valido equal to 1. It also shows a message and moves the grid
        /// cursor to the row of one of the duplicates.
        /// </summary>
        private bool verificaprodrepetidos()
        {
            DataTable articulos = new DataTable("articulos");
            articulos.Columns.Add("articulo");
            articulos.Columns.Add("row", Type.GetType("System.Int16"));
            for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
            {
                if (!Mycls.isstrnullempty(grid_detalle.Rows[i]["articulo"]) && Mycls.todec(grid_detalle.Rows[i]["valido"]) == 1m)
                {
                    articulos.Rows.Add(new object[]
                    {
                    grid_detalle.Rows[i]["articulo"].ToString().Trim(),
                    i
                    });
                }
            }

            // Sorting puts equal codes next to each other, so one pass comparing each code with
            // the previous one finds any duplicate. Example: rows 1 "A10", 2 "B", 3 "A10" sort to
            // A10, A10, B, and the second A10 triggers the message.
            articulos.DefaultView.Sort = "articulo ASC";
            string anterior = "";
            foreach (DataRowView rowView in articulos.DefaultView)
            {
                if (anterior == rowView["articulo"].ToString())
                {
                    clscom.msgexcl("El producto " + rowView["articulo"].ToString() + " se encuentra duplicado en la transacción.", "");
                    grid_detalle.Row = Mycls.toint(rowView["row"]);
                    return true;
                }

                anterior = rowView["articulo"].ToString();
            }

            return false;
        }
    }
}
