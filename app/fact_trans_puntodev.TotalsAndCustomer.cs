/*
 * Recomputes line prices, discounts, VAT and document totals from the detail grid and the payments
 * grid, and handles customer lookup and entry for the form. Detalle_RecalculaPrecios is the hub:
 * the customer and payment-grid handlers call it after any change that can affect prices or
 * payments, and it ends by calling SumatoriaSaldos to show the balance. Customer lookup goes
 * through EncontrarCliente. It raises m_procesando while it fills the controls, so
 * combo_tipodoc_RowChange does not reset the customer halfway through. txt_cliente_doc.Tag holds
 * the last document looked up, so the Validated handler queries the server only when the text has
 * changed. Serial and payment-row lookups use server calls or list dialogs, then move the grid
 * cursor to the next column to edit.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_trans_puntodev : Form
    {
        #region Detalle - Funciones

        /// <summary>
        /// Runs two passes over grid_detalle. When resetiva is true, the first pass refreshes
        /// ivacod and ivaprc from BuscarIVA, using the pagaiva id, on rows whose proforma_tipo is
        /// blank. The second pass reads ivaprc back from the grid, so it sees those refreshed
        /// rates. It writes precio, parcial and descuento into each row and builds the header
        /// totals shown on the form.
        /// </summary>
        private void Detalle_RecalculaPrecios(bool resetiva)
        {
            int grupoid = Mycls.toint(combo_grupo.Columns[1].CellValue(combo_grupo.SelectedIndex));

            decimal cab_subtotal, cab_subtotal_iva, cab_subtotal_0, cab_descuento, cab_iva, total;
            cab_subtotal = cab_subtotal_iva = cab_subtotal_0 = cab_descuento = cab_iva = total = 0;
            decimal pagos = 0;
            // Holds the base amounts of taxed lines grouped by VAT percentage, so VAT is rounded
            // once per rate and not once per line.
            System.Collections.Hashtable iva_Totales = new System.Collections.Hashtable();


            //pagos
            for (int i = 1; i <= grid_pagos.Rows.Count - 1; i++)
            {
                // Sums the valor of every payment row. Row 0 is skipped here and in the detail
                // loops, in line with the other handlers, which treat only rows above 0 as data
                // rows.
                pagos += Mycls.todec(grid_pagos[i, "valor"]);
            }


            //desglosar o no el precio si aplica IVA según lo configurado
            for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
            {
                // Rows with a blank articulo are ignored, so empty rows add nothing to the totals.
                if (grid_detalle[i, "articulo"].ToString() != "")
                {
                    int tipoprecio = Mycls.toint(grid_detalle[i, "tipoprecio"]);
                    string tipo = grid_detalle[i, "proforma_tipo"].ToString().Trim();

                    decimal ivaprc = 0;
                    // Only rows with no proforma_tipo take their rate from the VAT table. Other
                    // rows keep the ivaprc already stored in the grid.
                    if (resetiva && tipo == "")
                    {
                        int iva_id = Mycls.toint(grid_detalle[i, "pagaiva"]);
                        SamServer.mod_fact_iva iva = BuscarIVA(iva_id);
                        grid_detalle[i, "ivacod"] = iva.iva_codigo;
                        grid_detalle[i, "ivaprc"] = iva.iva_valor;
                        ivaprc = iva.iva_valor;
                    }
                    else
                    {
                        ivaprc = Mycls.todec(grid_detalle[i, "ivaprc"]);
                    }


                    decimal cant, precio, prcdesc, subtotal, descuento;

                    decimal c_preciobase = Mycls.todec(grid_detalle[i, "preciobase"]);
                    decimal c_preciobase1 = Mycls.todec(grid_detalle[i, "preciobase1"]);
                    decimal c_preciobase2 = Mycls.todec(grid_detalle[i, "preciobase2"]);
                    decimal c_preciobase3 = Mycls.todec(grid_detalle[i, "preciobase3"]);
                    decimal c_preciobase4 = Mycls.todec(grid_detalle[i, "preciobase4"]);
                    decimal c_precioconj1 = Mycls.todec(grid_detalle[i, "precioconj1"]);
                    decimal c_precioconj2 = Mycls.todec(grid_detalle[i, "precioconj2"]);
                    decimal c_precioconj3 = Mycls.todec(grid_detalle[i, "precioconj3"]);

                    // tipoprecio selects which of the row's eight price columns applies: 0 is
                    // preciobase, 1 to 4 are preciobase1 to preciobase4, and 5 to 7 are
                    // precioconj1 to precioconj3. Any other value falls back to preciobase1.
                    precio = c_preciobase1;
                    switch (tipoprecio)
                    {
                        case 0: precio = c_preciobase; break;
                        case 1: precio = c_preciobase1; break;
                        case 2: precio = c_preciobase2; break;
                        case 3: precio = c_preciobase3; break;
                        case 4: precio = c_preciobase4; break;
                        case 5: precio = c_precioconj1; break;
                        case 6: precio = c_precioconj2; break;
                        case 7: precio = c_precioconj3; break;
                    }


                    // There are two opposite adjustments, chosen by whether the document charges
                    // VAT (txt_iva_paga is SI) and by m_config_desglocevta. If VAT is charged and
                    // desglocevta is 1, the stored price is treated as VAT-inclusive and the VAT
                    // is stripped out. If VAT is not charged and desglocevta is 0, the VAT is
                    // added into the price. Any other combination, or a zero rate, uses the stored
                    // price unchanged.
                    if (txt_iva_paga.Text == "SI" && m_config_desglocevta == 1 && ivaprc > 0)
                    {
                        precio = Detalle_EjecutaDesgloce(precio, ivaprc);
                    }
                    else if (txt_iva_paga.Text != "SI" && m_config_desglocevta == 0 && ivaprc > 0)
                    {
                        // Example: a price of 10.00 at 12 percent becomes 10.00 + 1.20 = 11.20,
                        // rounded to m_config_decprecio places.
                        precio = Mycls.round(precio + (ivaprc > 0 ? precio * (Mycls.todec(ivaprc) / 100) : 0), m_config_decprecio);
                    }

                    // cant holds the line amount, quantity times unit price. For example, 3 units
                    // at 10.00 give 30.00, and a prcdesc of 5 then gives a discount of 1.50.
                    cant = Mycls.round(Mycls.todec(grid_detalle[i, "cantidad"]) * precio, m_config_deccalculo);
                    prcdesc = Mycls.todec(grid_detalle[i, "prcdesc"]);
                    subtotal = cant;
                    descuento = Mycls.round(subtotal * (prcdesc / 100), m_config_deccalculo);

                    cab_subtotal += subtotal;
                    cab_descuento += descuento;

                    // Only lines with a positive rate on a document that charges VAT go to the
                    // taxed subtotal and the per-rate table. All others go to the zero-rate
                    // subtotal, including every line when VAT is not charged.
                    if (ivaprc > 0 && txt_iva_paga.Text == "SI")
                    {
                        cab_subtotal_iva += (subtotal - descuento);
                        if (!iva_Totales.ContainsKey(ivaprc))
                        {
                            iva_Totales.Add(ivaprc, subtotal - descuento);
                        }
                        else
                        {
                            decimal acumulado = (decimal)iva_Totales[ivaprc];
                            acumulado += subtotal - descuento;
                            iva_Totales[ivaprc] = acumulado;
                        }
                    }
                    else
                    {
                        cab_subtotal_0 += (subtotal - descuento);
                    }
                }

            }

            if (txt_iva_paga.Text == "SI")
            {
                foreach (System.Collections.DictionaryEntry de in iva_Totales)
                {
                    decimal ivaprc = (decimal)de.Key;
                    decimal ivabase = (decimal)de.Value;

                    cab_iva += Mycls.round(Mycls.round(ivabase, m_config_deccalculo) * (ivaprc / 100), 2);
                }
            }



            // Cleared, together with the accumulators below, so the normalizing pass rebuilds
            // every total from zero and does not add to the first pass's figures.
            iva_Totales.Clear();

            cab_subtotal = cab_subtotal_iva = cab_subtotal_0 = cab_descuento = cab_iva = total = 0;


            //normalizar
            for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
            {
                if (grid_detalle[i, "articulo"].ToString() != "")
                {

                    int tipoprecio = Mycls.toint(grid_detalle[i, "tipoprecio"]);
                    // Read from the grid here, so any rate written by the first pass when resetiva
                    // was true is picked up.
                    decimal ivaprc = Mycls.todec(grid_detalle[i, "ivaprc"]);


                    decimal c_preciobase = Mycls.todec(grid_detalle[i, "preciobase"]);
                    decimal c_preciobase1 = Mycls.todec(grid_detalle[i, "preciobase1"]);
                    decimal c_preciobase2 = Mycls.todec(grid_detalle[i, "preciobase2"]);
                    decimal c_preciobase3 = Mycls.todec(grid_detalle[i, "preciobase3"]);
                    decimal c_preciobase4 = Mycls.todec(grid_detalle[i, "preciobase4"]);
                    decimal c_precioconj1 = Mycls.todec(grid_detalle[i, "precioconj1"]);
                    decimal c_precioconj2 = Mycls.todec(grid_detalle[i, "precioconj2"]);
                    decimal c_precioconj3 = Mycls.todec(grid_detalle[i, "precioconj3"]);

                    // Uses the same price-column selection as the first pass, including the
                    // fallback to preciobase1.
                    decimal precio = c_preciobase1;
                    if (tipoprecio == 0) { precio = c_preciobase; }
                    if (tipoprecio == 1) { precio = c_preciobase1; }
                    if (tipoprecio == 2) { precio = c_preciobase2; }
                    if (tipoprecio == 3) { precio = c_preciobase3; }
                    if (tipoprecio == 4) { precio = c_preciobase4; }
                    if (tipoprecio == 5) { precio = c_precioconj1; }
                    if (tipoprecio == 6) { precio = c_precioconj2; }
                    if (tipoprecio == 7) { precio = c_precioconj3; }


                    // Writes the adjusted unit price back to the row. After this pass, precio on
                    // each row with an articulo follows the VAT rule now in effect, while the
                    // preciobase and precioconj columns keep the source prices.
                    if (txt_iva_paga.Text == "SI" && m_config_desglocevta == 1 && ivaprc > 0)
                    {
                        grid_detalle[i, "precio"] = Detalle_EjecutaDesgloce(precio, ivaprc);
                    }
                    else if (txt_iva_paga.Text != "SI" && m_config_desglocevta == 0 && ivaprc > 0)
                    {
                        grid_detalle[i, "precio"] = Mycls.round(precio + (ivaprc > 0 ? precio * (ivaprc / 100) : 0), m_config_decprecio);
                    }
                    else
                    {
                        grid_detalle[i, "precio"] = precio;
                    }


                    // parcial is recomputed from the precio just written and rounded to
                    // m_config_deccalculo places. The discount is a percentage of that rounded
                    // amount.
                    decimal parcial = Mycls.round((Mycls.todec(grid_detalle[i, "cantidad"]) * Mycls.todec(grid_detalle[i, "precio"])), m_config_deccalculo);
                    decimal descuento = Math.Round(parcial * (Mycls.todec(grid_detalle[i, "prcdesc"]) / 100), m_config_deccalculo);
                    grid_detalle[i, "parcial"] = parcial;
                    grid_detalle[i, "descuento"] = descuento;

                    cab_subtotal += parcial;
                    cab_descuento += descuento;

                    if (ivaprc > 0 && txt_iva_paga.Text == "SI")
                    {
                        cab_subtotal_iva += (parcial - descuento);
                        if (!iva_Totales.ContainsKey(ivaprc))
                        {
                            iva_Totales.Add(ivaprc, parcial - descuento);
                        }
                        else
                        {
                            decimal acumulado = (decimal)iva_Totales[ivaprc];
                            acumulado += parcial - descuento;
                            iva_Totales[ivaprc] = acumulado;
                        }
                    }
                    else
                    {
                        cab_subtotal_0 += (parcial - descuento);
                    }


                }

            }

            //insertar los ivas en $
            if (txt_iva_paga.Text == "SI")
            {
                foreach (System.Collections.DictionaryEntry de in iva_Totales)
                {
                    decimal ivaprc = (decimal)de.Key;
                    decimal ivabase = (decimal)de.Value;

                    // VAT per rate is the rate's base rounded to m_config_deccalculo places, times
                    // the rate, then rounded to 2 places. Example: a 30.00 line with a 1.50
                    // discount at 12 percent leaves a base of 28.50 and VAT of 3.42. A second line
                    // at the same rate would be added to that base before rounding.
                    cab_iva += Mycls.round(Mycls.round(ivabase, m_config_deccalculo) * (ivaprc / 100), 2);
                }
            }

            // Each component is rounded to 2 places before they are combined. With the figures
            // above, 30.00 - 1.50 + 3.42 gives a total of 31.92.
            total = Mycls.round((Mycls.round(cab_subtotal, 2) - Mycls.round(cab_descuento, 2) + Mycls.round(cab_iva, 2)), 2);

            txt_subtotal.Value = Mycls.round(cab_subtotal, 2);
            // The taxed and zero-rate subtotals are kept in fields and not shown in controls.
            m_txt_subtotal_iva = Mycls.round(cab_subtotal_iva, 2);
            m_txt_subtotal_0 = Mycls.round(cab_subtotal_0, 2);
            txt_descuento.Value = Mycls.round(cab_descuento, 2);
            txt_iva.Value = Mycls.round(cab_iva, 2);
            txt_total_nc.Value = total;
            txt_pagos.Value = pagos;


            // Must run after txt_total_nc and txt_pagos are set, because the balance is derived
            // from those two controls.
            SumatoriaSaldos();

        }

        /// <summary>
        /// The balance is the total minus payments, rounded to 2 places. A negative balance means
        /// payments exceed the total and is shown pink; otherwise it is shown yellow. Example: a
        /// total of 31.92 with payments of 40.00 gives -8.08, shown pink. The method reads the
        /// controls, so it reflects whatever Detalle_RecalculaPrecios wrote last.
        /// </summary>
        private void SumatoriaSaldos()
        {

            txt_saldo.Value = Mycls.round(Mycls.todec(txt_total_nc.Value) - Mycls.todec(txt_pagos.Value), 2);

            if (Mycls.todec(txt_saldo.Value) < 0)
            {
                txt_saldo.BackColor = System.Drawing.Color.LightPink;
            }
            else
            {
                txt_saldo.BackColor = System.Drawing.Color.LightYellow;
            }
        }

        /// <summary>
        /// Removes VAT from an inclusive amount: the value is divided by 1 plus rate/100 and
        /// rounded to m_config_decprecio places. Example: 11.20 at 12 percent gives 10.00.
        /// </summary>
        private decimal Detalle_EjecutaDesgloce(Object valor, decimal ivaprc)
        {
            return Mycls.round(Mycls.todec(valor) / (Mycls.todec(1.00) + (ivaprc / 100)), m_config_decprecio);
        }

        /// <summary>
        /// Checks the serial typed in lote_id1 against stock for the form's m_bodega and the row's
        /// article through the srv_inv service, then sets the row's serial data, stock and quantity
        /// from the result.
        /// </summary>
        private async System.Threading.Tasks.Task EncontrarSerie(int row, int col)
        {
            try
            {
                if (grid_detalle[row, "lote_id1"].ToString() != "")
                {
                    string query = "bod=" + m_bodega;
                    query += "&art=" + grid_detalle[row, "articulo"].ToString();
                    query += "&id=" + grid_detalle[row, "lote_id1"].ToString().Trim();
                    mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_series_stock_search", query);
                    if (resp.valido)
                    {
                        SamServer.mod_inv_stock_series jsonconv = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_inv_stock_series>(resp.content);

                        // A found serial is one unit, so stock and cantidad are set to 1 and the
                        // cursor moves to cantidad.
                        grid_detalle[row, "lote_id2"] = jsonconv.stkserie_id2;
                        grid_detalle[row, "stock"] = 1;
                        grid_detalle[row, "cantidad"] = 1;
                        grid_detalle.Select(row, grid_detalle.Cols["cantidad"].Index);
                    }
                    else
                    {
                        // On rejection, the server's message is shown, the row's serial data and
                        // quantity are cleared, and the cursor returns to lote_id1 for another
                        // entry.
                        clscom.msgexcl(resp.content, "");

                        grid_detalle[row, "lote_id1"] = "";
                        grid_detalle[row, "lote_id2"] = "";
                        grid_detalle[row, "stock"] = 0;
                        grid_detalle[row, "cantidad"] = 0;
                        grid_detalle.Select(row, grid_detalle.Cols["lote_id1"].Index);
                    }
                }
                else
                {
                    // A blank serial clears the paired id and zeroes stock and quantity, so no
                    // quantity is left on a row that has no serial.
                    grid_detalle[row, "lote_id2"] = "";
                    grid_detalle[row, "stock"] = 0;
                    grid_detalle[row, "cantidad"] = 0;
                    grid_detalle.Select(row, grid_detalle.Cols["lote_id1"].Index);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed request or a deserialization error, is
                // reported to the user and not rethrown.
                clscom.msgerror_ex(ex, "", "");
            }
        }


        #endregion




        #region Detalle - txt_cliente_doc

        private void txt_cliente_doc_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F5 with no modifiers opens the customer list when the document box is editable. Every
        /// other key is passed to sam3_core.KeysProcessEventSoloEnter.
        /// </summary>
        private async void txt_cliente_doc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_cliente_doc.ReadOnly)
            {
                e.Handled = true; e.SuppressKeyPress = true;

                cxc_lista_clientes clientfrm = new cxc_lista_clientes();
                // The list receives m_permiso_cliente as its permission parameter.
                clientfrm.m_param_permiso = m_permiso_cliente;

                if (clientfrm.ShowDialog() == DialogResult.OK)
                {
                    txt_cliente_num.Value = clientfrm.m_return_cliente;
                    // Setting Tag to the current text before the lookup stops
                    // txt_cliente_doc_Validated from starting a second search by document when
                    // focus leaves. EncontrarCliente updates Tag again when it finds the customer.
                    txt_cliente_doc.Tag = txt_cliente_doc.Text;

                    // Looks up by the chosen customer number (x_cedula false), and the server
                    // fills in the document text.
                    bool found = await EncontrarCliente(false);
                    if (found)
                    {
                        combo_motivo.Focus();
                    }

                    // Prices and totals are refreshed whether or not the customer was found, since
                    // the lookup can change customer data such as combo_grupo.
                    Detalle_ObtenerPrecioProducto();
                    Detalle_RecalculaPrecios(false);
                }

                // The dialog is disposed whether it returned OK or not.
                clientfrm.Dispose();


            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Runs when focus leaves the document box. Because of the Tag comparison, the server is
        /// queried only when the text differs from the last document looked up.
        /// </summary>
        private async void txt_cliente_doc_Validated(object sender, EventArgs e)
        {
            // Every exception, including one from the awaited lookup, is swallowed without a
            // message.
            try
            {
                txt_cliente_doc.Text = txt_cliente_doc.Text.Trim();
                if (txt_cliente_doc.Text == "")
                {

                    // Clearing the document returns the form to having no customer, and the prices
                    // are recalculated.
                    ClienteReset();
                    Detalle_ObtenerPrecioProducto();
                    Detalle_RecalculaPrecios(false);
                }
                else if (txt_cliente_doc.Tag.ToString() != txt_cliente_doc.Text)
                {
                    txt_cliente_doc.Tag = txt_cliente_doc.Text;

                    // Looks up by document text (x_cedula true).
                    bool found = await EncontrarCliente(true);
                    if (found)
                    {
                        combo_motivo.Focus();
                    }
                    else
                    {
                        // Not found: the customer fields are cleared and the document is
                        // classified so a new customer can be entered. This branch also runs when
                        // EncontrarCliente rejected an inactive customer. The text is then already
                        // empty, so no type is set and the code below resets the form and focuses
                        // combo_motivo.
                        txt_cliente_nombre.Text = "";
                        txt_cliente_correo.Text = "";
                        txt_cliente_direccion.Text = "";
                        txt_cliente_fono.Text = "";
                        txt_cliente_num.Value = 0;
                        if (combo_grupo.ListCount > 0)
                        {
                            combo_grupo.SelectedIndex = 0;
                        }


                        bool notvalid = false;

                        // A 10-character document must pass Valida_Cedula (type index 1), and a
                        // 13-character one must pass Valida_RUC_Final (type index 2). Either
                        // failure falls back to the passport check. Other lengths skip all three
                        // checks and leave combo_cliente_tipodoc as it was.
                        if (txt_cliente_doc.Text.Length == 10)
                        {
                            if (clscom.Valida_Cedula(txt_cliente_doc.Text))
                            {
                                combo_cliente_tipodoc.SelectedIndex = 1;
                            }
                            else
                            {
                                notvalid = true;
                            }
                        }
                        else if (txt_cliente_doc.Text.Length == 13)
                        {
                            if (clscom.Valida_RUC_Final(txt_cliente_doc.Text))
                            {
                                combo_cliente_tipodoc.SelectedIndex = 2;
                            }
                            else
                            {
                                notvalid = true;
                            }
                        }


                        if (notvalid)
                        {
                            // A valid passport gets type index 3. If that check also fails, the
                            // user is warned and the text is cleared, which leads to the reset
                            // branch below.
                            if (clscom.Valida_Pasaporte(txt_cliente_doc.Text))
                            {
                                combo_cliente_tipodoc.SelectedIndex = 3;
                            }
                            else
                            {
                                clscom.msgerror("Documento no válido.", "");
                                txt_cliente_doc.Text = "";
                            }
                        }

                        if (txt_cliente_doc.Text != "")
                        {
                            // A usable document switches the form to create mode so the name and
                            // contact details can be typed.
                            ClienteSetCrearModo(true);
                            txt_cliente_nombre.Focus();
                        }
                        else
                        {
                            ClienteReset();
                            combo_motivo.Focus();
                        }

                    }

                    Detalle_ObtenerPrecioProducto();
                    Detalle_RecalculaPrecios(false);
                }
            }
            catch { }
        }


        /// <summary>
        /// Queries srv_cxc for one customer, either by document (x_cedula true, which needs
        /// non-blank text) or by number (x_cedula false, which needs txt_cliente_num above 0). With
        /// neither, it clears the document text and returns false. It returns true only for a
        /// found, active customer, whose data then fills the customer controls and leaves create
        /// mode. An inactive customer clears the document and shows an error. An invalid response,
        /// or encontrado other than 1, changes nothing.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> EncontrarCliente(bool x_cedula)
        {
            // m_procesando stays true while the controls are filled, so combo_tipodoc_RowChange
            // ignores the programmatic change of combo_cliente_tipodoc.
            m_procesando = true;
            bool found = false;


            if ((txt_cliente_doc.Text.Trim() != "" & x_cedula == true) || (Mycls.tolng(txt_cliente_num.Value) > 0 & x_cedula == false))
            {

                mod_apiresp resp = await clscom.Api_Get("srv_cxc", "cxc_search_clientes_pos", "id=" + txt_cliente_num.Value + "&doc=" + txt_cliente_doc.Text + "&bydoc=" + (x_cedula ? 1 : 0), true);
                if (resp.valido)
                {
                    SamServer.mod_cxc_clientes_mini jsonconv = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_cxc_clientes_mini>(resp.content);
                    if (jsonconv.encontrado == 1)
                    {
                        if (jsonconv.cliente_inactivo == 0)
                        {
                            // Fills in whichever identifier was not used for the search.
                            if (x_cedula)
                            {
                                txt_cliente_num.Value = jsonconv.cliente_num;
                            }
                            else
                            {
                                txt_cliente_doc.Text = jsonconv.cliente_doc;
                            }

                            combo_cliente_tipodoc.SelectedIndex = combo_cliente_tipodoc.FindStringExact(jsonconv.cliente_tdoc, 0, 1);
                            combo_grupo.SelectedIndex = combo_grupo.FindStringExact(jsonconv.cliente_tipo.ToString(), 0, 1);
                            txt_cliente_nombre.Text = jsonconv.cliente_nombre;
                            // Tag is set to the found document, so a later Validated with the same
                            // text skips the lookup.
                            txt_cliente_doc.Tag = txt_cliente_doc.Text;
                            txt_cliente_direccion.Text = jsonconv.cliente_direccion;
                            txt_cliente_correo.Text = jsonconv.cliente_email;
                            txt_cliente_fono.Text = jsonconv.cliente_fono;

                            // With a city code, the combo entry is matched by the composite text
                            // estado_cod-ciudad_cod-estado. Without one, the free-text city is
                            // shown, or the combo is left blank.
                            if (jsonconv.cliente_ciudad_cod > 0)
                            {
                                combo_cliente_ciudad.SelectedIndex = combo_cliente_ciudad.FindStringExact(jsonconv.cliente_estado_cod + "-" + jsonconv.cliente_ciudad_cod + "-" + jsonconv.cliente_estado, 0, 1);
                            }
                            else
                            {
                                if (jsonconv.cliente_ciudad != "")
                                {
                                    combo_cliente_ciudad.Text = jsonconv.cliente_ciudad;
                                }
                                else
                                {
                                    combo_cliente_ciudad.Text = "";
                                }
                            }

                            m_cliente_fpagfinan = jsonconv.cliente_fpagofinan;

                            ClienteSetCrearModo(false);

                            found = true;
                        }
                        else
                        {
                            txt_cliente_doc.Text = "";
                            clscom.msgerror("Cliente seleccionado se encuentra inactivo, no puede realizar la factura.", "");
                        }
                    }
                }

            }
            else
            {
                txt_cliente_doc.Text = "";
            }



            m_procesando = false;
            return found;
        }

        #endregion





        #region Detalle - combo_cliente_tipodoc

        private void combo_cliente_tipodoc_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles a user change of document type: when column 1 of the selected type is F, the
        /// customer is reset. The check is skipped while EncontrarCliente is filling the form.
        /// </summary>
        private void combo_tipodoc_RowChange(object sender, EventArgs e)
        {
            if (!m_procesando)
            {
                if (combo_cliente_tipodoc.Columns[1].CellValue(combo_cliente_tipodoc.SelectedIndex).ToString() == "F")
                {
                    ClienteReset();
                }
            }
        }


        #endregion




        #region Detalle - Cliente Funciones

        /// <summary>
        /// Returns the form to having no customer. It clears all customer data and empties Tag, so
        /// the next non-blank document triggers a lookup. It selects the first document type and
        /// group, and disables the detail fields until create mode is entered.
        /// </summary>
        private void ClienteReset()
        {
            txt_cliente_num.Value = 0;
            txt_cliente_nombre.Text = "";
            txt_cliente_doc.Text = "";
            txt_cliente_doc.Tag = "";
            combo_cliente_tipodoc.SelectedIndex = 0;
            txt_cliente_direccion.Text = "";
            txt_cliente_correo.Text = "";
            txt_cliente_fono.Text = "";

            combo_cliente_tipodoc.Enabled = false;
            txt_cliente_nombre.Enabled = false;
            txt_cliente_direccion.Enabled = false;
            txt_cliente_correo.Enabled = false;
            txt_cliente_fono.Enabled = false;
            combo_cliente_ciudad.Enabled = false;

            if (combo_grupo.ListCount > 0)
            {
                combo_grupo.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Create mode enables the detail fields, hides and zeroes the customer number, and shows
        /// the create label. Leaving create mode disables the fields and shows the number again.
        /// ClienteReset also disables the fields but does not change the number's visibility.
        /// </summary>
        private void ClienteSetCrearModo(bool crear)
        {

            combo_cliente_tipodoc.Enabled = crear;
            txt_cliente_nombre.Enabled = crear;
            txt_cliente_direccion.Enabled = crear;
            txt_cliente_correo.Enabled = crear;
            txt_cliente_fono.Enabled = crear;
            combo_cliente_ciudad.Enabled = crear;

            if (crear)
            {
                label_cliente_num.Visible = false;
                txt_cliente_num.Visible = false;
                txt_cliente_num.Value = 0;
                label_cliente_crear.Visible = true;
            }
            else
            {
                label_cliente_num.Visible = true;
                txt_cliente_num.Visible = true;
                label_cliente_crear.Visible = false;
            }
        }



        #endregion




        #region detalle - Pagos


        private void grid_pagos_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Every edit sets m_edited. Edits in formapago do nothing more here. Edits in institucion
        /// and tarjeta are checked by lookup, and the cursor advances only when the lookup
        /// succeeds. Edits in valor rerun Detalle_RecalculaPrecios, so txt_pagos and the balance
        /// include the new amount.
        /// </summary>
        private void grid_pagos_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                m_edited = true;
                if (e.Col != grid_pagos.Cols["formapago"].Index)
                {
                    if (e.Col == grid_pagos.Cols["institucion"].Index)
                    {
                        if (GridPagos_BuscarInstitucion(e.Row))
                        {
                            GridPagos_SelectNextCol(e.Col);
                        }
                    }
                    else if (e.Col == grid_pagos.Cols["tarjeta"].Index)
                    {
                        if (GridPagos_BuscarTarjeta(e.Row))
                        {
                            GridPagos_SelectNextCol(e.Col);
                        }
                    }
                    else if (e.Col == grid_pagos.Cols["valor"].Index)
                    {
                        Detalle_RecalculaPrecios(false);
                    }
                }
            }
            catch { }
        }


        /// <summary>
        /// For rows above 0, when the target cell is not selectable for its row, the move is
        /// cancelled. The cursor is sent to the next selectable column when moving right, otherwise
        /// to the previous one.
        /// </summary>
        private void grid_pagos_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                if (e.NewRange.r1 > 0)
                {
                    if (!PagosIsColSelectable(e.NewRange.r1, e.NewRange.c1))
                    {
                        e.Cancel = true;
                        if (e.OldRange.c1 < e.NewRange.c1)
                        {
                            PagosSelectNextCol(e.NewRange.r1, e.NewRange.c1);
                        }
                        else
                        {
                            PagosSelectPrevCol(e.NewRange.r1, e.NewRange.c1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }


        private void grid_pagos_KeyDown(object sender, KeyEventArgs e)
        {
            string formapago = "";
            // formapago is read from the current row. On row 0 it stays empty, so neither F5
            // lookup runs there.
            if (grid_pagos.Row > 0) { formapago = grid_pagos[grid_pagos.Row, "formapago"].ToString(); }

            if (e.KeyCode == Keys.F5
                && !e.Control && !e.Alt && !e.Shift
                && grid_pagos.Col == grid_pagos.Cols["institucion"].Index)
            {
                // Institution lookup applies only to TCR, CHE and DEP payments, and DEP rows use
                // the CHE institution list.
                if (formapago == "TCR" || formapago == "CHE" || formapago == "DEP")
                {
                    e.Handled = true; e.SuppressKeyPress = true;

                    SamServer.mod_cxc_bancos jsonconv = clscom.Lista_CxCInstituciones(null, m_cxc_bancos, (formapago == "DEP" ? "CHE" : formapago));
                    if (jsonconv.encontrado == 1)
                    {
                        // A pick from the list counts as an edit. The number and description are
                        // filled together, then the cursor moves on.
                        m_edited = true;
                        grid_pagos[grid_pagos.Row, "institucion"] = jsonconv.ban_numero;
                        grid_pagos[grid_pagos.Row, "instdesc"] = jsonconv.ban_descripcion;

                        GridPagos_SelectNextCol(grid_pagos.Col + 1);
                    }
                }
            }
            else if (e.KeyCode == Keys.F5
                    && !e.Control && !e.Alt && !e.Shift
                    && grid_pagos.Col == grid_pagos.Cols["tarjeta"].Index
                    && formapago == "TCR")
            {
                e.Handled = true; e.SuppressKeyPress = true;

                // Card lookup runs only on a TCR row with the cursor in tarjeta.
                SamServer.mod_cxc_tarjetas jsonconv = clscom.Lista_CxCTarjetas(null, m_cxc_tarjetas);

                if (jsonconv.encontrado == 1)
                {
                    m_edited = true;
                    grid_pagos[grid_pagos.Row, "tarjeta"] = jsonconv.tcr_numero;
                    grid_pagos[grid_pagos.Row, "tarjdesc"] = jsonconv.tcr_descripcion;

                    GridPagos_SelectNextCol(grid_pagos.Col + 1);
                }
            }



            // F3 deletes the current payment through cmd_pago_del when that button is enabled,
            // then recalculates so the payments and balance drop the removed row. On row 0 it
            // beeps instead.
            if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift && cmd_pago_del.Enabled)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                if (grid_pagos.Row > 0)
                {
                    cmd_pago_del.PerformClick();
                    Detalle_RecalculaPrecios(false);
                }
                else
                {
                    sam3_styles.Beep();
                }
            }


        }

        #endregion



    }
}
