/*
 * Windows form that creates or edits one purchase document: it loads lookup tables and
 * configuration from the "srv_comp" API, fills the header controls, the detail grid and an
 * in-memory store of serial rows, and lets the user cancel. A caller opens it and then calls
 * either Transacc_Crear or Transacc_Modificar. Each of these sets m_estado, which
 * cmd_cancelar_Click later reads to decide whether the server must be told about the cancellation.
 * Every close the code makes itself first sets m_mustclose. Any other close attempt is turned into
 * a cancel-button click by the FormClosing handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using C1.Win.C1FlexGrid;

namespace sam3_api {
    public partial class comp_trans_ncs_data : System.Windows.Forms.Form {
        public comp_trans_ncs_data() {
            InitializeComponent();
        }

        /// <summary>
        /// Set to the create state by Transacc_Crear or the modify state by Transacc_Modificar,
        /// only after their data loaded; cmd_cancelar_Click sends the server cancel request only in
        /// the modify state.
        /// </summary>
        e_estado m_estado;
        /// <summary>
        /// Lookup tables deserialized from the API response in both entry methods; dt_comprobantes
        /// must be filled before CargarModComprobantes runs, since that method reads its rows.
        /// </summary>
        DataTable dt_comprobantes;
        DataTable dt_centros;
        DataTable dt_ivas;
        DataTable dt_sucursales;
        DataTable dt_bodegas;
        /// <summary>
        /// Serial rows per detail line: key is the line id (int), value is a DataTable copy of that
        /// line's serial rows; SortedList.Add throws if the same key is added twice.
        /// </summary>
        SortedList m_series = new SortedList();
        long last_bodega;
        /// <summary>
        /// Highest detail line id seen while loading an existing document.
        /// </summary>
        int last_lineaid;

        /// <summary>
        /// Identification of the supplier, copied from the document head in modify mode only.
        /// </summary>
        string m_proveedor_tdoc = "";
        string m_proveedor_doc = "";
        string m_permiso_proveedor;
        string m_detalle_last_articulo = "";
        /// <summary>
        /// Configuration flags read from the first "config" row in both entry methods.
        /// </summary>
        int m_config_ubicaciones;
        int m_config_compgastforcesuc;
        bool m_browsingprod;
        /// <summary>
        /// When false, FormClosing cancels the close and clicks the cancel button instead; every
        /// code path that closes the form sets it to true first.
        /// </summary>
        bool m_mustclose;

        decimal m_total_cantmerc;
        decimal m_total_iva_bienes;
        decimal m_total_iva_servicios;
        decimal m_total_subt_cero;
        decimal m_total_subt_iva;
        decimal m_total_iva;

        /// <summary>
        /// API client used for every server call and for the error and yes/no dialogs.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Grid cell styles created in the Load handler; they stay null until the form has loaded.
        /// </summary>
        CellStyle StyleGray;
        CellStyle StyleWhite;

        System.ComponentModel.IContainer components;
        internal C1.Win.C1Input.C1TextBox txt_comp_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_comp_numero;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1TextBox txt_mod_auth;
        internal System.Windows.Forms.Label label_mod_auth;
        internal C1.Win.C1Input.C1NumericEdit txt_mod_sec;
        internal System.Windows.Forms.Label label_mod_doc;
        internal C1.Win.C1Input.C1NumericEdit txt_mod_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_mod_ptoemi;
        internal C1.Win.C1List.C1Combo combo_mod_comp;
        internal System.Windows.Forms.Label label_mod_comp;
        internal C1.Win.C1Input.C1TextBox txt_doc_secuencial;
        internal System.Windows.Forms.Label Label5;
        internal C1.Win.C1Input.C1DateEdit txt_emision;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1List.C1Combo combo_sustento;
        internal System.Windows.Forms.Label Label2;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal System.Windows.Forms.Label Label10;
        internal C1.Win.C1Input.C1NumericEdit txt_descuento;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1NumericEdit txt_subtotal;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1Input.C1NumericEdit txt_iva;
        internal C1.Win.C1Input.C1NumericEdit txt_total_factura;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label14;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1TextBox txt_autorizacion;
        internal System.Windows.Forms.Button cmd_cargarxml;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label4;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_ptoemi;
        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label label17;
        System.Windows.Forms.PictureBox pictureBox1;
        internal C1.Win.C1Input.C1NumericEdit txt_proveedor;
        internal C1.Win.C1Input.C1TextBox txt_proveedor_nombre;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1TextBox txt_bodega_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_bodega;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal System.Windows.Forms.Label label25;
        internal C1.Win.C1Input.C1NumericEdit txt_ref_num;
        internal System.Windows.Forms.Label label8;
        internal C1.Win.C1Input.C1NumericEdit txt_ref_bod;
        internal C1.Win.C1Input.C1TextBox txt_imp_descripcion;
        internal C1.Win.C1Input.C1TextBox txt_imp_articulo;
        internal System.Windows.Forms.Label label27;

        /// <summary>
        /// Stops the spinner, colors a few inputs, registers the two grid styles, and restores the
        /// window position from per-user settings keyed by the form Name, falling back to the
        /// current Left and Top when nothing was saved.
        /// </summary>
        void comp_trans_compras_data_Load(object sender, EventArgs e) {
            loadcircle.Stop();
            txt_bodega.BackColor = sam3_styles.ColorBackCompras2;
            txt_ref_bod.BackColor = sam3_styles.ColorBackInventarios2;
            txt_ref_num.BackColor = sam3_styles.ColorBackInventarios2;
            txt_doc_secuencial.BackColor = sam3_styles.ColorBackCompras2;
            StyleGray = this.grid_detalle.Styles.Add("NewStyle_gray");
            StyleGray.BackColor = System.Drawing.Color.LightGray;
            StyleWhite = this.grid_detalle.Styles.Add("NewStyle_white");
            StyleWhite.BackColor = System.Drawing.Color.White;
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }
        /// <summary>
        /// The position is saved only when the window is not minimized, so a minimized placement is
        /// never restored on the next load.
        /// </summary>
        void comp_trans_compras_data_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
            if (WindowState != System.Windows.Forms.FormWindowState.Minimized) {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }
        void comp_trans_compras_data_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            // Only a shutdown, a Task Manager close or a close made by the code itself
            // (m_mustclose) goes through; anything else, such as the title-bar close button, is
            // cancelled and routed through the cancel button's confirmation.
            if ((e.CloseReason != System.Windows.Forms.CloseReason.WindowsShutDown) && (e.CloseReason != System.Windows.Forms.CloseReason.TaskManagerClosing) && (e.CloseReason != System.Windows.Forms.CloseReason.WindowsShutDown) && (!m_mustclose)) {
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }
        void comp_trans_compras_data_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // Plain Escape with no modifier; the key is always consumed, even when nothing else
            // happens.
            if ((e.KeyCode == System.Windows.Forms.Keys.Escape) && (!e.Control) && (!e.Shift) && (!e.Alt)) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // While either combo list is dropped down, Escape does nothing further at form
                // level.
                if ((!combo_sustento.DroppedDown) && (!combo_mod_comp.DroppedDown)) {
                    // Escape inside the grid only moves focus to the concept box; a second Escape
                    // then reaches the cancel path.
                    if (grid_detalle.Focused) {
                        txt_concepto.Focus();
                    } else {
                        cmd_cancelar.PerformClick();
                    }
                }
            } else if ((e.KeyCode == System.Windows.Forms.Keys.F8) && (!e.Control) && (!e.Shift) && (!e.Alt) && (cmd_cargarxml.Visible) && (cmd_cargarxml.Enabled)) {
                e.Handled = true;
                e.SuppressKeyPress = true;

                cmd_cargarxml.PerformClick();
            } else if ((e.KeyCode == System.Windows.Forms.Keys.G) && (e.Control) && (!e.Shift) && (!e.Alt) && (cmd_grabar.Enabled)) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }
        void comp_trans_compras_data_Shown(object sender, EventArgs e) {
        }

        /// <summary>
        /// Entry point for a new document; as async void, it catches its own exceptions, shows them
        /// and closes the form. A missing key in the response makes ToString throw on null, which
        /// ends in that catch.
        /// </summary>
        public async void Transacc_Crear() {
            try {
                // preparar data
                loadcircle.Start();
                // The init endpoint takes no query; x.valido decides between filling the form and
                // closing it.
                mod_apiresp x = await clscom.Api_Get("srv_comp", "comp_trans_ncs_data_init", "", true, e_servidor.local);
                if (x.valido) {
                    var o = JsonConvert.DeserializeObject<JObject>(x.content);
                    dt_sucursales = JsonConvert.DeserializeObject<System.Data.DataTable>(o["mant_sucursales"].ToString());
                    dt_comprobantes = JsonConvert.DeserializeObject<System.Data.DataTable>(o["comp_comprobantes"].ToString());
                    dt_ivas = JsonConvert.DeserializeObject<System.Data.DataTable>(o["comp_tipoiva"].ToString());
                    dt_centros = JsonConvert.DeserializeObject<System.Data.DataTable>(o["cont_centcostos"].ToString());
                    dt_bodegas = JsonConvert.DeserializeObject<System.Data.DataTable>(o["inv_bodegas"].ToString());
                    // New documents always get the fixed type text "DEV".
                    txt_comp_tipo.Text = "DEV";
                    // "config" is an array; only its first element is read for defaults and flags.
                    txt_sucursal.Value = Mycls.toint(o["config"].First["SUCURSAL_DEFAULT"]);
                    txt_sucursal_desc.Text = o["config"].First["SUCURSAL_DESC"].ToString();
                    txt_bodega.Value = Mycls.toint(o["config"].First["BODEGA_DEFAULT"]);
                    // Called after the default warehouse value is set, so it works from the new
                    // value.
                    BuscarBodega();
                    m_config_ubicaciones = Mycls.toint(o["config"].First["STOCK_UBICACIONES"]);
                    m_config_compgastforcesuc = Mycls.toint(o["config"].First["CONFIG_GASTOSFORCESUC"]);
                    m_permiso_proveedor = o["config"].First["PERMISO_PROVEEDOR"].ToString();
                    txt_fecha.Value = Mycls.todate(o["config"].First["FECHAACTUAL"]);
                    // The emission date defaults to the registration date taken from the server.
                    txt_emision.Value = txt_fecha.Value;
                    txt_hora.Value = Mycls.todate(o["config"].First["HORAACTUAL"]);
                    // sustentos
                    CargarSustentos((Newtonsoft.Json.Linq.JArray)o["comp_sustentos"]);
                    // mod comprobantes
                    CargarModComprobantes();
                    // When CONFIG_DESCXPRC is 1, the amount-discount column is hidden and the
                    // percentage-discount column shown instead.
                    if (Mycls.toint(o["config"].First["CONFIG_DESCXPRC"]) == 1) {
                        grid_detalle.Cols["descuento"].Visible = false;
                        grid_detalle.Cols["desc_prc"].Visible = true;
                    }
                    // Grid editing and saving are enabled only after the data loaded successfully.
                    grid_detalle.Enabled = true;
                    cmd_grabar.Enabled = true;
                    m_estado = e_estado.e_estado_crear;
                } else {
                    // no validacion
                    m_mustclose = true;
                    // m_mustclose is set first so FormClosing does not turn this close into a
                    // cancel prompt.
                    Close();
                }
                // agregamos una linea
                Detalle_AgregarLinea(0);
                // Runs after the if/else, so the XML button and the first blank line are set up
                // whenever no exception was thrown.
                cmd_cargarxml.Visible = true;
                txt_fecha.Focus();
                txt_fecha.SelectAll();
            } catch (Exception ex) {
                clscom.msgerror_ex(ex);
                m_mustclose = true;
                Close();
            }
            // Runs after the try or the catch, so the spinner stops in both cases.
            loadcircle.Stop();
        }
        /// <summary>
        /// Loads an existing document by type and number and rebuilds the header, the grid lines
        /// and the serial store from the response.
        /// </summary>
        public async void Transacc_Modificar(string tipo, long numero) {
            loadcircle.Start();
            try {
                txt_comp_tipo.Text = tipo;
                txt_comp_numero.Value = numero;
                // preparar data
                string qry = "tipo=" + tipo + "&num=" + numero.ToString();
                mod_apiresp x = await clscom.Api_Get("srv_comp", "comp_trans_ncs_data_mod", qry, true, e_servidor.local);
                if (x.valido) {
                    var o = JsonConvert.DeserializeObject<JObject>(x.content);
                    // The head comes from the first element of the "comp_compra_head" array; the
                    // nullable settings let null JSON fields deserialize.
                    SamServer.mod_comp_compra_head head = JsonConvert.DeserializeObject<SamServer.mod_comp_compra_head>(o["comp_compra_head"].First.ToString(), clscom.ApiSettingNullable());
                    List<SamServer.mod_comp_compra_det> detalle = JsonConvert.DeserializeObject<List<SamServer.mod_comp_compra_det>>(o["comp_compra_det"].ToString(), clscom.ApiSettingNullable());
                    List<SamServer.mod_inv_trnd_series> iseries = JsonConvert.DeserializeObject<List<SamServer.mod_inv_trnd_series>>(o["inv_trnd_series"].ToString(), clscom.ApiSettingNullable());
                    // Flags and lookup tables are loaded here, as in Transacc_Crear, before the
                    // combos are filled.
                    m_config_ubicaciones = Mycls.toint(o["config"].First["STOCK_UBICACIONES"]);
                    m_config_compgastforcesuc = Mycls.toint(o["config"].First["CONFIG_GASTOSFORCESUC"]);
                    m_permiso_proveedor = o["config"].First["PERMISO_PROVEEDOR"].ToString();
                    dt_sucursales = JsonConvert.DeserializeObject<System.Data.DataTable>(o["mant_sucursales"].ToString());
                    dt_comprobantes = JsonConvert.DeserializeObject<System.Data.DataTable>(o["comp_comprobantes"].ToString());
                    dt_ivas = JsonConvert.DeserializeObject<System.Data.DataTable>(o["comp_tipoiva"].ToString());
                    dt_centros = JsonConvert.DeserializeObject<System.Data.DataTable>(o["cont_centcostos"].ToString());
                    dt_bodegas = JsonConvert.DeserializeObject<System.Data.DataTable>(o["inv_bodegas"].ToString());
                    // sustentos
                    CargarSustentos((Newtonsoft.Json.Linq.JArray)o["comp_sustentos"]);
                    // mod comprobantes
                    CargarModComprobantes();
                    // cargamos los datos de la cabecera del comprobante en la pantalla
                    if (head != null) {
                        // The search runs on column 1, the hidden plain-number column built by
                        // CargarSustentos; for example, sustento 5 matches the entry "05 - ...;5"
                        // by the text "5".
                        combo_sustento.SelectedIndex = combo_sustento.FindStringExact(head.comph_sustento.ToString(), 0, 1);
                        // The supplier code is kept in Tag as well as in Value.
                        txt_proveedor.Tag = head.comph_proveedor;
                        txt_proveedor.Value = head.comph_proveedor;
                        txt_proveedor_nombre.Text = head.comph_prov_nom;
                        m_proveedor_doc = head.comph_prov_id;
                        m_proveedor_tdoc = head.comph_prov_tipid;
                        txt_autorizacion.Text = head.comph_autorizacion;
                        txt_ref_bod.Value = head.comph_tip_num_ref;
                        txt_ref_num.Value = head.comph_num_trnie;
                        txt_doc_estab.Value = head.comph_doc_estb;
                        txt_doc_ptoemi.Value = head.comph_doc_loc;
                        txt_doc_secuencial.Text = head.comph_doc_fact;
                        txt_sucursal.Value = head.comph_sucursal;
                        txt_sucursal_desc.Text = head.suc_descripcion;
                        txt_bodega.Value = head.comph_bodega;
                        // Called after the warehouse value is set from the head.
                        BuscarBodega();
                        txt_fecha.Value = head.comph_fechareg;
                        txt_hora.Value = head.comph_hora;
                        txt_emision.Value = head.comph_fechaemi;
                        txt_concepto.Text = head.comph_concepto;
                        txt_subtotal.Value = head.comph_subtotal;
                        txt_descuento.Value = head.comph_descuento;
                        txt_iva.Value = head.comph_iva_total;
                        txt_total_factura.Value = head.comph_total_compra;
                        // Matched the same way as the sustento, on the hidden number column built
                        // by CargarModComprobantes.
                        combo_mod_comp.SelectedIndex = combo_mod_comp.FindStringExact(head.comph_mod_comp.ToString(), 0, 1);
                        txt_mod_auth.Text = head.comph_mod_autoriz;
                        txt_mod_estab.Value = head.comph_mod_establ;
                        txt_mod_ptoemi.Value = head.comph_mod_punto;
                        txt_mod_sec.Value = head.comph_mod_numero;
                    }
                    // Same discount column switch as in Transacc_Crear.
                    if (Mycls.toint(o["config"].First["CONFIG_DESCXPRC"]) == 1) {
                        grid_detalle.Cols["descuento"].Visible = false;
                        grid_detalle.Cols["desc_prc"].Visible = true;
                    }
                    // cargamos los detalles
                    foreach (var item in detalle) {
                        // Item type "M" becomes MERC and "S" becomes SERV; any other code yields
                        // an empty string, and that line is skipped.
                        string tip = item.compd_tip_art == "M" ? "MERC" : item.compd_tip_art == "S" ? "SERV" : "";
                        // A line is also skipped when its article description is empty.
                        if (tip != "" && item.art_descripcion != "") {
                            // AddItem fills the first three columns from the tab-separated text;
                            // the following writes address the same new row through Rows.Count -
                            // 1.
                            this.grid_detalle.AddItem(tip + "\t" + item.compd_articulo + "\t" + item.compd_descart);
                            grid_detalle[grid_detalle.Rows.Count - 1, "imp_articulo"] = item.compd_imp_articulo;
                            grid_detalle[grid_detalle.Rows.Count - 1, "imp_descripcion"] = item.compd_imp_descart;
                            // These text boxes are overwritten on each loaded line, so they end up
                            // holding the values of the last line added.
                            txt_imp_articulo.Text = item.compd_imp_articulo;
                            txt_imp_descripcion.Text = item.compd_imp_descart;
                            // Category "B" becomes BIEN; every other value, null included, becomes
                            // SERV.
                            grid_detalle[grid_detalle.Rows.Count - 1, "categoria"] = item.compd_categoria == "B" ? "BIEN" : "SERV";
                            grid_detalle[grid_detalle.Rows.Count - 1, "sucursal"] = item.compd_sucursal;
                            grid_detalle[grid_detalle.Rows.Count - 1, "cta_tipo"] = item.cta_tipo;
                            grid_detalle[grid_detalle.Rows.Count - 1, "anexo"] = item.compd_anexo;
                            grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = item.compd_cantidad;
                            grid_detalle[grid_detalle.Rows.Count - 1, "precio"] = item.compd_costo_unit;
                            grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = item.compd_parcial;
                            grid_detalle[grid_detalle.Rows.Count - 1, "desc_prc"] = item.compd_desc_prc;
                            grid_detalle[grid_detalle.Rows.Count - 1, "descuento"] = item.compd_descuento;
                            grid_detalle[grid_detalle.Rows.Count - 1, "iva_code"] = item.compd_code_iva;
                            grid_detalle[grid_detalle.Rows.Count - 1, "iva_prc"] = item.compd_prc_iva;
                            grid_detalle[grid_detalle.Rows.Count - 1, "series"] = item.art_series;
                            // Trim needs a non-null art_tiposerie; a null value throws and ends in
                            // the catch, which closes the form.
                            grid_detalle[grid_detalle.Rows.Count - 1, "tiposeries"] = item.art_tiposerie.Trim();
                            grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriecol2"] = item.linea_seriecol2;
                            grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriefelab"] = item.linea_seriefelab;
                            grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriefexpir"] = item.linea_seriefexpir;
                            grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = item.compd_linea;
                            // Rows loaded from the server are marked valid.
                            grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
                            // Keeps the largest line id, so 3, 7, 5 leave last_lineaid at 7.
                            if (item.compd_linea > last_lineaid) {
                                // recordar el ultimo movimiento para agregar uno nuevo en la grid
                                last_lineaid = item.compd_linea;
                            }
                        }
                    }
                    // cargar las series en memoria
                    if (iseries != null) {
                        // The serial rows are grouped by consecutive line id, so they must arrive
                        // with each line's rows together; a line id that shows up again later
                        // would make m_series.Add throw on the duplicate key.
                        int tmp_lineaid = 0;
                        int tmp_count = 0;
                        DataTable dt_tmp = CreateSeriesDT();
                        foreach (var item in iseries) {
                            if (item.dtrnser_linea != tmp_lineaid) {
                                // nueva linea
                                if (tmp_lineaid > 0) {
                                    // A copy is stored because dt_tmp is cleared and reused for
                                    // the next group.
                                    m_series.Add(tmp_lineaid, dt_tmp.Copy());
                                }
                                tmp_lineaid = item.dtrnser_linea;
                                tmp_count = 0;
                                dt_tmp.Clear();
                            }
                            DataRow dr = dt_tmp.NewRow();
                            dr["articulo"] = item.dtrnser_articulo;
                            dr["id"] = item.dtrnser_id;
                            dr["id2"] = item.dtrnser_id2;
                            // Dates are written only when valid; otherwise the column stays unset
                            // on the new row.
                            if (Mycls.isdatevalid(item.dtrnser_fechaelab)) {
                                dr["felaboracion"] = item.dtrnser_fechaelab;
                            }
                            if (Mycls.isdatevalid(item.dtrnser_fechaexp)) {
                                dr["fexpiracion"] = item.dtrnser_fechaexp;
                            }
                            dr["cantidad"] = item.dtrnser_stock;
                            dr["valido"] = 1;
                            dt_tmp.Rows.Add(dr);
                            tmp_count++;
                        }
                        // Stores the last open group, which the loop itself never flushes.
                        if (tmp_count > 0 && tmp_lineaid > 0) {
                            m_series.Add(tmp_lineaid, dt_tmp.Copy());
                        }
                        dt_tmp.Dispose();
                    }
                    // Called after all lines are in the grid.
                    Detalle_Sumatoria(0);
                    grid_detalle.Enabled = true;
                    cmd_grabar.Enabled = true;
                    m_estado = e_estado.e_estado_modificar;
                    // agregamos una linea
                    if (grid_detalle.Rows.Count == 1) {
                        Detalle_AgregarLinea(0);
                    }
                    // bloquear algunos datos segun el id origen
                    if (Mycls.toint(txt_ref_num.Value) == 0) {
                        // mantener los de inventarios
                        txt_bodega.Enabled = true;
                    } else {
                        // bloquear los de inventarios
                        txt_bodega.Enabled = false;
                    }
                    txt_fecha.Focus();
                    txt_fecha.SelectAll();
                } else {
                    // This path returns straight away, so the spinner stop at the end of the
                    // method is not reached.
                    m_mustclose = true;
                    Close();
                    return;
                }
            } catch (Exception ex) {
                clscom.msgerror_ex(ex);
                m_mustclose = true;
                Close();
            }
            loadcircle.Stop();
        }
        /// <summary>
        /// Each sustento becomes the text "NN - description;N", where ";" separates two combo
        /// columns. For example, number 3 with a 100-character description gives "03 - " plus its
        /// first 70 characters, then ";3". The second column is hidden and is the one
        /// Transacc_Modificar searches.
        /// </summary>
        void CargarSustentos(JArray sustentos) {
            combo_sustento.ClearItems();
            foreach (var item in sustentos) {
                combo_sustento.AddItem(Mycls.toint(item["sust_numero"]).ToString("00") + " - " + item["sust_descripcion"].ToString().Substring(0, item["sust_descripcion"].ToString().Length > 70 ? 70 : item["sust_descripcion"].ToString().Length) + ";" + Mycls.toint(item["sust_numero"]).ToString("0"));
            }
            // With an empty list, no column is hidden and no selection is made.
            if( combo_sustento.ListCount > 0) {
                combo_sustento.Splits[0].DisplayColumns[1].Visible = false;
                combo_sustento.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// The first item ";0" is a blank entry with value 0, so having no modified document can be
        /// selected. After it come only rows whose sxc_documento is "R" and whose sxc_comprobante
        /// is not 3, 4 or 5, with descriptions cut to 60 characters.
        /// </summary>
        void CargarModComprobantes() {
            combo_mod_comp.ClearItems();
            combo_mod_comp.AddItem(";0");
            foreach (System.Data.DataRow dr in dt_comprobantes.Rows) {
                if (dr["sxc_documento"].ToString() == "R" && Mycls.toint(dr["sxc_comprobante"]) != 3 && Mycls.toint(dr["sxc_comprobante"]) != 4 && Mycls.toint(dr["sxc_comprobante"]) != 5) {
                    combo_mod_comp.AddItem(Mycls.toint(dr["sxc_comprobante"]).ToString("00") + " - " + dr["comp_descripcion"].ToString().Substring(0, dr["comp_descripcion"].ToString().Length > 60 ? 60 : dr["comp_descripcion"].ToString().Length) + ";" + Mycls.toint(dr["sxc_comprobante"]).ToString("0"));
                }
            }
            // No count check is needed here, because the blank entry is always added.
            combo_mod_comp.Splits[0].DisplayColumns[1].Visible = false;
            combo_mod_comp.SelectedIndex = 0;
        }

        /// <summary>
        /// Asks for confirmation; in modify mode it notifies the server, refreshes the list form if
        /// it is open, then closes.
        /// </summary>
        async void cmd_cancelar_Click(object sender, EventArgs e) {
            try {
                if (clscom.msgyesno("Cancelar la transacción actual?")) {
                    loadcircle.Start();
                    // Both buttons are disabled while the awaits run, so the buttons cannot be
                    // clicked again until the handler finishes.
                    cmd_cancelar.Enabled = false;
                    cmd_grabar.Enabled = false;
                    // Only an existing document is reported to the server, by its type and number;
                    // a new one has nothing to release.
                    if (m_estado == e_estado.e_estado_modificar) {
                        string qry = "tipo=" + txt_comp_tipo.Text + "&num=" + txt_comp_numero.Value.ToString();
                        await clscom.Api_Get("srv_comp", "comp_trans_ncs_data_cancel", qry, true, e_servidor.local);
                    }
                    // FormaGetObj may return null when the list form is not open, so the refresh
                    // is skipped in that case.
                    comp_trans_ncs x = (comp_trans_ncs)sam3_core.FormaGetObj("comp_trans_ncs");
                    if (x != null) {
                        x.Lista_Cargar(true);
                    }
                    // Lets FormClosing accept this close instead of prompting again.
                    m_mustclose = true;
                    Close();
                }
            } catch (Exception ex) {
                clscom.msgerror_ex(ex);
            }
            // Reached when the user answers no or an error occurs, restoring both buttons and the
            // spinner; after a successful close it still runs on the closed form.
            cmd_cancelar.Enabled = true;
            cmd_grabar.Enabled = true;
            loadcircle.Stop();
        }

        void GridDetalle_Click(object sender, EventArgs e) {
        }
    }
}
