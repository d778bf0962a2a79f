/*
 * Builds a delivery record (grp_fact_actas) from the form's header fields and the rows of
 * grid_detalle, posts it to the srv_fact service, then refreshes the open fact_trans_actasentg
 * list, offers to print, and closes the form. The remaining handlers keep the client, vendedor,
 * sucursal and bodega fields consistent. F5 opens a picker, and Validating reruns a lookup only
 * when the value differs from the last accepted one. That last value is held in last_cliente,
 * last_vendedor or the control's Tag. Choosing a sucursal also loads its default bodega, and the
 * bodega lookup is filtered by the current sucursal.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_trans_actasentg_data : Form
    {
        /// <summary>
        /// Saves the whole transaction in one call. The save goes ahead only when the user confirms
        /// and VerificarAlGrabar returns true; otherwise it returns before any record is built or
        /// the spinner is started.
        /// </summary>
        private async void cmd_grabar_Click(object sender, System.EventArgs e)
        {
            if (clscom.msgyesno("Grabar transacción en curso?") == false)
            {
                return;
            }

            if (VerificarAlGrabar() == false)
            {
                return;
            }

            // This flag drives both the print branch inside the try and the close step after the
            // catch. It stays false when the API response is not valid or when anything throws, so
            // in those cases the form stays open with the user's data.
            bool grabadocorrectamente = false;

            try
            {

                SamServer.grp_fact_actas registro = new SamServer.grp_fact_actas();
                registro.fact_acta_head = new SamServer.mod_fact_acta_head();
                registro.fact_acta_det = new System.Collections.Generic.List<SamServer.mod_fact_acta_det>();

                // Obtener datos
                int sucursal = Mycls.toint(txt_sucursal.Value);
                int bodega = Mycls.toint(txt_bodega.Value);

                // Calcular total cantidad
                decimal temp_cant = 0;
                loadcircle.Start();

                // Row 0 is skipped here and in the detail loop below, so it never becomes part of
                // the record. The quantity total counts only rows with a real article (not blank
                // and not "-") whose manejastock is 1. For example, rows of 2 stocked units, 3
                // unstocked units and a "-" line give a total of 2.
                for (var i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    if (grid_detalle[i, "articulo"].ToString() != "" & grid_detalle[i, "articulo"].ToString() != "-")
                    {
                        if (Mycls.toint(grid_detalle[i, "manejastock"]) == 1)
                        {
                            temp_cant = temp_cant + Mycls.todec(grid_detalle[i, "cantidad"]);
                        }
                    }
                }

                // Cabecera
                registro.fact_acta_head.acth_sucursal = sucursal;
                registro.fact_acta_head.acth_tipo = txt_tipo.Text;
                // The number is sent as 0 along with the other zeroed fields. The number used for
                // printing is the one read back from the server response (resumen.fbres_numero),
                // not this one.
                registro.fact_acta_head.acth_numero = 0;
                registro.fact_acta_head.acth_proforma_tipo = "";
                registro.fact_acta_head.acth_proforma_num = 0;
                registro.fact_acta_head.acth_bodega = bodega;
                registro.fact_acta_head.acth_no_ingreso = 0;
                registro.fact_acta_head.acth_no_egreso = 0;
                registro.fact_acta_head.acth_fecha = Mycls.todate(txt_fecha.Value);
                registro.fact_acta_head.acth_hora = Mycls.totime_dat(txt_hora.Value);
                registro.fact_acta_head.acth_digitado = System.DateTime.Now;
                registro.fact_acta_head.acth_usuario = sam3_core.m_usersession.usuario;
                registro.fact_acta_head.acth_vendedor = Mycls.tolng(txt_vendedor.Value);
                registro.fact_acta_head.acth_cliente = Mycls.tolng(txt_cliente.Value);
                registro.fact_acta_head.acth_clientnombre = txt_cliente_nombre.Text;
                registro.fact_acta_head.acth_contacto = txt_contacto.Text;
                registro.fact_acta_head.acth_transporte = 0;
                registro.fact_acta_head.acth_total_cant = temp_cant;
                // Both split subtotals come from form fields kept elsewhere; they are not re-added
                // from the detail lines built below.
                registro.fact_acta_head.acth_sub_0 = m_txt_subtotal_0;
                registro.fact_acta_head.acth_sub_10 = m_txt_subtotal_iva;
                registro.fact_acta_head.acth_subtotal = Mycls.todec(txt_subtotal.Value);
                registro.fact_acta_head.acth_descuento = Mycls.todec(txt_descuento.Value);
                // Column 1 of the selected iva_paga combo item is stored on the header. The same
                // value is read again for every line to decide whether that line carries tax.
                registro.fact_acta_head.acth_iva_paga = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
                registro.fact_acta_head.acth_iva_cod = m_iva_primario_cod;
                registro.fact_acta_head.acth_iva_prc = m_iva_primario_prc;
                registro.fact_acta_head.acth_iva = Mycls.todec(txt_iva.Value);
                registro.fact_acta_head.acth_totalfact = Mycls.todec(txt_total_factura.Value);
                registro.fact_acta_head.acth_transfer = 0;


                // Detalle
                int brli = 0;
                for (var i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    if (Convert.ToString(grid_detalle[i, "articulo"]).Trim() != "")
                    {
                        brli++;
                        SamServer.mod_fact_acta_det reg = new SamServer.mod_fact_acta_det();

                        reg.actd_tipo = txt_tipo.Text;
                        reg.actd_sucursal = sucursal;
                        reg.actd_numero = 0;
                        reg.actd_linea = brli;
                        reg.actd_proforma = 0;
                        reg.actd_bodega = bodega;
                        reg.actd_grupo = 0;
                        reg.actd_articulo = grid_detalle[i, "articulo"].ToString().Trim();
                        reg.actd_descripcion = grid_detalle[i, "descripcion"].ToString().Trim();
                        reg.actd_fecha = Mycls.todate(txt_fecha.Value);
                        reg.actd_hora = Mycls.totime_dat(txt_hora.Value);
                        reg.actd_cantidad = Mycls.todec(grid_detalle[i, "cantidad"]);
                        reg.actd_peso = 0;
                        reg.actd_guia_ent = 0;
                        reg.actd_tipo_precio = Mycls.toint(grid_detalle[i, "tipoprecio"]);
                        reg.actd_tipo_desc = 0;
                        reg.actd_preciobase = Mycls.todec(grid_detalle[i, "preciobase"]);
                        reg.actd_precio = Mycls.todec(grid_detalle[i, "precio"]);
                        reg.actd_prc_descuento = Mycls.todec(grid_detalle[i, "prcdesc"]);
                        reg.actd_descuento = Mycls.todec(grid_detalle[i, "descuento"]);
                        reg.actd_parcial = Mycls.todec(grid_detalle[i, "parcial"]);
                        // The taxable base is the line partial minus its discount. For example, a
                        // parcial of 100 with a descuento of 10 gives a temp_parcial of 90.
                        decimal temp_parcial = Mycls.todec(grid_detalle[i, "parcial"]) - Mycls.todec(grid_detalle[i, "descuento"]);

                        string tempiva = (combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString());

                        // cobra_iva reflects only the row's own pagaiva flag. The tax amounts
                        // below also need the header combo value to be "S".
                        reg.actd_cobra_iva = Mycls.toint(grid_detalle[i, "pagaiva"]) > 0 ? "S" : "N";

                        // A line is taxed only when the header says "S" and the row's pagaiva is
                        // exactly 1. In that case the whole base goes to sub_12 and the tax is
                        // base × prc / 100, rounded to m_config_deccalculo decimals. With a base
                        // of 90 and an ivaprc of 12, the tax is 10.8. In every other case the base
                        // goes to sub_0 and the tax code, rate and amount are zero.
                        if (tempiva == "S" && Mycls.toint(grid_detalle[i, "pagaiva"]) == 1)
                        {
                            reg.actd_iva_cod = Mycls.toint(grid_detalle[i, "ivacod"]);
                            reg.actd_iva_prc = Mycls.todec(grid_detalle[i, "ivaprc"]);
                            reg.actd_sub_12 = temp_parcial;
                            reg.actd_sub_0 = 0;
                            reg.actd_parcial_iva = Mycls.round(temp_parcial * (reg.actd_iva_prc / 100), m_config_deccalculo);
                        }
                        else
                        {
                            reg.actd_iva_cod = 0;
                            reg.actd_iva_prc = 0;
                            reg.actd_sub_12 = 0;
                            reg.actd_sub_0 = temp_parcial;
                            reg.actd_parcial_iva = 0;
                        }

                        reg.actd_parcial_ice = 0;

                        // Series are attached only to real articles ("-" lines are excluded) that
                        // manage stock and have series set to 1. Other lines go without an
                        // inv_trnd_series list.
                        if (grid_detalle[i, "articulo"].ToString().Trim() != "-")
                        {
                            if (Mycls.toint(grid_detalle[i, "manejastock"]) == 1)
                            {
                                if (Mycls.toint(grid_detalle[i, "series"]) == 1)
                                {
                                    // Grupo de series
                                    reg.inv_trnd_series = new System.Collections.Generic.List<SamServer.mod_inv_trnd_series>();

                                    System.Data.DataTable temp_series;
                                    // Series tables are looked up in m_series by the row's lineaid
                                    // and cast to DataTable. When no table is stored for that id,
                                    // the line is sent with an empty series list.
                                    temp_series = (DataTable)m_series[Mycls.toint(grid_detalle[i, "lineaid"])];
                                    if (temp_series != null)
                                    {
                                        // Each series row becomes an "E" entry for the line's
                                        // bodega and article. The row's cantidad is copied into
                                        // dtrnser_stock, together with its ids and its production
                                        // and expiry dates.
                                        foreach (System.Data.DataRow series_det in temp_series.Rows)
                                        {
                                            SamServer.mod_inv_trnd_series serie = new SamServer.mod_inv_trnd_series();

                                            serie.dtrnser_ie = "E";
                                            serie.dtrnser_bodega = bodega;
                                            serie.dtrnser_numero = 0;
                                            // The series line takes brli, so it always matches
                                            // the actd_linea of its own detail line.
                                            serie.dtrnser_linea = brli;
                                            serie.dtrnser_articulo = grid_detalle[i, "articulo"].ToString().Trim();
                                            serie.dtrnser_id = series_det["id"].ToString();
                                            serie.dtrnser_id2 = series_det["id2"].ToString();

                                            serie.dtrnser_stock = Mycls.todec(series_det["cantidad"]);
                                            serie.dtrnser_fechatrn = Mycls.todate(txt_fecha.Value);
                                            serie.dtrnser_hora = Mycls.totime_dat(txt_hora.Value);

                                            serie.dtrnser_fechaelab = Mycls.todate(series_det["felaboracion"]);
                                            serie.dtrnser_fechaexp = Mycls.todate(series_det["fexpiracion"]);

                                            reg.inv_trnd_series.Add(serie);
                                        }
                                        // The table is disposed only after all of its rows have
                                        // been copied into the request objects.
                                        temp_series.Dispose();
                                    }
                                }
                            }
                        }

                        registro.fact_acta_det.Add(reg);
                    } // Tiene articulo
                } // Grid

                // resumen starts empty and is replaced only on a valid response. Its fbres_numero
                // is the number passed to the print report.
                SamServer.mod_fact_trans_fbresumen resumen = new SamServer.mod_fact_trans_fbresumen();
                // The awaited call returns to the UI thread, so the controls used below can still
                // be touched. The whole record, header plus lines plus series, goes in this single
                // post.
                mod_apiresp dt = await clscom.Api_Post(registro, "srv_fact", "fact_trans_actas_data_save");

                if (dt.valido == true)
                {
                    resumen = JsonConvert.DeserializeObject<SamServer.mod_fact_trans_fbresumen>(dt.content);
                    grabadocorrectamente = true;
                }

                loadcircle.Stop();

                // After a successful save the list form is reloaded first, if it is open, so it
                // already shows the new record before any print prompt appears.
                if (grabadocorrectamente == true)
                {
                    string age_tipo;

                    // Primero actualizar lista
                    fact_trans_actasentg fact = (fact_trans_actasentg)sam3_core.FormaGetObj("fact_trans_actasentg");
                    if (fact != null)
                    {
                        fact.Lista_Cargar(true);
                    }
                    // Luego realizar preguntas de imprimir 

                    age_tipo = "ACT";
                    // The print offer appears only when the form was opened in create mode.
                    if (m_estado == e_estado.e_estado_crear)
                    {
                        if (clscom.msgyesno("Imprimir acta de entrega?") == true)
                        {

                            // The report parameters follow query-string form. For example,
                            // sucursal 2 and a returned number of 150 give
                            // "tipo=ACT&suc=2&num=150".
                            string lcrparam = "tipo=" + age_tipo + "&suc=" + sucursal + "&num=" + resumen.fbres_numero;

                            clscom.Report_Init("srv_fact", "fact_trans_actas_print", lcrparam, "fact_acta_head", "totales");
                            clscom.Report_PrintExt2();
                        }
                    }
                }
                else
                {
                    clscom.msgerror("Error en el retorno del registro de la transaccion");
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // m_mustclose is set before Close() and only on success. The failure path stops the
            // spinner again here, which also covers an exception thrown before the stop inside the
            // try.
            if (grabadocorrectamente == true)
            {
                m_mustclose = true;
                Close();
            }
            else
            {
                loadcircle.Stop();
            }
        }

        // Eventos normales
        private void EventoSimple_KeyDown(System.Object sender, KeyEventArgs e)
        {
            // Passes the key to the shared key processor with its third argument set to true, the
            // same call the vendedor field makes for keys other than F5.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        // Datos de cliente
        private void txt_cliente_ValueChanged(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// A null value is turned into 0 first so the comparisons below work. Nothing happens
        /// unless the value differs from last_cliente. Codes 0 and 1 are rejected with a message
        /// and the client fields are cleared; only codes of 2 or more are looked up.
        /// </summary>
        private async void txt_cliente_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txt_cliente.Value == null)
            {
                txt_cliente.Value = 0;
            }

            if (last_cliente != Mycls.tolng(txt_cliente.Value))
            {
                if (Mycls.tolng(txt_cliente.Value) > (long)1)
                {
                    await EncontrarCliente();
                }
                else
                {
                    clscom.msgerror("Cliente seleccionado no es válido...");
                    txt_cliente.Value = 0;
                    txt_cliente_nombre.Text = "";
                    txt_cliente_tdoc.Text = "";
                    txt_cliente_doc.Text = "";
                }

                // Recording the value here means that leaving the field again without changing it
                // does not repeat the lookup or the error message.
                last_cliente = Mycls.tolng(txt_cliente.Value);
            }
        }

        /// <summary>
        /// F5 with no modifiers, on an editable field, opens the client list using
        /// m_permiso_clientes. On OK the chosen code is looked up and stored as last_cliente, so
        /// the Validating event fired by the TAB that follows sees no change. The key is suppressed
        /// whether or not a client was chosen.
        /// </summary>
        private async void txt_cliente_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_cliente.ReadOnly)
            {
                cxc_lista_clientes frm = new cxc_lista_clientes();
                frm.m_param_permiso = m_permiso_clientes;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    txt_cliente.Value = frm.m_return_cliente;
                    await EncontrarCliente();
                    last_cliente = Mycls.tolng(txt_cliente.Value); ;
                    SendKeys.Send("{TAB}");
                }
                frm.Dispose();
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
            else
            {
                // Any other key goes to the shared Enter-only handler.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }


        // Busca el cliente y pone los datos en los respectivos labels
        private async System.Threading.Tasks.Task EncontrarCliente()
        {
            // Encontrar por codigo
            bool found = false;

            mod_apiresp dt = await clscom.Api_Get("srv_cxc", "cxc_search_clientes_venta", "id=" + txt_cliente.Value.ToString() + "&bydoc=" + "0", true);


            if (dt.valido == true)
            {
                SamServer.mod_cxc_clientes registros = JsonConvert.DeserializeObject<SamServer.mod_cxc_clientes>(dt.content);
                if (registros.cliente_inactivo == 0)
                {
                    txt_cliente_nombre.Text = registros.cliente_nombre;
                    txt_cliente_tdoc.Text = registros.cliente_tdoc;
                    txt_cliente_doc.Text = registros.cliente_doc;

                    last_cliente = Mycls.tolng(txt_cliente.Value);

                    // A client with a vendedor code above 0 brings that vendedor and their name.
                    // Otherwise vendedor 1 is set with a fixed name. Either way last_vendedor is
                    // updated, so the vendedor field's Validating does not look the code up again.
                    if (registros.cliente_vendedor > (long)0)
                    {
                        txt_vendedor.Value = registros.cliente_vendedor;
                        txt_vendedor_nombre.Text = registros.empl_nombre_comp;
                        last_vendedor = Mycls.tolng(txt_vendedor.Value);
                    }
                    else
                    {
                        // Poner vendedor por omision
                        txt_vendedor.Value = 1;
                        txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";
                        last_vendedor = 1;
                    }

                    found = true;
                }
                else
                {
                    clscom.msgerror("Cliente seleccionado se encuentra inactivo, no puede realizar la factura");
                }
            } // dt.valido

            // Failure of any kind (invalid response or inactive client) clears the client fields
            // and sets both the code and last_cliente to 0, so the next entry is treated as a
            // change.
            if (found == false)
            {
                txt_cliente_nombre.Text = "";
                txt_cliente_tdoc.Text = "";
                txt_cliente_doc.Text = "";
                txt_cliente.Value = 0;
                last_cliente = 0;
            }
        }

        // Datos de vendedor
        private void txt_vendedor_KeyDown(System.Object sender, KeyEventArgs e)
        {
            // F5 with no modifiers, on an editable field, opens the employee list with arguments
            // (true, false, 0). Only a result with encontrado == 1 fills the code and name and
            // records last_vendedor.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_vendedor.ReadOnly)
            {
                SamServer.mod_rol_empleados_mini myemp = clscom.Lista_Empleados(true, false, 0);

                if (myemp.encontrado == 1)
                {
                    txt_vendedor.Value = myemp.empl_numero;
                    last_vendedor = Mycls.tolng(txt_vendedor.Value);
                    txt_vendedor_nombre.Text = myemp.empl_nombre_comp;
                    SendKeys.Send("{TAB}");
                }
                e.Handled = true;
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// A code of 0 is reset to vendedor 1 with a fixed name and no lookup. Any other code is
        /// looked up only if it differs from last_vendedor.
        /// </summary>
        private void txt_vendedor_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Mycls.tolng(txt_vendedor.Value) == (long)0)
            {
                MessageBox.Show("Código de vendedor no es válido...");
                txt_vendedor.Value = 1;
                txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";
            }
            else
            {
                if (last_vendedor != Mycls.tolng(txt_vendedor.Value))
                {
                    EncontrarVendedor();
                }
            }

            // Because EncontrarVendedor is async void and not awaited, last_vendedor is set here
            // before the lookup finishes. The name appears later, when the response arrives.
            last_vendedor = Mycls.tolng(txt_vendedor.Value);
        }

        /// <summary>
        /// Fetches the employee with esvend=1 and shows empl_nombre_comp. An invalid response
        /// clears the name but keeps the typed code.
        /// </summary>
        private async void EncontrarVendedor()
        {
            mod_apiresp dt = await clscom.Api_Get("srv_fact", "fact_search_empleados", "id=" + txt_vendedor.Value.ToString() + "&esvend=1", false);
            if (dt.valido == true)
            {
                JObject registro = JsonConvert.DeserializeObject<JObject>(dt.content);

                txt_vendedor_nombre.Text = registro["empl_nombre_comp"].ToString();
            }
            else
            {
                txt_vendedor_nombre.Text = "";
            }
        }

        // Datos de sucursal y bodega
        private void txt_sucursal_ValueChanged(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The Tag holds the last accepted sucursal. F5 sets Tag and Value together before the
        /// lookup, so the Validating that follows sees no difference. TAB moves on only if
        /// BuscarSucursal accepts the choice.
        /// </summary>
        private void txt_sucursal_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                SamServer.mod_mant_sucursales_mini temp = clscom.Lista_SucursalesCLS(m_sucursales);
                if (temp.encontrado == 1)
                {
                    txt_sucursal.Tag = temp.suc_numero;
                    txt_sucursal.Value = temp.suc_numero;

                    if (BuscarSucursal() == true)
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// The lookup runs only when the typed value differs from the last accepted one kept in
        /// Tag.
        /// </summary>
        private void txt_sucursal_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                BuscarSucursal();
            }
        }

        /// <summary>
        /// Returns true only when a positive code is found in m_sucursales. In that case Tag is
        /// updated and, unless omitirbodega is set, the branch's default bodega is loaded and
        /// looked up. Every other outcome puts Tag back into Value: zero or negative codes
        /// silently, unknown codes, a null list and exceptions with a message.
        /// </summary>
        private bool BuscarSucursal(bool omitirbodega = false)
        {
            bool previous_state = false;
            try
            {
                if (Mycls.toint(txt_sucursal.Value) > (int)0)
                {
                    if ((m_sucursales) != null)
                    {
                        SamServer.mod_mant_sucursales_mini temp = clscom.Search_SucursalCLS(m_sucursales, txt_sucursal.Value, false);
                        if (temp.encontrado == 1)
                        {
                            txt_sucursal.Tag = Mycls.toint(txt_sucursal.Value);
                            txt_sucursal_desc.Text = temp.suc_descripcion;

                            // Poner la bodega por omision

                            if (omitirbodega == false)
                            {
                                txt_bodega.Value = temp.suc_bodega;

                                BuscarBodega();
                            }

                            previous_state = true;
                        }
                        else
                        {
                            clscom.msgerror("Sucursal no válida.");
                            txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                        }
                    }
                    else
                    {
                        clscom.msgerror("No existen sucursales permitidas.");
                        txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                    }
                }
                else
                {
                    txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
            }
            return previous_state;
        }


        

        private void txt_bodega_ValueChanged(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// F5 lists only the bodegas for the current sucursal and sets Value, Tag and name
        /// together, so Validating does not look the value up again.
        /// </summary>
        private void txt_bodega_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_inv_bodegas temp = clscom.Lista_BodegasCLS(m_bodegas, Mycls.toint(txt_sucursal.Value));
                if (temp.encontrado == 1)
                {
                    txt_bodega.Value = temp.bod_numero;
                    txt_bodega.Tag = temp.bod_numero;
                    txt_bodega_desc.Text = temp.bod_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// As with sucursal, the lookup runs only when Value differs from the last accepted bodega
        /// held in Tag.
        /// </summary>
        private void txt_bodega_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Mycls.toint(txt_bodega.Tag) != Mycls.toint(txt_bodega.Value))
            {
                BuscarBodega();
            }
        }

        /// <summary>
        /// Validates the bodega against m_bodegas for the current sucursal. Returns true and shows
        /// the name only when it is found; otherwise Value falls back to Tag.
        /// </summary>
        private bool BuscarBodega()
        {
            bool previous_state = false;
            try
            {
                if (Mycls.toint(txt_bodega.Value) > (int)0)
                {
                    if ((m_bodegas) != null)
                    {
                        SamServer.mod_inv_bodegas temp = clscom.Search_BodegasCLS(m_bodegas, Mycls.toint(txt_bodega.Value), false, Mycls.toint(txt_sucursal.Value));
                        if (temp.encontrado == 1)
                        {
                            txt_bodega_desc.Text = temp.bod_nombre;
                            previous_state = true;
                        }
                        else
                        {
                            clscom.msgerror("Bodega no válida");
                            txt_bodega.Value = Mycls.toint(txt_bodega.Tag);
                        }
                    }
                    else
                    {
                        clscom.msgerror("No existen bodegas permitidas.");
                        txt_bodega.Value = Mycls.toint(txt_bodega.Tag);
                    }
                }
                else
                {
                    txt_bodega.Value = Mycls.toint(txt_bodega.Tag);
                }
            }
            catch (Exception ex)
            {
                txt_bodega.Value = Mycls.toint(txt_bodega.Tag);
                clscom.msgerror_ex(ex);
            }

            // Tag is synced after every branch. For example, with Tag 3, an unknown 9 is reverted
            // to 3 and Tag stays 3, while a valid 5 makes Tag 5.
            txt_bodega.Tag = Mycls.toint(txt_bodega.Value);
            return previous_state;
        }

        /// <summary>
        /// A row of 0 means append at the end; any other value inserts at that position. The new
        /// row is reset to defaults and selected. Exceptions are caught and dropped, leaving the
        /// grid as it is.
        /// </summary>
        private void Detalle_AgregarLinea(int row)
        {
            try
            {
                if (row == 0)
                {
                    grid_detalle.AddItem("");
                    Detalle_ResetLinea((grid_detalle.Rows.Count - 1));
                    grid_detalle.Row = grid_detalle.Rows.Count - 1;
                }
                else
                {
                    grid_detalle.AddItem("", row);
                    Detalle_ResetLinea(row);
                    grid_detalle.Row = row;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets every working column of the row to an empty string or 0. The articulo column is not
        /// set here.
        /// </summary>
        private void Detalle_ResetLinea(int row)
        {
            try
            {
                grid_detalle[row, "descripcion"] = "";
                grid_detalle[row, "tipoprecio"] = 0;
                grid_detalle[row, "precio"] = 0;
                grid_detalle[row, "preciolimite"] = 0;
                grid_detalle[row, "preciobase"] = 0;
                grid_detalle[row, "cantidad"] = 0;
                grid_detalle[row, "stock"] = 0;
                grid_detalle[row, "prcdesc"] = 0;
                grid_detalle[row, "parcial"] = 0;
                grid_detalle[row, "pagaiva"] = 0;
                grid_detalle[row, "ivaprc"] = 0;
                grid_detalle[row, "ivacod"] = 0;
                grid_detalle[row, "series"] = 0;
                grid_detalle[row, "idventas"] = 0;
                grid_detalle[row, "tiposeries"] = "";
                grid_detalle[row, "linea_seriecol2"] = 0;
                grid_detalle[row, "linea_seriefelab"] = 0;
                grid_detalle[row, "linea_seriefexpir"] = 0;
                grid_detalle[row, "descuento"] = 0;
                grid_detalle[row, "proforma"] = 0;
                grid_detalle[row, "proforma_tip"] = "";
                grid_detalle[row, "proforma_lin"] = 0;
                grid_detalle[row, "lineaid"] = 0;
                grid_detalle[row, "valido"] = 0;
            }
            catch
            {
            }
        }
    }
}
