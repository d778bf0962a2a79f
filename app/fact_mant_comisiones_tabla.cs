/*
 * Maintains a table of commission bands, each with an id, a description, a colour, initial and
 * final percentages and four commission percentages. The grid is filled from the srv_fact list
 * call. New or edit swaps the grid for the entry panel and sets m_estado, and save or cancel swaps
 * back to list mode. Function keys only click the command buttons, so every path runs through the
 * same handlers and their state checks. Saving reloads the list and keeps its position, deleting
 * removes the grid row once the service accepts it, and com_color cells are painted as rows scroll
 * into view.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Maintenance form for the commission table. It switches between a list mode (grid and command
    /// bar) and a data mode (entry panel), tracked in m_estado, and it reads and writes every
    /// record through the srv_fact service.
    /// </summary>
    public class fact_mant_comisiones_tabla : Form
    {
        // Maneja el Estado : 0=Lista, 2=Agregando, 3=Editando 
        private e_estado m_estado;
        /// <summary>
        /// The one helper used for every fetch, save and delete, and for the error, warning and
        /// yes/no messages.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        // Estilos de Color en grilla
        private CellStyle StyleRed;
        /// <summary>
        /// The five styles are created once in the Load handler and are reused by AfterScroll for
        /// each com_color cell. They stay null until Load has run.
        /// </summary>
        private CellStyle StyleYel;
        private CellStyle StyleBlu;
        private CellStyle StyleGre;
        private CellStyle StyleWhite;

        /// <summary>
        /// InitializeComponent builds the controls and hooks the inv_mant_lineas_* handlers to this
        /// form's Load, Shown, FormClosed and KeyDown events.
        /// </summary>
        public fact_mant_comisiones_tabla()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the form is first shown. It restores the saved position, fills the colour
        /// combo, creates the cell styles and overrides several designer grid settings: row height
        /// 19 becomes 21, RowRange selection becomes Row, and HighLight Never becomes Always. The
        /// list itself is loaded later, in Shown.
        /// </summary>
        private void inv_mant_lineas_Load(object sender, EventArgs e)
        {
            // The spinner's designer position is 626 pixels down, below the 415-pixel height set
            // next, so it is moved to the top edge where it can be seen.
            loadcircle.Stop();
            loadcircle.Top = 0;

            // Volver a la posicion que estaba el formulario
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            // As with Left, the current value is the fallback when nothing is stored under this
            // form's Name and key.
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // The height is fixed on load whatever was saved, so the form opens showing the list.
            Height = 415;

            // The combo is filled before any record can be loaded, because LimpiarCampos and the
            // edit load both select its items by index.
            CargarVariosCombos();

            // Estilos de color en grilla
            StyleRed = grid_lista.Styles.Add("NewStyle_red");
            StyleYel = grid_lista.Styles.Add("NewStyle_yel");
            StyleBlu = grid_lista.Styles.Add("NewStyle_blu");
            StyleGre = grid_lista.Styles.Add("NewStyle_gre");
            StyleWhite = grid_lista.Styles.Add("NewStyle_white");
            StyleRed.BackColor = System.Drawing.Color.Red;
            StyleYel.BackColor = System.Drawing.Color.Yellow;
            StyleBlu.BackColor = System.Drawing.Color.Blue;
            StyleGre.BackColor = System.Drawing.Color.Green;
            StyleWhite.BackColor = System.Drawing.Color.White;

            // Starting in list mode is what lets new, edit and delete run. In any other state they
            // beep and return.
            m_estado = e_estado.e_estado_none;
            // Capping the row size at the default keeps every row 21 pixels high.
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            // Row mode selects a single whole row, so grid_lista.Row is the one record that edit
            // and delete read their key from.
            grid_lista.SelectionMode = SelectionModeEnum.Row;
            grid_lista.HighLight = HighLightEnum.Always;
            grid_lista.FocusRect = FocusRectEnum.Heavy;
            // This starts transparent so the row colours show through. AfterRowColChange replaces
            // it on each row change.
            grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;
        }

        private void inv_mant_lineas_Shown(object sender, EventArgs e)
        {
            // The first fetch happens once the form is visible, so the spinner can be seen while
            // waiting. Lista_Cargar is async void and returns to this handler at its first await.
            Lista_Cargar(false);
        }

        private void inv_mant_lineas_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Guarda posición del form
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        /// <summary>
        /// Receives keys before the focused control because the designer sets KeyPreview. Each
        /// shortcut accepts only the bare key, with no Control, Shift or Alt. Each one acts by
        /// clicking a button, so that button's own state check applies.
        /// </summary>
        private void inv_mant_lineas_KeyDown(object sender, KeyEventArgs e)
        {
            // salir con escape
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // ver si no esta editando una grilla
                if (grid_lista.Editor == null)
                {
                    // The key is suppressed so that Escape does not also reach the focused
                    // control, which would cancel twice.
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    if (m_estado == e_estado.e_estado_none)
                    {
                        // sale del formulario
                        cmd_close.PerformClick();
                    }
                    else
                    {
                        // cancela la edición de un registro y vuelve a la lista
                        cmd_cancelar.PerformClick();
                    }
                }
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // F4 maps to Nuevo, which beeps unless the form is in list mode.
                cmd_nuevo.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F6 maps to Modificar, which also needs list mode and a selected data row.
                cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // F10 means refresh in list mode and save in data mode.
                if (m_estado == e_estado.e_estado_none)
                {
                    Lista_Cargar(false);
                }
                else
                {
                    cmd_grabar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // F3 maps to Eliminar, under the same list-mode and row checks as F6.
                cmd_eliminar.PerformClick();
            }
        }

        /// <summary>
        /// Replaces the grid rows with the list returned by fact_mant_comisionestabla_lista. With
        /// recordarrow true, which the save path passes, it restores the top row and current row
        /// held before the call. With false it leaves the grid where rebinding puts it. Any
        /// exception while fetching or parsing is shown through msgerror_ex, and the grid keeps its
        /// previous rows.
        /// </summary>
        private async void Lista_Cargar(bool recordarrow)
        {
            loadcircle.Start();
            // The position is captured before the data source is replaced, because rebinding
            // resets TopRow and Row.
            int lastrow = grid_lista.Row;
            int lasttoprow = grid_lista.TopRow;
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_mant_comisionestabla_lista", "", true, e_servidor.local);
                // When the response is not valid the old rows stay bound, and nothing here reports
                // it. The repositioning below still runs on those rows.
                if (resp.valido)
                {
                    JObject jstocks = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // The response is an object, and the rows are read from its
                    // fact_liq_tabcomision array. A missing key throws, and the catch below
                    // reports it.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(jstocks["fact_liq_tabcomision"].ToString());
                }
                // reubicar la grilla
                if (grid_lista.Rows.Count > 1)
                {
                    // Example: with 30 data rows, Rows.Count is 31, so Row 12 and TopRow 5 are
                    // both reapplied. If only 10 data rows come back, Rows.Count is 11, Row 12
                    // fails the check and the grid stays where rebinding left it.
                    if (recordarrow == true)
                    {
                        // Row 0 is the fixed header, so only data rows above 1 that still exist
                        // after the reload are restored.
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                        {
                            grid_lista.TopRow = lasttoprow;
                        }
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                        {
                            grid_lista.Row = lastrow;
                        }
                    }
                    // actualizamos los colores
                    AfterScroll();
                    // forzamos el cambio de fila sin que se note
                    grid_lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // Placed outside the try so that the spinner also stops after a failure.
            loadcircle.Stop();
        }

        /// <summary>
        /// Each item is written as "text;value" and splits into column 0 and column 1 of the combo,
        /// which is in AddItem data mode. Text and value are the same upper-case names that
        /// AfterScroll compares against.
        /// </summary>
        private void CargarVariosCombos()
        {
            // Clearing first means a second call rebuilds the same five items instead of adding
            // more.
            combo_color.ClearItems();
            // The first item is the empty colour, which LimpiarCampos and the load select by index
            // 0.
            combo_color.AddItem(";");
            combo_color.AddItem("ROJO;ROJO");
            combo_color.AddItem("AMARILLO;AMARILLO");
            combo_color.AddItem("AZUL;AZUL");
            combo_color.AddItem("VERDE;VERDE");
            // Column 1 holds the value that is saved. It is hidden, and only the text in column 0
            // is shown.
            combo_color.Splits[0].DisplayColumns[1].Visible = false;
            // seleccionamos blanco por defecto
            combo_color.SelectedIndex = 0;
        }

        /// <summary>
        /// Called by new and edit before the entry panel opens. Cancel and a successful save do
        /// their own partial reset instead.
        /// </summary>
        private void LimpiarCampos()
        {
            // Every field goes back to 0, empty text and colour index 0 before adding or loading a
            // record.
            txt_id.Value = 0;
            txt_descripcion.Text = "";
            txt_prcutil_ini.Value = 0;
            txt_prcutil_fin.Value = 0;
            txt_prccomision.Value = 0;
            txt_prccomision_d1.Value = 0;
            txt_prccomision_d2.Value = 0;
            txt_prccomision_d3.Value = 0;
            combo_color.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens the empty entry panel for a new band without contacting the service. Nothing is
        /// stored until Grabar succeeds.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            // New, edit and delete work only from list mode. Otherwise the form beeps and does
            // nothing.
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }
            LimpiarCampos();

            // The id can be edited only for a new band. Editing makes it read-only because it is
            // the key sent to the save call.
            txt_id.ReadOnly = false;
            txt_id.TabStop = true;

            // Hiding panel_lista and panel_comandos while panel_datos is shown leaves only the
            // entry fields and the save and cancel buttons on screen.
            panel_lista.Visible = false;
            panel_comandos.Visible = false;
            panel_datos.Visible = true;
            m_estado = e_estado.e_estado_crear;
            txt_id.Focus();
        }

        /// <summary>
        /// Loads the selected band from the service into the entry panel and switches to edit mode.
        /// With no data row selected it only beeps. If the fetch throws, msgerror_ex shows the
        /// error and the form stays in list mode, because the panel swap comes after the await.
        /// </summary>
        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }
            // Row 0 is the header, so a data row must be selected before anything is fetched.
            if (grid_lista.Row > 0)
            {
                grid_lista.Focus();
                loadcircle.Start();
                try
                {
                    LimpiarCampos();
                    // The key comes from the com_numero column of the current row and is passed as
                    // the id query value. A row showing 7 sends id=7.
                    int xid = Mycls.toint(grid_lista[grid_lista.Row, "com_numero"]);
                    // The record is fetched again by com_numero instead of being read from the
                    // grid, so the form shows the stored values.
                    mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_mant_comisionestabla_get", "id=" + xid.ToString(), true, e_servidor.local);
                    if (resp.valido)
                    {
                        // The body is a single record of the same model type that Grabar posts, so
                        // its fields map one to one onto the entry controls.
                        var mydata = JsonConvert.DeserializeObject<SamServer.mod_fact_liq_tabcomision>(resp.content);
                        txt_id.Value = mydata.com_numero;
                        txt_descripcion.Text = mydata.com_descripcion;
                        // The colour is matched exactly against column 1, the same column that is
                        // saved. An unknown stored colour finds no item, so the combo is left
                        // without a valid selection.
                        combo_color.SelectedIndex = combo_color.FindStringExact(mydata.com_color, 0, 1);
                        txt_prcutil_ini.Value = mydata.com_ini;
                        txt_prcutil_fin.Value = mydata.com_fin;
                        txt_prccomision.Value = mydata.com_comision;
                        txt_prccomision_d1.Value = mydata.com_comisionv2;
                        txt_prccomision_d2.Value = mydata.com_comisionv3;
                        txt_prccomision_d3.Value = mydata.com_comisionv4;
                    }

                    // The entry panel opens even when the fetch is not valid. In that case the
                    // fields stay as LimpiarCampos left them.
                    txt_id.ReadOnly = true;
                    txt_id.TabStop = false;
                    panel_lista.Visible = false;
                    panel_comandos.Visible = false;
                    panel_datos.Visible = true;
                    m_estado = e_estado.e_estado_modificar;
                    txt_descripcion.Focus();
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            // Stop is also reached on the beep path, where the spinner was never started.
            loadcircle.Stop();
        }

        /// <summary>
        /// Deletes the selected band after a yes/no prompt that names its description. If the user
        /// refuses or the response is not valid, the grid is left unchanged.
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }
            try
            {
                if (grid_lista.Row > 0)
                {
                    loadcircle.Start();
                    grid_lista.Focus();
                    // Nothing is sent to the service unless the user confirms.
                    if (clscom.msgyesno("Confirme la eliminación del registro: " + grid_lista[grid_lista.Row, "com_descripcion"] + "?") == true)
                    {
                        int xid = Mycls.toint(grid_lista[grid_lista.Row, "com_numero"]);
                        // The delete is posted with no body. The id travels in the query string in
                        // the same way as in the get call.
                        mod_apiresp resp = await clscom.Api_Post(null, "srv_fact", "fact_mant_comisionestabla_delete", "id=" + xid.ToString(), true, e_servidor.local);
                        if (resp.valido)
                        {
                            // The row is removed locally only after the service accepts the
                            // delete. No reload is done.
                            grid_lista.RemoveItem(grid_lista.Row);
                        }
                    }
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Closing raises FormClosed, which stores the form position.
        /// </summary>
        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Validates the fields, posts the entry to fact_mant_comisionestabla_save and, on success,
        /// returns to list mode. It is reached from the Grabar button in panel_datos, or from F10
        /// when the form is not in list mode.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // validar campos obligatorios
            if (txt_descripcion.Text.Trim() == "")
            {
                clscom.msgexcl("Ingrese una descripción válida.");
                txt_descripcion.Focus();
                return;
            }
            // The id is entered by hand when adding, and 0 is refused. MaxLength 4 limits it to 4
            // digits.
            if (Mycls.toint(txt_id.Value) == 0)
            {
                clscom.msgexcl("ID no es válido.");
                txt_id.Focus();
                return;
            }
            loadcircle.Start();
            try
            {
                var mydata = new SamServer.mod_fact_liq_tabcomision();
                // In edit mode txt_id is read-only and holds the fetched com_numero, so the record
                // sent carries the same key it was loaded with.
                mydata.com_numero = Mycls.toint(txt_id.Value);
                // The text is sent as typed. Only the emptiness check above trims it.
                mydata.com_descripcion = txt_descripcion.Text;
                // The value saved is the hidden column 1 of the selected combo item, not the
                // displayed text. Item 0 is the empty entry, so "no colour" is saved as an empty
                // string, which AfterScroll paints white.
                mydata.com_color = combo_color.Columns[1].CellValue(combo_color.SelectedIndex).ToString();
                // No relation between com_ini and com_fin is enforced here. Each value is sent as
                // entered.
                mydata.com_ini = Mycls.todec(txt_prcutil_ini.Value);
                mydata.com_fin = Mycls.todec(txt_prcutil_fin.Value);
                mydata.com_comision = Mycls.todec(txt_prccomision.Value);
                mydata.com_comisionv2 = Mycls.todec(txt_prccomision_d1.Value);
                mydata.com_comisionv3 = Mycls.todec(txt_prccomision_d2.Value);
                mydata.com_comisionv4 = Mycls.todec(txt_prccomision_d3.Value);
                // The service is told whether to insert or update by the state: 1 while adding and
                // 0 while editing. The id typed by the user is the key in both cases.
                mod_apiresp resp = await clscom.Api_Post(mydata, "srv_fact", "fact_mant_comisionestabla_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
                if (resp.valido)
                {
                    // The reload is not awaited. The form returns to list mode straight away,
                    // while the grid refills and restores its position afterwards.
                    Lista_Cargar(true);
                    m_estado = e_estado.e_estado_none;
                    txt_id.Value = 0;
                    txt_descripcion.Text = "";
                    txt_id.ReadOnly = true;
                    txt_id.TabStop = false;
                    panel_datos.Visible = false;
                    panel_lista.Visible = true;
                    panel_comandos.Visible = true;
                    grid_lista.Focus();
                }
                else
                {
                    // The state, panel and typed values stay as they are, so the user can correct
                    // the entry and save again.
                    txt_descripcion.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Reached from the button, from Escape in the form KeyDown when not in list mode, and from
        /// Escape typed on the grid. It does not check m_estado, so in list mode it changes nothing
        /// visible and only refocuses the grid.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Cancel discards the entry without saving. Only the id and description are cleared
            // here, and the other fields are reset the next time the entry panel opens.
            m_estado = e_estado.e_estado_none;
            txt_id.Value = 0;
            txt_descripcion.Text = "";
            txt_id.ReadOnly = true;
            txt_id.TabStop = false;
            panel_datos.Visible = false;
            panel_lista.Visible = true;
            panel_comandos.Visible = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Handles characters typed while the grid has focus. The grid is visible, and can take
        /// focus, only in list mode.
        /// </summary>
        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int tecla = (int)e.KeyChar;
            // Character 27 is Escape.
            if (tecla == (int)Keys.Escape)
            {
                // Esc
                cmd_cancelar.PerformClick();
            }
            // Every character typed on the grid is marked as handled, so typing never reaches the
            // grid.
            e.Handled = true;
        }

        /// <summary>
        /// Shared by every entry field and the colour combo. Each key is handed to
        /// sam3_core.KeysProcessEvent with true.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Colours are applied only to visible rows, so each scroll paints the rows that have just
        /// come into view.
        /// </summary>
        private void grid_lista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// Example: with TopRow 3 and BottomRow 17, AfterScroll() paints rows 3 to 17 and
        /// AfterScroll(20) paints only row 20. When TopRow equals BottomRow nothing is painted,
        /// even if a row is given.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            // Actualizar la grilla según los colores que tengan las lineas en la bd
            if (!(grid_lista.TopRow == grid_lista.BottomRow))
            {
                // With row 0 this recolours every visible row from TopRow to BottomRow. With any
                // other row it recolours only that row. Only the com_color cell gets a style, and
                // any value other than the four known names falls back to white.
                for (int i = (row == 0 ? grid_lista.TopRow : row); i <= (row == 0 ? grid_lista.BottomRow : row); i++)
                {
                    // The comparison is exact and case-sensitive, and it matches the upper-case
                    // names saved from the combo's value column.
                    if (grid_lista[i, "com_color"].ToString() == "ROJO")
                    {
                        grid_lista.SetCellStyle(i, "com_color", StyleRed);
                    }
                    else if (grid_lista[i, "com_color"].ToString() == "AZUL")
                    {
                        grid_lista.SetCellStyle(i, "com_color", StyleBlu);
                    }
                    else if (grid_lista[i, "com_color"].ToString() == "AMARILLO")
                    {
                        grid_lista.SetCellStyle(i, "com_color", StyleYel);
                    }
                    else if (grid_lista[i, "com_color"].ToString() == "VERDE")
                    {
                        grid_lista.SetCellStyle(i, "com_color", StyleGre);
                    }
                    else
                    {
                        grid_lista.SetCellStyle(i, "com_color", StyleWhite);
                    }
                }
            }
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer already sets AllowEditing to false. This handler also makes any text editor
        /// the grid opens read-only.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            // grilla en modo de edición solo lectura
            if ((grid_lista.Editor is TextBox))
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }

        /// <summary>
        /// A column move within the same row does not change the styles.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                // Row 0 is the header and gets no colours.
                if (e.NewRange.r1 > 0)
                {
                    // A row selected at the visible edge may have just scrolled into view, so it
                    // is recoloured on its own before its style is copied below.
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);
                    }
                    // usa el color de la fila para el foco y el resaltado
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    // Focus and Highlight receive the same colours, taken from the row's own
                    // StyleNew rather than from the com_color cell style that AfterScroll sets.
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }
        }

        /// <summary>
        /// Disposes the component container when called with disposing true. The base Form disposes
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Panel panel_lista;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal System.Windows.Forms.Panel panel_datos;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label6;
        /// <summary>
        /// Has two columns, the shown text and the hidden stored value, both filled by
        /// CargarVariosCombos.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_color;
        /// <summary>
        /// Read-only by default. Only cmd_nuevo_Click opens it for typing, and cancel and save set
        /// it back to read-only.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_id;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_grabar;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;
        internal System.Windows.Forms.Panel panel_comandos;
        internal tormerix.sam_button cmd_nuevo;
        internal tormerix.sam_button cmd_eliminar;
        internal tormerix.sam_button cmd_close;
        internal tormerix.sam_button cmd_modificar;
        /// <summary>
        /// Started and stopped around each service call.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1NumericEdit txt_prccomision_d2;
        internal C1.Win.C1Input.C1NumericEdit txt_prccomision_d1;
        internal C1.Win.C1Input.C1NumericEdit txt_prccomision;
        internal C1.Win.C1Input.C1NumericEdit txt_prcutil_fin;
        internal C1.Win.C1Input.C1NumericEdit txt_prcutil_ini;
        internal C1.Win.C1Input.C1NumericEdit txt_prccomision_d3;
        internal System.Windows.Forms.Label label1;

        /// <summary>
        /// panel_lista is docked at the top, panel_datos below it starts hidden, and panel_comandos
        /// is docked at the bottom. The grid's columns and styles come from resource strings. Each
        /// entry field and the combo routes KeyDown to EventoSimple_KeyDown, and KeyPreview lets
        /// the form's shortcut handler see keys first.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_mant_comisiones_tabla));
            this.panel_lista = new System.Windows.Forms.Panel();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.panel_datos = new System.Windows.Forms.Panel();
            this.txt_prccomision_d2 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_prccomision_d1 = new C1.Win.C1Input.C1NumericEdit();
            this.txt_prccomision = new C1.Win.C1Input.C1NumericEdit();
            this.txt_prcutil_fin = new C1.Win.C1Input.C1NumericEdit();
            this.txt_prcutil_ini = new C1.Win.C1Input.C1NumericEdit();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.combo_color = new C1.Win.C1List.C1Combo();
            this.txt_id = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            this.panel_comandos = new System.Windows.Forms.Panel();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.loadcircle = new tormerix.sam_spinner();
            this.txt_prccomision_d3 = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.panel_datos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prccomision_d2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prccomision_d1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prccomision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prcutil_fin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prcutil_ini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_color)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
            this.panel_comandos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prccomision_d3)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_lista.Location = new System.Drawing.Point(0, 0);
            this.panel_lista.Margin = new System.Windows.Forms.Padding(2);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new System.Drawing.Size(620, 335);
            this.panel_lista.TabIndex = 16;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 4);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
            this.grid_lista.Size = new System.Drawing.Size(611, 328);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterScroll);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            this.grid_lista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GridLista_KeyPress);
            // 
            // panel_datos
            // 
            this.panel_datos.Controls.Add(this.txt_prccomision_d3);
            this.panel_datos.Controls.Add(this.label1);
            this.panel_datos.Controls.Add(this.txt_prccomision_d2);
            this.panel_datos.Controls.Add(this.txt_prccomision_d1);
            this.panel_datos.Controls.Add(this.txt_prccomision);
            this.panel_datos.Controls.Add(this.txt_prcutil_fin);
            this.panel_datos.Controls.Add(this.txt_prcutil_ini);
            this.panel_datos.Controls.Add(this.Label10);
            this.panel_datos.Controls.Add(this.Label11);
            this.panel_datos.Controls.Add(this.Label4);
            this.panel_datos.Controls.Add(this.Label5);
            this.panel_datos.Controls.Add(this.Label9);
            this.panel_datos.Controls.Add(this.Label8);
            this.panel_datos.Controls.Add(this.Label7);
            this.panel_datos.Controls.Add(this.Label6);
            this.panel_datos.Controls.Add(this.combo_color);
            this.panel_datos.Controls.Add(this.txt_id);
            this.panel_datos.Controls.Add(this.cmd_cancelar);
            this.panel_datos.Controls.Add(this.cmd_grabar);
            this.panel_datos.Controls.Add(this.txt_descripcion);
            this.panel_datos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_datos.Location = new System.Drawing.Point(0, 335);
            this.panel_datos.Margin = new System.Windows.Forms.Padding(2);
            this.panel_datos.Name = "panel_datos";
            this.panel_datos.Size = new System.Drawing.Size(620, 322);
            this.panel_datos.TabIndex = 17;
            this.panel_datos.Visible = false;
            // 
            // txt_prccomision_d2
            // 
            this.txt_prccomision_d2.AcceptsEscape = false;
            this.txt_prccomision_d2.AutoSize = false;
            this.txt_prccomision_d2.BackColor = System.Drawing.Color.White;
            this.txt_prccomision_d2.CustomFormat = "0";
            this.txt_prccomision_d2.DisplayFormat.CustomFormat = "#,##0.000;-#,##0.000; ";
            this.txt_prccomision_d2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prccomision_d2.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_prccomision_d2.EditFormat.CustomFormat = "#,##0.000";
            this.txt_prccomision_d2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prccomision_d2.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_prccomision_d2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prccomision_d2.ForeColor = System.Drawing.Color.Black;
            this.txt_prccomision_d2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prccomision_d2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_prccomision_d2.Location = new System.Drawing.Point(112, 151);
            this.txt_prccomision_d2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_prccomision_d2.MaxLength = 9;
            this.txt_prccomision_d2.Name = "txt_prccomision_d2";
            this.txt_prccomision_d2.NullText = "0";
            this.txt_prccomision_d2.Size = new System.Drawing.Size(68, 20);
            this.txt_prccomision_d2.TabIndex = 7;
            this.txt_prccomision_d2.Tag = null;
            this.txt_prccomision_d2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prccomision_d2.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_prccomision_d2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_prccomision_d2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_prccomision_d2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_prccomision_d1
            // 
            this.txt_prccomision_d1.AcceptsEscape = false;
            this.txt_prccomision_d1.AutoSize = false;
            this.txt_prccomision_d1.BackColor = System.Drawing.Color.White;
            this.txt_prccomision_d1.CustomFormat = "0";
            this.txt_prccomision_d1.DisplayFormat.CustomFormat = "#,##0.000;-#,##0.000; ";
            this.txt_prccomision_d1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prccomision_d1.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_prccomision_d1.EditFormat.CustomFormat = "#,##0.000";
            this.txt_prccomision_d1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prccomision_d1.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_prccomision_d1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prccomision_d1.ForeColor = System.Drawing.Color.Black;
            this.txt_prccomision_d1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prccomision_d1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_prccomision_d1.Location = new System.Drawing.Point(112, 127);
            this.txt_prccomision_d1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_prccomision_d1.MaxLength = 9;
            this.txt_prccomision_d1.Name = "txt_prccomision_d1";
            this.txt_prccomision_d1.NullText = "0";
            this.txt_prccomision_d1.Size = new System.Drawing.Size(68, 20);
            this.txt_prccomision_d1.TabIndex = 6;
            this.txt_prccomision_d1.Tag = null;
            this.txt_prccomision_d1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prccomision_d1.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_prccomision_d1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_prccomision_d1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_prccomision_d1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_prccomision
            // 
            this.txt_prccomision.AcceptsEscape = false;
            this.txt_prccomision.AutoSize = false;
            this.txt_prccomision.BackColor = System.Drawing.Color.White;
            this.txt_prccomision.CustomFormat = "0";
            this.txt_prccomision.DisplayFormat.CustomFormat = "#,##0.000;-#,##0.000; ";
            this.txt_prccomision.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prccomision.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_prccomision.EditFormat.CustomFormat = "#,##0.000";
            this.txt_prccomision.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prccomision.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_prccomision.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prccomision.ForeColor = System.Drawing.Color.Black;
            this.txt_prccomision.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prccomision.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_prccomision.Location = new System.Drawing.Point(112, 103);
            this.txt_prccomision.Margin = new System.Windows.Forms.Padding(2);
            this.txt_prccomision.MaxLength = 9;
            this.txt_prccomision.Name = "txt_prccomision";
            this.txt_prccomision.NullText = "0";
            this.txt_prccomision.Size = new System.Drawing.Size(68, 20);
            this.txt_prccomision.TabIndex = 5;
            this.txt_prccomision.Tag = null;
            this.txt_prccomision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prccomision.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_prccomision.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_prccomision.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_prccomision.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_prcutil_fin
            // 
            this.txt_prcutil_fin.AcceptsEscape = false;
            this.txt_prcutil_fin.AutoSize = false;
            this.txt_prcutil_fin.BackColor = System.Drawing.Color.White;
            this.txt_prcutil_fin.CustomFormat = "0";
            this.txt_prcutil_fin.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00; ";
            this.txt_prcutil_fin.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcutil_fin.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_prcutil_fin.EditFormat.CustomFormat = "###,##0.00";
            this.txt_prcutil_fin.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcutil_fin.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_prcutil_fin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prcutil_fin.ForeColor = System.Drawing.Color.Black;
            this.txt_prcutil_fin.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcutil_fin.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_prcutil_fin.Location = new System.Drawing.Point(112, 79);
            this.txt_prcutil_fin.Margin = new System.Windows.Forms.Padding(2);
            this.txt_prcutil_fin.MaxLength = 9;
            this.txt_prcutil_fin.Name = "txt_prcutil_fin";
            this.txt_prcutil_fin.NullText = "0";
            this.txt_prcutil_fin.Size = new System.Drawing.Size(68, 20);
            this.txt_prcutil_fin.TabIndex = 4;
            this.txt_prcutil_fin.Tag = null;
            this.txt_prcutil_fin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prcutil_fin.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_prcutil_fin.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_prcutil_fin.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_prcutil_fin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_prcutil_ini
            // 
            this.txt_prcutil_ini.AcceptsEscape = false;
            this.txt_prcutil_ini.AutoSize = false;
            this.txt_prcutil_ini.BackColor = System.Drawing.Color.White;
            this.txt_prcutil_ini.CustomFormat = "0";
            this.txt_prcutil_ini.DisplayFormat.CustomFormat = "#,##0.00;-#,##0.00; ";
            this.txt_prcutil_ini.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcutil_ini.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_prcutil_ini.EditFormat.CustomFormat = "###,##0.00";
            this.txt_prcutil_ini.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcutil_ini.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_prcutil_ini.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prcutil_ini.ForeColor = System.Drawing.Color.Black;
            this.txt_prcutil_ini.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prcutil_ini.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_prcutil_ini.Location = new System.Drawing.Point(112, 55);
            this.txt_prcutil_ini.Margin = new System.Windows.Forms.Padding(2);
            this.txt_prcutil_ini.MaxLength = 9;
            this.txt_prcutil_ini.Name = "txt_prcutil_ini";
            this.txt_prcutil_ini.NullText = "0";
            this.txt_prcutil_ini.Size = new System.Drawing.Size(68, 20);
            this.txt_prcutil_ini.TabIndex = 3;
            this.txt_prcutil_ini.Tag = null;
            this.txt_prcutil_ini.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prcutil_ini.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_prcutil_ini.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_prcutil_ini.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_prcutil_ini.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label10
            // 
            this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label10.Location = new System.Drawing.Point(9, 127);
            this.Label10.Margin = new System.Windows.Forms.Padding(2);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(98, 20);
            this.Label10.TabIndex = 364;
            this.Label10.Text = "% GV.Domicilio1:";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label11
            // 
            this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label11.Location = new System.Drawing.Point(9, 151);
            this.Label11.Margin = new System.Windows.Forms.Padding(2);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(98, 20);
            this.Label11.TabIndex = 363;
            this.Label11.Text = "% GV.Domicilio2:";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(9, 55);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(98, 20);
            this.Label4.TabIndex = 362;
            this.Label4.Text = "%Util.inicial:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(9, 79);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(98, 20);
            this.Label5.TabIndex = 361;
            this.Label5.Text = "%Util. final:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label9
            // 
            this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label9.Location = new System.Drawing.Point(9, 103);
            this.Label9.Margin = new System.Windows.Forms.Padding(2);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(98, 20);
            this.Label9.TabIndex = 360;
            this.Label9.Text = "% Comisión:";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(9, 7);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(98, 20);
            this.Label8.TabIndex = 357;
            this.Label8.Text = "ID:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(9, 31);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(98, 20);
            this.Label7.TabIndex = 356;
            this.Label7.Text = "Descripción:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(8, 199);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(98, 20);
            this.Label6.TabIndex = 355;
            this.Label6.Text = "Color:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_color
            // 
            this.combo_color.AllowColSelect = true;
            this.combo_color.AllowSort = false;
            this.combo_color.AutoCompletion = true;
            this.combo_color.AutoDropDown = true;
            this.combo_color.AutoSize = false;
            this.combo_color.Caption = "";
            this.combo_color.CaptionHeight = 0;
            this.combo_color.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_color.ColumnCaptionHeight = 17;
            this.combo_color.ColumnFooterHeight = 17;
            this.combo_color.ColumnHeaders = false;
            this.combo_color.ContentHeight = 14;
            this.combo_color.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_color.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_color.ExtendRightColumn = true;
            this.combo_color.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_color.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_color.Images"))));
            this.combo_color.ItemHeight = 15;
            this.combo_color.LimitToList = true;
            this.combo_color.Location = new System.Drawing.Point(112, 199);
            this.combo_color.Margin = new System.Windows.Forms.Padding(2);
            this.combo_color.MatchEntryTimeout = ((long)(2000));
            this.combo_color.MaxDropDownItems = ((short)(10));
            this.combo_color.MaxLength = 32767;
            this.combo_color.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_color.Name = "combo_color";
            this.combo_color.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_color.Size = new System.Drawing.Size(122, 20);
            this.combo_color.TabIndex = 9;
            this.combo_color.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_color.PropBag = resources.GetString("combo_color.PropBag");
            // 
            // txt_id
            // 
            this.txt_id.AcceptsEscape = false;
            this.txt_id.AutoSize = false;
            this.txt_id.BackColor = System.Drawing.Color.White;
            this.txt_id.CustomFormat = "0";
            this.txt_id.DisplayFormat.CustomFormat = "###0";
            this.txt_id.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_id.EditFormat.CustomFormat = "###0";
            this.txt_id.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_id.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_id.Location = new System.Drawing.Point(112, 8);
            this.txt_id.Margin = new System.Windows.Forms.Padding(2);
            this.txt_id.MaxLength = 4;
            this.txt_id.Name = "txt_id";
            this.txt_id.NullText = "0";
            this.txt_id.ReadOnly = true;
            this.txt_id.Size = new System.Drawing.Size(47, 20);
            this.txt_id.TabIndex = 1;
            this.txt_id.TabStop = false;
            this.txt_id.Tag = null;
            this.txt_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_id.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_id.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_id.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(313, 235);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(94, 34);
            this.cmd_cancelar.TabIndex = 18;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new System.Drawing.Point(128, 235);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(94, 34);
            this.cmd_grabar.TabIndex = 17;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = System.Drawing.Color.White;
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.DateTimeInput = false;
            this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.Location = new System.Drawing.Point(112, 31);
            this.txt_descripcion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descripcion.MaxLength = 30;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.Size = new System.Drawing.Size(300, 20);
            this.txt_descripcion.TabIndex = 2;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion.WordWrap = false;
            this.txt_descripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // panel_comandos
            // 
            this.panel_comandos.Controls.Add(this.cmd_nuevo);
            this.panel_comandos.Controls.Add(this.cmd_eliminar);
            this.panel_comandos.Controls.Add(this.cmd_close);
            this.panel_comandos.Controls.Add(this.cmd_modificar);
            this.panel_comandos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_comandos.Location = new System.Drawing.Point(0, 701);
            this.panel_comandos.Name = "panel_comandos";
            this.panel_comandos.Size = new System.Drawing.Size(620, 44);
            this.panel_comandos.TabIndex = 19;
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Location = new System.Drawing.Point(5, 6);
            this.cmd_nuevo.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.Size = new System.Drawing.Size(94, 34);
            this.cmd_nuevo.TabIndex = 1;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_eliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Location = new System.Drawing.Point(201, 6);
            this.cmd_eliminar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.Size = new System.Drawing.Size(94, 34);
            this.cmd_eliminar.TabIndex = 3;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Location = new System.Drawing.Point(521, 6);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(94, 34);
            this.cmd_close.TabIndex = 6;
            this.cmd_close.TabStop = false;
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Location = new System.Drawing.Point(103, 6);
            this.cmd_modificar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.Size = new System.Drawing.Size(94, 34);
            this.cmd_modificar.TabIndex = 2;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(548, 626);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 70);
            this.loadcircle.TabIndex = 191;
            this.loadcircle.TabStop = false;
            // 
            // txt_prccomision_d3
            // 
            this.txt_prccomision_d3.AcceptsEscape = false;
            this.txt_prccomision_d3.AutoSize = false;
            this.txt_prccomision_d3.BackColor = System.Drawing.Color.White;
            this.txt_prccomision_d3.CustomFormat = "0";
            this.txt_prccomision_d3.DisplayFormat.CustomFormat = "#,##0.000;-#,##0.000; ";
            this.txt_prccomision_d3.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prccomision_d3.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_prccomision_d3.EditFormat.CustomFormat = "#,##0.000";
            this.txt_prccomision_d3.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prccomision_d3.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_prccomision_d3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_prccomision_d3.ForeColor = System.Drawing.Color.Black;
            this.txt_prccomision_d3.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_prccomision_d3.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_prccomision_d3.Location = new System.Drawing.Point(112, 175);
            this.txt_prccomision_d3.Margin = new System.Windows.Forms.Padding(2);
            this.txt_prccomision_d3.MaxLength = 9;
            this.txt_prccomision_d3.Name = "txt_prccomision_d3";
            this.txt_prccomision_d3.NullText = "0";
            this.txt_prccomision_d3.Size = new System.Drawing.Size(68, 20);
            this.txt_prccomision_d3.TabIndex = 8;
            this.txt_prccomision_d3.Tag = null;
            this.txt_prccomision_d3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_prccomision_d3.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_prccomision_d3.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_prccomision_d3.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_prccomision_d3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Location = new System.Drawing.Point(9, 175);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 20);
            this.label1.TabIndex = 366;
            this.label1.Text = "% GV.Domicilio3:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fact_mant_comisiones_tabla
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 745);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.panel_datos);
            this.Controls.Add(this.panel_comandos);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "fact_mant_comisiones_tabla";
            this.ShowInTaskbar = false;
            this.Text = "Ventas: Tabla de comisiones";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_mant_lineas_FormClosed);
            this.Load += new System.EventHandler(this.inv_mant_lineas_Load);
            this.Shown += new System.EventHandler(this.inv_mant_lineas_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_mant_lineas_KeyDown);
            this.panel_lista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.panel_datos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_prccomision_d2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prccomision_d1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prccomision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prcutil_fin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_prcutil_ini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_color)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
            this.panel_comandos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_prccomision_d3)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
