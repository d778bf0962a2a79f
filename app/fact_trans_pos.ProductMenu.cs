/*
 * Handles the point-of-sale product menu, the quantities of the detail lines and the running
 * payment display. Brands and products share dt_productos, told apart by art_tipo 'M' or 'P' and
 * linked by art_marca. CargarMenuMarcas fills up to five brand buttons, CargarMenuProductos fills
 * panel_productos with the chosen brand's products, and EncontrarProducto turns a product code
 * into a new or incremented grid line. Every quantity change ends in Detalle_Sumatoria, which
 * recomputes line amounts and totals and then calls Pagos_Sumatoria to show the payments and the
 * balance or change. Payment amounts live in the m_pagos_ fields, which the payment buttons set
 * before redisplaying.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using brilevia;
using System.Data.SqlClient;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class fact_trans_pos : System.Windows.Forms.Form
    {
        #region Metodos Privados

        /// <summary>
        /// Needs a configured bodega (m_default_bodega above 0); otherwise only an error is shown.
        /// A code with no 'P' row in dt_productos does nothing and leaves focus where it was.
        /// </summary>
        private void EncontrarProducto(string producto)
        {
            if ((m_default_bodega > 0))
            {
                try
                {
                    string mensaje = "art_tipo='P' AND art_codigo='" + producto + "'";
                    DataRow[] x = dt_productos.Select(mensaje);

                    if ((x.Length != 0))
                    {
                        int grid_cantfilas = grid_detalle.Rows.Count;
                        decimal grid_cantidad = (decimal)default;
                        // Searches the articulo column from row 1, below the header, for an exact
                        // whole-cell match; FindRow returns -1 when absent, so r > 0 means the
                        // product already has a line and only its quantity goes up.
                        int r = grid_detalle.FindRow(producto, 1, grid_detalle.Cols["articulo"].Index, false, true, false);
                        if ((r > 0))
                        {
                            grid_cantidad = Mycls.todec(grid_detalle[r, "cantidad"]) + 1;
                        }
                        else
                        {
                            // A new line is first set up by Detalle_ResetLinea, then receives its
                            // product data, quantity 1 and lineaid 0.
                            grid_detalle.AddItem(producto);
                            r = grid_detalle.Rows.Count - 1;
                            Detalle_ResetLinea(r);
                            grid_detalle[r, "descripcion"] = x[0]["art_descripcion"].ToString();
                            // When txt_iva_paga is "S" the net art_precio is stored because
                            // Detalle_Sumatoria adds IVA on top; otherwise art_precioiva, which
                            // already includes it, is used and IVA stays 0.
                            grid_detalle[r, "precio"] = (txt_iva_paga.Text == "S") ? Mycls.todec(x[0]["art_precio"]) : Mycls.todec(x[0]["art_precioiva"]);
                            grid_detalle[r, "manejastock"] = Mycls.toint(x[0]["art_manstock"]);
                            grid_detalle[r, "pagaiva"] = Mycls.toint(x[0]["art_cobra_iva"]);
                            grid_detalle[r, "lineaid"] = 0;
                            grid_detalle[r, "valido"] = 1;
                            grid_cantidad = 1;
                        }
                        // Reached by both branches, so an existing line also gets stock and
                        // esconteo reset to 0.
                        grid_detalle[r, "cantidad"] = grid_cantidad;
                        grid_detalle[r, "stock"] = 0;
                        grid_detalle[r, "esconteo"] = 0;
                        // Making this the current row lets the plus and minus buttons act on the
                        // line just touched.
                        grid_detalle.Row = r;

                        SetDescripcion(r);

                        Detalle_Sumatoria();

                        txt_producto.Focus();

                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                clscom.msgerror("Bodega no ha sido configurada.");
            };
        }

        /// <summary>
        /// Refreshes stock: fetches inv_stocks from the server and writes each stock_cantidad into
        /// art_stock of the matching product row, skipping codes not in dt_productos. It then
        /// rebuilds the current brand's panel, so products now at 0 drop out unless
        /// art_pos_shownostck is 1.
        /// </summary>
        private async void cmd_cargarstock_Click(object sender, EventArgs e)
        {
            try
            {
                loadcircle.Start();
                mod_apiresp api = await clscom.Api_Get("srv_food", "fact_trans_factura_pos_stock", "", true, e_servidor.local);
                if ((api.valido))
                {
                    {
                        var withBlock = JsonConvert.DeserializeObject<JObject>(api.content);

                        string t_stock = withBlock["inv_stocks"].ToString();
                        foreach (DataRow dro in JsonConvert.DeserializeObject<DataTable>(t_stock).Rows)
                        {
                            string mensaje = "art_tipo='P' AND art_codigo='" + dro["stock_codigo"] + "'";
                            DataRow[] x = dt_productos.Select(mensaje);
                            if ((x.Length != 0))
                            {
                                x[0]["art_stock"] = Mycls.todec(dro["stock_cantidad"]);
                            }
                        }

                        // Uses the brand button currently selected; m_curmarca must have been set
                        // by an earlier CargarMenuProductos.
                        CargarMenuProductos(m_curmarca);

                        DateTime t_fecha = Mycls.todate(withBlock["config"].First["FECHAHORAACTUAL"]);
                    };
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }
        private void CargarMenuMarcas()
        {
            try
            {
                // i counts brand rows in dt_productos order; only the first five get a button, and
                // later brands have none.
                int i = 0;
                if ((dt_productos != null))
                {
                    foreach (DataRow x in dt_productos.Select("art_tipo='M'"))
                    {
                        i += 1;
                        if ((i <= 5))
                        {
                            Button cmd = null;
                            if ((i == 1))
                                cmd = cmd_marca_1;
                            if ((i == 2))
                                cmd = cmd_marca_2;
                            if ((i == 3))
                                cmd = cmd_marca_3;
                            if ((i == 4))
                                cmd = cmd_marca_4;
                            if ((i == 5))
                                cmd = cmd_marca_5;
                            // The first brand button is bold, the same marking CargarMenuProductos
                            // gives the selected brand.
                            cmd.Font = new Font("", 7, (i == 1) ? FontStyle.Bold : FontStyle.Regular);
                            cmd.Text = x["art_descripcion"].ToString();
                            // The Tag holds art_marca, which cmd_marca_Click and
                            // CargarMenuProductos read back to pick the brand.
                            cmd.Tag = Mycls.toint(x["art_marca"]);
                            if (Mycls.toint(x["art_hasimg"]) == 1)
                            {
                                if (x["art_imagen"].ToString() != "")
                                {
                                    // art_imagen holds Base64 image data, decoded and shrunk to a
                                    // 24 by 24 icon; rows without the flag or with empty data
                                    // leave the button image as it was.
                                    MemoryStream p_ms = new MemoryStream(System.Convert.FromBase64String(x["art_imagen"].ToString()), false);
                                    cmd.Image = System.Drawing.Image.FromStream(p_ms).GetThumbnailImage(24, 24, null, System.IntPtr.Zero);
                                }
                            }
                        } // end if

                    } // end foreach
                } // end if
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            txt_producto.Focus();
        }
        /// <summary>
        /// Moves the bold marking from the previous brand button to this one, records it in
        /// m_curmarca, and rebuilds panel_productos from scratch with one sam_botonpos per product
        /// of that brand.
        /// </summary>
        private void CargarMenuProductos(Button botonmarca)
        {
            try
            {
                int m = Mycls.toint(botonmarca.Tag);
                if ((m_curmarca != null))
                {
                    m_curmarca.Font = new Font("", 7, FontStyle.Regular);
                };
                botonmarca.Font = new Font("", 7, FontStyle.Bold);
                m_curmarca = botonmarca;
                this.panel_productos.Controls.Clear();

                if ((dt_productos != null))
                {
                    foreach (DataRow x in dt_productos.Select("art_tipo='P' AND art_marca=" + m.ToString()))
                    {
                        // A product shows when its stock is above 0 or art_pos_shownostck is 1; at
                        // 0 stock without the flag it is hidden.
                        if (Mycls.todec(x["art_stock"]) > 0 || Mycls.toint(x["art_pos_shownostck"]) == 1)
                        {
                            tormerix.sam_botonpos cmd = new tormerix.sam_botonpos();
                            cmd.Producto = x["art_codigo"].ToString();
                            cmd.Descripcion = x["art_descripcion"].ToString();
                            // The displayed price always includes IVA; 1234.5 shows as "$1,234.50"
                            // in a culture using those separators, and a stock of 12.6 shows as
                            // "13".
                            cmd.Precio = "$" + Mycls.todec(x["art_precioiva"]).ToString("#,##0.00");
                            cmd.Stock = Mycls.todec(x["art_stock"]).ToString("#,##0");
                            cmd.Width = 110;
                            cmd.Height = 90;
                            cmd.Click += (cmd_productos_Click);
                            if (Mycls.toint(x["art_hasimg"]) == 1 && x["art_imagen"].ToString() != "")
                            {
                                MemoryStream p_ms = new MemoryStream(System.Convert.FromBase64String(x["art_imagen"].ToString()), false);
                                cmd.Imagen = System.Drawing.Image.FromStream(p_ms).GetThumbnailImage(64, 64, null, System.IntPtr.Zero);
                            }
                            else
                            {
                                // Products without their own image borrow the brand row's; if no
                                // 'M' row has this art_marca, p_m[0] throws and the catch reports
                                // it, leaving the panel with the buttons added so far.
                                DataRow[] p_m = dt_productos.Select("art_tipo='M' AND art_marca=" + m.ToString());
                                if (Mycls.toint(p_m[0]["art_hasimg"]) == 1)
                                {
                                    if (p_m[0]["art_imagen"].ToString() != "")
                                    {
                                        MemoryStream p_ms = new MemoryStream(System.Convert.FromBase64String(p_m[0]["art_imagen"].ToString()), false);
                                        cmd.Imagen = System.Drawing.Image.FromStream(p_ms).GetThumbnailImage(64, 64, null, System.IntPtr.Zero);
                                    }
                                }
                            }
                            this.panel_productos.Controls.Add(cmd);
                        }
                    } // end foreach
                } // end if
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            txt_producto.Focus();
        }
        /// <summary>
        /// Same brand selection and fallback image rules as CargarMenuProductos, but it builds
        /// plain Buttons whose Tag holds art_codigo, shows every product of the brand whatever its
        /// stock, and uses 56 px images.
        /// </summary>
        private void CargarMenuProductosBack(Button botonmarca)
        {
            try
            {
                int m = Mycls.toint(botonmarca.Tag);
                if ((m_curmarca != null))
                {
                    m_curmarca.Font = new Font("", 7, FontStyle.Regular);
                };
                botonmarca.Font = new Font("", 7, FontStyle.Bold);
                m_curmarca = botonmarca;
                this.panel_productos.Controls.Clear();

                if ((dt_productos != null))
                {
                    foreach (DataRow x in dt_productos.Select("art_tipo='P' AND art_marca=" + m.ToString()))
                    {
                        Button cmd = new Button();
                        cmd.Tag = x["art_codigo"].ToString();
                        cmd.Font = new Font("", 8, FontStyle.Regular);
                        cmd.Text = x["art_descripcion"].ToString() + "\n$ " + Mycls.todec(x["art_precioiva"]).ToString("#,##0.00");
                        cmd.Width = 120;
                        cmd.Height = 100;
                        cmd.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                        cmd.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
                        cmd.TextImageRelation = TextImageRelation.ImageAboveText;
                        cmd.Margin = new Padding() { Left = 1, Top = 1, Right = 0, Bottom = 0 };
                        cmd.BackColor = Color.FromName("Control");
                        cmd.Click += (cmd_productos_Click);
                        if (Mycls.toint(x["art_hasimg"]) == 1 && x["art_imagen"].ToString() != "")
                        {
                            MemoryStream p_ms = new MemoryStream(System.Convert.FromBase64String(x["art_imagen"].ToString()), false);
                            cmd.Image = System.Drawing.Image.FromStream(p_ms).GetThumbnailImage(56, 56, null, System.IntPtr.Zero);
                        }
                        else
                        {
                            DataRow[] p_m = dt_productos.Select("art_tipo='M' AND art_marca=" + m.ToString());
                            if (Mycls.toint(p_m[0]["art_hasimg"]) == 1)
                            {
                                if (p_m[0]["art_imagen"].ToString() != "")
                                {
                                    MemoryStream p_ms = new MemoryStream(System.Convert.FromBase64String(p_m[0]["art_imagen"].ToString()), false);
                                    cmd.Image = System.Drawing.Image.FromStream(p_ms).GetThumbnailImage(56, 56, null, System.IntPtr.Zero);
                                }
                            }
                        }
                        // These later settings replace the alignment set above: with Overlay the
                        // text is drawn over the image instead of below it.
                        cmd.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
                        cmd.BackgroundImageLayout = ImageLayout.Center;
                        cmd.TextImageRelation = TextImageRelation.Overlay;
                        this.panel_productos.Controls.Add(cmd);
                    } // end foreach
                } // end if
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            txt_producto.Focus();
        }
        #endregion

        #region Eventos
        private void cmd_marca_Click(object sender, EventArgs e)
        {
            // Reloads only when a different brand is clicked; both Tags go through Mycls.toint,
            // and m_curmarca must already be set.
            if (Mycls.toint((sender as Button).Tag) != Mycls.toint(m_curmarca.Tag))
            {
                CargarMenuProductos(sender as Button);
            };
        }

        /// <summary>
        /// Acts on the current grid row; row 0 is the header, so with no line selected it only
        /// beeps. Otherwise the quantity goes up by one and totals are recomputed.
        /// </summary>
        private void cmd_productos_mas_Click(object sender, EventArgs e)
        {
            try
            {
                if ((grid_detalle.Row > 0))
                {
                    int r = grid_detalle.Row;
                    decimal grid_cantidad = Mycls.todec(grid_detalle[r, "cantidad"]) + 1;
                    grid_detalle[r, "cantidad"] = grid_cantidad;
                    SetDescripcion(r);
                    Detalle_Sumatoria();
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            catch (System.Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // Rows.Count above 1 means at least one line besides the header, so focus goes to the
            // grid; an empty grid sends it back to the product box.
            if ((grid_detalle.Rows.Count > 1))
            {
                grid_detalle.Focus();
            }
            else
            {
                txt_producto.Focus();
            }
        }
        private void cmd_productos_menos_Click(object sender, EventArgs e)
        {
            try
            {
                if ((grid_detalle.Row > 0))
                {
                    int r = grid_detalle.Row;
                    decimal grid_cantidad = Mycls.todec(grid_detalle[r, "cantidad"]) - 1;
                    // A quantity that reaches 0 or less removes the line: 1 becomes 0 and the row
                    // goes, while 2.5 becomes 1.5 and stays; totals are recomputed either way.
                    if ((grid_cantidad > 0))
                    {
                        grid_detalle[r, "cantidad"] = grid_cantidad;
                        SetDescripcion(r);
                    }
                    else
                    {
                        grid_detalle.RemoveItem(r);
                    }
                    Detalle_Sumatoria();
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            catch (System.Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            if ((grid_detalle.Rows.Count > 1))
            {
                grid_detalle.Focus();
            }
            else
            {
                txt_producto.Focus();
            }
        }
        private void cmd_productos_desc_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Pagos y Sumatoria

        /// <summary>
        /// Recomputes each line and the form totals; line amounts pass through Mycls.round with
        /// m_config_deccalculo, totals with 2. Example with m_txt_iva_prc 12 and txt_iva_paga "S":
        /// 2 × 5.00 with prcdesc 10 and pagaiva 1 gives parcial 10.00, descuento 1.00 and 9.00 into
        /// the taxed base; 1 × 3.00 with pagaiva 0 adds 3.00 to m_txt_subtotal_0. Subtotal 13.00,
        /// descuento 1.00, IVA 9.00 × 0.12 = 1.08, total 13.08.
        /// </summary>
        private void Detalle_Sumatoria()
        {
            txt_subtotal.Value = 0;
            txt_descuento.Value = 0;
            m_txt_subtotal_iva = (decimal)default;
            m_txt_subtotal_0 = (decimal)default;

            decimal grid_parcial = (decimal)default;
            decimal grid_descuento = (decimal)default;

            // Row 0 is the header, so lines run from 1 to Rows.Count - 1; an empty grid leaves
            // every total at 0.
            for (var r = 1; (r <= grid_detalle.Rows.Count - 1); r++)
            {
                decimal wrk_parcial = Mycls.round(Mycls.todec(grid_detalle[r, "cantidad"]) * Mycls.todec(grid_detalle[r, "precio"]), m_config_deccalculo);
                decimal wrk_descuento = Mycls.round(wrk_parcial * (Mycls.todec(grid_detalle[r, "prcdesc"]) / 100), m_config_deccalculo);
                grid_detalle[r, "parcial"] = wrk_parcial;
                grid_detalle[r, "descuento"] = wrk_descuento;
                grid_detalle[r, "subtotal"] = wrk_parcial - wrk_descuento;
                grid_parcial += wrk_parcial;
                grid_descuento += wrk_descuento;
                // A line counts toward the taxed base only when the product pays IVA and the
                // invoice applies it; every other line goes to the zero-rate base.
                if ((Mycls.toint(grid_detalle[r, "pagaiva"]) == 1 && txt_iva_paga.Text == "S"))
                {
                    m_txt_subtotal_iva += (wrk_parcial - wrk_descuento);
                }
                else
                {
                    m_txt_subtotal_0 += (wrk_parcial - wrk_descuento);
                }
            }
            // txt_subtotal shows the sum before discounts; the discount is taken off only in the
            // total.
            txt_subtotal.Value = Mycls.round(grid_parcial, 2);
            txt_descuento.Value = Mycls.round(grid_descuento, 2);
            if ((txt_iva_paga.Text == "S"))
            {
                txt_iva.Value = Mycls.round(Mycls.round(m_txt_subtotal_iva, 2) * (m_txt_iva_prc / 100), 2);
            }
            else
            {
                txt_iva.Value = 0;
            }

            // The total reuses the IVA already placed in txt_iva, so the two always agree.
            txt_total_factura.Value = Mycls.round(Mycls.round(grid_parcial, 2) - Mycls.round(grid_descuento, 2) + Mycls.todec(txt_iva.Value), 2);

            // Always runs, so the balance follows every change in the total.
            Pagos_Sumatoria();
        }
        /// <summary>
        /// Sums all six payment kinds, though each box shows only one: the cash box shows the
        /// deposit when it is nonzero, else cash, and the other box shows the first nonzero of
        /// anticipo, crédito, cortesía and becario, in that order. Boxes showing an amount are
        /// highlighted; an empty box gets the plain background.
        /// </summary>
        private void Pagos_Sumatoria()
        {
            decimal pagos_abonos = m_pagos_efectivo + m_pagos_deposito + m_pagos_anticipo + m_pagos_credito + m_pagos_cortesia + m_pagos_becario;

            if (m_pagos_efectivo != 0 || m_pagos_deposito != 0)
            {
                txt_pago_efectivo.BackColor = Color.FromArgb(255, 255, 192);
            }
            else
            {
                txt_pago_efectivo.BackColor = Color.FromArgb(255, 255, 254);
            }
            if (m_pagos_deposito != 0)
            {
                label_pago_efectivo.Text = "Dep/Transf.:";
                txt_pago_efectivo.Value = m_pagos_deposito;
            }
            else
            {
                label_pago_efectivo.Text = "Efectivo:";
                txt_pago_efectivo.Value = m_pagos_efectivo;
            }

            if (m_pagos_anticipo != 0)
            {
                label_pago_credito.Text = "Anticipo:";
                txt_pago_credito.BackColor = Color.FromArgb(255, 255, 192);
                txt_pago_credito.Value = m_pagos_anticipo;
            }
            else if (m_pagos_credito != 0)
            {
                label_pago_credito.Text = "Crédito:";
                txt_pago_credito.BackColor = Color.FromArgb(255, 255, 192);
                txt_pago_credito.Value = m_pagos_credito;
            }
            else if (m_pagos_cortesia != 0)
            {
                label_pago_credito.Text = "Cortesía:";
                txt_pago_credito.BackColor = Color.FromArgb(255, 255, 192);
                txt_pago_credito.Value = m_pagos_cortesia;
            }
            else if (m_pagos_becario != 0)
            {
                label_pago_credito.Text = "Becario:";
                txt_pago_credito.BackColor = Color.FromArgb(255, 255, 192);
                txt_pago_credito.Value = m_pagos_becario;
            }
            else
            {
                label_pago_credito.Text = "Otros:";
                txt_pago_credito.BackColor = Color.FromArgb(255, 255, 254);
                txt_pago_credito.Value = 0;
            }


            // Underpayment shows the missing amount as Saldo in pink, overpayment shows the
            // difference as Cambio, e.g. total 13.08 with 20.00 cash gives Cambio 6.92, and an
            // exact match shows Saldo 0.
            if (Mycls.todec(txt_total_factura.Value) - pagos_abonos > 0)
            {
                txt_saldo.Value = Mycls.todec(txt_total_factura.Value) - pagos_abonos;
                txt_saldo.BackColor = Color.Pink;
                label_saldo.Text = "Saldo:";
            }
            else if (pagos_abonos - Mycls.todec(txt_total_factura.Value) > 0)
            {
                txt_saldo.Value = pagos_abonos - Mycls.todec(txt_total_factura.Value);
                txt_saldo.BackColor = Color.LightYellow;
                label_saldo.Text = "Cambio:";
            }
            else
            {
                txt_saldo.Value = 0;
                label_saldo.Text = "Saldo:";
                txt_saldo.BackColor = Color.FromArgb(255, 255, 254);
            }
        }

        private void fact_trans_pos_data_Activated(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Choosing cash clears any deposit and disables the deposit button until
        /// cmd_pago_reset_Click. With no other payment the amount comes from column 1 of the
        /// selected combo_efectivo row, where 0 means the exact total. With only an anticipo below
        /// the total, an amount of 0 means the rest: total 13.08 with anticipo 5.00 gives 8.08.
        /// Crédito, cortesía or becario block cash, and an anticipo covering the whole total is
        /// refused with a message.
        /// </summary>
        private void cmd_pago_efectivo_Click(object sender, EventArgs e)
        {
            m_pagos_deposito = (decimal)default;
            cmd_pago_deposito.Enabled = false;

            if ((m_pagos_anticipo == 0 && m_pagos_credito == 0 && m_pagos_cortesia == 0 && m_pagos_becario == 0))
            {
                decimal wrk_efectivo = Mycls.todec(combo_efectivo.Columns[1].CellValue(combo_efectivo.SelectedIndex));
                if ((wrk_efectivo == 0))
                {
                    m_pagos_efectivo = Mycls.todec(txt_total_factura.Value);
                }
                else
                {
                    m_pagos_efectivo = wrk_efectivo;
                }
                // The combo returns to its first row after each use, so the next click starts
                // again from index 0.
                combo_efectivo.SelectedIndex = 0;
                m_txt_formapago = 1;
            }
            else if (((m_pagos_credito != 0 || m_pagos_cortesia != 0) || m_pagos_becario != 0))
            {
                clscom.msgexcl("La factura no puede abonarse con efectivo.");
            }
            else if ((m_pagos_anticipo > 0))
            {
                if ((m_pagos_anticipo < Mycls.todec(txt_total_factura.Value)))
                {
                    decimal wrk_efectivo = Mycls.todec(combo_efectivo.Columns[1].CellValue(combo_efectivo.SelectedIndex));
                    if ((wrk_efectivo == 0))
                    {
                        m_pagos_efectivo = Mycls.todec(txt_total_factura.Value) - m_pagos_anticipo;
                    }
                    else
                    {
                        m_pagos_efectivo = wrk_efectivo;
                    }
                    combo_efectivo.SelectedIndex = 0;
                    m_txt_formapago = 1;
                }
                else
                {
                    clscom.msgexcl("Factura ya se encuentra abonada con saldo de anticipo a favor del cliente, no puede abonarse el efectivo");
                }
            }

            Pagos_Sumatoria();
        }

        /// <summary>
        /// Deposit mirrors cash but always takes the full total, clears cash and disables the cash
        /// button; any other payment, an anticipo included, blocks it.
        /// </summary>
        private void cmd_pago_deposito_Click(object sender, EventArgs e)
        {
            m_pagos_efectivo = (decimal)default;
            cmd_pago_efectivo.Enabled = false;
            if ((m_pagos_anticipo == 0 && m_pagos_credito == 0 && m_pagos_cortesia == 0 && m_pagos_becario == 0))
            {
                m_pagos_deposito = Mycls.todec(txt_total_factura.Value);
                combo_efectivo.SelectedIndex = 0;
                m_txt_formapago = 1;
            }
            else if (((m_pagos_credito != 0 || m_pagos_cortesia != 0) || m_pagos_becario != 0 || m_pagos_anticipo != 0))
            {
                clscom.msgexcl("La factura no puede abonarse con depósito/transferencia.");
            }
            Pagos_Sumatoria();
        }
        /// <summary>
        /// Clears every payment amount and the asociado and becario client data, sets
        /// m_txt_formapago back to 1, and re-enables both the cash and deposit buttons.
        /// </summary>
        private void cmd_pago_reset_Click(object sender, EventArgs e)
        {
            m_txt_cliente_asociado_doc = "";
            m_txt_cliente_asociado_nombre = "";
            m_txt_cliente_becario_doc = "";
            m_txt_cliente_becario_nombre = "";
            m_pagos_anticipo = (decimal)default;
            m_pagos_credito = (decimal)default;
            m_pagos_cortesia = (decimal)default;
            m_pagos_becario = (decimal)default;
            m_pagos_efectivo = (decimal)default;
            m_pagos_deposito = (decimal)default;
            m_txt_formapago = 1;
            cmd_pago_efectivo.Enabled = true;
            cmd_pago_deposito.Enabled = true;
            Pagos_Sumatoria();
        }
        #endregion
    }
}
