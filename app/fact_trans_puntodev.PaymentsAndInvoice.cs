/*
 * Handles the payments grid and the loading of an existing invoice into this return form. Each
 * payment row's "formapago" code decides which of its columns can be selected or edited, and
 * institution and card ids typed into a row are matched against the in-memory lists m_cxc_bancos
 * and m_cxc_tarjetas. When a lookup fails, the dependent columns are reset. The cash button reuses
 * or adds an "EFE" row and proposes an amount through a dialog. The invoice search picks a
 * document, fetches it from the local server, fills the customer, header and detail controls, and
 * then calls Detalle_RecalculaPrecios. These paths share m_edited, last_lineaid and the primary
 * IVA fields.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SamServer;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;

namespace sam3_api
{
    public partial class fact_trans_puntodev : Form
    {
        #region SEGMENT GRID PAGOS

        /// <summary>
        /// Only cells that pass PagosIsColModifiable can enter edit mode. If that check throws, the
        /// exception is swallowed and e.Cancel keeps its prior value, so the edit goes ahead.
        /// </summary>
        private void grid_pagos_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (!PagosIsColModifiable(e.Row, e.Col)) { e.Cancel = true; }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Row 0 is the grid's header, which is why only Row &gt; 0 counts as a removable payment.
        /// After a removal the totals are recalculated so they no longer include the deleted
        /// amount.
        /// </summary>
        private void cmd_pago_del_Click(object sender, EventArgs e)
        {
            if (grid_pagos.Row > 0)
            {
                m_edited = true;
                grid_pagos.RemoveItem(grid_pagos.Row);
                Detalle_RecalculaPrecios(false);
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// d2 adds up the values of every "EFE" row and d1 adds up all other payments. e1 records
        /// whether any "EFE" row exists, and e2 ends on the last such row, which is the row that
        /// receives the final amount.
        /// </summary>
        private void cmd_pago_addefe_Click(object sender, EventArgs e)
        {
            bool e1 = false;
            int e2 = 0;
            decimal d1 = 0m;
            decimal d2 = 0m;

            m_edited = true;

            // Data rows start at 1 because row 0 is the header.
            for (int i = 1; i <= grid_pagos.Rows.Count - 1; i++)
            {
                if (grid_pagos[i, "formapago"].ToString() == "EFE")
                {
                    d2 += Mycls.todec(grid_pagos[i, "valor"]);
                    e1 = true;
                    e2 = i;
                }
                else
                {
                    d1 += Mycls.todec(grid_pagos[i, "valor"]);
                }
            }

            // When no "EFE" row exists, one is appended and every other payment column gets a zero
            // or empty value, so later reads of this row never see null cells.
            if (!e1)
            {
                grid_pagos.AddItem("EFE");
                e2 = grid_pagos.Rows.Count - 1;
                grid_pagos[e2, "codfinanciero"] = 1;
                grid_pagos[e2, "institucion"] = 0;
                grid_pagos[e2, "instdesc"] = "";
                grid_pagos[e2, "tarjeta"] = 0;
                grid_pagos[e2, "tarjdesc"] = "";
                grid_pagos[e2, "sucursal"] = 0;
                grid_pagos[e2, "tipodoc"] = "";
                grid_pagos[e2, "documento"] = 0;
                grid_pagos[e2, "linea"] = 0;
                grid_pagos[e2, "baseret"] = 0;
                grid_pagos[e2, "valor"] = 0;
            
            }
            
            // Recalculation runs before txt_total_nc is read, so the proposed amount uses the
            // total as it stands after that call.
            Detalle_RecalculaPrecios(false);

            decimal d3 = Mycls.todec(txt_total_nc.Value);
            // The dialog proposes whatever the non-cash payments leave uncovered, and never less
            // than zero. For example, a total of 100 with 30 in other forms proposes 70, while
            // non-cash payments of 120 propose 0.
            decimal d0 = d3 - d1 > 0 ? d3 - d1 : 0.0m;
            fact_trans_puntodev_pagefe f = new fact_trans_puntodev_pagefe(d0, d2);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // If the dialog is not confirmed, d2 keeps the summed existing cash. That sum is
                // still written back to row e2, so several "EFE" rows end up with their total
                // stored on the last one.
                d2 = f.m_return_valor;
            }
            f.Dispose();

            grid_pagos[e2, "valor"] = d2;
            grid_pagos.Row = e2;
            // The cursor is moved to the amount cell of the cash row before the final
            // recalculation.
            grid_pagos.Col = grid_pagos.Cols["valor"].Index;
            
            Detalle_RecalculaPrecios(false);
        }

        /// <summary>
        /// Scans the current row rightward, starting at col itself, for the first column
        /// PagosIsColSelectable allows, and selects it. It returns false when col is already the
        /// last column or nothing qualifies. Because n1 starts at 0 and doubles as the not-found
        /// marker, a hit on column 0 also returns false.
        /// </summary>
        private bool GridPagos_SelectNextCol(int col)
        {
            int n1 = 0;
            if (col < grid_pagos.Cols.Count - 1)
            {
                for (int i = col; i <= grid_pagos.Cols.Count - 1; i++)
                {
                    if (PagosIsColSelectable(grid_pagos.Row, i))
                    {
                        n1 = i;
                        break;
                    }
                }
            }

            if (n1 > 0)
            {
                grid_pagos.Select(grid_pagos.Row, n1);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same search as GridPagos_SelectNextCol, but against an explicit row instead of
        /// grid_pagos.Row. It returns true only when it moved the selection.
        /// </summary>
        private bool PagosSelectNextCol(int row, int col)
        {
            int n1 = 0;
            if (col < grid_pagos.Cols.Count - 1)
            {
                for (int i = col; i <= grid_pagos.Cols.Count - 1; i++)
                {
                    if (PagosIsColSelectable(row, i))
                    {
                        n1 = i;
                        break;
                    }
                }
            }

            if (n1 > 0)
            {
                grid_pagos.Select(row, n1);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Scans leftward from col, inclusive, for a selectable column. Using -1 as the not-found
        /// marker lets column 0 be chosen. The selection only moves when row is a data row inside
        /// the grid; a col at or past the last index finds nothing.
        /// </summary>
        private void PagosSelectPrevCol(int row, int col)
        {
            int n1 = -1;
            if (col < grid_pagos.Cols.Count - 1)
            {
                for (int i = col; i >= 0; i--)
                {
                    if (PagosIsColSelectable(row, i))
                    {
                        n1 = i;
                        break;
                    }
                }
            }

            if (n1 >= 0 && row > 0 && row <= grid_pagos.Rows.Count - 1)
            {
                grid_pagos.Select(row, n1);
            }
        }

        /// <summary>
        /// Navigation rule: the column must be visible, the row must be a data row, and its
        /// "formapago" must be non-empty. Under those conditions "formapago" and "valor" are always
        /// reachable, "institucion" only for CHE, DEP or TCR, "tarjeta" only for TCR, and
        /// "documento" only for CHE or TCR. For example, a DEP row exposes formapago, institucion
        /// and valor.
        /// </summary>
        private bool PagosIsColSelectable(int row, int col)
        {
            bool b1 = false;

            if (grid_pagos.Cols[col].Visible)
            {
                if (row >= 1)
                {
                    if (!Mycls.isstrnullempty(grid_pagos[row, "formapago"]))
                    {
                        if (grid_pagos.Cols[col].Name == "formapago")
                        {
                            b1 = true;
                        }

                        if (grid_pagos.Cols[col].Name == "institucion")
                        {
                            if (grid_pagos[row, "formapago"].ToString() == "CHE" ||
                                grid_pagos[row, "formapago"].ToString() == "DEP" ||
                                grid_pagos[row, "formapago"].ToString() == "TCR")
                            {
                                b1 = true;
                            }
                        }

                        if (grid_pagos.Cols[col].Name == "tarjeta")
                        {
                            if (grid_pagos[row, "formapago"].ToString() == "TCR")
                            {
                                b1 = true;
                            }
                        }

                        if (grid_pagos.Cols[col].Name == "documento")
                        {
                            if (grid_pagos[row, "formapago"].ToString() == "CHE" ||
                                grid_pagos[row, "formapago"].ToString() == "TCR")
                            {
                                b1 = true;
                            }
                        }
                      
                        if (grid_pagos.Cols[col].Name == "valor")
                        {
                            b1 = true;
                        }                        
                    }                    
                }
            }
            return b1;
        }

        /// <summary>
        /// A narrower rule used for editing: only "valor" (for any non-empty formapago) and
        /// "documento" (for CHE or TCR) may be changed, and the column must be visible. Unlike
        /// PagosIsColSelectable, this method does not check for the header row.
        /// </summary>
        private bool PagosIsColModifiable(int row, int col)
        {
            bool b1 = false;

            if (grid_pagos.Cols[col].Visible)
            {
                if (!Mycls.isstrnullempty(grid_pagos[row, "formapago"]))
                {
                    if (grid_pagos.Cols[col].Name == "documento")
                    {
                        if (grid_pagos[row, "formapago"].ToString() == "CHE" ||
                                grid_pagos[row, "formapago"].ToString() == "TCR")
                        {
                            b1 = true;
                        }
                    }
                        if (grid_pagos.Cols[col].Name == "valor")
                        {
                            b1 = true;
                        }
                    
                }

            }

            return b1;
        }

        /// <summary>
        /// Resolves the row's "institucion" id against m_cxc_bancos and copies in the canonical
        /// number and description. An id of 0 or less resets the row silently. An unknown id resets
        /// it and shows a warning, and an exception resets it and shows an error. The method
        /// returns true only on a match.
        /// </summary>
        private bool GridPagos_BuscarInstitucion(int row)
        {
            string tipo;
            bool encontrado = false;
            try
            {
                if (Mycls.toint(grid_pagos[row, "institucion"]) > 0)
                {
                    // DEP rows are searched with bank type "CHE", so they match the same entries
                    // as CHE rows. Other codes search under their own value.
                    tipo = grid_pagos[row, "formapago"].ToString() == "DEP" ? "CHE" : grid_pagos[row, "formapago"].ToString();
                    // When several banks share the type and number, the first one in list order is
                    // used.
                    List<mod_cxc_bancos> lista = m_cxc_bancos.FindAll(x =>
                        x.ban_tipo == tipo &&
                        x.ban_numero == Mycls.toint(grid_pagos[row, "institucion"]));
                    if (lista.Count > 0)
                    {
                        grid_pagos[row, "institucion"] = lista[0].ban_numero;
                        grid_pagos[row, "instdesc"] = lista[0].ban_descripcion;
                        encontrado = true;
                    }
                    else
                    {
                        GridPagos_ResetInstitucion(row);
                        clscom.msgexcl("ID Institución no válida", "");
                    }
                }
                else
                {
                    GridPagos_ResetInstitucion(row);

                }

            }
            catch (System.Exception ex)
            {
                GridPagos_ResetInstitucion(row);
                clscom.msgerror_ex(ex, "", "");
            }

            return encontrado;
        }

        /// <summary>
        /// Resolves the row's "tarjeta" id against m_cxc_tarjetas by number alone, with no type
        /// filter, and takes the first match. It resets and reports in the same way as the
        /// institution lookup and returns true only when a card is found.
        /// </summary>
        private bool GridPagos_BuscarTarjeta(int row)
        {
            bool encontrado = false;
            try
            {
                if (Mycls.toint(grid_pagos[row, "tarjeta"]) > 0)
                {
                    List<mod_cxc_tarjetas> list = m_cxc_tarjetas.FindAll((x => x.tcr_numero == Mycls.toint(grid_pagos[row, "tarjeta"])));
                    if (list.Count > 0)
                    {
                        grid_pagos[row, "tarjeta"] = list[0].tcr_numero;
                        grid_pagos[row, "tarjdesc"] = list[0].tcr_descripcion;
                        encontrado = true;

                    }
                    else
                    {
                        GridPagos_ResetTarjeta(row);
                        clscom.msgexcl("ID Tarjeta no válida", "");
                    }
                }
                else
                {
                    GridPagos_ResetTarjeta(row);
                }
            }
            catch (System.Exception ex)
            {
                GridPagos_ResetTarjeta(row);
                clscom.msgerror_ex(ex, "", "");
            }
            return encontrado;
        }

        /// <summary>
        /// Clearing the institution also clears the card, plazocredito and cuenta, so after a reset
        /// none of these columns keeps a value.
        /// </summary>
        private void GridPagos_ResetInstitucion(int row)

        {
            grid_pagos[row, "institucion"] = 0;
            grid_pagos[row, "instdesc"] = "";
            grid_pagos[row, "tarjeta"] = 0;
            grid_pagos[row, "tarjdesc"] = "";
            grid_pagos[row, "plazocredito"] = 0;
            grid_pagos[row, "cuenta"] = "";

        }
        /// <summary>
        /// Clears only the card fields and plazocredito; the institution and cuenta stay as they
        /// are.
        /// </summary>
        private void GridPagos_ResetTarjeta(int row)

        {
            grid_pagos[row, "tarjeta"] = 0;
            grid_pagos[row, "tarjdesc"] = "";
            grid_pagos[row, "plazocredito"] = 0;
        }

        #endregion

        #region SEGMENT FORMULARIO

            /// <summary>
            /// Reads column 1 of the chosen authorization row. An exact match on "9999999999" sets
            /// txt_iva_paga to "NO", and any other value sets "SI". The totals are then
            /// recalculated with that setting.
            /// </summary>
            private void combo_autorizacion_RowChange(object sender, EventArgs e)
            {
                if (combo_autorizacion.Columns[1].CellValue(combo_autorizacion.SelectedIndex).ToString() == "9999999999")
                {
                    txt_iva_paga.Text = "NO";
                }
                else
                {
                    txt_iva_paga.Text = "SI";
                }
                
                Detalle_RecalculaPrecios(false);
            }

            private void combo_autorizacion_TextChanged(object sender, EventArgs e)
            {
            }

            /// <summary>
            /// Returns the IVA record valid on the invoice date. If txt_fact_fecha is not a valid
            /// date, txt_fecha is used instead. When m_ivas is null, pagaiva is 0 or less, nothing
            /// matches, or an exception occurs, the caller gets the zero-valued record built here.
            /// </summary>
            private mod_fact_iva BuscarIVA(int pagaiva)
            {
                
                mod_fact_iva buscar_iva = new mod_fact_iva()
                {
                    iva_codigo = 0,
                    iva_valor = 0m,
                    iva_descripcion = ""
                };

                try
                {
                    if (m_ivas != null)
                    {
                        if (pagaiva > 0)
                        {
                            DateTime d1 = Mycls.todate(txt_fact_fecha.Value);
                            if (!Mycls.isdatevalid(d1)) { d1 = Mycls.todate(txt_fecha.Value); }

                            List<mod_fact_iva> lista = new List<mod_fact_iva>();
                            if (pagaiva > 1)
                            {
                                // A pagaiva above 1 is treated as a specific iva_codigo. A record
                                // is valid from iva_fvalidez onward, and up to iva_fhasta unless
                                // iva_fhasta is DateTime.MinValue, which leaves it open-ended.
                                lista = m_ivas.FindAll(x => x.iva_fvalidez <= d1 && (x.iva_fhasta >= d1 || x.iva_fhasta == DateTime.MinValue) && x.iva_codigo == pagaiva);
                            }

                            // With pagaiva equal to 1, or a specific code that has no valid
                            // record, the search falls back to active records. For example, code 3
                            // with nothing valid on the date ends up returning the first active
                            // rate instead.
                            if (pagaiva == 1 || lista.Count == 0)
                            {
                                lista = m_ivas.FindAll(x => x.iva_fvalidez <= d1 && (x.iva_fhasta >= d1 || x.iva_fhasta == DateTime.MinValue) && x.iva_activo == 1);
                            }
                            
                            if (lista.Count > 0)
                            {
                                buscar_iva = lista[0];
                            }
                        }
                    }
                }
                catch
                {
                }

                return buscar_iva;


            }

            /// <summary>
            /// Loading requires m_bodega &gt; 0. The picker is filtered by the current customer
            /// number. The load step further down runs whenever the prof fields hold a "FAC" with a
            /// positive number, which includes values left from an earlier pick when this dialog is
            /// cancelled.
            /// </summary>
            private async void cmd_buscarfactura_Click(object sender, EventArgs e)
            {
            long cli_codigo = Mycls.tolng(txt_cliente_num.Value);
                if (m_bodega > 0)
                {
                    fact_trans_puntodev_listfact f = new fact_trans_puntodev_listfact(cli_codigo);
                    f.ShowDialog();
                    if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // After a confirmed pick the search button is disabled and the picked
                        // type, branch and number are copied into the prof fields that drive the
                        // request.
                        cmd_buscarfactura.Enabled = false;
                        txt_prof_tipo.Text = f.m_return_tipo;
                        txt_prof_suc.Value = f.m_return_sucursal;
                        txt_prof_numero.Value = f.m_return_numero;
                    }
                    f.Dispose();

                if (txt_prof_tipo.Text == "FAC" && Mycls.tolng(txt_prof_numero.Value) > 0)
                {
                    loadcircle.Start();
                    // Both grids are cut back to their header row and last_lineaid is cleared
                    // before any rows are added.
                    grid_detalle.Rows.Count = 1;
                    grid_pagos.Rows.Count = 1;
                    last_lineaid = 0;

                    // The request parameters are built as a query string from the picked type,
                    // branch, number and this form's m_bodega.
                    string parms = "tipo=" + txt_prof_tipo.Text +
                                    "&suc=" + txt_prof_suc.Value.ToString() +
                                    "&num=" + txt_prof_numero.Value.ToString() +
                                    "&bod=" + m_bodega.ToString();
                    
                    // The request goes to the local server through clscom.Api_Get. The load
                    // indicator keeps running until the response is handled in either branch.
                    mod_apiresp apiresp = await clscom.Api_Get("srv_fact", "fact_trans_devpos_factget", parms, true, e_servidor.local);

                    if (apiresp.valido)
                    {
                        grp_fact_facturas factura = JsonConvert.DeserializeObject<grp_fact_facturas>(apiresp.content);

                        // Customer fields are only overwritten when no customer number and no
                        // document have been entered, so a customer already on the form is kept.
                        if (Mycls.tolng(txt_cliente_num.Value) == 0 && txt_cliente_doc.Text == "")
                        {
                            txt_cliente_num.Value = factura.fact_fact_head.facth_cliente;
                            txt_cliente_doc.Text = factura.fact_fact_head.facth_clientid;
                            txt_cliente_doc.Tag = factura.fact_fact_head.facth_clientid;
                            combo_cliente_tipodoc.SelectedIndex = combo_cliente_tipodoc.FindStringExact(factura.fact_fact_head.facth_client_tid, 0, 1);
                            txt_cliente_nombre.Text = factura.fact_fact_head.facth_clientnombre;
                            txt_cliente_direccion.Text = factura.fact_fact_head.facth_client_direcc;
                            txt_cliente_correo.Text = factura.fact_fact_head.facth_client_correo;
                            txt_cliente_fono.Text = factura.fact_fact_head.facth_client_telefo;

                            // The city is chosen by code when one is present. Otherwise the city
                            // name is placed as free text, and with neither the field is cleared.
                            if (factura.fact_fact_head.facth_client_ciudad_cod != "")
                            {
                                combo_cliente_ciudad.SelectedIndex = combo_cliente_ciudad.FindStringExact(factura.fact_fact_head.facth_client_ciudad_cod, 0, 1);
                            }
                            else if (factura.fact_fact_head.facth_client_ciudad != "")
                            {
                                combo_cliente_ciudad.Text = factura.fact_fact_head.facth_client_ciudad;
                            }
                            else
                            {
                                combo_cliente_ciudad.Text = "";
                            }
                            
                            ClienteSetCrearModo(false);

                        }

                        m_edited = true;
                        combo_grupo.SelectedIndex = combo_grupo.FindStringExact(factura.fact_fact_head.facth_grupo.ToString(), 0, 1);
                        txt_vendedor.Value = factura.fact_fact_head.facth_vendedor;
                        BuscarVendedor();
                        txt_fact_estab.Value = factura.fact_fact_head.facth_tal_estab;
                        txt_fact_ptoemi.Value = factura.fact_fact_head.facth_tal_local;
                        txt_fact_secuencial.Value = factura.fact_fact_head.facth_talonario;
                        // The invoice date is set before BuscarIVA(1) runs, so the primary rate is
                        // the active one on the invoice date rather than on today's date.
                        txt_fact_fecha.Value = factura.fact_fact_head.facth_fecha;
                        txt_fact_fecha.Tag = factura.fact_fact_head.facth_fecha;
                        mod_fact_iva buscar_iva;
                        buscar_iva = BuscarIVA(1);
                        m_iva_primario_cod = buscar_iva.iva_codigo;
                        m_iva_primario_prc = buscar_iva.iva_valor;
                        txt_iva_prc.Value = buscar_iva.iva_valor;

                        foreach (mod_fact_fact_det item in factura.fact_fact_det)
                        {
                            // The tab-separated text fills the new row's leading cells with
                            // article and description. The remaining columns are then set by name
                            // on the last row.
                            grid_detalle.AddItem(item.factd_articulo + sam3_core.vbTab + item.factd_descripcion);
                            grid_detalle[grid_detalle.Rows.Count - 1, "modoprecio"] = "M";
                            grid_detalle[grid_detalle.Rows.Count - 1, "tipoprecio"] = 0;
                            
                            decimal dkj = 0m;
                            // When the invoice charged IVA and the line has a positive rate, the
                            // base price includes IVA, rounded to m_config_decprecio. For example,
                            // 10.00 at 15% gives 11.50; otherwise the net price is used.
                            if (factura.fact_fact_head.facth_iva_paga == "S" && item.factd_iva_prc > 0)
                            {
                                dkj = Mycls.round(item.factd_precio * (1.00m + (item.factd_iva_prc/100.00m)), m_config_decprecio);
                            }
                            else
                            {
                                dkj = item.factd_precio;
                            }

                            grid_detalle[grid_detalle.Rows.Count - 1, "precio"] = item.factd_precio;
                            // All four preciobase columns receive the same value as preciobase.
                            grid_detalle[grid_detalle.Rows.Count - 1, "preciobase"] = dkj;
                            grid_detalle[grid_detalle.Rows.Count - 1, "preciobase1"] = dkj;
                            grid_detalle[grid_detalle.Rows.Count - 1, "preciobase2"] = dkj;
                            grid_detalle[grid_detalle.Rows.Count - 1, "preciobase3"] = dkj;
                            grid_detalle[grid_detalle.Rows.Count - 1, "preciobase4"] = dkj;
                            // Only the quantity not yet returned is loaded: 5 invoiced with 2
                            // already returned gives 3.
                            grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = item.factd_cantidad - item.factd_cant_dev;
                            grid_detalle[grid_detalle.Rows.Count - 1, "prcdesc"] = item.factd_prc_descuento;
                            grid_detalle[grid_detalle.Rows.Count - 1, "descuento"] = item.factd_descuento;
                            grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = item.factd_parcial;
                            grid_detalle[grid_detalle.Rows.Count - 1, "manejastock"] = item.factd_manej_stock;
                            grid_detalle[grid_detalle.Rows.Count - 1, "pagaiva"] = item.art_cobra_iva;
                            grid_detalle[grid_detalle.Rows.Count - 1, "ivacod"] = item.factd_iva_cod;
                            grid_detalle[grid_detalle.Rows.Count - 1, "ivaprc"] = item.factd_iva_prc;
                            grid_detalle[grid_detalle.Rows.Count - 1, "lote_id1"] = "";
                            grid_detalle[grid_detalle.Rows.Count - 1, "lote_id2"] = "";
                            grid_detalle[grid_detalle.Rows.Count - 1, "series"] =  item.art_series;
                            grid_detalle[grid_detalle.Rows.Count - 1, "tiposeries"] = item.art_tiposerie;
                            grid_detalle[grid_detalle.Rows.Count - 1, "proforma_tipo"] = txt_prof_tipo.Text;
                            grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = item.factd_linea;
                            grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
                            
                            // For serialized articles, the first entry of inv_trnd_series supplies
                            // both lot ids, so that list must contain at least one entry.
                            if (item.art_series == 1)
                            {
                                grid_detalle[grid_detalle.Rows.Count - 1, "lote_id1"] = item.inv_trnd_series[0].dtrnser_id;
                                grid_detalle[grid_detalle.Rows.Count - 1, "lote_id2"] = item.inv_trnd_series[0].dtrnser_id2;
                            }

                            // last_lineaid ends as the highest invoice line id loaded.
                            if (item.factd_linea > last_lineaid) { last_lineaid = item.factd_linea; }
                           
                        }

                            // The totals are recalculated once, after every detail row is in
                            // place, with true passed instead of the false used by the payment
                            // handlers.
                            Detalle_RecalculaPrecios(true);

                        // The invoice number and date fields are locked because they now describe
                        // the loaded invoice.
                        txt_fact_estab.Enabled = false;
                        txt_fact_ptoemi.Enabled = false;
                        txt_fact_secuencial.Enabled = false;
                        txt_fact_fecha.Enabled = false;

                        // Focus goes to the customer document when it is empty or equals
                        // "9999999999999". Otherwise it goes to the motive combo if its index is
                        // still 0, and to the detail grid in every other case.
                        if (txt_cliente_doc.Text == "9999999999999" || txt_cliente_doc.Text == "")
                        {
                            txt_cliente_doc.Focus();
                        }
                        else
                        {
                            if (combo_motivo.SelectedIndex == 0)
                            {
                                combo_motivo.Focus();
                            }
                            else
                            {
                                grid_detalle.Focus();
                            }
                        }

                    }
                    else
                    {
                        // When the response is not valid, nothing is loaded and the customer
                        // document gets focus.
                        txt_cliente_doc.Focus();
                    }



                    loadcircle.Stop();

                }
            }
            else
            {
                // Shown when no warehouse is set in m_bodega; neither the picker nor the load
                // runs.
                clscom.msgerror("Debe seleccionar sucursal y bodega para esta operación.", "");
            }

        }

        #endregion
    }

}
