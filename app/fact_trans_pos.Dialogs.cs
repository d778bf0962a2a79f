/*
 * Runs the point-of-sale form's dialog and lookup actions: other payment types, loading counted
 * sales, a per-line discount, the authorization document, and choosing or searching the customer.
 * Each handler seeds a child dialog or an API request from the m_ fields. On OK or a valid reply
 * it writes the results back into those fields and the visible controls. Customer and payment
 * state is shared, so changing the customer or the payments can reset the m_pagos_ amounts and
 * m_txt_formapago before Pagos_Sumatoria recomputes them. Grid changes end in Detalle_Sumatoria,
 * and the document type chosen through txt_iva_paga decides which catalog price column a line
 * uses.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1List;

namespace sam3_api
{
    public partial class fact_trans_pos : Form
    {
        /// <summary>
        /// Opens the other-payments dialog seeded with the current customer, its linked associate
        /// and scholarship data, its balances and the current credit, advance, scholarship and
        /// courtesy amounts. Nothing is copied back unless the dialog returns OK.
        /// </summary>
        private void cmd_pagos_otros_Click(object sender, EventArgs e)
        {
            fact_trans_pos_pagos frm = new fact_trans_pos_pagos();
            frm.m_sucursal = m_default_sucursal;
            frm.m_asociados_det = m_asociados_det;
            frm.m_becarios_det = m_becarios_det;
            frm.txt_cliente.Value = m_txt_cliente;
            frm.txt_cliente_nombre.Text = m_txt_cliente_nombre;
            frm.txt_cliente_doc.Text = m_txt_cliente_doc;
            frm.txt_cliente_tdoc.Text = m_txt_cliente_tdoc;
            frm.txt_credito_asoc_doc.Text = m_txt_cliente_asociado_doc;
            frm.txt_credito_asoc_nombre.Text = m_txt_cliente_asociado_nombre;
            frm.txt_becario_asoc_doc.Text = m_txt_cliente_becario_doc;
            frm.txt_becario_asoc_nombre.Text = m_txt_cliente_becario_nombre;
            frm.txt_cliente_saldo_cred.Value = m_txt_cliente_saldo_cred;
            frm.txt_cliente_saldo_antic.Value = m_txt_cliente_saldo_antic;
            frm.txt_cliente_saldo_cortesia.Value = m_txt_cliente_saldo_cortesia;
            // The scholarship balance shown in the dialog is the number of entries in
            // m_becarios_det, not a stored amount.
            frm.txt_cliente_saldo_becario.Value = m_becarios_det.Count;
            frm.m_factura_total = Mycls.todec(txt_total_factura.Value);
            frm.txt_pago_credito.Value = m_pagos_credito;
            frm.txt_pago_anticipo.Value = m_pagos_anticipo;
            frm.txt_pago_becario.Value = m_pagos_becario;
            frm.txt_pago_cortesia.Value = m_pagos_cortesia;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Customer identity and the linked associate and scholarship lists are read back
                // first, then the balances and payment amounts.
                m_txt_cliente = Mycls.tolng(frm.txt_cliente.Value);
                m_txt_cliente_nombre = frm.txt_cliente_nombre.Text;
                m_txt_cliente_doc = frm.txt_cliente_doc.Text;
                m_txt_cliente_tdoc = frm.txt_cliente_tdoc.Text;
                m_txt_cliente_asociado_nombre = frm.txt_credito_asoc_nombre.Text;
                m_txt_cliente_asociado_doc = frm.txt_credito_asoc_doc.Text;
                m_txt_cliente_becario_doc = frm.txt_becario_asoc_doc.Text;
                m_txt_cliente_becario_nombre = frm.txt_becario_asoc_nombre.Text;
                m_asociados_det = frm.m_asociados_det;
                m_becarios_det = frm.m_becarios_det;

                txt_cliente.Value = m_txt_cliente;
                txt_cliente_nombre.Text = m_txt_cliente_nombre;
                // The visible document joins type and number with a dash, for example "F" and
                // "9999999999999" give "F-9999999999999".
                txt_cliente_doc.Text = m_txt_cliente_tdoc + "-" + m_txt_cliente_doc;
                // Sets the IVA flag from the current document type: "F" sets "S", "O" or "N" sets
                // "N", and any other type leaves the flag as it was.
                if (m_txt_doc_tipo == "F")
                {
                    txt_iva_paga.Text = "S";
                }
                else if (m_txt_doc_tipo == "O" || m_txt_doc_tipo == "N")
                {
                    txt_iva_paga.Text = "N";
                }
                m_txt_cliente_saldo_cred = Mycls.todec(frm.txt_cliente_saldo_cred.Value);
                m_txt_cliente_saldo_antic = Mycls.todec(frm.txt_cliente_saldo_antic.Value);
                m_txt_cliente_saldo_cortesia = Mycls.toint(frm.txt_cliente_saldo_cortesia.Value);
                m_txt_cliente_saldo_becario = Mycls.toint(frm.txt_cliente_saldo_becario.Value);
                m_pagos_credito = Mycls.todec(frm.txt_pago_credito.Value);
                m_pagos_anticipo = Mycls.todec(frm.txt_pago_anticipo.Value);
                m_pagos_cortesia = Mycls.todec(frm.txt_pago_cortesia.Value);
                m_pagos_becario = Mycls.todec(frm.txt_pago_becario.Value);
                // The four blocks make the non-cash payment types exclusive, with priority credit,
                // then courtesy, then scholarship, then advance. Each winner zeroes the others, so
                // later checks see zero. Example: credit 0, courtesy 5, scholarship 2 leaves only
                // courtesy 5 with m_txt_formapago 1. Only credit sets m_txt_formapago to 3.
                if (m_pagos_credito > decimal.Zero)
                {
                    m_txt_formapago = 3;
                    m_pagos_efectivo = 0;
                    m_pagos_deposito = 0;
                    m_pagos_anticipo = 0;
                    m_pagos_cortesia = 0;
                    m_pagos_becario = 0;
                }
                if (m_pagos_cortesia > decimal.Zero)
                {
                    m_txt_formapago = 1;
                    m_pagos_efectivo = 0;
                    m_pagos_deposito = 0;
                    m_pagos_anticipo = 0;
                    m_pagos_credito = 0;
                    m_pagos_becario = 0;
                }
                // Because of the else-if, an advance amount is considered only when the
                // scholarship amount is zero.
                if (m_pagos_becario > decimal.Zero)
                {
                    m_txt_formapago = 1;
                    m_pagos_efectivo = 0;
                    m_pagos_deposito = 0;
                    m_pagos_anticipo = 0;
                    m_pagos_credito = 0;
                    m_pagos_cortesia = 0;
                }
                else if (m_pagos_anticipo > decimal.Zero)
                {
                    m_txt_formapago = 1;
                    m_pagos_credito = 0;
                    m_pagos_cortesia = 0;
                    m_pagos_becario = 0;
                    m_pagos_efectivo = 0;
                    m_pagos_deposito = 0;
                }
                // Payment totals are recomputed from the amounts left after the exclusivity rules.
                Pagos_Sumatoria();
            }
            // The dialog is disposed whether or not it returned OK.
            frm.Dispose();
        }

        /// <summary>
        /// Replaces the item lines with the counted sales for the default warehouse from the local
        /// service. Only codes that match a type 'P' product in dt_productos become lines. Callers
        /// do not await this async void handler.
        /// </summary>
        private async void cmd_cargarconteo_Click(object sender, EventArgs e)
        {
            try
            {
                // The spinner is stopped after the try/catch, so it also stops when the request or
                // parsing throws.
                loadcircle.Start();
                var resp = await clscom.Api_Get("srv_food", "pos_proc_revisionprod_getvta", "bod=" + m_default_bodega.ToString(), true, e_servidor.local);
                if (resp.valido)
                {
                    // After a valid reply the button stays disabled, so the count is not loaded
                    // twice on top of itself.
                    cmd_cargarconteo.Enabled = false;
                    // The reply is a JSON object whose "inv_conteo" property holds the rows. That
                    // property is deserialized into a DataTable with art_codigo and art_venta
                    // columns.
                    var data = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(resp.content);
                    DataTable dt = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(data["inv_conteo"].ToString());
                    // Setting the row count to 1 drops every item line and keeps only row 0, which
                    // the other handlers skip by starting at row 1.
                    grid_detalle.Rows.Count = 1;
                    foreach (DataRow conteo in dt.Rows)
                    {
                        string art = conteo["art_codigo"].ToString();
                        decimal cant = Mycls.todec(conteo["art_venta"]);
                        string filterString = "art_tipo='P' AND art_codigo='" + art + "'";
                        var productos = dt_productos.Select(filterString);
                        // Counted codes with no matching product are skipped without any message.
                        if (productos.Length != 0)
                        {
                            grid_detalle.AddItem(art);
                            int row = grid_detalle.Rows.Count - 1;
                            Detalle_ResetLinea(row);
                            grid_detalle[row, "descripcion"] = (productos[0]["art_descripcion"]).ToString();
                            // When the IVA flag is "S" the line uses art_precio, otherwise
                            // art_precioiva. This is the same rule used when the document type
                            // changes.
                            if (txt_iva_paga.Text == "S")
                            {
                                grid_detalle[row, "precio"] = Mycls.todec(productos[0]["art_precio"]);
                            }
                            else
                            {
                                grid_detalle[row, "precio"] = Mycls.todec(productos[0]["art_precioiva"]);
                            }
                            grid_detalle[row, "manejastock"] = Mycls.toint(productos[0]["art_manstock"]);
                            grid_detalle[row, "pagaiva"] = Mycls.toint(productos[0]["art_cobra_iva"]);
                            grid_detalle[row, "lineaid"] = 0;
                            grid_detalle[row, "cantidad"] = cant;
                            grid_detalle[row, "prcdesc"] = 0;
                            grid_detalle[row, "stock"] = 0;
                            // parcial is quantity times price rounded to m_config_deccalculo
                            // decimals, for example 3 × 1.2500 = 3.75. descuento is then 0 because
                            // prcdesc was just set to 0.
                            grid_detalle[row, "parcial"] = Mycls.round(Mycls.todec(grid_detalle[row, "cantidad"]) * Mycls.todec(grid_detalle[row, "precio"]), m_config_deccalculo);
                            grid_detalle[row, "descuento"] = Mycls.round(Mycls.todec(grid_detalle[row, "parcial"]) * (Mycls.todec(grid_detalle[row, "prcdesc"]) / 100), m_config_deccalculo);
                            // esconteo marks lines created from the count rather than typed in.
                            grid_detalle[row, "esconteo"] = 1;
                            grid_detalle[row, "valido"] = 1;
                            if (cant>1)
                            {
                                // Multi-unit lines show a second text line with the quantity and
                                // the price the line actually uses.
                                grid_detalle[row, "detalle"] = productos[0]["art_descripcion"].ToString() + "\n" + cant.ToString() + " Unidad(es) x " + Mycls.todec(grid_detalle[row, "precio"]).ToString("#,##0.0000");
                                grid_detalle.Rows[row].Height = 42;
                            }else
                            {
                                grid_detalle[row, "detalle"] = productos[0]["art_descripcion"].ToString();
                                grid_detalle.Rows[row].Height = 42;
                            }
                        }
                    }
                    // Totals are recomputed once after all counted lines are added.
                    Detalle_Sumatoria();
                    txt_producto.Focus();
                }
            }
            catch (Exception em)
            {
                // Errors are shown through the shared handler; the button is only disabled after a
                // valid reply.
                clscom.msgerror_ex(em, "", "");
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Opens the discount dialog for the selected item line, or beeps when no item row is
        /// selected. The dialog receives the catalog art_precioiva price, or 0 if the code is not
        /// found, whatever the IVA flag. It also receives the line's current percentage.
        /// </summary>
        private void cmd_descuento_Click(object sender, EventArgs e)
        {
            if (grid_detalle.Row > 0)
            {
                int row = grid_detalle.Row;
                string articulo = (grid_detalle[row, "articulo"]).ToString();
                string descripc = (grid_detalle[row, "descripcion"]).ToString();
                decimal precio = 0;
                string filterString = "art_tipo='P' AND art_codigo='" + articulo + "'";
                var productos = dt_productos.Select(filterString);
                if (productos.Length != 0)
                {
                    precio = Mycls.todec(productos[0]["art_precioiva"]);
                }
                decimal prcdesc = Mycls.todec(grid_detalle[row, "prcdesc"]);
                fact_trans_pos_desc frm = new fact_trans_pos_desc(articulo, descripc, precio, prcdesc);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The entered percentage is passed through Mycls.round with 3 decimals before
                    // it is stored on the line.
                    prcdesc = Mycls.round(frm.txt_prc_desc.Value, 3);
                    grid_detalle[row, "prcdesc"] = prcdesc;
                    // The detail text is rebuilt with the new percentage before the totals are
                    // recomputed.
                    SetDescripcion(row);
                    Detalle_Sumatoria();
                }
                frm.Dispose();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Rebuilds a line's display text from its description, price, quantity and discount.
        /// Example: quantity 2, price 1.5 and discount 10 give "description\n2 Unidad(s) x 1.5000
        /// (-10.00%)" at height 48. Quantity 1 with no discount shows only the description at
        /// height 40.
        /// </summary>
        private void SetDescripcion(int row)
        {
            string descripc = (grid_detalle[row, "descripcion"]).ToString();
            decimal precio = Mycls.todec(grid_detalle[row, "precio"]);
            decimal prcdesc = Mycls.todec(grid_detalle[row, "prcdesc"]);
            decimal cant = Mycls.todec(grid_detalle[row, "cantidad"]);
            if (cant > 1 || prcdesc != 0)
            {
                grid_detalle[row, "detalle"] = descripc + "\n" + cant.ToString() + " Unidad(s) x " + precio.ToString("#,##0.0000") + (prcdesc != 0 ? " (-" + prcdesc.ToString("0.00") + "%)" : "");
                grid_detalle.Rows[row].Height = 48;
            }
            else
            {
                grid_detalle[row, "detalle"] = descripc;
                grid_detalle.Rows[row].Height = 40;
            }
        }

        /// <summary>
        /// Lets the user pick an authorization document from dt_autorizaciones. On OK it stores the
        /// document data, sets the IVA flag from the type and reprices every item line.
        /// </summary>
        private void cmd_docauth_buscar_Click(object sender, EventArgs e)
        {
            fact_lista_posautorizaciones frm = new fact_lista_posautorizaciones(dt_autorizaciones);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                m_txt_doc_documento = frm.m_return_documento;
                m_txt_doc_autorizacion = frm.m_return_autorizacion;
                // Only the first character of the returned document code is kept as the type ("F",
                // "O", "N" and so on).
                m_txt_doc_tipo = frm.m_return_doc.Substring(0, 1);
                m_txt_doc_estab = frm.m_return_estab;
                m_txt_doc_local = frm.m_return_ptoemi;
                // Establishment and emission point are padded to three digits, for example 1 and 2
                // give "[F-001-002]".
                txt_doc_autorizacion.Text = m_txt_doc_documento + " [" + m_txt_doc_tipo + "-" + m_txt_doc_estab.ToString("000") + "-" + m_txt_doc_local.ToString("000") + "]";
                if (m_txt_doc_tipo == "F")
                {
                    txt_iva_paga.Text = "S";
                }
                else if (m_txt_doc_tipo == "O" || m_txt_doc_tipo == "N")
                {
                    txt_iva_paga.Text = "N";
                }
                // Every item line is repriced from the catalog under the new IVA flag. Lines whose
                // code has no type 'P' product keep their current price.
                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    string filterString = "art_tipo='P' AND art_codigo='" + (grid_detalle[i, "articulo"]).ToString() + "'";
                    var productos = dt_productos.Select(filterString);
                    if (productos.Length != 0)
                    {
                        if (txt_iva_paga.Text == "S")
                        {
                            grid_detalle[i, "precio"] = Mycls.todec(productos[0]["art_precio"]);
                        }
                        else
                        {
                            grid_detalle[i, "precio"] = Mycls.todec(productos[0]["art_precioiva"]);
                        }
                    }
                }
                Detalle_Sumatoria();
            }
            frm.Dispose();
        }

        /// <summary>
        /// Switches to the final-consumer customer, number 1, or beeps if it is already selected.
        /// It clears associate and scholarship data, balances and every non-cash payment, and sets
        /// m_txt_formapago to 1.
        /// </summary>
        private void cmd_cliente_final_Click(object sender, EventArgs e)
        {
            if (Mycls.tolng(txt_cliente.Value) != 1)
            {
                m_txt_cliente = 1;
                m_txt_cliente_nombre = "CONSUMIDOR FINAL";
                m_txt_cliente_doc = "9999999999999";
                m_txt_cliente_tdoc = "F";
                m_txt_cliente_asociado_doc = "";
                m_txt_cliente_asociado_nombre = "";
                m_txt_cliente_becario_doc = "";
                m_txt_cliente_becario_nombre = "";
                m_txt_cliente_saldo_antic = 0;
                m_txt_cliente_saldo_cred = 0;
                m_txt_cliente_saldo_cortesia = 0;
                m_txt_cliente_saldo_becario = 0;
                m_asociados_det.Clear();
                m_becarios_det.Clear();
                txt_cliente.Value = m_txt_cliente;
                txt_cliente_nombre.Text = m_txt_cliente_nombre;
                txt_cliente_doc.Text = m_txt_cliente_tdoc + "-" + m_txt_cliente_doc;
                m_pagos_anticipo = 0;
                m_pagos_credito = 0;
                m_pagos_becario = 0;
                m_pagos_cortesia = 0;
                m_txt_formapago = 1;
                // m_pagos_efectivo is not changed here; the cash control is only refreshed with
                // its current value.
                txt_pago_efectivo.Value = m_pagos_efectivo;
                Pagos_Sumatoria();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// The customer list may be opened only while no credit and no advance amount is entered,
        /// since both depend on the chosen customer's balances. Otherwise it beeps.
        /// </summary>
        private void cmd_cliente_buscar_Click(object sender, EventArgs e)
        {
            if (m_pagos_credito == decimal.Zero && m_pagos_anticipo == decimal.Zero)
            {
                cxc_lista_clientes_pos frm = new cxc_lista_clientes_pos();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    SamServer.mod_cxc_clientes_mini item = frm.m_return;
                    // The chosen customer is looked up again by document through BuscarCliente, so
                    // the full record and balances come from the service.
                    txt_cliente_idsearch.Text = item.cliente_doc;
                    BuscarCliente(true);
                }
                frm.Dispose();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Fetches a customer from the local service. With x_cedula true it searches by the text in
        /// the search box, which must not be empty. With false it searches by the current customer
        /// number, which must be above 0. Callers do not await it, so the lookup completes after
        /// they return.
        /// </summary>
        private async void BuscarCliente(bool x_cedula)
        {
            if ((txt_cliente_idsearch.Text != "" & x_cedula) || (Mycls.tolng(txt_cliente.Value) > 0 && x_cedula == false))
            {
                var r1 = await clscom.Api_Get("srv_food", "cxc_customsearch_clientes", "id=" + txt_cliente.Value.ToString() + "&doc=" + txt_cliente_idsearch.Text + "&bydoc=" + (x_cedula ? "1" : "0") + "&suc=" + m_default_sucursal.ToString(), true, e_servidor.local);
                if (r1.valido)
                {
                    SamServer.mod_cxc_clientes_mini2 item = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_cxc_clientes_mini2>(r1.content);
                    // An inactive customer is rejected with a message, and the current customer
                    // and payments stay unchanged.
                    if (item.cliente_inactivo == 0)
                    {
                        m_txt_cliente = item.cliente_num;
                        m_txt_cliente_nombre = item.cliente_nombre;
                        m_txt_cliente_doc = item.cliente_doc;
                        m_txt_cliente_tdoc = item.cliente_tdoc;
                        m_txt_cliente_asociado_doc = "";
                        m_txt_cliente_asociado_nombre = "";
                        m_txt_cliente_saldo_antic = item.cliente_anticipo_saldo;
                        m_txt_cliente_saldo_cred = item.cliente_credito_saldo;
                        txt_cliente.Value = m_txt_cliente;
                        txt_cliente_nombre.Text = m_txt_cliente_nombre;
                        txt_cliente_doc.Text = m_txt_cliente_tdoc + "-" + m_txt_cliente_doc;
                        m_asociados_det = item.cliente_asociados;
                        m_becarios_det = item.cliente_becarios;
                        // Payment amounts already entered are capped at the new customer's
                        // balances, for example an advance of 50 with a balance of 30 becomes 30.
                        if (m_pagos_anticipo > item.cliente_anticipo_saldo)
                        {
                            m_pagos_anticipo = item.cliente_anticipo_saldo;
                        }
                        if (m_pagos_credito > item.cliente_credito_saldo)
                        {
                            m_pagos_credito = item.cliente_credito_saldo;
                        }
                        // A remaining credit amount makes credit the only payment with
                        // m_txt_formapago 3. Otherwise the form of payment returns to 1 and credit
                        // is zeroed.
                        if (m_pagos_credito > decimal.Zero)
                        {
                            m_txt_formapago = 3;
                            m_pagos_efectivo = 0;
                            m_pagos_deposito = 0;
                            m_pagos_anticipo = 0;
                            m_pagos_becario = 0;
                            m_pagos_cortesia = 0;
                        }
                        else
                        {
                            m_txt_formapago = 1;
                            m_pagos_credito = 0;
                        }
                        Pagos_Sumatoria();
                    }
                    else
                    {
                        clscom.msgerror("Cliente seleccionado se encuentra inactivo, no puede seleccionarlo", "");
                    }
                }
            }
            // The search box is focused and emptied in every case: found, inactive, failed request
            // or skipped lookup.
            txt_cliente_idsearch.Focus();
            txt_cliente_idsearch.Text = "";
        }

        private void txt_cliente_idsearch_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 with no modifier opens the customer list through the button, so the button's
            // credit and advance check still applies. Every other key goes to the shared key
            // handler.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_cliente_idsearch.Enabled)
            {
                // Marking the key handled and suppressed keeps F5 from reaching the text box.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cliente_buscar.PerformClick();
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_cliente_idsearch_Validated(object sender, EventArgs e)
        {
            // The text is trimmed before the check, so input of only spaces triggers no lookup.
            txt_cliente_idsearch.Text = txt_cliente_idsearch.Text.Trim();
            if (txt_cliente_idsearch.Text != "")
            {
                BuscarCliente(true);
            }
        }

        /// <summary>
        /// Designer components are released only when disposing is true, and the base form is
        /// always disposed.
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
