/*
 * Fills and totals an invoice detail grid. An article code is looked up on the local "srv_fact"
 * service, and the reply is written into a row: description, tax rate, stock and a price picked by
 * the row's price type. Prices are then adjusted for tax based on the header combo's "S" flag and
 * m_config_desglocevta. Detalle_SumatoriaLinea rebuilds every row's price and amounts from
 * preciobase and writes the subtotal, discount, tax and total boxes. Tax rates come from
 * BuscarIVA, which filters m_ivas by the date in txt_fecha, so changing the date or the header tax
 * flag reruns the totals. The methods share grid_detalle, last_lineaid and the m_txt_subtotal
 * fields.
 */
#pragma warning disable 1591
using System;

namespace sam3_api
{
    public partial class fact_trans_actasentg_data
    {
        /// <summary>
        /// Returns true when the article is found or when the code is "-". A "-" row is cleared but
        /// kept as a valid line without an article. An empty code or an article that is not found
        /// returns false, and exceptions are reported through msgerror_ex and also return false.
        /// Stock is requested for the entered warehouse, while Detalle_ObtenerPrecioProducto sends
        /// bod=0.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> EncontrarArticulo(int row, bool showerror = true)
        {
            bool ret = false;
            try
            {
                // Column 1 of the selected tax combo row holds the header flag, and "S" means the
                // document charges tax.
                string pagaivahead = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
                int suc = Mycls.toint(txt_sucursal.Value);
                int bod = Mycls.toint(txt_bodega.Value);
                if (grid_detalle[row, "articulo"].ToString() != "")
                {
                    if (grid_detalle[row, "articulo"].ToString() != "-")
                    {
                        // showerror is passed through, so the caller decides whether a failed
                        // request shows a message.
                        var resp = await clscom.Api_Get("srv_fact", "fact_search_prodprecstock", "art=" + grid_detalle[row, "articulo"].ToString() + "&suc=" + suc.ToString() + "&bod=" + bod.ToString(), showerror, e_servidor.local);
                        if (resp.valido == true)
                        {
                            SamServer.mod_fact_search_productstock info;
                            info = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_fact_search_productstock>(resp.content);
                            // An empty art_codigo means the service found no article, so the row
                            // is left untouched and ret stays false.
                            if (info.art_codigo != "")
                            {
                            grid_detalle[row, "descripcion"] = info.art_descripcion;
                            // A newly found article starts on price type 1 with zero quantity, so
                            // the amounts computed later start at zero.
                            grid_detalle[row, "tipoprecio"] = "1";
                            grid_detalle[row, "cantidad"] = 0;
                            grid_detalle[row, "prcdesc"] = 0;
                            grid_detalle[row, "manejastock"] = info.art_manstock;
                            grid_detalle[row, "editdesc"] = info.art_descedit;
                            grid_detalle[row, "pagaiva"] = info.art_cobra_iva;
                            // BuscarIVA turns the article's tax flag into the rate valid on the
                            // invoice date. It returns code 0 and value 0 when nothing matches,
                            // which then skips every tax adjustment below.
                            SamServer.mod_fact_iva iva = BuscarIVA(info.art_cobra_iva);
                            grid_detalle[row, "ivacod"] = iva.iva_codigo;
                            grid_detalle[row, "ivaprc"] = iva.iva_valor;
                            grid_detalle[row, "series"] = info.art_series;
                            grid_detalle[row, "idventas"] = info.art_idventas;
                            grid_detalle[row, "tiposeries"] = info.art_tiposerie;
                            grid_detalle[row, "linea_seriecol2"] = info.linea_seriecol2;
                            grid_detalle[row, "linea_seriefelab"] = info.linea_seriefelab;
                            grid_detalle[row, "linea_seriefexpir"] = info.linea_seriefexpir;
                            // Stock is only meaningful for stock-managed articles. Others get 0,
                            // and Detalle_SetStockColor ignores them through manejastock.
                            if (info.art_manstock == 1)
                            {
                                grid_detalle[row, "stock"] = info.stock_cantidad;
                            }
                            else
                            {
                                grid_detalle[row, "stock"] = 0;
                            }
                            // preciobase keeps the unadjusted list price, and
                            // Detalle_SumatoriaLinea recomputes precio from it.
                            if(Mycls.toint(grid_detalle[row, "tipoprecio"])==0 || Mycls.toint(grid_detalle[row, "tipoprecio"])==1)
                            {
                                grid_detalle[row, "precio"] = Mycls.round(info.art_precio1, m_config_decprecio);
                                grid_detalle[row, "preciobase"] = Mycls.round(info.art_precio1, m_config_decprecio);
                                grid_detalle[row, "prcdesc"] = info.art_desc1;
                            }
                            else if (Mycls.toint(grid_detalle[row, "tipoprecio"])==2)
                            {
                                grid_detalle[row, "precio"] = Mycls.round(info.art_precio2, m_config_decprecio);
                                grid_detalle[row, "preciobase"] = Mycls.round(info.art_precio2, m_config_decprecio);
                                grid_detalle[row, "prcdesc"] = info.art_desc2;
                            }
                            else if (Mycls.toint(grid_detalle[row, "tipoprecio"])==3)
                            {
                                grid_detalle[row, "precio"] = Mycls.round(info.art_precio3, m_config_decprecio);
                                grid_detalle[row, "preciobase"] = Mycls.round(info.art_precio3, m_config_decprecio);
                                grid_detalle[row, "prcdesc"] = info.art_desc3;
                            }
                            else if (Mycls.toint(grid_detalle[row, "tipoprecio"])==4)
                            {
                                grid_detalle[row, "precio"] = Mycls.round(info.art_precio4, m_config_decprecio);
                                grid_detalle[row, "preciobase"] = Mycls.round(info.art_precio4, m_config_decprecio);
                                grid_detalle[row, "prcdesc"] = info.art_desc4;
                            }
                            // preciolimite is taken from list price 4 whatever the price type.
                            grid_detalle[row, "preciolimite"] = Mycls.round(info.art_precio4, m_config_decprecio);
                            // With tax charged and desglose set to 1, list prices are treated as
                            // tax-inclusive and split to net, for example 112 at 12% gives 100.
                            // With tax not charged and desglose set to 0, tax is added to precio,
                            // for example 100 at 12% gives 112. The other combinations keep the
                            // list price.
                            if (pagaivahead == "S")
                            {
                                if (m_config_desglocevta == 1 && iva.iva_valor > 0)
                                {
                                    grid_detalle[row, "precio"] = Detalle_EjecutaDesgloce(grid_detalle[row, "precio"], iva.iva_valor);
                                    grid_detalle[row, "preciolimite"] = Detalle_EjecutaDesgloce(grid_detalle[row, "preciolimite"], iva.iva_valor);
                                }
                            }else
                            {
                                if (m_config_desglocevta == 0 && iva.iva_valor > 0)
                                {
                                    grid_detalle[row, "precio"] = Mycls.round((Mycls.todec(grid_detalle[row, "precio"]) + Mycls.todec(grid_detalle[row, "precio"]) * (iva.iva_valor / 100)), m_config_decprecio);
                                }
                            }
                            grid_detalle[row, "parcial"] = 0;
                            grid_detalle[row, "descuento"] = 0;
                            grid_detalle[row, "valido"] = 1;
                            // A line id is given only once, so re-entering an article keeps it.
                            // For example, with last_lineaid at 5 the row gets 6 and the counter
                            // moves to 6.
                            if (Mycls.toint(grid_detalle[row, "lineaid"]) == 0)
                            {
                                grid_detalle[row, "lineaid"] = last_lineaid + 1;
                                last_lineaid++;
                            }
                            ret = true;
                            }
                        }
                    }
                    else
                    {
                        // Detalle_ResetLinea clears the row first, and then the row is marked
                        // valid and numbered like a found article.
                        Detalle_ResetLinea(row);
                        grid_detalle[row, "valido"] = 1;
                        if (Mycls.toint(grid_detalle[row, "lineaid"]) == 0)
                        {
                            grid_detalle[row, "lineaid"] = last_lineaid + 1;
                            last_lineaid++;
                        }
                        ret = true;
                    }
                }else
                {
                    Detalle_ResetLinea(row);
                }
                // On failure the grid's current column goes back to articulo so the code can be
                // typed again.
                if (ret == false)
                {
                    grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                }
            }catch(Exception ex)
            {
                clscom.msgerror_ex(ex, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            return ret;
        }
        /// <summary>
        /// Reprices an existing row without touching its quantity, description, stock, line id or
        /// valid flag. Errors from the request are always shown. When the request fails or the
        /// article is not found, the row is left as it was. An empty or "-" code resets the row.
        /// </summary>
        private async System.Threading.Tasks.Task Detalle_ObtenerPrecioProducto(int row)
        {
            try
            {
                if (grid_detalle[row, "articulo"].ToString() != "" && grid_detalle[row, "articulo"].ToString() != "-")
                {
                    string pagaivahead = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
                    int suc = Mycls.toint(txt_sucursal.Value);
                    mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_search_prodprecstock", "art=" + grid_detalle[row, "articulo"].ToString() + "&suc=" + suc.ToString() + "&bod=0", true, e_servidor.local);
                    if(resp.valido==true)
                    {
                        SamServer.mod_fact_search_productstock info;
                        info = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_fact_search_productstock>(resp.content);
                        if (info.art_codigo != "")
                        {
                            grid_detalle[row, "pagaiva"] = info.art_cobra_iva;
                            SamServer.mod_fact_iva iva = BuscarIVA(info.art_cobra_iva);
                            grid_detalle[row, "ivacod"] = iva.iva_codigo;
                            grid_detalle[row, "ivaprc"] = iva.iva_valor;
                            // A price type of 0 is promoted to 1 so one of the four branches fills
                            // the price. Values above 4 leave precio and preciobase unchanged.
                            if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 0)
                            {
                                grid_detalle[row, "tipoprecio"] = 1;
                            }
                            if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 1)
                            {
                                grid_detalle[row, "precio"] = Mycls.round(info.art_precio1, m_config_decprecio);
                                grid_detalle[row, "preciobase"] = Mycls.round(info.art_precio1, m_config_decprecio);
                                grid_detalle[row, "prcdesc"] = info.art_desc1;
                            }
                            else if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 2)
                            {
                                grid_detalle[row, "precio"] = Mycls.round(info.art_precio2, m_config_decprecio);
                                grid_detalle[row, "preciobase"] = Mycls.round(info.art_precio2, m_config_decprecio);
                                grid_detalle[row, "prcdesc"] = info.art_desc2;
                            }
                            else if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 3)
                            {
                                grid_detalle[row, "precio"] = Mycls.round(info.art_precio3, m_config_decprecio);
                                grid_detalle[row, "preciobase"] = Mycls.round(info.art_precio3, m_config_decprecio);
                                grid_detalle[row, "prcdesc"] = info.art_desc3;
                            }
                            else if (Mycls.toint(grid_detalle[row, "tipoprecio"]) == 4)
                            {
                                grid_detalle[row, "precio"] = Mycls.round(info.art_precio4, m_config_decprecio);
                                grid_detalle[row, "preciobase"] = Mycls.round(info.art_precio4, m_config_decprecio);
                                grid_detalle[row, "prcdesc"] = info.art_desc4;
                            }
                            grid_detalle[row, "preciolimite"] = Mycls.round(info.art_precio4, m_config_decprecio);
                            if (pagaivahead == "S")
                            {
                                if (m_config_desglocevta == 1 && iva.iva_valor > 0)
                                {
                                    grid_detalle[row, "precio"] = Detalle_EjecutaDesgloce(grid_detalle[row, "precio"], iva.iva_valor);
                                    grid_detalle[row, "preciolimite"] = Detalle_EjecutaDesgloce(grid_detalle[row, "preciolimite"], iva.iva_valor);
                                }
                            }else
                            {
                                if (m_config_desglocevta == 0 && iva.iva_valor > 0)
                                {
                                    grid_detalle[row, "precio"] = Mycls.round((Mycls.todec(grid_detalle[row, "precio"]) + Mycls.todec(grid_detalle[row, "precio"]) * (iva.iva_valor / 100)), m_config_decprecio);
                                }
                            }
                            // The amounts are recomputed from the kept quantity. For example, 3 ×
                            // 10.50 gives a parcial of 31.50, and with prcdesc at 10 the descuento
                            // is 3.15, rounded to m_config_deccalculo.
                            grid_detalle[row, "parcial"] = Mycls.round((Mycls.todec(grid_detalle[row, "cantidad"]) * Mycls.todec(grid_detalle[row, "precio"])), m_config_deccalculo); ;
                            grid_detalle[row, "descuento"] = Mycls.round((Mycls.todec(grid_detalle[row, "parcial"]) * (Mycls.todec(grid_detalle[row, "prcdesc"]) / 100)), m_config_deccalculo);
                            return;
                        }
                    }
                }
                else
                {
                    Detalle_ResetLinea(row);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// When row is above 0, that row's amounts are refreshed first, while the event handlers
        /// pass 0 to skip this step. The loop below then recomputes every row anyway. With resetiva
        /// true, each row's rate is looked up again from its pagaiva, which is what a date change
        /// needs.
        /// </summary>
        private void Detalle_SumatoriaLinea(int row, bool resetiva)
        {
            if (row > 0)
            {
                grid_detalle[row, "parcial"] = Mycls.round((Mycls.todec(grid_detalle[row, "cantidad"]) * Mycls.todec(grid_detalle[row, "precio"])), m_config_deccalculo); ;
                grid_detalle[row, "descuento"] = Mycls.round((Mycls.todec(grid_detalle[row, "parcial"]) * (Mycls.todec(grid_detalle[row, "prcdesc"]) / 100)), m_config_deccalculo);
            }
            string pagaivahead = combo_iva_paga.Columns[1].CellValue(combo_iva_paga.SelectedIndex).ToString();
            // The totals start at zero on every call, and ivasuma groups the net amounts by tax
            // rate so tax can be computed per rate.
            decimal totalivas=0, totalparcial=0, totalesc=0;
            m_txt_subtotal_iva = 0;
            m_txt_subtotal_0 = 0;
            System.Collections.Hashtable ivasuma = new System.Collections.Hashtable();
            // The loop covers rows 1 through Count-1, so row 0 is never summed.
            for (int x = 1; x <= grid_detalle.Rows.Count - 1; x++)
            {
                decimal ivaprc = 0;
                if (resetiva == true)
                {
                    int pagaiva = Mycls.toint(grid_detalle[x, "pagaiva"]);
                    SamServer.mod_fact_iva iva = BuscarIVA(pagaiva);
                    grid_detalle[x, "ivacod"] = iva.iva_codigo;
                    grid_detalle[x, "ivaprc"] = iva.iva_valor;
                    ivaprc = iva.iva_valor;
                }else
                {
                    ivaprc = Mycls.todec(grid_detalle[x, "ivaprc"]);
                }
                decimal prc_dsc = Mycls.todec(grid_detalle[x, "prcdesc"]);
                // precio is always rebuilt from preciobase, not from the current precio, so
                // repeated calls do not apply the tax adjustment twice.
                decimal precioOrg = Mycls.todec(grid_detalle[x, "preciobase"]);    
                decimal precioNew = Mycls.todec(grid_detalle[x, "preciobase"]);
                int tipo_precio = Mycls.toint(grid_detalle[x, "tipoprecio"]);
                // This repeats the row-level adjustment from the lookup methods. Here the
                // tax-adding branch also needs a price type above 0, so rows with price type 0
                // keep the base price.
                if (pagaivahead=="S" &&  m_config_desglocevta==1  && ivaprc>0)
                {
                    precioNew = Detalle_EjecutaDesgloce(precioOrg, ivaprc);
                } else if (pagaivahead != "S" && m_config_desglocevta == 0 && ivaprc>0 && tipo_precio>0)
                {
                    precioNew = Mycls.round((precioOrg + precioOrg * (ivaprc / 100)), m_config_decprecio);
                }
                decimal nparcial = Mycls.round((Mycls.todec(grid_detalle[x, "cantidad"]) * precioNew), m_config_deccalculo);
                decimal ndsc = Mycls.round((Mycls.todec(nparcial) * (prc_dsc / 100)), m_config_deccalculo);
                grid_detalle[x, "precio"] = precioNew;
                grid_detalle[x, "parcial"] = nparcial;
                grid_detalle[x, "descuento"] = ndsc;
                totalparcial = totalparcial + nparcial;
                totalesc = totalesc + ndsc;
                // A line counts as taxable only when its rate is above 0 and the header flag is
                // "S". Everything else, including taxed articles on a non-taxed document, goes to
                // m_txt_subtotal_0.
                if (ivaprc>0 && pagaivahead=="S")
                {
                    m_txt_subtotal_iva = m_txt_subtotal_iva + (nparcial-ndsc);
                    // The hashtable key is the rate itself, so lines with the same rate add to one
                    // net base.
                    if (ivasuma.ContainsKey(ivaprc) == false)
                    {
                        ivasuma.Add(ivaprc, nparcial - ndsc);
                    }else
                    {
                        decimal valoraux = (decimal)ivasuma[ivaprc];
                        valoraux = valoraux + (nparcial - ndsc);
                        ivasuma[ivaprc] = valoraux;
                    }
                }else
                {
                    m_txt_subtotal_0 = m_txt_subtotal_0 + (nparcial - ndsc);
                }
            }
            if (pagaivahead == "S")
            {
                // Tax is worked out once per rate on the grouped net base, each rounded to 2
                // decimals, not line by line. For example, two 12% lines with nets of 10.04 each
                // give a base of 20.08, and 20.08 × 0.12 = 2.4096 is rounded to 2.41.
                foreach (System.Collections.DictionaryEntry de in ivasuma)
                {
                    decimal ivaprc = (decimal)de.Key;
                    decimal ivavalor = (decimal)de.Value;
                    totalivas = totalivas + Mycls.round((Mycls.round(ivavalor, m_config_deccalculo) * (ivaprc / 100)), 2);
                }
            }
            txt_subtotal.Value = Mycls.round(totalparcial, 2);
            txt_descuento.Value = Mycls.round(totalesc, 2);
            txt_iva.Value = Mycls.round(totalivas, 2);
            // The total is built from the already rounded parts, so it matches the boxes shown.
            // For example, 100.00 − 10.00 + 10.80 gives 100.80.
            txt_total_factura.Value = Mycls.round(totalparcial,2)- Mycls.round(totalesc,2) + Mycls.round(totalivas,2);
        }
        /// <summary>
        /// Removes tax from a tax-inclusive amount by dividing it by 1 + rate/100 and rounding to
        /// m_config_decprecio. For example, 112 at 12 gives 100.
        /// </summary>
        private decimal Detalle_EjecutaDesgloce(object valor, decimal ivaprc)
        {
            return Mycls.round((Mycls.todec(valor) / (1 + (ivaprc / 100))), m_config_decprecio);
        }
        /// <summary>
        /// The quantity cell turns pink only for stock-managed articles whose quantity exceeds the
        /// stock held on the row, and it is white otherwise.
        /// </summary>
        private void Detalle_SetStockColor(int row)
        {
            if (Mycls.todec(grid_detalle[row, "cantidad"]) > Mycls.todec(grid_detalle[row, "stock"]) && Mycls.toint(grid_detalle[row, "manejastock"]) == 1)
            {
                grid_detalle.SetCellStyle(row, "cantidad", StylePink);
            }
            else
            {
                grid_detalle.SetCellStyle(row, "cantidad", StyleWhite);
            }
        }
        /// <summary>
        /// A change in the header tax flag recomputes all rows with their current rates and does
        /// not look them up again.
        /// </summary>
        private void combo_iva_paga_RowChange(object sender, EventArgs e)
        {
            Detalle_SumatoriaLinea(0, false);
        }
        /// <summary>
        /// Tag holds the last validated date, so rates are reloaded only when the date really
        /// changed. Tag is updated afterwards, which makes a second validation with the same date
        /// do nothing.
        /// </summary>
        private void txt_fecha_Validated(object sender, EventArgs e)
        {
            if (Mycls.todate(txt_fecha.Value) != Mycls.todate(txt_fecha.Tag))
            {
                // Tax code 1 picks the active rate for the new date, and it becomes the primary
                // rate before every row's rate is refreshed.
                SamServer.mod_fact_iva ret = BuscarIVA(1);
                m_iva_primario_cod = ret.iva_codigo;
                m_iva_primario_prc = ret.iva_valor;
                Detalle_SumatoriaLinea(0, true);
            }
            txt_fecha.Tag = Mycls.todate(txt_fecha.Value);
        }
        /// <summary>
        /// A rate counts as valid on the invoice date when iva_fvalidez is on or before it and
        /// iva_fhasta is on or after it, or iva_fhasta is DateTime.MinValue, which means no end
        /// date. pagaiva 1 takes the first active valid rate. A value above 1 takes the valid rate
        /// whose code equals pagaiva and falls back to the active rate if none matches. A null
        /// m_ivas, a pagaiva of 0 or less, no match or an exception all return a zeroed rate.
        /// </summary>
        private SamServer.mod_fact_iva BuscarIVA(int pagaiva)
        {
            SamServer.mod_fact_iva ret = new SamServer.mod_fact_iva();
            DateTime fecha;
            ret.iva_codigo = 0;
            ret.iva_valor = 0;
            ret.iva_descripcion = "";
            try
            {
                if (m_ivas != null && pagaiva > 0)
                {
                    fecha = Mycls.todate(txt_fecha.Value);
                    System.Collections.Generic.List<SamServer.mod_fact_iva> findiva = new System.Collections.Generic.List<SamServer.mod_fact_iva>();
                    if (pagaiva > 1)
                    {
                        findiva = m_ivas.FindAll(x => x.iva_fvalidez <= fecha && (x.iva_fhasta >= fecha || x.iva_fhasta == DateTime.MinValue) && x.iva_codigo == pagaiva);
                    }
                    if (pagaiva == 1 || findiva.Count == 0)
                    {
                        findiva = m_ivas.FindAll(x => x.iva_fvalidez <= fecha && (x.iva_fhasta >= fecha || x.iva_fhasta == DateTime.MinValue) && x.iva_activo == 1);
                    }
                    if(findiva.Count>0)
                    {
                        // When several rates match, the first one in m_ivas order wins.
                        ret = findiva[0];
                    }
                }
            }catch
            {
                
            }
            return ret;
        }
        /// <summary>
        /// Builds an empty "series" table. articulo, id and id2 are added without a type, so they
        /// hold strings, and the date, decimal and Int16 columns carry the series data and flags.
        /// </summary>
        private System.Data.DataTable CreateSeriesDT()
        {
            System.Data.DataTable dt = new System.Data.DataTable("series");
            dt.Columns.Add("articulo");
            dt.Columns.Add("id");
            dt.Columns.Add("id2");
            dt.Columns.Add("felaboracion", System.Type.GetType("System.DateTime"));
            dt.Columns.Add("fexpiracion", System.Type.GetType("System.DateTime"));
            dt.Columns.Add("stock", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("cantidad", System.Type.GetType("System.Decimal"));
            dt.Columns.Add("valido", System.Type.GetType("System.Int16"));
            dt.Columns.Add("nuevo", System.Type.GetType("System.Int16"));
            return dt;
        }
        /// <summary>
        /// Disposes the components container only when called with disposing true, then lets the
        /// base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
#pragma warning restore 1591
