/*
 * Loads an invoice's detail lines from outside sources and records its payments. The egresos/actas
 * button reads m_config_acta_o_egreso and takes one of two paths. It either posts the chosen actas
 * to the srv_fact service and fills grid_detalle from the returned table, or asks for a prior
 * invoice and rebuilds the detail from the service's subscription data. Both paths lock header
 * fields, reset last_lineaid and end with Detalle_SumatoriaLinea. The payments button copies the
 * payments dialog's rows into dt_pagos (schema from InitTablePagos) and splits the amount into
 * cash and m_pagos_otros, which the cash box's validation adds back before SumatoriaSaldos.
 */
using C1.Win.C1Input;
using brilevia;
using SamServer;
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_trans_facturas_data
    {
        /// <summary>
        /// Acts only when m_config_acta_o_egreso is ACTA or SUSCRIPCION; for any other value the
        /// handler returns without changing anything.
        /// </summary>
        private async void cmd_egresosactas_Click(object sender, EventArgs e)
        {
            if (m_config_acta_o_egreso == "ACTA")
            {
                // Precondition for the acta path: customer code above 1 and warehouse and branch
                // above 0; otherwise the handler only beeps.
                if (Mycls.tolng(txt_cliente.Value) > 1L && Mycls.toint(txt_bodega.Value) > 0 && Mycls.toint(txt_sucursal.Value) > 0)
                {
                    fact_trans_facturas_data_actas actform = new fact_trans_facturas_data_actas();
                    // list_actas is rebuilt from the dialog after OK, so a second click hands the
                    // dialog the rows kept from the previous run.
                    actform.CargarActas(Mycls.tolng(txt_cliente.Value), this.list_actas);
                    bool aceptado = actform.ShowDialog() == DialogResult.OK;
                    if (aceptado)
                    {
                        // Marks the document source as ACT, the same tag written into proforma_tip
                        // on each loaded line.
                        txt_prof_tipo.Text = "ACT";
                        // When a commitment warehouse is configured and differs from the current
                        // one, the warehouse is switched to it and reloaded through BuscarBodega
                        // before the fields are locked.
                        if (this.m_config_acta_bodcomprom > 0L && Mycls.toint(this.txt_bodega.Value) != this.m_config_acta_bodcomprom)
                        {
                            this.txt_bodega.Value = this.m_config_acta_bodcomprom;
                            this.BuscarBodega();
                        }
                        // The header is locked as soon as the dialog is accepted, before the
                        // service call, so it stays locked even if the call returns an invalid
                        // response.
                        this.cmd_proforma.Enabled = false;
                        this.txt_cliente.Enabled = false;
                        this.txt_sucursal.Enabled = false;
                        this.txt_bodega.Enabled = false;
                        this.combo_egreso.Enabled = false;
                        this.list_actas.Clear();
                        // Every dialog row from 1 on is copied, selected or not; row 0 is skipped
                        // as the header, and the seleccionado flag travels with each acta to the
                        // service.
                        for (int i = 1; i <= actform.grid_lista.Rows.Count - 1; i++)
                        {
                            SamServer.mod_fact_fact_actas acta = new SamServer.mod_fact_fact_actas();
                            acta.acth_tipo = actform.grid_lista[i, "acth_tipo"].ToString();
                            acta.acth_sucursal = Mycls.toint(actform.grid_lista[i, "acth_sucursal"]);
                            acta.acth_numero = Mycls.tolng(actform.grid_lista[i, "acth_numero"]);
                            acta.acth_fecha = Mycls.todate(actform.grid_lista[i, "acth_fecha"]);
                            acta.acth_totalfact = Mycls.todec(actform.grid_lista[i, "acth_totalfact"]);
                            acta.acth_contacto = actform.grid_lista[i, "acth_contacto"].ToString();
                            acta.seleccionado = Mycls.toint(actform.grid_lista[i, "seleccionado"]);
                            this.list_actas.Add(acta);
                        }
                        // Posts the whole acta list to fact_trans_factura_actasget on the local
                        // server and awaits the reply.
                        mod_apiresp resp = await this.clscom.Api_Post(this.list_actas, "srv_fact", "fact_trans_factura_actasget", "", true, e_servidor.local);
                        bool valido = resp.valido;
                        if (valido)
                        {
                            // The reply content is a JSON object whose detactas property is parsed
                            // again into a DataTable, so the factd_* column names read below come
                            // from the service.
                            DataTable detactas = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(resp.content)["detactas"].ToString(), new Newtonsoft.Json.JsonConverter[0]);
                            // Keeps only row 0 and restarts the line counter, so the rebuilt
                            // detail replaces any previous lines and is numbered from 1.
                            this.grid_detalle.Rows.Count = 1;
                            this.last_lineaid = 0;
                            foreach (DataRow fila in detactas.Rows)
                            {
                                // The tab-separated article code and description fill the new
                                // row's leading cells; the named columns are then set on that same
                                // last row.
                                this.grid_detalle.AddItem(fila["factd_articulo"].ToString() + "\t" + fila["factd_descripcion"].ToString());
                                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "tipoprecio"] = Mycls.toint(fila["factd_tipo_precio"]);
                                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "precio"] = Mycls.todec(fila["factd_precio"]);
                                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "preciobase"] = Mycls.todec(fila["factd_preciobase"]);
                                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "ubicacion"] = "";
                                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "cantidad"] = Mycls.todec(fila["factd_cantidad"]);
                                // Stock and the stock-handling flag are copied only when a
                                // commitment warehouse is configured; otherwise both are written
                                // as 0.
                                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "stock"] = ((this.m_config_acta_bodcomprom > 0L) ? Mycls.todec(fila["factd_stock"]) : 0m);
                                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "prcdesc"] = 0;
                                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "parcial"] = Mycls.todec(fila["factd_parcial"]);
                                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "manejastock"] = ((this.m_config_acta_bodcomprom > 0L) ? Mycls.toint(fila["factd_manej_stock"]) : 0);
                                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "pagaiva"] = Mycls.toint(fila["factd_cobra_iva"]);
                                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "ivacod"] = Mycls.toint(fila["factd_iva_cod"]);
                                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "ivaprc"] = Mycls.toint(fila["factd_iva_prc"]);
                                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "series"] = 0;
                                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "tiposeries"] = "";
                                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "idventas"] = 0;
                                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "descuento"] = 0;
                                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "proforma"] = 0;
                                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "proforma_tip"] = "ACT";
                                // Each line gets last_lineaid + 1 before the counter moves, so
                                // three returned rows are numbered 1, 2 and 3.
                                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "lineaid"] = this.last_lineaid + 1;
                                this.grid_detalle[this.grid_detalle.Rows.Count - 1, "valido"] = 1;
                                this.last_lineaid++;
                            }
                            // Totals are recomputed once after all lines are added, not per line.
                            this.Detalle_SumatoriaLinea(0, false);
                        }
                    }
                    actform.Dispose();
                }
                else
                {
                    // Beeps when customer, warehouse or branch fails the precondition above.
                    sam3_styles.Beep();
                }
            }
            else if (!(m_config_acta_o_egreso == "EGRESO"))
            {
                bool esSuscripcion = m_config_acta_o_egreso == "SUSCRIPCION";
                if (esSuscripcion)
                {
                    // Stays false unless the service returns valid data and the grid is filled; it
                    // decides below whether the header is unlocked again.
                    bool procesado = false;
                    try
                    {
                        // Same precondition as the acta path: customer above 1, warehouse and
                        // branch above 0.
                        bool datosValidos = Mycls.tolng(txt_cliente.Value) > 1L && Mycls.toint(txt_bodega.Value) > 0 && Mycls.toint(txt_sucursal.Value) > 0;
                        if (datosValidos)
                        {
                            long cliente = Mycls.tolng(txt_cliente.Value);
                            int bodega = Mycls.toint(txt_bodega.Value);
                            // The dialog is opened for this customer and, on OK, exposes the type,
                            // branch and number of the chosen invoice.
                            fact_trans_facturas_data_facts factform = new fact_trans_facturas_data_facts(cliente);
                            bool aceptado = factform.ShowDialog() == DialogResult.OK;
                            if (aceptado)
                            {
                                // Header and save button are locked before the await; the header
                                // is unlocked at the end only if nothing was loaded, while the
                                // save button is always re-enabled.
                                this.cmd_proforma.Enabled = false;
                                this.cmd_egresosactas.Enabled = false;
                                this.txt_cliente.Enabled = false;
                                this.txt_sucursal.Enabled = false;
                                this.txt_bodega.Enabled = false;
                                this.combo_egreso.Enabled = false;
                                this.cmd_grabar.Enabled = false;
                                string m_return_tipo = factform.m_return_tipo;
                                int m_return_sucursal = factform.m_return_sucursal;
                                long m_return_numero = factform.m_return_numero;
                                // Builds the query from the chosen invoice and current warehouse;
                                // for type FAC, branch 1, number 250 and warehouse 2 it yields
                                // tipo=FAC&suc=1&num=250&bod=2.
                                string addparms = "tipo=" + m_return_tipo + "&suc=" + m_return_sucursal.ToString() + "&num=" + m_return_numero.ToString() + "&bod=" + bodega.ToString();
                                mod_apiresp resp = await this.clscom.Api_Get("srv_fact", "fact_trans_factura_suscripget", addparms, true, e_servidor.local);
                                bool valido = resp.valido;
                                if (valido)
                                {
                                    SamServer.grp_fact_facturas_mini factura = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.grp_fact_facturas_mini>(resp.content);
                                    // Clears the detail down to row 0 and restarts line numbering,
                                    // as in the acta path.
                                    this.grid_detalle.Rows.Count = 1;
                                    this.last_lineaid = 0;
                                    // Copies basepin and contact from the source invoice head into
                                    // this form.
                                    this.txt_basepin.Text = factura.fact_fact_head.facth_basepin;
                                    this.txt_contacto.Text = factura.fact_fact_head.facth_contacto;
                                    foreach (SamServer.mod_fact_fact_det_mini det in factura.fact_fact_det)
                                    {
                                        // Prices are rounded to m_config_decprecio first, so the
                                        // grid and the parcial below use the rounded values.
                                        det.factd_precio = Mycls.round(det.factd_precio, this.m_config_decprecio);
                                        det.factd_preciobase = Mycls.round(det.factd_preciobase, this.m_config_decprecio);
                                        this.grid_detalle.AddItem(det.factd_articulo.ToString() + "\t" + det.factd_descripcion.ToString());
                                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "tipoprecio"] = det.factd_tipo_precio;
                                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "precio"] = det.factd_precio;
                                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "preciobase"] = det.factd_preciobase;
                                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "manejastock"] = det.art_manstock;
                                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "editdesc"] = 0;
                                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "ubicacion"] = "";
                                        // Stock is shown only for items whose art_manstock is 1;
                                        // any other value writes 0.
                                        bool manejaStock = det.art_manstock == 1L;
                                        if (manejaStock)
                                        {
                                            this.grid_detalle[this.grid_detalle.Rows.Count - 1, "stock"] = det.stock_cantidad;
                                        }
                                        else
                                        {
                                            this.grid_detalle[this.grid_detalle.Rows.Count - 1, "stock"] = 0;
                                        }
                                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "prcdesc"] = det.factd_prc_descuento;
                                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "pagaiva"] = det.art_cobra_iva;
                                        // IVA code and percent come from BuscarIVA using the
                                        // item's art_cobra_iva, not from the source invoice line.
                                        SamServer.mod_fact_iva iva = this.BuscarIVA(det.art_cobra_iva);
                                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "ivacod"] = iva.iva_codigo;
                                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "ivaprc"] = iva.iva_valor;
                                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "series"] = det.art_series;
                                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "tiposeries"] = det.art_tiposerie;
                                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "linea_seriecol2"] = det.linea_seriecol2;
                                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "linea_seriefelab"] = det.linea_seriefelab;
                                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "linea_seriefexpir"] = det.linea_seriefexpir;
                                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "idventas"] = 0;
                                        // Items that carry series start with quantity 0, which
                                        // makes their parcial and descuento 0 as well.
                                        bool sinSeries = det.art_series == 0L;
                                        if (sinSeries)
                                        {
                                            this.grid_detalle[this.grid_detalle.Rows.Count - 1, "cantidad"] = det.factd_cantidad;
                                        }
                                        else
                                        {
                                            this.grid_detalle[this.grid_detalle.Rows.Count - 1, "cantidad"] = 0;
                                        }
                                        decimal parcial = Mycls.round((sinSeries ? det.factd_cantidad : 0m) * det.factd_precio, this.m_config_deccalculo);
                                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "parcial"] = parcial;
                                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "descuento"] = Mycls.round(parcial * (det.factd_prc_descuento / 100m), this.m_config_deccalculo);
                                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "proforma"] = 0;
                                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "proforma_tip"] = "";
                                        // Line ids follow the same last_lineaid + 1 numbering as
                                        // the acta path.
                                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "lineaid"] = this.last_lineaid + 1;
                                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "valido"] = 1;
                                        this.last_lineaid++;
                                        // The price limit is art_precio4 rounded to the price
                                        // decimals.
                                        this.grid_detalle[this.grid_detalle.Rows.Count - 1, "preciolimite"] = Mycls.round(det.art_precio4, this.m_config_decprecio);
                                    }
                                    // Totals are recomputed once, and only then is the load marked
                                    // as processed.
                                    this.Detalle_SumatoriaLinea(0, false);
                                    procesado = true;
                                }
                            }
                            // The invoice dialog is disposed whether it was accepted or cancelled.
                            factform.Dispose();
                        }
                        else
                        {
                            // Returns focus to the customer box when the precondition fails.
                            this.txt_cliente.Focus();
                            sam3_styles.Beep();
                        }
                    }
                    catch (Exception ex)
                    {
                        // On any error the branch box is restored from its Tag and the error is
                        // reported; procesado stays false, so the block below unlocks the header.
                        this.txt_sucursal.Value = Mycls.toint(this.txt_sucursal.Tag);
                        this.clscom.msgerror_ex(ex, "", "");
                    }
                    bool noProcesado = !procesado;
                    // Runs for a cancelled dialog, an invalid reply, a failed precondition or an
                    // exception, restoring the controls locked above.
                    if (noProcesado)
                    {
                        this.cmd_proforma.Enabled = true;
                        this.cmd_egresosactas.Enabled = true;
                        this.txt_cliente.Enabled = true;
                        this.txt_sucursal.Enabled = true;
                        this.txt_bodega.Enabled = true;
                        this.combo_egreso.Enabled = true;
                    }
                    // Re-enabled in every outcome of the subscription path, including after an
                    // exception.
                    this.cmd_grabar.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Returns a new empty series table on each call; articulo, id and id2 are added without a
        /// type and so are string columns, the dates are DateTime, stock and cantidad Decimal, and
        /// valido and nuevo Int16 flags.
        /// </summary>
        private System.Data.DataTable CreateSeriesDT()
        {
            return new System.Data.DataTable("series")
            {
                Columns =
                {
                    "articulo",
                    "id",
                    "id2",
                    {
                        "felaboracion",
                        System.Type.GetType("System.DateTime")
                    },
                    {
                        "fexpiracion",
                        System.Type.GetType("System.DateTime")
                    },
                    {
                        "stock",
                        System.Type.GetType("System.Decimal")
                    },
                    {
                        "cantidad",
                        System.Type.GetType("System.Decimal")
                    },
                    {
                        "valido",
                        System.Type.GetType("System.Int16")
                    },
                    {
                        "nuevo",
                        System.Type.GetType("System.Int16")
                    }
                }
            };
        }

        /// <summary>
        /// Total paid is the typed cash plus the non-cash sum kept by cmd_pagos_Click; cash 20 with
        /// 80 in other payments gives 100, after which SumatoriaSaldos recalculates the balances.
        /// </summary>
        private void txt_pago_efectivo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.txt_pagos_total.Value = Mycls.todec(this.txt_pagos_efectivo.Value) + this.m_pagos_otros;
            this.SumatoriaSaldos();
        }

        /// <summary>
        /// Replaces dt_pagos with an empty table; it must hold every column cmd_pagos_Click writes,
        /// or those assignments fail by name.
        /// </summary>
        private void InitTablePagos()
        {
            this.dt_pagos = new System.Data.DataTable("pagos");
            this.dt_pagos.Columns.Add("tipopago");
            this.dt_pagos.Columns.Add("codfinanciero", System.Type.GetType("System.Int16"));
            this.dt_pagos.Columns.Add("institucion", System.Type.GetType("System.Int16"));
            this.dt_pagos.Columns.Add("instdesc");
            this.dt_pagos.Columns.Add("tarjeta", System.Type.GetType("System.Int16"));
            this.dt_pagos.Columns.Add("tarjdesc");
            this.dt_pagos.Columns.Add("tipocredito");
            this.dt_pagos.Columns.Add("plazocredito", System.Type.GetType("System.Int16"));
            this.dt_pagos.Columns.Add("cuenta");
            this.dt_pagos.Columns.Add("sucursal", System.Type.GetType("System.Int16"));
            this.dt_pagos.Columns.Add("tipodoc");
            this.dt_pagos.Columns.Add("documento", System.Type.GetType("System.Int64"));
            this.dt_pagos.Columns.Add("linea", System.Type.GetType("System.Int16"));
            this.dt_pagos.Columns.Add("posfecha", System.Type.GetType("System.Int16"));
            this.dt_pagos.Columns.Add("fdeposito", System.Type.GetType("System.DateTime"));
            this.dt_pagos.Columns.Add("baseret", System.Type.GetType("System.Double"));
            this.dt_pagos.Columns.Add("prc", System.Type.GetType("System.Double"));
            this.dt_pagos.Columns.Add("valor", System.Type.GetType("System.Double"));
        }

        /// <summary>
        /// Opens the payments dialog with the invoice totals and customer, and on OK rebuilds
        /// dt_pagos and the payment totals from the dialog's grid.
        /// </summary>
        private void cmd_pagos_Click(object sender, System.EventArgs e)
        {
            fact_trans_facturas_data_pagos pagform = new fact_trans_facturas_data_pagos();
            pagform.m_factura_subtotal = Mycls.todec(this.txt_subtotal.Value);
            pagform.m_factura_iva = Mycls.todec(this.txt_iva.Value);
            pagform.m_factura_total = Mycls.todec(this.txt_total_factura.Value);
            pagform.m_cliente = Mycls.tolng(this.txt_cliente.Value);
            pagform.m_cliente_enabled = this.txt_cliente.Enabled;
            // Hands the dialog the current payment rows and the lookup tables for payment types,
            // subtypes, banks and cards.
            pagform.Transacc_Cargar(this.dt_pagos, this.dt_tippagos, this.dt_tippagsub, this.dt_bancos, this.dt_tarjetas);
            if (pagform.ShowDialog() == DialogResult.OK)
            {
                // After OK the cash box and its label are hidden in every case.
                this.txt_pagos_efectivo.Visible = false;
                this.label_pago_efectivo.Visible = false;
                decimal efectivo = 0m;
                decimal total = 0m;
                // Accumulators and dt_pagos are reset, so after OK the table mirrors the dialog's
                // grid rather than adding to earlier payments.
                this.m_pagos_otros = 0m;
                this.dt_pagos.Rows.Clear();
                for (int i = 1; i <= pagform.grid_pagos.Rows.Count - 1; i++)
                {
                    // Grid rows with a blank payment type are skipped; row 0 is the header.
                    if (pagform.grid_pagos[i, "tipopago"].ToString().Trim() != "")
                    {
                        // EFE rows count as cash and all others go to m_pagos_otros, both adding
                        // to the total; EFE 30 plus a 70 card row gives efectivo 30, m_pagos_otros
                        // 70, total 100.
                        if (pagform.grid_pagos[i, "tipopago"].ToString() == "EFE")
                        {
                            efectivo += Mycls.todec(pagform.grid_pagos[i, "valor"]);
                            total += Mycls.todec(pagform.grid_pagos[i, "valor"]);
                        }
                        else
                        {
                            total += Mycls.todec(pagform.grid_pagos[i, "valor"]);
                            this.m_pagos_otros += Mycls.todec(pagform.grid_pagos[i, "valor"]);
                        }
                        System.Data.DataRow fila = this.dt_pagos.NewRow();
                        fila["tipopago"] = pagform.grid_pagos[i, "tipopago"].ToString();
                        fila["codfinanciero"] = Mycls.toint(pagform.grid_pagos[i, "codfinanciero"]);
                        fila["institucion"] = Mycls.toint(pagform.grid_pagos[i, "institucion"]);
                        fila["instdesc"] = pagform.grid_pagos[i, "instdesc"].ToString();
                        fila["tarjeta"] = Mycls.toint(pagform.grid_pagos[i, "tarjeta"]);
                        fila["tarjdesc"] = pagform.grid_pagos[i, "tarjdesc"].ToString();
                        fila["tipocredito"] = pagform.grid_pagos[i, "tipocredito"].ToString();
                        fila["plazocredito"] = Mycls.toint(pagform.grid_pagos[i, "plazocredito"]);
                        fila["cuenta"] = pagform.grid_pagos[i, "cuenta"].ToString();
                        fila["tipodoc"] = pagform.grid_pagos[i, "tipodoc"].ToString();
                        fila["sucursal"] = Mycls.toint(pagform.grid_pagos[i, "sucursal"]);
                        fila["documento"] = Mycls.tolng(pagform.grid_pagos[i, "documento"]);
                        fila["linea"] = Mycls.toint(pagform.grid_pagos[i, "linea"]);
                        fila["posfecha"] = Mycls.toint(pagform.grid_pagos[i, "posfecha"]);
                        fila["fdeposito"] = Mycls.todate(pagform.grid_pagos[i, "fdeposito"]);
                        fila["baseret"] = Mycls.todec(pagform.grid_pagos[i, "baseret"]);
                        fila["valor"] = Mycls.todec(pagform.grid_pagos[i, "valor"]);
                        fila["prc"] = Mycls.todec(pagform.grid_pagos[i, "prc"]);
                        this.dt_pagos.Rows.Add(fila);
                    }
                }
                // The totals are written back only after every row has been read.
                this.txt_pagos_efectivo.Value = efectivo;
                this.txt_pagos_total.Value = total;
                bool hayOtrosPagos = this.m_pagos_otros > 0m;
                if (hayOtrosPagos)
                {
                    this.label_pago_efectivo.Visible = false;
                    this.txt_pagos_efectivo.Visible = false;
                }
                // Balances are recalculated from the new payment totals.
                this.SumatoriaSaldos();
            }
            // The dialog is disposed after OK or cancel; on cancel this method changes neither
            // dt_pagos nor the totals.
            pagform.Dispose();
        }

        private void txt_cliente_ValueChanged(object sender, System.EventArgs e)
        {
        }
    }
}
