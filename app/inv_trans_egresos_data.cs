/*
 * Runs a Windows Forms editor for one inventory outflow of kind "E". After construction the caller
 * runs Transacc_Crear or Transacc_Modificar, which fetch config flags, combos and, when modifying,
 * the stored header, lines and series from the srv_inv service. The user then edits a C1FlexGrid
 * of lines: AfterEdit and the grid's KeyDown look up articles, open the serial, lot and location
 * dialogs, and keep m_series, keyed by each row's lineaid, and the footer totals in step. A count
 * load or a stock load replaces the grid as a whole. cmd_grabar_Click checks the header and builds
 * one request from the header controls, the grid rows and m_series, then posts it and closes the
 * form. Cancelling or closing the window goes through one confirmation path guarded by
 * m_mustclose.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using tormerix;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using System.Diagnostics.Eventing.Reader;

namespace sam3_api
{
    /// <summary>
    /// Form for creating or modifying one inventory outflow. It holds header fields, a detail grid
    /// and the per-line series in m_series, keyed by lineaid.
    /// </summary>
    public class inv_trans_egresos_data : System.Windows.Forms.Form
    {
        /// <summary>
        /// Client code last accepted or looked up. Validating compares the field against it, so an
        /// unchanged code is not searched again. EncontrarCliente sets it back to 0 when the client
        /// is missing or inactive.
        /// </summary>
        private long last_cliente;
        /// <summary>
        /// Highest line id handed out, used to keep lineaid unique within the form.
        /// </summary>
        private int last_lineaid;
        /// <summary>
        /// Set to 1 once a count or stock has been loaded, and saved with the header.
        /// </summary>
        private int es_conteo;
        /// <summary>
        /// True when the user holds the cost permission whose code comes from the server config. It
        /// shows the cost, parcial and total controls, and it makes the cost column selectable and
        /// editable.
        /// </summary>
        private bool m_permiso_costos;
        /// <summary>
        /// Copy of the STOCK_UBICACIONES setting. When it is 1, the location column is shown and
        /// editable, the location is sent in article lookups, and saved lines carry it. Otherwise
        /// saved lines get an empty location.
        /// </summary>
        private int m_ubicaciones;
        /// <summary>
        /// Copy of STOCK_TRNNOREPETIR. When it is 1, cmd_grabar_Click runs verificaprodrepetidos
        /// and refuses a grid that has the same valid article on two rows.
        /// </summary>
        private int m_trnnorepetir;
        /// <summary>
        /// Lets FormClosing pass without routing through the cancel prompt.
        /// </summary>
        private bool m_mustclose;
        /// <summary>
        /// True while an article list dialog is open. It stops the grid's Leave handler from
        /// deleting the row.
        /// </summary>
        private bool m_browsingprod;
        /// <summary>
        /// Records whether Transacc_Crear or Transacc_Modificar prepared the form. It decides
        /// insert or update on save, the server-side cancel call, the reference resets in
        /// RowChange, and whether printing is offered.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// All warehouses from the init or modify response, kept as a table. The reference field
        /// lists and searches it when the outflow type is 91.
        /// </summary>
        private DataTable dt_bodegas_todas;
        /// <summary>
        /// Branches from the same response. The reference field lists and searches them for every
        /// type other than 91.
        /// </summary>
        private List<mod_mant_sucursales_mini> m_sucursales;
        /// <summary>
        /// Cell styles created in Load. Detalle_SetStock applies them to the quantity cell, so they
        /// must exist before any quantity or location edit.
        /// </summary>
        private C1.Win.C1FlexGrid.CellStyle StylePink;
        private C1.Win.C1FlexGrid.CellStyle StyleWhite;
        /// <summary>
        /// Article code the cell held when editing began. StartEdit saves it, and AfterEdit
        /// compares the new code with it to skip a lookup when nothing changed.
        /// </summary>
        private string last_articulo = "";
        /// <summary>
        /// Maps a line's lineaid to a DataTable of its serials or lots.
        /// </summary>
        private SortedList m_series = new SortedList();
        /// <summary>
        /// Account text that was last accepted or already checked. Validating looks the account up
        /// only when the field differs from it, and EncontrarCuenta clears it when the check fails.
        /// </summary>
        private string lastcuenta = "";

        /// <summary>
        /// Shared helper for API calls, message boxes, list dialogs and reports. Every server
        /// request and prompt in this form goes through this one instance.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// The constructor only builds the controls. Combos, config flags and the first grid line
        /// come from Transacc_Crear or Transacc_Modificar, so one of them has to be called before
        /// the form is usable.
        /// </summary>
        public inv_trans_egresos_data()
        {
            InitializeComponent();
        }
        private void inv_trans_egresosventas_data_Load(object sender, EventArgs e)
        {
            // Load stops the spinner, colours the transaction key fields, restores the window
            // position and creates the grid styles. It fetches no data.
            loadcircle.Stop();

            #region titulo y colores
            txt_trans_ie.BackColor = sam3_styles.ColorBackInventarios2;
            txt_trans_bod.BackColor = sam3_styles.ColorBackInventarios2;
            txt_trans_num.BackColor = sam3_styles.ColorBackInventarios2;
            txt_ref_suc.BackColor = sam3_styles.ColorBackInventarios2;
            #endregion

            // The position is stored per form name and per user. The designer position is the
            // default, and FormClosed writes the position back.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // The two styles are registered on the grid by name and kept in fields, so
            // Detalle_SetStock can switch a quantity cell between them without looking them up.
            StylePink = grid_detalle.Styles.Add("NewStyle_pink");
            StyleWhite = grid_detalle.Styles.Add("NewStyle_white");
            StylePink.BackColor = Color.LightPink;
            StyleWhite.BackColor = Color.White;

            // Only a supervisor session shows the stock load button. Non-supervisors never see it.
            cmd_cargarstock.Visible = sam3_core.m_usersession.usuario_supervisor == 1;

        }
        private void inv_trans_egresosventas_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is not saved when minimized, because it would not be a useful place to
            // restore.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }
        private void inv_trans_egresosventas_data_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so this handler sees keys before the focused
            // control does. Only a bare Escape without modifiers takes this branch.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // Escape acts only when no cell editor is open, leaving Esc to cancel the cell
                // edit first.
                if (grid_detalle.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // While a combo is dropped down, Escape is only swallowed, so the list can
                    // close without cancelling the form.
                    if (!combo_bodega.DroppedDown && !combo_tipoegreso.DroppedDown)
                    {
                        // Escape in the grid moves focus out of the grid instead of cancelling the
                        // transaction.
                        if (grid_detalle.Focused)
                        {
                            txt_observacion.Focus();
                        }
                        else
                        {
                            cmd_cancelar.PerformClick();
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.F8 && e.Control && !e.Shift && !e.Alt && cmd_cargarconteo.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cargarconteo.PerformClick();
            }
            else if (e.KeyCode == Keys.F9 && e.Control && !e.Shift && !e.Alt && cmd_cargarconteo.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cargarstock.PerformClick();
            }
            else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt && cmd_grabar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }
        private void inv_trans_egresosventas_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unless m_mustclose is set or Windows is closing, a close is turned into the Cancel
            // flow, so the user always confirms.
            if (e.CloseReason!=CloseReason.WindowsShutDown && e.CloseReason!=CloseReason.TaskManagerClosing && e.CloseReason!=CloseReason.WindowsShutDown && !m_mustclose)
            {
                // The close is cancelled and the Cancel button is clicked instead. If the user
                // confirms there, cmd_cancelar_Click sets m_mustclose and closes, and this handler
                // then lets the close through.
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }

        #region metodos transaccion

        /// <summary>
        /// Prepares the form for a new outflow. It fetches the init data for ie=E, sets the config
        /// flags, date and time, and the type, warehouse and destination combos, and enables the
        /// header. It then shows or hides columns and totals by flag and adds the first grid line.
        /// Because it is async void, the caller is not told when it finishes, and errors are only
        /// shown in a message.
        /// </summary>
        public async void Transacc_Crear()
        {
            try
            {
                loadcircle.Start();

                this.Text = "Creando nuevo egreso";
                label_titulo.Text = "Creando: Egreso de mercadería";
                txt_trans_ie.Text = "E";
                mod_apiresp api = await clscom.Api_Get("srv_inv", "inv_trans_egresos_data_init", "ie=E&tipoie=0");
                if (api.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(api.content);
                    // Every config value is read from the first element of the "config" array in
                    // the response, and the Mycls helpers convert it.
                    m_ubicaciones = Mycls.toint(data["config"].First["STOCK_UBICACIONES"]);
                    m_trnnorepetir = Mycls.toint(data["config"].First["STOCK_TRNNOREPETIR"]);
                    // The permission codes come from the server. The cost code is checked at
                    // maintenance level and the date code at modify level, and the last argument
                    // passes false to both checks.
                    m_permiso_costos = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_COSTOS"].ToString(), e_permiso.e_perm_mant, false);
                    bool permFechaEditar = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_FECHAS"].ToString(), e_permiso.e_perm_mod, false);
                    txt_fecha.Value = Mycls.todate(data["config"].First["FECHAACTUAL"]);
                    txt_hora.Value = Mycls.todate(data["config"].First["HORAACTUAL"]);
                    // CargarTipoIE selects the first type, so RowChange runs here, before m_estado
                    // is assigned further down, and fills the account with that type's default.
                    CargarTipoIE((JArray)data["inv_tipo_ie"]);
                    clscom.App_CargarBodegas((JArray)data["inv_bodegas"], combo_bodega,false);
                    CargarDestinos((JArray)data["inv_bodegas_todas"]);
                    // The same warehouse array fills the destination combo and is also kept as a
                    // DataTable, which the reference field's list and search use for type 91.
                    dt_bodegas_todas = JsonConvert.DeserializeObject<DataTable>(data["inv_bodegas_todas"].ToString());
                    m_sucursales = JsonConvert.DeserializeObject<List<mod_mant_sucursales_mini>>(data["mant_sucursales"].ToString());

                    // Date and time are editable only with the date permission, also when modifying.
                    txt_fecha.Enabled = permFechaEditar;
                    txt_hora.Enabled = permFechaEditar;
                    grid_detalle.Enabled = true;
                    this.txt_cliente.Enabled = true;
                    this.txt_cliente_nombre.Enabled = true;
                    this.txt_cuenta.Enabled = true;
                    this.combo_bodega.Enabled = true;
                    this.combo_tipoegreso.Enabled = true;
                    
                    cmd_grabar.Enabled = true;
                    // m_estado is set only after the combos are filled. Handlers fired while
                    // loading therefore saw the earlier state.
                    m_estado = e_estado.e_estado_crear;
                }
                else
                {
                    // m_mustclose is set before Close, so FormClosing does not start the cancel
                    // prompt on a failed load.
                    m_mustclose = true;
                    this.Close();
                    return;
                }

                // Location, cost and totals are shown only when the setting or permission allows.
                // GridIsColSelectable uses the same flags.
                grid_detalle.Cols["ubicacion"].Visible = m_ubicaciones == 1;
                grid_detalle.Cols["costo"].Visible = m_permiso_costos;
                grid_detalle.Cols["parcial"].Visible = m_permiso_costos;
                sam3_core.GridSeteaColumnas(grid_detalle.Cols["descripcion"].Index, grid_detalle);

                label_total_unidades.Visible = m_permiso_costos;
                txt_total_unidades.Visible = m_permiso_costos;
                label_total_costo.Visible = m_permiso_costos;
                txt_total_costo.Visible = m_permiso_costos;

                // last_lineaid restarts at 0. The blank first line keeps lineaid 0 until a
                // successful article lookup hands out 1.
                last_lineaid = 0;
                // A new transaction starts with one blank line.
                Detalle_AgregarLinea(0);
                grid_detalle.Col = 0;

                // On creation the cursor starts on the outflow type, the first header field in tab
                // order.
                combo_tipoegreso.Focus();
            }
            catch (Exception ex)
            {
                // Any exception from the request, from parsing or from a missing response key is
                // only shown in a message. The form then stays in whatever state it reached.
                clscom.msgerror_ex(ex);
            }

            // The spinner is stopped on every path except the early return after a failed request,
            // where the form is already closing.
            loadcircle.Stop();

        }

        /// <summary>
        /// Loads an existing outflow identified by kind, warehouse and number. It shows the key
        /// first, then fetches the header, lines, series and config and fills the controls and
        /// grid. It also rebuilds m_series from the flat series list and locks the warehouse.
        /// </summary>
        public async void Transacc_Modificar(string ie,int bod,long num)
        {
            try
            {
                loadcircle.Start();

                this.Text = "Modificando egreso";
                label_titulo.Text = "Modificando: Egreso de mercadería";
                txt_trans_ie.Text = ie;
                txt_trans_bod.Value = bod;
                txt_trans_num.Value = num;

                mod_apiresp api = await clscom.Api_Get("srv_inv", "inv_trans_egresos_data_mod", "ie=" + ie + "&bod=" + bod.ToString() + "&num=" + num.ToString() + "&tipoie=");
                if (api.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(api.content);
                    // Only the first header row is used, and every part of the response is
                    // deserialized with the nullable settings from ApiSettingNullable.
                    mod_inv_trnhead head = JsonConvert.DeserializeObject<mod_inv_trnhead>(data["inv_trnhead"].First.ToString(), clscom.ApiSettingNullable());
                    List<mod_inv_trndet> detalle = JsonConvert.DeserializeObject<List<mod_inv_trndet>>(data["inv_trndet"].ToString(), clscom.ApiSettingNullable());
                    List<mod_inv_trnd_series> series = JsonConvert.DeserializeObject<List<mod_inv_trnd_series>>(data["inv_trnd_series"].ToString(), clscom.ApiSettingNullable());
                    m_ubicaciones = Mycls.toint(data["config"].First["STOCK_UBICACIONES"]);
                    m_trnnorepetir = Mycls.toint(data["config"].First["STOCK_TRNNOREPETIR"]);
                    // TRANS_MODTIPO is read only here, because only a modify decides whether the
                    // type combo stays enabled.
                    int modtipo = Mycls.toint(data["config"].First["TRANS_MODTIPO"]);
                    m_permiso_costos = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_COSTOS"].ToString(), e_permiso.e_perm_mant, false);
                    bool permFechaEditar = sam3_core.PermisoLeerEspecifico(data["config"].First["PERMISO_FECHAS"].ToString(), e_permiso.e_perm_mod, false);
                    CargarTipoIE((JArray)data["inv_tipo_ie"]);
                    clscom.App_CargarBodegas((JArray)data["inv_bodegas"], combo_bodega, false);
                    CargarDestinos((JArray)data["inv_bodegas_todas"]);
                    dt_bodegas_todas = JsonConvert.DeserializeObject<DataTable>(data["inv_bodegas_todas"].ToString());
                    m_sucursales = JsonConvert.DeserializeObject<List<mod_mant_sucursales_mini>>(data["mant_sucursales"].ToString());

                    // Without a header, no lines or series are loaded, yet the form still enters
                    // modify state further down with Save enabled.
                    if (head != null)
                    {
                        // Combos are matched on hidden column 1 with FindStringExact, so the
                        // stored number picks the item.
                        combo_bodega.SelectedIndex = combo_bodega.FindStringExact(head.htrn_bodega.ToString(), 0, 1);
                        combo_tipoegreso.SelectedIndex = combo_tipoegreso.FindStringExact(head.htrn_tipo_ie.ToString(), 0, 1);
                        // Types 90 and 91 carry a destination warehouse, so it is shown when
                        // loading one.
                        if (head.htrn_tipo_ie == 90 || head.htrn_tipo_ie == 91)
                        {
                            combo_destino.SelectedIndex = combo_destino.FindStringExact(head.htrn_bod_dest.ToString(), 0, 1);
                            combo_destino.Visible = true;
                            label_destino.Visible = true;
                        }
                        // The saved header keeps the account in htrn_ref. lastcuenta still holds
                        // the type default that RowChange set above, so leaving the field checks
                        // this stored account once if it differs.
                        txt_cuenta.Text = head.htrn_ref;
                        txt_fecha.Value = head.htrn_fecha;
                        txt_hora.Value = head.htrn_hora;
                        txt_ref_tipo.Text = head.htrn_ref_tipo;
                        txt_ref_suc.Value = head.htrn_ref_suc;
                        txt_ref_num.Value = head.htrn_ref_num;
                        // last_cliente is set before the field, so the first Validating sees no
                        // change and does not search the stored client again.
                        last_cliente = head.htrn_cli_prov;
                        txt_cliente.Value = head.htrn_cli_prov;
                        txt_cliente_nombre.Text = head.htrn_clprv_nombre;
                        txt_observacion.Text = head.htrn_concepto;

                        foreach (mod_inv_trndet row in detalle)
                        {
                            // AddItem appends a row from the article code, and every other cell is
                            // then set by column name on that new last row.
                            grid_detalle.AddItem(row.dtrn_articulo);
                            grid_detalle[grid_detalle.Rows.Count - 1, "descripcion"] = row.art_descripcion;
                            grid_detalle[grid_detalle.Rows.Count - 1, "ubicacion"] = row.dtrn_ubicacion;
                            grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = row.dtrn_cantidad;
                            grid_detalle[grid_detalle.Rows.Count - 1, "costo"] = row.dtrn_costo;
                            grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = row.dtrn_tcosto;
                            grid_detalle[grid_detalle.Rows.Count - 1, "series"] = row.art_series;
                            grid_detalle[grid_detalle.Rows.Count - 1, "tiposeries"] = row.art_tiposerie;
                            grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriecol2"] = row.linea_seriecol2;
                            grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriefelab"] = row.linea_seriefelab;
                            grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriefexpir"] = row.linea_seriefexpir;
                            // lineaid takes the stored dtrn_linea. That is the same number the
                            // series loop below uses as its m_series key, which is how each line
                            // finds its loaded series.
                            grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = row.dtrn_linea;
                            grid_detalle[grid_detalle.Rows.Count - 1, "stock"] = row.stock;
                            // Loaded lines are marked valid, so the selection, delete, duplicate
                            // and Right-arrow rules treat them as entered articles.
                            grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
                            // last_lineaid ends at the highest loaded line id. Lines added later
                            // get ids above it and cannot clash with series already keyed in
                            // m_series.
                            if (row.dtrn_linea> last_lineaid)
                            {
                                last_lineaid = row.dtrn_linea;
                            }
                        }

                        // Series rows arrive flat, and this loop groups them by dtrnser_linea into
                        // one DataTable per line. It assumes rows of the same line arrive
                        // together. For lines 1,1,2 it stores key 1 with two rows and key 2 with
                        // one row. If one line's rows were split up, the second m_series.Add for
                        // that key would throw.
                        int lastlinea = 0;
                        int countlinea = 0;
                        // One working table is reused for every group. Each group is stored as a
                        // copy when the line changes and when the loop ends.
                        DataTable series_tmp = CreateSeriesDT();
                        foreach (mod_inv_trnd_series row in series)
                        {
                            if (row.dtrnser_linea!=lastlinea)
                            {
                                // lastlinea starts at 0 to mean no group yet. A series row whose
                                // line is 0 is therefore never flushed on a change of line.
                                if (lastlinea>0)
                                {
                                    // A copy is stored because series_tmp is cleared and reused
                                    // for the next line. Storing series_tmp itself would leave
                                    // every entry pointing at the same table.
                                    m_series.Add(lastlinea, series_tmp.Copy());
                                }
                                lastlinea = row.dtrnser_linea;
                                countlinea = 0;
                                series_tmp.Clear();
                            }
                            // Each flat series row becomes one row of the working table. Empty or
                            // invalid dates are left as DBNull instead of being written.
                            DataRow NewRow = series_tmp.NewRow();
                            NewRow["articulo"] = row.dtrnser_articulo;
                            NewRow["id"] = row.dtrnser_id;
                            NewRow["id2"] = row.dtrnser_id2;
                            if (Mycls.isdatevalid(row.dtrnser_fechaelab))
                            {
                                NewRow["felaboracion"] = row.dtrnser_fechaelab;
                            }
                            if (Mycls.isdatevalid(row.dtrnser_fechaexp))
                            {
                                NewRow["fexpiracion"] = row.dtrnser_fechaexp;
                            }
                            // The stored dtrnser_stock becomes the row's cantidad, the same field
                            // cmd_grabar_Click later sends back as dtrnser_stock. The stock column
                            // is left empty for loaded series.
                            NewRow["cantidad"] = row.dtrnser_stock;
                            NewRow["valido"] = 1;
                            series_tmp.Rows.Add(NewRow);
                            countlinea += 1;
                        }

                        // After the loop, the last group has not been flushed by a change of line,
                        // so it is added here.
                        if (countlinea>0 && lastlinea > 0)
                        {
                            m_series.Add(lastlinea, series_tmp.Copy());
                        }

                        // Only the working table is disposed. The copies already placed in
                        // m_series are separate tables.
                        series_tmp.Dispose();

                    }

                    txt_fecha.Enabled = permFechaEditar;
                    txt_hora.Enabled = permFechaEditar;
                    grid_detalle.Enabled = true;
                    this.txt_cliente.Enabled = true;
                    this.txt_cliente_nombre.Enabled = true;
                    this.txt_cuenta.Enabled = true;
                    // The warehouse cannot change on an existing transaction. The type can change
                    // only when TRANS_MODTIPO is not 0.
                    this.combo_bodega.Enabled = false;
                    this.combo_tipoegreso.Enabled = modtipo != 0;

                    // Save is enabled only after a successful load. A failed request closes the
                    // form before reaching here.
                    cmd_grabar.Enabled = true;
                    m_estado = e_estado.e_estado_modificar;
                }
                else
                {
                    m_mustclose = true;
                    this.Close();
                    return;
                }

                grid_detalle.Cols["ubicacion"].Visible = m_ubicaciones == 1;
                grid_detalle.Cols["costo"].Visible = m_permiso_costos;
                grid_detalle.Cols["parcial"].Visible = m_permiso_costos;
                sam3_core.GridSeteaColumnas(grid_detalle.Cols["descripcion"].Index, grid_detalle);

                label_total_unidades.Visible = m_permiso_costos;
                txt_total_unidades.Visible = m_permiso_costos;
                label_total_costo.Visible = m_permiso_costos;
                txt_total_costo.Visible = m_permiso_costos;

                // When nothing was loaded, a blank line is added so the grid is ready for typing.
                if (grid_detalle.Rows.Count==1)
                {
                    Detalle_AgregarLinea(0);
                }
                // Row 0 recalculates no single line, so the stored parcial values stay as loaded
                // and only the footer units and cost are summed.
                Detalle_SumatoriaLinea(0);
                grid_detalle.Col = 0;

                // On modify the cursor starts on the observation field, because the warehouse is
                // locked and the type may be locked too.
                txt_observacion.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();

        }

        /// <summary>
        /// Fills the destination combo with a placeholder followed by one item per warehouse, and
        /// selects the placeholder. The combo stays hidden unless the type shows it.
        /// </summary>
        private void CargarDestinos(JArray bodegas)
        {
            try
            {
                combo_destino.ClearItems();
                // Row 0 is a placeholder with value 0, which the save check treats as no
                // destination chosen.
                combo_destino.AddItem("[BODEGA DESTINO];0");
                foreach (JToken row in bodegas)
                {
                    // Each item is "display;value". For example, warehouse 3 shows "03 - name" and
                    // carries 3. Column 1 is hidden.
                    combo_destino.AddItem(Mycls.toint(row["bod_numero"]).ToString("00") + " - " + row["bod_nombre"].ToString() + ";" + Mycls.toint(row["bod_numero"]).ToString());
                }
                // The ListCount test guards the hidden-column and selection steps. After the
                // placeholder is added it is at least 1.
                if (combo_destino.ListCount > 0)
                {
                    combo_destino.Splits[0].DisplayColumns[1].Visible = false;
                    combo_destino.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "Cargando destinos");
            }

        }
        /// <summary>
        /// Fills the outflow type combo, one item per type with its number and default account, and
        /// selects the first one. Errors are reported with the "Cargando TipoIE" context.
        /// </summary>
        private void CargarTipoIE(JArray tipoie)
        {
            try
            {
                combo_tipoegreso.ClearItems();
                foreach (JToken row in tipoie)
                {
                    // Items carry display, type number and default account. Columns 1 and 2 are
                    // hidden and read by index elsewhere.
                    combo_tipoegreso.AddItem(Mycls.toint(row["ie_num"]).ToString("00") + " - " + row["ie_desc"].ToString() + ";" + Mycls.toint(row["ie_num"]).ToString("0") + ";" + row["ie_ctadef"].ToString() );
                }
                // With no types the combo stays empty with no selection. cmd_grabar_Click then
                // refuses to save because SelectedIndex is below 0.
                if (combo_tipoegreso.ListCount > 0)
                {
                    combo_tipoegreso.Splits[0].DisplayColumns[1].Visible = false;
                    combo_tipoegreso.Splits[0].DisplayColumns[2].Visible = false;
                    // Selecting the first type fires RowChange, which fills the default account.
                    combo_tipoegreso.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "Cargando TipoIE");
            }

        }
        #endregion


        #region grid detalle
        private void grid_detalle_Click(object sender, EventArgs e)
        {
        }
        private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
        {
            // Article codes and locations are typed in upper case to match stored values.
            if (e.Col == grid_detalle.Cols["articulo"].Index || e.Col == grid_detalle.Cols["ubicacion"].Index)
            {
                (grid_detalle.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;
            }
        }
        /// <summary>
        /// Keeps the cursor off any cell that GridIsColSelectable refuses, and sends it to the
        /// nearest allowed column in the direction of the move.
        /// </summary>
        private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                // Header row 0 is never checked, so it is never selectable.
                if(e.NewRange.r1 > 0)
                {
                    // For example, a move onto descripcion, which GridIsColSelectable never
                    // allows, is cancelled, and the scan continues from that column to the next
                    // allowed one.
                    if (!GridIsColSelectable(e.NewRange.r1, e.NewRange.c1))
                    {
                        e.Cancel = true;
                        // The direction of the move decides whether to skip forward or back to a
                        // selectable column.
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
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "BeforeSelChange");
            }
        }
        private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                // When the selection leaves a row whose article is not valido = 1, that row is
                // dropped and the totals are recomputed.
                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    // The old row index is checked against the current row count before it is
                    // read, since rows can be removed between selections.
                    if (e.OldRange.r1>=0 && e.OldRange.r1 <= grid_detalle.Rows.Count-1)
                    {
                        if (grid_detalle[e.OldRange.r1, "articulo"] != null)
                        {
                            if (Mycls.toint(grid_detalle[e.OldRange.r1, "valido"]) != 1)
                            {
                                // RemoveItem shifts every later row up by one, and the totals are
                                // recomputed right after so the footer drops the removed quantity
                                // and cost.
                                grid_detalle.RemoveItem(e.OldRange.r1);
                                Detalle_SumatoriaLinea(0);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "AfterSelChange");
            }
        }
        /// <summary>
        /// Cancels the edit of any cell GridIsColModifiable refuses. For the article column it also
        /// saves the current code, so AfterEdit can tell whether the code changed.
        /// </summary>
        private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (GridIsColModifiable(e.Row, e.Col))
                {
                    if (e.Col == grid_detalle.Cols["articulo"].Index)
                    {
                        last_articulo = grid_detalle[e.Row, "articulo"].ToString();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch(Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }
        /// <summary>
        /// Handles a finished cell edit. For the article column it normalizes the code and looks it
        /// up, falls back to the stock list dialog, and places the cursor. For quantity or cost it
        /// updates the stock warning and the totals, then moves on or adds a line.
        /// </summary>
        private async void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (e.Col == grid_detalle.Cols["articulo"].Index)
                {
                    // The warehouse is locked once an article is entered, because stock and costs
                    // were fetched for that warehouse.
                    combo_bodega.Enabled = false;
                    // The code is trimmed, put in upper case and stripped of CR and LF, so a
                    // pasted value matches stored codes.
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Trim().ToUpper();
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), "");
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), "");
                    // The lookup runs only when the code differs from what the cell held when
                    // editing started, which StartEdit saved in last_articulo.
                    if (grid_detalle[e.Row, "articulo"].ToString() != last_articulo)
                    {
                        if (grid_detalle[e.Row, "articulo"].ToString() != "")
                        {
                            // The first lookup passes showerror = false, so a miss shows no API
                            // error and goes straight to the list dialog.
                            bool encontrado = await Detalle_EncontrarArticulo(e.Row, false);
                            if (!encontrado)
                            {
                                // m_browsingprod stops grid_detalle_Leave from deleting this row
                                // while the lookup dialog has focus.
                                m_browsingprod = true;
                                // The list dialog is opened for the warehouse in hidden column 1
                                // of combo_bodega, with the typed code passed as its second
                                // argument.
                                mod_inv_articulos_mini myrow = clscom.Lista_ArticulosStock(Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex)), grid_detalle[e.Row, "articulo"].ToString());
                                if (myrow.encontrado == 1)
                                {
                                    encontrado = true;
                                    // The picked code is written to the current row and looked up
                                    // again, this time with errors shown.
                                    grid_detalle[grid_detalle.Row, "articulo"] = myrow.art_codigo;
                                    await Detalle_EncontrarArticulo(grid_detalle.Row, true);
                                }
                                m_browsingprod = false;
                            }

                            if (encontrado)
                            {
                                // After a valid article, the cursor jumps to the location column
                                // when locations are on, otherwise to quantity.
                                grid_detalle.Select(grid_detalle.Row, m_ubicaciones == 1 ? grid_detalle.Cols["ubicacion"].Index : grid_detalle.Cols["cantidad"].Index);
                            }
                            else
                            {
                                // When no article is found, the cell is emptied and the row reset,
                                // so no stale description or stock remains.
                                grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                                grid_detalle[e.Row, "articulo"] = "";
                                Detalle_ResetLinea(e.Row);
                            }
                        }
                        else
                        {
                            Detalle_ResetLinea(e.Row);
                        }
                        // last_articulo is refreshed after the outcome, so ending another edit
                        // with the same result does not trigger a second lookup.
                        last_articulo = grid_detalle[e.Row, "articulo"].ToString();
                    }
                }
                else if (e.Col == grid_detalle.Cols["cantidad"].Index || e.Col == grid_detalle.Cols["costo"].Index)
                {
                    // The stock warning is checked before the totals, because both read the same
                    // quantity the user just typed.
                    Detalle_SetStock(e.Row);
                    Detalle_SumatoriaLinea(e.Row);
                    int nextcol = sam3_core.GridGetNextAvailableCol(grid_detalle, e.Col);
                    // A next column of 0 means no editable column remains to the right. On the
                    // last row a new line is appended, otherwise the cursor goes to the start of
                    // the next row.
                    if (nextcol == 0 && e.Row == grid_detalle.Rows.Count - 1)
                    {
                        Detalle_AgregarLinea(0);
                    }
                    else if (nextcol == 0)
                    {
                        // The next row is selected at column 0. BeforeSelChange moves the cursor
                        // on if that column cannot be selected there.
                        grid_detalle.Select(e.Row + 1, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

        }
        private void grid_detalle_CellChanged(object sender, RowColEventArgs e)
        {
        }
        /// <summary>
        /// Key handling inside the grid. Escape is swallowed, F4 inserts a line, F5 opens the
        /// dialog that fits the current column (article list, series or lots, locations), F3
        /// deletes a line, and Down and Right extend the grid. The outflow type is read first
        /// because the series branch excludes type 97.
        /// </summary>
        private async void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                int tipoie = Mycls.toint(combo_tipoegreso.Columns[1].CellValue(combo_tipoegreso.SelectedIndex));
                // Escape is only swallowed here. The form's KeyDown sees it first through
                // KeyPreview and has already moved focus out of the grid or run Cancel.
                if (e.KeyCode == Keys.Escape && !e.Control)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // F4 inserts a blank line above the current one, but only when the current row
                    // has an article. The cursor then goes to the new line's article cell.
                    if (grid_detalle[grid_detalle.Row, "articulo"].ToString().Trim() != "")
                    {
                        Detalle_AgregarLinea(grid_detalle.Row);
                        grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                    }
                }
                else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["articulo"].Index)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // F5 lookup is allowed only while the quantity is zero, so an entered quantity
                    // is never carried over to a different article.
                    if (Mycls.toint(grid_detalle[grid_detalle.Row, "cantidad"]) == 0)
                    {
                        m_browsingprod = true;
                        // The article list opens with an empty filter. last_articulo is set to the
                        // pick, which keeps it consistent with the code now in the cell.
                        mod_inv_articulos_mini myrow = clscom.Lista_ArticulosStock(Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex)), "");
                        if (myrow.encontrado == 1)
                        {
                            grid_detalle[grid_detalle.Row, "articulo"] = myrow.art_codigo;
                            last_articulo = myrow.art_codigo;
                            await Detalle_EncontrarArticulo(grid_detalle.Row, true);
                            combo_bodega.Enabled = false;
                            grid_detalle.Select(grid_detalle.Row, m_ubicaciones == 1 ? grid_detalle.Cols["ubicacion"].Index : grid_detalle.Cols["cantidad"].Index);
                        }
                        m_browsingprod = false;
                    }
                }
                else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["cantidad"].Index && Mycls.toint(grid_detalle[grid_detalle.Row, "series"]) == 1 && tipoie != 97)
                {
                    // F5 on the quantity of a series article opens the series or lot dialog,
                    // except for type 97, where quantity is typed into the cell instead.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    int bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
                    string articulo = grid_detalle[grid_detalle.Row, "articulo"].ToString();
                    string descrip = grid_detalle[grid_detalle.Row, "descripcion"].ToString();
                    // linea_seriecol2 is read for every series row, but only the lot dialog
                    // receives it.
                    int colserie2 = Mycls.toint(grid_detalle[grid_detalle.Row, "linea_seriecol2"]);

                    // An empty table is registered before the dialog opens, so the dialog always
                    // receives a table for this line.
                    if (m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])]==null)
                    {
                        m_series.Add(Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"]), new DataTable());
                    }

                    // Types other than "A" open the serial dialog. "A" opens the lot dialog, which
                    // also receives linea_seriecol2.
                    if (grid_detalle[grid_detalle.Row, "tiposeries"].ToString() != "A")
                    {
                        // The serial dialog gets the warehouse, the article and its description,
                        // plus the line's current table from m_series.
                        inv_trans_egresos_series series = new inv_trans_egresos_series();
                        series.Transacc_Cargar(bodega, articulo, descrip, (DataTable)m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])]);
                        if(series.ShowDialog()== DialogResult.OK)
                        {
                            decimal cantseries = 0;
                            // The result is built in a new table with the CreateSeriesDT shape,
                            // and it replaces the line's entry only when the dialog returns OK.
                            DataTable dt = CreateSeriesDT();
                            foreach (mod_inv_trnd_series row in series.m_return_series)
                            {
                                // Returned rows with an empty article code are dropped and do not
                                // count toward the quantity.
                                if (row.dtrnser_articulo!="")
                                {
                                    DataRow NewRow = dt.NewRow();
                                    NewRow["articulo"] = row.dtrnser_articulo;
                                    NewRow["id"] = row.dtrnser_id;
                                    NewRow["id2"] = row.dtrnser_id2;
                                    if (Mycls.isdatevalid(row.dtrnser_fechaelab))
                                    {
                                        NewRow["felaboracion"] = Mycls.todate(row.dtrnser_fechaelab);
                                    }
                                    if (Mycls.isdatevalid(row.dtrnser_fechaexp))
                                    {
                                        NewRow["fexpiracion"] = Mycls.todate(row.dtrnser_fechaexp);
                                    }
                                    // The serial dialog's rows keep stock at 0, while the lot
                                    // branch copies each row's stock.
                                    NewRow["stock"] = 0;
                                    NewRow["cantidad"] = row.dtrnser_stock;
                                    NewRow["valido"] = row.valido;
                                    dt.Rows.Add(NewRow);
                                    // cantseries adds the chosen quantity of every kept row, and
                                    // it becomes the line quantity below.
                                    cantseries += row.dtrnser_stock;
                                }
                            }
                            // Assigning by key replaces the table registered before the dialog
                            // opened, so the line keeps exactly one series table.
                            m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] = dt;
                            dt.Dispose();
                            // The line quantity becomes the sum of the quantities chosen in the
                            // dialog. For example, lots of 2 and 3 give 5. This is why quantity is
                            // not typed directly on serial rows.
                            grid_detalle[grid_detalle.Row, "cantidad"] = cantseries;
                            Detalle_SumatoriaLinea(grid_detalle.Row);
                        }
                        // The dialog is disposed on both outcomes, and the return skips the later
                        // key branches.
                        series.Dispose();
                        return;
                    }
                    else
                    {
                        if(grid_detalle[grid_detalle.Row, "tiposeries"].ToString() == "A")
                        {
                            // The lot dialog also takes linea_seriecol2 from the row, and its
                            // result is built the same way as in the serial branch.
                            inv_trans_egresos_lotes series = new inv_trans_egresos_lotes();
                            series.Transacc_Cargar(bodega, articulo, descrip, colserie2, (DataTable)m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])]);
                            if (series.ShowDialog() == DialogResult.OK)
                            {
                                decimal cantseries = 0;
                                DataTable dt = CreateSeriesDT();
                                foreach (mod_inv_trnd_series row in series.m_return_series)
                                {
                                    if (row.dtrnser_articulo != "")
                                    {
                                        DataRow NewRow = dt.NewRow();
                                        NewRow["articulo"] = row.dtrnser_articulo;
                                        NewRow["id"] = row.dtrnser_id;
                                        NewRow["id2"] = row.dtrnser_id2;
                                        if (Mycls.isdatevalid(row.dtrnser_fechaelab))
                                        {
                                            NewRow["felaboracion"] = Mycls.todate(row.dtrnser_fechaelab);
                                        }
                                        if (Mycls.isdatevalid(row.dtrnser_fechaexp))
                                        {
                                            NewRow["fexpiracion"] = Mycls.todate(row.dtrnser_fechaexp);
                                        }
                                        NewRow["stock"] = row.stock;
                                        NewRow["cantidad"] = row.dtrnser_stock;
                                        NewRow["valido"] = row.valido;
                                        dt.Rows.Add(NewRow);
                                        cantseries += row.dtrnser_stock;
                                    }
                                }
                                m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] = dt;
                                dt.Dispose();
                                grid_detalle[grid_detalle.Row, "cantidad"] = cantseries;
                                Detalle_SumatoriaLinea(grid_detalle.Row);
                            }
                            series.Dispose();
                            return;
                        }

                    }
                }
                else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["ubicacion"].Index && m_ubicaciones == 1)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // F5 on the location column, which is reached only with locations on, opens
                    // the location list for the warehouse and the row's article.
                    inv_lista_ubicaciones frm = new inv_lista_ubicaciones();
                    frm.m_param_bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
                    frm.m_param_articulo = grid_detalle[grid_detalle.Row, "articulo"].ToString();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        grid_detalle[grid_detalle.Row, "ubicacion"] = frm.m_return_id.Trim();
                        grid_detalle[grid_detalle.Row, "stock"] = frm.m_return_stock;
                        // The picked location's stock replaces the row's stock, so the pink
                        // warning is checked again against it before the cursor moves to quantity.
                        Detalle_SetStock(grid_detalle.Row);
                        grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
                    }
                    frm.Dispose();
                    return;
                }
                else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
                {
                    // F3 deletes the current line after a confirmation. Rows with a blank article
                    // and the header row are left alone.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    bool remquestion = clscom.msgyesno("Eliminar artículo de la transaccion?");
                    if (remquestion)
                    {
                        if (grid_detalle.Row > 0)
                        {
                            if (grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index].ToString().Trim() != "")
                            {
                                // The series entry is removed before the row, while the row's
                                // lineaid can still be read.
                                m_series.Remove(Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"]));
                                grid_detalle.RemoveItem(grid_detalle.Row);
                                // When the last data row is deleted, a blank row is put back so
                                // the grid always has at least one line to type into.
                                if (grid_detalle.Rows.Count == 1)
                                {
                                    Detalle_AgregarLinea(1);
                                    grid_detalle.Select(1, grid_detalle.Cols["articulo"].Index);
                                }
                                // Totals are recomputed over the remaining rows with row 0, so no
                                // single line is recalculated.
                                Detalle_SumatoriaLinea(0);
                            }
                        }
                        return;
                    }
                }
                else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
                {
                    // Down on the last row adds a line only when that row has an article, so blank
                    // lines do not pile up.
                    if (grid_detalle.Row == grid_detalle.Rows.Count - 1)
                    {
                        if (!Mycls.isstrnullempty(grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index]))
                        {
                            // The key is consumed only when a line is added. Otherwise the grid
                            // handles Down itself.
                            Detalle_AgregarLinea(0);
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            return;
                        }
                    }
                }
                else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // Right arrow skips non-editable columns. Past the last one, it adds a line
                    // after a valid last row, or moves to the next row's article.
                    if (!GridSelectNextCol(grid_detalle.Row, grid_detalle.Col + 1))
                    {
                        if (grid_detalle.Row == grid_detalle.Rows.Count - 1)
                        {
                            // Only a last row with valido = 1 gets a new line after it, so
                            // pressing Right on an unfinished last row does nothing more.
                            if (Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                            {
                                Detalle_AgregarLinea(0);
                                return;
                            }
                        }
                        // On any earlier row the cursor wraps to the next row's article cell.
                        if (grid_detalle.Row < grid_detalle.Rows.Count - 1)
                        {
                            grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["articulo"].Index);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                clscom.msgerror_ex(ex, "KeyDown");
            }

        }

        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            try
            {
                // On leaving the grid, an invalid current row is removed. The exception is while
                // an article list is open (m_browsingprod), because that dialog takes focus
                // mid-edit. Row 1 is never removed here.
                if (grid_detalle.Row > 1 && !m_browsingprod && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 0)
                {
                    // Any error while removing is ignored, so leaving the grid shows no message.
                    grid_detalle.RemoveItem(grid_detalle.Row);
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// Looks up the row's article in the selected warehouse and fills the row. With locations
        /// enabled, the location is sent too. It returns false when the code is empty or not found.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> Detalle_EncontrarArticulo(int row, bool showerror = true)
        {
            bool ret = false;
            // The warehouse is read from hidden column 1 of combo_bodega, which is the warehouse
            // whose stock and cost the lookup returns.
            int bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));

            try
            {
                // An empty code returns false without a request.
                if (grid_detalle[row, "articulo"].ToString() != "")
                {
                    // The code goes into the query string as it stands in the cell. The location
                    // is added only when locations are on, which lets the server return that
                    // location's stock.
                    string param = "art=" + grid_detalle[row, "articulo"].ToString() + "&bod=" + bodega.ToString();
                    if (m_ubicaciones == 1)
                    {
                        param += "&getubic=1&ubic=" + grid_detalle[row, "ubicacion"].ToString();
                    }
                    // showerror decides whether the API helper shows its own message on failure.
                    // AfterEdit and the count load pass false for a quiet first try.
                    mod_apiresp api = await clscom.Api_Get("srv_inv", "inv_search_articulos", param,showerror);
                    if (api.valido)
                    {
                        mod_inv_articulos_mini myrow = JsonConvert.DeserializeObject<mod_inv_articulos_mini>(api.content);
                        grid_detalle[row, "descripcion"] = myrow.art_descripcion;
                        // Quantity and parcial restart at 0, and cost comes from the article,
                        // which replaces anything already in the row.
                        grid_detalle[row, "cantidad"] = 0;
                        grid_detalle[row, "series"] = myrow.art_series;
                        grid_detalle[row, "tiposeries"] = myrow.art_tiposerie;
                        grid_detalle[row, "linea_seriecol2"] = myrow.linea_seriecol2;
                        grid_detalle[row, "linea_seriefelab"] = myrow.linea_seriefelab;
                        grid_detalle[row, "linea_seriefexpir"] = myrow.linea_seriefexpir;
                        // stock_cantidad becomes the row's stock, the value Detalle_SetStock
                        // compares quantity against.
                        grid_detalle[row, "stock"] = myrow.stock_cantidad;
                        grid_detalle[row, "costo"] = myrow.art_costo;
                        grid_detalle[row, "parcial"] = 0;
                        grid_detalle[row, "valido"] = 1;
                        // A lineaid is assigned only when the row has none yet. Looking up the
                        // article again on the same row keeps its key, so its series in m_series
                        // stay attached.
                        if (Mycls.toint(grid_detalle[row, "lineaid"]) == 0)
                        {
                            last_lineaid++;
                            grid_detalle[row, "lineaid"] = last_lineaid;
                        }
                        ret = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is shown and the result stays false, so callers treat it as not
                // found.
                clscom.msgerror_ex(ex);
            }
            return ret;
        }
        /// <summary>
        /// Scans right from col for the first selectable column. Column 0 is never returned because
        /// selcol &gt; 0 is the success test. False tells the caller to move to the next row.
        /// </summary>
        private bool GridSelectNextCol(int row, int col)
        {
            int selcol = 0;
            // When col is already the last column no scan runs and the result is false.
            if (col < grid_detalle.Cols.Count - 1)
            {
                // The loop variable walks columns, not rows. It stops at the first column
                // GridIsColSelectable accepts.
                for (int r = col; r <= grid_detalle.Cols.Count - 1; r++)
                {
                    if (GridIsColSelectable(row, r))
                    {
                        selcol = r;
                        break;
                    }
                }
            }
            if (selcol > 0)
            {
                grid_detalle.Select(row, selcol);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Backward counterpart of GridSelectNextCol, used by BeforeSelChange on a leftward move.
        /// It scans from col down to 0 and selects the first allowed column on a data row. It
        /// returns nothing, so the caller cannot tell whether a column was found.
        /// </summary>
        private void GridSelectPrevCol(int row, int col)
        {
            int selcol = -1;
            // The backward scan runs only when col is before the last column. Starting on the last
            // column selects nothing.
            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int r = col; r >= 0; r--)
                {
                    if (GridIsColSelectable(row, r))
                    {
                        selcol = r;
                        break;
                    }
                }
            }

            if (selcol >= 0)
            {
                // Only a data row is selected. The header row and an index past the end select
                // nothing.
                if (row > 0 && row <= grid_detalle.Rows.Count - 1)
                {
                    grid_detalle.Select(row, selcol);
                }
            }
        }
        /// <summary>
        /// Decides where the cursor may rest. A hidden column never qualifies and articulo always
        /// does. ubicacion, costo and cantidad qualify only on a valid row whose article is not
        /// "-", and ubicacion and costo also need their setting or permission. Every other column,
        /// such as descripcion or parcial, is refused.
        /// </summary>
        private bool GridIsColSelectable(int row, int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                if (grid_detalle.Cols[col].Name == "articulo")
                {
                    return true;
                }
                else if (row >= 1 && Mycls.toint(grid_detalle[row, "valido"]) == 1 && grid_detalle[row, "articulo"].ToString() != "-")
                {
                    // The type is read here but none of the tests below use it.
                    int tipoie = Mycls.toint(combo_tipoegreso.Columns[1].CellValue(combo_tipoegreso.SelectedIndex));
                    if (grid_detalle.Cols[col].Name == "ubicacion" && m_ubicaciones == 1)
                    {
                        return true;
                    }
                    else if (grid_detalle.Cols[col].Name == "costo" && m_permiso_costos)
                    {
                        return true;
                    }
                    else if (grid_detalle.Cols[col].Name == "cantidad")
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Decides which cells StartEdit may open, which is stricter than GridIsColSelectable. The
        /// article can change only while quantity is zero, and location and cost follow their
        /// setting and permission. Quantity can be typed on rows without series, or when the type
        /// is 97.
        /// </summary>
        private bool GridIsColModifiable(int row, int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                // The article code can only be changed while the quantity is zero.
                if (grid_detalle.Cols[col].Name == "articulo" && Mycls.todec(grid_detalle[grid_detalle.Row, "cantidad"]) == 0)
                {
                    return true;
                }
                else if (Mycls.todec(grid_detalle[row, "valido"]) == 1 && grid_detalle[row, "articulo"].ToString() != "-")
                {
                    // Type 97 makes the last test pass, which is how quantity becomes typeable for
                    // series articles on that type.
                    int tipoie = Mycls.toint(combo_tipoegreso.Columns[1].CellValue(combo_tipoegreso.SelectedIndex));
                    if (grid_detalle.Cols[col].Name == "ubicacion" && m_ubicaciones == 1)
                    {
                        return true;
                    }
                    else if (grid_detalle.Cols[col].Name == "costo" && m_permiso_costos)
                    {
                        return true;
                    }
                    else if (grid_detalle.Cols[col].Name == "cantidad" && Mycls.toint(grid_detalle[grid_detalle.Row, "series"])== 0 || tipoie == 97)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Recalculates one row's total when row &gt; 0, then the footer unit and cost totals over
        /// all rows.
        /// </summary>
        private bool Detalle_SumatoriaLinea(int row)
        {
            try
            {
                if (row > 0)
                {
                    // The line total is quantity × cost, rounded to 2 decimals. For example, 3 ×
                    // 2.50 = 7.50. Row 0 means totals only, with no line recalculated.
                    grid_detalle[row, "parcial"] = Mycls.round((Mycls.todec(grid_detalle[row, "cantidad"]) * Mycls.todec(grid_detalle[row, "costo"])), 2);
                }
                // The unit total is summed in the control itself, reading back and converting its
                // value on each pass.
                txt_total_unidades.Value = 0;
                decimal total = 0;
                // Row 0 is the header, so sums start at row 1. The header and blank rows add zero.
                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    // Rows with empty cells add zero, so blank lines do not change the totals.
                    txt_total_unidades.Value = Mycls.todec(txt_total_unidades.Value) + Mycls.todec(grid_detalle[i, "cantidad"]);
                    total += Mycls.todec(grid_detalle[i, "parcial"]);
                }
                // The cost total is the sum of the already-rounded line totals, rounded once more.
                // For example, lines of 7.50 and 2.25 give 9.75.
                txt_total_costo.Value = Mycls.round(total, 2);
                return true;
            }
            catch
            {
                // Any error returns false. Every caller in this form ignores the result.
                return false;
            }
        }
        /// <summary>
        /// Colours only the quantity cell by comparing it with the row's stock cell, so callers set
        /// stock before calling, as the location dialog does.
        /// </summary>
        private void Detalle_SetStock(int row)
        {
            // The quantity cell turns pink when it exceeds the row's stock, for example 5 against
            // 3. It is only a warning, and the save does not block it.
            if (Mycls.todec(grid_detalle[row, "cantidad"]) > Mycls.todec(grid_detalle[row, "stock"]))
            {
                grid_detalle.SetCellStyle(row, "cantidad", StylePink);
            }
            else
            {
                grid_detalle.SetCellStyle(row, "cantidad", StyleWhite);
            }
        }
        /// <summary>
        /// Row 0 appends at the end. Any other value inserts before that row. Either way the new
        /// row becomes current.
        /// </summary>
        public void Detalle_AgregarLinea(int row)
        {
            try
            {
                if (row == 0)
                {
                    // The new row gets an empty article, and ResetLinea fills its other cells.
                    // valido is not set here, and only a successful lookup sets it to 1.
                    grid_detalle.AddItem("");
                    Detalle_ResetLinea(grid_detalle.Rows.Count - 1);
                    grid_detalle.Row = grid_detalle.Rows.Count - 1;
                }
                else
                {
                    // The insert index is the given row, so the row that was there moves down by
                    // one.
                    grid_detalle.AddItem("", row);
                    Detalle_ResetLinea(row);
                    grid_detalle.Row = row;
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// The article code and valido are not cleared here. Callers set or empty the code
        /// themselves.
        /// </summary>
        public void Detalle_ResetLinea(int row)
        {
            try
            {
                grid_detalle[row, "descripcion"] = "";
                grid_detalle[row, "ubicacion"] = "";
                grid_detalle[row, "costo"] = 0;
                grid_detalle[row, "cantidad"] = 0;
                grid_detalle[row, "parcial"] = 0;
                grid_detalle[row, "series"] = 0;
                grid_detalle[row, "tiposeries"] = "";
                grid_detalle[row, "linea_seriecol2"] = 0;
                grid_detalle[row, "linea_seriefelab"] = 0;
                grid_detalle[row, "linea_seriefexpir"] = 0;
                grid_detalle[row, "stock"] = 0;
                // lineaid goes back to 0, so the next successful lookup hands out a fresh id. An
                // m_series entry under the old id stays in the list.
                grid_detalle[row, "lineaid"] = 0;
            }
            catch
            {
            }

        }
        #endregion

        #region clientes
        private void txt_cliente_ValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// F5 opens the client list unless the field is read-only. Every other key goes through
        /// KeysProcessEventSoloEnter.
        /// </summary>
        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_cliente.ReadOnly)
            {
                cxc_lista_clientes frm = new cxc_lista_clientes();
                // The list is opened with an empty permission parameter.
                frm.m_param_permiso = "";
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    // Code 1 from the list is refused, the same as in validation.
                    if (frm.m_return_cliente > 1)
                    {
                        txt_cliente.Value = frm.m_return_cliente;
                        txt_cliente_nombre.Text = frm.m_return_nombre;
                        // last_cliente is updated so the following Validating does not look up the
                        // same client again.
                        last_cliente = Mycls.tolng(txt_cliente.Value);
                        txt_cliente_nombre.Enabled = false;
                        // The TAB moves focus on, which raises Validating. last_cliente already
                        // matches the picked code, so no second lookup runs.
                        SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        clscom.msgexcl("Consumidor final no es permitido en esta transacción.");
                    }
                }
                frm.Dispose();
                e.Handled = true;
                return;
            }
            sam3_core.KeysProcessEventSoloEnter(e);
        }
        /// <summary>
        /// A null value is turned into 0 first, so the comparisons below always work on a number.
        /// </summary>
        private void txt_cliente_Validating(object sender, CancelEventArgs e)
        {
            if (txt_cliente.Value==null)
            {
                txt_cliente.Value = 0;
            }

            // Lookups run only when the code changed. Code 1 is refused, and 0 or less clears the
            // client and enables a free-text name.
            if (last_cliente != Mycls.tolng(txt_cliente.Value))
            {
                // EncontrarCliente is async void and is not awaited. The name is filled after
                // Validating has already returned.
                if (Mycls.tolng(txt_cliente.Value) > 1)
                {
                    EncontrarCliente();
                    txt_cliente_nombre.Enabled = false;
                }
                else if (Mycls.tolng(txt_cliente.Value) == 1)
                {
                    clscom.msgexcl("Consumidor final no es permitido en esta transacción.");
                    txt_cliente.Value = 0;
                    txt_cliente_nombre.Text = "";
                    txt_cliente_nombre.Enabled = true;
                }
                else
                {
                    txt_cliente.Value = 0;
                    txt_cliente_nombre.Text = "";
                    txt_cliente_nombre.Enabled = true;
                    txt_cliente_nombre.Focus();
                }
                // last_cliente is set right away to the field's value, before the async client
                // lookup returns.
                last_cliente = Mycls.tolng(txt_cliente.Value);
            }
        }
        /// <summary>
        /// Looks up the client by code with bydoc=0 and fills the name. A missing or inactive
        /// client sets the code and last_cliente back to 0 and clears the name.
        /// </summary>
        private async void EncontrarCliente()
        {
            try
            {
                // The code is taken from the field when the request is built, so an edit during
                // the await does not change the code searched.
                string param = "id=" + txt_cliente.Value.ToString() + "&bydoc=0";
                mod_apiresp api = await clscom.Api_Get("srv_cxc", "cxc_search_clientes", param);
                if (api.valido)
                {
                    mod_cxc_clientes row = JsonConvert.DeserializeObject<mod_cxc_clientes>(api.content);
                    // An inactive client is cleared instead of accepted.
                    if (row.cliente_inactivo == 0)
                    {
                        txt_cliente_nombre.Text = row.cliente_nombre;
                        last_cliente = Mycls.tolng(txt_cliente.Value);
                    }
                    else
                    {
                        clscom.msgexcl("Cliente seleccionado se encuentra inactivo, no puede realizar la transacción.");
                        txt_cliente_nombre.Text = "";
                        txt_cliente.Value = 0;
                        last_cliente = 0;
                    }
                }
                else
                {
                    // An invalid response, including a client that is not found, clears the field
                    // the same way as an inactive client but without a message.
                    txt_cliente_nombre.Text = "";
                    txt_cliente.Value = 0;
                    last_cliente = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }
        #endregion

        #region cuenta contable
        /// <summary>
        /// F5 opens the account list, passing the current text. A pick fills the code, and the TAB
        /// then raises Validating for it.
        /// </summary>
        private void txt_cuenta_KeyDown(object sender, KeyEventArgs e)
        {
            C1TextBox txt = (C1TextBox)sender;
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt.ReadOnly)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // The list returns encontrado = 1 only when an account was chosen. Otherwise the
                // field keeps its text.
                mod_cont_cuentas_mini myrow = clscom.Lista_Cuentas(txt.Text, "", true);
                if (myrow.encontrado == 1)
                {
                    txt.Text = myrow.cta_codigo;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// The text is trimmed before the comparison, so spaces around an unchanged account do not
        /// trigger a lookup.
        /// </summary>
        private void txt_cuenta_Validating(object sender, CancelEventArgs e)
        {
            txt_cuenta.Text = txt_cuenta.Text.Trim();
            // A lookup runs only when the text changed since the last accepted account. RowChange
            // sets lastcuenta, so a type's default account is not checked again.
            if (lastcuenta != txt_cuenta.Text)
            {
                EncontrarCuenta();
            }
            // lastcuenta is set right away, before the async check ends. EncontrarCuenta clears it
            // again when the account fails.
            lastcuenta = txt_cuenta.Text;
        }
        /// <summary>
        /// Checks a non-empty account quietly (showerror false). When the account is missing or not
        /// auxiliary, it clears the field and lastcuenta and puts focus back. An empty account is
        /// left for the save check.
        /// </summary>
        private async void EncontrarCuenta()
        {
            try
            {
                txt_cuenta.Text = txt_cuenta.Text.Trim();
                if (txt_cuenta.Text != "")
                {
                    // The account text goes straight into the query string as it is in the field.
                    mod_apiresp api = await clscom.Api_Get("srv_cont", "cont_search_cuenta", "cta=" +  txt_cuenta.Text , false);
                    if (api.valido)
                    {
                        mod_cont_cuentas cta = JsonConvert.DeserializeObject<mod_cont_cuentas>(api.content);
                        // Only accounts with cta_auxiliar = "A" are accepted. Others are cleared
                        // and get focus back.
                        if (cta.cta_auxiliar != "A")
                        {
                            clscom.msgexcl("Cuenta no es de tipo auxiliar");
                            txt_cuenta.Text = "";
                            lastcuenta = "";
                            txt_cuenta.Focus();
                        }
                    }
                    else
                    {
                        clscom.msgexcl("Cuenta no encontrada");
                        txt_cuenta.Text = "";
                        lastcuenta = "";
                        txt_cuenta.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Runs whenever the selected type changes, including when CargarTipoIE and
        /// Transacc_Modificar set SelectedIndex in code.
        /// </summary>
        private void combo_tipoegreso_RowChange(object sender, EventArgs e)
        {
            if (combo_tipoegreso.SelectedIndex >= 0)
            {
                // Column 2 holds the type's default account. The account field is overwritten with
                // it on every change, in both create and modify.
                txt_cuenta.Text = combo_tipoegreso.Columns[2].CellValue(combo_tipoegreso.SelectedIndex).ToString();
                int tipoie = Mycls.toint(combo_tipoegreso.Columns[1].CellValue(combo_tipoegreso.SelectedIndex));
                // Syncing lastcuenta means the default account filled in here is not looked up
                // again on leaving the field.
                lastcuenta = txt_cuenta.Text;

                // Reference fields are reset only while creating, so changing the type of a loaded
                // transaction keeps its reference.
                if (m_estado == e_estado.e_estado_crear)
                {
                    // Type 91 fixes the reference type to "I" and shows the destination warehouse.
                    if (tipoie == 91)
                    {
                        txt_ref_tipo.Text = "I";
                        txt_ref_suc.Value = 0;
                        txt_ref_num.Value = 0;
                        txt_ref_tipo.Enabled = false;
                        txt_ref_suc.Enabled = true;
                        txt_ref_num.Enabled = true;
                        combo_destino.Visible = true;
                        label_destino.Visible = true;
                    }
                    else
                    {
                        txt_ref_tipo.Text = "";
                        txt_ref_suc.Value = 0;
                        txt_ref_num.Value = 0;
                        txt_ref_tipo.Enabled = true;
                        txt_ref_suc.Enabled = true;
                        txt_ref_num.Enabled = true;
                        // Other types put the destination back on the placeholder, so a hidden
                        // choice is never saved.
                        combo_destino.SelectedIndex = 0;
                        combo_destino.Visible = false;
                        label_destino.Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Sets the reference to an export number picked from the export list, with the reference
        /// type set to "EXP". The reference sucursal is left as it was.
        /// </summary>
        private void cmd_exportacion_Click(object sender, EventArgs e)
        {
            fact_lista_exportaciones frm = new fact_lista_exportaciones();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txt_ref_tipo.Text = "EXP";
                txt_ref_num.Value = frm.m_return_numero;
            }
            frm.Dispose();
        }
        #endregion

        #region metodos principales
        /// <summary>
        /// Shared key handler for the simple header fields. KeysProcessEvent decides what each key
        /// does.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }
        /// <summary>
        /// Asks for confirmation. On yes it tells the server about a cancelled modification,
        /// refreshes the parent list if that form is open, and closes. On no the form stays as it
        /// was.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                var remquestion = clscom.msgyesno("Cancelar la transacción actual?");
                if (remquestion)
                {
                    // When modifying, the server is told about the cancel before the form closes.
                    if(m_estado == e_estado.e_estado_modificar)
                    {
                        // The cancel call's result is not checked, and the form closes after it
                        // either way.
                        await clscom.Api_Get("srv_inv", "inv_trans_egresos_data_cancel", "ie=" + txt_trans_ie.Text + "&bod=" + txt_trans_bod.Value.ToString() + "&num=" + txt_trans_num.Value.ToString());
                    }
                    // The parent list is refreshed only when FormaGetObj returns a form under the
                    // name "inv_trans_egresos".
                    inv_trans_egresos padre = (inv_trans_egresos)sam3_core.FormaGetObj("inv_trans_egresos");
                    if (padre != null)
                    {
                        padre.Lista_Cargar(true);
                    }
                    // m_mustclose lets this Close pass FormClosing without asking again.
                    m_mustclose = true;
                    this.Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Returns true and reports when a valid article code appears on more than one row.
        /// </summary>
        private bool verificaprodrepetidos()
        {
            // A small table with code and grid row index holds the candidate rows, so the default
            // view can sort them.
            DataTable dt = new DataTable("articulos");
            dt.Columns.Add("articulo");
            dt.Columns.Add("row", typeof(Int16));
            for (int i=1;i<= grid_detalle.Rows.Count - 1; i++)
            {
                // Only rows with a code and valido = 1 take part. Half-entered rows cannot cause a
                // false duplicate.
                if (!Mycls.isstrnullempty(grid_detalle[i,"articulo"]) && Mycls.todec(grid_detalle[i,"valido"])==1)
                {
                    // Codes are trimmed before they are compared, so "A " and "A" count as the
                    // same article.
                    dt.Rows.Add(new object[] { grid_detalle[i, "articulo"].ToString().Trim(), i });
                }
            }
            // Sorting by code puts equal codes next to each other, so one pass that compares each
            // code with the one before it finds any repeat. For example, rows A, B, A sort to A,
            // A, B, and the second A is reported.
            dt.DefaultView.Sort = "articulo ASC";
            string lastarticulo = "";
            // Iterating the default view walks the rows in sorted order, not the order of the
            // grid.
            foreach (DataRowView row in dt.DefaultView)
            {
                if (lastarticulo== row["articulo"].ToString())
                {
                    clscom.msgexcl("El producto " + row["articulo"].ToString() + " se encuentra duplicado en la transacción.");
                    grid_detalle.Row = Mycls.toint(row["row"]);
                    // The duplicate found is made the current grid row, so the user lands on the
                    // second occurrence of the code.
                    return true;
                }
                lastarticulo = row["articulo"].ToString();
            }
            return false;
        }
        /// <summary>
        /// Saves the outflow. It runs the optional duplicate check, the confirmation and the header
        /// checks, then builds the request from the header controls, grid rows and m_series and
        /// posts it. On success it refreshes the parent list, offers printing for a new transaction
        /// and closes.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // This flag drives the step after the try. Early returns before the spinner starts
            // leave Save enabled, since Save is disabled only further down.
            bool grabadocorrectamente = false;
            try
            {
                // The duplicate-article check runs only when the STOCK_TRNNOREPETIR setting is 1,
                // and it runs before the confirmation prompt.
                if (m_trnnorepetir==1 && verificaprodrepetidos())
                {
                    return;
                }

                // A "no" answer returns without touching any state.
                if (!clscom.msgyesno("Grabar transacción en curso?"))
                {
                    return;
                }

                // A client code of 0 or 1 is accepted only with a typed name longer than 3
                // characters. Code 1 is already refused at validation.
                if (Mycls.tolng(txt_cliente.Value) <= 1 && txt_cliente_nombre.Text.Trim().Length <= 3)
                {
                    clscom.msgexcl("Error en cliente seleccionado.");
                    txt_cliente.Focus();
                    return;
                }
                else if (txt_cuenta.Text.Trim() == "")
                {
                    clscom.msgexcl("Debe especificar una cuenta contable.");
                    txt_cuenta.Focus();
                    return;
                }
                else if (combo_tipoegreso.SelectedIndex < 0)
                {
                    // An empty type combo stops the save here, before any hidden column of it is
                    // read.
                    clscom.msgexcl("Debe seleccionar un tipo de transacción.");
                    combo_tipoegreso.Focus();
                    return;
                }
                else if (Mycls.toint(combo_tipoegreso.Columns[1].CellValue(combo_tipoegreso.SelectedIndex)) == 91 && combo_destino.SelectedIndex == 0)
                {
                    // Only type 91 requires a destination. Type 90 may save with the placeholder's
                    // 0.
                    clscom.msgexcl("Debe seleccionar una bodega destino.");
                    combo_destino.Focus();
                    return;
                }
                // An account whose first digit is 4 or higher needs a sucursal in the reference.
                // For example, "5…" with sucursal 0 is refused. The empty account was ruled out
                // above, so Substring is safe here.
                if (Mycls.toint(txt_cuenta.Text.Trim().Substring(0, 1)) >= 4 && Mycls.toint(txt_ref_suc.Value) == 0)
                {
                    clscom.msgexcl("Cuando la cuenta es de resultados, debe seleccionar sucursal en la referencia.");
                    txt_ref_suc.Focus();
                    return;
                }

                // The request groups one header with its detail lines, and each line carries its
                // own series list.
                grp_inv_transacciones myrow = new grp_inv_transacciones();
                myrow.inv_trnhead = new mod_inv_trnhead();
                myrow.inv_trndet = new List<mod_inv_trndet>();

                // A new transaction takes its warehouse from the combo. A modified one keeps the
                // warehouse it was loaded with, because the combo is disabled.
                if (m_estado == e_estado.e_estado_crear)
                {
                    txt_trans_bod.Value = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
                }
                // The destination is read whatever the type. In create mode RowChange puts it back
                // on the placeholder for every type but 91, so 0 is sent.
                int boddest = Mycls.toint(combo_destino.Columns[1].CellValue(combo_destino.SelectedIndex));

                // The spinner starts only after every check has passed, so refused saves never
                // show it.
                loadcircle.Start();
                // Save is disabled while the request runs, so a second click cannot post twice.
                cmd_grabar.Enabled = false;

                myrow.inv_trnhead.htrn_ie = txt_trans_ie.Text;
                // The warehouse comes from txt_trans_bod, which was just filled from the combo for
                // a new transaction, or loaded when modifying.
                myrow.inv_trnhead.htrn_bodega = Mycls.toint(txt_trans_bod.Value);
                myrow.inv_trnhead.htrn_num = Mycls.tolng(txt_trans_num.Value);
                myrow.inv_trnhead.htrn_tipo_ie = Mycls.toint(combo_tipoegreso.Columns[1].CellValue(combo_tipoegreso.SelectedIndex));
                myrow.inv_trnhead.htrn_fecha = Mycls.todate(txt_fecha.Value);
                myrow.inv_trnhead.htrn_hora = Mycls.totime_dat(txt_hora.Value);
                myrow.inv_trnhead.htrn_cli_prov = Mycls.tolng(txt_cliente.Value);
                myrow.inv_trnhead.htrn_clprv_nombre = txt_cliente_nombre.Text;
                myrow.inv_trnhead.htrn_ref = txt_cuenta.Text.Trim();
                myrow.inv_trnhead.htrn_ref_tipo = txt_ref_tipo.Text;
                myrow.inv_trnhead.htrn_ref_suc = Mycls.toint(txt_ref_suc.Value);
                myrow.inv_trnhead.htrn_ref_num = Mycls.tolng(txt_ref_num.Value);
                myrow.inv_trnhead.htrn_bod_dest = boddest;
                // htrn_fdigitacion is the local machine's date at save time, separate from the
                // transaction date in txt_fecha.
                myrow.inv_trnhead.htrn_fdigitacion=DateTime.Now.Date;
                myrow.inv_trnhead.htrn_usuario = sam3_core.m_usersession.usuario;
                myrow.inv_trnhead.htrn_concepto = txt_observacion.Text;
                // Both totals come from the footer controls, so they reflect the last
                // Detalle_SumatoriaLinea call.
                myrow.inv_trnhead.htrn_tcantidad = Mycls.todec(txt_total_unidades.Value);
                myrow.inv_trnhead.htrn_tcosto = Mycls.todec( txt_total_costo.Value);
                myrow.inv_trnhead.htrn_transfer = 0;
                myrow.inv_trnhead.htrn_enlazada = 0;
                // This flag is 1 only after a count or stock load, and it travels with the header.
                myrow.inv_trnhead.htrn_esconteo = es_conteo;


                // Detail rows start at 1 because row 0 is the grid header.
                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    // Only the article text decides whether a row is sent, so trailing blank lines
                    // are skipped.
                    if (Convert.ToString(grid_detalle[i, "articulo"]).Trim() != "")
                    {
                        mod_inv_trndet newrow = new mod_inv_trndet();
                        newrow.dtrn_ie = txt_trans_ie.Text;
                        newrow.dtrn_bodega = Mycls.toint(txt_trans_bod.Value);
                        newrow.dtrn_num = Mycls.tolng(txt_trans_num.Value);
                        // The saved line number is the grid row index. The in-memory series are
                        // looked up by lineaid but saved with dtrn_linea and dtrnser_linea = i, so
                        // the two numbers can differ.
                        newrow.dtrn_linea = i;
                        newrow.dtrn_articulo = grid_detalle[i, "articulo"].ToString().Trim();
                        newrow.dtrn_tipo_ie = Mycls.toint(combo_tipoegreso.Columns[1].CellValue(combo_tipoegreso.SelectedIndex));
                        newrow.dtrn_fecha = Mycls.todate(txt_fecha.Value);
                        newrow.dtrn_hora = Mycls.totime_dat(txt_hora.Value);
                        // With locations off, every line is sent with an empty location, whatever
                        // the cell holds.
                        newrow.dtrn_ubicacion = m_ubicaciones == 1 ? grid_detalle[i, "ubicacion"].ToString() : "";
                        newrow.dtrn_ubicdest = "";
                        newrow.dtrn_cantidad = Mycls.todec(grid_detalle[i, "cantidad"]);
                        newrow.dtrn_costo = Mycls.todec(grid_detalle[i, "costo"]);
                        newrow.dtrn_tcosto = Mycls.todec(grid_detalle[i, "parcial"]);
                        newrow.inv_trnd_series = new List<mod_inv_trnd_series>();
                        if (Mycls.toint(grid_detalle[i, "series"]) == 1)
                        {
                            // Series are sent only for rows flagged series = 1. A serial row with
                            // no entry in m_series is saved with an empty series list.
                            DataTable series = (DataTable)m_series[Mycls.toint(grid_detalle[i, "lineaid"])];
                            if (series != null)
                            {
                                foreach (DataRow row in series.Rows)
                                {
                                    mod_inv_trnd_series serie = new mod_inv_trnd_series();
                                    serie.dtrnser_ie = txt_trans_ie.Text;
                                    serie.dtrnser_bodega = Mycls.toint(txt_trans_bod.Value);
                                    serie.dtrnser_numero = Mycls.tolng(txt_trans_num.Value);
                                    serie.dtrnser_linea = i;
                                    serie.dtrnser_articulo = grid_detalle[i, "articulo"].ToString().Trim();
                                    serie.dtrnser_id = row["id"].ToString();
                                    serie.dtrnser_id2 = row["id2"].ToString();
                                    serie.dtrnser_fechaelab = Mycls.todate(row["felaboracion"]);
                                    serie.dtrnser_fechaexp = Mycls.todate(row["fexpiracion"]);
                                    // Each series row's cantidad goes out as dtrnser_stock, the
                                    // same field Transacc_Modificar reads back into cantidad.
                                    serie.dtrnser_stock = Mycls.todec(row["cantidad"]);
                                    serie.dtrnser_peso = 0;
                                    serie.dtrnser_fechatrn = Mycls.todate(txt_fecha.Value);
                                    serie.dtrnser_hora = Mycls.totime_dat(txt_hora.Value);
                                    newrow.inv_trnd_series.Add(serie);
                                }
                                series.Dispose();
                            }
                        }
                        myrow.inv_trndet.Add(newrow);
                    }
                }

                // resp is filled only for a new transaction. On update it stays a new object and
                // is not read.
                mod_inv_trans_fbresumen resp = new mod_inv_trans_fbresumen();
                
                // esnuevo tells the server whether to insert or update. Only an insert returns the
                // assigned number.
                mod_apiresp api = await clscom.Api_Post(myrow, "srv_inv", "inv_trans_egresos_data_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"));
                if (api.valido)
                {
                    grabadocorrectamente = true;
                    // Only an insert parses the response. fbres_num becomes the shown number,
                    // which the print prompt and its report parameters use below.
                    if (m_estado == e_estado.e_estado_crear)
                    {
                        resp = JsonConvert.DeserializeObject<mod_inv_trans_fbresumen>(api.content);
                        txt_trans_num.Value = resp.fbres_num;
                    }
                }

                if (grabadocorrectamente)
                {
                    // The parent list is refreshed before the print prompt, so it already shows
                    // the saved transaction.
                    inv_trans_egresos p = (inv_trans_egresos)sam3_core.FormaGetObj("inv_trans_egresos");
                    if (p != null)
                    {
                        p.Lista_Cargar(true);
                    }

                    // Printing is offered only for new transactions, once the number is known.
                    if (m_estado == e_estado.e_estado_crear && clscom.msgyesno("Imprimir comprobante de egreso " + txt_trans_ie.Text + "-" + txt_trans_bod.Value.ToString() + "-" + txt_trans_num.Value.ToString() + "?"))
                    {
                        // The voucher is requested by kind, warehouse and number with cost=0 among
                        // the report parameters.
                        string param = "ie=" + txt_trans_ie.Text + "&bod=" + txt_trans_bod.Value.ToString() + "&num=" + txt_trans_num.Value.ToString() + "&cost=0";
                        clscom.Report_Init("srv_inv", "inv_trans_egresos_print", param, "inv_trnhead");
                        clscom.Report_PrintExt2("", "", true, true);
                    }
                }

            }
            catch(Exception ex)
            {
                // An exception leaves the flag as it was. If the exception came after a successful
                // post, the form still closes below.
                clscom.msgerror_ex(ex);
            }

            // The form closes only after a successful save. Otherwise the spinner stops and Save
            // is enabled again for another try.
            if (grabadocorrectamente)
            {
                m_mustclose = true;
                this.Close();
            }
            else
            {
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
            }
        }

        /// <summary>
        /// Builds an empty table with the series columns. Every path that adds series rows builds
        /// them in a table from here, and cmd_grabar_Click reads id, id2, felaboracion, fexpiracion
        /// and cantidad from it.
        /// </summary>
        private DataTable CreateSeriesDT()
        {

            // The series table shape is shared by all series paths. The dates are DateTime, and
            // quantity and stock are decimal.
            DataTable dt = new DataTable("series");
            dt.Columns.AddRange(new DataColumn[] {
                new DataColumn("articulo"),
                new DataColumn("id"),
                new DataColumn("id2"),
                new DataColumn("felaboracion",typeof(DateTime)),
                new DataColumn("fexpiracion",typeof(DateTime)),
                new DataColumn("stock",typeof(decimal)),
                new DataColumn("cantidad",typeof(decimal)),
                new DataColumn("valido",typeof(Int16))
            });
            return dt;
        }

        #endregion

        private void loadcircle_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Key handler of the reference sucursal field, txt_ref_suc. F5 opens the warehouse list
        /// for type 91 or the sucursal list for any other type, and a pick sets both Value and Tag.
        /// </summary>
        private void txt_bodega_dest_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // For type 91 the reference number is a warehouse. For other types it is a
                // sucursal.
                if (Mycls.toint(combo_tipoegreso.Columns[1].CellValue(combo_tipoegreso.SelectedIndex)) == 91)
                {
                    mod_inv_bodegas row= clscom.Lista_BodegasDT(dt_bodegas_todas);
                    if (row.encontrado == 1)
                    {
                        // Tag is set together with the value, so Validated sees them equal and
                        // does not search again.
                        txt_ref_suc.Tag = row.bod_numero;
                        txt_ref_suc.Value = row.bod_numero;
                        SendKeys.Send("{TAB}");
                    }
                }
                else
                {
                    // The sucursal list is filled from m_sucursales, which the init or modify
                    // response loaded.
                    mod_mant_sucursales_mini row = clscom.Lista_SucursalesCLS(m_sucursales);
                    if (row.encontrado == 1)
                    {
                        txt_ref_suc.Tag = row.suc_numero;
                        txt_ref_suc.Value = row.suc_numero;
                        SendKeys.Send("{TAB}");
                    }
                }
                return;
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e);
            }

        }
        /// <summary>
        /// Handles leaving the reference field. It checks the typed number against warehouses or
        /// sucursales, depending on the type.
        /// </summary>
        private void txt_bodega_dest_Validated(object sender, EventArgs e)
        {

            // Tag holds the last accepted number. A lookup runs only when the typed value differs
            // from it.
            if (Mycls.toint(txt_ref_suc.Tag)!= Mycls.toint(txt_ref_suc.Value))
            {
                if (Mycls.toint(combo_tipoegreso.Columns[1].CellValue(combo_tipoegreso.SelectedIndex)) == 91)
                {
                    // The typed value is searched in the warehouse table kept from the response,
                    // so no request is made.
                    mod_inv_bodegas row = clscom.Search_BodegaDT(dt_bodegas_todas, txt_ref_suc.Value);
                    if (row.encontrado == 1)
                    {
                        txt_ref_suc.Tag = row.bod_numero;
                        txt_ref_suc.Value = row.bod_numero;
                    }
                    else
                    {
                        // An unknown number is set to 0, not kept.
                        txt_ref_suc.Value = 0;
                    }
                }
                else
                {
                    mod_mant_sucursales_mini row = clscom.Search_SucursalCLS(m_sucursales, txt_ref_suc.Value);
                    if (row.encontrado == 1)
                    {
                        txt_ref_suc.Tag = row.suc_numero;
                        txt_ref_suc.Value = row.suc_numero;
                    }
                    else
                    {
                        txt_ref_suc.Value = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the grid with the physical count adjustments for the selected warehouse and
        /// date. Each counted article is looked up to fill its row and then gets the count's
        /// art_ajustar as quantity. es_conteo is set so the saved header is marked.
        /// </summary>
        private async void cmd_cargarconteo_Click(object sender, EventArgs e)
        {
            try
            {

                loadcircle.Start();
                // The button is disabled while the request runs. A failed request leaves it
                // disabled, and only an empty count turns it back on.
                cmd_cargarconteo.Enabled = false;

                int bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex)) ;

                // The date goes out as yyyy-MM-dd, taken from the transaction date field.
                string param ="bod=" + bodega.ToString() + "&fecha=" + Mycls.todate(txt_fecha.Value).ToString("yyyy-MM-dd");
                mod_apiresp api = await clscom.Api_Get("srv_inv", "inv_trans_egresos_conteo",param);
                if (api.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(api.content);
                    // The "inv_conteo" array becomes a table with at least art_codigo and
                    // art_ajustar, the two columns read below.
                    DataTable conteo = JsonConvert.DeserializeObject<DataTable>(data["inv_conteo"].ToString());
                    // Setting the count to 1 keeps only the header. last_lineaid and m_series are
                    // reset with it, so ids start again from 1 without meeting old series.
                    grid_detalle.Rows.Count = 1;
                    last_lineaid = 0;
                    m_series.Clear();
                    // The grid and series were already cleared above, so an empty count still
                    // leaves an empty grid and an empty m_series.
                    if (conteo.Rows.Count>0)
                    {
                        combo_bodega.Enabled = false;
                        // Warehouse and date are locked because the count was fetched for them.
                        txt_fecha.Enabled = false;
                        es_conteo = 1;
                        label_conteo.Text = "* Conteo ha sido cargado *";
                        txt_observacion.Text = "EGRESO DE MERCADERIA BASADO EN CONTEO DE INVENTARIO";
                        foreach (DataRow row in conteo.Rows)
                        {
                            string articulo = row["art_codigo"].ToString();
                            // art_ajustar is the adjustment to write out for that article, and it
                            // becomes the line quantity.
                            decimal cantidad = Mycls.todec( row["art_ajustar"]);
                            grid_detalle.AddItem(articulo);
                            // After the reset the row's lineaid is 0, so the lookup below hands it
                            // the next id.
                            Detalle_ResetLinea(grid_detalle.Rows.Count - 1);
                            // The lookup sets the quantity to 0, so the counted adjustment is
                            // written after it.
                            await Detalle_EncontrarArticulo(grid_detalle.Rows.Count - 1, false);
                            // A code that is not found keeps its row with no description and
                            // valido unset, and its quantity is still written.
                            grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = cantidad;
                            // parcial is computed the same way as in Detalle_SumatoriaLinea. For
                            // example, 4 × 1.25 gives 5.00.
                            grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = Mycls.round((cantidad * Mycls.todec(grid_detalle[grid_detalle.Rows.Count - 1, "costo"])), 2);
                        }
                        // Row 0 only sums the footer, since every line's parcial was just written.
                        Detalle_SumatoriaLinea(0);
                        if (grid_detalle.Rows.Count > 1)
                        {
                            grid_detalle.Col = 0;
                        }
                        else
                        {
                            Detalle_AgregarLinea(0);
                        }
                        grid_detalle.Focus();
                        clscom.msginfo("Conteo físico cargardo.");
                    }
                    else
                    {
                        // The message is shown over an empty grid, because the grid was cleared
                        // when the response arrived.
                        clscom.msginfo("No existe conteo físico para cargar.");
                        // With nothing to load, the button is enabled again. After a successful
                        // load it stays off.
                        cmd_cargarconteo.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // The spinner stops on every path, including after an exception.
            loadcircle.Stop();
        }

        /// <summary>
        /// Replaces the grid with the warehouse's current stock, one line per article. Each line
        /// gets its full stock as quantity and stock, along with its cost and total. Series
        /// articles get one series row per stocked serial or lot, keyed by the line's new lineaid.
        /// es_conteo is set as for a count load.
        /// </summary>
        private async void cmd_cargarstock_Click(object sender, EventArgs e)
        {
            try
            {

                loadcircle.Start();
                cmd_cargarstock.Enabled = false;

                int bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));

                // Only the warehouse is sent. The current stock does not depend on the date field.
                string param = "bod=" + bodega.ToString();
                mod_apiresp api = await clscom.Api_Get("srv_inv", "inv_trans_egresos_getstock", param);
                if (api.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(api.content);
                    DataTable stock = JsonConvert.DeserializeObject<DataTable>(data["inv_stock"].ToString());
                    DataTable stockseries = JsonConvert.DeserializeObject<DataTable>(data["inv_stock_series"].ToString());
                    // As in the count load, the grid, the line ids and m_series are cleared
                    // together before the response rows are read.
                    grid_detalle.Rows.Count = 1;
                    last_lineaid = 0;
                    m_series.Clear();
                    if (stock.Rows.Count > 0)
                    {
                        combo_bodega.Enabled = false;
                        txt_fecha.Enabled = false;
                        es_conteo = 1;
                        label_conteo.Text = "* Stock ha sido cargado *";
                        // A fixed name is written into the client name field, while the client
                        // code is left as it is.
                        txt_cliente_nombre.Text = "COMERCIAL EJEMPLO CIA. LTDA.";
                        txt_observacion.Text = "EGRESO POR TRANSFERENCIA BASADO EN STOCK ACTUAL";
                        foreach (DataRow row in stock.Rows)
                        {
                            string articulo = row["art_codigo"].ToString();
                            string descrip = row["art_descripcion"].ToString();
                            decimal cantidad = Mycls.todec(row["art_stock"]);
                            decimal costo = Mycls.todec(row["art_costo"]);
                            // series, tiposeries and seriecol2 come straight from the stock row,
                            // so the F5 series and lot dialogs work on these lines without a
                            // lookup.
                            int series = Mycls.toint(row["art_series"]);
                            string tiposeries = row["art_tiposerie"].ToString();
                            int col2serie = Mycls.toint(row["art_seriecol2"]);
                            grid_detalle.AddItem(articulo);
                            int gridrow = grid_detalle.Rows.Count - 1;
                            grid_detalle[gridrow, "descripcion"] = descrip;
                            grid_detalle[gridrow, "ubicacion"] = "";
                            grid_detalle[gridrow, "cantidad"] = cantidad;
                            grid_detalle[gridrow, "series"] = series;
                            grid_detalle[gridrow, "tiposeries"] = tiposeries;
                            grid_detalle[gridrow, "linea_seriecol2"] = col2serie;
                            grid_detalle[gridrow, "linea_seriefelab"] = 0;
                            grid_detalle[gridrow, "linea_seriefexpir"] = 0;
                            // Stock is set equal to the quantity, so no line starts with the pink
                            // warning.
                            grid_detalle[gridrow, "stock"] = cantidad;
                            grid_detalle[gridrow, "costo"] = costo;
                            // parcial is stock × cost rounded to 2 places. For example, 10 × 0.335
                            // gives 3.35.
                            grid_detalle[gridrow, "parcial"] = Mycls.round((cantidad * costo), 2);
                            grid_detalle[gridrow, "valido"] =1;
                            // Each stock line gets its id directly, because no lookup runs here.
                            last_lineaid++;
                            grid_detalle[gridrow, "lineaid"] = last_lineaid;
                            if (series == 1)
                            {
                                decimal suma = 0;
                                // The serials or lots for this article are filtered out of the
                                // series table by stkserie_codigo.
                                DataTable myseries = CreateSeriesDT();
                                // Single quotes in the code are doubled for the DataTable filter.
                                // For example, O'X becomes O''X.
                                foreach (DataRow row2 in stockseries.Select("stkserie_codigo='" + articulo.Replace("'", "''") + "'"))
                                {
                                    DataRow NewRow = myseries.NewRow();
                                    NewRow["articulo"] = articulo;
                                    NewRow["id"] = row2["stkserie_id"].ToString();
                                    NewRow["id2"] = row2["stkserie_id2"].ToString();
                                    // stock and cantidad both take the serial's stock, so the
                                    // whole serial or lot is chosen for the outflow.
                                    NewRow["stock"] = Mycls.todec(row2["stkserie_stock"]);
                                    NewRow["cantidad"] = Mycls.todec(row2["stkserie_stock"]);
                                    NewRow["valido"] = 1;
                                    myseries.Rows.Add(NewRow);
                                    suma += Mycls.todec(row2["stkserie_stock"]);
                                }
                                // Each line's series are keyed by its new lineaid, matching the
                                // grid row.
                                m_series.Add(last_lineaid, myseries);
                                myseries.Dispose();
                            }
                        }
                        // Totals are summed over all loaded lines with row 0.
                        Detalle_SumatoriaLinea(0);
                        if (grid_detalle.Rows.Count > 1)
                        {
                            grid_detalle.Col = 0;
                        }
                        else
                        {
                            Detalle_AgregarLinea(0);
                        }
                        grid_detalle.Focus();
                        clscom.msginfo("Stock actual cargardo.");
                    }
                    else
                    {
                        clscom.msginfo("No existe stock actual para cargar.");
                        // With nothing to load the button is enabled again. After a successful
                        // load it stays disabled.
                        cmd_cargarstock.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();
        }

        /// <summary>
        /// Disposes the designer's component container, when there is one, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: it creates and places the controls, sets their formats and wires
        /// every event handler used above. It also sets KeyPreview, so the form's KeyDown sees keys
        /// before the focused control.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_trans_egresos_data));
            this.txt_ref_tipo = new C1.Win.C1Input.C1TextBox();
            this.txt_observacion = new C1.Win.C1Input.C1TextBox();
            this.label_total_unidades = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.label_total_costo = new C1.Win.C1Input.C1Label();
            this.txt_total_unidades = new C1.Win.C1Input.C1NumericEdit();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_total_costo = new C1.Win.C1Input.C1NumericEdit();
            this.combo_bodega = new C1.Win.C1List.C1Combo();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label14 = new System.Windows.Forms.Label();
            this.txt_ref_num = new C1.Win.C1Input.C1NumericEdit();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.Label4 = new System.Windows.Forms.Label();
            this.txt_hora = new C1.Win.C1Input.C1DateEdit();
            this.Label7 = new System.Windows.Forms.Label();
            this.label_titulo = new C1.Win.C1Input.C1Label();
            this.label2 = new System.Windows.Forms.Label();
            this.combo_tipoegreso = new C1.Win.C1List.C1Combo();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_cuenta = new C1.Win.C1Input.C1TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_trans_ie = new C1.Win.C1Input.C1TextBox();
            this.txt_trans_bod = new C1.Win.C1Input.C1NumericEdit();
            this.txt_trans_num = new C1.Win.C1Input.C1NumericEdit();
            this.txt_ref_suc = new C1.Win.C1Input.C1NumericEdit();
            this.label_destino = new System.Windows.Forms.Label();
            this.combo_destino = new C1.Win.C1List.C1Combo();
            this.cmd_cargarconteo = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label_conteo = new C1.Win.C1Input.C1Label();
            this.cmd_cargarstock = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ref_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_total_costo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_unidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_costo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ref_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_titulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipoegreso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_ie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_bod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ref_suc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_destino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_conteo)).BeginInit();
            this.SuspendLayout();

            this.txt_ref_tipo.AcceptsEscape = false;
            this.txt_ref_tipo.AutoSize = false;
            this.txt_ref_tipo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_ref_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ref_tipo.DateTimeInput = false;
            this.txt_ref_tipo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ref_tipo.Enabled = false;
            this.txt_ref_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ref_tipo.Location = new System.Drawing.Point(756, 79);
            this.txt_ref_tipo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_ref_tipo.MaxLength = 240;
            this.txt_ref_tipo.Name = "txt_ref_tipo";
            this.txt_ref_tipo.NumericInput = false;
            this.txt_ref_tipo.ReadOnly = true;
            this.txt_ref_tipo.Size = new System.Drawing.Size(29, 20);
            this.txt_ref_tipo.TabIndex = 8;
            this.txt_ref_tipo.TabStop = false;
            this.txt_ref_tipo.Tag = null;
            this.txt_ref_tipo.TextDetached = true;
            this.txt_ref_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ref_tipo.WordWrap = false;
            this.txt_ref_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);

            this.txt_observacion.AcceptsEscape = false;
            this.txt_observacion.AutoSize = false;
            this.txt_observacion.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_observacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_observacion.DateTimeInput = false;
            this.txt_observacion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_observacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_observacion.Location = new System.Drawing.Point(95, 103);
            this.txt_observacion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_observacion.MaxLength = 160;
            this.txt_observacion.Name = "txt_observacion";
            this.txt_observacion.NumericInput = false;
            this.txt_observacion.Size = new System.Drawing.Size(798, 20);
            this.txt_observacion.TabIndex = 11;
            this.txt_observacion.Tag = null;
            this.txt_observacion.TextDetached = true;
            this.txt_observacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_observacion.WordWrap = false;
            this.txt_observacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);

            this.label_total_unidades.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_total_unidades.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_total_unidades.Location = new System.Drawing.Point(730, 418);
            this.label_total_unidades.Margin = new System.Windows.Forms.Padding(2);
            this.label_total_unidades.Name = "label_total_unidades";
            this.label_total_unidades.Size = new System.Drawing.Size(64, 20);
            this.label_total_unidades.TabIndex = 356;
            this.label_total_unidades.Text = "Unidades:";
            this.label_total_unidades.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(6, 55);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(84, 20);
            this.Label1.TabIndex = 352;
            this.Label1.Text = "Bodega:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.label_total_costo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_total_costo.BackColor = System.Drawing.SystemColors.Control;
            this.label_total_costo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_total_costo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_total_costo.Location = new System.Drawing.Point(645, 443);
            this.label_total_costo.Margin = new System.Windows.Forms.Padding(2);
            this.label_total_costo.Name = "label_total_costo";
            this.label_total_costo.Size = new System.Drawing.Size(98, 25);
            this.label_total_costo.TabIndex = 349;
            this.label_total_costo.Tag = null;
            this.label_total_costo.Text = "Total costo";
            this.label_total_costo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_total_costo.TextDetached = true;
            this.label_total_costo.Visible = false;

            this.txt_total_unidades.AcceptsEscape = false;
            this.txt_total_unidades.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_total_unidades.AutoSize = false;
            this.txt_total_unidades.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_total_unidades.CustomFormat = "0.00";
            this.txt_total_unidades.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total_unidades.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_unidades.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_unidades.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_total_unidades.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_unidades.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_unidades.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_total_unidades.Enabled = false;
            this.txt_total_unidades.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_unidades.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_unidades.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total_unidades.Location = new System.Drawing.Point(798, 418);
            this.txt_total_unidades.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total_unidades.Name = "txt_total_unidades";
            this.txt_total_unidades.NullText = "0";
            this.txt_total_unidades.ReadOnly = true;
            this.txt_total_unidades.Size = new System.Drawing.Size(95, 20);
            this.txt_total_unidades.TabIndex = 345;
            this.txt_total_unidades.TabStop = false;
            this.txt_total_unidades.Tag = null;
            this.txt_total_unidades.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total_unidades.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_total_unidades.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_total_unidades.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;

            this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_detalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_detalle.AutoClipboard = true;
            this.grid_detalle.AutoGenerateColumns = false;
            this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.Enabled = false;
            this.grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_detalle.Location = new System.Drawing.Point(6, 130);
            this.grid_detalle.Margin = new System.Windows.Forms.Padding(2);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.Rows.MaxSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.grid_detalle.Size = new System.Drawing.Size(890, 281);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 12;
            this.grid_detalle.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_BeforeSelChange);
            this.grid_detalle.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterSelChange);
            this.grid_detalle.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_StartEdit);
            this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_AfterEdit);
            this.grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_SetupEditor);
            this.grid_detalle.CellChanged += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_CellChanged);
            this.grid_detalle.Click += new System.EventHandler(this.grid_detalle_Click);
            this.grid_detalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_detalle_KeyDown);
            this.grid_detalle.Leave += new System.EventHandler(this.grid_detalle_Leave);

            this.txt_total_costo.AcceptsEscape = false;
            this.txt_total_costo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_total_costo.AutoSize = false;
            this.txt_total_costo.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txt_total_costo.CustomFormat = "0.00";
            this.txt_total_costo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total_costo.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_costo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_costo.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_total_costo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_costo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_costo.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_total_costo.Enabled = false;
            this.txt_total_costo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_costo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_costo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total_costo.Location = new System.Drawing.Point(747, 442);
            this.txt_total_costo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total_costo.Name = "txt_total_costo";
            this.txt_total_costo.NullText = "0";
            this.txt_total_costo.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.txt_total_costo.ReadOnly = true;
            this.txt_total_costo.Size = new System.Drawing.Size(146, 28);
            this.txt_total_costo.TabIndex = 346;
            this.txt_total_costo.TabStop = false;
            this.txt_total_costo.Tag = null;
            this.txt_total_costo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total_costo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_total_costo.Visible = false;
            this.txt_total_costo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;

            this.combo_bodega.AllowColMove = false;
            this.combo_bodega.AllowSort = false;
            this.combo_bodega.AutoCompletion = true;
            this.combo_bodega.AutoSize = false;
            this.combo_bodega.Caption = "";
            this.combo_bodega.CaptionHeight = 17;
            this.combo_bodega.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_bodega.ColumnCaptionHeight = 17;
            this.combo_bodega.ColumnFooterHeight = 17;
            this.combo_bodega.ColumnHeaders = false;
            this.combo_bodega.ContentHeight = 14;
            this.combo_bodega.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_bodega.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_bodega.EditorBackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.combo_bodega.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            this.combo_bodega.Enabled = false;
            this.combo_bodega.ExtendRightColumn = true;
            this.combo_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_bodega.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_bodega.Images"))));
            this.combo_bodega.KeepForeColor = true;
            this.combo_bodega.LimitToList = true;
            this.combo_bodega.Location = new System.Drawing.Point(95, 55);
            this.combo_bodega.Margin = new System.Windows.Forms.Padding(2);
            this.combo_bodega.MatchEntryTimeout = ((long)(2000));
            this.combo_bodega.MaxDropDownItems = ((short)(10));
            this.combo_bodega.MaxLength = 32767;
            this.combo_bodega.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_bodega.Name = "combo_bodega";
            this.combo_bodega.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_bodega.Size = new System.Drawing.Size(233, 20);
            this.combo_bodega.SuperBack = true;
            this.combo_bodega.TabIndex = 2;
            this.combo_bodega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_bodega.PropBag = resources.GetString("combo_bodega.PropBag");

            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(841, 0);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(59, 53);
            this.loadcircle.TabIndex = 351;
            this.loadcircle.TabStop = false;
            this.loadcircle.Click += new System.EventHandler(this.loadcircle_Click);

            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(6, 103);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(84, 20);
            this.Label14.TabIndex = 357;
            this.Label14.Text = "Observación:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.txt_ref_num.AcceptsEscape = false;
            this.txt_ref_num.AutoSize = false;
            this.txt_ref_num.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_ref_num.CustomFormat = "0";
            this.txt_ref_num.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_ref_num.DisplayFormat.CustomFormat = "########0;########0; ";
            this.txt_ref_num.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ref_num.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_ref_num.EditFormat.CustomFormat = "#########";
            this.txt_ref_num.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ref_num.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_ref_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ref_num.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ref_num.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ref_num.Location = new System.Drawing.Point(819, 79);
            this.txt_ref_num.Margin = new System.Windows.Forms.Padding(2);
            this.txt_ref_num.MaxLength = 9;
            this.txt_ref_num.Name = "txt_ref_num";
            this.txt_ref_num.NullText = "0";
            this.txt_ref_num.Size = new System.Drawing.Size(74, 20);
            this.txt_ref_num.TabIndex = 10;
            this.txt_ref_num.Tag = null;
            this.txt_ref_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ref_num.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_ref_num.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ref_num.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_ref_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);

            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Location = new System.Drawing.Point(6, 79);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(84, 20);
            this.Label3.TabIndex = 353;
            this.Label3.Text = "Cliente:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.Enabled = false;
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(743, 55);
            this.txt_fecha.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha.TabIndex = 4;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);

            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_nombre.Enabled = false;
            this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_nombre.Location = new System.Drawing.Point(160, 79);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente_nombre.MaxLength = 240;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(391, 20);
            this.txt_cliente_nombre.TabIndex = 7;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_nombre.WordWrap = false;
            this.txt_cliente_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);

            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_cliente.EditFormat.CustomFormat = "#########";
            this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_cliente.Enabled = false;
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(95, 79);
            this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.Size = new System.Drawing.Size(61, 20);
            this.txt_cliente.TabIndex = 6;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente.ValueChanged += new System.EventHandler(this.txt_cliente_ValueChanged);
            this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_KeyDown);
            this.txt_cliente.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cliente_Validating);

            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(584, 79);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(167, 20);
            this.Label4.TabIndex = 354;
            this.Label4.Text = "#Referencia Tip/Suc-Bod/Num:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.txt_hora.AutoSize = false;
            this.txt_hora.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_hora.Calendar.DayNameLength = 1;
            this.txt_hora.CustomFormat = "HH:mm";
            this.txt_hora.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_hora.DisplayFormat.CustomFormat = "HH:mm:ss";
            this.txt_hora.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_hora.EditFormat.CustomFormat = "HH:mm:ss";
            this.txt_hora.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_hora.Enabled = false;
            this.txt_hora.ExitOnLastChar = true;
            this.txt_hora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_hora.Location = new System.Drawing.Point(836, 55);
            this.txt_hora.Margin = new System.Windows.Forms.Padding(2);
            this.txt_hora.MaskInfo.AutoTabWhenFilled = true;
            this.txt_hora.Name = "txt_hora";
            this.txt_hora.Size = new System.Drawing.Size(54, 20);
            this.txt_hora.TabIndex = 5;
            this.txt_hora.Tag = null;
            this.txt_hora.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_hora.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_hora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);

            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(685, 55);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(54, 20);
            this.Label7.TabIndex = 355;
            this.Label7.Text = "Fecha:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.label_titulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_titulo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label_titulo.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_titulo.Location = new System.Drawing.Point(573, 2);
            this.label_titulo.Margin = new System.Windows.Forms.Padding(2);
            this.label_titulo.Name = "label_titulo";
            this.label_titulo.Size = new System.Drawing.Size(276, 23);
            this.label_titulo.TabIndex = 350;
            this.label_titulo.Tag = null;
            this.label_titulo.Text = ".: Egreso de mercadería :.";
            this.label_titulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_titulo.TextDetached = true;

            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(6, 31);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 20);
            this.label2.TabIndex = 358;
            this.label2.Text = "Tipo de egreso:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.combo_tipoegreso.AllowColMove = false;
            this.combo_tipoegreso.AllowSort = false;
            this.combo_tipoegreso.AutoCompletion = true;
            this.combo_tipoegreso.AutoSize = false;
            this.combo_tipoegreso.Caption = "";
            this.combo_tipoegreso.CaptionHeight = 17;
            this.combo_tipoegreso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipoegreso.ColumnCaptionHeight = 17;
            this.combo_tipoegreso.ColumnFooterHeight = 17;
            this.combo_tipoegreso.ColumnHeaders = false;
            this.combo_tipoegreso.ContentHeight = 14;
            this.combo_tipoegreso.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipoegreso.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipoegreso.EditorBackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.combo_tipoegreso.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            this.combo_tipoegreso.Enabled = false;
            this.combo_tipoegreso.ExtendRightColumn = true;
            this.combo_tipoegreso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipoegreso.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipoegreso.Images"))));
            this.combo_tipoegreso.KeepForeColor = true;
            this.combo_tipoegreso.LimitToList = true;
            this.combo_tipoegreso.Location = new System.Drawing.Point(95, 31);
            this.combo_tipoegreso.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipoegreso.MatchEntryTimeout = ((long)(2000));
            this.combo_tipoegreso.MaxDropDownItems = ((short)(10));
            this.combo_tipoegreso.MaxLength = 32767;
            this.combo_tipoegreso.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipoegreso.Name = "combo_tipoegreso";
            this.combo_tipoegreso.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipoegreso.Size = new System.Drawing.Size(233, 20);
            this.combo_tipoegreso.SuperBack = true;
            this.combo_tipoegreso.TabIndex = 0;
            this.combo_tipoegreso.RowChange += new System.EventHandler(this.combo_tipoegreso_RowChange);
            this.combo_tipoegreso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipoegreso.PropBag = resources.GetString("combo_tipoegreso.PropBag");

            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(369, 31);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 20);
            this.label5.TabIndex = 360;
            this.label5.Text = "Cuenta:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.txt_cuenta.AcceptsEscape = false;
            this.txt_cuenta.AutoSize = false;
            this.txt_cuenta.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_cuenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta.DateTimeInput = false;
            this.txt_cuenta.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cuenta.Enabled = false;
            this.txt_cuenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta.Location = new System.Drawing.Point(427, 31);
            this.txt_cuenta.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cuenta.MaxLength = 240;
            this.txt_cuenta.Name = "txt_cuenta";
            this.txt_cuenta.NumericInput = false;
            this.txt_cuenta.Size = new System.Drawing.Size(147, 20);
            this.txt_cuenta.TabIndex = 1;
            this.txt_cuenta.Tag = null;
            this.txt_cuenta.TextDetached = true;
            this.txt_cuenta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cuenta.WordWrap = false;
            this.txt_cuenta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cuenta_KeyDown);
            this.txt_cuenta.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cuenta_Validating);

            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(6, 7);
            this.label6.Margin = new System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 20);
            this.label6.TabIndex = 361;
            this.label6.Text = "# Transacción:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.txt_trans_ie.AcceptsEscape = false;
            this.txt_trans_ie.AutoSize = false;
            this.txt_trans_ie.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_trans_ie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_trans_ie.DateTimeInput = false;
            this.txt_trans_ie.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_trans_ie.Enabled = false;
            this.txt_trans_ie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trans_ie.Location = new System.Drawing.Point(96, 7);
            this.txt_trans_ie.Margin = new System.Windows.Forms.Padding(2);
            this.txt_trans_ie.MaxLength = 240;
            this.txt_trans_ie.Name = "txt_trans_ie";
            this.txt_trans_ie.NumericInput = false;
            this.txt_trans_ie.Size = new System.Drawing.Size(19, 20);
            this.txt_trans_ie.TabIndex = 362;
            this.txt_trans_ie.Tag = null;
            this.txt_trans_ie.TextDetached = true;
            this.txt_trans_ie.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_trans_ie.WordWrap = false;

            this.txt_trans_bod.AcceptsEscape = false;
            this.txt_trans_bod.AutoSize = false;
            this.txt_trans_bod.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_trans_bod.CustomFormat = "0";
            this.txt_trans_bod.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_trans_bod.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_trans_bod.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_bod.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_trans_bod.EditFormat.CustomFormat = "000000000";
            this.txt_trans_bod.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_bod.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_trans_bod.Enabled = false;
            this.txt_trans_bod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trans_bod.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_bod.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_trans_bod.Location = new System.Drawing.Point(118, 7);
            this.txt_trans_bod.Margin = new System.Windows.Forms.Padding(2);
            this.txt_trans_bod.MaxLength = 9;
            this.txt_trans_bod.Name = "txt_trans_bod";
            this.txt_trans_bod.NullText = "0";
            this.txt_trans_bod.ReadOnly = true;
            this.txt_trans_bod.Size = new System.Drawing.Size(21, 20);
            this.txt_trans_bod.TabIndex = 363;
            this.txt_trans_bod.TabStop = false;
            this.txt_trans_bod.Tag = null;
            this.txt_trans_bod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_trans_bod.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_trans_bod.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_trans_bod.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;

            this.txt_trans_num.AcceptsEscape = false;
            this.txt_trans_num.AutoSize = false;
            this.txt_trans_num.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_trans_num.CustomFormat = "0";
            this.txt_trans_num.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_trans_num.DisplayFormat.CustomFormat = "########0;########0; ";
            this.txt_trans_num.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_num.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_trans_num.EditFormat.CustomFormat = "000000000";
            this.txt_trans_num.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_num.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_trans_num.Enabled = false;
            this.txt_trans_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trans_num.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_num.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_trans_num.Location = new System.Drawing.Point(143, 7);
            this.txt_trans_num.Margin = new System.Windows.Forms.Padding(2);
            this.txt_trans_num.MaxLength = 9;
            this.txt_trans_num.Name = "txt_trans_num";
            this.txt_trans_num.NullText = "0";
            this.txt_trans_num.ReadOnly = true;
            this.txt_trans_num.Size = new System.Drawing.Size(70, 20);
            this.txt_trans_num.TabIndex = 364;
            this.txt_trans_num.TabStop = false;
            this.txt_trans_num.Tag = null;
            this.txt_trans_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_trans_num.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_trans_num.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_trans_num.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;

            this.txt_ref_suc.AcceptsEscape = false;
            this.txt_ref_suc.AutoSize = false;
            this.txt_ref_suc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_ref_suc.CustomFormat = "0";
            this.txt_ref_suc.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_ref_suc.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_ref_suc.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ref_suc.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_ref_suc.EditFormat.CustomFormat = "##";
            this.txt_ref_suc.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ref_suc.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_ref_suc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ref_suc.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ref_suc.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ref_suc.Location = new System.Drawing.Point(789, 79);
            this.txt_ref_suc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_ref_suc.MaxLength = 9;
            this.txt_ref_suc.Name = "txt_ref_suc";
            this.txt_ref_suc.NullText = "0";
            this.txt_ref_suc.Size = new System.Drawing.Size(25, 20);
            this.txt_ref_suc.TabIndex = 9;
            this.txt_ref_suc.Tag = null;
            this.txt_ref_suc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ref_suc.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_ref_suc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_ref_suc.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_ref_suc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_bodega_dest_KeyDown);
            this.txt_ref_suc.Validated += new System.EventHandler(this.txt_bodega_dest_Validated);

            this.label_destino.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_destino.Location = new System.Drawing.Point(369, 55);
            this.label_destino.Margin = new System.Windows.Forms.Padding(2);
            this.label_destino.Name = "label_destino";
            this.label_destino.Size = new System.Drawing.Size(54, 20);
            this.label_destino.TabIndex = 368;
            this.label_destino.Text = "Destino:";
            this.label_destino.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_destino.Visible = false;

            this.combo_destino.AllowColMove = false;
            this.combo_destino.AllowSort = false;
            this.combo_destino.AutoCompletion = true;
            this.combo_destino.AutoSize = false;
            this.combo_destino.Caption = "";
            this.combo_destino.CaptionHeight = 17;
            this.combo_destino.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_destino.ColumnCaptionHeight = 17;
            this.combo_destino.ColumnFooterHeight = 17;
            this.combo_destino.ColumnHeaders = false;
            this.combo_destino.ContentHeight = 14;
            this.combo_destino.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_destino.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_destino.EditorBackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.combo_destino.EditorForeColor = System.Drawing.Color.FromArgb(0, 0, 1);
            this.combo_destino.ExtendRightColumn = true;
            this.combo_destino.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_destino.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_destino.Images"))));
            this.combo_destino.KeepForeColor = true;
            this.combo_destino.LimitToList = true;
            this.combo_destino.Location = new System.Drawing.Point(427, 55);
            this.combo_destino.Margin = new System.Windows.Forms.Padding(2);
            this.combo_destino.MatchEntryTimeout = ((long)(2000));
            this.combo_destino.MaxDropDownItems = ((short)(10));
            this.combo_destino.MaxLength = 32767;
            this.combo_destino.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_destino.Name = "combo_destino";
            this.combo_destino.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_destino.Size = new System.Drawing.Size(233, 20);
            this.combo_destino.SuperBack = true;
            this.combo_destino.TabIndex = 3;
            this.combo_destino.Visible = false;
            this.combo_destino.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_destino.PropBag = resources.GetString("combo_destino.PropBag");

            this.cmd_cargarconteo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cargarconteo.FlatAppearance.BorderSize = 0;
            this.cmd_cargarconteo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cargarconteo.Image = null;
            this.cmd_cargarconteo.ImageIcon = tormerix.SamIcon.dataimport;
            this.cmd_cargarconteo.Location = new System.Drawing.Point(402, 439);
            this.cmd_cargarconteo.Name = "cmd_cargarconteo";
            this.cmd_cargarconteo.ShortCut = "Ctrl+F8";
            this.cmd_cargarconteo.Size = new System.Drawing.Size(108, 32);
            this.cmd_cargarconteo.TabIndex = 464;
            this.cmd_cargarconteo.TabStop = false;
            this.cmd_cargarconteo.Text = "Cargar conteo";
            this.cmd_cargarconteo.Click += new System.EventHandler(this.cmd_cargarconteo_Click);

            this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.FlatAppearance.BorderSize = 0;
            this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(6, 439);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "Ctrl+G";
            this.cmd_grabar.Size = new System.Drawing.Size(94, 32);
            this.cmd_grabar.TabIndex = 463;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);

            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(104, 439);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(94, 32);
            this.cmd_cancelar.TabIndex = 462;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);

            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(850, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 365;
            this.pictureBox1.TabStop = false;

            this.label_conteo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_conteo.BackColor = System.Drawing.SystemColors.Control;
            this.label_conteo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_conteo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_conteo.Location = new System.Drawing.Point(257, 2);
            this.label_conteo.Margin = new System.Windows.Forms.Padding(2);
            this.label_conteo.Name = "label_conteo";
            this.label_conteo.Size = new System.Drawing.Size(275, 25);
            this.label_conteo.TabIndex = 465;
            this.label_conteo.Tag = null;
            this.label_conteo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_conteo.TextDetached = true;

            this.cmd_cargarstock.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cargarstock.FlatAppearance.BorderSize = 0;
            this.cmd_cargarstock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cargarstock.Image = null;
            this.cmd_cargarstock.ImageIcon = tormerix.SamIcon.dataimport;
            this.cmd_cargarstock.Location = new System.Drawing.Point(514, 439);
            this.cmd_cargarstock.Name = "cmd_cargarstock";
            this.cmd_cargarstock.ShortCut = "Ctrl+F9";
            this.cmd_cargarstock.Size = new System.Drawing.Size(108, 32);
            this.cmd_cargarstock.TabIndex = 466;
            this.cmd_cargarstock.TabStop = false;
            this.cmd_cargarstock.Text = "Cargar stock";
            this.cmd_cargarstock.Visible = false;
            this.cmd_cargarstock.Click += new System.EventHandler(this.cmd_cargarstock_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 477);
            this.Controls.Add(this.cmd_cargarstock);
            this.Controls.Add(this.label_conteo);
            this.Controls.Add(this.cmd_cargarconteo);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.label_destino);
            this.Controls.Add(this.combo_destino);
            this.Controls.Add(this.txt_ref_suc);
            this.Controls.Add(this.txt_trans_num);
            this.Controls.Add(this.txt_trans_bod);
            this.Controls.Add(this.txt_trans_ie);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_cuenta);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.combo_tipoegreso);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_ref_tipo);
            this.Controls.Add(this.txt_observacion);
            this.Controls.Add(this.label_total_unidades);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.label_total_costo);
            this.Controls.Add(this.txt_total_unidades);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.txt_total_costo);
            this.Controls.Add(this.combo_bodega);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.txt_ref_num);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txt_hora);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.label_titulo);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "inv_trans_egresos_data";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Egreso de Mercaderia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.inv_trans_egresosventas_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_trans_egresosventas_data_FormClosed);
            this.Load += new System.EventHandler(this.inv_trans_egresosventas_data_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_trans_egresosventas_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_ref_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_total_costo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_unidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_costo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ref_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_titulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipoegreso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cuenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_ie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_bod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ref_suc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_destino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_conteo)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Container for designer components. Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1Input.C1TextBox txt_ref_tipo;
        internal C1.Win.C1Input.C1TextBox txt_observacion;
        internal System.Windows.Forms.Label label_total_unidades;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1Label label_total_costo;
        /// <summary>
        /// Footer unit total. Detalle_SumatoriaLinea writes it and cmd_grabar_Click reads it back
        /// as htrn_tcantidad.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_total_unidades;
        /// <summary>
        /// Detail grid. Its columns come from a designer resource and the code addresses them by
        /// name: articulo, descripcion, ubicacion, cantidad, costo, parcial, series, tiposeries,
        /// the linea_serie columns, lineaid, stock and valido.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1Input.C1NumericEdit txt_total_costo;
        /// <summary>
        /// Warehouse combo. Hidden column 1 holds the warehouse number that every lookup, dialog
        /// and load reads.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_bodega;
        /// <summary>
        /// Spinner started and stopped around each server request.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label14;
        internal C1.Win.C1Input.C1NumericEdit txt_ref_num;
        internal System.Windows.Forms.Label Label3;
        /// <summary>
        /// Transaction date. It is enabled only with the date permission and locked by a count or
        /// stock load, and the count request sends it.
        /// </summary>
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        /// <summary>
        /// Free-text client name. It is enabled when no client code is set, and for codes 0 and 1
        /// it must be longer than 3 characters to save.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        /// <summary>
        /// Client code. Validating and the F5 list refuse code 1 and look up codes above 1.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal System.Windows.Forms.Label Label4;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1Input.C1Label label_titulo;
        internal System.Windows.Forms.Label label2;
        /// <summary>
        /// Outflow type combo. Hidden column 1 holds the type number and hidden column 2 the
        /// default account.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_tipoegreso;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1TextBox txt_cuenta;
        internal System.Windows.Forms.Label label6;
        /// <summary>
        /// Transaction kind, shown as the first part of the key, which is "E" for a new outflow.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_trans_ie;
        internal C1.Win.C1Input.C1NumericEdit txt_trans_bod;
        internal C1.Win.C1Input.C1NumericEdit txt_trans_num;
        /// <summary>
        /// Reference sucursal, which holds a warehouse for type 91. Its Tag keeps the last accepted
        /// number.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_ref_suc;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal System.Windows.Forms.Label label_destino;
        /// <summary>
        /// Destination warehouse combo. Index 0 is the placeholder with value 0, and the combo is
        /// shown only for types 90 and 91.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_destino;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_cargarconteo;
        /// <summary>
        /// Banner that shows whether a count or the current stock was loaded.
        /// </summary>
        internal C1.Win.C1Input.C1Label label_conteo;
        /// <summary>
        /// Stock load button. It is hidden for non-supervisors and disabled after a successful
        /// load.
        /// </summary>
        private tormerix.sam_button cmd_cargarstock;
    }
}
