/*
 * Manages the detail lines and header checks of a goods-transfer document form: which grid cells
 * may be edited, adding, clearing and filling lines from an article lookup, totalling weight,
 * looking up and checking the client, enabling fields by origin, cancelling, and validating before
 * saving. Every line passes through Detalle_ResetLinea, which leaves it with valido 0. A
 * successful article lookup, or the "-" code, then sets valido to 1, and GridIsColModifiable uses
 * that flag to unlock the other columns. The client's F5 picker and its Validating handler share
 * the last_cliente field so an unchanged id is not looked up twice. VerificarAlGrabar runs its
 * checks in order and stops at the first failure.
 */
using C1.Win.C1List;
using C1.Win.C1Input;
using sam3_api;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Events;
using System;
using System.ComponentModel;
using System.Data;
using System.Management.Instrumentation;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Contexts;
using System.Windows.Forms;
using Newtonsoft.Json;
using tormerix;
using DateTime = System.DateTime;
using String = System.String;
using brilevia;
using SamServer;

namespace sam3_api
{
    public partial class inv_guia_transporte : System.Windows.Forms.Form
    {
        /// <summary>
        /// Decides whether a cell can be edited. Hidden columns never can. "articulo" can be edited
        /// only while the row's cantidad is 0 and the lineaid read from the grid's current cursor
        /// row is 0. Every other column needs valido = 1 first. After that, "descripcion" opens
        /// only on free-text lines coded "-", "cantidad", "peso" and "observacion" are always open,
        /// and any other column stays locked.
        /// </summary>
        private bool GridIsColModifiable(int row, int col)
        {
            if (grid_detalle.Cols[col].Visible == true)
            {
                if (grid_detalle.Cols[col].Name == "articulo")
                {
                    // lineaid is read from grid_detalle.Row (the cursor row), not from the row
                    // parameter. This matters when the two differ.
                    if ((Mycls.todec(grid_detalle[row, "cantidad"]) == 0) && (Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"]) == 0))
                    {
                        return true;
                    }
                }
                else
                {
                    // valido is set to 1 only by Detalle_EncontrarArticulo. A freshly reset line
                    // is 0, so it exposes nothing but its article code.
                    if (Mycls.todec(grid_detalle[row, "valido"]) == 1)
                    {
                        if (grid_detalle.Cols[col].Name == "descripcion")
                        {
                            if (grid_detalle[row, "articulo"].ToString() == "-")
                            {
                                return true;
                            }
                        }
                        else
                        {
                            if (grid_detalle.Cols[col].Name == "cantidad")
                            {
                                return true;
                            }
                            else
                            {
                                if (grid_detalle.Cols[col].Name == "peso")
                                {
                                    return true;
                                }
                                else
                                {
                                    if (grid_detalle.Cols[col].Name == "observacion")
                                    {
                                        return true;
                                    }

                                }

                            }

                        }

                    }

                }

            }
            return false;
        }

        /// <summary>
        /// A row argument of 0 appends a line at the end of the grid. Any other value inserts a
        /// line at that index. In both cases the new line is reset and the cursor moves to its
        /// article cell. Exceptions are swallowed, so a bad index adds nothing and gives no
        /// message.
        /// </summary>
        public void Detalle_AgregarLinea(int row)
        {
            try
            {
                if (row == 0)
                {
                    grid_detalle.AddItem("");
                    Detalle_ResetLinea(grid_detalle.Rows.Count - 1);
                    grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["articulo"].Index);
                }
                else
                {
                    grid_detalle.AddItem("", row);
                    Detalle_ResetLinea(row);
                    grid_detalle.Select(row, grid_detalle.Cols["articulo"].Index);

                }

            }
            catch
            {
            }


        }

        /// <summary>
        /// Puts every detail column of the row back to empty text or zero. Because valido becomes 0
        /// and lineaid 0, the line goes back to the state where only the article code can be typed.
        /// </summary>
        public void Detalle_ResetLinea(int row)
        {
            try
            {
                grid_detalle[row, "articulo"] = "";
                grid_detalle[row, "descripcion"] = "";
                grid_detalle[row, "cantidad"] = 0;
                grid_detalle[row, "peso_xunidad"] = 0;
                grid_detalle[row, "peso"] = 0;
                grid_detalle[row, "observacion"] = "";
                grid_detalle[row, "limite"] = 0;
                grid_detalle[row, "lineaid"] = 0;
                grid_detalle[row, "valido"] = 0;
            }
            catch
            {
            }

        }

        /// <summary>
        /// This method is async void, so callers cannot await it, and the grid is filled only after
        /// the API call returns. The code "-" turns the row into a free-text line. It is marked
        /// valid and the cursor moves to descripcion so the user can type one. An empty code, or an
        /// article the lookup does not find, clears the row. Errors are shown through
        /// clscom.msgerror_ex.
        /// </summary>
        private async void Detalle_EncontrarArticulo(int row)
        {
            try
            {
                if (grid_detalle[row, "articulo"].ToString() != "" & grid_detalle[row, "articulo"].ToString() != "-")
                {
                    // The lookup sends the article code and the default warehouse
                    // m_bodega_default, so the same code can give a different result when the
                    // warehouse changes.
                    string qstr = "art=" + grid_detalle[row, "articulo"].ToString() + "&bod=" + m_bodega_default.ToString();
                    var x = await clscom.Api_Get("srv_inv", "inv_search_articulos", qstr, true, e_servidor.local);
                    if (x.valido == true)
                    {
                        // Only the description and the per-unit weight come from the article.
                        // Quantity, weight, limit and lineaid are zeroed, so choosing a new
                        // article again discards any earlier quantity.
                        var j = JsonConvert.DeserializeObject<mod_inv_articulos_mini>(x.content);
                        grid_detalle[row, "descripcion"] = j.art_descripcion;
                        grid_detalle[row, "cantidad"] = 0;
                        grid_detalle[row, "peso_xunidad"] = j.art_artxunid;
                        grid_detalle[row, "peso"] = 0;
                        grid_detalle[row, "lineaid"] = 0;
                        grid_detalle[row, "limite"] = 0;
                        grid_detalle[row, "valido"] = 1;
                        grid_detalle.Select(row, grid_detalle.Cols["cantidad"].Index);
                    }
                    else
                    {
                        Detalle_ResetLinea(row);
                    }

                }
                else
                {
                    // When the code is "-", no server call is made. The line gets no per-unit
                    // weight, so its weight must be entered by hand.
                    if (grid_detalle[row, "articulo"].ToString() == "-")
                    {
                        grid_detalle[row, "descripcion"] = "";
                        grid_detalle[row, "cantidad"] = 0;
                        grid_detalle[row, "peso_xunidad"] = 0;
                        grid_detalle[row, "peso"] = 0;
                        grid_detalle[row, "lineaid"] = 0;
                        grid_detalle[row, "limite"] = 0;
                        grid_detalle[row, "valido"] = 1;
                        grid_detalle.Select(row, grid_detalle.Cols["descripcion"].Index);

                    }
                    else
                    {
                        Detalle_ResetLinea(row);
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

        }

        /// <summary>
        /// Adds up the peso column from row 1 to the last row, skipping row 0. For example, two
        /// lines weighing 10 and 2.5 give 12.5 before the total is passed to Mycls.round with 2
        /// places.
        /// </summary>
        private void Detalle_SumatoriaLinea()
        {
            try
            {
                // The total is set to 0 first. If a row fails to convert, the swallowed exception
                // leaves 0 rather than an old, stale total.
                txt_total_peso.Value = 0;
                decimal m=0;
                for (int x = 1; x <= grid_detalle.Rows.Count - 1; x++)
                {
                    m += Mycls.todec(grid_detalle[x, "peso"]);
                }
                txt_total_peso.Value = Mycls.round(m, 2);
            }
            catch
            {
            }

        }

        private void txt_cliente_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Plain F5, with no Alt, Control or Shift and with the field editable, opens the client
        /// picker. Any id of 1 or less is rejected with the final-consumer message. An accepted id
        /// is looked up, recorded in last_cliente so Validating skips a second lookup, and then a
        /// TAB is sent to move focus on. The dialog is disposed whether or not it returned OK.
        /// </summary>
        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F5) && (e.Alt == false && e.Control == false && e.Shift == false) && txt_cliente.ReadOnly == false)
            {
                var x = new cxc_lista_clientes();
                x.m_param_permiso = "";
                x.ShowDialog();
                if (x.DialogResult == DialogResult.OK)
                {
                    if (x.m_return_cliente>1)
                    {
                        txt_cliente.Value = x.m_return_cliente;
                        EncontrarCliente();
                        last_cliente = Mycls.tolng(txt_cliente.Value);
                        SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        clscom.msgexcl("Consumidor final no es permitido en esta transacción.","");
                    }

                }
                x.Dispose();
                // Marking the key handled keeps F5 from reaching any other handler. Every other
                // key goes to the shared Enter-only key processing.
                e.Handled = true;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }

        }

        /// <summary>
        /// Acts only when the id differs from last_cliente, so tabbing through an unchanged field
        /// does not query again. A null value is treated as 0. Ids greater than 1 are looked up. Id
        /// 1 gets the final-consumer warning. Any id of 1 or less clears the id, name, document and
        /// document type. e.Cancel is never set, so focus is returned only by the explicit Focus
        /// call.
        /// </summary>
        private void txt_cliente_Validating(object sender, CancelEventArgs e)
        {

            if (txt_cliente.Value == null)
            {
                txt_cliente.Value = 0;
            }

            if (last_cliente != Mycls.tolng(txt_cliente.Value) )
            {
                if (Mycls.tolng(txt_cliente.Value) > 1)
                {
                    EncontrarCliente();
                }
                else
                {
                    if (Mycls.tolng(txt_cliente.Value) == 1)
                    {
                        clscom.msgexcl("Consumidor final no es permitido en esta transacción.","");
                        txt_cliente.Focus();
                    }

                    txt_cliente.Value = 0;
                    txt_cliente_nombre.Text="";
                    txt_cliente_doc.Text="";
                    txt_cliente_tdoc.Text="";
                }
                last_cliente = Mycls.tolng(txt_cliente.Value);
            }

        }

        /// <summary>
        /// Queries the client service by id (bydoc=0). An active client fills the name, document,
        /// document type and destination. An inactive client gets a message, and the fields are
        /// cleared back to id 0. A failed lookup clears the same fields with no message. Because
        /// the method is async void, callers continue before any of this happens.
        /// </summary>
        async private void EncontrarCliente()
        {
            try
            {
                string qstr = "id=" + txt_cliente.Value.ToString() + "&bydoc=0";
                mod_apiresp a = await clscom.Api_Get("srv_cxc", "cxc_search_clientes", qstr, true, e_servidor.local);
                if (a.valido == true)
                {
                    var j = JsonConvert.DeserializeObject<SamServer.mod_cxc_clientes_mini>(a.content);
                    if (j.cliente_inactivo == 0)
                    {
                        txt_cliente_nombre.Text = j.cliente_nombre;
                        txt_cliente_doc.Text = j.cliente_doc;
                        txt_cliente_tdoc.Text = j.cliente_tdoc;
                        // The client's address replaces whatever destination text was already
                        // typed.
                        txt_destino.Text = j.cliente_direccion;                       
                    }
                    else
                    {
                        clscom.msgexcl("Cliente seleccionado se encuentra inactivo, no puede realizar la transacción.","");
                        txt_cliente_nombre.Text = "";
                        txt_cliente.Value = 0;
                        txt_cliente_doc.Text = "";
                        txt_cliente_tdoc.Text = "";
                        txt_cliente.Focus();
                    }
                }
                else
                {
                    txt_cliente_nombre.Text = "";
                    txt_cliente_doc.Text = "";
                    txt_cliente_tdoc.Text = "";
                    txt_cliente.Value = 0;
                    txt_cliente.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

        }

        private void txt_cuenta_Validating(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Column 1 of the selected origin row holds its code. Code "9" unlocks the client, the
        /// manual invoice fields and the motive combo, locks the invoice button, and preselects the
        /// "OTROS" motive. Any other code does the reverse. Codes 1, 2 and 3 then preselect VENTA,
        /// TRASLADO E/ ESTABLECIMIENTOS or DESPACHO, while other codes leave the motive unchanged.
        /// VerificarAlGrabar later requires a motive to be selected.
        /// </summary>
        private void combo_origen_RowChange(object sender, EventArgs e)
        {
            if (combo_origen.Columns[1].CellValue(combo_origen.SelectedIndex).ToString() == "9")
            {
                combo_motivotraslado.Enabled = true;
                cmd_factura.Enabled = false;
                txt_cliente.Enabled = true;
                txt_fact_auth.Enabled = true;
                txt_fact_estab.Enabled = true;
                txt_fact_loc.Enabled = true;
                txt_fact_num.Enabled = true;
                txt_fact_fecha.Enabled = true;
                combo_motivotraslado.SelectedIndex = combo_motivotraslado.FindStringExact("OTROS", 0, 0);
            }
            else
            {
                combo_motivotraslado.Enabled = false;
                cmd_factura.Enabled = true;
                txt_cliente.Enabled = false;
                txt_fact_auth.Enabled = false;
                txt_fact_estab.Enabled = false;
                txt_fact_loc.Enabled = false;
                txt_fact_num.Enabled = false;
                txt_fact_fecha.Enabled = false;

                if (combo_origen.Columns[1].CellValue(combo_origen.SelectedIndex).ToString() == "1")
                {
                    combo_motivotraslado.SelectedIndex = combo_motivotraslado.FindStringExact("VENTA", 0, 0);
                }
                else
                {
                    if (combo_origen.Columns[1].CellValue(combo_origen.SelectedIndex).ToString() == "2")
                    {
                        combo_motivotraslado.SelectedIndex = combo_motivotraslado.FindStringExact("TRASLADO E/ ESTABLECIMIENTOS", 0, 0);
                    }
                    else
                    {
                        if (combo_origen.Columns[1].CellValue(combo_origen.SelectedIndex).ToString() == "3")
                        {
                            combo_motivotraslado.SelectedIndex = combo_motivotraslado.FindStringExact("DESPACHO", 0, 0);
                        }
                    }

                }

            }

        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);

        }

        /// <summary>
        /// After the user confirms, the list form inv_trans_guias is refreshed if it is open.
        /// m_mustclose is set before Close so the flag is already true while the closing events
        /// run.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                if (clscom.msgyesno("Cancelar la transacción actual?", ""))
                {

                    inv_trans_guias frm = (inv_trans_guias)sam3_core.FormaGetObj("inv_trans_guias");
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
        /// Each check shows a message, moves focus to the field at fault and returns false. The
        /// method returns true only when every check passes, so callers should save only on true.
        /// </summary>
        private bool VerificarAlGrabar()
        {

            if (combo_motivotraslado.SelectedIndex < 0)
            {
                clscom.msgexcl("Debe especificar un motivo de traslado.","");
                combo_motivotraslado.Focus();
                return false;
            }

            // At least one of the six package counters (javas, cajas, piezas, atados, otros,
            // bultos) must be non-zero.
            if ((Mycls.toint(txt_total_javas.Value) == 0) && (Mycls.toint(txt_total_cajas.Value) == 0) && (Mycls.toint(txt_total_piezas.Value) == 0) && (Mycls.toint(txt_total_atados.Value) == 0) && (Mycls.toint(txt_total_otros.Value) == 0) && (Mycls.toint(txt_total_bultos.Value) == 0))
            {
                clscom.msgexcl("Debe especificar por lo menos un bulto.", "");
                txt_total_bultos.Focus();
                return false;
            }

            // The client is rejected when its document type is empty or "F", its id is 1 or less,
            // or its name is blank.
            if (txt_cliente_tdoc.Text.ToString() == "" || Mycls.toint(txt_cliente.Value) <= 1 || txt_cliente_nombre.Text.Trim() == "" || txt_cliente_tdoc.Text=="F")
            {
                clscom.msgerror("Error en cliente seleccionado.", "");
                txt_cliente.Focus();
                return false;
            }

            // isvalid starts false, so any document type other than P, C or R fails the document
            // check that follows.
            bool isvalid = false;
            if (txt_cliente_tdoc.Text == "P")
            {
                isvalid = clscom.Valida_Pasaporte(txt_cliente_doc.Text);
            }

            if (txt_cliente_tdoc.Text == "C")
            {
                isvalid = clscom.Valida_Cedula(txt_cliente_doc.Text);
            }

            if (txt_cliente_tdoc.Text == "R")
            {
                isvalid = clscom.Valida_RUC_Final(txt_cliente_doc.Text);
            }

            if (isvalid == false)
            {
                clscom.msgerror("Error en el documento del cliente.", "");
                txt_cliente.Focus();
                return false;
            }

            //============validar transportista

            var tdoc_tr = combo_transport_tdoc.Columns[1].CellValue(combo_transport_tdoc.SelectedIndex).ToString();
            // The carrier's document type comes from column 1 of its combo. The carrier needs a
            // non-empty type, a trimmed document of at least 5 characters and a non-blank name.
            if (tdoc_tr == "" | txt_transport_doc.Text.Trim().Length < 5| txt_transport_nombre.Text.Trim()=="")
            {
                clscom.msgerror("Debe especificar un transportista válido.", "");
                txt_transport_doc.Focus();
                return false;
            }

            // isvalid is reset so the client's result cannot carry over. As with the client, a
            // carrier type other than P, C or R fails.
            isvalid = false;
            if (tdoc_tr == "P")
            {
                isvalid = clscom.Valida_Pasaporte(txt_transport_doc.Text);
            }

            if (tdoc_tr == "C")
            {
                isvalid = clscom.Valida_Cedula(txt_transport_doc.Text);
            }

            if (tdoc_tr == "R")
            {
                isvalid = clscom.Valida_RUC_Final(txt_transport_doc.Text);
            }

            if (isvalid == false)
            {
                clscom.msgerror("Error en el documento del transportista.", "");
                txt_transport_doc.Focus();
                return false;
            }

            // Destination and starting point each need at least 5 characters after trimming.
            if (txt_destino.Text.Trim().Length < 5)
            {
                clscom.msgerror("Debe indicar el destino de la mercadería.", "");
                txt_destino.Focus();
                return false;
            }

            if (txt_partida.Text.Trim().Length < 5)
            {
                clscom.msgerror("Debe indicar el punto de partida de la mercadería.", "");
                txt_partida.Focus();
                return false;
            }

            if (txt_guia_autorizacion.Text.Trim().Length < 10)
            {
                clscom.msgerror("Debe seleccionar una autorización válida.", "");
                txt_guia_autorizacion.Focus();
                return false;
            }

            // For any authorization text other than "0000000000", the establishment, local and
            // sequential numbers must all be non-zero.
            if (txt_guia_autorizacion.Text != "0000000000")
            {
                if (Mycls.tolng(txt_guia_secuencial.Value) == 0 || Mycls.tolng(txt_guia_estab.Value) == 0 || Mycls.tolng(txt_guia_local.Value) == 0)
                {
                    clscom.msgerror("Debe especificar un número válido de guia (establec-local-secuencial).", "");
                    txt_guia_secuencial.Focus();
                    return false;
                }

            }

            // Origins 1, 2 and 3 need a source document number. Origin 9 and any other code skip
            // this check.
            var org = combo_origen.Columns[1].CellValue(combo_origen.SelectedIndex).ToString();
            if (org == "1" || org == "2" || org == "3")
            {
                if (Mycls.tolng(txt_ref_num.Value) == 0)
                {
                    clscom.msgerror("Debe especificar un número de documento de origen.", "");
                    combo_origen.Focus();
                    return false;
                }

            }

            if (txt_vehiculo_placa.Text.Trim() == "")
            {
                clscom.msgerror("Debe especificar la placa del vehículo.", "");
                txt_vehiculo_placa.Focus();
                return false;
            }

            // Invoice data is all-or-nothing. If any part is filled in (authorization text,
            // establishment, local, number or a valid date), then establishment, local, number and
            // date must all be present. For example, entering only number 15 fails because
            // establishment is 0. The authorization text itself is not required by the inner
            // check.
            if (txt_fact_auth.Text.Trim() != "" || (Mycls.toint(txt_fact_estab.Value) > 0) || (Mycls.toint(txt_fact_loc.Value) > 0) || (Mycls.toint(txt_fact_num.Value) > 0) || Mycls.isdatevalid(txt_fact_fecha.Value))
            {
                if (Mycls.toint(txt_fact_estab.Value) == 0 || Mycls.toint(txt_fact_loc.Value) == 0 || Mycls.toint(txt_fact_num.Value) == 0 || Mycls.isdatevalid(txt_fact_fecha.Value)==false)
                {
                    clscom.msgerror("Datos de la factura incompletos.", "");
                    txt_fact_auth.Focus();
                    return false;
                }
            }

            return true;
        }


    }
}
