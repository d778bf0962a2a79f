/*
 * Runs a Windows Forms editor for one inventory entry transaction that can be tied to an export,
 * in either create or edit mode. A caller picks the mode with Transacc_Crear or
 * Transacc_Modificar. Each one loads configuration, entry types and warehouses from the server,
 * fills the header and the detail grid, and enables the inputs. The grid event handlers then keep
 * lines, totals and each line's series table in step while the user edits, with series held in
 * m_series under each row's lineaid. cmd_exportacion_Click can replace every line with an export's
 * stock-managed lines. cmd_grabar_Click turns the header and grid rows into one posted
 * transaction, and the cancel button and FormClosing send user closes through a confirmation
 * prompt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SamServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// The editor state lives in the private fields below, shared by all handlers. The Transacc_
    /// methods fill controls that InitializeComponent creates in the constructor, so they must be
    /// called on an already constructed form.
    /// </summary>
    public class inv_trans_ingresosexport_data : System.Windows.Forms.Form
    {
        /// <summary>
        /// Client id as of the last check. txt_cliente_Validating compares the field against it to
        /// skip repeat lookups, and EncontrarCliente resets it to 0 when it rejects a client.
        /// </summary>
        long last_cliente;
        /// <summary>
        /// Article code that was in the row when its edit started, or after the last lookup.
        /// AfterEdit compares the edited code with it to decide whether the server must be asked
        /// again.
        /// </summary>
        string last_producto;
        /// <summary>
        /// Maps a row's lineaid to a DataTable shaped by CreateSeriesDT, holding the series or lot
        /// rows picked for that line. The non-generic indexer returns null for a key that is not
        /// present, and both F5 and the save rely on that to detect a line with no picks yet.
        /// </summary>
        SortedList m_series = new SortedList();
        /// <summary>
        /// Highest lineaid handed out so far. Detalle_ResetLinea always takes the next one. It
        /// returns to 0 when a new transaction starts or an export is loaded, and after an edit
        /// load it holds the highest loaded line.
        /// </summary>
        int last_lineaid;
        /// <summary>
        /// True when the user may see costs. Both load paths set it from server config, and it
        /// drives which columns and totals are visible.
        /// </summary>
        bool m_permiso_costos;
        /// <summary>
        /// Location mode read from server config. Only the value 1 turns location entry, the
        /// location picker and the getubic lookup parameter on.
        /// </summary>
        int m_ubicaciones;
        /// <summary>
        /// Set just before every intended Close, so FormClosing lets that close through instead of
        /// routing it back into the cancel prompt.
        /// </summary>
        bool m_mustclose;
        /// <summary>
        /// True only while the product browser dialog is open, so grid_detalle_Leave does not
        /// delete the row being filled.
        /// </summary>
        bool m_browsingprod;
        /// <summary>
        /// Create or edit mode, chosen by Transacc_Crear or Transacc_Modificar. The save flag, the
        /// warehouse taken at save, the cancel call to the server and the print prompt all depend
        /// on it.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// Account text as of the last check, so account Validating only calls the server when the
        /// text changes. RowChange also sets it when a type fills in its default account.
        /// </summary>
        private string lastcuenta = "";
        /// <summary>
        /// Helper object used for every server call, message box, combo fill and report in this
        /// form.
        /// </summary>
        private sam3_api.sam3_apiclass clscom = new sam3_api.sam3_apiclass();

        /// <summary>
        /// InitializeComponent builds the controls and wires every event handler. The form stays
        /// empty and mostly disabled until one of the Transacc_ methods is called.
        /// </summary>
        public inv_trans_ingresosexport_data()
        {
            //Este Ilamado es obligatorio por el Diseñador de Windows Forms
            InitializeComponent();
        }

        /// <summary>
        /// Pink and white cell styles that Load registers on grid_detalle under fixed names.
        /// </summary>
        C1.Win.C1FlexGrid.CellStyle StylePink;
        C1.Win.C1FlexGrid.CellStyle StyleWhite;
        /// <summary>
        /// Stops the spinner, colours the transaction key boxes, restores the saved position and
        /// registers the grid styles.
        /// </summary>
        private void inv_trans_egresosventas_data_Load(object sender, System.EventArgs e)
        {
            // The spinner runs only around the export load and the save call, so it starts
            // stopped.
            loadcircle.Stop();

            // The three key fields (type letter, warehouse, number) share the inventory background
            // colour.
            txt_trans_ie.BackColor = sam3_styles.ColorBackInventarios1;
            this.txt_trans_bod.BackColor = sam3_styles.ColorBackInventarios1;
            this.txt_trans_num.BackColor = sam3_styles.ColorBackInventarios1;

            // The form reopens where the user left it. Position is saved on close only when not
            // minimised, because a minimised form reports meaningless coordinates.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // Styles.Add registers each style on the grid under the given name, and the returned
            // object is then coloured.
            StylePink = grid_detalle.Styles.Add("NewStyle_pink");
            StyleWhite = grid_detalle.Styles.Add("NewStyle_white");
            StylePink.BackColor = Color.LightPink;
            StyleWhite.BackColor = Color.White;
        }

        /// <summary>
        /// Writes the position under the same setting names, keyed by this.Name, that Load reads
        /// back.
        /// </summary>
        private void inv_trans_egresosventas_data_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// Form-level shortcuts. They arrive here before the focused control sees the key, because
        /// KeyPreview is set in InitializeComponent.
        /// </summary>
        private void inv_trans_egresosventas_data_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // When the grid has focus, Escape only moves focus out of it. Elsewhere it triggers
            // Cancel, unless the warehouse list is open, where Escape just closes the list.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // Setting both Handled and SuppressKeyPress stops the key from also reaching the
                // focused control.
                e.Handled = true;
                e.SuppressKeyPress = true;

                if (!this.combo_bodega.DroppedDown)
                {
                    if (this.grid_detalle.Focused == true)
                    {
                        txt_observacion.Focus();
                    }
                    else
                        cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F9 && !e.Control && !e.Shift && !e.Alt && this.cmd_exportacion.Enabled == true)
            {
                // F9 acts only while the export button is enabled. That is false before
                // Transacc_Crear enables it, and for the whole of edit mode, which never enables
                // it.
                e.Handled = true;
                e.SuppressKeyPress = true;

                cmd_exportacion.PerformClick();
            }
            else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt && this.cmd_grabar.Enabled == true)
            {
                // Ctrl+G also requires cmd_grabar to be enabled, so it does nothing while a save
                // is in flight and the button is disabled.
                e.Handled = true;
                e.SuppressKeyPress = true;

                cmd_grabar.PerformClick();
            }
        }

        private void inv_trans_egresosventas_data_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Closing is allowed straight through only on a Windows shutdown, a Task Manager kill,
            // or once m_mustclose is set. Any other close is cancelled and sent through the Cancel
            // button, so the user is asked to confirm and, in edit mode, the server is told the
            // edit was abandoned.
            if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing &&
                e.CloseReason != CloseReason.WindowsShutDown && m_mustclose == false)
            {
                // The close is cancelled here and started again from cmd_cancelar_Click, which
                // sets m_mustclose before calling Close, so this handler lets that second close
                // through.
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }

        public async void Transacc_Crear()
        {
            try
            {
                // The mode is set before the await, so every handler that reads m_estado sees
                // create mode even while the reply is pending.
                m_estado = e_estado.e_estado_crear;
                this.Text = "Creando Ing. producción para exportación";
                this.label_titulo.Text = ".: Creando: Ing. producción para exportación :.";
                // The type letter is fixed to "I" here. It is sent with every header, line and
                // series row on save, and with the cancel and print keys.
                txt_trans_ie.Text = "I";

                //CARGAR PROPIEDADES
                mod_apiresp e = await clscom.Api_Get("srv_inv", "inv_trans_ingresos_data_init", "ie=I&tipoie=E", true);
                if (e.valido)
                {
                    // The reply is one JSON object whose "config" member is an array; only its
                    // first element holds the settings read below. It also carries inv_tipo_ie and
                    // inv_bodegas.
                    dynamic j_result = JsonConvert.DeserializeObject<JObject>(e.content);
                    // Location entry is on only when the server config returns 1. Any other value
                    // hides the location column and sends saved lines with an empty location.
                    this.m_ubicaciones = Mycls.toint(j_result["config"].First["STOCK_UBICACIONES"]);
                    // Without the cost permission, the cost, partial and costea columns and both
                    // totals are hidden. They are still computed and saved.
                    this.m_permiso_costos = sam3_core.PermisoLeerEspecifico(j_result["config"].First["PERMISO_COSTOS"].ToString(), e_permiso.e_perm_cons, false);
                    // Date and time stay editable only with this permission. Without it, the
                    // server's current date and time are what get saved.
                    bool hay_permiso_fechas = sam3_core.PermisoLeerEspecifico(j_result["config"].First["PERMISO_FECHAS"].ToString(), e_permiso.e_perm_cons, false);

                    // The default date and time come from the server, not the local clock.
                    txt_fecha.Value = Mycls.todate(j_result["config"].First["FECHAACTUAL"]);
                    txt_hora.Value = Mycls.todate(j_result["config"].First["HORAACTUAL"]);

                    // CargarTipoIE also selects the first type whenever the list is not empty.
                    CargarTipoIE(j_result["inv_tipo_ie"]);
                    // Warehouses load into combo_bodega. Column 1 of that combo is read as the
                    // warehouse id by every lookup, dialog and save.
                    clscom.App_CargarBodegas(j_result["inv_bodegas"], combo_bodega, false);

                    txt_fecha.Enabled = hay_permiso_fechas;
                    txt_hora.Enabled = hay_permiso_fechas;
                    grid_detalle.Enabled = true;
                    txt_cliente.Enabled = true;
                    txt_cliente_nombre.Enabled = true;
                    combo_tipoegreso.Enabled = true;
                    txt_cuenta.Enabled = true;
                    combo_bodega.Enabled = true;
                    cmd_exportacion.Enabled = true;
                    cmd_grabar.Enabled = true;
                }
                else
                {
                    // If the initial load fails, the form closes. m_mustclose is not set first, so
                    // FormClosing turns this into the Cancel prompt.
                    this.Close();
                }
                // Visibility is applied after the if, from the fields just set, or from their
                // default values when the load did not succeed.
                this.grid_detalle.Cols["ubicacion"].Visible = (this.m_ubicaciones == 1);
                this.grid_detalle.Cols["costo"].Visible = m_permiso_costos;
                this.grid_detalle.Cols["parcial"].Visible = m_permiso_costos;
                this.grid_detalle.Cols["costea"].Visible = m_permiso_costos;
                sam3_core.GridSeteaColumnas(this.grid_detalle.Cols["descripcion"].Index, grid_detalle);
                this.label_total_unidades.Visible = m_permiso_costos;
                this.txt_total_unidades.Visible = m_permiso_costos;
                this.label_total_costo.Visible = m_permiso_costos;
                this.txt_total_costo.Visible = m_permiso_costos;

                //PREPARACION INICIAL
                this.last_lineaid = 0;
                // New transactions start with one blank line, and the counter is reset first so
                // its id is 1.
                this.Detalle_AgregarLinea(0);
                // Column 0 together with focus on the type combo puts the user on the header
                // first. The grid is reached by tabbing or clicking.
                grid_detalle.Col = 0;
                this.combo_tipoegreso.Focus();
            }
            catch (System.Exception e) { clscom.msgerror_ex(e, "", ""); }
        }

        /// <summary>
        /// Loads an existing entry by ie, warehouse and number, then fills the header, the lines
        /// and each line's series. Like create, it is async void and shows errors rather than
        /// throwing them. If the server refuses, m_mustclose is set before Close, so the form
        /// closes without the cancel prompt and no cancel request reaches the server.
        /// </summary>
        public async void Transacc_Modificar(string ie, int bod, long num)
        {
            try
            {
                m_estado = e_estado.e_estado_modificar;
                this.Text = "Modificando Ing. producción para exportación";
                this.label_titulo.Text = "Modificando: Ing. producción para exportación";
                // The key fields are filled before the request, so the save and cancel paths
                // rebuild exactly this key later.
                txt_trans_ie.Text = ie;
                this.txt_trans_bod.Value = bod;
                this.txt_trans_num.Value = num;

                //CARGAR PROPIEDADES
                mod_apiresp e = await clscom.Api_Get("srv_inv", "inv_trans_ingresos_data_mod", "ie=" + ie + "&bod=" + bod.ToString() + "&num=" + num.ToString() + "&tipoie=E", true);
                if (e.valido)
                {
                    dynamic j_result = JsonConvert.DeserializeObject<JObject>(e.content);
                    mod_inv_trnhead currentTRN = JsonConvert.DeserializeObject<mod_inv_trnhead>(j_result["inv_trnhead"].First.ToString(), clscom.ApiSettingNullable());
                    List<mod_inv_trndet> TRNLineas = JsonConvert.DeserializeObject<List<mod_inv_trndet>>(j_result["inv_trndet"].ToString(), clscom.ApiSettingNullable());
                    List<mod_inv_trnd_series> TRNLineasSeries = JsonConvert.DeserializeObject<List<mod_inv_trnd_series>>(j_result["inv_trnd_series"].ToString(), clscom.ApiSettingNullable());

                    this.m_ubicaciones = Mycls.toint(j_result["config"].First["STOCK_UBICACIONES"]);
                    this.m_permiso_costos = sam3_core.PermisoLeerEspecifico(j_result["config"].First["PERMISO_COSTOS"].ToString(), e_permiso.e_perm_cons, false);
                    bool hay_permiso_fechas = sam3_core.PermisoLeerEspecifico(j_result["config"].First["PERMISO_FECHAS"].ToString(), e_permiso.e_perm_cons, false);

                    CargarTipoIE(j_result["inv_tipo_ie"]);
                    clscom.App_CargarBodegas(j_result["inv_bodegas"], combo_bodega, false);

                    // When no header comes back, the lines are not read, and the blank-line step
                    // below still leaves one line to type into.
                    if (currentTRN != null)
                    {
                        // The warehouse and type are matched by exact text in combo column 1, the
                        // plain numeric value.
                        this.combo_bodega.SelectedIndex = this.combo_bodega.FindStringExact(currentTRN.htrn_bodega.ToString(), 0, 1);
                        this.combo_tipoegreso.SelectedIndex = this.combo_tipoegreso.FindStringExact(currentTRN.htrn_tipo_ie.ToString(), 0, 1);
                        this.txt_cuenta.Text = currentTRN.htrn_ref;
                        txt_fecha.Value = currentTRN.htrn_fecha;
                        txt_hora.Value = currentTRN.htrn_hora;
                        // The export type and number are read back, so a later save keeps the link
                        // to the same export.
                        this.txt_export_tipo.Text = currentTRN.htrn_ref_tipo;
                        this.txt_export_num.Value = currentTRN.htrn_ref_num;
                        // last_cliente is not updated here, so the first Validating on the client
                        // field looks this client up again.
                        this.txt_cliente.Value = currentTRN.htrn_cli_prov;
                        this.txt_cliente_nombre.Text = currentTRN.htrn_clprv_nombre;
                        this.txt_observacion.Text = currentTRN.htrn_concepto;

                        foreach (mod_inv_trndet x in TRNLineas)
                        {
                            // AddItem puts the code in the first column, which is the article
                            // column. The export load relies on the same layout.
                            grid_detalle.AddItem(x.dtrn_articulo);
                            grid_detalle[grid_detalle.Rows.Count - 1, "descripcion"] = x.art_descripcion;
                            grid_detalle[grid_detalle.Rows.Count - 1, "ubicacion"] = x.dtrn_ubicacion;
                            grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = x.dtrn_cantidad;
                            grid_detalle[grid_detalle.Rows.Count - 1, "costo"] = x.dtrn_costo;
                            grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = x.dtrn_tcosto;
                            // This is the inverse of the first-letter mapping used when saving.
                            grid_detalle[grid_detalle.Rows.Count - 1, "costea"] = x.dtrn_costea == "C" ? "COSTEA" : "NO COSTEA";
                            grid_detalle[grid_detalle.Rows.Count - 1, "series"] = x.art_series;
                            grid_detalle[grid_detalle.Rows.Count - 1, "tiposeries"] = x.art_tiposerie;
                            // lineaid keeps the saved line number. That is what lets it match the
                            // dtrnser_linea keys the series below are stored under.
                            grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = x.dtrn_linea;
                            // last_lineaid must end at the highest loaded line id. New rows take
                            // last_lineaid + 1 in Detalle_ResetLinea, and a duplicate id would
                            // share another line's entry in m_series.
                            if (x.dtrn_linea > this.last_lineaid) { this.last_lineaid = x.dtrn_linea; }
                        }

                        // Series rows come back as one flat list. They are grouped into one
                        // DataTable per detail line, and each group is stored in m_series under
                        // its line number. This only works if the list arrives ordered by line,
                        // because a group is flushed each time the line number changes. A line
                        // number seen twice, with another line in between, would hit m_series.Add
                        // a second time with the same key and throw.
                        int dtrnser_linea = 0; int row = 0;
                        DataTable currentSERIE = this.CreateSeriesDT();
                        foreach (mod_inv_trnd_series x in TRNLineasSeries)
                        {
                            if (x.dtrnser_linea != dtrnser_linea)
                            {
                                // Zero is the "no group yet" marker, so nothing is flushed before
                                // the first real line. A series row whose line is 0 is never
                                // stored on its own.
                                if (dtrnser_linea > 0)
                                {
                                    // A copy is stored because the same working table is cleared
                                    // and refilled for the next line.
                                    m_series.Add(dtrnser_linea, currentSERIE.Copy());
                                }
                                dtrnser_linea = x.dtrnser_linea; row = 0;
                                currentSERIE.Clear();
                            }

                            DataRow art = currentSERIE.NewRow();
                            art["articulo"] = x.dtrnser_articulo;
                            art["id"] = x.dtrnser_id;
                            art["id2"] = x.dtrnser_id2;
                            // A date is stored only when Mycls.isdatevalid accepts it. Otherwise
                            // the typed DateTime column stays DBNull.
                            if (Mycls.isdatevalid(x.dtrnser_fechaelab))
                            {
                                art["felaboracion"] = x.dtrnser_fechaelab;
                            }
                            if (Mycls.isdatevalid(x.dtrnser_fechaexp))
                            {
                                art["fexpiracion"] = x.dtrnser_fechaexp;
                            }
                            // dtrnser_stock is the per-series quantity, and it goes into the
                            // cantidad column that the save reads back.
                            art["cantidad"] = x.dtrnser_stock;
                            art["peso"] = x.dtrnser_peso;

                            currentSERIE.Rows.Add(art);
                            row++;
                        }
                        // This flushes the last group, which the loop never reaches because it
                        // only flushes when the line changes. If the list is empty, row stays 0
                        // and nothing is added.
                        if (row > 0 && dtrnser_linea > 0)
                        {
                            m_series.Add(dtrnser_linea, currentSERIE.Copy());
                        }
                        // Only the working table is disposed here. Each stored entry is a separate
                        // table made by Copy.
                        currentSERIE.Dispose();
                    }

                    txt_fecha.Enabled = hay_permiso_fechas;
                    txt_hora.Enabled = hay_permiso_fechas;
                    grid_detalle.Enabled = true;
                    txt_cliente.Enabled = true;
                    txt_cliente_nombre.Enabled = true;
                    txt_cuenta.Enabled = true;
                    combo_tipoegreso.Enabled = true;
                    // The warehouse can't change while editing. Saved lines and series belong to
                    // the warehouse the transaction was recorded in.
                    combo_bodega.Enabled = false;
                    cmd_grabar.Enabled = true;
                }
                else
                {
                    this.m_mustclose = true;
                    this.Close();
                    return;
                }

                this.grid_detalle.Cols["ubicacion"].Visible = (this.m_ubicaciones == 1);
                this.grid_detalle.Cols["costo"].Visible = m_permiso_costos;
                this.grid_detalle.Cols["parcial"].Visible = m_permiso_costos;
                this.grid_detalle.Cols["costea"].Visible = m_permiso_costos;
                sam3_core.GridSeteaColumnas(this.grid_detalle.Cols["descripcion"].Index, grid_detalle);
                this.label_total_unidades.Visible = m_permiso_costos;
                this.txt_total_unidades.Visible = m_permiso_costos;
                this.label_total_costo.Visible = m_permiso_costos;
                this.txt_total_costo.Visible = m_permiso_costos;

                //PREPARACION INICIAL
                if (grid_detalle.Rows.Count == 1) { this.Detalle_AgregarLinea(0); }
                // Row 0 recomputes totals only. The loaded partials are kept exactly as the server
                // sent them and are simply summed.
                Detalle_SumatoriaLinea(0);
                grid_detalle.Col = 0;
                this.combo_tipoegreso.Focus();
            }
            catch (System.Exception e) { clscom.msgerror_ex(e, "", ""); }
        }

        /// <summary>
        /// Rebuilds the type combo from the inv_tipo_ie array. An empty array leaves the combo with
        /// no items and no default selection.
        /// </summary>
        private void CargarTipoIE(JArray tipoie)
        {
            try
            {
                // Clearing first means a second call replaces the list instead of appending to it.
                this.combo_tipoegreso.ClearItems();
                foreach (dynamic x in tipoie)
                {
                    // Each item is one string split on ';' into three combo columns: the display
                    // text with a two-digit code, the plain type number, and the default ledger
                    // account. For example, type 5 gives "05 - desc;5;account". Saving reads
                    // column 1 and RowChange reads column 2, so the order must not change.
                    this.combo_tipoegreso.AddItem(Mycls.toint(x["ie_num"]).ToString("00") + " - " + x["ie_desc"].ToString() + ";" + Mycls.toint(x["ie_num"]).ToString("0") + ";" + x["ie_ctadef"].ToString());
                }
                // The hidden columns and the default selection of index 0 are only set when at
                // least one item exists.
                if (this.combo_tipoegreso.ListCount > 0)
                {
                    // The number and account columns are hidden so the user sees only the
                    // description, while both values stay available through CellValue.
                    this.combo_tipoegreso.Splits[0].DisplayColumns[1].Visible = false;
                    this.combo_tipoegreso.Splits[0].DisplayColumns[2].Visible = false;
                    this.combo_tipoegreso.SelectedIndex = 0;
                }
            }
            catch (System.Exception e) { clscom.msgerror_ex(e, "Cargando TipoIE", ""); }
        }

        private void grid_detalle_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Forces upper case while typing in the article and location cells, so codes are entered
        /// in the same case AfterEdit stores. The cast assumes these cells use the grid's TextBox
        /// editor.
        /// </summary>
        private void grid_detalle_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (e.Col == grid_detalle.Cols["articulo"].Index | e.Col == grid_detalle.Cols["ubicacion"].Index)
            {
                ((System.Windows.Forms.TextBox)grid_detalle.Editor).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Decides for each column whether an edit may start, and e.Cancel blocks the editor.
        /// Columns not listed here, such as costo, ubicacion and costea, stay freely editable.
        /// </summary>
        private void grid_detalle_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                if (e.Col == grid_detalle.Cols["articulo"].Index)
                {
                    // Once a line has a quantity, its article is locked. Editing is sent to the
                    // quantity cell instead, so a line's quantity and series can't end up attached
                    // to a different article.
                    if (Mycls.toint(grid_detalle[e.Row, "cantidad"]) > 0)
                    {
                        e.Cancel = true;
                        grid_detalle.Select(e.Row, grid_detalle.Cols["cantidad"].Index);
                    }
                    else
                    {
                        // The article as it was before editing is kept, so AfterEdit can tell
                        // whether it really changed and skip the server lookup when it did not.
                        last_producto = grid_detalle[e.Row, "articulo"].ToString().Trim();
                    }
                }
                else if (e.Col == grid_detalle.Cols["descripcion"].Index)
                {
                    // The description always comes from the article lookup, so typing into it is
                    // refused.
                    e.Cancel = true;
                }
                else if (e.Col == grid_detalle.Cols["cantidad"].Index)
                {
                    // Quantity can't be typed on an empty line. It also can't be typed on a
                    // serialised or lot-tracked article, whose quantity is always the sum picked
                    // in the series or lot dialog (F5).
                    if (grid_detalle[e.Row, "articulo"].ToString().Trim() == "" || Mycls.toint(grid_detalle[e.Row, "series"]) == 1)
                    {
                        e.Cancel = true;
                    }
                }
                else if (e.Col == grid_detalle.Cols["parcial"].Index)
                {
                    // The partial is derived by Detalle_SumatoriaLinea and is never typed.
                    e.Cancel = true;
                }
            }
            catch (System.Exception ex) { clscom.msgerror_ex(ex, "", ""); }
        }

        /// <summary>
        /// After an article edit, it normalises the code and looks it up only if it changed. After
        /// a quantity or cost edit, it recomputes the line and decides where the cursor goes next.
        /// </summary>
        private void grid_detalle_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                if (e.Col == grid_detalle.Cols["articulo"].Index)
                {
                    // The warehouse is locked as soon as an article is entered. Article lookups,
                    // stock and series selection all used the warehouse chosen at that moment.
                    this.combo_bodega.Enabled = false;
                    // Trimming and upper-casing run before the comparison with last_producto, so "
                    // abc" typed over "ABC" counts as unchanged.
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Trim().ToUpper();
                    // Carriage returns and line feeds are stripped, so codes pasted or scanned
                    // with a trailing newline still match.
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(13), "");
                    grid_detalle[e.Row, "articulo"] = grid_detalle[e.Row, "articulo"].ToString().Replace(Mycls.Char(10), "");

                    // Example: retyping ABC as ABC leaves the line untouched. Changing it to XYZ
                    // triggers a lookup that resets the quantity and partial to 0.
                    if (grid_detalle[e.Row, "articulo"].ToString() != last_producto)
                    {
                        // Detalle_EncontrarArticulo is async void, so the lines below run before
                        // the server reply fills the row.
                        this.Detalle_EncontrarArticulo(e.Row);
                    }
                    // last_producto is updated at once, so a second edit to the same code does not
                    // repeat the lookup.
                    last_producto = grid_detalle[e.Row, "articulo"].ToString();
                }
                else if ((e.Col == grid_detalle.Cols["cantidad"].Index | e.Col == grid_detalle.Cols["costo"].Index))
                {
                    // Only the edited row's partial is recomputed, followed by both totals.
                    Detalle_SumatoriaLinea(e.Row);

                    int nextcol = sam3_core.GridGetNextAvailableCol(grid_detalle, e.Col);
                    // A next column of 0 means the row has no more editable cells. On the last row
                    // a new line is added; on any other row the cursor moves to the start of the
                    // next row.
                    if (nextcol == 0 && e.Row == grid_detalle.Rows.Count - 1) { Detalle_AgregarLinea(0); }
                    else if (nextcol == 0) { grid_detalle.Select(e.Row + 1, 0); }
                }
            }
            catch (System.Exception ex) { clscom.msgerror_ex(ex, "", ""); }
        }

        /// <summary>
        /// Guards cursor moves inside the grid. It keeps the cursor on the article cell until the
        /// row has a code, skips the read-only description and partial columns, and adds a line
        /// when the cursor runs past the end of the last row.
        /// </summary>
        private void grid_detalle_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                // Row 0 is the header and is never checked.
                if (e.NewRange.r1 > 0)
                {
                    // A null article cell skips every check below, so the move is allowed as it
                    // is.
                    if (grid_detalle[e.NewRange.r1, grid_detalle.Cols["articulo"].Index] != null)
                    {
                        if (e.NewRange.c1 > grid_detalle.Cols["articulo"].Index)
                        {
                            // The cursor can't move right of the article column while the row has
                            // no article. It is sent back to the article cell.
                            if (grid_detalle[e.NewRange.r1, grid_detalle.Cols["articulo"].Index].ToString().Length == 0)
                            {
                                e.Cancel = true;
                                grid_detalle.Select(e.NewRange.r1, grid_detalle.Cols["articulo"].Index);
                                return;
                            }
                        }

                        if (e.NewRange.c1 != grid_detalle.Cols["articulo"].Index)
                        {
                            // Description is read-only, so the cursor skips it in the direction it
                            // was moving. Past the last editable cell of the last row, a new line
                            // is added.
                            if (e.NewRange.c1 == grid_detalle.Cols["descripcion"].Index)
                            {
                                e.Cancel = true;

                                // The direction comes from comparing the old and new columns. A
                                // higher new column means the cursor is moving right.
                                if (e.OldRange.c1 < e.NewRange.c1)
                                {
                                    // Moving right, the next editable column after the description
                                    // is chosen. If none is left, a new line is added instead.
                                    int nextcol = sam3_core.GridGetNextAvailableCol(grid_detalle, e.NewRange.c1);
                                    if (nextcol > 0) grid_detalle.Select(e.NewRange.r1, nextcol);
                                    else Detalle_AgregarLinea(0);
                                }
                                else
                                {
                                    // Moving left, the cursor lands on the previous editable
                                    // column before the description.
                                    grid_detalle.Select(e.NewRange.r1, sam3_core.GridGetPrevAvailableCol(grid_detalle, e.NewRange.c1));
                                }
                            }
                            else if (e.NewRange.c1 == grid_detalle.Cols["parcial"].Index)
                            {
                                // Moving right into the partial column wraps to the next row's
                                // article. If there is no next row, a new line is created. Moving
                                // left skips back over the partial column.
                                if (e.OldRange.c1 < e.NewRange.c1)
                                {
                                    e.Cancel = true;
                                    if (e.NewRange.r1 < grid_detalle.Rows.Count - 1) { grid_detalle.Select(e.NewRange.r1 + 1, grid_detalle.Cols["articulo"].Index); }
                                    else { Detalle_AgregarLinea(0); }
                                }
                                else
                                {
                                    grid_detalle.Select(e.NewRange.r1, sam3_core.GridGetPrevAvailableCol(grid_detalle, e.NewRange.c1));
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex) { clscom.msgerror_ex(ex, "BeforeSelChange", ""); }
        }

        private void grid_detalle_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                // When the cursor leaves a row whose article is still blank, that row is removed.
                // Blank lines therefore never build up between filled ones.
                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    // The bounds check skips an old row index that no longer exists in the grid.
                    if (e.OldRange.r1 >= 0 & e.OldRange.r1 <= grid_detalle.Rows.Count - 1)
                    {
                        if (grid_detalle[e.OldRange.r1, "articulo"] != null)
                        {
                            if (grid_detalle[e.OldRange.r1, "articulo"].ToString().Trim() == "")
                            {
                                // Removing a row shifts the rows below it up by one. Their lineaid
                                // values, and so their series tables, move with them.
                                grid_detalle.RemoveItem(e.OldRange.r1);
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex) { clscom.msgerror_ex(ex, "AfterSelChange", ""); }
        }

        /// <summary>
        /// Grid shortcuts. F4 inserts a line, and F5 opens the product browser, the series or lot
        /// dialog, or the location picker depending on the current column. F3 deletes the current
        /// line, and Down on a filled last row appends a new line.
        /// </summary>
        private void grid_detalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Escape is swallowed inside the grid so an edit in progress is not dropped, and
                // the form's own Escape handling does the rest.
                if (e.KeyCode == Keys.Escape && !e.Control)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // F4 inserts a blank line above the current one, and only when the current
                    // line already has an article.
                    if (grid_detalle[grid_detalle.Row, "articulo"].ToString().Trim() != "")
                    {
                        // A non-zero row makes Detalle_AgregarLinea insert at that index, pushing
                        // the current line down. The new line gets a fresh lineaid.
                        Detalle_AgregarLinea(grid_detalle.Row);
                        grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                    }
                }
                else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["articulo"].Index)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    // F5 on the article column browses products only while the line has no
                    // quantity. This matches the rule that a line's article is locked once it has
                    // a quantity.
                    if (Mycls.toint(grid_detalle[grid_detalle.Row, "cantidad"]) == 0)
                    {
                        m_browsingprod = true;
                        inv_lista_articstock f = new inv_lista_articstock();
                        // Column 1 of combo_bodega, the warehouse id, is handed to the browser as
                        // m_param_bodega.
                        f.m_param_bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
                        f.ShowDialog();
                        // DialogResult is read after ShowDialog returns, and only OK changes the
                        // row.
                        if (f.DialogResult == DialogResult.OK)
                        {
                            // Picking an article locks the warehouse, the same way typing one does
                            // in AfterEdit.
                            combo_bodega.Enabled = false;

                            grid_detalle[grid_detalle.Row, "articulo"] = f.m_return.art_codigo;
                            // The lookup is async, so the description and cost arrive after the
                            // Select below has already moved the cursor.
                            Detalle_EncontrarArticulo(grid_detalle.Row);
                            // last_producto is set so a later AfterEdit with the same code skips
                            // the lookup.
                            last_producto = f.m_return.art_codigo;
                            // After a pick, the cursor goes to the location column when locations
                            // are enabled, and to quantity otherwise.
                            grid_detalle.Select(grid_detalle.Row, m_ubicaciones == 1 ? grid_detalle.Cols["ubicacion"].Index : grid_detalle.Cols["cantidad"].Index);
                        }
                        f.Dispose();
                        m_browsingprod = false;
                    }
                }
                else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["cantidad"].Index && Mycls.toint(grid_detalle[grid_detalle.Row, "series"]) == 1)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    // Each series dialog gets the warehouse, article code, description and the
                    // line's current table, so an earlier pick can be reviewed and changed.
                    int m_bodega_id = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
                    string m_art_id = grid_detalle[grid_detalle.Row, "articulo"].ToString();
                    string m_art_desc = grid_detalle[grid_detalle.Row, "descripcion"].ToString();
                    // linea_seriecol2 is read from the row and is handed only to the lot dialog.
                    int m_col2 = Mycls.toint(grid_detalle[grid_detalle.Row, "linea_seriecol2"]);
                    // An empty table is registered for this line the first time series are opened,
                    // so the dialog always receives a table for the line.
                    if (m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] == null)
                    {
                        m_series.Add(Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"]), new DataTable());
                    }
                    // Tracking type "A" uses the lot dialog, which also takes linea_seriecol2.
                    // Every other type uses the serial dialog.
                    if (grid_detalle[grid_detalle.Row, "tiposeries"].ToString() != "A")
                    {
                        sam3_api.inv_trans_egresos_series f = new sam3_api.inv_trans_egresos_series();
                        f.Transacc_Cargar(m_bodega_id, m_art_id, m_art_desc, (DataTable)m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])]);
                        // Only OK replaces the table. A cancelled dialog leaves the earlier pick
                        // and the quantity as they were.
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // The dialog's result replaces the line's whole series table, and the
                            // line quantity is set to the sum of the picked amounts. Rows with an
                            // empty article are dropped and not counted.
                            DataTable currentSERIE = CreateSeriesDT();
                            decimal newTotal = 0;
                            // Example: picks of 1, 1 and 2.5, plus one row with an empty article,
                            // give a table of three rows and a line quantity of 4.5.
                            foreach (mod_inv_trnd_series x in f.m_return_series)
                            {
                                if (x.dtrnser_articulo != "")
                                {
                                    DataRow art = currentSERIE.NewRow();
                                    art["articulo"] = x.dtrnser_articulo;
                                    art["id"] = x.dtrnser_id;
                                    art["id2"] = x.dtrnser_id2;
                                    if (Mycls.isdatevalid(x.dtrnser_fechaelab))
                                    {
                                        // Dates go through Mycls.todate before they are stored in
                                        // the typed DateTime columns.
                                        art["felaboracion"] = Mycls.todate(x.dtrnser_fechaelab);
                                    }
                                    if (Mycls.isdatevalid(x.dtrnser_fechaexp))
                                    {
                                        art["fexpiracion"] = Mycls.todate(x.dtrnser_fechaexp);
                                    }
                                    art["cantidad"] = x.dtrnser_stock;
                                    // The serial path always stores a weight of 0. The lot path
                                    // leaves weight unset, and DBNull is what the save later
                                    // converts.
                                    art["peso"] = 0;
                                    // valido is copied on this serial path only. The lot path
                                    // leaves that column unset.
                                    art["valido"] = x.valido;

                                    currentSERIE.Rows.Add(art);
                                    newTotal += x.dtrnser_stock;
                                }
                            }
                            // The indexer replaces the table stored under this lineaid, or adds it
                            // if the key is new.
                            m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] = currentSERIE;
                            currentSERIE.Dispose();

                            // The quantity comes from the picks rather than being typed, which is
                            // why StartEdit blocks typing on tracked lines.
                            grid_detalle[grid_detalle.Row, "cantidad"] = newTotal;
                            Detalle_SumatoriaLinea(grid_detalle.Row);
                        }
                        f.Dispose();
                    }
                    else if (grid_detalle[grid_detalle.Row, "tiposeries"].ToString() == "A")
                    {
                        // The lot dialog differs from the serial one only in also taking
                        // linea_seriecol2. Its results are copied the same way, except that peso
                        // and valido are not set.
                        sam3_api.inv_trans_egresos_lotes f = new sam3_api.inv_trans_egresos_lotes();
                        f.Transacc_Cargar(m_bodega_id, m_art_id, m_art_desc, m_col2, (DataTable)m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])]);
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            DataTable currentSERIE = CreateSeriesDT();
                            decimal newTotal = 0;
                            foreach (mod_inv_trnd_series x in f.m_return_series)
                            {
                                if (x.dtrnser_articulo != "")
                                {
                                    DataRow art = currentSERIE.NewRow();
                                    art["articulo"] = x.dtrnser_articulo;
                                    art["id"] = x.dtrnser_id;
                                    art["id2"] = x.dtrnser_id2;
                                    if (Mycls.isdatevalid(x.dtrnser_fechaelab))
                                    {
                                        art["felaboracion"] = Mycls.todate(x.dtrnser_fechaelab);
                                    }
                                    if (Mycls.isdatevalid(x.dtrnser_fechaexp))
                                    {
                                        art["fexpiracion"] = Mycls.todate(x.dtrnser_fechaexp);
                                    }
                                    art["cantidad"] = x.dtrnser_stock;

                                    currentSERIE.Rows.Add(art);
                                    newTotal += x.dtrnser_stock;
                                }
                            }
                            m_series[Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"])] = currentSERIE;
                            currentSERIE.Dispose();

                            grid_detalle[grid_detalle.Row, "cantidad"] = newTotal;
                            Detalle_SumatoriaLinea(grid_detalle.Row);
                        }
                        f.Dispose();
                    }
                }
                else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["ubicacion"].Index && m_ubicaciones == 1)
                {
                    // The location picker opens only on the location column and only in location
                    // mode. It is given the warehouse and the row's article.
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    inv_lista_ubicaciones f = new inv_lista_ubicaciones();
                    f.m_param_bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
                    f.m_param_articulo = grid_detalle[grid_detalle.Row, "articulo"].ToString();
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // The picked id is trimmed before it is stored, and the cursor then moves
                        // to the quantity cell.
                        grid_detalle[grid_detalle.Row, "ubicacion"] = f.m_return_id.Trim();
                        grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cantidad"].Index);
                    }
                    f.Dispose();
                }
                else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    // The prompt appears even on a blank line. The check inside then does nothing
                    // for that line.
                    if (clscom.msgyesno("Eliminar artículo de la transaccion?", ""))
                    {
                        // The line's series table is removed together with its row. If the grid is
                        // left with only the header, a fresh line is inserted at row 1, so there
                        // is always a line to edit.
                        if (grid_detalle.Row > 0 && grid_detalle[grid_detalle.Row, grid_detalle.Cols["articulo"].Index].ToString().Trim() != "")
                        {
                            // The series entry is removed by lineaid before the row goes, while
                            // the row can still be read.
                            this.m_series.Remove(Mycls.toint(grid_detalle[grid_detalle.Row, "lineaid"]));
                            grid_detalle.RemoveItem(grid_detalle.Row);
                            if (grid_detalle.Rows.Count == 1) { Detalle_AgregarLinea(1); grid_detalle.Select(1, grid_detalle.Cols["articulo"].Index); }

                            // Row 0 recomputes the totals only, so the deleted line's partial
                            // drops out of the cost total.
                            Detalle_SumatoriaLinea(0);
                        }
                    }
                }
                else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
                {
                    // Pressing Down on the last row adds a new line, but only if that row already
                    // holds an article. Down never stacks empty lines.
                    if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && !Mycls.isstrnullempty(grid_detalle[this.grid_detalle.Row, grid_detalle.Cols["articulo"].Index]))
                    {
                        // Handled is set only when a line is added. Otherwise Down moves the
                        // cursor as usual.
                        this.Detalle_AgregarLinea(0);
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
                }
            }
            catch (System.Exception ex) { clscom.msgerror_ex(ex, "KeyDown", ""); }
        }

        /// <summary>
        /// Errors here are swallowed by the empty catch, so a failure never interrupts the focus
        /// change.
        /// </summary>
        private void grid_detalle_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Rows above 1 only: the first data row is kept even when it is blank, so the grid
                // always keeps one line to type into. While the product browser is open, focus
                // leaves the grid, and the row being filled must not be removed.
                if (grid_detalle.Row > 1 && !m_browsingprod && grid_detalle[grid_detalle.Row, "articulo"].ToString().Trim() == "")
                {
                    grid_detalle.RemoveItem(grid_detalle.Row);
                }
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Adds a blank line, resets it and makes it current. A row of 0 appends at the end. Any
        /// other value inserts at that index, since row 0 is the header and is never an insert
        /// target.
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
            catch (System.Exception) { }
        }

        /// <summary>
        /// Puts default values in every column except the article, and always assigns a new
        /// lineaid. Calling it on an existing line, as a failed lookup does, gives that line a new
        /// key and parts it from any series stored under the old one.
        /// </summary>
        public void Detalle_ResetLinea(int row)
        {
            try
            {
                grid_detalle[row, "descripcion"] = "";
                grid_detalle[row, "ubicacion"] = "";
                grid_detalle[row, "cantidad"] = 0;
                // The default label starts with N, so a line that is never changed saves costea as
                // "N".
                grid_detalle[row, "costea"] = "NO COSTEA";
                grid_detalle[row, "costo"] = 0;
                grid_detalle[row, "parcial"] = 0;
                grid_detalle[row, "series"] = 0;
                grid_detalle[row, "tiposeries"] = "";
                // lineaid is the key into m_series, not the row position. Rows can be inserted,
                // removed or reordered, but a line keeps its own series table through all of it.
                // The counter only grows, so ids are never reused within one edit.
                grid_detalle[row, "lineaid"] = last_lineaid + 1;
                last_lineaid = last_lineaid + 1;
                return;
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Looks the row's code up in the selected warehouse and fills the description, cost and
        /// tracking data. On an invalid reply it clears the code and resets the line. On an empty
        /// code it only resets the line.
        /// </summary>
        private async void Detalle_EncontrarArticulo(int row)
        {
            // The search always uses the warehouse selected now. With locations on, the row's
            // current location is sent as well.
            int m_bodega_id = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
            try
            {
                if (grid_detalle[row, "articulo"].ToString() != "")
                {
                    // Example query: art=ABC&bod=3, with &getubic=1&ubic=A1 appended when location
                    // mode is on.
                    string queryparams = "art=" + grid_detalle[row, "articulo"].ToString() + "&bod=" + m_bodega_id.ToString();
                    if (this.m_ubicaciones == 1) { queryparams += "&getubic=1&ubic=" + grid_detalle[row, "ubicacion"].ToString(); }

                    mod_apiresp e = await clscom.Api_Get("srv_inv", "inv_search_articulos", queryparams, true);
                    if (e.valido)
                    {
                        mod_inv_articulos_mini currentART = JsonConvert.DeserializeObject<mod_inv_articulos_mini>(e.content);
                        grid_detalle[row, "descripcion"] = currentART.art_descripcion;
                        // A found article starts at zero quantity and partial, and takes its
                        // current cost and tracking type from the server.
                        grid_detalle[row, "cantidad"] = 0;
                        // The cost comes from the article record. The partial stays 0 until a
                        // quantity is entered and Detalle_SumatoriaLinea runs.
                        grid_detalle[row, "costo"] = currentART.art_costo;
                        grid_detalle[row, "series"] = currentART.art_series;
                        grid_detalle[row, "tiposeries"] = currentART.art_tiposerie;
                        grid_detalle[row, "parcial"] = 0;

                        return;
                    }

                    // An article code that is not found is cleared and its line reset, so the code
                    // can't be saved with no description or cost.
                    grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                    grid_detalle[row, "articulo"] = "";
                    Detalle_ResetLinea(row);
                }
                else
                {
                    Detalle_ResetLinea(row);
                }
            }
            catch (System.Exception ex) { clscom.msgerror_ex(ex, "", ""); }
            return;
        }

        /// <summary>
        /// Makes the same lookup as Detalle_EncontrarArticulo but sends no location parameters, and
        /// it leaves a row with an empty code untouched.
        /// </summary>
        private async void Detalle_ActualizaStock(int row)
        {
            int m_bodega_id = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
            try
            {
                if (grid_detalle[row, "articulo"].ToString() != "")
                {
                    mod_apiresp e = await clscom.Api_Get("srv_inv", "inv_search_articulos", "art=" + grid_detalle[row, "articulo"].ToString() + "&bod=" + m_bodega_id.ToString(), true);
                    if (e.valido)
                    {
                        mod_inv_articulos_mini currentART = JsonConvert.DeserializeObject<mod_inv_articulos_mini>(e.content);
                        grid_detalle[row, "descripcion"] = currentART.art_descripcion;
                        grid_detalle[row, "cantidad"] = 0;
                        grid_detalle[row, "costo"] = currentART.art_costo;
                        grid_detalle[row, "series"] = currentART.art_series;
                        grid_detalle[row, "tiposeries"] = currentART.art_tiposerie;
                        grid_detalle[row, "parcial"] = 0;

                        return;
                    }

                    grid_detalle.Col = grid_detalle.Cols["articulo"].Index;
                    grid_detalle[row, "articulo"] = "";
                    Detalle_ResetLinea(row);
                }
            }
            catch (System.Exception ex) { clscom.msgerror_ex(ex, "", ""); }
            return;
        }

        /// <summary>
        /// Recomputes one line's partial when row is above 0, then both totals across every data
        /// row. Returns true when all steps finish and false if any step throws.
        /// </summary>
        private bool Detalle_SumatoriaLinea(int row)
        {
            try
            {
                if (row > 0)
                {
                    // Each line's partial cost is quantity times unit cost, rounded to two
                    // decimals. For example, 2.5 units at 4.10 gives 10.25. Row 0 is the header,
                    // so passing 0 only recomputes the totals.
                    grid_detalle[row, "parcial"] = Mycls.round(Mycls.todec(grid_detalle[row, "cantidad"]) * Mycls.todec(grid_detalle[row, "costo"]), 2);
                }
                // The units total is accumulated directly in the control, starting from 0.
                this.txt_total_unidades.Value = 0;
                decimal tot_costo = 0;
                // The totals cover every data row, blank rows included. Blank rows hold 0 from
                // Detalle_ResetLinea, so they add nothing. The cost total is the sum of the
                // already-rounded partials, then rounded again: for example 10.25 + 3.33 = 13.58.
                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    // Example: quantities 2.5, 0 (a blank row) and 3 give 5.5 units.
                    this.txt_total_unidades.Value = Mycls.todec(txt_total_unidades.Value) + Mycls.todec(grid_detalle[i, "cantidad"]);
                    tot_costo = tot_costo + Mycls.todec(grid_detalle[i, "parcial"]);
                }
                this.txt_total_costo.Value = Mycls.round(tot_costo, 2);

                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// F5 opens the client list unless the field is read-only. Every other key goes to
        /// KeysProcessEventSoloEnter.
        /// </summary>
        private void txt_cliente_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_cliente.ReadOnly == false)
            {
                cxc_lista_clientes f = new cxc_lista_clientes();
                f.m_param_permiso = "";
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                {
                    // Client 1 is refused here, in Validating and on save. Valid clients have ids
                    // above 1.
                    if (f.m_return_cliente > 1)
                    {
                        this.txt_cliente.Value = f.m_return_cliente;
                        this.txt_cliente_nombre.Text = f.m_return_nombre;
                        // last_cliente is set so the Validating that follows the Tab does not look
                        // the same client up again.
                        this.last_cliente = Mycls.tolng(txt_cliente.Value);

                        // The name is locked for a client found in the list. It stays editable
                        // only when no client id is set, which lets a free-typed name be entered.
                        txt_cliente_nombre.Enabled = false;
                        // The Tab moves focus to the next control after a successful pick.
                        SendKeys.Send("{TAB}");
                    }
                    else
                    {
                        clscom.msgexcl("Consumidor final no es permitido en esta transacción.", "");
                    }
                }
                f.Dispose();
                e.Handled = true;
            }
            else { sam3_core.KeysProcessEventSoloEnter(e); }
        }

        /// <summary>
        /// Checks the client id when the field is left. An id above 1 is looked up, 1 is refused,
        /// and 0 or less clears the id and unlocks the name for free typing.
        /// </summary>
        private void txt_cliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txt_cliente.Value == null) { txt_cliente.Value = 0; }
            // The check runs only when the client id has changed since the last check, so
            // revisiting the field doesn't repeat the lookup or the warnings. A null value is
            // first forced to 0, so the comparisons below always see a number.
            if (last_cliente != Mycls.tolng(txt_cliente.Value))
            {
                if (Mycls.tolng(txt_cliente.Value) > 1)
                {
                    // EncontrarCliente is async void, so last_cliente is set below before the
                    // reply arrives. A rejection later sets it back to 0.
                    this.EncontrarCliente();
                }
                else if (Mycls.tolng(txt_cliente.Value) == 1)
                {
                    clscom.msgexcl("Consumidor final no es permitido en esta transacción.", "");
                    txt_cliente.Value = 0;
                    this.txt_cliente_nombre.Text = "";
                    txt_cliente_nombre.Enabled = true;
                }
                else
                {
                    txt_cliente.Value = 0;
                    this.txt_cliente_nombre.Text = "";
                    txt_cliente_nombre.Enabled = true;
                    // Focus goes to the name field, so a name can be typed instead of an id.
                    txt_cliente_nombre.Focus();
                }
                this.last_cliente = Mycls.tolng(txt_cliente.Value);
            }
        }

        /// <summary>
        /// Fetches the client by id with bydoc=0 and shows its name. It clears the client when the
        /// record is inactive or the reply is not valid.
        /// </summary>
        private async void EncontrarCliente()
        {
            try
            {
                string queryargs = "id=" + txt_cliente.Value.ToString() + "&bydoc=0";

                mod_apiresp e = await clscom.Api_Get("srv_cxc", "cxc_search_clientes", queryargs, true);
                if (e.valido)
                {
                    mod_cxc_clientes CLIENTE = JsonConvert.DeserializeObject<mod_cxc_clientes>(e.content);
                    // Inactive clients are rejected and the field is reset to 0. A failed lookup
                    // also clears the client, without a message.
                    if (CLIENTE.cliente_inactivo == 0)
                    {
                        this.txt_cliente_nombre.Text = CLIENTE.cliente_nombre;
                        this.last_cliente = Mycls.tolng(txt_cliente.Value);
                    }
                    else
                    {
                        clscom.msgexcl("Cliente seleccionado se encuentra inactivo, no puede realizar la transacción.", "");
                        this.txt_cliente_nombre.Text = "";
                        this.txt_cliente.Value = 0;
                        this.last_cliente = 0;
                    }
                    return;
                }
                this.txt_cliente_nombre.Text = "";
                this.txt_cliente.Value = 0;
                this.last_cliente = 0;
            }
            catch (System.Exception e) { clscom.msgerror_ex(e, "", ""); }
        }

        /// <summary>
        /// F5 opens the account list seeded with the current text. A found account is written in,
        /// and the Tab that follows moves focus on, which raises Validating.
        /// </summary>
        private void txt_cuenta_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            C1.Win.C1Input.C1TextBox current = (C1.Win.C1Input.C1TextBox)sender;
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && current.ReadOnly == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // Only encontrado equal to 1 changes the field. Any other result leaves the text
                // as it was.
                mod_cont_cuentas_mini cta = clscom.Lista_Cuentas(current.Text, "", true);
                if (cta.encontrado == 1)
                {
                    current.Text = cta.cta_codigo;
                    SendKeys.Send("{TAB}");
                }
            }
            else { sam3_core.KeysProcessEventSoloEnter(e); }
        }

        private void txt_cuenta_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Trimming first means " 1101" and "1101" count as the same account and do not trigger
            // a second lookup.
            this.txt_cuenta.Text = this.txt_cuenta.Text.Trim();
            // The server lookup runs only when the account text has changed since the last check,
            // so tabbing through an unchanged field costs no call.
            if (lastcuenta != txt_cuenta.Text)
            {
                this.EncontrarCuenta();
            }
            lastcuenta = txt_cuenta.Text;
        }

        /// <summary>
        /// Looks the account up and keeps it only if it is auxiliary. An empty field is accepted
        /// without any call.
        /// </summary>
        private async void EncontrarCuenta()
        {
            try
            {
                txt_cuenta.Text = txt_cuenta.Text.Trim();
                if (txt_cuenta.Text != "")
                {
                    mod_apiresp resp = await clscom.Api_Get("srv_cont", "cont_search_cuenta", "cta=" + this.txt_cuenta.Text, false);
                    if (resp.valido)
                    {
                        mod_cont_cuentas currentCUENTA = JsonConvert.DeserializeObject<mod_cont_cuentas>(resp.content);
                        // Only auxiliary accounts, marked "A", are accepted. Any other type, or an
                        // account not found, clears the field and returns focus to it.
                        if (currentCUENTA.cta_auxiliar != "A")
                        {
                            clscom.msgexcl("Cuenta no es de tipo auxiliar", "");
                            this.txt_cuenta.Text = "";
                            this.lastcuenta = "";
                            this.txt_cuenta.Focus();
                        }
                    }
                    else
                    {
                        clscom.msgexcl("Cuenta no encontrada", "");
                        this.txt_cuenta.Text = "";
                        this.lastcuenta = "";
                        this.txt_cuenta.Focus();
                    }
                }
            }
            catch (System.Exception e) { clscom.msgerror_ex(e, "", ""); }
        }

        private void combo_tipoegreso_RowChange(object sender, System.EventArgs e)
        {
            // A SelectedIndex below 0 means no row is selected, and then the account is left
            // alone.
            if (combo_tipoegreso.SelectedIndex >= 0)
            {
                // Picking a type fills in its default account. lastcuenta is set at the same time
                // so the account's Validating does not look it up again, since it came from the
                // type list and was not typed.
                txt_cuenta.Text = combo_tipoegreso.Columns[2].CellValue(combo_tipoegreso.SelectedIndex).ToString();
                lastcuenta = txt_cuenta.Text;
            }
        }

        /// <summary>
        /// Lets the user pick an export, then replaces the grid with that export's stock-managed
        /// lines. The client and observation are filled only where they are still empty, and the
        /// spinner runs only while the lines load.
        /// </summary>
        private async void cmd_exportacion_Click(object sender, System.EventArgs e)
        {
            // The warehouse is read before the dialog opens, and that value is the one sent to the
            // server for the export's stock costs.
            int m_bodega_id = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));

            sam3_api.fact_lista_exportaciones expfrm = new sam3_api.fact_lista_exportaciones();
            // Only OK fills the export type and number. A cancel keeps any export already shown.
            if (expfrm.ShowDialog() == DialogResult.OK)
            {
                txt_export_tipo.Text = "EXP";
                txt_export_num.Value = expfrm.m_return_numero;
            }
            expfrm.Dispose();

            // The load runs only for an OK pick whose number is above 0.
            if (expfrm.DialogResult == DialogResult.OK && Mycls.tolng(txt_export_num.Value) > 0)
            {
                loadcircle.Start();

                try
                {
                    // Loading an export replaces every detail line. The header row is kept, the
                    // lines' series are dropped and the line counter restarts, so existing lines,
                    // their ids and their series are not mixed with the export's.
                    this.grid_detalle.Rows.Count = 1;
                    this.last_lineaid = 0;
                    this.m_series.Clear();

                    // Example: export 120 in warehouse 3 is requested as num=120&bod=3.
                    string queryargs = "num=" + txt_export_num.Value.ToString() + "&bod=" + m_bodega_id.ToString();
                    mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_trans_ingresos_export_expget", queryargs, true);
                    if (resp.valido)
                    {
                        dynamic j_result = JsonConvert.DeserializeObject<JObject>(resp.content);
                        mod_fact_export_head EXPSEL = JsonConvert.DeserializeObject<mod_fact_export_head>(j_result["fact_export_head"].First.ToString(), clscom.ApiSettingNullable());
                        List<mod_fact_export_det> EXPSELDET = JsonConvert.DeserializeObject<List<mod_fact_export_det>>(j_result["fact_export_det"].ToString(), clscom.ApiSettingNullable());

                        // The client and observation are filled from the export only while they are
                        // still empty, so values the user already entered are not overwritten.
                        if (Mycls.tolng(txt_cliente.Value) == 0)
                        {
                            txt_cliente.Value = EXPSEL.exph_cliente;
                            // EncontrarCliente runs without being awaited. The name arrives later,
                            // and last_cliente is set there on success.
                            EncontrarCliente();
                        }

                        if (txt_observacion.Text.Trim() == "")
                        {
                            // Example: export 120 with observation X gives the text "PRODUCCION
                            // EXPORTACION #120 X".
                            txt_observacion.Text = "PRODUCCION EXPORTACION #" + txt_export_num.Value.ToString() + " " + EXPSEL.exph_observacion;
                        }

                        foreach (mod_fact_export_det x in EXPSELDET)
                        {
                            // Only export lines that are marked as stock-managed become detail lines.
                            // Each one starts as costed, with partial = quantity × stock cost rounded
                            // to two decimals, for example 2.5 × 4.10 = 10.25.
                            if (x.expd_manej_stock == 1)
                            {
                                // AddItem receives the code and description joined by
                                // sam3_core.vbTab, filling the first two columns in the same
                                // layout the edit load uses.
                                grid_detalle.AddItem(x.expd_articulo + sam3_core.vbTab + x.art_descripcion);
                                grid_detalle[grid_detalle.Rows.Count - 1, "ubicacion"] = "";
                                grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = x.expd_cantidad;
                                grid_detalle[grid_detalle.Rows.Count - 1, "costea"] = "COSTEA";
                                grid_detalle[grid_detalle.Rows.Count - 1, "costo"] = x.stock_costo;
                                grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = Mycls.round(x.expd_cantidad * x.stock_costo, 2);
                                grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = x.expd_linea;
                                // Line ids here come from the export. The counter follows the last one
                                // added, so lines added by hand later get ids after it.
                                this.last_lineaid = x.expd_linea;
                            }
                        }

                        // Every partial was computed in the loop, so row 0 only refreshes the
                        // totals.
                        Detalle_SumatoriaLinea(0);
                    }
                }
                catch (System.Exception ex) { clscom.msgerror_ex(ex, "", ""); }
                loadcircle.Stop();
            }
        }

        /// <summary>
        /// Shared key handler for plain header fields. The key logic itself lives in
        /// KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// After the user confirms, it notifies the server in edit mode, refreshes the list form,
        /// sets m_mustclose and closes. A No leaves the form open and unchanged.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (clscom.msgyesno("Cancelar la transacción actual?", ""))
                {
                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        // In edit mode the server is told the edit was abandoned before the form
                        // closes. Its reply is not checked.
                        mod_apiresp respcancel = await clscom.Api_Get("srv_inv", "inv_trans_ingresos_data_cancel", "ie=" + txt_trans_ie.Text + "&bod=" + txt_trans_bod.Value.ToString() + "&num=" + txt_trans_num.Value.ToString(), true);
                    }

                    inv_trans_ingresosexport frm = (inv_trans_ingresosexport)sam3_core.FormaGetObj("inv_trans_ingresosexport");
                    if (frm != null)
                    {
                        // The transaction list, if open, is reloaded so it matches what the server
                        // now holds.
                        frm.Lista_Cargar(true);
                    }

                    m_mustclose = true;
                    this.Close();
                }
            }
            catch (System.Exception ex) { clscom.msgerror_ex(ex, "", ""); }
        }

        /// <summary>
        /// Validates the header, then builds the transaction from the header fields and every grid
        /// row that has an article, and posts it. On success the list refreshes, a new entry offers
        /// printing, and the form closes. On failure the spinner stops and the save button comes
        /// back.
        /// </summary>
        private async void cmd_grabar_Click(object sender, System.EventArgs e)
        {
            bool grabadocorrectamente = false;
            try
            {
                // A No here returns before the spinner starts or the button is disabled, so
                // neither needs restoring.
                if (!clscom.msgyesno("Grabar transacción en curso?", "")) { return; }

                // Saving needs either a client id above 1 or a typed name longer than three
                // characters. It is rejected only when both are missing.
                if (Mycls.tolng(txt_cliente.Value) <= 1 && this.txt_cliente_nombre.Text.Trim().Length <= 3)
                {
                    // Example: client 0 with a typed name of four characters passes, while client
                    // 0 with a three-character name is rejected.
                    clscom.msgexcl("Error en cliente seleccionado.", "");
                    txt_cliente.Focus();
                    return;
                }

                if (combo_tipoegreso.SelectedIndex < 0)
                {
                    clscom.msgexcl("Debe seleccionar un tipo de transacción.", "");
                    combo_tipoegreso.Focus();
                    return;
                }

                SamServer.grp_inv_transacciones GRABAR_TRN = new SamServer.grp_inv_transacciones();
                GRABAR_TRN.inv_trnhead = new mod_inv_trnhead();
                GRABAR_TRN.inv_trndet = new List<mod_inv_trndet>();

                // The warehouse is taken from the combo only for a new transaction. When editing,
                // it stays the one loaded with the transaction, which is also why the combo is
                // disabled in edit mode.
                if (m_estado == e_estado.e_estado_crear) { txt_trans_bod.Value = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex)); }
                // Column 1 of the type combo is the plain type number, for example 5 from the item
                // "05 - ...".
                int m_tipo_ie = Mycls.toint(this.combo_tipoegreso.Columns[1].CellValue(this.combo_tipoegreso.SelectedIndex));

                // The save button is disabled during the call so the transaction can't be posted
                // twice. It is enabled again only if the save did not succeed.
                loadcircle.Start();
                cmd_grabar.Enabled = false;

                GRABAR_TRN.inv_trnhead.htrn_ie = this.txt_trans_ie.Text;
                GRABAR_TRN.inv_trnhead.htrn_bodega = Mycls.toint(txt_trans_bod.Value);
                GRABAR_TRN.inv_trnhead.htrn_num = Mycls.tolng(txt_trans_num.Value);
                GRABAR_TRN.inv_trnhead.htrn_tipo_ie = m_tipo_ie;
                GRABAR_TRN.inv_trnhead.htrn_fecha = Mycls.todate(txt_fecha.Value);
                // The date and time pass through separate converters, and the same pair is reused
                // for every line and series row.
                GRABAR_TRN.inv_trnhead.htrn_hora = Mycls.totime_dat(txt_hora.Value);
                GRABAR_TRN.inv_trnhead.htrn_cli_prov = Mycls.tolng(txt_cliente.Value);
                GRABAR_TRN.inv_trnhead.htrn_clprv_nombre = this.txt_cliente_nombre.Text;
                GRABAR_TRN.inv_trnhead.htrn_ref = txt_cuenta.Text.Trim();
                GRABAR_TRN.inv_trnhead.htrn_ref_tipo = txt_export_tipo.Text;
                // These reference, destination, transfer and link fields are always sent as 0 from
                // this form.
                GRABAR_TRN.inv_trnhead.htrn_ref_suc = 0;
                GRABAR_TRN.inv_trnhead.htrn_ref_num = Mycls.tolng(txt_export_num.Value);
                GRABAR_TRN.inv_trnhead.htrn_bod_dest = 0;
                // The entry date is the local date at save time, unlike htrn_fecha, which is the
                // value in the date field.
                GRABAR_TRN.inv_trnhead.htrn_fdigitacion = DateTime.Now.Date;
                GRABAR_TRN.inv_trnhead.htrn_usuario = sam3_core.m_usersession.usuario;
                GRABAR_TRN.inv_trnhead.htrn_concepto = this.txt_observacion.Text;
                // The totals are taken from the total boxes, which Detalle_SumatoriaLinea keeps
                // current.
                GRABAR_TRN.inv_trnhead.htrn_tcantidad = Mycls.todec(this.txt_total_unidades.Value);
                GRABAR_TRN.inv_trnhead.htrn_tcosto = Mycls.todec(this.txt_total_costo.Value);
                GRABAR_TRN.inv_trnhead.htrn_transfer = 0;
                GRABAR_TRN.inv_trnhead.htrn_enlazada = 0;

                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    if (Convert.ToString(grid_detalle[i, "articulo"]).Trim() != "")
                    {
                        mod_inv_trndet currentLINEA = new mod_inv_trndet();
                        currentLINEA.dtrn_ie = this.txt_trans_ie.Text;
                        currentLINEA.dtrn_bodega = Mycls.toint(txt_trans_bod.Value);
                        currentLINEA.dtrn_num = Mycls.tolng(txt_trans_num.Value);
                        // The saved line number is the current grid row, not lineaid. Lines are
                        // renumbered 1..n in screen order on every save, and the series rows below
                        // use the same row number, so they stay paired with their line.
                        currentLINEA.dtrn_linea = i;
                        currentLINEA.dtrn_articulo = grid_detalle[i, "articulo"].ToString().Trim();
                        currentLINEA.dtrn_tipo_ie = m_tipo_ie;
                        currentLINEA.dtrn_fecha = Mycls.todate(txt_fecha.Value);
                        currentLINEA.dtrn_hora = Mycls.totime_dat(txt_hora.Value);
                        // The location is sent only in location mode. Otherwise it is always an
                        // empty string.
                        currentLINEA.dtrn_ubicacion = m_ubicaciones == 1 ? grid_detalle[i, "ubicacion"].ToString() : "";
                        currentLINEA.dtrn_ubicdest = "";
                        currentLINEA.dtrn_cantidad = Mycls.todec(grid_detalle[i, "cantidad"]);
                        currentLINEA.dtrn_costo = Mycls.todec(grid_detalle[i, "costo"]);
                        currentLINEA.dtrn_tcosto = Mycls.todec(grid_detalle[i, "parcial"]);
                        // Only the first letter of the label is sent, "C" for "COSTEA" and "N" for
                        // "NO COSTEA". Loading maps "C" back to "COSTEA" and anything else to "NO
                        // COSTEA", so the two labels must keep different first letters.
                        currentLINEA.dtrn_costea = grid_detalle[i, "costea"].ToString().Substring(0, 1);

                        currentLINEA.inv_trnd_series = new List<mod_inv_trnd_series>();
                        // Series are gathered only for tracked articles. A line without the flag
                        // saves an empty series list.
                        if (Mycls.toint(grid_detalle[i, "series"]) == 1)
                        {
                            // Series are looked up by lineaid but written out under row number i.
                            // This is the point where the in-memory key is turned into the saved
                            // line number.
                            DataTable art_series = (DataTable)m_series[Mycls.toint(grid_detalle[i, "lineaid"])];
                            // A tracked line with no table in m_series saves with no series rows.
                            if (art_series != null)
                            {
                                foreach (DataRow serie in art_series.Rows)
                                {
                                    mod_inv_trnd_series currentSERIE = new mod_inv_trnd_series();
                                    currentSERIE.dtrnser_ie = this.txt_trans_ie.Text;
                                    currentSERIE.dtrnser_bodega = Mycls.toint(txt_trans_bod.Value);
                                    currentSERIE.dtrnser_numero = Mycls.tolng(txt_trans_num.Value);
                                    currentSERIE.dtrnser_linea = i;
                                    currentSERIE.dtrnser_articulo = grid_detalle[i, "articulo"].ToString().Trim();
                                    currentSERIE.dtrnser_id = serie["id"].ToString();
                                    currentSERIE.dtrnser_id2 = serie["id2"].ToString();
                                    currentSERIE.dtrnser_fechaelab = Mycls.todate(serie["felaboracion"]);
                                    // DBNull dates from the typed columns go through Mycls.todate
                                    // like any other value.
                                    currentSERIE.dtrnser_fechaexp = Mycls.todate(serie["fexpiracion"]);
                                    currentSERIE.dtrnser_stock = Mycls.todec(serie["cantidad"]);
                                    currentSERIE.dtrnser_peso = Mycls.todec(serie["peso"]);
                                    currentSERIE.dtrnser_fechatrn = Mycls.todate(txt_fecha.Value);
                                    currentSERIE.dtrnser_hora = Mycls.totime_dat(txt_hora.Value);
                                    currentLINEA.inv_trnd_series.Add(currentSERIE);
                                }
                                art_series.Dispose();
                            }
                        }
                        GRABAR_TRN.inv_trndet.Add(currentLINEA);
                    }
                }


                // respuesta is read only in create mode, and only after a valid reply.
                mod_inv_trans_fbresumen respuesta = new mod_inv_trans_fbresumen();

                // esnuevo tells the server whether to create or update. Only a create returns a
                // summary holding the transaction number the server assigned.
                mod_apiresp resp = await clscom.Api_Post(GRABAR_TRN, "srv_inv", "inv_trans_ingresos_data_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true);
                if (resp.valido)
                {
                    grabadocorrectamente = true;
                    if (m_estado == e_estado.e_estado_crear)
                    {
                        respuesta = JsonConvert.DeserializeObject<mod_inv_trans_fbresumen>(resp.content);
                        // The number must be written back before the print prompt, which builds
                        // the voucher key from it.
                        this.txt_trans_num.Value = respuesta.fbres_num;
                    }
                }


                if (grabadocorrectamente)
                {
                    inv_trans_ingresosexport frm = (inv_trans_ingresosexport)sam3_core.FormaGetObj("inv_trans_ingresosexport");
                    if (frm != null) { frm.Lista_Cargar(true); }

                    if (this.m_estado == e_estado.e_estado_crear)
                    {
                        // The prompt shows the key as type, warehouse and number joined by dashes,
                        // for example I-3-1045.
                        if (clscom.msgyesno("Imprimir comprobante de ingreso " + txt_trans_ie.Text + "-" + txt_trans_bod.Value.ToString() + "-" + txt_trans_num.Value.ToString() + "?", ""))
                        {
                            // cost=0 is passed so the voucher is printed from the server without
                            // cost figures.
                            string queryargs = "ie=" + this.txt_trans_ie.Text + "&bod=" + this.txt_trans_bod.Value.ToString() + "&num=" + this.txt_trans_num.Value.ToString() + "&cost=0";
                            clscom.Report_Init("srv_inv", "inv_trans_ingresos_print", queryargs, "inv_trnhead", "", "", "");
                            clscom.Report_PrintExt2("", "", true, true);
                        }
                    }
                }
            }
            catch (System.Exception ex) { clscom.msgerror_ex(ex, "", ""); }

            // This runs after the catch, so a success always closes the form. It also closes even
            // if refreshing the list or printing threw an error after the save had already gone
            // through.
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
        /// Builds the empty table shape used for every line's series, with text columns for
        /// articulo, id, id2 and valido. Loading, both dialogs and the save all read these exact
        /// column names.
        /// </summary>
        private DataTable CreateSeriesDT()
        {
            DataTable x = new DataTable("series");
            x.Columns.Add("articulo");
            x.Columns.Add("id");
            x.Columns.Add("id2");
            // The date and number columns are typed, so DBNull marks an invalid or missing date,
            // and the save converts those values back through Mycls.
            x.Columns.Add("felaboracion", System.Type.GetType("System.DateTime"));
            x.Columns.Add("fexpiracion", System.Type.GetType("System.DateTime"));
            x.Columns.Add("cantidad", System.Type.GetType("System.Decimal"));
            x.Columns.Add("peso", System.Type.GetType("System.Decimal"));
            x.Columns.Add("valido");
            return x;
        }

        /// <summary>
        /// Designer container, released in Dispose when it is set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1Input.C1TextBox txt_export_tipo;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1TextBox txt_observacion;
        internal System.Windows.Forms.Label label_total_unidades;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1Label label_total_costo;
        internal C1.Win.C1Input.C1NumericEdit txt_total_unidades;
        /// <summary>
        /// Detail grid whose columns come from the ColumnInfo resource. The code addresses them by
        /// name: articulo, descripcion, ubicacion, cantidad, costo, parcial, costea, series,
        /// tiposeries, lineaid and linea_seriecol2.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1Input.C1NumericEdit txt_total_costo;
        /// <summary>
        /// Warehouse list whose column 1 holds the id read by lookups, dialogs and the save.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_bodega;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label14;
        /// <summary>
        /// Export number, set by the export dialog or by the loaded header, and sent on save as
        /// htrn_ref_num.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_export_num;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal System.Windows.Forms.Button cmd_exportacion;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal System.Windows.Forms.Label Label4;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1Input.C1Label label_titulo;
        internal System.Windows.Forms.Label label2;
        /// <summary>
        /// Type list with hidden number and default-account columns, filled by CargarTipoIE.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_tipoegreso;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1TextBox txt_cuenta;
        internal System.Windows.Forms.Label label6;
        /// <summary>
        /// The three parts of the transaction key: type letter, warehouse and number. The code sets
        /// them, and the user can't edit them.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_trans_ie;
        internal C1.Win.C1Input.C1NumericEdit txt_trans_bod;
        internal C1.Win.C1Input.C1NumericEdit txt_trans_num;

        /// <summary>
        /// Releases the designer components before the base form disposes itself.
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
        /// Creates and lays out every control, sets their formats and wires the handlers above.
        /// KeyPreview is turned on so the form's KeyDown sees keys first, and most inputs start
        /// disabled until a Transacc_ method enables them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_trans_ingresosexport_data));
            this.txt_export_tipo = new C1.Win.C1Input.C1TextBox();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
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
            this.txt_export_num = new C1.Win.C1Input.C1NumericEdit();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.cmd_exportacion = new System.Windows.Forms.Button();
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
            ((System.ComponentModel.ISupportInitialize)(this.txt_export_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_total_costo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_unidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_costo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodega)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_export_num)).BeginInit();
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
            this.SuspendLayout();
            // 
            // txt_export_tipo
            // 
            this.txt_export_tipo.AcceptsEscape = false;
            this.txt_export_tipo.AutoSize = false;
            this.txt_export_tipo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_export_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_export_tipo.DateTimeInput = false;
            this.txt_export_tipo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_export_tipo.Enabled = false;
            this.txt_export_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_export_tipo.Location = new System.Drawing.Point(640, 79);
            this.txt_export_tipo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_export_tipo.MaxLength = 240;
            this.txt_export_tipo.Name = "txt_export_tipo";
            this.txt_export_tipo.NumericInput = false;
            this.txt_export_tipo.ReadOnly = true;
            this.txt_export_tipo.Size = new System.Drawing.Size(29, 20);
            this.txt_export_tipo.TabIndex = 7;
            this.txt_export_tipo.TabStop = false;
            this.txt_export_tipo.Tag = null;
            this.txt_export_tipo.TextDetached = true;
            this.txt_export_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_export_tipo.WordWrap = false;
            this.txt_export_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "Ctrl+G";
            this.cmd_grabar.Location = new System.Drawing.Point(6, 439);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 13;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(102, 439);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 14;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // txt_observacion
            // 
            this.txt_observacion.AcceptsEscape = false;
            this.txt_observacion.AutoSize = false;
            this.txt_observacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_observacion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_observacion.DateTimeInput = false;
            this.txt_observacion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_observacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_observacion.Location = new System.Drawing.Point(100, 103);
            this.txt_observacion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_observacion.MaxLength = 160;
            this.txt_observacion.Name = "txt_observacion";
            this.txt_observacion.NumericInput = false;
            this.txt_observacion.Size = new System.Drawing.Size(793, 20);
            this.txt_observacion.TabIndex = 11;
            this.txt_observacion.Tag = null;
            this.txt_observacion.TextDetached = true;
            this.txt_observacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_observacion.WordWrap = false;
            this.txt_observacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label_total_unidades
            // 
            this.label_total_unidades.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_total_unidades.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_total_unidades.Location = new System.Drawing.Point(461, 447);
            this.label_total_unidades.Margin = new System.Windows.Forms.Padding(2);
            this.label_total_unidades.Name = "label_total_unidades";
            this.label_total_unidades.Size = new System.Drawing.Size(64, 20);
            this.label_total_unidades.TabIndex = 356;
            this.label_total_unidades.Text = "Unidades:";
            this.label_total_unidades.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(6, 55);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(88, 20);
            this.Label1.TabIndex = 352;
            this.Label1.Text = "Bodega:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_total_costo
            // 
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
            // 
            // txt_total_unidades
            // 
            this.txt_total_unidades.AcceptsEscape = false;
            this.txt_total_unidades.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_total_unidades.AutoSize = false;
            this.txt_total_unidades.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_total_unidades.CustomFormat = "0.00";
            this.txt_total_unidades.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total_unidades.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_unidades.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_unidades.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_unidades.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_unidades.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_unidades.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_unidades.Enabled = false;
            this.txt_total_unidades.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_unidades.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_unidades.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total_unidades.Location = new System.Drawing.Point(529, 447);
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
            // 
            // grid_detalle
            // 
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
            this.grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.WhenEditing;
            this.grid_detalle.Size = new System.Drawing.Size(890, 304);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 12;
            this.grid_detalle.BeforeSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_BeforeSelChange);
            this.grid_detalle.AfterSelChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_detalle_AfterSelChange);
            this.grid_detalle.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_StartEdit);
            this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_AfterEdit);
            this.grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_SetupEditor);
            this.grid_detalle.Click += new System.EventHandler(this.grid_detalle_Click);
            this.grid_detalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_detalle_KeyDown);
            this.grid_detalle.Leave += new System.EventHandler(this.grid_detalle_Leave);
            // 
            // txt_total_costo
            // 
            this.txt_total_costo.AcceptsEscape = false;
            this.txt_total_costo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_total_costo.AutoSize = false;
            this.txt_total_costo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_total_costo.CustomFormat = "0.00";
            this.txt_total_costo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total_costo.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_costo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_costo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_costo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total_costo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_costo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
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
            // 
            // combo_bodega
            // 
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
            this.combo_bodega.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_bodega.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_bodega.Enabled = false;
            this.combo_bodega.ExtendRightColumn = true;
            this.combo_bodega.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_bodega.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_bodega.Images"))));
            this.combo_bodega.KeepForeColor = true;
            this.combo_bodega.LimitToList = true;
            this.combo_bodega.Location = new System.Drawing.Point(100, 55);
            this.combo_bodega.Margin = new System.Windows.Forms.Padding(2);
            this.combo_bodega.MatchEntryTimeout = ((long)(2000));
            this.combo_bodega.MaxDropDownItems = ((short)(10));
            this.combo_bodega.MaxLength = 32767;
            this.combo_bodega.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_bodega.Name = "combo_bodega";
            this.combo_bodega.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_bodega.Size = new System.Drawing.Size(257, 20);
            this.combo_bodega.SuperBack = true;
            this.combo_bodega.TabIndex = 2;
            this.combo_bodega.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_bodega.PropBag = resources.GetString("combo_bodega.PropBag");
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(847, 0);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(59, 50);
            this.loadcircle.TabIndex = 351;
            this.loadcircle.TabStop = false;
            // 
            // Label14
            // 
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(6, 103);
            this.Label14.Margin = new System.Windows.Forms.Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(88, 20);
            this.Label14.TabIndex = 357;
            this.Label14.Text = "Observación:";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_export_num
            // 
            this.txt_export_num.AcceptsEscape = false;
            this.txt_export_num.AutoSize = false;
            this.txt_export_num.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_export_num.CustomFormat = "0";
            this.txt_export_num.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_export_num.DisplayFormat.CustomFormat = "########0;########0; ";
            this.txt_export_num.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_export_num.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_export_num.EditFormat.CustomFormat = "000000000";
            this.txt_export_num.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_export_num.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_export_num.Enabled = false;
            this.txt_export_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_export_num.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_export_num.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_export_num.Location = new System.Drawing.Point(673, 79);
            this.txt_export_num.Margin = new System.Windows.Forms.Padding(2);
            this.txt_export_num.MaxLength = 9;
            this.txt_export_num.Name = "txt_export_num";
            this.txt_export_num.NullText = "0";
            this.txt_export_num.ReadOnly = true;
            this.txt_export_num.Size = new System.Drawing.Size(70, 20);
            this.txt_export_num.TabIndex = 9;
            this.txt_export_num.TabStop = false;
            this.txt_export_num.Tag = null;
            this.txt_export_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_export_num.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_export_num.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_export_num.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_export_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Location = new System.Drawing.Point(6, 79);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(88, 20);
            this.Label3.TabIndex = 353;
            this.Label3.Text = "Cliente:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.Enabled = false;
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(433, 55);
            this.txt_fecha.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha.TabIndex = 3;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_exportacion
            // 
            this.cmd_exportacion.Enabled = false;
            this.cmd_exportacion.Location = new System.Drawing.Point(748, 78);
            this.cmd_exportacion.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_exportacion.Name = "cmd_exportacion";
            this.cmd_exportacion.Size = new System.Drawing.Size(145, 22);
            this.cmd_exportacion.TabIndex = 10;
            this.cmd_exportacion.TabStop = false;
            this.cmd_exportacion.Text = "Cargar exportación [F9]";
            this.cmd_exportacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmd_exportacion.UseVisualStyleBackColor = true;
            this.cmd_exportacion.Click += new System.EventHandler(this.cmd_exportacion_Click);
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_nombre.Enabled = false;
            this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_nombre.Location = new System.Drawing.Point(165, 79);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente_nombre.MaxLength = 240;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(370, 20);
            this.txt_cliente_nombre.TabIndex = 6;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_nombre.WordWrap = false;
            this.txt_cliente_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_cliente
            // 
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.EditFormat.CustomFormat = "#########";
            this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.Enabled = false;
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(100, 79);
            this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.Size = new System.Drawing.Size(61, 20);
            this.txt_cliente.TabIndex = 5;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_KeyDown);
            this.txt_cliente.Validating += new System.ComponentModel.CancelEventHandler(this.txt_cliente_Validating);
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(565, 79);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(70, 20);
            this.Label4.TabIndex = 354;
            this.Label4.Text = "Exportación:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_hora
            // 
            this.txt_hora.AutoSize = false;
            this.txt_hora.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_hora.Calendar.DayNameLength = 1;
            this.txt_hora.CustomFormat = "HH:mm";
            this.txt_hora.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_hora.DisplayFormat.CustomFormat = "HH:mm:ss";
            this.txt_hora.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_hora.EditFormat.CustomFormat = "HH:mm:ss";
            this.txt_hora.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_hora.Enabled = false;
            this.txt_hora.ExitOnLastChar = true;
            this.txt_hora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_hora.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_hora.Location = new System.Drawing.Point(527, 55);
            this.txt_hora.Margin = new System.Windows.Forms.Padding(2);
            this.txt_hora.MaskInfo.AutoTabWhenFilled = true;
            this.txt_hora.Name = "txt_hora";
            this.txt_hora.Size = new System.Drawing.Size(54, 20);
            this.txt_hora.TabIndex = 4;
            this.txt_hora.Tag = null;
            this.txt_hora.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_hora.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_hora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(375, 55);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(54, 20);
            this.Label7.TabIndex = 355;
            this.Label7.Text = "Fecha:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_titulo
            // 
            this.label_titulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_titulo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.label_titulo.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_titulo.Location = new System.Drawing.Point(508, 1);
            this.label_titulo.Margin = new System.Windows.Forms.Padding(2);
            this.label_titulo.Name = "label_titulo";
            this.label_titulo.Size = new System.Drawing.Size(389, 23);
            this.label_titulo.TabIndex = 350;
            this.label_titulo.Tag = null;
            this.label_titulo.Text = ".: Ing. Producción para exportación :.";
            this.label_titulo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_titulo.TextDetached = true;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(6, 31);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 20);
            this.label2.TabIndex = 358;
            this.label2.Text = "Tipo de ingreso:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_tipoegreso
            // 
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
            this.combo_tipoegreso.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_tipoegreso.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_tipoegreso.Enabled = false;
            this.combo_tipoegreso.ExtendRightColumn = true;
            this.combo_tipoegreso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipoegreso.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipoegreso.Images"))));
            this.combo_tipoegreso.KeepForeColor = true;
            this.combo_tipoegreso.LimitToList = true;
            this.combo_tipoegreso.Location = new System.Drawing.Point(100, 31);
            this.combo_tipoegreso.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipoegreso.MatchEntryTimeout = ((long)(2000));
            this.combo_tipoegreso.MaxDropDownItems = ((short)(10));
            this.combo_tipoegreso.MaxLength = 32767;
            this.combo_tipoegreso.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipoegreso.Name = "combo_tipoegreso";
            this.combo_tipoegreso.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipoegreso.Size = new System.Drawing.Size(257, 20);
            this.combo_tipoegreso.SuperBack = true;
            this.combo_tipoegreso.TabIndex = 0;
            this.combo_tipoegreso.RowChange += new System.EventHandler(this.combo_tipoegreso_RowChange);
            this.combo_tipoegreso.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipoegreso.PropBag = resources.GetString("combo_tipoegreso.PropBag");
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(375, 31);
            this.label5.Margin = new System.Windows.Forms.Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 20);
            this.label5.TabIndex = 360;
            this.label5.Text = "Cuenta:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cuenta
            // 
            this.txt_cuenta.AcceptsEscape = false;
            this.txt_cuenta.AutoSize = false;
            this.txt_cuenta.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cuenta.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cuenta.DateTimeInput = false;
            this.txt_cuenta.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cuenta.Enabled = false;
            this.txt_cuenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cuenta.Location = new System.Drawing.Point(433, 31);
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
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label6.Location = new System.Drawing.Point(6, 7);
            this.label6.Margin = new System.Windows.Forms.Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 20);
            this.label6.TabIndex = 361;
            this.label6.Text = "# Transacción:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_trans_ie
            // 
            this.txt_trans_ie.AcceptsEscape = false;
            this.txt_trans_ie.AutoSize = false;
            this.txt_trans_ie.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_trans_ie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_trans_ie.DateTimeInput = false;
            this.txt_trans_ie.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_trans_ie.Enabled = false;
            this.txt_trans_ie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trans_ie.Location = new System.Drawing.Point(101, 7);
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
            // 
            // txt_trans_bod
            // 
            this.txt_trans_bod.AcceptsEscape = false;
            this.txt_trans_bod.AutoSize = false;
            this.txt_trans_bod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_trans_bod.CustomFormat = "0";
            this.txt_trans_bod.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_trans_bod.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_trans_bod.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_bod.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_trans_bod.EditFormat.CustomFormat = "000000000";
            this.txt_trans_bod.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_bod.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_trans_bod.Enabled = false;
            this.txt_trans_bod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trans_bod.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_bod.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_trans_bod.Location = new System.Drawing.Point(123, 7);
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
            // 
            // txt_trans_num
            // 
            this.txt_trans_num.AcceptsEscape = false;
            this.txt_trans_num.AutoSize = false;
            this.txt_trans_num.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_trans_num.CustomFormat = "0";
            this.txt_trans_num.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_trans_num.DisplayFormat.CustomFormat = "########0;########0; ";
            this.txt_trans_num.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_num.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_trans_num.EditFormat.CustomFormat = "000000000";
            this.txt_trans_num.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_num.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_trans_num.Enabled = false;
            this.txt_trans_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trans_num.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_num.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_trans_num.Location = new System.Drawing.Point(148, 7);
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
            // 
            // inv_trans_ingresosexport_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 477);
            this.Controls.Add(this.txt_trans_num);
            this.Controls.Add(this.txt_trans_bod);
            this.Controls.Add(this.txt_trans_ie);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_cuenta);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.combo_tipoegreso);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_export_tipo);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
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
            this.Controls.Add(this.txt_export_num);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.cmd_exportacion);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txt_hora);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.label_titulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "inv_trans_ingresosexport_data";
            this.ShowInTaskbar = false;
            this.Text = "Ingreso producción para exportación";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.inv_trans_egresosventas_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_trans_egresosventas_data_FormClosed);
            this.Load += new System.EventHandler(this.inv_trans_egresosventas_data_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_trans_egresosventas_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_export_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_observacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label_total_costo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_unidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_costo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_bodega)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_export_num)).EndInit();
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
            this.ResumeLayout(false);
        }
    }
}
