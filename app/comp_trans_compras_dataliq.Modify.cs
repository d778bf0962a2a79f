/*
 * Opens an existing purchase for editing and handles cancel and the start of grid editing for the
 * purchase form. Transacc_Modificar makes one GET that returns lookup tables, config flags, the
 * header, the detail lines, series, crossings and orders. It stores the lookups in shared fields
 * and fills the combos before it sets the header, because the header selects combo items by their
 * hidden code. CargarComprobantes depends on the selected sustento and on m_proveedor_tdoc, so it
 * must run after both are set. Series rows are grouped by detail line into m_series. Cancelling in
 * modify state notifies the server, then refreshes the main purchases list window if it is open.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json.Linq;
using tormerix;
using SamServer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class comp_trans_compras_dataliq : Form
    {
        /// <summary>
        /// On success the form is switched to e_estado_modificar with Grabar enabled. A failed call
        /// or any exception sets m_mustclose and closes the form instead. Because the method is
        /// async void, callers cannot wait for the load.
        /// </summary>
        public async void Transacc_Modificar(string tipo, long numero)
        {
            loadcircle.Start();

            try
            {
                // Datos generales
                txt_comp_tipo.Text = tipo;
                txt_comp_numero.Value = numero;

                // Carga los datos
                #region
                string prm = "tipo=" + tipo + "&num=" + numero.ToString();

                // A single request returns every table the form needs, all keyed by name in one
                // JSON object.
                mod_apiresp ret = await clscom.Api_Get("srv_comp", "comp_trans_compras_data_mod", prm);
                if (ret.valido)
                {
                    // Datos obtenidos
                    JObject res = JsonConvert.DeserializeObject<JObject>(ret.content);
                    // These tables stay in fields because other methods read them after the load;
                    // CargarComprobantes filters dt_comprobantes, for example.
                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(res["mant_sucursales"].ToString());
                    dt_comprobantes = JsonConvert.DeserializeObject<DataTable>(res["comp_comprobantes"].ToString());
                    dt_ivas = JsonConvert.DeserializeObject<DataTable>(res["comp_tipoiva"].ToString());
                    dt_centros = JsonConvert.DeserializeObject<DataTable>(res["cont_centcostos"].ToString());
                    dt_retenciones = JsonConvert.DeserializeObject<DataTable>(res["comp_retenciones"].ToString());
                    dt_bodegas = JsonConvert.DeserializeObject<DataTable>(res["inv_bodegas"].ToString());
                    m_paises = JsonConvert.DeserializeObject<List<SamServer.mod_sri_paises>>(res["sri_paises"].ToString());
                    m_paraisos = JsonConvert.DeserializeObject<List<SamServer.mod_sri_paraisos>>(res["sri_paraisos"].ToString());

                    // The header is the first element of its array and is read with
                    // clscom.ApiSettingNullable, as are the detail, series, crossing and order
                    // lists.
                    mod_comp_compra_head head = JsonConvert.DeserializeObject<mod_comp_compra_head>(res["comp_compra_head"].First.ToString(), clscom.ApiSettingNullable());
                    List<mod_comp_compra_det> det = JsonConvert.DeserializeObject<List<mod_comp_compra_det>>(res["comp_compra_det"].ToString(), clscom.ApiSettingNullable());
                    List<mod_inv_trnd_series> ser = JsonConvert.DeserializeObject<List<mod_inv_trnd_series>>(res["inv_trnd_series"].ToString(), clscom.ApiSettingNullable());

                    // Cruces
                    m_cruces = JsonConvert.DeserializeObject<List<mem_comp_transcruces>>(res["comp_compra_cruc"].ToString(), clscom.ApiSettingNullable());

                    // Ordenes
                    m_ordenes = JsonConvert.DeserializeObject<List<mem_comp_compxord>>(res["comp_compxord"].ToString(), clscom.ApiSettingNullable());

                    // Config
                    m_config_ubicaciones = Mycls.toint(res["config"].First["STOCK_UBICACIONES"]);
                    // Every config flag comes from the first row of the "config" array.
                    m_config_compgastforcesuc = Mycls.toint(res["config"].First["CONFIG_GASTOSFORCESUC"]);
                    m_permiso_proveedor = res["config"].First["PERMISO_PROVEEDOR"].ToString();
                    m_enlace_cxp_anticipo = res["config"].First["ENLACE_CXP_ANTICIPO"].ToString();

                    // The combos are filled before the header is applied, so the FindStringExact
                    // calls below have items to match.
                    CargarSustentos(res["comp_sustentos"] as JArray);
                    CargarFormapagos(res["cxp_forma_pagos"] as JArray);
                    CargarCodFinanciero(res["cxc_tippagsub"] as JArray);

                    // Datos de la cabecera
                    if (head != null)
                    {
                        // The search runs on column 1, the hidden plain code, so the header's
                        // numeric code is matched rather than the display text.
                        combo_sustento.SelectedIndex = combo_sustento.FindStringExact(head.comph_sustento.ToString(), 0, 1);
                        txt_proveedor.Value = head.comph_proveedor;
                        txt_proveedor_nombre.Text = head.comph_prov_nom;
                        // m_proveedor_tdoc must be set before CargarComprobantes, because the list
                        // of comprobantes is filtered by the provider's document type.
                        m_proveedor_doc = head.comph_prov_id;
                        m_proveedor_tdoc = head.comph_prov_tipid;

                        CargarComprobantes();

                        // Selected after the list is rebuilt for this sustento and provider, so
                        // the stored code can be found.
                        combo_comprobante.SelectedIndex = combo_comprobante.FindStringExact(head.comph_comprobante.ToString(), 0, 1);
                        txt_autorizacion.Text = head.comph_autorizacion;
                        txt_doc_estab.Value = head.comph_doc_estb;
                        txt_doc_local.Value = head.comph_doc_loc;
                        txt_doc_secuencial.Value = Mycls.tolng(head.comph_doc_fact);
                        txt_sucursal.Value = head.comph_sucursal;
                        txt_sucursal_desc.Text = head.suc_descripcion;
                        txt_bodega.Value = head.comph_bodega;
                        // BuscarBodega runs after the value is set, so it works on the loaded
                        // code.
                        BuscarBodega(); // Bodega

                        txt_fecha.Value = head.comph_fechareg;
                        txt_hora.Value = head.comph_hora;
                        txt_emision.Value = head.comph_fechaemi;
                        combo_formapago.SelectedIndex = combo_formapago.FindStringExact(head.comph_fpago.ToString(), 0, 1);
                        txt_vence.Value = head.comph_fvence;
                        txt_concepto.Text = head.comph_concepto;

                        txt_subtotal.Value = head.comph_subtotal;
                        txt_descuento.Value = head.comph_descuento;
                        txt_iva.Value = head.comph_iva_total;
                        txt_total_factura.Value = head.comph_total_compra;
                        txt_abonoscruces.Value = head.comph_total_nc_desc;
                        txt_saldo.Value = head.comph_valorcxp;

                        txt_ret_renta_val.Value = head.comph_ret_tot_rent;
                        txt_ret_iva_bien_code.Text = head.comph_ret_civa_bien;
                        // The label lookup runs only when a code is stored; the IVA-on-services
                        // code below is handled the same way.
                        if (head.comph_ret_civa_bien != "")
                        {
                            // Carga etiqueta
                            BuscarRetIVA("B", false);
                        }
                        txt_ret_iva_bien_val.Value = head.comph_ret_tiva_bien;
                        txt_ret_iva_serv_code.Text = head.comph_ret_civa_serv;
                        if (head.comph_ret_civa_serv != "")
                        {
                            // Carga etiqueta
                            BuscarRetIVA("S", false);
                        }
                        txt_ret_iva_serv_val.Value = head.comph_ret_tiva_serv;
                        txt_ret_doc_estab.Value = head.comph_ret_establ;
                        txt_ret_doc_local.Value = head.comph_ret_punto;
                        txt_ret_doc_sec.Value = head.comph_ret_numero;
                        txt_ret_doc_auth.Text = head.comph_ret_autoriz;

                        // Datos de ats
                        m_ats_data.comph_ats_pagolocext = head.comph_ats_pagolocext == 0 ? 1 : head.comph_ats_pagolocext;
                        m_ats_data.comph_ats_tiporegi = head.comph_ats_tiporegi;
                        m_ats_data.comph_ats_paisefecreggen = head.comph_ats_paisefecreggen;
                        m_ats_data.comph_ats_paisefecparfis = head.comph_ats_paisefecparfis;
                        m_ats_data.comph_ats_denomregfisc = head.comph_ats_denomregfisc;

                        m_ats_data.comph_ats_aplicconvdobtrib = head.comph_ats_aplicconvdobtrib;
                        m_ats_data.comph_ats_extsujretnorleg = head.comph_ats_extsujretnorleg;
                        m_ats_data.comph_ats_pagoregfisc = head.comph_ats_pagoregfisc;

                        combo_fpfinan1.SelectedIndex = combo_fpfinan1.FindStringExact(head.comph_finanfpago1.ToString(), 0, 1);

                        // Once a purchase has payments (comph_abonos > 0), its payment form can no
                        // longer be changed.
                        if (head.comph_abonos > 0)
                        {
                            combo_formapago.Enabled = false;
                        }
                    }

                    // With CONFIG_DESCXPRC 1, the grid shows the percentage discount column in
                    // place of the amount column.
                    if (Mycls.toint(res["config"].First["CONFIG_DESCXPRC"]) == 1)
                    {
                        grid_detalle.Cols["descuento"].Visible = false;
                        grid_detalle.Cols["desc_prc"].Visible = true;
                    }

                    // Datos del detalle
                    foreach (mod_comp_compra_det x in det)
                    {
                        // Only M and S article types become MERC or SERV; other types, and lines
                        // with an empty art_descripcion, are not loaded.
                        string tipo_art = x.compd_tip_art == "M" ? "MERC" : (x.compd_tip_art == "S" ? "SERV" : "");
                        if (tipo_art != "" && x.art_descripcion != "")
                        {
                            // The tab-separated text fills the first three grid columns, starting
                            // with the type; the other cells are set by key.
                            grid_detalle.AddItem(tipo_art + sam3_core.vbTab + x.compd_articulo + sam3_core.vbTab + x.compd_descart);
                            // Any category other than B is shown as SERV.
                            grid_detalle[grid_detalle.Rows.Count - 1, "categoria"] = x.compd_categoria == "B" ? "BIEN" : "SERV";
                            grid_detalle[grid_detalle.Rows.Count - 1, "sucursal"] = x.compd_sucursal;
                            grid_detalle[grid_detalle.Rows.Count - 1, "anexo"] = x.compd_anexo;
                            grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = x.compd_cantidad;
                            grid_detalle[grid_detalle.Rows.Count - 1, "precio"] = x.compd_costo_unit;
                            grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = x.compd_parcial;
                            grid_detalle[grid_detalle.Rows.Count - 1, "desc_prc"] = x.compd_desc_prc;
                            grid_detalle[grid_detalle.Rows.Count - 1, "descuento"] = x.compd_descuento;
                            grid_detalle[grid_detalle.Rows.Count - 1, "iva_code"] = x.compd_code_iva;
                            grid_detalle[grid_detalle.Rows.Count - 1, "iva_prc"] = x.compd_prc_iva;
                            grid_detalle[grid_detalle.Rows.Count - 1, "ret_code"] = x.compd_ret_cod;
                            grid_detalle[grid_detalle.Rows.Count - 1, "ret_prc"] = x.compd_ret_prc;

                            grid_detalle[grid_detalle.Rows.Count - 1, "series"] = x.art_series;
                            grid_detalle[grid_detalle.Rows.Count - 1, "tiposeries"] = x.art_tiposerie;
                            grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriecol2"] = x.linea_seriecol2;
                            grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriefelab"] = x.linea_seriefelab;
                            grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriefexpir"] = x.linea_seriefexpir;

                            grid_detalle[grid_detalle.Rows.Count - 1, "orden_tipo"] = x.compd_orden_tipo;
                            grid_detalle[grid_detalle.Rows.Count - 1, "orden"] = x.compd_orden;
                            grid_detalle[grid_detalle.Rows.Count - 1, "orden_lin"] = x.compd_orden_linea;
                            grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = x.compd_linea;
                            // Loaded lines are marked valido 1, the same flag StartEdit checks
                            // before adding a new line.
                            grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;

                            // last_lineaid ends up holding the highest compd_linea loaded.
                            if (x.compd_linea > last_lineaid) last_lineaid = x.compd_linea;
                            // Busca si tiene retencion
                            Detalle_BuscarRetRenta(grid_detalle.Rows.Count - 1, false);
                        }
                    }

                    // Series
                    if (ser != null)
                    {
                        int last_seriesid = 0;
                        int last_seriescount = 0;

                        DataTable dtart = CreateSeriesDT();
                        foreach (SamServer.mod_inv_trnd_series x in ser)
                        {
                            if (x.dtrnser_linea != last_seriesid)
                            {
                                // Agrega a los series
                                if (last_seriesid > 0) m_series.Add(last_seriesid, dtart.Copy());
                                // Nueva secuencia
                                last_seriesid = x.dtrnser_linea;
                                last_seriescount = 0;
                                // The same DataTable is reused for every group, which is why each
                                // group is stored with Copy before it is cleared.
                                dtart.Clear();
                            }

                            DataRow rdetart = dtart.NewRow();

                            rdetart["articulo"] = x.dtrnser_articulo;
                            rdetart["id"] = x.dtrnser_id;
                            rdetart["id2"] = x.dtrnser_id2;
                            // Invalid dates are skipped, so those cells keep their default value.
                            if (Mycls.isdatevalid(x.dtrnser_fechaelab)) rdetart["felaboracion"] = x.dtrnser_fechaelab;
                            if (Mycls.isdatevalid(x.dtrnser_fechaexp)) rdetart["fexpiracion"] = x.dtrnser_fechaexp;
                            rdetart["cantidad"] = x.dtrnser_stock;
                            rdetart["peso"] = x.dtrnser_peso;

                            rdetart["valido"] = 1;
                            // nuevo 0 marks a series row as loaded from the server.
                            rdetart["nuevo"] = 0;

                            dtart.Rows.Add(rdetart);
                            last_seriescount += 1;
                        }

                        // Ultimo
                        if (last_seriescount > 0 && last_seriesid > 0) m_series.Add(last_seriesid, dtart.Copy());
                        // Only the working table is disposed here; the copies in m_series are
                        // kept.
                        dtart.Dispose();
                    }

                    // Calcula
                    Detalle_Sumatoria(0);

                    // Habilita la grilla
                    grid_detalle.Enabled = true;
                    // Editing and saving open only after the whole load has succeeded.
                    cmd_grabar.Enabled = true;
                    m_estado = e_estado.e_estado_modificar;

                    // Agrega una nueva linea
                    if (grid_detalle.Rows.Count == 1) Detalle_AgregarLinea(0);

                    // Deshabilita elementos
                    txt_bodega.Enabled = false; // Bodega sera determinada por la linea

                    // Once the purchase has crossings or linked orders, the provider can no longer
                    // be changed.
                    if (m_cruces.Count > 0 || m_ordenes.Count > 0)
                    {
                        // Bloquea el cambio de cliente
                        txt_proveedor.Enabled = false;
                    }

                    // Bloquea la captura de datos
                    if (txt_autorizacion.Text == "0000000000")
                    {
                        // When the authorization text equals "0000000000", the provider,
                        // authorization and sequence fields are locked; otherwise the sequence
                        // stays editable.
                        txt_proveedor.Enabled = false;
                        txt_autorizacion.Enabled = false;
                        txt_doc_secuencial.Enabled = false;

                    }
                    else
                    {
                        txt_doc_secuencial.Enabled = true;
                    }

                    // The withholding document follows the same rule: with "0000000000" as its
                    // authorization, the provider, authorization and withholding sequence are
                    // locked.
                    if (txt_ret_doc_auth.Text == "0000000000")
                    {
                        txt_proveedor.Enabled = false;
                        txt_ret_doc_auth.Enabled = false;
                        txt_ret_doc_sec.Enabled = false;
                    }
                    else
                    {
                        txt_ret_doc_sec.Enabled = true;

                    }
                    txt_fecha.Focus();
                    txt_fecha.SelectAll();
                }
                else
                {
                    // Error al cargar los datos
                    m_mustclose = true;
                    // m_mustclose is set before Close on every failure path.
                    this.Close();
                    return;
                }
                #endregion
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                m_mustclose = true;
                this.Close();
            }

            // Not reached after the early return above; it does run after the catch.
            loadcircle.Stop();
        }

        /// <summary>
        /// Does nothing unless the user confirms. In modify state it calls
        /// comp_trans_compras_data_cancel with the same tipo/num query format, and the window
        /// closes whatever that call returns. The main purchases list is reloaded if that window is
        /// open.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Salida
            try
            {
                if (clscom.msgyesno("Cancelar la transacción actual?"))
                {
                    // Lee
                    loadcircle.Start();
                    cmd_cancelar.Enabled = false;
                    cmd_grabar.Enabled = false;

                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        // Libera la asignacion del codigo
                        string prm = "tipo=" + txt_comp_tipo.Text + "&num=" + txt_comp_numero.Value.ToString();

                        mod_apiresp ret_cancel = await clscom.Api_Get("srv_comp", "comp_trans_compras_data_cancel", prm);
                    }

                    // Actualiza la ventana principal
                    comp_trans_compras ventana = (comp_trans_compras)sam3_core.FormaGetObj("comp_trans_compras");
                    if (ventana != null) ventana.Lista_Cargar(false);

                    // Cierra la ventana
                    m_mustclose = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Runs on every path, including after the form has closed or when the user declines.
            cmd_cancelar.Enabled = true;
            cmd_grabar.Enabled = true;
            loadcircle.Stop();
        }

        /// <summary>
        /// Each item is "NN - description;N". The description is cut to 70 characters, and the
        /// plain code goes into column 1, which is then hidden. Example: sust_numero 2 with
        /// description "Crédito" gives "02 - Crédito;2".
        /// </summary>
        private void CargarSustentos(JArray sustentos)
        {
            combo_sustento.ClearItems();
            foreach (JObject reg in sustentos)
            {
                string item = Mycls.toint(reg["sust_numero"]).ToString("00") + " - " + reg["sust_descripcion"].ToString().Substring(0, reg["sust_descripcion"].ToString().Length > 70 ? 70 : reg["sust_descripcion"].ToString().Length) + ";" + Mycls.toint(reg["sust_numero"]).ToString("0");
                combo_sustento.AddItem(item);
            }

            if (combo_sustento.ListCount > 0)
            {
                combo_sustento.Splits[0].DisplayColumns[1].Visible = false;
                combo_sustento.SelectedIndex = 0;
            }
        }

        private void CargarComprobantes()
        {
            int prev = 0;
            // Remembers the current comprobante code so the same item can be selected again after
            // the list is rebuilt.
            if (combo_comprobante.SelectedIndex >= 0) prev = Mycls.toint(combo_comprobante.Columns[1].CellValue(combo_comprobante.SelectedIndex));

            // Reads the hidden code of the selected sustento, so a sustento must be selected
            // first.
            int sust = Mycls.toint(combo_sustento.Columns[1].CellValue(combo_sustento.SelectedIndex));

            combo_comprobante.ClearItems();
            foreach (System.Data.DataRow x in dt_comprobantes.Rows)
            {
                // A row passes only when its sustento and document type match and its comprobante
                // code is 3.
                if (Mycls.toint(x["sxc_sustento"]) == sust 
                        && x["sxc_documento"].ToString() == m_proveedor_tdoc 
                        && Mycls.toint(x["sxc_comprobante"]) == 3
                        && Mycls.toint(x["sxc_comprobante"]) != 4)
                {
                    // Same item format as the sustentos, with the description cut to 60
                    // characters.
                    string item = Mycls.toint(x["sxc_comprobante"]).ToString("00") + " - " + x["comp_descripcion"].ToString().Substring(0, x["comp_descripcion"].ToString().Length > 60 ? 60 : x["comp_descripcion"].ToString().Length) + ";" + Mycls.toint(x["sxc_comprobante"]).ToString("0");
                    combo_comprobante.AddItem(item);
                }
            }

            if (combo_comprobante.ListCount > 0)
            {
                combo_comprobante.Splits[0].DisplayColumns[1].Visible = false;

                // Selects the previous code again if there was one; otherwise it selects the first
                // item.
                if (prev > 0)
                {
                    combo_comprobante.SelectedIndex = combo_comprobante.FindStringExact(prev.ToString("0"), 0, 1);
                }
                else
                {
                    combo_comprobante.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Each item has five columns: display text, numero, dgracia, pagos and dias. Only the
        /// first is shown, and the rest are kept as hidden columns. Example: numero 1 "Contado", 0,
        /// 1, 0 gives "01 - Contado;1;0;1;0".
        /// </summary>
        private void CargarFormapagos(JArray formapagos)
        {
            combo_formapago.ClearItems();
            foreach (JObject x in formapagos)
            {
                string item = Mycls.toint(x["cxpfpag_numero"]).ToString("00") + " - " + x["cxpfpag_descripcion"].ToString() + ";";
                item += Mycls.toint(x["cxpfpag_numero"]).ToString("0") + ";";
                item += Mycls.toint(x["cxpfpag_dgracia"]).ToString() + ";";
                item += Mycls.toint(x["cxpfpag_pagos"]).ToString() + ";";
                item += Mycls.toint(x["cxpfpag_dias"]).ToString();
                combo_formapago.AddItem(item);
            }

            if (combo_formapago.ListCount > 0)
            {
                combo_formapago.Splits[0].DisplayColumns[0].Width = 160;
                combo_formapago.Splits[0].DisplayColumns[1].Width = 28;

                combo_formapago.Splits[0].DisplayColumns[1].Visible = false;
                combo_formapago.Splits[0].DisplayColumns[2].Visible = false;
                combo_formapago.Splits[0].DisplayColumns[3].Visible = false;
                combo_formapago.Splits[0].DisplayColumns[4].Visible = false;

                combo_formapago.SelectedIndex = 0;
            }
        }

        private void CargarCodFinanciero(JArray codfinan)
        {
            combo_fpfinan1.ClearItems();
            // The first item, ";0", is a blank entry with code 0, and it is the one selected by
            // default.
            combo_fpfinan1.AddItem(";0");
            foreach (JObject x in codfinan)
            {
                // Unlike the other combos, the hidden column takes cxcsubt_num as raw text instead
                // of a formatted integer.
                combo_fpfinan1.AddItem(Mycls.toint(x["cxcsubt_num"]).ToString("00") + " - " + x["cxcsubt_desc"].ToString() + ";" + x["cxcsubt_num"].ToString());
            }

            combo_fpfinan1.Splits[0].DisplayColumns[0].Width = 180;
            combo_fpfinan1.Splits[0].DisplayColumns[1].Width = 28;
            combo_fpfinan1.Splits[0].DisplayColumns[1].Visible = false;

            combo_fpfinan1.SelectedIndex = 0;
        }

        private void GridDetalle_Click(object sender, EventArgs e)
        {
        }

        private void GridDetalle_SetupEditor(object sender, RowColEventArgs e)
        {
            // Forces upper case while typing article and withholding codes; the cast expects the
            // editor to be a TextBox.
            if (grid_detalle.Cols[e.Col].Name == "articulo" || grid_detalle.Cols[e.Col].Name == "ret_code")
            {
                (grid_detalle.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Editable columns save their previous article or withholding code here before the edit
        /// begins. Other columns are cancelled, and ret_prc acts as the end of a line. On the last
        /// row with valido 1 it adds a new line. On any earlier row it moves to the next row's
        /// tipoart column.
        /// </summary>
        private void GridDetalle_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (GridIsColModifiable(e.Col))
                {
                    // Guarda el ultimo valor del campo articulo para saber si se modifico el valor en EndEdit
                    if (e.Col == grid_detalle.Cols["articulo"].Index)
                        m_detalle_last_articulo = grid_detalle[e.Row, "articulo"].ToString();

                    if (e.Col == grid_detalle.Cols["ret_code"].Index)
                        m_detalle_last_ret = grid_detalle[e.Row, "ret_code"].ToString();
                }
                else
                {
                    // Columna no editable
                    e.Cancel = true; 

                    // Pasa a siguiente linea
                    if (e.Col == grid_detalle.Cols["ret_prc"].Index)
                    {
                        if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                        {
                            // Agrega linea
                            Detalle_AgregarLinea(0);
                        }
                        else if(grid_detalle.Row < grid_detalle.Rows.Count - 1)
                        {
                            // Selecciona la siguiente linea
                            grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["tipoart"].Index);
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "StartEdit");
            }
        }
    }
}
