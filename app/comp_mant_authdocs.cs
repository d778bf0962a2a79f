/*
 * Runs a two-panel maintenance screen for document authorization ranges: a list panel whose grid
 * is fed by the srv_comp service, and a data panel for creating or editing one record. m_estado
 * drives the flow: commands that open the data panel require it to be none and set it to create or
 * modify, and save or cancel set it back to none and swap the panels again. The grid is searched
 * by typing while it has focus; those keys build the text in txt_buscar, and Enter reloads the
 * list with it. Lookups, saves and deletes go through clscom and identify a record by document
 * code, authorization, establishment and local.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;

namespace sam3_api
{
    public partial class comp_mant_authdocs : System.Windows.Forms.Form
    {
        #region constructor destructor

        public comp_mant_authdocs()
        {
            InitializeComponent();
        }
        #endregion

        #region "Eventos"

        /// <summary>
        /// Shared helper used for every API request, confirmation and error message on this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Restores the saved window position and sizes the panels from a fixed form height. The
        /// grid settings made here replace the designer's: row selection instead of range,
        /// highlight always on, and 21-pixel rows.
        /// </summary>
        private void fact_mant_authdocs_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            loadcircle.Top = 0;
            // Per-user settings are keyed by the form Name, and the current position is the
            // fallback when none has been saved.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            //Dimenciones
            this.Height = 415;
            panel_lista.Height = this.ClientRectangle.Height - panel_lista.Top;
            // Both panels take the client height below panel_lista's top. The grid leaves room for
            // one row of buttons, using cmd_grabar's height, plus a 12-pixel margin.
            grid_lista.Height = panel_lista.Height - grid_lista.Top - cmd_grabar.Height - 12;            panel_datos.Height = this.ClientRectangle.Height - panel_lista.Top;
            // Starts in list mode so that the new, modify and delete commands accept input.
            m_estado = e_estado.e_estado_none;
            // The audit button stays hidden unless the session user is an administrator, which
            // also makes F10 in list mode do nothing.
            if (sam3_core.m_usersession.usuario_administrador == 1) { cmd_auditoria.Visible = true; }
            //Parametros del grid
            this.grid_lista.Rows.MaxSize = 21;
            this.grid_lista.Rows.DefaultSize = 21;
            this.grid_lista.SelectionMode = SelectionModeEnum.Row;
            this.grid_lista.HighLight = HighLightEnum.Always;
            this.grid_lista.FocusRect = FocusRectEnum.Heavy;
            // Transparent focus and highlight backgrounds leave each row's own colours visible;
            // grid_lista_AfterRowColChange later copies the current row's colours into these
            // styles.
            this.grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            this.grid_lista.Styles.Focus.BackColor = Color.Transparent;
            this.grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            this.grid_lista.Styles.Focus.Border.Width = 1;
            this.grid_lista.Styles.Focus.Border.Color = Color.Gray;
            this.grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            this.grid_lista.Styles.Highlight.Border.Width = 2;
            this.grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            this.grid_lista.Styles.Highlight.Border.Color = Color.Gray;
        }

        /// <summary>
        /// Fills the combos, then starts the list load. GridLista_Cargar is async void, so this
        /// handler returns before the data arrives.
        /// </summary>
        private void fact_mant_authdocs_Shown(object sender, EventArgs e)
        {
            CargarVariosCombos();
            loadcircle.Stop();
            GridLista_Cargar();
        }

        private void fact_mant_authdocs_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window does not report its normal position, so the position is saved
            // only when the form is not minimized.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// Receives keys ahead of the controls because KeyPreview is on. Each function key maps to
        /// a button click, so the button handlers' own state checks still apply; keys pressed with
        /// Ctrl, Alt or Shift are ignored.
        /// </summary>
        private void fact_mant_authdocs_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // While a grid cell editor is open, Escape is left to the editor.
                if (grid_lista.Editor == null)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    // In list mode Escape closes the form; with the data panel open it cancels the
                    // edit instead.
                    if (m_estado == e_estado.e_estado_none)
                    {
                        cmd_salir.PerformClick();
                    }
                    else
                    {
                        cmd_cancelar.PerformClick();
                    }
                    return;
                }
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_nuevo.PerformClick();
                return;
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
            {
                //Modificar
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift)
            {
                //Grabar/Auditoria del registro
                e.SuppressKeyPress = true;
                e.Handled = true;
                // F10 means audit in list mode and save in edit mode, matching the shortcut set on
                // both buttons.
                if (m_estado == e_estado.e_estado_none)
                {
                    if (cmd_auditoria.Visible) { cmd_auditoria.PerformClick(); }
                }
                else
                {
                    cmd_grabar.PerformClick();
                }
                return;
            }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Alt && !e.Shift)
            {
                //Recargar la lista
                e.SuppressKeyPress = true;
                e.Handled = true;
                // The list is reloaded only in list mode.
                if (m_estado == e_estado.e_estado_none)
                {
                    GridLista_Cargar();
                }
                return;
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                //Eliminar registro
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_eliminar.PerformClick();
                return;
            }
        }

        #endregion

        #region "Nuevo"

        /// <summary>
        /// Requests the list filtered by txt_buscar and binds the JSON table under
        /// fact_autorizaciones to the grid. With recordarrow true, the previous top row and current
        /// row are restored only when they are above 1 and still inside the new row count. For
        /// example, a cursor on row 15 survives a reload that returns 18 data rows (19 with the
        /// header), but not one that returns 10. Errors are reported through clscom, and the
        /// spinner is stopped in either case.
        /// </summary>
        private async void GridLista_Cargar(bool recordarrow = false)
        {
            loadcircle.Start();
            try
            {
                // Clearing pendiente here marks the typed search as applied, whatever the request
                // returns.
                pendiente = false;
                // The position is captured before DataSource is replaced.
                int lastrow = this.grid_lista.Row;
                int lasttoprow = this.grid_lista.TopRow;

                // The search text is appended URL-encoded, so characters that have a meaning in
                // a query string do not change the request.
                string param = "buscar=" + Uri.EscapeDataString(txt_buscar.Text);
                mod_apiresp x = await clscom.Api_Get("srv_comp", "comp_mant_authdocs_lista", param, true, e_servidor.local);
                if (x.valido)
                {
                    Newtonsoft.Json.Linq.JObject y = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(x.content);
                    grid_lista.DataSource = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(y["fact_autorizaciones"].ToString());

                    if (recordarrow)
                    {
                        if (lasttoprow > 1 && lasttoprow < this.grid_lista.Rows.Count)
                        {
                            this.grid_lista.TopRow = lasttoprow;
                        }
                        if (lastrow > 1 && lastrow < this.grid_lista.Rows.Count)
                        {
                            this.grid_lista.Row = lastrow;
                        }
                    }
                    // Colours the rows now visible according to their end date.
                    AfterScroll();
                }
                // Moves the cursor to the first column when there is at least one data row; row 0
                // is the header.
                if (this.grid_lista.Rows.Count > 1)
                {
                    this.grid_lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            
            loadcircle.Stop();
        }
        #endregion


        #region "Comandos"

        /// <summary>
        /// Items are "label;code" pairs split into two columns. Column 1 holds the code that
        /// cmd_grabar_Click and ValidarCampos read, and it is hidden so that only the label shows.
        /// </summary>
        private void CargarVariosCombos()
        {
            //Cargar documento autorizacion
            combo_documento.ClearItems();
            combo_documento.AddItem("RETENCION;R");
            combo_documento.AddItem("LIQ.COMPRA;L");
            combo_documento.Splits[0].DisplayColumns[1].Visible = false;
            combo_documento.SelectedIndex = 0;
            //Cargar tipo
            combo_tipo.ClearItems();
            // The order matters: index 0 must stay electronic, because cmd_modificar_Click and
            // cmd_grabar_Click map index 0 to auth_authelectronica 1 and index 1 to 0.
            combo_tipo.AddItem("ELECTRONICA;E");
            combo_tipo.AddItem("FISICA;F");
            combo_tipo.Splits[0].DisplayColumns[1].Visible = false;
            combo_tipo.SelectedIndex = 0;
        }

        /// <summary>
        /// Resets the data panel to the first combo entries, zero numbers, empty dates and the
        /// default switch off. It leaves txt_autorizacion as it is.
        /// </summary>
        private void Limpiar_Campos()
        {
            combo_documento.SelectedIndex = 0;
            combo_tipo.SelectedIndex = 0;
            txt_estab.Value = 0;
            txt_local.Value = 0;
            txt_num_ini.Value = 0;
            txt_num_fin.Value = 0;
            txt_fecha_ini.Value = null;
            txt_fecha_fin.Value = null;
            switch_default.Checked = false;
        }

        #endregion

        #region "Comandos"

        /// <summary>
        /// Opens an empty data panel in create mode. Only the key fields are enabled here;
        /// ValidarCampos opens the authorization box and the date fields when a physical type is
        /// chosen.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none) { sam3_styles.Beep(); return; }
            panel_lista.Visible = false;
            panel_datos.Visible = true;
            // The state is set before Limpiar_Campos, so any combo RowChange raised while
            // resetting is handled as a create-mode change.
            m_estado = e_estado.e_estado_crear;
            //Activar controles
            combo_documento.Enabled = true;
            combo_tipo.Enabled = true;
            txt_estab.Enabled = true;
            txt_local.Enabled = true;
            Limpiar_Campos();
            // Matches the electronic type selected at index 0: electronic entries carry the
            // ten-zero authorization, and the box stays locked.
            txt_autorizacion.Text = "0000000000";
            txt_autorizacion.Enabled = false;
            cmd_grabar.Enabled = true;
            //Aplicar foco
            combo_documento.Focus();
        }

        /// <summary>
        /// Loads the selected row's full record from the service and opens it in modify mode. The
        /// four identifying fields are read from the grid row and sent as the lookup key. On a
        /// valid reply they are shown but locked, so only the number range, dates and default flag
        /// can change. If the reply is not valid, the list stays in place and the state remains
        /// none.
        /// </summary>
        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none) { sam3_styles.Beep(); return; }
            // Row 0 is the header, so a data row must be selected; otherwise the command only
            // beeps.
            if (this.grid_lista.Row > 0)
            {
                grid_lista.Focus();
                loadcircle.Start();
                // Save stays disabled until the record has loaded and is re-enabled only on a
                // valid reply.
                cmd_grabar.Enabled = false;
                try
                {
                    Limpiar_Campos();

                    string auth_doc = grid_lista[grid_lista.Row, "auth_doc"].ToString();
                    string auth_autorizacion = grid_lista[grid_lista.Row, "auth_autorizacion"].ToString();
                    int auth_establecimiento = Mycls.toint(grid_lista[grid_lista.Row, "auth_establecimiento"]);
                    int auth_local = Mycls.toint(grid_lista[grid_lista.Row, "auth_local"]);

                    string param = "doc=" + auth_doc + "&auth=" + auth_autorizacion + "&estab=" + auth_establecimiento.ToString() + "&loc=" + auth_local.ToString();
                    mod_apiresp x = await clscom.Api_Get("srv_comp", "comp_mant_authdocs_get", param, true, e_servidor.local);
                    if (x.valido)
                    {
                        SamServer.mod_fact_autorizaciones y = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_fact_autorizaciones>(x.content);
                        // Finds the document by its code in hidden column 1, searching from item
                        // 0.
                        combo_documento.SelectedIndex = combo_documento.FindStringExact(y.auth_doc, 0, 1);
                        combo_tipo.SelectedIndex = y.auth_authelectronica == 1 ? 0 : 1;
                        txt_autorizacion.Text = y.auth_autorizacion;
                        txt_estab.Value = y.auth_establecimiento;
                        txt_local.Value = y.auth_local;
                        txt_num_ini.Value = y.auth_inicial;
                        txt_num_fin.Value = y.auth_final;
                        // Dates apply only to physical authorizations (flag 0). They are loaded
                        // and made editable there, and cleared and locked for electronic ones.
                        if (y.auth_authelectronica == 0)
                        {
                            txt_fecha_ini.Value = y.auth_fechaini;
                            txt_fecha_fin.Value = y.auth_fechafin;
                            txt_fecha_ini.Enabled = true;
                            txt_fecha_fin.Enabled = true;
                        }
                        else
                        {
                            txt_fecha_ini.Value = null;
                            txt_fecha_fin.Value = null;
                            txt_fecha_ini.Enabled = false;
                            txt_fecha_fin.Enabled = false;
                        }
                        switch_default.Checked = (y.auth_default == 1);

                        //Apariencia
                        m_estado = e_estado.e_estado_modificar;
                        panel_lista.Visible = false;
                        panel_datos.Visible = true;
                        //Habilitar
                        combo_documento.Enabled = false;
                        combo_tipo.Enabled = false;
                        txt_autorizacion.Enabled = false;
                        txt_estab.Enabled = false;
                        txt_local.Enabled = false;
                        txt_num_ini.Focus();
                        cmd_grabar.Enabled = true;
                    }
                }
                catch (Exception x)
                {
                    clscom.msgerror_ex(x);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Deletes the selected row after a yes/no confirmation, sending the same four-part key as
        /// cmd_modificar_Click. On a valid reply the row is removed from the grid directly instead
        /// of reloading the list.
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none) { sam3_styles.Beep(); return; }
            if (this.grid_lista.Row > 0)
            {
                loadcircle.Start();
                try
                {
                    grid_lista.Focus();
                    string auth_doc = grid_lista[grid_lista.Row, "auth_doc"].ToString();
                    string auth_autorizacion = grid_lista[grid_lista.Row, "auth_autorizacion"].ToString();
                    int auth_establecimiento = Mycls.toint(grid_lista[grid_lista.Row, "auth_establecimiento"]);
                    int auth_local = Mycls.toint(grid_lista[grid_lista.Row, "auth_local"]);
                    // The prompt shows establishment and local with three digits, so 1 and 2
                    // appear as 001-002.
                    if (clscom.msgyesno("Confirme la eliminación del registro: " + auth_autorizacion + "-" + auth_establecimiento.ToString("000") + "-" + auth_local.ToString("000") + "?"))
                    {
                        string param = "doc=" + auth_doc + "&auth=" + auth_autorizacion + "&estab=" + auth_establecimiento.ToString() + "&loc=" + auth_local.ToString();
                        mod_apiresp x = await clscom.Api_Post(null, "srv_comp", "comp_mant_authdocs_delete", param, true, e_servidor.local);
                        if (x.valido)
                        {
                            grid_lista.RemoveItem(grid_lista.Row);
                        }
                    }
                }
                catch (Exception x)
                {
                    clscom.msgerror_ex(x);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Checks the data panel in a fixed order and stops at the first failure, showing a message
        /// and focusing the field to correct. Once every check passes, it posts the record to the
        /// save service, and esnuevo tells the service whether the record is new.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            string auth_doc = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
            string elec = combo_tipo.Columns[1].CellValue(combo_tipo.SelectedIndex).ToString();
            //Validaciones
            if (txt_autorizacion.Text.Length < 10)
            {
                // MaxLength is 10, so any text that is not exactly ten characters ends up here.
                clscom.msgexcl("Ingrese una autorizacion válida.");
                txt_autorizacion.Focus();
                return;
            }
            if (Mycls.toint(txt_estab.Value) == 0 || Mycls.toint(txt_local.Value) == 0)
            {
                clscom.msgerror("Debe ingresar dato de establecimiento/local.");
                txt_estab.Focus();
                return;
            }
            // The final number must be strictly greater than the initial one: initial 1 with final
            // 1 is rejected, while initial 1 with final 100 is accepted.
            if (Mycls.tolng(txt_num_fin.Value) <= Mycls.tolng(txt_num_ini.Value))
            {
                clscom.msgerror("Rango de número inicial y final no es válido.");
                txt_num_fin.Focus();
                return;
            }
            // Physical authorizations for any document code other than O need two valid dates,
            // with the end strictly after the start.
            if (elec == "F" && (auth_doc!="O" ))
            {
                if (!Mycls.isdatevalid(txt_fecha_fin.Value) || !Mycls.isdatevalid(txt_fecha_ini.Value) ||
                    Mycls.todate(txt_fecha_fin.Value) <= Mycls.todate(txt_fecha_ini.Value))
                {
                    clscom.msgerror("Rango de fecha ingresado no válido.");
                    txt_fecha_ini.Focus();
                    return;
                }
            }
            // Electronic entries must keep the ten-zero authorization that ValidarCampos fills in,
            // and physical ones must replace it.
            if (elec == "F" && txt_autorizacion.Text == "0000000000")
            {
                clscom.msgerror("Autorización no válida para documento físico.");
                txt_autorizacion.Focus();
                return;
            }
            if (elec == "E" && txt_autorizacion.Text != "0000000000")
            {
                clscom.msgerror("Autorización no válida para documento electrónico.");
                txt_autorizacion.Focus();
                return;
            }
            loadcircle.Start();
            try
            {
                SamServer.mod_fact_autorizaciones x = new SamServer.mod_fact_autorizaciones();
                x.auth_autorizacion = txt_autorizacion.Text;
                x.auth_doc = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
                x.auth_establecimiento = Mycls.toint(txt_estab.Value);
                x.auth_local = Mycls.toint( txt_local.Value);
                x.auth_inicial = Mycls.tolng(txt_num_ini.Value);
                x.auth_final = Mycls.tolng(txt_num_fin.Value);
                x.auth_fechaini = Mycls.todate(txt_fecha_ini.Value);
                x.auth_fechafin = Mycls.todate(txt_fecha_fin.Value);
                // Index 0 of combo_tipo is electronic and gives flag 1; index 1 gives 0.
                x.auth_authelectronica = combo_tipo.SelectedIndex == 0 ? 1 : 0;
                x.auth_sucursal = 0;
                x.auth_default = switch_default.Checked ? 1 : 0;
                x.auth_subirxml = 0; 

                // Create mode sends 1, and modify mode sends 0.
                string param = "esnuevo=" + ((m_estado == e_estado.e_estado_crear) ? "1" : "0");
                mod_apiresp r = await clscom.Api_Post(x, "srv_comp", "comp_mant_authdocs_save", param, true, e_servidor.local);
                if (r.valido)
                {
                    // Reloads while keeping the previous scroll position and row. The reload is
                    // not awaited, so the state reset and panel swap below happen before it
                    // finishes.
                    GridLista_Cargar(true);
                    m_estado = e_estado.e_estado_none;
                    Limpiar_Campos();
                    panel_datos.Visible = false;
                    panel_lista.Visible = true;
                    grid_lista.Focus();
                }
                else
                {
                    // On a rejected save the data panel stays open and keeps its input.
                    combo_tipo.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Leaves the data panel without saving or asking, clears its fields and returns to list
        /// mode. It is also reached by Escape from the form and from the grid.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            m_estado = e_estado.e_estado_none;
            Limpiar_Campos();
            panel_datos.Visible = false;
            panel_lista.Visible = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Turns keys typed on the grid into a search text in txt_buscar, which is disabled and
        /// only displays it. The first change clears the grid and sets pendiente; Enter then
        /// reloads the list with the new text, while Enter with nothing pending does nothing. For
        /// example, typing a, b and then Enter shows AB and requests buscar=AB.
        /// </summary>
        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int keyAscii = e.KeyChar;
            if (keyAscii == (int)Keys.Back)
            {
                // Only the first edit of a pending search empties the grid.
                if (!pendiente) { grid_lista.DataSource = new DataTable(); }
                pendiente = true;
                if (txt_buscar.Text.Length > 1)
                {
                    // Backspace drops the last character; on an empty text it only marks the
                    // search as pending.
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
            }
            else if (keyAscii == (int)Keys.Enter && pendiente)
            {
                GridLista_Cargar();
                pendiente = false;
            }
            else if (keyAscii == (int)Keys.Enter && !pendiente) { return; }
            else if (keyAscii == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            else
            {
                if (!pendiente) { grid_lista.DataSource = new DataTable(); }
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            // Each handled key is consumed so that the grid does not process it further.
            e.Handled = true;
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// Shared key handling for the data-entry fields, delegated to sam3_core.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void GridLista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the audit viewer for the selected row. The row is identified as
        /// document-authorization-establishment-local, with the last two padded to three digits,
        /// such as R-&lt;authorization&gt;-001-002.
        /// </summary>
        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (grid_lista.Row > 0)
            {
                //Identificar el registro
                string auth_doc = grid_lista[grid_lista.Row, "auth_doc"].ToString();
                string auth_autorizacion = grid_lista[grid_lista.Row, "auth_autorizacion"].ToString();
                int auth_establecimiento = Mycls.toint(grid_lista[grid_lista.Row, "auth_establecimiento"]);
                int auth_local = Mycls.toint(grid_lista[grid_lista.Row, "auth_local"]);
                clscom.AuditoriaVer("CM", "AUTORIZACIONES", 0, auth_doc + "-" + auth_autorizacion + "-" + auth_establecimiento.ToString("000") + "-" + auth_local.ToString("000"), 0);
                return;
            }
            else
            {
                sam3_styles.Beep(); return;
            }
        }

        private void GridLista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// Colours rows by end date. With row 0 it walks every visible row from TopRow to
        /// BottomRow; otherwise it handles only the given row. A row whose auth_fechafin is before
        /// today turns black, and a row that ends today or later, or has no valid date, turns blue
        /// (0, 0, 194).
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            //Solo línea vencidas mostrar estel
            if (this.grid_lista.TopRow >= 0 && this.grid_lista.BottomRow > 0)
            {
                int i = row == 0 ? this.grid_lista.TopRow : row;
                while (i <= (row == 0 ? this.grid_lista.BottomRow : row))
                {
                    if (Mycls.isdatevalid(this.grid_lista[i, "auth_fechafin"]))
                    {
                        if (Mycls.todate(this.grid_lista[i, "auth_fechafin"]) < DateTime.Now.Date)
                        {
                            grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
                        }
                        else
                        {
                            grid_lista.Rows[i].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                        }
                    }
                    else
                    {
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }
                    i += 1;
                }
            }
        }
        /// <summary>
        /// True while the search text in txt_buscar has changed but the list has not yet been
        /// reloaded with it.
        /// </summary>
        private bool pendiente;
        /// <summary>
        /// Form mode: none while the list is shown, create or modify while the data panel is open.
        /// </summary>
        private e_estado m_estado;

        /// <summary>
        /// Accepts only the digits 0 to 9 and Backspace; any other character is swallowed.
        /// </summary>
        private void txt_autorizacion_KeyPress(object sender, KeyPressEventArgs e)
        {
            /* ------------------ solo numeros ------------------------ */
            if ((e.KeyChar < 48 || e.KeyChar > 57))
            {
                if (e.KeyChar == (char)Keys.Back) return;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only in create mode does a type change reset the authorization and date fields; in
        /// modify mode the combos are locked.
        /// </summary>
        private void combo_tipo_RowChange(object sender, EventArgs e)
        {
            if (m_estado == e_estado.e_estado_crear)
            {
                ValidarCampos();
            }
        }

        private void combo_documento_RowChange(object sender, EventArgs e)
        {
            if (m_estado == e_estado.e_estado_crear)
            {
                ValidarCampos();
            }
        }

        /// <summary>
        /// Applies the selected type to the fields that depend on it. Electronic fixes the
        /// authorization at ten zeros and clears and locks the dates; physical blanks the
        /// authorization and opens it and the dates for input.
        /// </summary>
        private void ValidarCampos()
        {
            string auth_doc = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
            string elec = combo_tipo.Columns[1].CellValue(combo_tipo.SelectedIndex).ToString();
            combo_tipo.Enabled = true;
            if (elec == "E")
            {
                txt_autorizacion.Text = "0000000000";
                txt_autorizacion.Enabled = false;
                txt_fecha_ini.Value = null;
                txt_fecha_fin.Value = null;
                txt_fecha_ini.Enabled = false;
                txt_fecha_fin.Enabled = false;
            }
            else
            {
                txt_autorizacion.Text = "";
                txt_autorizacion.Enabled = true;
                txt_fecha_ini.Enabled = true;
                txt_fecha_fin.Enabled = true;
            }
        }

        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_lista.Editor is TextBox) // read-only mode: can't select or edit the text
                (grid_lista.Editor as TextBox).ReadOnly = true;
        }

        /// <summary>
        /// Keeps the focus and highlight styles in the colours of the row just reached. If that row
        /// lies at or beyond the visible edges, it is coloured first, because AfterScroll may not
        /// have covered it.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            // mejorar forma en que se resalta el focus
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);
                    }
                    grid_lista.Styles["Focus"].BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles["Focus"].ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles["Highlight"].BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles["Highlight"].ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }
        }

        /// <summary>
        /// Enter-only key handling for the default switch, delegated to sam3_core.
        /// </summary>
        private void switch_default_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void switch_subirfact_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }
    }
}
