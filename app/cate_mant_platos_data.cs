/*
 * Runs the dialog that creates or edits a plate: header fields, a schedule and a type picker, and
 * a grid of recipe lines whose calories are summed into a read-only total. After construction the
 * caller invokes Transacc_Crear, Transacc_Modificar or Transacc_CargarMenu. Each one fetches
 * lookup data and any existing lines from srv_food, fills the controls, and sets m_estado. The
 * grid handlers keep the code column as the only editable cell. Each changed code is looked up
 * through cate_search_recetas, and every line change recomputes txt_total_cal. Saving posts only
 * the non-blank lines with an esnuevo flag taken from m_estado, then refreshes the list form and
 * closes.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using tormerix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class cate_mant_platos_data : Form
    {
        /// <summary>
        /// Shared helper through which this form makes every API call and shows every message box.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Set to crear by Transacc_Crear and Transacc_CargarMenu and to modificar by
        /// Transacc_Modificar; cmd_grabar_Click turns it into esnuevo=1 or esnuevo=0 on the save
        /// request.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// Unsaved-changes flag, set by the TextChanged, ValueChanged and RowChange handlers and
        /// cleared after each load and after a successful save; cmd_cancelar asks for confirmation
        /// only while it is true.
        /// </summary>
        private bool m_editado;
        /// <summary>
        /// FormClosing lets a close through only while this is true, or on shutdown or task
        /// manager; every intended close sets it just before calling Close.
        /// </summary>
        private bool m_mustclose;
        /// <summary>
        /// True only while the recipe picker opened by F5 is showing, so grid_detalle_Leave does
        /// not delete the current blank row when focus moves to that dialog.
        /// </summary>
        private bool m_browsingprod;
        /// <summary>
        /// Code cell value captured when editing starts (or set by the F5 picker);
        /// grid_detalle_AfterEdit compares the normalized code against it to decide whether a new
        /// recipe lookup is needed.
        /// </summary>
        private string last_codigo = "";
        public cate_mant_platos_data()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the position that FormClosed saved under per-user settings keyed by this.Name,
        /// then fills the fixed type list.
        /// </summary>
        private void cate_mant_recetas_data_Load(object sender, EventArgs e)
        {
            // Animación
            loadcircle.Stop();

            // Current Left and Top are passed as defaults, so the first run keeps the designer
            // position.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // Tipo de plato
            combo_tipo.AddItem("");
            combo_tipo.AddItem("DIETA");
            combo_tipo.AddItem("VEGETARIANO");
            combo_tipo.Splits[0].DisplayColumns[0].Width = 100;
            combo_tipo.SelectedIndex = 0; // En blanco

            // The combo setup above can raise change events, so the edited flag is reset last.
            m_editado = false;
        }

        /// <summary>
        /// Sets m_mustclose before Close so that FormClosing does not cancel this close and route
        /// it back here in a loop.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            if (m_editado)
            {
                // The confirmation appears only when m_editado is set; if the user declines, the
                // form stays open and nothing changes.
                if (clscom.msgyesno("Cancelar registro actual?", ""))
                {
                    m_mustclose = true;
                    this.Close();
                }
            }
            else
            {
                m_mustclose = true;
                this.Close();
            }
        }

        /// <summary>
        /// Any other close, such as the title-bar button, is cancelled and redirected through the
        /// cancel button so that the unsaved-changes prompt still applies.
        /// </summary>
        private void cate_mant_recetas_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.WindowsShutDown || e.CloseReason == CloseReason.TaskManagerClosing || e.CloseReason == CloseReason.WindowsShutDown || m_mustclose)
            {
            }
            else
            {
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }

        /// <summary>
        /// Saves under the same per-user keys that the Load handler reads, so the next instance
        /// opens in the same place.
        /// </summary>
        private void cate_mant_recetas_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", Top);
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control.
        /// </summary>
        private void cate_mant_recetas_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is swallowed even when the schedule dropdown is open; in that case it does
            // nothing here. When the grid has focus, it only moves focus out of the grid, and in
            // every other case it acts as Cancel.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (!combo_horario.DroppedDown)
                {
                    if (grid_detalle.Focused)
                    {
                        txt_descripcion.Focus();
                        return;
                    }

                    cmd_cancelar.PerformClick();
                }

            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Control && !e.Shift)
            {
                // F10 acts only while the save button is enabled, which blocks a second save while
                // one is pending and any save before a load has finished.
                if (cmd_grabar.Enabled == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_grabar.PerformClick();
                }
            }
        }

        /// <summary>
        /// Rebuilds the schedule combo from the server rows; any exception while filling it is
        /// swallowed, leaving whatever items were added before the failure.
        /// </summary>
        private void CargarHorarios(JArray horarios)
        {
            try
            {
                combo_horario.ClearItems();
                foreach (var horario in horarios)
                {
                    // Each item holds three semicolon-separated columns, for example description
                    // ALMUERZO, id 3 and hora 12:30 become "ALMUERZO;3;12:30". Column 1 (the id)
                    // is what Transacc_Cargar and Transacc_CargarMenu search and what
                    // cmd_grabar_Click saves.
                    combo_horario.AddItem(horario["hor_descripcion"] + ";" + Mycls.toint(horario["hor_id"]) + ";" + Mycls.totime_tst(horario["hor_hora"]).ToString("HH:mm"));
                }

                combo_horario.Splits[0].DisplayColumns[0].Width = 105;
                combo_horario.Splits[0].DisplayColumns[1].Width = 30;
                combo_horario.Splits[0].DisplayColumns[2].Width = 30;
                // The id and time columns stay in the list for lookups but are hidden, so the user
                // sees only the description.
                combo_horario.Splits[0].DisplayColumns[1].Visible = false;
                combo_horario.Splits[0].DisplayColumns[2].Visible = false;
            }
            catch (Exception)
            {
            }

            // En blanco
            combo_horario.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets up a new plate; async void, so the caller continues before the data arrives while
        /// the spinner shows progress.
        /// </summary>
        public async void Transacc_Crear()
        {
            try
            {
                loadcircle.Start();
                this.Text = "Catering: Creando plato";
                m_estado = e_estado.e_estado_crear;

                // The empty id asks the endpoint only for the lookup lists; no plate data is read
                // from this response.
                var resp = await clscom.Api_Get("srv_food", "cate_mant_platos_get", "id=", true);
                if (resp.valido)
                {
                    var data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    CargarHorarios((JArray)data["food_horarios"]);
                    // The grid is enabled only when the response is valid; otherwise it stays
                    // disabled as the designer left it.
                    grid_detalle.Enabled = true;
                }

                // One blank line is added so the user can type a recipe code right away; the save
                // button is enabled only after this point.
                m_editado = false;
                Detalle_AgregarLinea(0);
                grid_detalle.Col = 0;
                cmd_grabar.Enabled = true;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();
        }

        /// <summary>
        /// Loads an existing plate by code; the schedules must be loaded before Transacc_Cargar,
        /// because it selects the schedule by searching the hidden id column of that list.
        /// </summary>
        public async void Transacc_Modificar(string codigo)
        {
            try
            {
                loadcircle.Start();
                this.Text = "Cetaring: Modificando plato";
                m_estado = e_estado.e_estado_modificar;

                var resp = await clscom.Api_Get("srv_food", "cate_mant_platos_get", "id=" + codigo, true);
                if (resp.valido)
                {
                    var data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    CargarHorarios((JArray)data["food_horarios"]);

                    // The plate header is the first element of the food_platos array. An empty
                    // array makes this throw, so the catch shows the error and the save button
                    // stays disabled.
                    var plato = JsonConvert.DeserializeObject<mod_food_platos>(data["food_platos"].First.ToString(), clscom.ApiSettingNullable());
                    var lineas = JsonConvert.DeserializeObject<List<mod_food_platos_det>>(data["food_platos_det"].ToString(), clscom.ApiSettingNullable());
                    grid_detalle.Enabled = true;
                    Transacc_Cargar(plato, lineas);
                }

                // Transacc_Cargar sets the text boxes, which fires the change handlers; resetting
                // here keeps the loaded values from counting as user edits.
                m_editado = false;
                // A count of 1 means only the header row exists, so a blank line is added for
                // input.
                if (grid_detalle.Rows.Count == 1)
                {
                    Detalle_AgregarLinea(0);
                }

                // The total is recomputed from the loaded lines and replaces the plato_total_cal
                // value that Transacc_Cargar just wrote.
                Detalle_SumatoriaLinea();
                grid_detalle.Col = 0;
                cmd_grabar.Enabled = true;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();
        }

        /// <summary>
        /// Copies a fetched plate into the controls and appends one grid row per detail line.
        /// </summary>
        private void Transacc_Cargar(mod_food_platos cate_plato, List<mod_food_platos_det> cate_plato_det)
        {
            try
            {
                txt_codigo.Text = cate_plato.plato_id;
                // The search runs on column 1 (the hidden id). When no item matches, the index
                // becomes -1 and cmd_grabar_Click refuses to save until a schedule is chosen.
                combo_horario.SelectedIndex = combo_horario.FindStringExact(cate_plato.plato_horario.ToString(), 0, 1);
                combo_tipo.SelectedIndex = combo_tipo.FindStringExact(cate_plato.plato_tipo, 0, 0);
                txt_descripcion.Text = cate_plato.plato_descripcion;
                txt_total_cal.Value = cate_plato.plato_total_cal;

                foreach (var x in cate_plato_det)
                {
                    // AddItem puts the code in the row's first cell; the other cells of the row
                    // just added are then set by column name.
                    grid_detalle.AddItem(x.platod_codigo);
                    grid_detalle[grid_detalle.Rows.Count - 1, "descripcion"] = x.platod_descripcion;
                    grid_detalle[grid_detalle.Rows.Count - 1, "calorias"] = x.platod_calorias;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Starts a new plate pre-filled from a client's menu. For cliente 15, sucursal 2, horario
        /// 3 and opcion 1 the query is
        /// cliente=15&amp;sucursal=2&amp;fecha=&lt;yyyy-MM-dd&gt;&amp;horario=3&amp;opcion=1.
        /// </summary>
        public async void Transacc_CargarMenu(long cliente, int sucursal, DateTime fecha, int horario, int opcion)
        {
            try
            {
                loadcircle.Start();
                this.Text = "Cetaring: Creando plato";
                // The plate is marked as new, so it is saved with esnuevo=1 even though its lines
                // come from an existing menu.
                m_estado = e_estado.e_estado_crear;

                string url = "cliente=" + cliente.ToString() + "&sucursal=" + sucursal.ToString() + "&fecha=" + fecha.ToString("yyyy-MM-dd");
                url += "&horario=" + horario.ToString() + "&opcion=" + opcion.ToString();
                var resp = await clscom.Api_Get("srv_food", "cate_trans_menuclientes_getmenu", url, true);
                if (resp.valido)
                {
                    var data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    CargarHorarios((JArray)data["food_horarios"]);
                    // The requested schedule id is selected after the list is rebuilt, because
                    // CargarHorarios resets the selection to index 0.
                    combo_horario.SelectedIndex = combo_horario.FindStringExact(horario.ToString(), 0, 1);

                    var lineas = JsonConvert.DeserializeObject<List<mod_cate_menus_det>>(data["cate_menus_det"].ToString(), clscom.ApiSettingNullable());
                    grid_detalle.Enabled = true;

                    foreach (var x in lineas)
                    {
                        // Each menu line supplies a recipe code, description and total calories,
                        // which fill the same three grid columns as a typed code.
                        grid_detalle.AddItem(x.mnud_receta);
                        grid_detalle[grid_detalle.Rows.Count - 1, "descripcion"] = x.rece_descripcion;
                        grid_detalle[grid_detalle.Rows.Count - 1, "calorias"] = x.rece_total_cal;
                    }
                }

                m_editado = false;
                if (grid_detalle.Rows.Count == 1)
                {
                    Detalle_AgregarLinea(0);
                }

                Detalle_SumatoriaLinea();
                grid_detalle.Col = 0;
                cmd_grabar.Enabled = true;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();
        }

        /// <summary>
        /// The checks run in order (description, then schedule, then the enabled state), so each
        /// failure focuses the control that needs fixing.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Verificar descripcion
            if (txt_descripcion.Text.Trim() == "")
            {
                clscom.msgexcl("Ingrese una descripcion!");
                txt_descripcion.Focus();
                return;
            }

            // Verificar categoria
            if (combo_horario.SelectedIndex < 0)
            {
                clscom.msgexcl("Debe seleccionar una línea/categoría!");
                combo_horario.Focus();
                return;
            }

            // The button is disabled while a save is pending, so a second trigger returns here
            // without posting again.
            if (!(cmd_grabar.Enabled))
            {
                return;
            }

            bool grabadocorrectamente = false;
            try
            {
                cmd_grabar.Enabled = false;
                loadcircle.Start();

                var v = new mod_food_platos();
                v.food_platos_det = new List<mod_food_platos_det>();

                v.plato_id = txt_codigo.Text;
                v.plato_descripcion = txt_descripcion.Text;
                // Reads the schedule id from hidden column 1 of the selected item and the type
                // text from column 0 of combo_tipo.
                v.plato_horario = Mycls.toint(combo_horario.Columns[1].CellValue(combo_horario.SelectedIndex));
                v.plato_tipo = combo_tipo.Columns[0].CellValue(combo_tipo.SelectedIndex).ToString();
                v.plato_total_cal = Mycls.todec(txt_total_cal.Value);

                // Detalle
                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    if (grid_detalle[i, "codigo"].ToString().Trim() != "")
                    {
                        var x = new mod_food_platos_det();
                        x.platod_id = txt_codigo.Text;
                        x.platod_linea = i;
                        x.platod_codigo = grid_detalle[i, "codigo"].ToString().Trim();
                        x.platod_descripcion = grid_detalle[i, "descripcion"].ToString().Trim();
                        x.platod_calorias = Mycls.todec(grid_detalle[i, "calorias"]);
                        v.food_platos_det.Add(x);
                    }
                }

                // esnuevo tells the service whether to insert or update, based on how the dialog
                // was opened.
                var resp = await clscom.Api_Post(v, "srv_food", "cate_mant_platos_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true);
                if (resp.valido)
                {
                    grabadocorrectamente = true;
                }
                else
                {
                    txt_descripcion.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // On success the list form, if open, is refreshed, and then the form closes with the
            // flags set so that no prompt appears. On failure the button and spinner are restored
            // for another try.
            if (grabadocorrectamente)
            {
                var fr = (cate_mant_platos)sam3_core.FormaGetObj("cate_mant_platos");
                if (fr != null)
                {
                    fr.GridLista_Cargar(true);
                }

                m_editado = false;
                m_mustclose = true;
                this.Close();
            }
            else
            {
                cmd_grabar.Enabled = true;
                loadcircle.Stop();
            }
        }

        /// <summary>
        /// Wired to the code and description boxes.
        /// </summary>
        private void EventoSimple_TextChanged(object sender, EventArgs e)
        {
            m_editado = true;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Wired to txt_total_cal, which Detalle_SumatoriaLinea rewrites after every line change,
        /// so grid changes also mark the form as edited.
        /// </summary>
        private void EventoSimple_ValueChanged(object sender, EventArgs e)
        {
            m_editado = true;
        }

        private void combo_categoria_RowChange(object sender, EventArgs e)
        {
            m_editado = true;
        }

        private void grid_detalle_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Forces uppercase input in the code cell editor; the cast assumes that column uses a
        /// TextBox editor.
        /// </summary>
        private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_detalle.Cols[e.Col].Name == "codigo")
            {
                TextBox x = (TextBox)grid_detalle.Editor;
                x.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            }
        }

        /// <summary>
        /// Only the code column accepts edits; description and every column from calorias onward
        /// are filled by the lookup and cancelled here.
        /// </summary>
        private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (e.Col == grid_detalle.Cols["codigo"].Index)
                {
                    last_codigo = grid_detalle[e.Row, "codigo"].ToString();
                }
                else if (e.Col == grid_detalle.Cols["descripcion"].Index)
                {
                    e.Cancel = true;
                }
                else if (e.Col >= grid_detalle.Cols["calorias"].Index)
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
        /// Normalizes the typed code to trimmed uppercase without line breaks, then looks it up
        /// only when it differs from last_codigo.
        /// </summary>
        private void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (e.Col == grid_detalle.Cols["codigo"].Index)
                {
                    grid_detalle[e.Row, "codigo"] = grid_detalle[e.Row, "codigo"].ToString().Trim().ToUpper();
                    grid_detalle[e.Row, "codigo"] = grid_detalle[e.Row, "codigo"].ToString().Replace(Mycls.Char(13), "");
                    grid_detalle[e.Row, "codigo"] = grid_detalle[e.Row, "codigo"].ToString().Replace(Mycls.Char(10), "");
                    // For example, last_codigo "R01" and typed " r01 " normalize to "R01", so no
                    // lookup runs and the existing description and calories are kept.
                    if (grid_detalle[e.Row, "codigo"].ToString() != last_codigo)
                    {
                        Detalle_EncontrarReceta(e.Row);
                    }

                    last_codigo = grid_detalle[e.Row, "codigo"].ToString();
                }
                else if (e.Col == grid_detalle.Cols["calorias"].Index)
                {
                    // Sumatoria
                    Detalle_SumatoriaLinea();

                    // Agregar fila
                    int nextfree = sam3_core.GridGetNextAvailableCol(grid_detalle, e.Col);
                    // When the helper returns 0 on the last row, a new line is appended; on an
                    // earlier row the selection jumps to the first column of the next row.
                    if (nextfree == 0 && e.Row == grid_detalle.Rows.Count - 1)
                    {
                        // Ultima posición de la ultima linea. Agregar nueva línea.
                        Detalle_AgregarLinea(0);
                    }
                    else if (nextfree == 0)
                    {
                        grid_detalle.Select(e.Row + 1, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Keeps the cursor out of the description and calorie cells of a row whose code is empty
        /// by cancelling the move and selecting the code cell instead; the header row is ignored.
        /// </summary>
        private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                if (e.NewRange.r1 > 0)
                {
                    if (grid_detalle[e.NewRange.r1, grid_detalle.Cols["codigo"].Index] != null)
                    {
                        if (e.NewRange.c1 > grid_detalle.Cols["codigo"].Index)
                        {
                            if (grid_detalle[e.NewRange.r1, grid_detalle.Cols["codigo"].Index].ToString().Length == 0)
                            {
                                e.Cancel = true;
                                grid_detalle.Select(e.NewRange.r1, grid_detalle.Cols["codigo"].Index);
                                return;
                            }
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
        /// When the current row changes, the row just left is removed if its code is blank, so
        /// abandoned empty lines do not pile up.
        /// </summary>
        private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
        {
            try
            {
                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    if (e.OldRange.r1 >= 0)
                    {
                        if (e.OldRange.r1 <= grid_detalle.Rows.Count - 1)
                        {
                            if (grid_detalle[e.OldRange.r1, "codigo"] != null)
                            {
                                if (grid_detalle[e.OldRange.r1, "codigo"].ToString().Trim() == "")
                                {
                                    grid_detalle.RemoveItem(e.OldRange.r1);
                                }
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

        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape is swallowed here so it is not handled again inside the grid.
                if (e.KeyCode == Keys.Escape && !e.Control)
                {
                    // Evitar cierre
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
                {
                    // F4
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // F4 inserts a blank line at the current row index, pushing the current line
                    // down; it does nothing on a row with no code.
                    if (grid_detalle[grid_detalle.Row, "codigo"].ToString().Trim() != "")
                    {
                        Detalle_AgregarLinea(grid_detalle.Row);
                        grid_detalle.Col = grid_detalle.Cols["codigo"].Index;
                    }
                }
                else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["codigo"].Index)
                {
                    // F5 sobre codigo
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // The flag stays set while the modal picker is open, so grid_detalle_Leave
                    // leaves the row in place.
                    m_browsingprod = true;
                    food_lista_recetas fr = new food_lista_recetas();
                    if (fr.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        grid_detalle[grid_detalle.Row, "codigo"] = fr.m_return.recet_id;
                        Detalle_EncontrarReceta(grid_detalle.Row);
                        // last_codigo is updated so that a later AfterEdit on this cell sees no
                        // change and does not repeat the lookup.
                        last_codigo = fr.m_return.recet_id;
                        grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["calorias"].Index);
                    }
                    fr.Dispose();
                    m_browsingprod = false;
                }
                else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
                {
                    // F3
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    if (grid_detalle.Row > 0 && grid_detalle[grid_detalle.Row, grid_detalle.Cols["codigo"].Index].ToString().Trim() != "")
                    {
                        grid_detalle.RemoveItem(grid_detalle.Row);
                        if (grid_detalle.Rows.Count == 1)
                        {
                            Detalle_AgregarLinea(1);
                            grid_detalle.Select(1, grid_detalle.Cols["codigo"].Index);
                        }

                        Detalle_SumatoriaLinea();
                    }
                }
                else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift && grid_detalle.Row == grid_detalle.Rows.Count - 1)
                {
                    // Down en última
                    if (!Mycls.isstrnullempty(grid_detalle[grid_detalle.Row, grid_detalle.Cols["codigo"].Index]) == true)
                    {
                        Detalle_AgregarLinea(0);
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "KeyDown");
            }
        }

        private void grid_detalle_Leave(object sender, EventArgs e)
        {
            try
            {
                if (grid_detalle.Row > 1 && !m_browsingprod)
                {
                    if (grid_detalle[grid_detalle.Row, "codigo"].ToString().Trim() == "")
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
        /// Fills description and kcal for the code in the given row, or clears the row when the
        /// code is empty or the service rejects it; every path ends by recomputing the total. It is
        /// async void, so callers continue before the lookup finishes.
        /// </summary>
        private async void Detalle_EncontrarReceta(int row)
        {
            try
            {
                if (Mycls.isstrnullempty(grid_detalle[row, "codigo"]) == false)
                {
                    if (grid_detalle[row, "codigo"].ToString() != "")
                    {
                        string url = "id=" + grid_detalle[row, "codigo"].ToString();
                        // The code is sent as the id parameter; a valid response is read as one
                        // recipe.
                        var resp = await clscom.Api_Get("srv_food", "cate_search_recetas", url, true);
                        if (resp.valido)
                        {
                            var receta = JsonConvert.DeserializeObject<mod_food_recetas>(resp.content);
                            grid_detalle[row, "descripcion"] = receta.recet_descripcion;
                            grid_detalle[row, "calorias"] = receta.recet_energia_kcal;

                            Detalle_SumatoriaLinea();
                            return;
                        }

                        // An unknown code leaves the cursor on the code column and resets the
                        // whole row, including the code, to blank values.
                        grid_detalle.Col = grid_detalle.Cols["codigo"].Index;
                        Detalle_ResetLinea(row);
                        Detalle_SumatoriaLinea();
                        return;
                    }

                    Detalle_ResetLinea(row);
                    Detalle_SumatoriaLinea();
                    return;
                }

                Detalle_ResetLinea(row);
                Detalle_SumatoriaLinea();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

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
        /// Blank code and description with 0 calories, so the line adds nothing to the total.
        /// Errors such as a row out of range are swallowed.
        /// </summary>
        public void Detalle_ResetLinea(int row)
        {
            try
            {
                grid_detalle[row, "codigo"] = "";
                grid_detalle[row, "descripcion"] = "";
                grid_detalle[row, "calorias"] = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sums calorias over rows 1 to Count-1 and writes the total rounded to 2 decimals, for
        /// example 120.5 + 80.25 + 0 gives 200.75. Writing the total fires ValueChanged, which sets
        /// m_editado.
        /// </summary>
        private bool Detalle_SumatoriaLinea()
        {
            try
            {
                decimal v = 0;
                for (int row = 1; row <= grid_detalle.Rows.Count - 1; row++)
                {
                    v += Mycls.todec(grid_detalle[row, "calorias"]);
                }

                txt_total_cal.Value = Mycls.round(v, 2);
                return true;
            }
            catch
            {
                // If any cell fails to convert, the previous total is left in place and false is
                // returned.
                return false;
            }
        }
    }
}
