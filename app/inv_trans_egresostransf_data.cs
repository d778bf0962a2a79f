/*
 * Edits one stock transfer between warehouses, kept as an outgoing ("E") inventory transaction,
 * and posts it to the inventory service. Whoever opens the form then calls Transacc_Crear for a
 * new transfer or Transacc_Modificar to load a stored one. Both fetch configuration and lookup
 * lists from the server, enable the inputs and set which grid columns are visible. Detail rows
 * live in grid_detalle: a hidden "valido" flag marks a row whose article was found, and "lineaid"
 * is the key of that row's serial or lot table in m_series. Edit and key handlers look up
 * articles, pick locations and series, and keep line and grand totals current. Saving checks the
 * data, builds header, detail and series objects from the screen and posts them; every close goes
 * through the cancel button unless m_mustclose is set.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace sam3_api
{
    public partial class inv_trans_egresostransf_data : Form
    {
        /// <summary>
        /// Highest line key handed out so far. Detalle_EncontrarArticulo and order loading add one
        /// to it to give each new row its "lineaid". Transacc_Modificar raises it to the largest
        /// stored line number, so keys for new rows never clash with loaded keys in m_series.
        /// </summary>
        private int last_lineaid;
        /// <summary>
        /// Cost permission read from the server config. It shows or hides the cost and partial
        /// columns and the unit and cost totals, in both create and modify mode.
        /// </summary>
        private bool m_permiso_costos;
        /// <summary>
        /// Location switch from config. When it is 1, the "ubicacion" column is shown, selectable
        /// and editable, and it is sent to the article lookup. Each saved line then carries its
        /// location; with any other value saved lines get an empty location.
        /// </summary>
        private int m_ubicaciones;
        /// <summary>
        /// When it is 1, saving first rejects a grid that holds the same article code on two valid
        /// rows (see verificaprodrepetidos).
        /// </summary>
        private int m_trnnorepetir;
        /// <summary>
        /// Set just before each Close issued by this code. FormClosing then lets the close through
        /// instead of cancelling it and asking again through cmd_cancelar.
        /// </summary>
        private bool m_mustclose;
        /// <summary>
        /// True while a product list dialog opened from the grid is showing. grid_detalle_Leave
        /// reads it so that focus moving to that dialog does not delete the row still being filled.
        /// </summary>
        private bool m_browsingprod;
        /// <summary>
        /// Create or modify mode. On save it decides whether esnuevo=1 is sent, whether the key
        /// fields are taken from the combos, whether the new number is read back and whether
        /// printing is offered. On cancel it decides whether the server cancel endpoint is called.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// Client code that was last accepted. txt_cliente_Validating compares the box against it,
        /// so a code that has not changed is not looked up again.
        /// </summary>
        private long last_cliente;
        /// <summary>
        /// Article code the cell held when editing began, stored by StartEdit. AfterEdit looks the
        /// article up again only when the edited text differs from it, so re-entering the same code
        /// keeps the row as it is.
        /// </summary>
        private string last_articulo = "";
        /// <summary>
        /// Serial or lot choices per detail row. The key is the row's integer "lineaid" and the
        /// value is a DataTable shaped by CreateSeriesDT. The indexer returns null for a missing
        /// key, which the F5 handler and the save rely on, while Add throws when the key is already
        /// present.
        /// </summary>
        private System.Collections.SortedList m_series = new System.Collections.SortedList();
        /// <summary>
        /// Created in Load. Pink marks a quantity above the row's stock and white clears that mark
        /// (see Detalle_SetStock).
        /// </summary>
        private CellStyle StylePink, StyleWhite;
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Every input stays disabled as the designer left it until Transacc_Crear or
        /// Transacc_Modificar enables it.
        /// </summary>
        public inv_trans_egresostransf_data()
        {
            InitializeComponent();
        }

        #region "Formulario"
        /// <summary>
        /// Restores the window position that FormClosed saved under this form's name, with the
        /// designer position as fallback. It also creates the two named grid styles that
        /// Detalle_SetStock later applies to quantity cells, so they exist before any quantity is
        /// edited.
        /// </summary>
        private void inv_trans_egresosventas_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            txt_trans_ie.BackColor = sam3_styles.ColorBackInventarios1;
            txt_trans_bod.BackColor = sam3_styles.ColorBackInventarios1;
            txt_trans_num.BackColor = sam3_styles.ColorBackInventarios1;
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            StylePink = grid_detalle.Styles.Add("NewStyle_pink");
            StyleWhite = grid_detalle.Styles.Add("NewStyle_white");
            StylePink.BackColor = System.Drawing.Color.LightPink;
            StyleWhite.BackColor = System.Drawing.Color.White;
        }
        /// <summary>
        /// The position is saved only when the form is not minimized, because a minimized window
        /// reports off-screen coordinates that would otherwise be restored on the next open.
        /// </summary>
        private void inv_trans_egresosventas_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }
        /// <summary>
        /// Form-level shortcuts. KeyPreview is on, so this handler sees keys before the focused
        /// control does. F8 and Ctrl+G run only while their buttons are enabled, so each shortcut
        /// follows the same state as its button.
        /// </summary>
        private void inv_trans_egresosventas_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // While a grid cell editor is open, Escape is not handled here and reaches the
                // editor. Otherwise it is always swallowed. It does nothing while any combo list
                // is open, moves focus out of the grid when the grid has it, and otherwise starts
                // the cancel prompt.
                if (grid_detalle.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    if (!combo_bodega.DroppedDown && !combo_tipoegreso.DroppedDown && !combo_destino.DroppedDown)
                    {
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
            else if (e.KeyCode == Keys.F8 && !e.Control && !e.Shift && !e.Alt && cmd_cargarpedido.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cargarpedido.PerformClick();
            }
            else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt && cmd_grabar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }
        /// <summary>
        /// Stops user closes (close box, Alt+F4, owner closing) and sends them through
        /// cmd_cancelar, so the user confirms first and, in modify mode, the server cancel call
        /// runs. Closes from Windows shutdown or Task Manager, and any close after m_mustclose is
        /// set, pass through.
        /// </summary>
        private void inv_trans_egresosventas_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing && e.CloseReason != CloseReason.WindowsShutDown && !m_mustclose)
            {
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }
        #endregion

        #region "Datos pantalla"
        /// <summary>
        /// Prepares the form for a new transfer. It is async void, so the caller gets control back
        /// at the first await and any exception is only reported through msgerror_ex. If the init
        /// call fails, the form closes itself with m_mustclose set, which skips the cancel prompt.
        /// </summary>
        public async void Transacc_Crear()
        {
            try
            {
                m_estado = e_estado.e_estado_crear;
                this.Text = "Creando nueva transferencia entre bodegas";
                label_titulo.Text = "Creando: Transferencia entre bodegas";
                // "E" marks the transaction as outgoing. Warehouse and number stay empty until
                // save: the warehouse then comes from combo_bodega and the number from the server
                // reply.
                txt_trans_ie.Text = "E";

                mod_apiresp get = await clscom.Api_Get("srv_inv", "inv_trans_egrtransfer_data_init", "", true);
                if (get.valido)
                {
                    var jsonobj = Newtonsoft.Json.JsonConvert.DeserializeObject<dynamic>(get.content);
                    // Config values come from the first row of the "config" array. Mycls.toint
                    // turns each flag into an int, and the rest of the class treats 1 as on.
                    m_ubicaciones = Mycls.toint(jsonobj["config"].First["STOCK_UBICACIONES"]);
                    m_trnnorepetir = Mycls.toint(jsonobj["config"].First["STOCK_TRNNOREPETIR"]);
                    // Seeing costs needs the maintenance level of its permission, and editing date
                    // and time needs the modify level of its own. Without the latter, date and
                    // time stay disabled and keep the server's current values set just below.
                    m_permiso_costos = sam3_core.PermisoLeerEspecifico(jsonobj["config"].First["PERMISO_COSTOS"].ToString(), e_permiso.e_perm_mant);
                    bool permitefechas = sam3_core.PermisoLeerEspecifico(jsonobj["config"].First["PERMISO_FECHAS"].ToString(), e_permiso.e_perm_mod);

                    txt_fecha.Value = Mycls.todate(jsonobj["config"].First["FECHAACTUAL"]);
                    txt_hora.Value = Mycls.todate(jsonobj["config"].First["HORAACTUAL"]);

                    // All three lists are filled before the controls are enabled. CargarTipoIE
                    // also preselects the first egress type.
                    CargarTipoIE((Newtonsoft.Json.Linq.JArray)jsonobj["inv_tipo_ie"]);
                    clscom.App_CargarBodegas((Newtonsoft.Json.Linq.JArray)jsonobj["inv_bodegas"], combo_bodega);
                    CargarDestinos((Newtonsoft.Json.Linq.JArray)jsonobj["inv_destinos"]);


                    // This method does not enable the egress type combo. So unless later code
                    // changes it, the type saved is the first one that CargarTipoIE preselected.
                    txt_fecha.Enabled = permitefechas;
                    txt_hora.Enabled = permitefechas;
                    grid_detalle.Enabled = true;
                    txt_cliente.Enabled = true;
                    txt_cliente_nombre.Enabled = true;
                    combo_bodega.Enabled = true;
                    combo_destino.Enabled = true;
                    cmd_cargarpedido.Enabled = true;
                    cmd_grabar.Enabled = true;
                }
                else
                {
                    m_mustclose = true;
                    this.Close();
                    return;
                }

                
                // Visibility must be set before the user starts moving around, because
                // GridIsColSelectable and GridIsColModifiable skip hidden columns. Hiding "costo"
                // and "parcial" also keeps the cursor out of them.
                grid_detalle.Cols["ubicacion"].Visible = m_ubicaciones == 1;
                grid_detalle.Cols["costo"].Visible = m_permiso_costos;
                grid_detalle.Cols["parcial"].Visible = m_permiso_costos;
                sam3_core.GridSeteaColumnas(grid_detalle.Cols["descripcion"].Index, grid_detalle);
                
                label_total_unidades.Visible = m_permiso_costos;
                txt_total_unidades.Visible = m_permiso_costos;
                label_total_costo.Visible = m_permiso_costos;
                txt_total_costo.Visible = m_permiso_costos;

                // At this point the grid holds only its header row. One blank row, not yet valid,
                // is added and made current so the user can type an article code.
                last_lineaid = 0;
                Detalle_AgregarLinea(0);
                grid_detalle.Col = 0;

                combo_bodega.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Loads a stored transfer, identified by ie/bod/num, into the form for editing. It is
        /// async void like Transacc_Crear. The response carries header, detail lines and series
        /// rows, plus the same config and lists as creation. If the call fails, the form closes
        /// itself without a prompt.
        /// </summary>
        public async void Transacc_Modificar(string ie, int bod, long num)
        {
            try
            {
                m_estado = e_estado.e_estado_modificar;
                this.Text = "Modificando Transferencia entre bodegas";
                label_titulo.Text = "Modificando: Transferencia entre bodegas";
                txt_trans_ie.Text = ie;
                txt_trans_bod.Value = bod;
                txt_trans_num.Value = num;

                mod_apiresp get = await clscom.Api_Get("srv_inv", "inv_trans_egrtransfer_data_mod", "ie=" + ie + "&bod=" + bod.ToString() + "&num=" + num.ToString() + "&tipoie=", true);
                if (get.valido)
                {
                    var jsonobj = Newtonsoft.Json.JsonConvert.DeserializeObject<dynamic>(get.content);
                    SamServer.mod_inv_trnhead trnhead = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_inv_trnhead>(jsonobj["inv_trnhead"].First.ToString(), clscom.ApiSettingNullable());
                    System.Collections.Generic.List<SamServer.mod_inv_trndet> trndetarr = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<SamServer.mod_inv_trndet>>(jsonobj["inv_trndet"].ToString(), clscom.ApiSettingNullable());
                    System.Collections.Generic.List<SamServer.mod_inv_trnd_series> trndserarr = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<SamServer.mod_inv_trnd_series>>(jsonobj["inv_trnd_series"].ToString(), clscom.ApiSettingNullable());

                    m_ubicaciones = Mycls.toint(jsonobj["config"].First["STOCK_UBICACIONES"]);
                    m_trnnorepetir = Mycls.toint(jsonobj["config"].First["STOCK_TRNNOREPETIR"]);
                    m_permiso_costos = sam3_core.PermisoLeerEspecifico(jsonobj["config"].First["PERMISO_COSTOS"].ToString(), e_permiso.e_perm_mant);
                    // As on creation, date and time are editable only with this permission.
                    bool permitefechas = sam3_core.PermisoLeerEspecifico(jsonobj["config"].First["PERMISO_FECHAS"].ToString(), e_permiso.e_perm_mod);

                    CargarTipoIE((Newtonsoft.Json.Linq.JArray)jsonobj["inv_tipo_ie"]);
                    clscom.App_CargarBodegas((Newtonsoft.Json.Linq.JArray)jsonobj["inv_bodegas"], combo_bodega);
                    CargarDestinos((Newtonsoft.Json.Linq.JArray)jsonobj["inv_destinos"]);

                    // Combos are matched on the numeric code in their hidden column 1, not on the
                    // displayed text. Example: destination 3 matches the item whose second column
                    // is "3".
                    if (trnhead != null)
                    {
                        combo_bodega.SelectedIndex = combo_bodega.FindStringExact(trnhead.htrn_bodega.ToString(), 0, 1);
                        combo_tipoegreso.SelectedIndex = combo_tipoegreso.FindStringExact(trnhead.htrn_tipo_ie.ToString(), 0, 1);
                        combo_destino.SelectedIndex = combo_destino.FindStringExact(trnhead.htrn_bod_dest.ToString(), 0, 1);
                        txt_fecha.Value = trnhead.htrn_fecha;
                        txt_hora.Value = trnhead.htrn_hora;
                        txt_pedido_tip.Text = trnhead.htrn_pedido_tip;
                        txt_pedido_bod.Value = trnhead.htrn_pedido_bod;
                        txt_pedido_num.Value = trnhead.htrn_pedido_num;
                        txt_ref_tipo.Text = trnhead.htrn_ref_tipo;
                        txt_ref_suc.Value = trnhead.htrn_ref_suc;
                        txt_ref_num.Value = trnhead.htrn_ref_num;
                        txt_cliente.Value = trnhead.htrn_cli_prov;
                        txt_cliente_nombre.Text = trnhead.htrn_clprv_nombre;
                        txt_observacion.Text = trnhead.htrn_concepto;

                        // Each stored line becomes a valid grid row. Its "lineaid" is set to the
                        // stored line number, which is also the key under which the series loop
                        // below files its serial rows.
                        foreach (SamServer.mod_inv_trndet trndet in trndetarr)
                        {
                            grid_detalle.AddItem(trndet.dtrn_articulo);
                            grid_detalle[grid_detalle.Rows.Count - 1, "descripcion"] = trndet.art_descripcion;
                            grid_detalle[grid_detalle.Rows.Count - 1, "ubicacion"] = trndet.dtrn_ubicacion;
                            grid_detalle[grid_detalle.Rows.Count - 1, "origen"] = trndet.dtrn_pedido_tip;
                            grid_detalle[grid_detalle.Rows.Count - 1, "origen_id"] = trndet.dtrn_pedido_lin;
                            grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = trndet.dtrn_cantidad;
                            // For serial articles, cantseries is set to the quantity on the
                            // premise that the stored series add up to it. verificaseries compares
                            // these two fields, so a loaded line passes the save check without
                            // opening the series dialog again.
                            if (trndet.art_series == 1) { grid_detalle[grid_detalle.Rows.Count - 1, "cantseries"] = trndet.dtrn_cantidad; }
                            else { grid_detalle[grid_detalle.Rows.Count - 1, "cantseries"] = 0; }
                            grid_detalle[grid_detalle.Rows.Count - 1, "costo"] = trndet.dtrn_costo;
                            grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = trndet.dtrn_tcosto;
                            grid_detalle[grid_detalle.Rows.Count - 1, "series"] = trndet.art_series;
                            grid_detalle[grid_detalle.Rows.Count - 1, "tiposeries"] = trndet.art_tiposerie;
                            grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriecol2"] = trndet.linea_seriecol2;
                            grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriefelab"] = trndet.linea_seriefelab;
                            grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriefexpir"] = trndet.linea_seriefexpir;
                            grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = trndet.dtrn_linea;
                            grid_detalle[grid_detalle.Rows.Count - 1, "stock"] = trndet.stock;
                            grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
                            // When the loop ends, last_lineaid holds the largest stored line
                            // number, so rows added later get keys above every loaded one.
                            if (trndet.dtrn_linea > last_lineaid) { last_lineaid = trndet.dtrn_linea; }
                        }

                        int row = 0; 
                        int lastrow = 0;
                        System.Data.DataTable dt = CreateSeriesDT();

                        foreach (SamServer.mod_inv_trnd_series serie in trndserarr)
                        {
                            if (serie.dtrnser_linea != row)
                            {
                                if (row > 0)
                                {
                                    // A copy is stored because dt is cleared and reused for the
                                    // next group. If a line number came back after another line,
                                    // Add would meet a key that already exists.
                                    m_series.Add(row, dt.Copy());
                                }
                                row = serie.dtrnser_linea;
                                lastrow = 0;
                                dt.Clear();
                            }

                            System.Data.DataRow dr = dt.NewRow();
                            dr["articulo"] = serie.dtrnser_articulo;
                            dr["id"] = serie.dtrnser_id;
                            dr["id2"] = serie.dtrnser_id2;
                            if (Mycls.isdatevalid(serie.dtrnser_fechaelab)) { dr["felaboracion"] = serie.dtrnser_fechaelab; }
                            if (Mycls.isdatevalid(serie.dtrnser_fechaexp)) { dr["fexpiracion"] = serie.dtrnser_fechaexp; }
                            dr["cantidad"] = serie.dtrnser_stock;
                            dr["valido"] = 1;
                            dt.Rows.Add(dr);
                            lastrow++;
                        }
                        // Stores the last group. The lastrow check means an empty series list
                        // stores nothing.
                        if (lastrow > 0 && row > 0) { m_series.Add(row, dt.Copy()); }
                        dt.Dispose();
                    }

                    txt_fecha.Enabled = permitefechas;
                    txt_hora.Enabled = permitefechas;
                    grid_detalle.Enabled = true;
                    txt_cliente.Enabled = true;
                    // The client name is free text only when no client code is set. A coded
                    // client's name comes from the client record.
                    txt_cliente_nombre.Enabled = Mycls.tolng(txt_cliente.Value) == 0;
                    // In modify mode the source warehouse is fixed. This method also leaves the
                    // destination combo, the type combo and the order button in their designer
                    // state, which is disabled.
                    combo_bodega.Enabled = false;
                    cmd_grabar.Enabled = true;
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
                
                // A transaction loaded with no lines still gets one blank row to type into. Totals
                // are computed with row 0, so each stored "parcial" is summed as it is, not
                // recomputed.
                if (grid_detalle.Rows.Count == 1) { Detalle_AgregarLinea(0); }
                Detalle_SumatoriaLinea(0);

                grid_detalle.Col = 0;
                txt_observacion.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }
        #endregion

        #region "Datos generales"
        /// <summary>
        /// Each item's text is split into columns at ";". Column 0 shows something like "03 -
        /// CENTRAL", and column 1 holds the bare number, for example "3", which FindStringExact and
        /// CellValue read. That column is hidden only when the list has items.
        /// </summary>
        private void CargarDestinos(Newtonsoft.Json.Linq.JArray bodegas)
        {
            try
            {
                combo_destino.ClearItems();
                foreach (var por in bodegas)
                {
                    combo_destino.AddItem(Mycls.toint(por["bod_numero"]).ToString("00") + " - " + por["bod_nombre"].ToString() + ";" + Mycls.toint(por["bod_numero"]).ToString("0"));
                }
                if (combo_destino.ListCount > 0) { combo_destino.Splits[0].DisplayColumns[1].Visible = false; }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "Cargando destinos");
            }
        }

        /// <summary>
        /// Same layout as the destinations, with a third column for ie_ctadef. Both extra columns
        /// are hidden, and the first type is preselected so a new transfer always has a type when
        /// there is at least one.
        /// </summary>
        private void CargarTipoIE(Newtonsoft.Json.Linq.JArray tipoie)
        {
            try
            {
                combo_tipoegreso.ClearItems();
                foreach (var por in tipoie)
                {
                   combo_tipoegreso.AddItem(Mycls.toint(por["ie_num"]).ToString("00") + " - " + por["ie_desc"].ToString() + ";" + Mycls.toint(por["ie_num"]).ToString("0") + ";" + por["ie_ctadef"].ToString());
                }
                if (combo_tipoegreso.ListCount > 0)
                {
                    combo_tipoegreso.Splits[0].DisplayColumns[1].Visible = false;
                    combo_tipoegreso.Splits[0].DisplayColumns[2].Visible = false;
                    combo_tipoegreso.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "Cargando TipoIE");
            }
        }
        #endregion

        #region "Grid Detalle"
        private void grid_detalle_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Forces upper case while editing article and location cells, so typed codes match the
        /// upper-cased values AfterEdit stores. The cast assumes these columns edit through a
        /// TextBox.
        /// </summary>
        private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
        {
            if (e.Col == grid_detalle.Cols["articulo"].Index || e.Col == grid_detalle.Cols["ubicacion"].Index)
            {
                ((System.Windows.Forms.TextBox)grid_detalle.Editor).CharacterCasing = CharacterCasing.Upper;
            }
        }
        /// <summary>
        /// On data rows, a move onto a cell that is hidden or not selectable is cancelled and sent
        /// on in the direction of travel. Example: moving right onto a hidden cost column lands on
        /// the next selectable column, and moving left lands on the nearest selectable column to
        /// the left.
        /// </summary>
        private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                if (e.NewRange.r1 > 0)
                {
                    if (!GridIsColSelectable(e.NewRange.r1, e.NewRange.c1))
                    {
                        e.Cancel = true;
                        if (e.OldRange.c1 < e.NewRange.c1)
                        {
                            GridSelectNextCol(e.NewRange.r1, e.NewRange.c1) ;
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
        /// <summary>
        /// When the cursor leaves a row whose article cell is not null but which is not marked
        /// valid, that row is removed and the totals are recomputed. The bounds check covers the
        /// case where the old row no longer exists.
        /// </summary>
        private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    if (e.OldRange.r1 >= 0)
                    {
                        if (e.OldRange.r1 <= grid_detalle.Rows.Count - 1 && grid_detalle[e.OldRange.r1, "articulo"] != null)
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
                clscom.msgerror_ex(ex, "AfterSelChange");
            }
        }
        /// <summary>
        /// Edits are refused on cells that GridIsColModifiable rejects. For the article column, the
        /// text held before editing is kept so AfterEdit can tell whether it changed.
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
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }
        /// <summary>
        /// After an edit: for the article column it normalises the text, looks the article up and
        /// moves on or clears the row. For quantity or cost it refreshes the stock colour and the
        /// totals, then moves to the next cell or row.
        /// </summary>
        private async void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (e.Col == grid_detalle.Cols["articulo"].Index)
                {
                    // Once an article is entered, the source warehouse is locked, because lookups
                    // and stock figures in the rows depend on it.
                    combo_bodega.Enabled = false;
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Trim().ToUpper();
                    // CR and LF are removed, so a pasted code that ends in a line break still
                    // matches.
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), "");
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), "");
                    if (grid_detalle[e.Row, "articulo"].ToString() != last_articulo)
                    {
                        if (grid_detalle[e.Row, "articulo"].ToString() != "")
                        {
                            // The first lookup is silent. If it fails, the stock list for the
                            // selected warehouse opens, filtered by the typed text. A code picked
                            // there is written into the current row and looked up again, this time
                            // with errors shown.
                            bool encontrado = await Detalle_EncontrarArticulo(e.Row, false);
                            if (!encontrado)
                            {
                                m_browsingprod = true;
                                SamServer.mod_inv_articulos_mini encontrards = clscom.Lista_ArticulosStock(Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex)), grid_detalle[e.Row, "articulo"].ToString());
                                if (encontrards.encontrado == 1)
                                {
                                    encontrado = true;
                                    grid_detalle[grid_detalle.Row, "articulo"] = encontrards.art_codigo;
                                    await Detalle_EncontrarArticulo(grid_detalle.Row, true);
                                }
                                m_browsingprod = false;
                            }
                            if (encontrado)
                            {
                                // A found article moves the cursor to location when locations are
                                // on, otherwise to quantity.
                                grid_detalle.Select(grid_detalle.Row, m_ubicaciones == 1 ? grid_detalle.Cols["ubicacion"].Index : grid_detalle.Cols["cantidad"].Index);
                            }
                            else
                            {
                                // An article that is neither found nor picked leaves an empty, not
                                // valid row, and the cursor stays on the article column.
                                grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                                grid_detalle[e.Row, "articulo"] = "";
                                Detalle_ResetLinea(e.Row);
                            }
                        }
                        else
                        {
                            Detalle_ResetLinea(e.Row);
                        }
                        // Stores the final text, so editing the same cell again without a change
                        // does not trigger another lookup.
                        last_articulo = grid_detalle[e.Row, "articulo"].ToString();
                    }
                }
                else if (e.Col == grid_detalle.Cols["cantidad"].Index || e.Col == grid_detalle.Cols["costo"].Index)
                {
                    // A change to quantity or cost recolours the quantity against stock and
                    // recomputes this row's partial and the totals. jump=true moves to the next
                    // row when no editable column follows.
                    Detalle_SetStock(e.Row);
                    Detalle_SumatoriaLinea(e.Row);
                    GridSelectNextCol(e.Row, e.Col + 1, true);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }
        /// <summary>
        /// Grid keys: F4 inserts a row, F5 opens a list that depends on the column, F3 deletes a
        /// row, and Down or Right at the end of the grid adds a row.
        /// </summary>
        private async void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape is swallowed here so the grid does not act on it. The form's KeyPreview
                // handler has already seen it.
                if (e.KeyCode == Keys.Escape && !e.Control)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    return;
                }
                //
                // Agregar linea
                //
                if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // F4 inserts a blank row at the current position, pushing the current row
                    // down, but only when the current row already has an article.
                    if ((grid_detalle[grid_detalle.Row, "articulo"]).ToString().Trim() != "")
                    {
                        Detalle_AgregarLinea(grid_detalle.Row);
                        grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                        return;
                    }
                }
                //
                // Lista de productos
                //
                else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["articulo"].Index)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // The product list opens only when the row's quantity is zero and the row did
                    // not come from an order, the same rule that decides whether the article cell
                    // can be edited.
                    if (Mycls.toint(grid_detalle[grid_detalle.Row, "cantidad"]) == 0 && (grid_detalle[grid_detalle.Row, "origen"]).ToString() == "")
                    {
                        m_browsingprod = true;
                        SamServer.mod_inv_articulos_mini searchresult = clscom.Lista_ArticulosStock(Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex)), "");
                        if (searchresult.encontrado == 1)
                        {
                            grid_detalle[grid_detalle.Row, "articulo"] = searchresult.art_codigo;
                            last_articulo = searchresult.art_codigo;
                            await Detalle_EncontrarArticulo(grid_detalle.Row, true);
                            // Picking an article locks both the source warehouse and the egress
                            // type for the rest of the edit.
                            combo_bodega.Enabled = false;
                            combo_tipoegreso.Enabled = false;
                            grid_detalle.Select(grid_detalle.Row, m_ubicaciones == 1 ? grid_detalle.Cols["ubicacion"].Index : grid_detalle.Cols["cantidad"].Index);
                        }
                        m_browsingprod = false;
                        return;
                    }
                }
                //
                // Series
                //
                else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["cantidad"].Index && Mycls.toint(grid_detalle[grid_detalle.Row, "series"]) == 1)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // F5 on the quantity of a serial article opens the series or lot picker for
                    // the selected warehouse. The row's current choices are passed in, and on OK
                    // they are replaced.
                    int body = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
                    string prod = (grid_detalle[grid_detalle.Row, "articulo"]).ToString();
                    string prod_n = (grid_detalle[grid_detalle.Row, "descripcion"]).ToString();
                    int prod_col2 = Mycls.toint(grid_detalle[grid_detalle.Row, "linea_seriecol2"]);

                    // An empty table is created under the row's key, so the dialog always receives
                    // a table, even on first use.
                    if (m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] == null)
                    {
                        m_series.Add(Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"]), new System.Data.DataTable());
                    }

                    // Tipo serie "A" uses the lot dialog, which also gets the linea_seriecol2
                    // setting. Every other value uses the plain series dialog.
                    if ((grid_detalle[grid_detalle.Row, "tiposeries"]).ToString() != "A")
                    {
                        inv_trans_egresos_series getseries = new inv_trans_egresos_series();
                        getseries.Transacc_Cargar(body, prod, prod_n, (System.Data.DataTable)m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])]);

                        if (getseries.ShowDialog() == DialogResult.OK)
                        {
                            // The returned rows are copied into a new table, and entries with a
                            // blank article are skipped. The sum of their quantities becomes the
                            // line quantity. Example: quantities 2 and 3 give 5.
                            System.Data.DataTable dtemp = CreateSeriesDT();
                            decimal temptotal = 0;
                            foreach (SamServer.mod_inv_trnd_series serie in getseries.m_return_series)
                            {
                                if (serie.dtrnser_articulo != "")
                                {
                                    System.Data.DataRow dr = dtemp.NewRow();
                                    dr["articulo"] = serie.dtrnser_articulo;
                                    dr["id"] = serie.dtrnser_id;
                                    dr["id2"] = serie.dtrnser_id2;
                                    if (Mycls.isdatevalid(serie.dtrnser_fechaelab)) { dr["felaboracion"] = Mycls.todate(serie.dtrnser_fechaelab); }
                                    if (Mycls.isdatevalid(serie.dtrnser_fechaexp)) { dr["fexpiracion"] = Mycls.todate(serie.dtrnser_fechaexp); }
                                    // Rows from the series dialog get stock 0, while the lot
                                    // dialog below copies each entry's stock.
                                    dr["stock"] = 0;
                                    dr["cantidad"] = serie.dtrnser_stock;
                                    dr["valido"] = serie.valido;
                                    dtemp.Rows.Add(dr);
                                    temptotal += serie.dtrnser_stock;
                                }
                            }
                            m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] = dtemp;
                            dtemp.Dispose();
                            // Quantity and cantseries are set to the same total, so verificaseries
                            // accepts this row on save.
                            grid_detalle[grid_detalle.Row, "cantidad"] = temptotal;
                            grid_detalle[grid_detalle.Row, "cantseries"] = temptotal;
                            Detalle_SumatoriaLinea(grid_detalle.Row);
                        }
                        getseries.Dispose();
                    }
                    else if ((grid_detalle[grid_detalle.Row, "tiposeries"]).ToString() == "A")
                    {
                        inv_trans_egresos_lotes getlotes = new inv_trans_egresos_lotes();

                        getlotes.Transacc_Cargar(body, prod, prod_n, prod_col2, (System.Data.DataTable)m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])]);

                        if (getlotes.ShowDialog() == DialogResult.OK)
                        {
                            System.Data.DataTable dtemp = CreateSeriesDT();
                            decimal temptotal = 0;
                            foreach (SamServer.mod_inv_trnd_series serie in getlotes.m_return_series)
                            {
                                if (serie.dtrnser_articulo != "")
                                {
                                    System.Data.DataRow dr = dtemp.NewRow();
                                    dr["articulo"] = serie.dtrnser_articulo;
                                    dr["id"] = serie.dtrnser_id;
                                    dr["id2"] = serie.dtrnser_id2;
                                    if (Mycls.isdatevalid(serie.dtrnser_fechaelab)) { dr["felaboracion"] = Mycls.todate(serie.dtrnser_fechaelab); }
                                    if (Mycls.isdatevalid(serie.dtrnser_fechaexp)) { dr["fexpiracion"] = Mycls.todate(serie.dtrnser_fechaexp); }
                                    dr["stock"] = serie.stock;
                                    dr["cantidad"] = serie.dtrnser_stock;
                                    dr["valido"] = serie.valido;
                                    dtemp.Rows.Add(dr);
                                    temptotal += serie.dtrnser_stock;
                                }
                            }
                            m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] = dtemp;
                            dtemp.Dispose();
                            grid_detalle[grid_detalle.Row, "cantidad"] = temptotal;
                            grid_detalle[grid_detalle.Row, "cantseries"] = temptotal;
                            Detalle_SumatoriaLinea(grid_detalle.Row);
                        }
                        getlotes.Dispose();
                    }
                }
                //
                // Ubicaciones
                //
                else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["ubicacion"].Index && m_ubicaciones == 1)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    // F5 on the location column opens the location list for this warehouse and
                    // article. The chosen location brings its own stock, so the quantity is
                    // recoloured against it and the cursor moves to quantity.
                    var getubic = new inv_lista_ubicaciones();
                    getubic.m_param_bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
                    getubic.m_param_articulo = (grid_detalle[grid_detalle.Row, "articulo"]).ToString();
                    if (getubic.ShowDialog() == DialogResult.OK)
                    {
                        grid_detalle[grid_detalle.Row, "ubicacion"] = getubic.m_return_id.Trim();
                        grid_detalle[grid_detalle.Row, "stock"] = getubic.m_return_stock;
                        Detalle_SetStock(grid_detalle.Row);
                        grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
                    }
                    getubic.Dispose();
                    return;
                }
                //
                // Eliminar línea
                //
                else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // Deletion needs confirmation, and it removes only a data row that has an
                    // article. The row's series entry goes first; SortedList.Remove does nothing
                    // when the key is missing.
                    if (clscom.msgyesno("Eliminar artículo de la transaccion?"))
                    {
                        if (grid_detalle.Row > 0 && (grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index]).ToString().Trim() != "")
                        {
                            m_series.Remove(Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"]));
                            grid_detalle.RemoveItem(grid_detalle.Row);
                            // If the last data row was deleted, a blank row is added at position
                            // 1, so the grid always keeps a row to type into.
                            if (grid_detalle.Rows.Count == 1)
                            {
                                Detalle_AgregarLinea(1);
                                grid_detalle.Select(1, grid_detalle.Cols["articulo"].Index);
                            }
                            Detalle_SumatoriaLinea(0);
                            return;
                        }
                    }
                }
                //
                //Key down
                //
                else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
                {
                    // Down on the last row adds a blank row only when that row has an article.
                    // Otherwise the key falls through to the grid's own handling.
                    if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && !Mycls.isstrnullempty(grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index]))
                    {
                        // Evitar crear nueva linea si ya existe una que este vacia en el despues de la actual
                        Detalle_AgregarLinea(0);
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        return;
                    }
                }
                //
                //Key right
                //
                else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift)
                {
                    // Right moves to the next selectable column. At the end of a row it adds a row
                    // when this is the last row and it is valid, or jumps to the next row's
                    // article cell.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    if (!GridSelectNextCol(grid_detalle.Row, grid_detalle.Col + 1))
                    {
                        if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                        {
                            Detalle_AgregarLinea(0);
                        }
                        else if (grid_detalle.Row < grid_detalle.Rows.Count - 1)
                        {
                            grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["articulo"].Index);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "KeyDown");
            }
        }
        /// <summary>
        /// When focus leaves the grid, the current row is removed if it is not valid, unless a
        /// product dialog is open. Row 1 is never removed, so the first data row survives. Errors
        /// are ignored.
        /// </summary>
        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            try
            {
                if (grid_detalle.Row > 1)
                {
                    if (!m_browsingprod && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 0)
                    {
                        grid_detalle.RemoveItem(grid_detalle.Row);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Looks from col to the right end for the first and last selectable columns. If one exists
        /// it is selected and the result is true. With none found both stay 0, and with jump set
        /// the cursor goes to the next row, which is appended first when this is the last row and
        /// it is valid. Example: after editing quantity on a row with no later selectable column,
        /// jump moves to the next row's column 0.
        /// </summary>
        private bool GridSelectNextCol(int row, int col, bool jump = false)
        {
            int newcol = 0;
            int lastcol = 0;
            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int i = col; i <= grid_detalle.Cols.Count - 1; i++)
                {
                    if (GridIsColSelectable(row, i) && newcol == 0)
                    {
                        newcol = i;
                    }
                    if (GridIsColSelectable(row, i))
                    {
                        lastcol = i;
                    }
                }
            }
            if (newcol > 0 && newcol <= lastcol)
            {
                grid_detalle.Select(row, newcol);
                return true;
            }
            else if (newcol == lastcol && jump)
            {
                // This branch is reached only when nothing selectable was found. A call from the
                // last column, where the loop does not run, behaves the same way.
                if (row == grid_detalle.Rows.Count - 1 && Mycls.toint(grid_detalle[row, "valido"]) == 1)
                {
                    Detalle_AgregarLinea(0);
                    grid_detalle.Col = 0;
                    grid_detalle.Select(row + 1, 0);
                }
                else if (row < grid_detalle.Rows.Count - 1)
                {
                    grid_detalle.Col = 0;
                    grid_detalle.Select(row + 1, 0);
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Selects the nearest selectable column at or left of col on a data row. It does nothing
        /// when col is the last column or when no column qualifies.
        /// </summary>
        private void GridSelectPrevCol(int row, int col)
        {
            int newcol = -1;
            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int i = col; i >= 0; i--)
                {
                    if (GridIsColSelectable(row, i))
                    {
                        newcol = i;
                        break;
                    }
                }
            }
            if (newcol >= 0 && row > 0 && row <= grid_detalle.Rows.Count - 1)
            {
                grid_detalle.Select(row, newcol);
            }
        }
        /// <summary>
        /// Article cells are always selectable when visible. Location (only with locations on) and
        /// quantity are selectable only on valid rows whose article is not "-". Every other column
        /// is skipped during navigation.
        /// </summary>
        private bool GridIsColSelectable(int row, int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                if (grid_detalle.Cols[col].Name == "articulo")
                {
                    return true;
                }
                else if (row >= 1 && grid_detalle[row, "valido"] != null && Mycls.toint(grid_detalle[row, "valido"]) == 1 && grid_detalle[row, "articulo"].ToString() != "-")
                {
                    if (grid_detalle.Cols[col].Name == "ubicacion" && m_ubicaciones == 1)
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
        /// The article can be edited only while the current row has no order origin and zero
        /// quantity, so order lines and rows with quantities keep their article. Quantity can be
        /// edited only for articles without series. Note that these checks read grid_detalle.Row,
        /// not the row parameter.
        /// </summary>
        private bool GridIsColModifiable(int row, int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                if (grid_detalle.Cols[col].Name == "articulo" && (grid_detalle[grid_detalle.Row, "origen"]).ToString() == "" && Mycls.todec((grid_detalle[grid_detalle.Row, "cantidad"])) == 0)
                {
                    return true;
                }
                else if (Mycls.todec((grid_detalle[row, "valido"])) == 1 && grid_detalle[row, "articulo"].ToString() != "-")
                {
                    if (grid_detalle.Cols[col].Name == "ubicacion" && m_ubicaciones == 1)
                    {
                        return true;
                    }
                    else if (grid_detalle.Cols[col].Name == "cantidad" && Mycls.toint(grid_detalle[grid_detalle.Row, "series"]) == 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Fills one row from the article lookup and returns true when it is found. It returns
        /// false for an empty code, a failed call or an exception. Quantity and partial are reset
        /// to zero and the row is marked valid.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> Detalle_EncontrarArticulo(int row, bool showerror = true)
        {
            bool ret = false;
            int bod = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
            try
            {
                if ((grid_detalle[row, "articulo"]).ToString() != "")
                {
                    // Example query: article ABC in warehouse 3 with locations on and location A1
                    // gives "art=ABC&bod=3&getubic=1&ubic=A1".
                    string gets = "art=" + (grid_detalle[row, "articulo"]).ToString() + "&bod=" + bod.ToString();
                    if (m_ubicaciones == 1) { gets += "&getubic=1&ubic=" + (grid_detalle[row, "ubicacion"]).ToString(); }
                    mod_apiresp get = await clscom.Api_Get("srv_inv", "inv_search_articulos", gets, showerror);
                    if (get.valido)
                    {
                        SamServer.mod_inv_articulos_mini resultframe = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_inv_articulos_mini>(get.content);
                        grid_detalle[row, "descripcion"] = resultframe.art_descripcion;
                        grid_detalle[row, "cantidad"] = 0;
                        grid_detalle[row, "series"] = resultframe.art_series;
                        grid_detalle[row, "tiposeries"] = resultframe.art_tiposerie;
                        grid_detalle[row, "linea_seriecol2"] = resultframe.linea_seriecol2;
                        grid_detalle[row, "linea_seriefelab"] = resultframe.linea_seriefelab;
                        grid_detalle[row, "linea_seriefexpir"] = resultframe.linea_seriefexpir;
                        grid_detalle[row, "stock"] = resultframe.stock_cantidad;
                        grid_detalle[row, "costo"] = resultframe.art_costo;
                        grid_detalle[row, "parcial"] = 0;
                        grid_detalle[row, "valido"] = 1;

                        // A new key is assigned only when the row has none. So looking up again on
                        // the same row keeps its key, and with it any series already stored in
                        // m_series.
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
                clscom.msgerror_ex(ex);
            }
            return ret;
        }
        /// <summary>
        /// Example: quantity 8 with stock 5 turns the cell pink, and quantity 5 with stock 5 stays
        /// white.
        /// </summary>
        private void Detalle_SetStock(int row)
        {
            if (Mycls.todec((grid_detalle[row, "cantidad"])) > Mycls.todec((grid_detalle[row, "stock"])))
            {
                grid_detalle.SetCellStyle(row, "cantidad", StylePink);
            }
            else
            {
                grid_detalle.SetCellStyle(row, "cantidad", StyleWhite);
            }
        }

        /// <summary>
        /// With row 0, a blank row is appended at the end. Otherwise a blank row is inserted at
        /// that index. The new row is cleared and becomes current either way, and errors are
        /// ignored.
        /// </summary>
        public void Detalle_AgregarLinea(int row)
        {
            try
            {
                if (row == 0)
                {
                    grid_detalle.AddItem("");
                    Detalle_ResetLinea(grid_detalle.Rows.Count - 1);
                    grid_detalle.Row = grid_detalle.Rows.Count - 1;
                }
                else
                {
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
        /// Clears every data column and sets valido to 0, which marks the row as having no
        /// looked-up article. The article cell itself is not touched, and errors are ignored.
        /// </summary>
        public void Detalle_ResetLinea(int row)
        {
            try
            {
                grid_detalle[row, "descripcion"] = "";
                grid_detalle[row, "ubicacion"] = "";
                grid_detalle[row, "origen"] = "";
                grid_detalle[row, "origen_id"] = 0;
                grid_detalle[row, "cantidad"] = 0;
                grid_detalle[row, "cantseries"] = 0;
                grid_detalle[row, "costo"] = 0;
                grid_detalle[row, "parcial"] = 0;
                grid_detalle[row, "series"] = 0;
                grid_detalle[row, "tiposeries"] = "";
                grid_detalle[row, "linea_seriecol2"] = 0;
                grid_detalle[row, "linea_seriefelab"] = 0;
                grid_detalle[row, "linea_seriefexpir"] = 0;
                grid_detalle[row, "stock"] = 0;
                grid_detalle[row, "valido"] = 0;
            }
            catch
            {

            }
        }
        /// <summary>
        /// For a row above 0, it first sets parcial = cantidad × costo, rounded to 2 decimals.
        /// Example: 3 × 12.50 = 37.50. Then it sums quantity and partial over every data row, the
        /// header excluded, into the two totals. Passing 0 only resums the totals.
        /// </summary>
        private bool Detalle_SumatoriaLinea(int row)
        {
            try
            {
                if (row > 0)
                {
                    grid_detalle[row, "parcial"] = Mycls.round((Mycls.todec((grid_detalle[row, "cantidad"])) * Mycls.todec((grid_detalle[row, "costo"]))), 2);
                }
                txt_total_unidades.Value = 0;
                decimal Totalcosto = 0;
                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    txt_total_unidades.Value = Mycls.todec((txt_total_unidades.Value)) + Mycls.todec((grid_detalle[i, "cantidad"]));
                    Totalcosto += Mycls.todec((grid_detalle[i, "parcial"]));
                }

                txt_total_costo.Value = Mycls.round(Totalcosto, 2);
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        private void txt_cliente_ValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// F5 opens the client list. Codes above 1 are accepted, locking the name and tabbing on,
        /// while code 1 is refused. Other keys go to the shared handler that only processes Enter.
        /// </summary>
        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_cliente.ReadOnly)
            {
                cxc_lista_clientes getfrm = new cxc_lista_clientes();
                getfrm.m_param_permiso = "";
                getfrm.ShowDialog();
                if (getfrm.DialogResult == DialogResult.OK)
                {
                    if (getfrm.m_return_cliente > 1)
                    {
                        txt_cliente.Value = getfrm.m_return_cliente;
                        txt_cliente_nombre.Text = getfrm.m_return_nombre;
                        last_cliente = Mycls.tolng(txt_cliente.Value);
                        txt_cliente_nombre.Enabled = false;
                        SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        clscom.msgexcl("Consumidor final no es permitido en esta transacción.");
                    }
                }
                getfrm.Dispose();
                e.Handled = true;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// Runs only when the code has changed. Above 1 it starts a lookup. A code of 1 is refused
        /// and cleared. Zero or empty clears the name and opens it for free text.
        /// </summary>
        private void txt_cliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txt_cliente.Value == null) { txt_cliente.Value = 0; }
            if (last_cliente != Mycls.tolng(txt_cliente.Value))
            {
                if (Mycls.tolng(txt_cliente.Value) > 1)
                {
                    EncontrarCliente();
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
                // This is set at once, while EncontrarCliente finishes later and sets it again. On
                // an inactive client or a failed lookup, EncontrarCliente resets it to 0.
                last_cliente = Mycls.tolng(txt_cliente.Value);
            }
        }
        /// <summary>
        /// Looks up the client in the box. Only an active client fills the name. An inactive client
        /// or a failed call clears both fields. It is async void, so Validating does not wait for
        /// it.
        /// </summary>
        private async void EncontrarCliente()
        {
            try
            {
                string filter = "id=" + txt_cliente.Value.ToString() + "&bydoc=0";
                mod_apiresp get = await clscom.Api_Get("srv_cxc", "cxc_search_clientes", filter);
                if (get.valido)
                {
                    SamServer.mod_cxc_clientes clienteframe = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_cxc_clientes>(get.content);
                    if (clienteframe.cliente_inactivo == 0)
                    {
                        txt_cliente_nombre.Text = clienteframe.cliente_nombre;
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

        #region "Botones auxiliares"
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// After confirmation, in modify mode it calls the server cancel endpoint with the
        /// transaction key. It refreshes the egress list form if that form is open, then closes
        /// with m_mustclose set so FormClosing does not ask again.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                if (clscom.msgyesno("Cancelar la transacción actual?"))
                {
                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        await clscom.Api_Get("srv_inv", "inv_trans_egrtransfer_data_cancel", "ie=" + txt_trans_ie.Text + "&bod=" + txt_trans_bod.Value.ToString() + "&num=" + txt_trans_num.Value.ToString());
                    }

                    inv_trans_egresos frm = (inv_trans_egresos)sam3_core.FormaGetObj("inv_trans_egresos");
                    if (frm != null)
                    {
                        frm.Lista_Cargar(true);
                    }

                    m_mustclose = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Returns true and moves to a duplicate row when two valid rows share an article code.
        /// Codes are trimmed and sorted, then compared with their neighbour. Example: B, A, B sorts
        /// to A, B, B, and the second B is reported.
        /// </summary>
        private bool verificaprodrepetidos()
        {
            System.Data.DataTable dt = new System.Data.DataTable("articulos");
            dt.Columns.Add("articulo");
            dt.Columns.Add("row", System.Type.GetType("System.Int16"));

            for (int ifila = 1; ifila <= grid_detalle.Rows.Count - 1; ifila++)
            {
                if (!Mycls.isstrnullempty(grid_detalle[ifila, "articulo"]) && Mycls.toint(grid_detalle[ifila, "valido"]) == 1)
                {
                    dt.Rows.Add((grid_detalle[ifila, "articulo"]).ToString().Trim(), ifila);
                }
            }
            dt.DefaultView.Sort = "articulo ASC";
            string repetido = "";
            foreach (System.Data.DataRowView dr in dt.DefaultView)
            {
                if (repetido == dr["articulo"].ToString())
                {
                    clscom.msgexcl("El producto " + dr["articulo"].ToString() + " se encuentra duplicado en la transacción.");
                    grid_detalle.Row = Mycls.toint(dr["row"]);
                    return true;
                }
                repetido = dr["articulo"].ToString();
            }
            return false;
        }
        /// <summary>
        /// Each serial article must have a quantity equal to the sum of its chosen series. Example:
        /// quantity 5 with series adding to 4 blocks the save at the first such row.
        /// </summary>
        private bool verificaseries()
        {
            for (int ifila = 1; ifila <= grid_detalle.Rows.Count - 1; ifila++)
            {
                if (Mycls.toint(grid_detalle[ifila, "series"]) == 1)
                {
                    if (Mycls.todec((grid_detalle[ifila, "cantidad"])) != Mycls.todec((grid_detalle[ifila, "cantseries"])))
                    {
                        clscom.msgexcl("El producto " + Mycls.stringfix((grid_detalle[ifila, "descripcion"]).ToString(), 20) + " tiene una diferencia en la sumatoria de las series.");
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Save. Checks run in this order: duplicate articles (only when configured), series sums,
        /// egress type, destination, then confirmation. Any failed check returns before the button
        /// is disabled.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {

            bool grabadocorrectamente = false;
            try
            {
                if (m_trnnorepetir == 1 && verificaprodrepetidos()) { return; }
                if (!verificaseries()) { grid_detalle.Focus(); return; }

                if (combo_tipoegreso.SelectedIndex < 0)
                {
                    clscom.msgexcl("Debe seleccionar un tipo de transacción.");
                    combo_tipoegreso.Focus();
                    return;
                }
                if (combo_destino.SelectedIndex < 0)
                {
                    clscom.msgexcl("Debe seleccionar una bodega de destino.");
                    combo_destino.Focus();
                    return;
                }

                if (clscom.msgyesno("Grabar transacción en curso?"))
                {

                    SamServer.grp_inv_transacciones items = new SamServer.grp_inv_transacciones();
                    items.inv_trnhead = new SamServer.mod_inv_trnhead();
                    items.inv_trndet = new System.Collections.Generic.List<SamServer.mod_inv_trndet>();

                    if (m_estado == e_estado.e_estado_crear)
                    {
                        // For a new transfer the key warehouse comes from the source combo. The
                        // reference fields are set to type "I" and to the destination warehouse
                        // number.
                        txt_trans_bod.Value = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
                        txt_ref_tipo.Text = "I";
                        txt_ref_suc.Value = Mycls.toint(combo_destino.Columns[1].CellValue(combo_destino.SelectedIndex));
                    }

                    int tipoie = Mycls.toint(combo_tipoegreso.Columns[1].CellValue(combo_tipoegreso.SelectedIndex));

                    // The button stays disabled while posting. The final block re-enables it and
                    // stops the spinner unless the save succeeded.
                    loadcircle.Start();
                    cmd_grabar.Enabled = false;

                    items.inv_trnhead.htrn_ie = txt_trans_ie.Text;
                    items.inv_trnhead.htrn_bodega = Mycls.toint(txt_trans_bod.Value);
                    items.inv_trnhead.htrn_num = Mycls.tolng(txt_trans_num.Value);
                    items.inv_trnhead.htrn_tipo_ie = tipoie;
                    items.inv_trnhead.htrn_fecha = Mycls.todate(txt_fecha.Value);
                    items.inv_trnhead.htrn_hora = Mycls.totime_dat(txt_hora.Value);
                    items.inv_trnhead.htrn_cli_prov = Mycls.tolng(txt_cliente.Value);
                    items.inv_trnhead.htrn_clprv_nombre = txt_cliente_nombre.Text;
                    items.inv_trnhead.htrn_ref = "";
                    items.inv_trnhead.htrn_ref_tipo = txt_ref_tipo.Text;
                    items.inv_trnhead.htrn_ref_suc = Mycls.toint(txt_ref_suc.Value);
                    items.inv_trnhead.htrn_ref_num = Mycls.tolng(txt_ref_num.Value);
                    // The destination sent is the value in txt_ref_suc. On creation it was just
                    // filled from combo_destino. In modify mode it keeps the loaded header value.
                    items.inv_trnhead.htrn_bod_dest = Mycls.toint(txt_ref_suc.Value);
                    items.inv_trnhead.htrn_pedido_tip = txt_pedido_tip.Text;
                    items.inv_trnhead.htrn_pedido_bod = Mycls.toint(txt_pedido_bod.Value);
                    items.inv_trnhead.htrn_pedido_num = Mycls.tolng(txt_pedido_num.Value);
                    // The entry date uses the client's clock, with the time part dropped.
                    items.inv_trnhead.htrn_fdigitacion = System.DateTime.Now.Date;
                    items.inv_trnhead.htrn_usuario = sam3_core.m_usersession.usuario;
                    items.inv_trnhead.htrn_concepto = txt_observacion.Text;
                    items.inv_trnhead.htrn_tcantidad = Mycls.todec(txt_total_unidades.Value);
                    items.inv_trnhead.htrn_tcosto = Mycls.todec(txt_total_costo.Value);
                    items.inv_trnhead.htrn_transfer = 0;
                    items.inv_trnhead.htrn_enlazada = 0;

                    // Only valid rows with an article are sent. Blank or not-found rows are left
                    // out.
                    for (int ifila = 1; ifila <= grid_detalle.Rows.Count - 1; ifila++)
                    {
                        if ((grid_detalle[ifila, "articulo"]).ToString().Trim() != "" && Mycls.toint(grid_detalle[ifila, "valido"]) == 1)
                        {
                            SamServer.mod_inv_trndet dt = new SamServer.mod_inv_trndet();
                            dt.dtrn_ie = txt_trans_ie.Text;
                            dt.dtrn_bodega = Mycls.toint(txt_trans_bod.Value);
                            dt.dtrn_num = Mycls.tolng(txt_trans_num.Value);
                            dt.dtrn_linea = ifila;
                            dt.dtrn_articulo = (grid_detalle[ifila, "articulo"]).ToString().Trim();
                            dt.dtrn_tipo_ie = tipoie;
                            dt.dtrn_fecha = Mycls.todate(txt_fecha.Value);
                            dt.dtrn_hora = Mycls.totime_dat(txt_hora.Value);
                            dt.dtrn_ubicacion = m_ubicaciones == 1 ? (grid_detalle[ifila, "ubicacion"]).ToString() : "";
                            dt.dtrn_ubicdest = "";
                            dt.dtrn_cantidad = Mycls.todec((grid_detalle[ifila, "cantidad"]));
                            dt.dtrn_costo = Mycls.todec((grid_detalle[ifila, "costo"]));
                            dt.dtrn_tcosto = Mycls.todec((grid_detalle[ifila, "parcial"]));
                            dt.dtrn_costea = "N";
                            dt.dtrn_pedido_tip = (grid_detalle[ifila, "origen"]).ToString().Trim();
                            dt.dtrn_pedido_lin = Mycls.toint(grid_detalle[ifila, "origen_id"]);
                            dt.inv_trnd_series = new System.Collections.Generic.List<SamServer.mod_inv_trnd_series>();

                            // Series are fetched by the row's lineaid key. A serial row with no
                            // stored table is sent with an empty series list.
                            if (Mycls.toint(grid_detalle[ifila, "series"]) == 1)
                            {
                                System.Data.DataTable dtemp = (System.Data.DataTable)m_series[Mycls.toint(grid_detalle[ifila, "lineaid"])];
                                if (dtemp != null)
                                {
                                    foreach (System.Data.DataRow dr in dtemp.Rows)
                                    {
                                        SamServer.mod_inv_trnd_series itemp = new SamServer.mod_inv_trnd_series();
                                        itemp.dtrnser_ie = txt_trans_ie.Text;
                                        itemp.dtrnser_bodega = Mycls.toint(txt_trans_bod.Value);
                                        itemp.dtrnser_numero = Mycls.tolng(txt_trans_num.Value);
                                        itemp.dtrnser_linea = ifila;
                                        itemp.dtrnser_articulo = (grid_detalle[ifila, "articulo"]).ToString().Trim();
                                        itemp.dtrnser_id = dr["id"].ToString();
                                        itemp.dtrnser_id2 = dr["id2"].ToString();
                                        itemp.dtrnser_fechaelab = Mycls.todate(dr["felaboracion"]);
                                        itemp.dtrnser_fechaexp = Mycls.todate(dr["fexpiracion"]);
                                        itemp.dtrnser_stock = Mycls.todec(dr["cantidad"]);
                                        itemp.dtrnser_peso = 0;
                                        itemp.dtrnser_fechatrn = Mycls.todate(txt_fecha.Value);
                                        itemp.dtrnser_hora = Mycls.totime_dat(txt_hora.Value);
                                        dt.inv_trnd_series.Add(itemp);
                                    }
                                    dtemp.Dispose();
                                }
                            }
                            items.inv_trndet.Add(dt);
                        }
                    }
                    SamServer.mod_inv_trans_fbresumen resumentrn = new SamServer.mod_inv_trans_fbresumen();

                    // esnuevo tells the service whether to insert or update. For a new transfer
                    // the reply carries the assigned number, which fills the key shown in the
                    // print prompt.
                    mod_apiresp post = await clscom.Api_Post(items, "srv_inv", "inv_trans_egrtransfer_data_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"));
                    if (post.valido)
                    {
                        grabadocorrectamente = true;
                        if (m_estado == e_estado.e_estado_crear)
                        {
                            resumentrn = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_inv_trans_fbresumen>(post.content);
                            txt_trans_num.Value = resumentrn.fbres_num;
                        }
                    }

                    if (grabadocorrectamente)
                    {
                        inv_trans_egresos frmlista = (inv_trans_egresos)sam3_core.FormaGetObj("inv_trans_egresos");
                        if (frmlista != null) { frmlista.Lista_Cargar(true); }
                        // Printing is offered only for new transfers, with costs turned off
                        // (cost=0).
                        if (m_estado == e_estado.e_estado_crear && clscom.msgyesno("Imprimir comprobante de egreso " + txt_trans_ie.Text + "-" + txt_trans_bod.Value.ToString() +  "-" + txt_trans_num.Value.ToString() + "?"))
                        {
                            clscom.Report_Init("srv_inv", "inv_trans_egresos_print", "ie=" + txt_trans_ie.Text + "&bod=" + txt_trans_bod.Value.ToString() + "&num=" + txt_trans_num.Value.ToString() + "&cost=0", "inv_trnhead", "", "", "");
                            clscom.Report_PrintExt2("", "", true, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Success closes the form without a prompt. Any failure or exception leaves it open
            // with the save button enabled again.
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
        /// Table layout for one line's series, used by the load path, by both dialogs' results and
        /// by the save. The date columns are typed DateTime and stay unset when the source date is
        /// not valid.
        /// </summary>
        System.Data.DataTable CreateSeriesDT()
        {
            System.Data.DataTable newdt = new System.Data.DataTable("series");
            newdt.Columns.Add("articulo");
            newdt.Columns.Add("id");
            newdt.Columns.Add("id2");
            newdt.Columns.Add("felaboracion", System.Type.GetType("System.DateTime"));
            newdt.Columns.Add("fexpiracion", System.Type.GetType("System.DateTime"));
            newdt.Columns.Add("stock", System.Type.GetType("System.Decimal"));
            newdt.Columns.Add("cantidad", System.Type.GetType("System.Decimal"));
            newdt.Columns.Add("valido", System.Type.GetType("System.Int16"));
            return newdt;
        }
        #endregion

        /// <summary>
        /// Fills the grid from a pending order for the selected warehouse. This needs a warehouse
        /// and an empty grid. Once an order is picked, order button, client and warehouse are
        /// locked, even if the order number turns out to be 0.
        /// </summary>
        private async void cmd_cargarpedido_Click(object sender, EventArgs e)
        {
            // Column 1 of the warehouse combo holds its number, so with no selection this gives 0
            // and the error branch runs.
            int body = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
            if (body > 0)
            {
                if (Detalle_Vacio())
                {
                    inv_lista_pedidospend pedidosform = new inv_lista_pedidospend(body);
                    pedidosform.ShowDialog();
                    if (pedidosform.DialogResult == DialogResult.OK)
                    {
                        cmd_cargarpedido.Enabled = false;
                        txt_cliente.Enabled = false;
                        txt_cliente_nombre.Enabled = false;
                        combo_bodega.Enabled = false;

                        txt_pedido_tip.Text = "PED";
                        txt_pedido_bod.Value = pedidosform.m_return_bodega;
                        txt_pedido_num.Value = pedidosform.m_return_numero;

                        if (Mycls.tolng(txt_pedido_num.Value) > 0)
                        {
                            loadcircle.Start();

                            // Setting the row count to 1 drops every data row but keeps the
                            // header. Line keys restart at 0.
                            grid_detalle.Rows.Count = 1;
                            last_lineaid = 0;

                            string gets = "bod=" + (txt_pedido_bod.Value).ToString() + "&num=" + txt_pedido_num.Value.ToString() + "&bodorg=" + body.ToString();
                            mod_apiresp get = await clscom.Api_Get("srv_inv", "inv_trans_egrtransfer_pedidoget", gets);
                            if (get.valido)
                            {
                                SamServer.grp_inv_pedidos resultframe = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.grp_inv_pedidos>(get.content);
                                combo_destino.SelectedIndex = combo_destino.FindStringExact(resultframe.inv_pedidoshead.pedh_bodega.ToString(), 0, 1);
                                txt_cliente.Value = resultframe.inv_pedidoshead.pedh_cli_prov;
                                txt_cliente_nombre.Text = resultframe.inv_pedidoshead.pedh_clprv_nombre;
                                // Example: warehouse 2, order 15 gives "[PED-02-0000015] "
                                // followed by the order's concept.
                                txt_observacion.Text = "[PED-" + Mycls.toint(txt_pedido_bod.Value).ToString("00") + "-" + Mycls.tolng(txt_pedido_num.Value).ToString("0000000") + "] " + resultframe.inv_pedidoshead.pedh_concepto;
                                foreach (SamServer.mod_inv_pedidosdet pedidod in resultframe.inv_pedidosdet)
                                {
                                    // Only what is still undelivered is loaded. Example: ordered
                                    // 10, delivered 4 gives 6 with partial 6 × cost. Fully
                                    // delivered lines are skipped.
                                    decimal totreal = pedidod.pedd_cantidad - pedidod.pedd_entregado > 0 ? pedidod.pedd_cantidad - pedidod.pedd_entregado : 0;

                                    if ((pedidod.pedd_cantidad - pedidod.pedd_entregado) > 0)
                                    {
                                        // The tab-separated text fills the first two columns,
                                        // article and description, in one call. Marking origin
                                        // "PED" stops later edits of the article cell.
                                        grid_detalle.AddItem(pedidod.pedd_articulo + sam3_core.vbTab + pedidod.art_descripcion);
                                        grid_detalle[grid_detalle.Rows.Count - 1, "origen"] = "PED";
                                        grid_detalle[grid_detalle.Rows.Count - 1, "origen_id"] = pedidod.pedd_linea;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = totreal;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "series"] = pedidod.art_series;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "tiposeries"] = pedidod.art_tiposerie;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriecol2"] = pedidod.linea_seriecol2;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriefelab"] = pedidod.linea_seriefelab;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "linea_seriefexpir"] = pedidod.linea_seriefexpir;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "stock"] = pedidod.pedd_stock;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "costo"] = pedidod.art_costo;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = Mycls.round((totreal * pedidod.art_costo), 2);
                                        grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
                                        last_lineaid++;
                                        grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = last_lineaid;
                                    }
                                }
                                Detalle_SumatoriaLinea(0);
                            }
                            loadcircle.Stop();
                        }
                    }
                    pedidosform.Dispose();
                }
                else
                {
                    clscom.msgexcl("No es posible cargar pedido, ya existen productos en la transacción, intente primero cargando un pedido y al final agrege los productos adicionales.");
                }
            }
            else
            {
                clscom.msgerror("Debe seleccionar sucursal y bodega para esta operación.");
            }

            // A TAB is always sent, whatever branch ran, to move focus on from the button.
            SendKeys.Send("{TAB}");
        }
        /// <summary>
        /// True when no data row has a non-empty article. An exception counts as not empty, which
        /// blocks order loading.
        /// </summary>
        private bool Detalle_Vacio()
        {
            try
            {
                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    if (grid_detalle[i, "articulo"] != null)
                    {
                        if (grid_detalle[i, "articulo"].ToString() != "")
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
