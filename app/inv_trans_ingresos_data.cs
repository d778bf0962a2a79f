/*
 * Runs a Windows Forms dialog that creates or modifies an inventory incoming-goods transaction. A
 * caller constructs the form and then calls Transacc_Crear or Transacc_Modificar. Each one fetches
 * configuration and lookup lists from the srv_inv API, fills the type and warehouse combos, and
 * decides which controls are enabled and whether cost columns and totals are shown. Modifying also
 * loads the header fields, the detail rows into grid_detalle, and the serial numbers of each line
 * into m_series, keyed by line id. Grid handlers keep the selection off columns that cannot be
 * selected and drop rows whose valido cell is not 1. Closing is sent through the cancel button
 * unless m_mustclose is set or the system is shutting down.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using tormerix;

namespace sam3_api
{
    public partial class inv_trans_ingresos_data : Form
    {
        private string last_articulo = "";
        private long last_proveedor;
        /// <summary>
        /// Highest detail line id loaded so far; reset to 0 on create and raised while loading
        /// lines on modify.
        /// </summary>
        private int last_lineaid;
        /// <summary>
        /// Serial-number DataTables keyed by detail line id; Add throws on a key that is already
        /// present.
        /// </summary>
        private SortedList m_series = new SortedList();
        private bool m_permiso_costos;
        /// <summary>
        /// STOCK_UBICACIONES config value; only 1 shows the location column.
        /// </summary>
        private int m_ubicaciones;
        private int m_trnnorepetir;
        /// <summary>
        /// IMPORT_TIPO_IE config value: the transaction type number that is handled like an import.
        /// </summary>
        private int m_config_importtipoie;
        /// <summary>
        /// When true, FormClosing lets the close proceed instead of routing it to the cancel
        /// button.
        /// </summary>
        private bool m_mustclose;
        private bool m_browsingprod;
        private e_estado m_estado;
        private string lastcuenta = "";
        /// <summary>
        /// Every warehouse as returned by the API, kept apart from the filtered list that fills
        /// combo_bodega.
        /// </summary>
        private DataTable dt_bodegas_todas;
        private List<mod_mant_sucursales_mini> m_sucursales;
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Grid cell styles created on load with pink and white backgrounds.
        /// </summary>
        private CellStyle StylePink;
        private CellStyle StyleWhite;

        private System.ComponentModel.IContainer components;
        internal C1TextBox txt_ref_tipo;
        internal C1TextBox txt_observacion;
        internal Label label_total_unidades;
        internal Label Label1;
        internal C1Label label_total_costo;
        internal C1NumericEdit txt_total_unidades;
        internal C1FlexGrid grid_detalle;
        internal C1NumericEdit txt_total_costo;
        internal C1Combo combo_bodega;
        internal sam_spinner loadcircle;
        internal Label Label14;
        internal C1NumericEdit txt_ref_num;
        internal Label Label3;
        internal C1DateEdit txt_fecha;
        internal C1TextBox txt_proveedor_nombre;
        internal C1NumericEdit txt_proveedor;
        internal Label Label7;
        internal C1Label label_titulo;
        internal Label label2;
        internal C1Combo combo_tipoingreso;
        internal Label label5;
        internal C1TextBox txt_cuenta;
        internal Label label6;
        internal C1TextBox txt_trans_ie;
        internal C1NumericEdit txt_trans_bod;
        internal C1NumericEdit txt_trans_num;
        internal Label Label4;
        internal C1NumericEdit txt_ref_suc;
        internal C1DateEdit txt_hora;
        internal Button cmd_cargarimport;
        internal Label label_ref_suc;
        internal Button cmd_orden;
        private sam_button cmd_grabar;
        private sam_button cmd_cancelar;
        internal Button cmd_pegarprods;
        private sam_button cmd_importarchivo;
        internal OpenFileDialog OpenFileDialog1;

        public inv_trans_ingresos_data()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the saved window position, creates the two grid styles and shows file import
        /// only when usuario_supervisor is exactly 1.
        /// </summary>
        private void inv_trans_egresosventas_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            txt_trans_ie.BackColor = sam3_styles.ColorBackInventarios1;
            txt_trans_bod.BackColor = sam3_styles.ColorBackInventarios1;
            txt_trans_num.BackColor = sam3_styles.ColorBackInventarios1;
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            StylePink = grid_detalle.Styles.Add("NewStyle_pink");
            StyleWhite = grid_detalle.Styles.Add("NewStyle_white");
            StylePink.BackColor = Color.LightPink;
            StyleWhite.BackColor = Color.White;
            cmd_importarchivo.Visible = sam3_core.m_usersession.usuario_supervisor == 1;
        }

        /// <summary>
        /// A minimized window reports off-screen coordinates, so the position is saved only when
        /// the form is not minimized.
        /// </summary>
        private void inv_trans_egresosventas_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        /// <summary>
        /// Keyboard shortcuts apply only with no other modifiers, except Ctrl+G, which needs Ctrl.
        /// F7 and F8 need their button enabled and visible. F9 needs paste-products visible and
        /// cmd_orden enabled. Ctrl+G needs save enabled.
        /// </summary>
        private void inv_trans_egresosventas_data_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Escape) && !e.Control && !e.Shift && !e.Alt)
            {
                // While a grid cell editor is open, Escape is left to the editor to cancel the
                // edit.
                if (grid_detalle.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // Escape is swallowed here, but while either combo list is open nothing else
                    // happens.
                    if (!combo_bodega.DroppedDown && !combo_tipoingreso.DroppedDown)
                    {
                        // The first Escape in the grid moves focus to the observation box, and a
                        // second one then cancels the form.
                        if (grid_detalle.Focused)
                        {
                            txt_observacion.Focus();
                            return;
                        }
                        cmd_cancelar.PerformClick();
                        return;
                    }
                }
            }
            else if ((e.KeyCode == Keys.F7) && (!e.Control && !e.Shift && (!e.Alt && cmd_cargarimport.Enabled)) && cmd_cargarimport.Visible)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cargarimport.PerformClick();
            }
            else if ((e.KeyCode == Keys.F8) && (!e.Control && !e.Shift && (!e.Alt && cmd_orden.Enabled)) && cmd_orden.Visible)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_orden.PerformClick();
            }
            else if ((e.KeyCode == Keys.F9) && (!e.Control && !e.Shift && (!e.Alt && cmd_orden.Enabled)) && cmd_pegarprods.Visible)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_pegarprods.PerformClick();
            }
            else if ((e.KeyCode == Keys.G) && e.Control && (!e.Shift && !e.Alt && cmd_grabar.Enabled))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }

        /// <summary>
        /// Any close other than Windows shutdown or Task Manager is cancelled and replaced by a
        /// click on the cancel button, unless m_mustclose was set first.
        /// </summary>
        private void inv_trans_egresosventas_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (((e.CloseReason != CloseReason.WindowsShutDown) && (e.CloseReason != CloseReason.TaskManagerClosing)) && ((e.CloseReason != CloseReason.WindowsShutDown) && !m_mustclose))
            {
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }

        /// <summary>
        /// Being async void, this returns to the caller at the first await, and later exceptions
        /// are only reported through the catch.
        /// </summary>
        public async void Transacc_Crear()
        {
            try
            {
                m_estado = e_estado.e_estado_crear;
                Text = "Creando Ingreso de mercadería";
                label_titulo.Text = ".: Creando: Ingreso de mercadería :.";
                txt_trans_ie.Text = "I";
                // Asks for initial data for an "I" transaction with an empty tipoie; the reply
                // holds config, inv_tipo_ie, inv_bodegas, inv_bodegas_todas and mant_sucursales.
                var ret = await clscom.Api_Get("srv_inv", "inv_trans_ingresos_data_init", "ie=I&tipoie=");
                if (ret.valido == true)
                {
                    var o = JsonConvert.DeserializeObject<JObject>(ret.content);
                    // Each setting comes from the first object of the config array.
                    m_ubicaciones = Mycls.toint(o["config"].First["STOCK_UBICACIONES"]);
                    m_trnnorepetir = Mycls.toint(o["config"].First["STOCK_TRNNOREPETIR"]);
                    m_permiso_costos = sam3_core.PermisoLeerEspecifico(o["config"].First["PERMISO_COSTOS"].ToString(), e_permiso.e_perm_mant, false);
                    // The PERMISO_FECHAS result controls only whether date and time can be edited.
                    bool v_cmb_promo = sam3_core.PermisoLeerEspecifico(o["config"].First["PERMISO_FECHAS"].ToString(), e_permiso.e_perm_mod, false);
                    m_config_importtipoie = Mycls.toint(o["config"].First["IMPORT_TIPO_IE"]);
                    txt_fecha.Value = Mycls.todate(o["config"].First["FECHAACTUAL"]);
                    txt_hora.Value = Mycls.todate(o["config"].First["HORAACTUAL"]);
                    CargarTipoIE((JArray)o["inv_tipo_ie"]);
                    clscom.App_CargarBodegas((JArray)o["inv_bodegas"], combo_bodega, false);
                    dt_bodegas_todas = JsonConvert.DeserializeObject<DataTable>(o["inv_bodegas_todas"].ToString());
                    m_sucursales = JsonConvert.DeserializeObject<List<mod_mant_sucursales_mini>>(o["mant_sucursales"].ToString());
                    txt_fecha.Enabled = v_cmb_promo;
                    txt_hora.Enabled = v_cmb_promo;
                    grid_detalle.Enabled = true;
                    txt_proveedor.Enabled = true;
                    txt_proveedor_nombre.Enabled = true;
                    combo_tipoingreso.Enabled = true;
                    txt_cuenta.Enabled = true;
                    combo_bodega.Enabled = true;
                    cmd_grabar.Enabled = true;
                }
                else
                {
                    // m_mustclose is still false, so FormClosing cancels this close and clicks the
                    // cancel button instead; the column setup below still runs.
                    Close();
                }
                // Column and total visibility is applied after the API branch, so it also runs
                // when the init call failed.
                grid_detalle.Cols["ubicacion"].Visible = m_ubicaciones == 1;
                grid_detalle.Cols["costo"].Visible = m_permiso_costos;
                grid_detalle.Cols["parcial"].Visible = m_permiso_costos;
                grid_detalle.Cols["costea"].Visible = m_permiso_costos;
                sam3_core.GridSeteaColumnas(grid_detalle.Cols["descripcion"].Index, grid_detalle);
                label_total_unidades.Visible = m_permiso_costos;
                txt_total_unidades.Visible = m_permiso_costos;
                label_total_costo.Visible = m_permiso_costos;
                txt_total_costo.Visible = m_permiso_costos;
                // The grid starts from line id 0 with one line added through Detalle_AgregarLinea,
                // and focus goes to the type combo.
                last_lineaid = 0;
                Detalle_AgregarLinea(0);
                grid_detalle.Col = 0;
                combo_tipoingreso.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        /// <summary>
        /// Loads an existing transaction identified by ie, warehouse and number, then applies the
        /// same config reading as Transacc_Crear.
        /// </summary>
        public async void Transacc_Modificar(string ie, int bod, long num)
        {
            try
            {
                m_estado = e_estado.e_estado_modificar;
                Text = "Modificando Ingreso de mercadería";
                label_titulo.Text = "Modificando: Ingreso de mercadería";
                txt_trans_ie.Text = ie;
                txt_trans_bod.Value = bod;
                txt_trans_num.Value = num;
                // The reply adds inv_trnhead, whose first element is the header, plus inv_trndet
                // rows and inv_trnd_series rows.
                var ret = await clscom.Api_Get("srv_inv", "inv_trans_ingresos_data_mod", "ie=" + ie + "&bod=" + bod.ToString() + "&num=" + num.ToString() + "&tipoie=");
                if (ret.valido)
                {
                    var o = JsonConvert.DeserializeObject<JObject>(ret.content);
                    var inv_trnhead = JsonConvert.DeserializeObject<mod_inv_trnhead>(o["inv_trnhead"].First.ToString(), clscom.ApiSettingNullable());
                    var inv_trndet = JsonConvert.DeserializeObject<List<mod_inv_trndet>>(o["inv_trndet"].ToString(), clscom.ApiSettingNullable());
                    var inv_trnd_series = JsonConvert.DeserializeObject<List<mod_inv_trnd_series>>(o["inv_trnd_series"].ToString(), clscom.ApiSettingNullable());
                    m_ubicaciones = Mycls.toint(o["config"].First["STOCK_UBICACIONES"]);
                    m_trnnorepetir = Mycls.toint(o["config"].First["STOCK_TRNNOREPETIR"]);
                    // TRANS_MODTIPO decides below whether the type can still be changed for
                    // import-like transactions.
                    var v_modtipo = Mycls.toint(o["config"].First["TRANS_MODTIPO"]);
                    m_permiso_costos = sam3_core.PermisoLeerEspecifico(o["config"].First["PERMISO_COSTOS"].ToString(), e_permiso.e_perm_mant, false);
                    var v_permfechas = sam3_core.PermisoLeerEspecifico(o["config"].First["PERMISO_FECHAS"].ToString(), e_permiso.e_perm_mod, false);
                    m_config_importtipoie = Mycls.toint(o["config"].First["IMPORT_TIPO_IE"]);
                    CargarTipoIE((JArray)o["inv_tipo_ie"]);
                    clscom.App_CargarBodegas((JArray)o["inv_bodegas"], combo_bodega, false);
                    dt_bodegas_todas = JsonConvert.DeserializeObject<DataTable>(o["inv_bodegas_todas"].ToString());
                    m_sucursales = JsonConvert.DeserializeObject<List<mod_mant_sucursales_mini>>(o["mant_sucursales"].ToString());
                    // Header fields, detail rows and series load only when a header was returned.
                    if (inv_trnhead != null)
                    {
                        // Both combos are matched by exact text in their column 1. For the type
                        // combo that column holds the number without padding: type 5 matches "5",
                        // not "05".
                        combo_bodega.SelectedIndex = combo_bodega.FindStringExact(inv_trnhead.htrn_bodega.ToString(), 0, 1);
                        combo_tipoingreso.SelectedIndex = combo_tipoingreso.FindStringExact(inv_trnhead.htrn_tipo_ie.ToString(), 0, 1);
                        txt_cuenta.Text = inv_trnhead.htrn_ref;
                        txt_fecha.Value = inv_trnhead.htrn_fecha;
                        txt_hora.Value = inv_trnhead.htrn_hora;
                        txt_ref_tipo.Text = inv_trnhead.htrn_ref_tipo;
                        txt_ref_suc.Value = inv_trnhead.htrn_ref_suc;
                        txt_ref_num.Value = inv_trnhead.htrn_ref_num;
                        txt_proveedor.Value = inv_trnhead.htrn_cli_prov;
                        txt_proveedor_nombre.Text = inv_trnhead.htrn_clprv_nombre;
                        txt_observacion.Text = inv_trnhead.htrn_concepto;
                        // Each detail row is appended with the article in the first column, then
                        // filled by column name on the last row. The row is marked valido = 1 so
                        // AfterSelChange keeps it.
                        foreach (var inv_trndet2 in inv_trndet)
                        {
                            grid_detalle.AddItem(inv_trndet2.dtrn_articulo);
                            grid_detalle[grid_detalle.Rows.Count - 1, "descripcion"] = inv_trndet2.art_descripcion;
                            grid_detalle[grid_detalle.Rows.Count - 1, "ubicacion"] = inv_trndet2.dtrn_ubicacion;
                            grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = inv_trndet2.dtrn_cantidad;
                            grid_detalle[grid_detalle.Rows.Count - 1, "costo"] = inv_trndet2.dtrn_costo;
                            grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = inv_trndet2.dtrn_tcosto;
                            // Only a stored value of "C" shows as COSTEA; anything else, null
                            // included, shows NO COSTEA.
                            grid_detalle[grid_detalle.Rows.Count - 1, "costea"] = inv_trndet2.dtrn_costea == "C" ? "COSTEA" : "NO COSTEA";
                            grid_detalle[grid_detalle.Rows.Count - 1, "series"] = inv_trndet2.art_series;
                            grid_detalle[grid_detalle.Rows.Count - 1, "tiposeries"] = inv_trndet2.art_tiposerie;
                            grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriecol2"] = inv_trndet2.linea_seriecol2;
                            grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriefelab"] = inv_trndet2.linea_seriefelab;
                            grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriefexpir"] = inv_trndet2.linea_seriefexpir;
                            grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = inv_trndet2.dtrn_linea;
                            // The order type is copied from the header reference type only for
                            // lines that have an order number above 0.
                            grid_detalle[grid_detalle.Rows.Count - 1, "ordentip"] = inv_trndet2.dtrn_orden_num > 0 ? inv_trnhead.htrn_ref_tipo : "";
                            grid_detalle[grid_detalle.Rows.Count - 1, "ordennum"] = inv_trndet2.dtrn_orden_num;
                            grid_detalle[grid_detalle.Rows.Count - 1, "ordenlin"] = inv_trndet2.dtrn_orden_linea;
                            grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
                            if (inv_trndet2.dtrn_linea > last_lineaid)
                            {
                                last_lineaid = inv_trndet2.dtrn_linea;
                            }
                        }
                        var v_lineaid = 0;
                        var v_item = 0;
                        var tbserie = CreateSeriesDT();
                        foreach (var art in inv_trnd_series)
                        {
                            // v_lineaid starts at 0, so rows with line id 0 never start a group
                            // and are not stored.
                            if (art.dtrnser_linea != v_lineaid)
                            {
                                if (v_lineaid > 0)
                                {
                                    m_series.Add(v_lineaid, tbserie.Copy());
                                }
                                v_lineaid = art.dtrnser_linea;
                                v_item = 0;
                                tbserie.Clear();
                            }
                            var row = tbserie.NewRow();
                            row["articulo"] = art.dtrnser_articulo;
                            row["id"] = art.dtrnser_id;
                            row["id2"] = art.dtrnser_id2;
                            // Invalid dates leave felaboracion and fexpiracion unset in the series
                            // row.
                            if (Mycls.isdatevalid(art.dtrnser_fechaelab))
                            {
                                row["felaboracion"] = art.dtrnser_fechaelab;
                            }
                            if (Mycls.isdatevalid(art.dtrnser_fechaexp))
                            {
                                row["fexpiracion"] = art.dtrnser_fechaexp;
                            }
                            row["cantidad"] = art.dtrnser_stock;
                            row["valido"] = 1;
                            // Loaded series are marked valid and not new.
                            row["nuevo"] = 0;
                            tbserie.Rows.Add(row);
                            v_item++;
                        }
                        if ((v_item > 0) && (v_lineaid > 0))
                        {
                            m_series.Add(v_lineaid, tbserie.Copy());
                        }
                        // Only copies go into m_series, so disposing the working table does not
                        // affect them.
                        tbserie.Dispose();
                        cmd_cargarimport.Visible = false;
                        // The import type and type 2 get the "Bod/Suc:" label and locked supplier
                        // and reference fields. The load button is shown only for the import type,
                        // and it is disabled a few lines below.
                        if ((inv_trnhead.htrn_tipo_ie == m_config_importtipoie) || (inv_trnhead.htrn_tipo_ie == 02))
                        {
                            label_ref_suc.Text = "Bod/Suc:";
                            txt_proveedor.Enabled = false;
                            txt_ref_tipo.Enabled = false;
                            txt_ref_suc.Enabled = false;
                            txt_ref_num.Enabled = false;
                            cmd_cargarimport.Visible = inv_trnhead.htrn_tipo_ie == m_config_importtipoie;
                        }
                        else if (inv_trnhead.htrn_tipo_ie == 091)
                        {
                            label_ref_suc.Text = "Bod. Origen:";
                            txt_ref_tipo.Enabled = false;
                            txt_ref_suc.Enabled = true;
                            txt_ref_num.Enabled = true;
                        }
                        else
                        {
                            label_ref_suc.Text = "Sucursal:";
                            txt_ref_tipo.Enabled = true;
                            txt_ref_suc.Enabled = true;
                            txt_ref_num.Enabled = true;
                        }
                    }
                    
                    txt_fecha.Enabled = v_permfechas;
                    txt_hora.Enabled = v_permfechas;
                    grid_detalle.Enabled = true;
                    // This runs after the type-specific block and keeps the supplier field locked
                    // where that block disabled it.
                    txt_proveedor.Enabled = !(inv_trnhead.htrn_tipo_ie == m_config_importtipoie || inv_trnhead.htrn_tipo_ie == 2);
                    cmd_orden.Enabled = false;
                    cmd_cargarimport.Enabled = false;
                    // The supplier name can be typed only when there is no supplier number.
                    if (Mycls.tolng(txt_proveedor.Value) == 0L)
                    {
                        txt_proveedor_nombre.Enabled = true;
                    }
                    txt_cuenta.Enabled = true;
                    // For the import type and type 2, the type combo is enabled only when
                    // TRANS_MODTIPO is not 0. For other types its Enabled state is left as it was.
                    if (inv_trnhead.htrn_tipo_ie == m_config_importtipoie || inv_trnhead.htrn_tipo_ie == 2)
                        combo_tipoingreso.Enabled = v_modtipo != 0;
                    // The warehouse is part of the transaction key, so it stays fixed while
                    // modifying.
                    combo_bodega.Enabled = false;
                    cmd_grabar.Enabled = true;
                }
                else
                {
                    // Setting m_mustclose first lets FormClosing accept this close instead of
                    // turning it into a cancel.
                    m_mustclose = true;
                    Close();
                    return;
                }
                grid_detalle.Cols["ubicacion"].Visible = m_ubicaciones == 1;
                grid_detalle.Cols["costo"].Visible = m_permiso_costos;
                grid_detalle.Cols["parcial"].Visible = m_permiso_costos;
                grid_detalle.Cols["costea"].Visible = m_permiso_costos;
                sam3_core.GridSeteaColumnas(grid_detalle.Cols["descripcion"].Index, grid_detalle);
                label_total_unidades.Visible = m_permiso_costos;
                txt_total_unidades.Visible = m_permiso_costos;
                label_total_costo.Visible = m_permiso_costos;
                txt_total_costo.Visible = m_permiso_costos;
                // A row count of 1 leaves only row 0, which the selection handlers treat as the
                // header, so an empty line is added for entry.
                if (grid_detalle.Rows.Count == 1)
                {
                    Detalle_AgregarLinea(0);
                }
                // Totals are recomputed over the loaded lines before focus moves to the
                // observation box.
                Detalle_SumatoriaLinea(0);
                grid_detalle.Col = 0;
                txt_observacion.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        /// <summary>
        /// Each combo item is "NN - description;N;default account", and the two value columns are
        /// hidden. For example, number 7 gives "07 - …;7;…". The first item is selected whenever
        /// the list is not empty.
        /// </summary>
        private void CargarTipoIE(JArray tipoie)
        {
            try
            {
                combo_tipoingreso.ClearItems();
                foreach (var x in tipoie)
                {
                    combo_tipoingreso.AddItem(Mycls.toint(x["ie_num"]).ToString("00") + " - " + x["ie_desc"] + ";" + Mycls.toint(x["ie_num"]).ToString("0") + ";" + x["ie_ctadef"]);
                }
                if (combo_tipoingreso.ListCount > 0)
                {
                    combo_tipoingreso.Splits[0].DisplayColumns[1].Visible = false;
                    combo_tipoingreso.Splits[0].DisplayColumns[2].Visible = false;
                    combo_tipoingreso.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "Cargando TipoIE", "");
            }
        }

        private void grid_detalle_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Text typed in the article and location columns is turned to upper case. This assumes the
        /// editor for those columns is a TextBox.
        /// </summary>
        private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
        {
            if ((e.Col == grid_detalle.Cols["articulo"].Index) || (e.Col == grid_detalle.Cols["ubicacion"].Index))
            {
                ((TextBox)grid_detalle.Editor).CharacterCasing = CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Row 0 is skipped. When the target cell is not selectable, the move is cancelled and the
        /// selection jumps onward. Moving right from column 2 onto a blocked column 3 searches
        /// forward from 3. A move to the left or in the same column searches backward.
        /// </summary>
        private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                if (e.NewRange.r1 <= 0)
                {
                    return;
                }
                if (!GridIsColSelectable(e.NewRange.r1, e.NewRange.c1))
                {
                    e.Cancel = true;
                    if (e.OldRange.c1 < e.NewRange.c1)
                    {
                        GridSelectNextCol(e.NewRange.r1, e.NewRange.c1);
                    }
                    else
                    {
                        GridSelectPrevCol(e.NewRange.r1, e.NewRange.c1);
                    }
                }

                
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "BeforeSelChange", "");
            }
        }

        /// <summary>
        /// On leaving a row, a row that has an article but a valido value other than 1 is removed
        /// and the totals are recomputed.
        /// </summary>
        private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    if (e.OldRange.r1 >= 0)
                    {
                        // The bounds check guards against an old row index that no longer exists
                        // after rows were removed.
                        if ((e.OldRange.r1 <= (grid_detalle.Rows.Count - 1)) && (grid_detalle[e.OldRange.r1, "articulo"] != null))
                        {
                            if (Mycls.toint(grid_detalle[e.OldRange.r1, "valido"]) != 1)
                            {
                                grid_detalle.RemoveItem(e.OldRange.r1);
                                Detalle_SumatoriaLinea(0);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "AfterSelChange", "");
            }
        }

        
    }


}
