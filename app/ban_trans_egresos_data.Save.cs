/*
 * Handles the entry and saving of a bank egress transaction on this form. The payment type in
 * m_tipopago, set when combo_tipopago changes row, decides how the beneficiary is looked up, which
 * payment dialog cmd_pagos opens, and whether the provider advance is recalculated. Several
 * controls keep their last validated value in Tag, so a lookup runs only when the user changes the
 * value. The detail grid holds the accounting lines: rows with valido = 1 are saved, and rows with
 * origen "PAG" come from the provider payment dialog and are matched to entries in m_pagos by
 * lineaid. Saving checks the form, builds a header, a detail list and the payment list, posts them
 * to the server, refreshes the list form and can print.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class ban_trans_egresos_data : Form
    {
        /// <summary>
        /// Looks up the beneficiary number against a different catalog for each payment type: types
        /// 1, 2 and 3 search providers, 4 and 5 search employees, and 6 searches clients. When the
        /// search finds a match, the stored number and name come from the search result.
        /// </summary>
        private async void txt_proveedor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Tag holds the number from the last validation, so retyping the same value does not
            // search again. For example, with Tag 120 and Value 120 nothing happens.
            if (Mycls.tolng(txt_proveedor.Tag) != Mycls.tolng(txt_proveedor.Value))
            {
                bool encontrado = false;
                // A zero or negative number skips every search and goes straight to the not-found
                // reset below.
                if (Mycls.tolng(txt_proveedor.Value) > 0)
                {
                    //Proveedores
                    if (m_tipopago == "1" || m_tipopago == "2" || m_tipopago == "3")
                    {
                        SamServer.mod_cxp_proveedores_mini p = await clscom.Search_Proveedor(txt_proveedor.Value, "", true);
                        if (p.encontrado == 1)
                        {
                            encontrado = true;
                            txt_proveedor.Value = p.prov_num;
                            txt_proveedor_nombre.Text = p.prov_nombre;
                            // When the combo's current type is "1" and a provider is found, the
                            // name is locked to the provider's name instead of staying free text.
                            if (combo_tipopago.Columns[1].CellValue(combo_tipopago.SelectedIndex).ToString() == "1")
                            {
                                txt_proveedor_nombre.Enabled = false;
                            }
                            if (m_tipopago == "3")
                            { //Anticipo prov
                                // For an advance to a provider, the advance is recalculated as
                                // soon as the provider is known.
                                EjecutarAnticipoProv();
                            }
                        }
                    }
                    //Empleados
                    if (m_tipopago == "4" || m_tipopago == "5")
                    {
                        SamServer.mod_rol_empleados_mini p = await clscom.Search_Empleado(txt_proveedor.Value, false, false, 0, true);
                        if (p.encontrado == 1)
                        {
                            encontrado = true;
                            txt_proveedor.Value = p.empl_numero;
                            txt_proveedor_nombre.Text = p.empl_nombre_comp;
                            txt_proveedor_nombre.Enabled = false;
                        }
                    }
                    //Clientes
                    if (m_tipopago == "6")
                    {
                        SamServer.mod_cxc_clientes_mini p = await clscom.Search_Cliente(txt_proveedor.Value, true);
                        if (p.encontrado == 1)
                        {
                            encontrado = true;
                            txt_proveedor.Value = p.cliente_num;
                            txt_proveedor_nombre.Text = p.cliente_nombre;
                        }
                    }
                }
                // When nothing matches, the number is reset to 0 and the name cleared. The number
                // box gets focus back only if the user had typed a positive number.
                if (!encontrado)
                {
                    if (Mycls.tolng(txt_proveedor.Value) > 0)
                    {
                        txt_proveedor.Focus();
                    }
                    txt_proveedor.Value = 0;
                    txt_proveedor_nombre.Text = "";
                    // Types 1, 4 and 5 accept a typed beneficiary name with no catalog record, so
                    // the name box is enabled and focused after the number box.
                    if (m_tipopago == "1" ||
                        m_tipopago == "4" ||
                        m_tipopago == "5")
                    {
                        txt_proveedor_nombre.Enabled = true;
                        txt_proveedor_nombre.Focus();
                    }
                }
                // The Tag stores the final number, including a reset 0, so the next validation
                // compares against what is now shown.
                txt_proveedor.Tag = Mycls.tolng(txt_proveedor.Value);
            }
        }

        private void txt_fecha_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Each time the transaction date is validated, it overwrites the collection date,
            // including one the user changed by hand.
            txt_fechacobro.Value = txt_fecha.Value;

        }

        private void cmd_abonoscruces_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the save checks in a fixed order. The first failure shows a message, moves focus to
        /// the offending field and returns false, so the later checks are skipped.
        /// </summary>
        private bool VerificarAlGrabar()
        {
            // A cheque number is required only when the classification code is "CHE". Other
            // classifications use the papeleta field, which is not checked here.
            if (Mycls.tolng(txt_cheque.Value) == 0 && combo_clasificacion.Columns[1].CellValue(combo_clasificacion.SelectedIndex).ToString() == "CHE")
            {
                clscom.msgexcl("Debe especificar un # de cheque/documento.", "");
                txt_cheque.Focus();
                return false;
            }

            // The beneficiary name must have at least 5 characters after trimming. For example,
            // "Ana" fails and "Ana P" passes.
            if (txt_proveedor_nombre.Text.Trim().Length < 5)
            {
                clscom.msgexcl("Debe especificar un beneficiario.", "");
                txt_proveedor.Focus();
                return false;
            }

            if (txt_banco.Text.Trim() == "")
            {
                clscom.msgexcl("Debe especificar una cuenta bancaria.", "");
                txt_banco.Focus();
                return false;
            }

            // Debits and credits must match exactly, as decimals, or the transaction is refused.
            if (Mycls.todec(txt_totaldebitos.Value) != Mycls.todec(txt_totalcreditos.Value))
            {
                clscom.msgexcl("Totales de la transacción no coinciden.", "");
                combo_tipopago.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks and confirms the transaction, then posts it to the server. On success it
        /// refreshes the list, offers printing and closes the form; otherwise the buttons are
        /// re-enabled so the user can try again.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            if (!VerificarAlGrabar()) { return; }
            if (!clscom.msgyesno("Grabar transacción en curso?", "")) { return; }

            SamServer.grp_ban_bancos s = new SamServer.grp_ban_bancos();
            s.ban_banco_head = new SamServer.mod_ban_banco_head();
            s.ban_banco_det = new List<SamServer.mod_ban_banco_det>();
            s.ban_transpagos = new List<SamServer.mem_ban_transpagos>();

            bool error = false;
            bool grabadocorrectamente = false;

            try
            {
                if (!error)
                {
                    // The buttons stay disabled while the post is awaited, so a second click
                    // cannot start another save.
                    loadcircle.Start();
                    cmd_cancelar.Enabled = false;
                    cmd_grabar.Enabled = false;
                    string clasificacion = combo_clasificacion.Columns[1].CellValue(combo_clasificacion.SelectedIndex).ToString();
                    int categoria = Mycls.toint(combo_categoria.Columns[2].CellValue(combo_categoria.SelectedIndex));

                    // Detalle_Sumatoria runs before the header copies m_totaldebitos and
                    // m_totalcreditos.
                    Detalle_Sumatoria();

                    s.ban_banco_head.banh_tipo = txt_egr_tipo.Text;
                    s.ban_banco_head.banh_numero = Mycls.tolng(txt_egr_numero.Value);
                    s.ban_banco_head.banh_sucursal = Mycls.toint(txt_sucursal.Value);
                    s.ban_banco_head.banh_tipopago = combo_tipopago.Columns[1].CellValue(combo_tipopago.SelectedIndex).ToString();
                    s.ban_banco_head.banh_clasificacion = clasificacion;
                    s.ban_banco_head.banh_localidad = "";
                    s.ban_banco_head.banh_fecha = Mycls.todate(txt_fecha.Value);
                    s.ban_banco_head.banh_hora = Mycls.totime_dat(txt_hora.Value);
                    s.ban_banco_head.banh_fech_cobro = Mycls.todate(txt_fechacobro.Value);
                    s.ban_banco_head.banh_cta_banco = txt_banco.Text;
                    s.ban_banco_head.banh_referencia = m_referencia;
                    // The document field holds the cheque number for "CHE" and the papeleta text
                    // for every other classification.
                    s.ban_banco_head.banh_cheque = clasificacion == "CHE" ? txt_cheque.Value.ToString() : txt_papeleta.Text;
                    s.ban_banco_head.banh_tipoproveedor = "";
                    s.ban_banco_head.banh_proveedor = Mycls.tolng(txt_proveedor.Value);
                    s.ban_banco_head.banh_beneficiario = txt_proveedor_nombre.Text;
                    // The advance flag is 1 only for payment type "3".
                    s.ban_banco_head.banh_es_anticipo = combo_tipopago.Columns[1].CellValue(combo_tipopago.SelectedIndex).ToString() == "3" ? 1 : 0;
                    s.ban_banco_head.banh_categoria = categoria;
                    s.ban_banco_head.banh_debitos = m_totaldebitos;
                    s.ban_banco_head.banh_creditos = m_totalcreditos;
                    s.ban_banco_head.banh_valor = Mycls.todec(txt_valor.Value);
                    s.ban_banco_head.banh_status_ch = banh_status_ch;
                    s.ban_banco_head.banh_concepto = txt_concepto.Text;
                    s.ban_banco_head.banh_cajauser = "";
                    
                    // Row 0 is skipped. Only rows marked valido = 1 become detail lines, and each
                    // keeps its grid lineaid as its line number.
                    for (int f = 1; f <= grid_detalle.Rows.Count - 1; f++)
                    {
                        if (Mycls.toint(grid_detalle[f, "valido"]) == 1)
                        {
                            SamServer.mod_ban_banco_det t1 = new SamServer.mod_ban_banco_det();
                            t1.band_tipo = txt_egr_tipo.Text;
                            t1.band_numero = Mycls.tolng(txt_egr_numero.Value);
                            t1.band_linea = Mycls.toint(grid_detalle[f, "lineaid"]);
                            t1.band_sucursal = Mycls.toint(txt_sucursal.Value);
                            t1.band_fecha = Mycls.todate(txt_fecha.Value);
                            t1.band_hora = Mycls.totime_dat(txt_hora.Value);
                            t1.band_cuenta = grid_detalle[f, "cuenta"].ToString();
                            t1.band_anex_num = Mycls.tolng(grid_detalle[f, "anexo"]);
                            t1.band_suc = Mycls.toint(grid_detalle[f, "suc"]);
                            t1.band_debito = Mycls.todec(grid_detalle[f, "debito"]);
                            t1.band_credito = Mycls.todec(grid_detalle[f, "credito"]);
                            t1.band_mov_tpago = grid_detalle[f, "origen"].ToString();
                            t1.band_concepto = grid_detalle[f, "observacion"].ToString();
                            // A line with any non-blank origen, such as the "PAG" rows added by
                            // the payment dialog, is saved as linked.
                            if (grid_detalle[f, "origen"].ToString().Trim() != "")
                            {
                                t1.band_enlazada = 1;
                            }
                            else
                            {
                                t1.band_enlazada = 0;
                            }
                            t1.band_categoria = categoria;
                            s.ban_banco_det.Add(t1);
                        }
                    }
                    // This replaces the empty list created above with the form's payment list.
                    s.ban_transpagos = m_pagos;

                    SamServer.mod_comp_trans_fbresumen resumen = new SamServer.mod_comp_trans_fbresumen();
                    // The esnuevo query value is 1 when the form is creating a transaction and 0
                    // when it is editing one. The server's reply content is read as a summary that
                    // carries the assigned number.
                    var p = await clscom.Api_Post(s, "srv_ban", "ban_trans_egresos_data_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true);
                    if (p.valido)
                    {
                        grabadocorrectamente = true;
                        resumen = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_comp_trans_fbresumen>(p.content);
                        if (m_estado == e_estado.e_estado_crear)
                        {
                            // Only a new transaction takes the number assigned by the server; an
                            // edited one keeps its own.
                            txt_egr_numero.Value = resumen.fbres_numero;
                        }
                    }

                    if (grabadocorrectamente)
                    {
                        // If the egress list form is open, it is reloaded so the saved transaction
                        // appears in it.
                        ban_trans_egresos frmx = (ban_trans_egresos)sam3_core.FormaGetObj("ban_trans_egresos");
                        if (frmx != null) { frmx.Lista_Cargar(true); } //Actualizar lista del Ban_egresos

                        // The print and cheque prompts appear only after creating a transaction.
                        // Both reports use the query "tipo=<type>&num=<number>", for example
                        // "&num=15" for number 15.
                        if (m_estado == e_estado.e_estado_crear)
                        {
                            if (clscom.msgyesno("Imprimir transacción?", ""))
                            {
                                string parametros1 = "tipo=" + txt_egr_tipo.Text + "&num=" + resumen.fbres_numero.ToString();
                                clscom.Report_Init("srv_ban", "ban_trans_egresos_print", parametros1, "ban_banco_head", "ban_banco_det", "", "");
                                clscom.Report_PrintExt2();
                            }

                            // The short-circuit means the cheque question is asked only for "CHE"
                            // transactions.
                            if (clasificacion == "CHE" && clscom.msgyesno("Emitir cheque?", ""))
                            {
                                string parametros2 = "tipo=" + txt_egr_tipo.Text + "&num=" + resumen.fbres_numero.ToString();
                                clscom.Report_Init("srv_ban", "ban_trans_egresos_chdata", parametros2, "", "", "", "");
                                clscom.Report_AddConfig("beneficiario", "beneficiario");
                                clscom.Report_AddConfig("valor", "valor");
                                clscom.Report_AddConfig("dinero1", "dinero1");
                                clscom.Report_AddConfig("dinero2", "dinero2");
                                clscom.Report_AddConfig("fecha", "fecha");
                                clscom.Report_PrintExt2();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // After an error is shown, execution continues below, and because
                // grabadocorrectamente is still false the buttons are restored.
                clscom.msgerror_ex(ex);
            }

            if (grabadocorrectamente)
            {
                // m_mustclose is set before Close() is called.
                m_mustclose = true;
                Close();
            }
            else
            {
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
                cmd_cancelar.Enabled = true;
            }
        }

        /// <summary>
        /// Routes key handling for ordinary fields through the shared key processor.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private async void txt_banco_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a plain F5, with no Alt, Control or Shift, opens the bank account catalog.
            // Suppressing the key stops it from reaching the text box.
            if ((e.KeyCode == Keys.F5) && (!e.Alt && !e.Control && !e.Shift))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                //BUSCAR CATALOGO
                SamServer.mod_ban_bancoctas_mini p = clscom.Lista_BanCuentas();
                if (p.encontrado == 1)
                {
                    txt_banco.Text = p.bancta_cuenta;
                    //EJECUTAR BUSQUEDA
                    if (await BuscarBanco())
                    {
                        // Focus moves on with a Tab only after the chosen account was found by
                        // BuscarBanco.
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            else
            {
                // Every other key goes to the shared handler that deals only with Enter.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private async void txt_banco_Validated(object sender, EventArgs e)
        {
            // The account is searched again only when its text differs from the last searched text
            // kept in Tag.
            if (txt_banco.Tag.ToString() != txt_banco.Text)
            {
                await BuscarBanco();
            }
        }

        /// <summary>
        /// Looks up the account text and returns true when it is found. A found account fills the
        /// description and proposes the next cheque number; a missing one clears the account, the
        /// description and the cheque.
        /// </summary>
        private async Task<bool> BuscarBanco()
        {
            bool ret = false;
            SamServer.mod_ban_bancoctas_mini p = await clscom.Search_BanCuentas(txt_banco.Text, true);
            if (p.encontrado == 1)
            {
                txt_banco_desc.Text = p.bancta_descripcion;
                // The proposed cheque number is the account's last cheque plus one. For example,
                // 1045 gives 1046.
                txt_cheque.Value = p.bancta_ult_cheque + 1;
                if (m_tipopago == "3") { EjecutarAnticipoProv(); }
                ret = true;
            }
            else
            {
                txt_banco.Text = "";
                txt_banco_desc.Text = "";
                txt_cheque.Value = 0;
            }
            // Tag takes the final text, which is empty after a failed search, so an unchanged
            // value does not trigger another lookup on validation.
            txt_banco.Tag = txt_banco.Text;
            return ret;
        }

        private void txt_valor_Validated(object sender, EventArgs e)
        {
            // A change of value recalculates the provider advance first, for type "3", and then
            // the grid totals.
            if (m_tipopago == "3") { EjecutarAnticipoProv(); }
            Detalle_Sumatoria();
        }

        /// <summary>
        /// Copies a changed concept into the observations, but only where an observation still
        /// equals the old concept or is blank. For example, with an old concept of "Pago luz", a
        /// row reading "Pago luz" becomes the new text, while a row reading "Otro" is kept.
        /// </summary>
        private void txt_concepto_Validated(object sender, EventArgs e)
        {
            if (txt_concepto.Tag.ToString() != txt_concepto.Text)
            {
                for (int f = 1; f <= grid_detalle.Rows.Count - 1; f++)
                {
                    if (Mycls.toint(grid_detalle[f, "valido"]) == 1)
                    {
                        // Grid observations are compared and written at 90 characters, the length
                        // used for that column here.
                        if (grid_detalle[f, "observacion"].ToString().Trim() == Mycls.stringfix(txt_concepto.Tag.ToString().Trim(), 90) || grid_detalle[f, "observacion"].ToString().Trim() == "")
                        {
                            grid_detalle[f, "observacion"] = Mycls.stringfix(txt_concepto.Text, 90);
                        }
                    }
                }
                // For employee advances, the payment entries are updated by the same rule but at
                // 80 characters.
                if (m_tipopago == "5")
                { //Ant. Empleados
                    foreach (SamServer.mem_ban_transpagos item in m_pagos)
                    {
                        if (item.observacion.Trim() == Mycls.stringfix(txt_concepto.Tag.ToString().Trim(), 80) || item.observacion.Trim() == "")
                        {
                            item.observacion = Mycls.stringfix(txt_concepto.Text, 80);
                        }
                    }
                }
            }
            // The Tag is updated even when nothing changed, so the next validation compares
            // against the current text.
            txt_concepto.Tag = txt_concepto.Text;
        }

        private void combo_tipopago_RowChange(object sender, EventArgs e)
        {
            // Stores the selected type code from column 1. The validation handlers and cmd_pagos
            // read this value later.
            m_tipopago = combo_tipopago.Columns[1].CellValue(combo_tipopago.SelectedIndex).ToString();

            if (m_tipopago == "1")
            { //Sin proveedor
                txt_proveedor_nombre.Enabled = true;
                cmd_pagos.Visible = false;
            }
            else if (m_tipopago == "2" || m_tipopago == "6")
            {
                //Pago proveedor
                //Devolucion a cliente
                txt_proveedor_nombre.Enabled = false;
                if (m_tipopago == "2") { cmd_pagos.Text = "Pagos al proveedor [F6]"; }
                if (m_tipopago == "6") { cmd_pagos.Text = "Dev. Ant. Clientes [F6]"; }
                cmd_pagos.Visible = true;
            }
            else if (m_tipopago == "3")
            {
                //Anticipo a proveedor
                txt_proveedor_nombre.Enabled = false;
                // This check reads the provider number before the reset at the end of this method
                // clears it.
                if (Mycls.tolng(txt_proveedor.Value) == 0)
                {
                    txt_proveedor_nombre.Text = "";
                }
                cmd_pagos.Visible = false;
            }
            else if (m_tipopago == "4" || m_tipopago == "5")
            {
                if (Mycls.tolng(txt_proveedor.Value) == 0)
                {
                    txt_proveedor_nombre.Enabled = true;
                    //Pago a empleados
                }
                if (m_tipopago == "4") { cmd_pagos.Text = "Pagos a empleados [F6]"; }
                if (m_tipopago == "5") { cmd_pagos.Text = "Anticipos empleados [F6]"; } //Anticipo a empleados
                cmd_pagos.Visible = true;
            }

            // Every change of type clears the beneficiary number, its Tag and the name, so the
            // beneficiary has to be entered again for the new type.
            txt_proveedor.Value = 0;
            txt_proveedor.Tag = 0;
            txt_proveedor_nombre.Text = "";
        }

        private void combo_clasificacion_RowChange(object sender, EventArgs e)
        {
            // Switches the field and label between a cheque number for "CHE" and a papeleta for
            // any other classification.
            if (combo_clasificacion.Columns[1].CellValue(combo_clasificacion.SelectedIndex).ToString() == "CHE")
            {
                label_cheque.Text = "Cheque #:";
                txt_cheque.Visible = true;
                txt_papeleta.Visible = false;
            }
            else
            {
                label_cheque.Text = "Papeleta:";
                txt_cheque.Visible = false;
                txt_papeleta.Visible = true;
            }
        }

        /// <summary>
        /// Opens the payment dialog that matches the current type. Types "1" and "3", and any other
        /// code, get an error message, although the button is hidden for "1" and "3".
        /// </summary>
        private void cmd_pagos_Click(object sender, EventArgs e)
        {
            //Pagos proveedores
            if (m_tipopago == "2") { EjecutarPagoProveedor(); return; }

            //Pagos empleados
            if (m_tipopago == "4") { EjecutarPagoEmpleados(); return; }

            //Anticipo empleados
            if (m_tipopago == "5") { EjecutarAntEmpleados(); return; }

            //Devolucion anticipo cliente
            if (m_tipopago == "6") { EjecutarCruceAntClientes(); return; }

            //Mostrar error
            clscom.msgerror("Acción no permitida.", "");
        }

        /// <summary>
        /// Opens the provider payment dialog with the current payments. If the user edited them,
        /// the "PAG" grid lines are rebuilt to match. It needs a provider number and a configured
        /// payables account; otherwise it only shows an error.
        /// </summary>
        private void EjecutarPagoProveedor()
        {
            if (Mycls.tolng(txt_proveedor.Value) > 0 && m_cta_cxp_proveedor != "")
            {
                m_browsing = true;
                ban_trans_egresos_data_pagos frm = new ban_trans_egresos_data_pagos();
                frm.m_proveedor = Mycls.tolng(txt_proveedor.Value);
                frm.m_proveedor_enabled = txt_proveedor.Enabled;
                frm.m_last_lineaid = last_lineaid;
                frm.CargarData(m_pagos);
                frm.ShowDialog();
                if (frm.m_edited)
                {
                    // Once payments have been edited, the payment type can no longer be changed.
                    combo_tipopago.Enabled = false;
                    // Every existing "PAG" row is first zeroed and marked invalid. Rows that are
                    // matched again below are revalidated, and the rest are removed in the cleanup
                    // loop.
                    for (int f = 1; f <= grid_detalle.Rows.Count - 1; f++)
                    {
                        if (grid_detalle[f, "origen"].ToString() == "PAG")
                        {
                            grid_detalle[f, "debito"] = 0;
                            grid_detalle[f, "valido"] = 0;
                        }
                    }
                    m_pagos.Clear();
                    decimal tsaldo = 0;
                    // The debit total is reset here before the lines are rebuilt.
                    txt_totaldebitos.Value = 0;
                    for (int f = 1; f <= frm.grid_pagos.Rows.Count - 1; f++)
                    {
                        if (Mycls.toint(frm.grid_pagos[f, "valido"]) == 1)
                        {
                            // Any valid payment locks the provider number, but the value coming
                            // back from the dialog overwrites this setting after the loop.
                            txt_proveedor.Enabled = false;
                            SamServer.mem_ban_transpagos linea = new SamServer.mem_ban_transpagos();
                            linea.doc_tipo = frm.grid_pagos[f, "tipo"].ToString();
                            linea.doc_suc = 0;
                            linea.doc_num = Mycls.tolng(frm.grid_pagos[f, "numerosam"]);
                            linea.doc_linea = Mycls.toint(frm.grid_pagos[f, "linea"]);
                            linea.doc_fecha = Mycls.todate(frm.grid_pagos[f, "fechadoc"]);
                            linea.doc_ref = frm.grid_pagos[f, "referencia"].ToString();
                            linea.doc_valor = Mycls.todec(frm.grid_pagos[f, "valordoc"]);
                            linea.doc_saldo = Mycls.todec(frm.grid_pagos[f, "saldo"]);
                            linea.abono = Mycls.todec(frm.grid_pagos[f, "apagar"]);
                            linea.lineaid = Mycls.toint(frm.grid_pagos[f, "lineaid"]);                            
                            m_pagos.Add(linea);
                            // tsaldo adds up the amounts to pay. For example, payments of 100 and
                            // 50 give a transaction value of 150.
                            tsaldo += Mycls.todec(frm.grid_pagos[f, "apagar"]);

                            int gridrow = 0;
                            // Looks for an existing "PAG" row with the same lineaid, so an edited
                            // payment updates its own row instead of adding another.
                            for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                            {
                                if (grid_detalle[i, "origen"].ToString() == "PAG" &&
                                    Mycls.toint(grid_detalle[i, "lineaid"]) == Mycls.toint(frm.grid_pagos[f, "lineaid"]))
                                {
                                    gridrow = i;
                                    break;
                                }
                            }

                            if (gridrow == 0)
                            { //Agregar
                                // The new row's first two cells are the payables account and its
                                // description, separated by a tab.
                                grid_detalle.AddItem(m_cta_cxp_proveedor + sam3_core.vbTab + m_cta_cxp_proveedor_desc);
                                gridrow = grid_detalle.Rows.Count - 1;
                                grid_detalle[gridrow, "origen"] = "PAG";
                            }

                            grid_detalle[gridrow, "anexo"] = Mycls.tolng(txt_proveedor.Value);
                            grid_detalle[gridrow, "suc"] = 0;
                            grid_detalle[gridrow, "debito"] = Mycls.todec(frm.grid_pagos[f, "apagar"]);
                            grid_detalle[gridrow, "credito"] = 0;
                            grid_detalle[gridrow, "observacion"] = txt_concepto.Text;
                            grid_detalle[gridrow, "lineaid"] = Mycls.toint(frm.grid_pagos[f, "lineaid"]);
                            grid_detalle[gridrow, "valido"] = 1;

                        }
                    }

                    // Removes every row still marked invalid, not only "PAG" rows. Stepping f back
                    // checks the row that shifted into the removed position.
                    for (int f = 1; f <= grid_detalle.Rows.Count - 1; f++)
                    {
                        if (Mycls.toint(grid_detalle[f, "valido"]) == 0)
                        {
                            grid_detalle.RemoveItem(f);
                            f -= 1;
                        }
                    }

                    txt_proveedor.Enabled = frm.m_proveedor_enabled;
                    last_lineaid = frm.m_last_lineaid;
                    txt_valor.Value = tsaldo;

                    // When only row 0 is left, an empty line is added.
                    if (grid_detalle.Rows.Count == 1)
                    {
                        Detalle_AgregarLinea(0);
                    }

                    Detalle_Sumatoria();
                }
                // The dialog is disposed whether or not it was edited, and m_browsing is cleared.
                frm.Dispose();
                m_browsing = false;
            }
            else
            {
                // A missing provider is reported before a missing payables account, so only one
                // message is shown.
                if (Mycls.tolng(txt_proveedor.Value) == 0)
                {
                    clscom.msgerror("Debe seleccionar proveedor", "");
                }
                else
                {
                    if (m_cta_cxp_proveedor.Trim() == "")
                    {
                        clscom.msgerror("Cuenta de proveedores no ha sido configurada", "");
                    }
                }
            }
        }
    }
}
