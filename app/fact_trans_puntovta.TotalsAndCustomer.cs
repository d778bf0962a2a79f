/*
 * Recomputes the point-of-sale invoice lines and totals from the detail and payment grids, and
 * manages the customer header. Detalle_RecalculaPrecios makes two passes over grid_detalle. The
 * first sums the lines at list price to find what share of the invoice the card payments cover.
 * The second writes each line's price with the card increment scaled by that share, fills the
 * total boxes and hands off to SumatoriaSaldos for balance or change. Customer entry, by the F5
 * dialog or a typed document, goes through EncontrarCliente against srv_cxc and falls back to
 * create mode or ClienteSetFinal; a changed customer then triggers a reprice. The m_procesando
 * flag is shared with combo_tipodoc_RowChange.
 */
using System;
using System.Collections;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data;
using Newtonsoft.Json;
using C1.Win.C1List;
using SamServer;
using C1.Win.C1Input;
using C1.Util.Win;

namespace sam3_api
{
    public partial class fact_trans_puntovta : Form
    {
        /// <summary>
        /// resetiva true reloads each line's IVA code and rate from BuscarIVA, using the line's
        /// pagaiva column, before pricing; false keeps the rate already stored in ivaprc. Every
        /// caller in this file passes false.
        /// </summary>
        void Detalle_RecalculaPrecios(bool resetiva)
        {
            int x_tipo_cliente = Mycls.toint(combo_grupo.Columns[1].CellValue(combo_grupo.SelectedIndex));
            decimal m_suma_subtotal = 0;
            decimal m_suma_descuento = 0;
            decimal m_suma_0 = 0;
            decimal m_suma_iva = 0;
            decimal m_valor_iva = 0;
            decimal m_total_factura = 0;
            decimal m_suma_tarjeta = 0;
            decimal m_suma_pagos = 0;
            bool flag_tarjetaefe = false;
            bool flag_tarjetanc = false;
            bool flag_prcminimo = false;
            decimal tarjeta_valor_calc = 0;
            // bases_iva maps each IVA rate, as a decimal key, to the sum of the net line amounts
            // taxed at that rate.
            Hashtable bases_iva = new Hashtable();

            // *** Determina si tiene tarjetas
            if(Mycls.toint(combo_formapago.Columns[1].CellValue(combo_formapago.SelectedIndex)) > 1)
            {
                // A forma de pago whose column 1 value is above 1 sets flag_prcminimo, which makes
                // the second pass keep the plain list price with no card increment.
                flag_prcminimo = true;
            }

            // *** verifica si tiene pagos con tarjeta
            for (int i1 = 1; i1 <= grid_pagos.Rows.Count-1; i1++)
            {
                // Row 0 is the grid header, so scanning starts at 1. Codes EFE, DEP, CHE or ANT
                // set flag_tarjetaefe and DEV sets flag_tarjetanc. Any other code counts as card
                // money in m_suma_tarjeta, and every row adds to m_suma_pagos.
                if (grid_pagos[i1, "formapago"].ToString() == "EFE" || grid_pagos[i1, "formapago"].ToString() == "DEP" || 
                    grid_pagos[i1, "formapago"].ToString() == "CHE" || grid_pagos[i1, "formapago"].ToString() == "ANT")
                    flag_tarjetaefe = true;
                else if (grid_pagos[i1, "formapago"].ToString() == "DEV")
                {
                    flag_tarjetanc = true;
                }
                else
                {
                    m_suma_tarjeta = m_suma_tarjeta + Mycls.todec(grid_pagos[i1, "valor"]);
                }
                m_suma_pagos = m_suma_pagos + Mycls.todec(grid_pagos[i1, "valor"]);
            }

            // First pass: totals at list price, used only to derive tarjeta_valor_calc; these sums
            // are reset afterwards. Rows with an empty articulo are skipped.
            for (int i1 = 1; i1 <= grid_detalle.Rows.Count-1; i1++)
            {
                if (grid_detalle[i1, "articulo"].ToString() != "")
                {
                    decimal x_cantidad = Mycls.todec(grid_detalle[i1, "cantidad"]);
                    int x_tipoprecio = Mycls.toint(grid_detalle[i1, "tipoprecio"]);
                    decimal x_iva = 0;

                    // ***** averiguar si reseta la cantidad
                    if (resetiva) // si es resetiva , entonces, averigua la relación con el grupo de precios que es nuevo
                    {
                        //*** averiguar si es que el grupo de precios tiene iva o no
                        int x_codigo_iva = Mycls.toint(grid_detalle[i1, "pagaiva"]);
                        // The reloaded rate is written back to ivaprc, so the second pass, which
                        // reads ivaprc, uses the same rate.
                        var xiva = BuscarIVA(x_codigo_iva);
                        grid_detalle[i1, "ivacod"] = xiva.iva_codigo;
                        grid_detalle[i1, "ivaprc"] = xiva.iva_valor;
                        x_iva = xiva.iva_valor;
                    }
                    else
                    {
                        x_iva = Mycls.todec(grid_detalle[i1, "ivaprc"]);
                    }

                    decimal x_base0 = Mycls.todec(grid_detalle[i1, "preciobase"]);
                    decimal x_base1 = Mycls.todec(grid_detalle[i1, "preciobase1"]);
                    decimal x_base2 = Mycls.todec(grid_detalle[i1, "preciobase2"]);
                    decimal x_base3 = Mycls.todec(grid_detalle[i1, "preciobase3"]);
                    decimal x_base4 = Mycls.todec(grid_detalle[i1, "preciobase4"]);
                    decimal x_conjunto1 = Mycls.todec(grid_detalle[i1, "precioconj1"]);
                    decimal x_conjunto2 = Mycls.todec(grid_detalle[i1, "precioconj2"]);
                    decimal x_conjunto3 = Mycls.todec(grid_detalle[i1, "precioconj3"]);
                    // tipoprecio 0 to 7 picks preciobase, preciobase1 to 4 or precioconj1 to 3;
                    // any other value falls back to preciobase1.
                    decimal precio = x_base1;
                    if (x_tipoprecio == 0) precio = x_base0;
                    if (x_tipoprecio == 1) precio = x_base1;
                    if (x_tipoprecio == 2) precio = x_base2;
                    if (x_tipoprecio == 3) precio = x_base3;
                    if (x_tipoprecio == 4) precio = x_base4;
                    if (x_tipoprecio == 5) precio = x_conjunto1;
                    if (x_tipoprecio == 6) precio = x_conjunto2;
                    if (x_tipoprecio == 7) precio = x_conjunto3;

                    // *****  averigua si el iva es desglosado
                    if (txt_iva_paga.Text == "SI" && m_config_desglocevta == 1 && x_iva > 0)   // es FACTURA es con IVA  y es desglosado
                    {
                        // With IVA shown separately, the stored price is treated as tax-inclusive
                        // and the tax is stripped, e.g. 11.20 at 12 gives 11.20 / 1.12 = 10.00.
                        precio = Detalle_EjecutaDesgloce(precio, x_iva);
                    }
                    else if(txt_iva_paga.Text != "SI" && m_config_desglocevta == 0 && x_iva > 0)    // es FACTURA ES SIN IVA y NO desglosado
                    {
                        // Without IVA and not desglosado, the tax is folded into the price
                        // instead, e.g. 10.00 at 12 becomes 11.20, rounded to m_config_decprecio.
                        precio = Mycls.round(precio + (x_iva > 0 ? precio * (Mycls.todec(x_iva) / 100) : 0), m_config_decprecio);
                    }

                    // ***** precio final
                    decimal x_parcial = Mycls.round(Mycls.todec(grid_detalle[i1, "cantidad"]) * precio , m_config_deccalculo);
                    // The discount is a percentage of the line amount, e.g. 3 × 10.00 = 30.00 with
                    // prcdesc 5 gives 1.50.
                    decimal x_descuento = Mycls.round(x_parcial * (Mycls.todec(grid_detalle[i1, "prcdesc"]) / 100), m_config_deccalculo);
                    m_suma_subtotal = m_suma_subtotal + x_parcial;
                    m_suma_descuento = m_suma_descuento + x_descuento;
                    if (x_iva > 0 && txt_iva_paga.Text=="SI")
                    {
                        // Taxed net amounts are grouped per rate so IVA is computed once per rate,
                        // not per line; untaxed lines and invoices without IVA go to m_suma_0.
                        m_suma_iva = m_suma_iva + (x_parcial-x_descuento);
                        if (!bases_iva.ContainsKey(x_iva))
                            bases_iva.Add(x_iva, x_parcial - x_descuento);
                        else
                            bases_iva[x_iva] = (decimal)bases_iva[x_iva] + (x_parcial - x_descuento);
                    }
                    else
                        m_suma_0 = m_suma_0 + (x_parcial-x_descuento);
                }
            }

            // valor del iva por cada tarifa
            if (txt_iva_paga.Text == "SI")
            {
                foreach (DictionaryEntry item in bases_iva)
                {
                    decimal x_tasa = (decimal)item.Key;
                    decimal x_base = (decimal)item.Value;
                    // Each rate's base is rounded to m_config_deccalculo, then taxed and rounded
                    // to 2 decimals, e.g. base 100.00 at 12 gives 12.00; the per-rate amounts are
                    // summed.
                    m_valor_iva = m_valor_iva + Mycls.round(Mycls.round(x_base, m_config_deccalculo) * (x_tasa / 100), 2);
                }
            }

            // Each component is rounded to cents before combining, so the total matches the
            // subtotal, discount and IVA as displayed.
            m_total_factura = Mycls.round(Mycls.round(m_suma_subtotal, 2) - Mycls.round(m_suma_descuento, 2) + Mycls.round(m_valor_iva, 2), 2);

            // averiguar los totales de tarjeta y saldo para calcular el valor de la tarjeta
            if (flag_tarjetaefe == true)
            {
                // Only with card money alongside the EFE/DEP/CHE/ANT group: the increment is
                // removed from the card amount, which is then divided by the list-price total to
                // get the card share. Example: 112.00 with m_tarjetas_incremento 12 gives 100.00,
                // and over a 200.00 total yields 0.5.
                if (m_suma_tarjeta > 0)
                {
                    decimal xx_sin_incremento = Mycls.round(m_suma_tarjeta / (1 + (m_tarjetas_incremento / 100)), 2);
                    // A zero total gives share 0 instead of dividing by zero.
                    tarjeta_valor_calc = m_total_factura == 0 ? 0 : Mycls.round(xx_sin_incremento / m_total_factura, 6);
                }
            }

            // The accumulators are reset so the second pass rebuilds the totals from the repriced
            // lines; m_suma_pagos and m_suma_tarjeta are kept.
            bases_iva.Clear();
            m_suma_subtotal = 0;
            m_suma_descuento = 0;
            m_suma_iva = 0;
            m_suma_0 = 0;
            m_valor_iva = 0;

            // Second pass: chooses each line's final price, writes precio, parcial and descuento
            // back to the grid and accumulates the totals that are shown.
            for (int i1 = 1; i1 <= grid_detalle.Rows.Count-1; i1++)
            {
                if (grid_detalle[i1, "articulo"].ToString() != "")
                {
                    int x_tipoprecio = Mycls.toint(grid_detalle[i1, "tipoprecio"]);
                    decimal x_iva = Mycls.todec(grid_detalle[i1, "ivaprc"]);
                    decimal precio_nuevo = 0;
                    decimal precio = Mycls.todec(grid_detalle[i1, "preciobase"]);
                    decimal x_base1 = Mycls.todec(grid_detalle[i1, "preciobase1"]);
                    decimal x_base2 = Mycls.todec(grid_detalle[i1, "preciobase2"]);
                    decimal x_base3 = Mycls.todec(grid_detalle[i1, "preciobase3"]);
                    decimal x_base4 = Mycls.todec(grid_detalle[i1, "preciobase4"]);
                    decimal x_conjunto1 = Mycls.todec(grid_detalle[i1, "precioconj1"]);
                    decimal x_conjunto2 = Mycls.todec(grid_detalle[i1, "precioconj2"]);
                    decimal x_conjunto3 = Mycls.todec(grid_detalle[i1, "precioconj3"]);
                    decimal precio_venta = x_base1;
                    if (x_tipoprecio == 0) precio_venta = precio;
                    if (x_tipoprecio == 1) precio_venta = x_base1;
                    if (x_tipoprecio == 2) precio_venta = x_base2;
                    if (x_tipoprecio == 3) precio_venta = x_base3;
                    if (x_tipoprecio == 4) precio_venta = x_base4;
                    if (x_tipoprecio == 5) precio_venta = x_conjunto1;
                    if (x_tipoprecio == 6) precio_venta = x_conjunto2;
                    if (x_tipoprecio == 7) precio_venta = x_conjunto3;

                    // verifica si existe credito, entonces no calcula precios mas pequenos
                    if ((flag_tarjetaefe == true && m_suma_tarjeta==0) | flag_tarjetanc | flag_prcminimo)
                    {
                        // No increment applies when the EFE/DEP/CHE/ANT group is present without
                        // card money, when a DEV payment exists, or when flag_prcminimo is set.
                        // These checks come first, so they override the branches below.
                        precio_nuevo = precio_venta;
                    }
                    else if (flag_tarjetaefe == false)
                    {
                        // With no payment in the EFE/DEP/CHE/ANT group, including no payments at
                        // all, the full increment applies, e.g. 10.00 at 12 gives 11.20.
                        precio_nuevo = Mycls.round(precio_venta + (precio_venta * (m_tarjetas_incremento / 100)), m_config_decprecio);
                    }
                    else if (flag_tarjetaefe == true)
                    {
                        // A mixed payment scales the increment by the card share: with share 0.5
                        // and 12, 10.00 becomes 10.00 + 10.00 × 0.5 × 0.12 = 10.60.
                        precio_nuevo = Mycls.round(precio_venta + (precio_venta * (tarjeta_valor_calc ) * (m_tarjetas_incremento / 100)), m_config_decprecio);
                    }
                    if (txt_iva_paga.Text == "SI" && m_config_desglocevta == 1 && x_iva > 0)   // es FACTURA es con IVA  y es desglosado
                    {
                        // The IVA handling is the same as in the first pass, now applied to the
                        // incremented price and stored as the line's precio.
                        grid_detalle[i1, "precio"] = Detalle_EjecutaDesgloce(precio_nuevo, x_iva);
                    }
                    else if (txt_iva_paga.Text != "SI" && m_config_desglocevta == 0 && x_iva > 0)    // es FACTURA ES SIN IVA y NO desglosado
                    {
                        grid_detalle[i1, "precio"] = Mycls.round(precio_nuevo + (x_iva > 0 ? precio_nuevo * (x_iva / 100) : 0), m_config_decprecio);
                    }
                    else
                    {
                        grid_detalle[i1, "precio"] = precio_nuevo;
                    }
                    // The line amount is recomputed from the stored precio, so the grid columns
                    // and the totals agree.
                    decimal x_parcial = Mycls.round(Mycls.todec(grid_detalle[i1, "cantidad"]) * Mycls.todec(grid_detalle[i1, "precio"]), m_config_deccalculo);
                    decimal x_descuento = Math.Round(x_parcial * (Mycls.todec(grid_detalle[i1, "prcdesc"]) / 100), m_config_deccalculo);
                    grid_detalle[i1, "parcial"] = x_parcial;
                    grid_detalle[i1, "descuento"] = x_descuento;
                    m_suma_subtotal = m_suma_subtotal + x_parcial;
                    m_suma_descuento = m_suma_descuento + x_descuento;
                    if (x_iva > 0 && txt_iva_paga.Text == "SI")
                    {
                        m_suma_iva = m_suma_iva + (x_parcial - x_descuento);
                        if (!bases_iva.ContainsKey(x_iva))
                            bases_iva.Add(x_iva, x_parcial - x_descuento);
                        else
                            bases_iva[x_iva] = (decimal)bases_iva[x_iva] + (x_parcial - x_descuento);
                    }
                    else
                        m_suma_0 = m_suma_0 + (x_parcial - x_descuento);
                }
            }

            // valor del iva por cada tarifa
            if (txt_iva_paga.Text == "SI")
            {
                foreach (DictionaryEntry item in bases_iva)
                {
                    decimal x_tasa = (decimal)item.Key;
                    decimal x_base = (decimal)item.Value;
                    m_valor_iva = m_valor_iva + Mycls.round(Mycls.round(x_base, m_config_deccalculo) * (x_tasa / 100), 2);
                }
            }

            // Totals and IVA use the same cent rounding as the first pass. m_txt_subtotal_iva and
            // m_txt_subtotal_0 hold the taxed and untaxed net bases.
            m_total_factura = Mycls.round(Mycls.round(m_suma_subtotal, 2) - Mycls.round(m_suma_descuento, 2) + Mycls.round(m_valor_iva, 2), 2);
            txt_subtotal.Value = Mycls.round(m_suma_subtotal, 2);
            m_txt_subtotal_iva = Mycls.round(m_suma_iva, 2);
            m_txt_subtotal_0 = Mycls.round(m_suma_0, 2);
            txt_descuento.Value = Mycls.round(m_suma_descuento, 2);
            txt_iva.Value = Mycls.round(m_valor_iva, 2);
            txt_total_factura.Value = m_total_factura;
            txt_pagos.Value = m_suma_pagos;
            // The balance reads txt_total_factura and txt_pagos, so it has to run after both are
            // set.
            SumatoriaSaldos();
        }

        /// <summary>
        /// Compares the total against the payments, rounded to cents. A positive difference shows
        /// as Saldo on pink; otherwise the overpayment shows as Cambio on yellow. E.g. total 50.00
        /// with payments 60.00 shows Cambio 10.00, and an exact match shows Cambio 0.00.
        /// </summary>
        void SumatoriaSaldos()
        {
            if ( Mycls.round( Mycls.todec(this.txt_total_factura.Value) - Mycls.todec(this.txt_pagos.Value) , 2 ) > 0)
            {
                this.txt_saldo.Value = Mycls.round(Mycls.todec(this.txt_total_factura.Value) - Mycls.todec(this.txt_pagos.Value),2);
                this.txt_saldo.BackColor = System.Drawing.Color.LightPink;
                this.label_saldo.Text = "Saldo";
            }
            else
            {
                this.txt_saldo.Value = Mycls.round(Mycls.todec(this.txt_pagos.Value) - Mycls.todec(this.txt_total_factura.Value), 2);
                this.txt_saldo.BackColor = System.Drawing.Color.LightYellow;
                this.label_saldo.Text = "Cambio";
            }
        }

        /// <summary>
        /// Removes IVA from a tax-inclusive price by dividing by 1 + rate/100 and rounding to
        /// m_config_decprecio, e.g. 56.00 at 12 gives 50.00.
        /// </summary>
        decimal Detalle_EjecutaDesgloce(object valor, decimal ivaprc)     // lo que viene es sin iva
        {
            return Mycls.round(Mycls.todec(valor) / (1.00M + (ivaprc / 100)), m_config_decprecio);
        }

        /// <summary>
        /// Checks the serial in lote_id1 of the given row against stock in m_bodega through
        /// srv_inv. On success the row gets the matching lote_id2, stock and cantidad are set to 1
        /// and the cursor moves to cantidad. On a rejected reply, or with an empty serial, the
        /// serial fields, stock and cantidad are cleared and the cursor returns to lote_id1.
        /// </summary>
        private async Task EncontrarSerie(int row, int col)
        {
            try
            {
                if (grid_detalle[row, "lote_id1"].ToString() != "")
                {
                    // **** averiguar si esta en el stock y busca los detalles faltanes
                    string _queryString = "bod=" + m_bodega.ToString() + "&art=" + grid_detalle[row, "articulo"].ToString();
                    // The serial is trimmed before sending, while articulo is sent as it stands.
                    _queryString = _queryString + "&id=" + grid_detalle[row, "lote_id1"].ToString().Trim();
                    mod_apiresp _ressp = await clscom.Api_Get("srv_inv", "inv_series_stock_search", _queryString, false);
                    if (_ressp.valido)
                    {
                        var xx = JsonConvert.DeserializeObject<mod_inv_stock_series>(_ressp.content);
                        grid_detalle[row, "lote_id2"] = xx.stkserie_id2;
                        grid_detalle[row, "stock"] = 1;
                        grid_detalle[row, "cantidad"] = 1;
                        grid_detalle.Select(row, grid_detalle.Cols["cantidad"].Index);
                    }
                    else
                    {
                        // A rejected reply's content is shown to the user before the row is
                        // cleared.
                        clscom.msgexcl(_ressp.content);
                        grid_detalle[row, "lote_id1"] = "";
                        grid_detalle[row, "lote_id2"] = "";
                        grid_detalle[row, "stock"] = 0;
                        grid_detalle[row, "cantidad"] = 0;
                        grid_detalle.Select(row, grid_detalle.Cols["lote_id1"].Index);
                    }
                }
                else
                {
                    grid_detalle[row, "lote_id2"] = "";
                    grid_detalle[row, "stock"] = 0;
                    grid_detalle[row, "cantidad"] = 0;
                    grid_detalle.Select(row, grid_detalle.Cols["lote_id1"].Index);
                }
            }
            catch(Exception ex)
            {
                // An exception from the call or from deserialization is reported through
                // msgerror_ex and leaves the row as it was at that point.
                clscom.msgerror_ex(ex);
            }
        }

        private void txt_cliente_doc_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F5 with no modifier, on an editable document box, opens the customer list; any other key
        /// goes to KeysProcessEventSoloEnter.
        /// </summary>
        private async void txt_cliente_doc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_cliente_doc.ReadOnly == false)
            {
                // Marking the key as handled keeps F5 from reaching the text box.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cxc_lista_clientes clientfrm = new cxc_lista_clientes();
                clientfrm.m_param_permiso = m_permiso_cliente;
                if (clientfrm.ShowDialog() == DialogResult.OK)
                {
                    txt_cliente_num.Value = clientfrm.m_return_cliente;
                    // Tag holds the last document looked up. Setting it here makes
                    // txt_cliente_doc_Validated see no change, so it skips a second search when
                    // focus leaves.
                    txt_cliente_doc.Tag = txt_cliente_doc.Text;

                    // The lookup is by customer number and fills in the document. Prices are
                    // recomputed whether or not it succeeds.
                    if (await EncontrarCliente(false))
                    {
                        this.combo_formapago.Focus();
                    }
                    Detalle_ObtenerPrecioProducto();
                    Detalle_RecalculaPrecios(false);
                }
                // The dialog is disposed whether or not OK was chosen.
                clientfrm.Dispose();
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Runs when the document box loses focus. Empty text makes the customer the final
        /// consumer, text equal to Tag does nothing, and new text is searched by document.
        /// </summary>
        private async void txt_cliente_doc_Validated(object sender, EventArgs e)
        {
            try
            {
                txt_cliente_doc.Text = txt_cliente_doc.Text.Trim();
                if (txt_cliente_doc.Text == "")
                {
                    ClienteSetFinal();
                    Detalle_ObtenerPrecioProducto();
                    Detalle_RecalculaPrecios(false);
                }
                else
                {
                    if (txt_cliente_doc.Tag.ToString() != txt_cliente_doc.Text)
                    {
                        // ********* si documento no coincide
                        txt_cliente_doc.Tag = txt_cliente_doc.Text;
                        // ********* pregunta a REST si es que se encuentra el cliente
                        if (await EncontrarCliente(true)==true)
                        {
                            this.combo_formapago.Focus();
                        }
                        else
                        {
                            // ********** blanquea los campos y habilita
                            txt_cliente_nombre.Text = "";
                            txt_cliente_correo.Text = "";
                            txt_cliente_direccion.Text = "";
                            txt_cliente_fono.Text = "";
                            // An unknown document clears the customer fields and resets the group
                            // to its first entry before the document is classified.
                            txt_cliente_num.Value = 0;
                            if (combo_grupo.ListCount > 0) combo_grupo.SelectedIndex = 0;
                            // ********** averiguar si es cedula o ruc y setear el tipo de cliente
                            bool probarPasaporte = false;
                            // At length 10 a valid cédula selects type index 1; at length 13 a
                            // valid RUC selects index 2. A failed check at either length is
                            // retried as a passport (index 3), and a failed passport check clears
                            // the text. Other lengths skip validation and keep the current type.
                            if (txt_cliente_doc.Text.Length == 10)
                            {
                                if (clscom.Valida_Cedula(txt_cliente_doc.Text))
                                {
                                    combo_cliente_tipodoc.SelectedIndex = 1;
                                } else
                                {
                                    probarPasaporte = true;
                                }
                            } else if (txt_cliente_doc.Text.Length == 13)
                            {
                                if (clscom.Valida_RUC_Final(txt_cliente_doc.Text))
                                {
                                    combo_cliente_tipodoc.SelectedIndex = 2;
                                } else
                                {
                                    probarPasaporte = true;
                                }
                            }
                            if (probarPasaporte == true)
                            {
                                if (clscom.Valida_Pasaporte(txt_cliente_doc.Text))
                                {
                                    combo_cliente_tipodoc.SelectedIndex = 3;
                                }
                                else
                                {
                                    clscom.msgerror("Documento no válido.");
                                    txt_cliente_doc.Text = "";
                                }

                            }

                            // A document that survives opens create mode with the number hidden
                            // and the cursor on the name; a rejected one reverts to final
                            // consumer.
                            if (txt_cliente_doc.Text != "")
                            {
                                ClienteSetCrearModo(true);
                                // ******* va al nombre y se queda ahi.
                                this.txt_cliente_nombre.Focus();
                            }
                            else
                            {
                                // vuelve a ser un consumidor final
                                ClienteSetFinal();
                                this.combo_formapago.Focus();
                            }
                        }
                        // Repricing runs after any document change, found or not.
                        Detalle_ObtenerPrecioProducto();
                        Detalle_RecalculaPrecios(false);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Looks up a customer through srv_cxc. With x_cedula true it searches by document and
        /// needs non-empty text; with false it searches by txt_cliente_num and needs a number above
        /// 0. Otherwise the document text is cleared. Returns true only for a found, active
        /// customer.
        /// </summary>
        async Task<bool> EncontrarCliente(bool x_cedula)
        {
            // m_procesando stays true while the fields are filled, so combo_tipodoc_RowChange
            // ignores the type changes made here.
            m_procesando = true;
            bool found = false;
            if (txt_cliente_doc.Text.Trim() != "" & x_cedula == true || Mycls.tolng(txt_cliente_num.Value) > 0 && x_cedula == false)
            {
                mod_apiresp _resp = await clscom.Api_Get("srv_cxc", "cxc_search_clientes_pos", "id=" + txt_cliente_num.Value.ToString() + "&doc=" + txt_cliente_doc.Text + "&bydoc=" + (x_cedula ? "1" : "0"), true);
                if (_resp.valido)
                {
                    var xx = JsonConvert.DeserializeObject<mod_cxc_clientes_mini>(_resp.content);
                    if (xx.encontrado == 1)
                    {
                        if (xx.cliente_inactivo == 0)
                        {
                            // The identifier used as the search key is kept, and the other one is
                            // filled from the reply.
                            if (x_cedula == true)
                            {
                                txt_cliente_num.Value = xx.cliente_num;
                            }
                            else
                            {
                                txt_cliente_doc.Text = xx.cliente_doc;
                            }

                            // Type and group are selected by an exact text match of the returned
                            // codes. Tag is updated so that a later Validated sees the document as
                            // already looked up.
                            combo_cliente_tipodoc.SelectedIndex = combo_cliente_tipodoc.FindStringExact(xx.cliente_tdoc, 0, 1);
                            combo_grupo.SelectedIndex = combo_grupo.FindStringExact(xx.cliente_tipo.ToString(), 0, 1);
                            txt_cliente_nombre.Text = xx.cliente_nombre;
                            txt_cliente_doc.Tag = txt_cliente_doc.Text;
                            txt_cliente_direccion.Text = xx.cliente_direccion;
                            txt_cliente_correo.Text = xx.cliente_email;
                            txt_cliente_fono.Text = xx.cliente_fono;
                            if (xx.cliente_ciudad_cod > 0)
                            {
                                // When a city code exists, the city combo is positioned by the
                                // estado_cod-ciudad_cod-estado key; either way its text is then
                                // set to the returned city name.
                                combo_cliente_ciudad.SelectedIndex = combo_cliente_ciudad.FindStringExact(xx.cliente_estado_cod.ToString() + "-" + xx.cliente_ciudad_cod.ToString() + "-" + xx.cliente_estado.ToString(), 0, 1);
                            }
                            if (xx.cliente_ciudad != "")
                                combo_cliente_ciudad.Text = xx.cliente_ciudad;
                            else
                                combo_cliente_ciudad.Text = "";
                            // A found customer carries m_cliente_fpagfinan over from the reply,
                            // and the fields switch to display mode.
                            m_cliente_fpagfinan = xx.cliente_fpagofinan;
                            ClienteSetCrearModo(false);
                            found = true;
                        }
                        else
                        {
                            // An inactive customer is rejected: the document is cleared, an error
                            // is shown and the method returns false.
                            txt_cliente_doc.Text = "";
                            clscom.msgerror("Cliente seleccionado se encuentra inactivo, no puede realizar la factura.");
                        }
                    }
                }
            }
            else
            {
                txt_cliente_doc.Text = "";
            }
            // The flag is reset before returning, so later type changes made by the user are acted
            // on again.
            m_procesando = false;
            return found;
        }

        private void combo_cliente_tipodoc_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A user change of document type to one whose column 1 value is F switches to final
        /// consumer; the change is ignored while EncontrarCliente runs.
        /// </summary>
        private void combo_tipodoc_RowChange(object sender, EventArgs e)
        {
            if (!m_procesando)
            {
                if (combo_cliente_tipodoc.Columns[1].CellValue(combo_cliente_tipodoc.SelectedIndex).ToString() == "F")
                {
                    ClienteSetFinal();
                }
            }
        }

        /// <summary>
        /// Fills fixed final-consumer values, disables the detail fields and resets the price group
        /// to its first entry. Tag gets the same document text, so txt_cliente_doc_Validated will
        /// not search it again.
        /// </summary>
        void ClienteSetFinal()
        {
            txt_cliente_num.Value = 1;
            txt_cliente_nombre.Text = "CONSUMIDOR FINAL";
            txt_cliente_doc.Text = "9999999999999";
            txt_cliente_doc.Tag = "9999999999999";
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
            if (combo_grupo.ListCount > 0) combo_grupo.SelectedIndex = 0;
        }

        /// <summary>
        /// crear true enables the customer fields for a new customer, hides the number and sets it
        /// to 0, and shows the create label. False disables the fields and shows the number.
        /// </summary>
        void ClienteSetCrearModo(bool crear)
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

        private void grid_pagos_Click(object sender, EventArgs e)
        {

        }
    }
}
