/*
 * Shows the document authorization ranges of one branch, fetched from the server, and lets the
 * user create, edit or delete a range and open its audit trail. Shown fills the combos, loads the
 * branch list, then calls GridLista_Cargar, which asks the server for rows matching the branch
 * combo and the search text, and AfterScroll colors the visible rows by end date. New and Modify
 * swap the list panel for the data panel and set m_estado. That field gates the keyboard
 * shortcuts, the type combo's RowChange handling and the insert/update flag sent on save. Save or
 * cancel returns to list mode. Search text is typed straight onto the grid, and pendiente tracks
 * typed text that no load has used yet.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using brilevia;
using sam3_resources;
using SamServer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Maintenance window for delivery document authorization ranges per branch. It switches
    /// between a list panel and an edit panel, and m_estado records which one is active. The list
    /// mode is SelActual; the edit modes are Nuevo and Modificacion.
    /// </summary>
    public class inv_mant_authguias : Form
    {

        /// <summary>
        /// Shared helper used for every server call, message box, branch combo fill, branch picker
        /// and audit viewer in this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// e_estado_none is list mode; e_estado_crear and e_estado_modificar are the edit modes.
        /// Load sets none, cmd_nuevo sets crear, cmd_modificar sets modificar only after the record
        /// arrives, and save or cancel sets none again.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// True while txt_buscar holds text typed on the grid that no list load has applied yet.
        /// GridLista_KeyPress sets it; GridLista_Cargar and the Enter branch clear it.
        /// </summary>
        private bool pendiente;
        /// <summary>
        /// Filled once in Shown from the init response and stays null if that call fails. The F5
        /// picker and txt_sucursal_Validated both search this list instead of the server.
        /// </summary>
        System.Collections.Generic.List<mod_mant_sucursales_mini> m_sucursales;

        private System.ComponentModel.IContainer components;
        internal sam_spinner loadcircle;
        internal Panel panel_datos;
        internal Label Label14;
        internal Label Label11;
        internal C1Combo combo_tipo;
        internal C1TextBox txt_autorizacion;
        internal Label Label8;
        internal Label Label7;
        internal Label Label3;
        internal Panel panel_lista;
        internal C1TextBox txt_buscar;
        internal C1FlexGrid grid_lista;
        internal C1NumericEdit txt_estab;
        internal C1NumericEdit txt_local;
        internal C1NumericEdit txt_num_fin;
        internal C1NumericEdit txt_num_ini;
        internal C1DateEdit txt_fecha_fin;
        internal C1DateEdit txt_fecha_ini;
        internal C1TextBox txt_sucursal_desc;
        internal C1NumericEdit txt_sucursal;
        internal Label label2;
        internal Label label12;
        internal sam_switch switch_default;
        internal C1Combo combo_sucursal;
        private sam_button cmd_grabar;
        private sam_button cmd_cancelar;
        private sam_button cmd_eliminar;
        private sam_button cmd_modificar;
        private sam_button cmd_nuevo;
        private sam_button cmd_auditoria;
        private sam_button cmd_salir;

        /// <summary>
        /// Only builds the controls; all data arrives later in the Shown handler.
        /// </summary>
        public inv_mant_authguias()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the form is visible: restores the saved position, sizes the panels and sets
        /// the grid look. No server call is made here.
        /// </summary>
        private void fact_mant_authdocs_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            loadcircle.Top = 0;

            // The position is read from per-user settings keyed by the form Name, and the current
            // position is the fallback when nothing was saved.
            this.Left = sam3_core.GetSettingUsrInt(Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(Name, "top", this.Top);

            Height = 415;
            // The panels are sized from the fixed 415 height rather than from the designer's 601
            // client height. The edit panel gets the same height as the list panel so the two can
            // swap in place.
            panel_lista.Height = this.ClientRectangle.Height - panel_lista.Top;
            // The grid stops above the button row: its height is the panel height minus the grid's
            // top offset, minus one button height and a 12-pixel margin.
            grid_lista.Height = (panel_lista.Height - grid_lista.Top) - cmd_grabar.Height - 12;
            panel_datos.Height = this.ClientRectangle.Height - panel_lista.Top;

            // The form opens in list mode, so Escape closes it and F10 opens the audit trail
            // rather than saving.
            m_estado = e_estado.e_estado_none;
            // The Tag holds the last branch number that was resolved. txt_sucursal_Validated
            // compares against it to decide whether a lookup is needed.
            txt_sucursal.Tag = 0;

            // Only administrators see the audit button. F10 in list mode checks this visibility,
            // so other users get no audit view from the keyboard either.
            if (sam3_core.m_usersession.usuario_administrador == 1)
                cmd_auditoria.Visible = true;

            // These row sizes replace the 19-pixel values set in the designer, so every list row
            // is 21 pixels high.
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;

            // Selection covers whole rows. Combined with HighLight.Always, the selected row stays
            // marked even when the grid does not have focus.
            grid_lista.SelectionMode = SelectionModeEnum.Row;
            grid_lista.HighLight = HighLightEnum.Always;
            grid_lista.FocusRect = FocusRectEnum.Heavy;

            // A transparent highlight lets the row's own color from AfterScroll show through.
            // grid_lista_AfterRowColChange later copies that color into these styles.
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;

            grid_lista.Styles.Focus.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;

            grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;
        }

        /// <summary>
        /// Runs once the window is first shown. Its async body keeps the UI responsive while the
        /// init call runs.
        /// </summary>
        private async void fact_mant_authdocs_Shown(object sender, EventArgs e)
        {
            // The type combo is filled before the first await. Any RowChange it raises therefore
            // happens while the form is still in list mode.
            CargarVariosCombos();
            loadcircle.Start();
            try
            {
                // The init response carries a "mant_sucursales" array that feeds both the typed
                // branch list and the branch combo.
                mod_apiresp respuesta = await clscom.Api_Get("srv_inv", "inv_mant_authguias_init", "", true, e_servidor.local);
                if (respuesta.valido)
                {
                    JObject datos = JsonConvert.DeserializeObject<JObject>(respuesta.content);
                    // The same branch list is kept as typed objects so that the F5 picker and the
                    // typed-number lookup can work without another server call.
                    m_sucursales = JsonConvert.DeserializeObject<List<mod_mant_sucursales_mini>>(datos["mant_sucursales"].ToString());
                    // Filling combo_sucursal can raise its RowChange; if it does,
                    // combo_sucursal_RowChange triggers a list load of its own.
                    clscom.App_CargarSucursales((JArray)datos["mant_sucursales"], combo_sucursal, true);
                }
            }
            catch (Exception ex)
            {
                // Errors from the call or from parsing are shown to the user, and execution
                // continues so the spinner stops and the list still loads.
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
            // The list loads even when the init call fails. In that case combo_sucursal may have
            // no rows, and the selected branch read in GridLista_Cargar comes from an empty combo.
            GridLista_Cargar(false);
        }

        /// <summary>
        /// Saves the window position so the next Load can restore it.
        /// </summary>
        private void fact_mant_authdocs_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports a placeholder position, so the position is only saved
            // when the window is not minimized. Otherwise the next Load would restore the form off
            // screen.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(Name, "top", this.Top);
            }
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control. Each shortcut
        /// requires that no modifier key is held. F4, F6 and F3 press New, Modify and Delete, and
        /// those buttons beep when the form is already in edit mode.
        /// </summary>
        private void fact_mant_authdocs_KeyDown(object sender, KeyEventArgs e)
        {
            // When the grid has an open cell editor, Escape is left alone so it can close that
            // editor. Otherwise Escape exits in list mode and cancels in edit mode.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                if (grid_lista.Editor == null)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    if (m_estado == e_estado.e_estado_none)
                    {
                        cmd_salir.PerformClick();
                        return;
                    }
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_nuevo.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift)
            {
                // F10 does two jobs. In list mode it opens the audit trail, and only if that
                // button was made visible for administrators. In edit mode it saves.
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (m_estado == e_estado.e_estado_none)
                {
                    if (cmd_auditoria.Visible)
                        cmd_auditoria.PerformClick();
                }
                else
                {
                    cmd_grabar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // In edit mode F11 is swallowed and does nothing, so a reload cannot replace the
                // list behind an open edit.
                if (m_estado == e_estado.e_estado_none)
                    GridLista_Cargar(false);
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_eliminar.PerformClick();
            }
        }

        /// <summary>
        /// Reloads the list for the selected branch and the typed search text. With recordarrow
        /// set, it tries to put the user back on the same scroll position and row.
        /// </summary>
        private async void GridLista_Cargar(bool recordarrow)
        {
            // Callers do not await this method. A later save or branch change can start a new load
            // while an earlier one is still waiting for the server.
            loadcircle.Start();
            try
            {
                // Clearing this flag means the next Enter in the grid does not fire a second
                // reload for text that is already applied.
                pendiente = false;
                // Column 1 of the branch combo holds the branch number; column 0 is the text shown
                // to the user.
                int sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                // Row and scroll position are captured before the DataSource is replaced, because
                // the new table resets both.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;

                // The search text is URL-escaped so spaces and symbols reach the server intact;
                // for example, "A B" is sent as "A%20B".
                string parametros = "sucursal=" + sucursal.ToString() + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);
                mod_apiresp respuesta = await clscom.Api_Get("srv_inv", "inv_mant_authguias_lista", parametros, true, e_servidor.local);
                if (respuesta.valido)
                {
                    JObject datos = JsonConvert.DeserializeObject<JObject>(respuesta.content);
                    // The grid is rebuilt from the "fact_autorizaciones" array of the response.
                    // AutoGenerateColumns is off, so only the columns defined in the designer are
                    // shown.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(datos["fact_autorizaciones"].ToString());
                    if (recordarrow)
                    {
                        // Row 0 is the header, so only data rows that still exist after the reload
                        // are restored. For example, if the old row was 7 and only 5 rows came
                        // back, the grid keeps its default position.
                        if ((lasttoprow > 1) && (lasttoprow < grid_lista.Rows.Count))
                        {
                            grid_lista.TopRow = lasttoprow;
                        }
                        if ((lastrow > 1) && (lastrow < grid_lista.Rows.Count))
                        {
                            grid_lista.Row = lastrow;
                        }
                    }
                    // Row colors are not part of the data. They have to be applied again to the
                    // visible rows after every new DataSource.
                    AfterScroll(0);
                }
                // This runs even when the server call fails. The cursor moves to column 0 only
                // when at least one data row exists.
                if (grid_lista.Rows.Count > 1)
                {
                    grid_lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Fills the authorization type combo with its two fixed entries and selects the first one.
        /// </summary>
        private void CargarVariosCombos()
        {
            combo_tipo.ClearItems();
            // Each item is "text;code". The hidden column 1 carries E or F, which is what the save
            // checks read. Index 0 must stay electronic, because edit and save map
            // auth_authelectronica 1 to index 0.
            combo_tipo.AddItem("ELECTRONICA;E");
            combo_tipo.AddItem("FISICA;F");
            // The hidden code column stays readable through Columns[1], as cmd_grabar_Click and
            // ValidarCampos do.
            combo_tipo.Splits[0].DisplayColumns[1].Visible = false;
            combo_tipo.SelectedIndex = 0;
        }

        /// <summary>
        /// Resets the data fields to empty values. It does not change which fields are enabled and
        /// never touches txt_autorizacion, so each caller sets the authorization text and the
        /// enabled state itself.
        /// </summary>
        private void Limpiar_Campos()
        {
            // If this raises RowChange while m_estado is e_estado_crear, ValidarCampos runs and
            // resets the authorization and date fields for the selected type.
            combo_tipo.SelectedIndex = 0;
            txt_estab.Value = 0;
            txt_local.Value = 0;
            txt_num_ini.Value = 0;
            txt_num_fin.Value = 0;
            // Null dates leave the date range empty. That is the expected state for electronic
            // authorizations.
            txt_fecha_ini.Value = null;
            txt_fecha_fin.Value = null;
            txt_sucursal.Value = 0;
            txt_sucursal.Tag = 0;
            txt_sucursal_desc.Text = "";
            switch_default.Checked = false;
        }

        /// <summary>
        /// New works only from list mode; anywhere else it beeps and leaves the form as it is.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }

            // Only one panel is visible at a time, so the edit panel takes the list panel's place.
            panel_lista.Visible = false;
            panel_datos.Visible = true;
            m_estado = e_estado.e_estado_crear;
            // Establishment and local can be typed only for a new record. In Modify they are part
            // of the record key and stay locked.
            combo_tipo.Enabled = true;
            txt_estab.Enabled = true;
            txt_local.Enabled = true;
            Limpiar_Campos();
            // A new record starts as electronic, and for electronic records the authorization is
            // the fixed ten-zero value.
            txt_autorizacion.Text = "0000000000";
            txt_autorizacion.Enabled = false;
            cmd_grabar.Enabled = true;
            combo_tipo.Focus();
        }

        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }

            // Grid row 0 is the header, so only a data row can be edited.
            if (grid_lista.Row > 0)
            {
                grid_lista.Focus();
                loadcircle.Start();
                // Saving is blocked while the record loads. It is enabled again only when the
                // fetch succeeds; after a failure, New enables it again.
                cmd_grabar.Enabled = false;
                try
                {
                    Limpiar_Campos();
                    // The key of the selected record is read from named grid columns: document,
                    // authorization, establishment and local.
                    string doc = grid_lista[grid_lista.Row, "auth_doc"].ToString();
                    string auth = grid_lista[grid_lista.Row, "auth_autorizacion"].ToString();
                    int estab = Mycls.toint(grid_lista[grid_lista.Row, "auth_establecimiento"]);
                    int local = Mycls.toint(grid_lista[grid_lista.Row, "auth_local"]);
                    // The four key values are sent as query parameters, and the response body is
                    // the full record as JSON.
                    mod_apiresp respuesta = await clscom.Api_Get("srv_fact", "fact_mant_authdocs_get", "doc=" + doc + "&auth=" + auth + "&estab=" + estab.ToString() + "&loc=" + local.ToString(), true, e_servidor.local);
                    if (respuesta.valido)
                    {
                        mod_fact_autorizaciones autorizacion = JsonConvert.DeserializeObject<mod_fact_autorizaciones>(respuesta.content);
                        // Electronic (flag 1) selects index 0 and anything else selects index 1,
                        // which matches the order set in CargarVariosCombos.
                        combo_tipo.SelectedIndex = autorizacion.auth_authelectronica == 1 ? 0 : 1;
                        txt_autorizacion.Text = autorizacion.auth_autorizacion;
                        txt_estab.Value = autorizacion.auth_establecimiento;
                        txt_local.Value = autorizacion.auth_local;
                        txt_num_ini.Value = autorizacion.auth_inicial;
                        txt_num_fin.Value = autorizacion.auth_final;
                        // Dates are loaded and editable only for a printed authorization whose
                        // auth_doc is not "O". Every other case is shown without dates.
                        if (autorizacion.auth_authelectronica == 0 && autorizacion.auth_doc != "O")
                        {
                            txt_fecha_ini.Value = autorizacion.auth_fechaini;
                            txt_fecha_fin.Value = autorizacion.auth_fechafin;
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
                        txt_sucursal.Value = autorizacion.auth_sucursal;
                        // The Tag is set to match the Value, so leaving the field does not trigger
                        // a branch search again.
                        txt_sucursal.Tag = autorizacion.auth_sucursal;
                        txt_sucursal_desc.Text = autorizacion.suc_descripcion;
                        switch_default.Checked = autorizacion.auth_default == 1;
                        // m_estado is still e_estado_none while combo_tipo is set above.
                        // combo_tipo_RowChange therefore does nothing during the fill, and
                        // ValidarCampos cannot overwrite the loaded authorization.
                        m_estado = e_estado.e_estado_modificar;
                        panel_lista.Visible = false;
                        panel_datos.Visible = true;
                        // Type, authorization, establishment and local stay locked while editing.
                        // Together they identify the record that this save and the delete use.
                        combo_tipo.Enabled = false;
                        txt_autorizacion.Enabled = false;
                        txt_estab.Enabled = false;
                        txt_local.Enabled = false;
                        txt_num_ini.Focus();
                        cmd_grabar.Enabled = true;
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            // The spinner is stopped on every path, including the beep path where it was never
            // started.
            loadcircle.Stop();
        }

        /// <summary>
        /// Deletes the selected record after a yes/no confirmation. It works only in list mode with
        /// a data row selected.
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }

            if (grid_lista.Row > 0)
            {
                loadcircle.Start();
                try
                {
                    grid_lista.Focus();
                    string doc = grid_lista[grid_lista.Row, "auth_doc"].ToString();
                    string auth = grid_lista[grid_lista.Row, "auth_autorizacion"].ToString();
                    int estab = Mycls.toint(grid_lista[grid_lista.Row, "auth_establecimiento"]);
                    int local = Mycls.toint(grid_lista[grid_lista.Row, "auth_local"]);
                    // The establishment and local are shown with three digits. For example, 1 and
                    // 2 appear as "001-002".
                    if (clscom.msgyesno("Confirme la eliminación del registro: " + auth + "-" + estab.ToString("000") + "-" + local.ToString("000") + "?", ""))
                    {
                        // The request has no body; the record key travels entirely in the query
                        // string, the same four values the Modify fetch uses.
                        mod_apiresp respuesta = await clscom.Api_Post(null, "srv_inv", "inv_mant_authguias_delete", "doc=" + doc + "&auth=" + auth + "&estab=" + estab.ToString() + "&loc=" + local.ToString(), true, e_servidor.local);
                        if (respuesta.valido)
                        {
                            // After a successful delete, only the grid row is removed and no
                            // reload happens. Row colors and position stay as they are.
                            grid_lista.RemoveItem(grid_lista.Row);
                        }
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            loadcircle.Stop();
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // The E or F code comes from the hidden column of the selected item. The checks below
            // run in order, and each one focuses the offending field and returns before any server
            // call.
            string tipo = combo_tipo.Columns[1].CellValue(combo_tipo.SelectedIndex).ToString();
            // The authorization must have exactly 10 characters, because the field's MaxLength is
            // 10. The electronic placeholder also has 10.
            if (txt_autorizacion.Text.Length < 10)
            {
                clscom.msgexcl("Ingrese una autorizacion válida.", "");
                txt_autorizacion.Focus();
                return;
            }
            // A zero establishment or local is rejected. For example, 001-000 fails here.
            if (Mycls.toint(txt_estab.Value) == 0 || Mycls.toint(txt_local.Value) == 0)
            {
                clscom.msgerror("Debe ingresar dato de establecimiento/local.", "");
                txt_estab.Focus();
                return;
            }
            // The final number must be strictly greater than the initial one. A range from 100 to
            // 100 is rejected.
            if (Mycls.tolng(txt_num_fin.Value) <= Mycls.tolng(txt_num_ini.Value))
            {
                clscom.msgerror("Rango de número inicial y final no es válido.", "");
                txt_num_fin.Focus();
                return;
            }
            // Electronic records skip the date checks, since ValidarCampos and the Modify load
            // leave their dates empty and disabled.
            if (tipo == "F")
            {
                // Only printed authorizations need a valid date range, and the end date must come
                // after the start date. For example, 01/01 to 01/01 is rejected.
                if (!Mycls.isdatevalid(txt_fecha_fin.Value) || !Mycls.isdatevalid(txt_fecha_ini.Value) || Mycls.todate(txt_fecha_fin.Value) <= Mycls.todate(txt_fecha_ini.Value))
                {
                    clscom.msgerror("Rango de fecha ingresado no válido.", "");
                    txt_fecha_ini.Focus();
                    return;
                }
            }
            // The ten-zero value is reserved for electronic authorizations. A printed one must
            // carry a real number, and an electronic one must carry exactly that value.
            if (tipo == "F" && txt_autorizacion.Text == "0000000000")
            {
                clscom.msgerror("Autorización no válida para documento físico.", "");
                txt_autorizacion.Focus();
                return;
            }
            if (tipo == "E" && txt_autorizacion.Text != "0000000000")
            {
                clscom.msgerror("Autorización no válida para documento electrónico.", "");
                txt_autorizacion.Focus();
                return;
            }

            loadcircle.Start();
            try
            {
                mod_fact_autorizaciones autorizacion = new mod_fact_autorizaciones();
                autorizacion.auth_autorizacion = txt_autorizacion.Text;
                autorizacion.auth_establecimiento = Mycls.toint(txt_estab.Value);
                autorizacion.auth_local = Mycls.toint(txt_local.Value);
                autorizacion.auth_inicial = Mycls.tolng(txt_num_ini.Value);
                autorizacion.auth_final = Mycls.tolng(txt_num_fin.Value);
                autorizacion.auth_fechaini = Mycls.todate(txt_fecha_ini.Value);
                autorizacion.auth_fechafin = Mycls.todate(txt_fecha_fin.Value);
                // The electronic flag is derived from the combo position, not from the E/F code,
                // so the item order in CargarVariosCombos matters.
                autorizacion.auth_authelectronica = combo_tipo.SelectedIndex == 0 ? 1 : 0;
                // The branch is taken as typed or picked. This method does not check it, so 0 is
                // sent when no branch was resolved.
                autorizacion.auth_sucursal = Mycls.toint(txt_sucursal.Value);
                // The default switch maps to 1 or 0.
                autorizacion.auth_default = switch_default.Checked ? 1 : 0;

                // esnuevo tells the server whether to insert (1) or update (0). The same payload
                // is used in both cases.
                mod_apiresp respuesta = await clscom.Api_Post(autorizacion, "srv_inv", "inv_mant_authguias_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
                if (respuesta.valido)
                {
                    // This reload runs without being awaited. The panels switch back right away,
                    // and the grid fills in when the server answers.
                    GridLista_Cargar(true);
                    m_estado = e_estado.e_estado_none;
                    Limpiar_Campos();
                    panel_datos.Visible = false;
                    panel_lista.Visible = true;
                    grid_lista.Focus();
                }
                else
                {
                    // When the server rejects the save, the form stays in edit mode with every
                    // typed value kept, so the user can correct it and press F10 again.
                    combo_tipo.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Leaves edit mode without any server call, discarding the typed values. Escape in edit
        /// mode reaches this through the form KeyDown.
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
        /// Typing on the grid builds the search text in txt_buscar, which the user cannot edit
        /// directly. Character 8 deletes the last character, 13 runs the search, and 27 cancels.
        /// </summary>
        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Back, Keys.Enter and Keys.Escape are compared by their character codes, which
            // match the control characters typed on the grid.
            int keyChar = e.KeyChar;
            if (keyChar == (int)Keys.Back)
            {
                if (!pendiente)
                {
                    // The list is emptied on the first change, so rows that no longer match the
                    // new text are not left on screen.
                    grid_lista.DataSource = new DataTable();
                }
                pendiente = true;
                if (txt_buscar.Text.Length > 1)
                {
                    // Drops the last character; for example, "ABC" becomes "AB". An empty box
                    // stays empty.
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
            }
            else if (keyChar == (int)Keys.Enter && pendiente)
            {
                GridLista_Cargar(false);
                pendiente = false;
            }
            else if (keyChar != (int)Keys.Enter)
            {
                if (keyChar == (int)Keys.Escape)
                {
                    // Escape typed on the grid goes through Cancel, which in list mode only
                    // refocuses the grid, since the panels are already in list state.
                    cmd_cancelar.PerformClick();
                }
                else
                {
                    if (!pendiente)
                    {
                        grid_lista.DataSource = new DataTable();
                    }
                    // Characters are stored in upper case, matching the box's CharacterCasing.
                    txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                    pendiente = true;
                }
            }
            // Every character is marked handled, so only this handler acts on keys typed on the
            // grid.
            e.Handled = true;
        }

        /// <summary>
        /// Close raises FormClosed, which saves the window position.
        /// </summary>
        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared KeyDown handler for most edit fields; the key is handed to
        /// sam3_core.KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Left empty; clicking only moves the selection, and AfterRowColChange handles that.
        /// </summary>
        private void GridLista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the audit trail of the selected record. Without a data row it beeps.
        /// </summary>
        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (grid_lista.Row > 0)
            {
                string doc = grid_lista[grid_lista.Row, "auth_doc"].ToString();
                string auth = grid_lista[grid_lista.Row, "auth_autorizacion"].ToString();
                int estab = Mycls.toint(grid_lista[grid_lista.Row, "auth_establecimiento"]);
                int local = Mycls.toint(grid_lista[grid_lista.Row, "auth_local"]);
                // The audit key is doc-auth-estab-local, with estab and local padded to three
                // digits. For example, estab 5 and local 1 become "...-005-001".
                clscom.AuditoriaVer("CM", "AUTORIZACIONES", 0, doc + "-" + auth + "-" + estab.ToString("000") + "-" + local.ToString("000"), 0L);
                return;
            }
            sam3_styles.Beep();
        }

        /// <summary>
        /// Scrolling brings new rows into view, so the visible range is colored again.
        /// </summary>
        private void GridLista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll(0);
        }

        /// <summary>
        /// Colors rows by expiry. A row whose end date is before today is black; a row with no
        /// date, or an end date of today or later, is blue. With row 0 it colors the visible range;
        /// otherwise it colors only that row.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            // Skips the pass when no data row is visible, for example when only the header row
            // exists and BottomRow is 0.
            if ((grid_lista.TopRow >= 0) && (grid_lista.BottomRow > 0))
            {
                // With row 0 the loop covers TopRow through BottomRow; for example, TopRow 3 and
                // BottomRow 8 color rows 3 to 8. With row 5 only row 5 is colored.
                int i = row == 0 ? grid_lista.TopRow : row;
                while (i <= (row == 0 ? grid_lista.BottomRow : row))
                {
                    if (Mycls.isdatevalid(grid_lista[i, "auth_fechafin"]))
                    {
                        // Only dates are compared, because DateTime.Now.Date has no time part. An
                        // end date of yesterday turns black, and an end date of today stays blue.
                        if (Mycls.todate(grid_lista[i, "auth_fechafin"]) < DateTime.Now.Date)
                        {
                            grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
                        }
                        else
                        {
                            // The same dark blue is used for active rows and for rows without a
                            // valid end date.
                            grid_lista.Rows[i].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                        }
                    }
                    else
                    {
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }
                    i++;
                }
            }
        }

        /// <summary>
        /// Only digits and backspace (8) are accepted, so the authorization stays numeric.
        /// </summary>
        private void txt_autorizacion_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any other character is marked handled and never reaches the box.
            if (e.KeyChar < '0' || e.KeyChar > '9')
            {
                if (e.KeyChar != (char)Keys.Back)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Only a new record reacts to a type change. In Modify the combo is locked, and m_estado
        /// is none while it is filled.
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
        /// Makes the form follow the selected type in new mode. Electronic forces the ten-zero
        /// authorization and no dates. Printed clears the authorization so a real one has to be
        /// typed, and enables the dates.
        /// </summary>
        private void ValidarCampos()
        {
            string tipo = combo_tipo.Columns[1].CellValue(combo_tipo.SelectedIndex).ToString();
            combo_tipo.Enabled = true;
            if (tipo == "E")
            {
                txt_autorizacion.Text = "0000000000";
                txt_autorizacion.Enabled = false;
                txt_fecha_ini.Value = null;
                txt_fecha_fin.Value = null;
                txt_fecha_ini.Enabled = false;
                txt_fecha_fin.Enabled = false;
                return;
            }
            // Printed leaves any dates already in the fields as they are; only their editing is
            // enabled.
            txt_autorizacion.Text = "";
            txt_autorizacion.Enabled = true;
            txt_fecha_ini.Enabled = true;
            txt_fecha_fin.Enabled = true;
        }

        /// <summary>
        /// F5 opens the branch picker over m_sucursales. All other keys go to the shared handler.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_mant_sucursales_mini sucursal = clscom.Lista_SucursalesCLS(m_sucursales);
                // The fields change only when the picker reports a choice; closing it without one
                // leaves them as they were.
                if (sucursal.encontrado == 1)
                {
                    // Tag is set together with Value, so the Validated handler sees them equal and
                    // does not search again.
                    txt_sucursal.Tag = sucursal.suc_numero;
                    txt_sucursal.Value = sucursal.suc_numero;
                    txt_sucursal_desc.Text = sucursal.suc_descripcion;
                    // TAB moves focus to the next control, as if the user had left the field.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// Runs when the user leaves the branch field. Tag and Value together decide whether the
        /// typed number needs a lookup.
        /// </summary>
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            // A search only runs when the typed number differs from the last resolved one. The
            // result's number and description replace the typed value.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                // Whatever the search returns replaces both number and description, and Tag is
                // updated so the next Validated skips the lookup.
                mod_mant_sucursales_mini sucursal = clscom.Search_SucursalCLS(m_sucursales, txt_sucursal.Value, false);
                txt_sucursal.Tag = sucursal.suc_numero;
                txt_sucursal.Value = sucursal.suc_numero;
                txt_sucursal_desc.Text = sucursal.suc_descripcion;
            }
        }

        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            // The grid is only for browsing, so any text cell editor it opens is made read-only.
            if (grid_lista.Editor is TextBox)
                (grid_lista.Editor as TextBox).ReadOnly = true;
        }

        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            // Only a change of row matters; moving between columns of the same row does nothing
            // here.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    // A newly selected row at the top or bottom edge may not have been colored by
                    // the scroll pass yet, so it is colored here.
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                    {
                        // Row 0 is passed only for a full pass, so a non-zero row here colors just
                        // that row.
                        AfterScroll(e.NewRange.r1);
                    }
                    // The focus and highlight styles copy the row's own colors, so the selected
                    // row keeps its expired or active color instead of the default selection
                    // color.
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }
        }

        /// <summary>
        /// Picking another branch reloads the list at once, with no row restore.
        /// </summary>
        private void combo_sucursal_RowChange(object sender, EventArgs e)
        {
            GridLista_Cargar(false);
        }

        /// <summary>
        /// Only Enter is processed for the switch, through sam3_core.KeysProcessEventSoloEnter.
        /// </summary>
        private void switch_default_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Passes keys to the same Enter-only processing as switch_default_KeyDown.
        /// </summary>
        private void switch_subirfact_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Releases the designer container's components before the base form is disposed.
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
        /// Designer layout. Both panels dock to the top, so hiding panel_lista lets panel_datos
        /// move up into its place. The 601-pixel client height set here is overridden by the 415
        /// height set in Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_mant_authguias));
            this.loadcircle = new sam_spinner();
            this.panel_datos = new Panel();
            this.cmd_grabar = new sam_button();
            this.cmd_cancelar = new sam_button();
            this.label12 = new Label();
            this.switch_default = new sam_switch();
            this.txt_sucursal_desc = new C1TextBox();
            this.txt_sucursal = new C1NumericEdit();
            this.label2 = new Label();
            this.txt_fecha_fin = new C1DateEdit();
            this.txt_fecha_ini = new C1DateEdit();
            this.txt_num_fin = new C1NumericEdit();
            this.txt_num_ini = new C1NumericEdit();
            this.txt_estab = new C1NumericEdit();
            this.txt_local = new C1NumericEdit();
            this.Label14 = new Label();
            this.Label11 = new Label();
            this.combo_tipo = new C1Combo();
            this.txt_autorizacion = new C1TextBox();
            this.Label8 = new Label();
            this.Label7 = new Label();
            this.Label3 = new Label();
            this.panel_lista = new Panel();
            this.cmd_salir = new sam_button();
            this.cmd_auditoria = new sam_button();
            this.combo_sucursal = new C1Combo();
            this.cmd_eliminar = new sam_button();
            this.txt_buscar = new C1TextBox();
            this.cmd_modificar = new sam_button();
            this.grid_lista = new C1FlexGrid();
            this.cmd_nuevo = new sam_button();
            this.panel_datos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha_fin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha_ini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_num_fin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_num_ini)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_estab)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_local)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_autorizacion)).BeginInit();
            this.panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.loadcircle.Location = new Point(621, 3);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new Size(61, 59);
            this.loadcircle.TabIndex = 194;
            this.loadcircle.TabStop = false;
            // 
            // panel_datos
            // 
            this.panel_datos.Controls.Add(this.cmd_grabar);
            this.panel_datos.Controls.Add(this.cmd_cancelar);
            this.panel_datos.Controls.Add(this.label12);
            this.panel_datos.Controls.Add(this.switch_default);
            this.panel_datos.Controls.Add(this.txt_sucursal_desc);
            this.panel_datos.Controls.Add(this.txt_sucursal);
            this.panel_datos.Controls.Add(this.label2);
            this.panel_datos.Controls.Add(this.txt_fecha_fin);
            this.panel_datos.Controls.Add(this.txt_fecha_ini);
            this.panel_datos.Controls.Add(this.txt_num_fin);
            this.panel_datos.Controls.Add(this.txt_num_ini);
            this.panel_datos.Controls.Add(this.txt_estab);
            this.panel_datos.Controls.Add(this.txt_local);
            this.panel_datos.Controls.Add(this.Label14);
            this.panel_datos.Controls.Add(this.Label11);
            this.panel_datos.Controls.Add(this.combo_tipo);
            this.panel_datos.Controls.Add(this.txt_autorizacion);
            this.panel_datos.Controls.Add(this.Label8);
            this.panel_datos.Controls.Add(this.Label7);
            this.panel_datos.Controls.Add(this.Label3);
            this.panel_datos.Dock = DockStyle.Top;
            this.panel_datos.Location = new Point(0, 223);
            this.panel_datos.Name = "panel_datos";
            this.panel_datos.Size = new Size(685, 259);
            this.panel_datos.TabIndex = 192;
            this.panel_datos.Visible = false;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_grabar.FlatAppearance.BorderSize = 0;
            this.cmd_grabar.FlatStyle = FlatStyle.Flat;
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = SamIcon.save;
            this.cmd_grabar.Location = new Point(72, 192);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new Size(94, 32);
            this.cmd_grabar.TabIndex = 15;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = SamIcon.cancel;
            this.cmd_cancelar.Location = new Point(215, 192);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new Size(94, 32);
            this.cmd_cancelar.TabIndex = 16;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new EventHandler(this.cmd_cancelar_Click);
            // 
            // label12
            // 
            this.label12.BorderStyle = BorderStyle.Fixed3D;
            this.label12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new Point(9, 152);
            this.label12.Margin = new Padding(2);
            this.label12.Name = "label12";
            this.label12.Size = new Size(102, 20);
            this.label12.TabIndex = 438;
            this.label12.Text = "Predetermina:";
            this.label12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // switch_default
            // 
            this.switch_default.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.switch_default.Location = new Point(117, 152);
            this.switch_default.Name = "switch_default";
            this.switch_default.OffBackColor = SystemColors.Control;
            this.switch_default.TextOff = "NO";
            this.switch_default.OffTextColor = Color.Gray;
            this.switch_default.OnBackColor = Color.FromArgb(128, 255, 128);
            this.switch_default.TextOn = "SI";
            this.switch_default.OnTextColor = Color.Black;
            this.switch_default.Size = new Size(52, 19);
            this.switch_default.TabIndex = 11;
            this.switch_default.KeyDown += new KeyEventHandler(this.switch_default_KeyDown);
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_sucursal_desc.CharacterCasing = CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_desc.Location = new Point(150, 128);
            this.txt_sucursal_desc.Margin = new Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new Size(239, 20);
            this.txt_sucursal_desc.TabIndex = 436;
            this.txt_sucursal_desc.TabStop = false;
            this.txt_sucursal_desc.Tag = null;
            this.txt_sucursal_desc.TextDetached = true;
            this.txt_sucursal_desc.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_sucursal_desc.WordWrap = false;
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.AcceptsEscape = false;
            this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = ((FormatInfoInheritFlags)(216));
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((FormatInfoInheritFlags)(216));
            this.txt_sucursal.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new Padding(0);
            this.txt_sucursal.Location = new Point(117, 128);
            this.txt_sucursal.Margin = new Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new Size(29, 20);
            this.txt_sucursal.TabIndex = 10;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_sucursal.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validated += new EventHandler(this.txt_sucursal_Validated);
            // 
            // label2
            // 
            this.label2.BorderStyle = BorderStyle.Fixed3D;
            this.label2.Location = new Point(9, 128);
            this.label2.Margin = new Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new Size(102, 20);
            this.label2.TabIndex = 435;
            this.label2.Text = "Sucursal:";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_fecha_fin
            // 
            this.txt_fecha_fin.AutoSize = false;
            this.txt_fecha_fin.BackColor = Color.White;
            this.txt_fecha_fin.Calendar.DayNameLength = 1;
            this.txt_fecha_fin.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha_fin.DisplayFormat.Inherit = ((FormatInfoInheritFlags)(218));
            this.txt_fecha_fin.EditMask = "##/##/####";
            this.txt_fecha_fin.Enabled = false;
            this.txt_fecha_fin.ExitOnLastChar = true;
            this.txt_fecha_fin.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha_fin.FormatType = ((FormatTypeEnum)(18));
            this.txt_fecha_fin.ImagePadding = new Padding(0);
            this.txt_fecha_fin.Location = new Point(211, 104);
            this.txt_fecha_fin.Margin = new Padding(2);
            this.txt_fecha_fin.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha_fin.Name = "txt_fecha_fin";
            this.txt_fecha_fin.Size = new Size(90, 20);
            this.txt_fecha_fin.TabIndex = 9;
            this.txt_fecha_fin.Tag = null;
            this.txt_fecha_fin.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_fecha_fin.VisibleButtons = DropDownControlButtonFlags.DropDown;
            this.txt_fecha_fin.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha_ini
            // 
            this.txt_fecha_ini.AutoSize = false;
            this.txt_fecha_ini.BackColor = Color.White;
            this.txt_fecha_ini.Calendar.DayNameLength = 1;
            this.txt_fecha_ini.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha_ini.DisplayFormat.Inherit = ((FormatInfoInheritFlags)(218));
            this.txt_fecha_ini.EditMask = "##/##/####";
            this.txt_fecha_ini.Enabled = false;
            this.txt_fecha_ini.ExitOnLastChar = true;
            this.txt_fecha_ini.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha_ini.FormatType = ((FormatTypeEnum)(18));
            this.txt_fecha_ini.ImagePadding = new Padding(0);
            this.txt_fecha_ini.Location = new Point(117, 104);
            this.txt_fecha_ini.Margin = new Padding(2);
            this.txt_fecha_ini.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha_ini.Name = "txt_fecha_ini";
            this.txt_fecha_ini.Size = new Size(90, 20);
            this.txt_fecha_ini.TabIndex = 8;
            this.txt_fecha_ini.Tag = null;
            this.txt_fecha_ini.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_fecha_ini.VisibleButtons = DropDownControlButtonFlags.DropDown;
            this.txt_fecha_ini.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_num_fin
            // 
            this.txt_num_fin.AcceptsEscape = false;
            this.txt_num_fin.AutoSize = false;
            this.txt_num_fin.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_num_fin.CustomFormat = "0";
            this.txt_num_fin.DisabledForeColor = Color.Black;
            this.txt_num_fin.DisplayFormat.CustomFormat = "0";
            this.txt_num_fin.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_num_fin.DisplayFormat.Inherit = ((FormatInfoInheritFlags)(216));
            this.txt_num_fin.EditFormat.CustomFormat = "#########";
            this.txt_num_fin.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_num_fin.EditFormat.Inherit = ((FormatInfoInheritFlags)(216));
            this.txt_num_fin.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_num_fin.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_num_fin.ImagePadding = new Padding(0);
            this.txt_num_fin.Location = new Point(211, 80);
            this.txt_num_fin.Margin = new Padding(2);
            this.txt_num_fin.MaxLength = 9;
            this.txt_num_fin.Name = "txt_num_fin";
            this.txt_num_fin.NullText = "0";
            this.txt_num_fin.Size = new Size(74, 20);
            this.txt_num_fin.TabIndex = 7;
            this.txt_num_fin.Tag = null;
            this.txt_num_fin.TextAlign = HorizontalAlignment.Right;
            this.txt_num_fin.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_num_fin.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_num_fin.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_num_fin.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_num_ini
            // 
            this.txt_num_ini.AcceptsEscape = false;
            this.txt_num_ini.AutoSize = false;
            this.txt_num_ini.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_num_ini.CustomFormat = "0";
            this.txt_num_ini.DisabledForeColor = Color.Black;
            this.txt_num_ini.DisplayFormat.CustomFormat = "0";
            this.txt_num_ini.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_num_ini.DisplayFormat.Inherit = ((FormatInfoInheritFlags)(216));
            this.txt_num_ini.EditFormat.CustomFormat = "#########";
            this.txt_num_ini.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_num_ini.EditFormat.Inherit = ((FormatInfoInheritFlags)(216));
            this.txt_num_ini.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_num_ini.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_num_ini.ImagePadding = new Padding(0);
            this.txt_num_ini.Location = new Point(117, 80);
            this.txt_num_ini.Margin = new Padding(2);
            this.txt_num_ini.MaxLength = 9;
            this.txt_num_ini.Name = "txt_num_ini";
            this.txt_num_ini.NullText = "0";
            this.txt_num_ini.Size = new Size(74, 20);
            this.txt_num_ini.TabIndex = 6;
            this.txt_num_ini.Tag = null;
            this.txt_num_ini.TextAlign = HorizontalAlignment.Right;
            this.txt_num_ini.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_num_ini.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_num_ini.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_num_ini.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_estab
            // 
            this.txt_estab.AcceptsEscape = false;
            this.txt_estab.AutoSize = false;
            this.txt_estab.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_estab.CustomFormat = "0.00";
            this.txt_estab.DataType = typeof(short);
            this.txt_estab.DisabledForeColor = SystemColors.GrayText;
            this.txt_estab.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_estab.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_estab.DisplayFormat.Inherit = ((FormatInfoInheritFlags)(216));
            this.txt_estab.EditFormat.CustomFormat = "000";
            this.txt_estab.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_estab.EditFormat.Inherit = ((FormatInfoInheritFlags)(216));
            this.txt_estab.Enabled = false;
            this.txt_estab.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_estab.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_estab.ImagePadding = new Padding(0);
            this.txt_estab.Location = new Point(117, 56);
            this.txt_estab.Margin = new Padding(2);
            this.txt_estab.MaxLength = 3;
            this.txt_estab.Name = "txt_estab";
            this.txt_estab.NullText = "0";
            this.txt_estab.Size = new Size(27, 20);
            this.txt_estab.TabIndex = 4;
            this.txt_estab.Tag = null;
            this.txt_estab.TextAlign = HorizontalAlignment.Right;
            this.txt_estab.Value = ((short)(0));
            this.txt_estab.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_estab.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_estab.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_local
            // 
            this.txt_local.AcceptsEscape = false;
            this.txt_local.AutoSize = false;
            this.txt_local.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_local.CustomFormat = "0.00";
            this.txt_local.DataType = typeof(short);
            this.txt_local.DisabledForeColor = SystemColors.GrayText;
            this.txt_local.DisplayFormat.CustomFormat = "000;000; ";
            this.txt_local.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_local.DisplayFormat.Inherit = ((FormatInfoInheritFlags)(216));
            this.txt_local.EditFormat.CustomFormat = "000";
            this.txt_local.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_local.EditFormat.Inherit = ((FormatInfoInheritFlags)(216));
            this.txt_local.Enabled = false;
            this.txt_local.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_local.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_local.ImagePadding = new Padding(0);
            this.txt_local.Location = new Point(149, 56);
            this.txt_local.Margin = new Padding(2);
            this.txt_local.MaxLength = 3;
            this.txt_local.Name = "txt_local";
            this.txt_local.NullText = "0";
            this.txt_local.Size = new Size(27, 20);
            this.txt_local.TabIndex = 5;
            this.txt_local.Tag = null;
            this.txt_local.TextAlign = HorizontalAlignment.Right;
            this.txt_local.Value = ((short)(0));
            this.txt_local.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_local.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_local.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label14
            // 
            this.Label14.BorderStyle = BorderStyle.Fixed3D;
            this.Label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new Point(9, 80);
            this.Label14.Margin = new Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new Size(102, 20);
            this.Label14.TabIndex = 369;
            this.Label14.Text = "# Inicial/Final:";
            this.Label14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label11
            // 
            this.Label11.BorderStyle = BorderStyle.Fixed3D;
            this.Label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label11.Location = new Point(9, 8);
            this.Label11.Margin = new Padding(2);
            this.Label11.Name = "Label11";
            this.Label11.Size = new Size(102, 20);
            this.Label11.TabIndex = 367;
            this.Label11.Text = "Tipo autorización:";
            this.Label11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // combo_tipo
            // 
            this.combo_tipo.AllowSort = false;
            this.combo_tipo.AutoCompletion = true;
            this.combo_tipo.AutoDropDown = true;
            this.combo_tipo.AutoSize = false;
            this.combo_tipo.Caption = "";
            this.combo_tipo.CaptionHeight = 0;
            this.combo_tipo.CharacterCasing = CharacterCasing.Upper;
            this.combo_tipo.ColumnCaptionHeight = 17;
            this.combo_tipo.ColumnFooterHeight = 17;
            this.combo_tipo.ColumnHeaders = false;
            this.combo_tipo.ContentHeight = 14;
            this.combo_tipo.DataMode = DataModeEnum.AddItem;
            this.combo_tipo.DeadAreaBackColor = Color.Empty;
            this.combo_tipo.Enabled = false;
            this.combo_tipo.ExtendRightColumn = true;
            this.combo_tipo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipo.Images.Add(((Image)(resources.GetObject("combo_tipo.Images"))));
            this.combo_tipo.ItemHeight = 15;
            this.combo_tipo.LimitToList = true;
            this.combo_tipo.Location = new Point(117, 9);
            this.combo_tipo.Margin = new Padding(2);
            this.combo_tipo.MatchEntryTimeout = ((long)(2000));
            this.combo_tipo.MaxDropDownItems = ((short)(10));
            this.combo_tipo.MaxLength = 32767;
            this.combo_tipo.MouseCursor = Cursors.Default;
            this.combo_tipo.Name = "combo_tipo";
            this.combo_tipo.RowSubDividerColor = Color.DarkGray;
            this.combo_tipo.Size = new Size(147, 20);
            this.combo_tipo.TabIndex = 2;
            this.combo_tipo.RowChange += new EventHandler(this.combo_tipo_RowChange);
            this.combo_tipo.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipo.PropBag = resources.GetString("combo_tipo.PropBag");
            // 
            // txt_autorizacion
            // 
            this.txt_autorizacion.AcceptsEscape = false;
            this.txt_autorizacion.AutoSize = false;
            this.txt_autorizacion.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_autorizacion.CharacterCasing = CharacterCasing.Upper;
            this.txt_autorizacion.Enabled = false;
            this.txt_autorizacion.Location = new Point(117, 32);
            this.txt_autorizacion.Margin = new Padding(2);
            this.txt_autorizacion.MaxLength = 10;
            this.txt_autorizacion.Name = "txt_autorizacion";
            this.txt_autorizacion.NumericInput = false;
            this.txt_autorizacion.Size = new Size(112, 20);
            this.txt_autorizacion.TabIndex = 3;
            this.txt_autorizacion.Tag = null;
            this.txt_autorizacion.TextDetached = true;
            this.txt_autorizacion.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_autorizacion.WordWrap = false;
            this.txt_autorizacion.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_autorizacion.KeyPress += new KeyPressEventHandler(this.txt_autorizacion_KeyPress);
            // 
            // Label8
            // 
            this.Label8.BorderStyle = BorderStyle.Fixed3D;
            this.Label8.Location = new Point(9, 32);
            this.Label8.Margin = new Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new Size(102, 20);
            this.Label8.TabIndex = 357;
            this.Label8.Text = "# Autorización:";
            this.Label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = BorderStyle.Fixed3D;
            this.Label7.Location = new Point(9, 56);
            this.Label7.Margin = new Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(102, 20);
            this.Label7.TabIndex = 356;
            this.Label7.Text = "Establec./Local";
            this.Label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = BorderStyle.Fixed3D;
            this.Label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new Point(9, 104);
            this.Label3.Margin = new Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(102, 20);
            this.Label3.TabIndex = 354;
            this.Label3.Text = "Fecha inicial/final:";
            this.Label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.cmd_salir);
            this.panel_lista.Controls.Add(this.loadcircle);
            this.panel_lista.Controls.Add(this.cmd_auditoria);
            this.panel_lista.Controls.Add(this.combo_sucursal);
            this.panel_lista.Controls.Add(this.cmd_eliminar);
            this.panel_lista.Controls.Add(this.txt_buscar);
            this.panel_lista.Controls.Add(this.cmd_modificar);
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Controls.Add(this.cmd_nuevo);
            this.panel_lista.Dock = DockStyle.Top;
            this.panel_lista.Location = new Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new Size(685, 223);
            this.panel_lista.TabIndex = 191;
            // 
            // cmd_salir
            // 
            this.cmd_salir.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmd_salir.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_salir.FlatAppearance.BorderSize = 0;
            this.cmd_salir.FlatStyle = FlatStyle.Flat;
            this.cmd_salir.Image = null;
            this.cmd_salir.ImageIcon = SamIcon.cerrar;
            this.cmd_salir.Location = new Point(588, 183);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Size = new Size(90, 32);
            this.cmd_salir.TabIndex = 380;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Text = "Cerrar";
            this.cmd_salir.Click += new EventHandler(this.cmd_close_Click);
            // 
            // cmd_auditoria
            // 
            this.cmd_auditoria.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmd_auditoria.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_auditoria.FlatAppearance.BorderSize = 0;
            this.cmd_auditoria.FlatStyle = FlatStyle.Flat;
            this.cmd_auditoria.Image = null;
            this.cmd_auditoria.ImageIcon = SamIcon.clipboard;
            this.cmd_auditoria.Location = new Point(490, 183);
            this.cmd_auditoria.Name = "cmd_auditoria";
            this.cmd_auditoria.ShortCut = "F10";
            this.cmd_auditoria.Size = new Size(94, 32);
            this.cmd_auditoria.TabIndex = 379;
            this.cmd_auditoria.TabStop = false;
            this.cmd_auditoria.Text = "Auditoría";
            this.cmd_auditoria.Visible = false;
            this.cmd_auditoria.Click += new EventHandler(this.cmd_auditoria_Click);
            // 
            // combo_sucursal
            // 
            this.combo_sucursal.AllowSort = false;
            this.combo_sucursal.AutoCompletion = true;
            this.combo_sucursal.AutoDropDown = true;
            this.combo_sucursal.AutoSize = false;
            this.combo_sucursal.Caption = "";
            this.combo_sucursal.CaptionHeight = 0;
            this.combo_sucursal.CharacterCasing = CharacterCasing.Upper;
            this.combo_sucursal.ColumnCaptionHeight = 17;
            this.combo_sucursal.ColumnFooterHeight = 17;
            this.combo_sucursal.ColumnHeaders = false;
            this.combo_sucursal.DataMode = DataModeEnum.AddItem;
            this.combo_sucursal.DeadAreaBackColor = Color.Empty;
            this.combo_sucursal.ExtendRightColumn = true;
            this.combo_sucursal.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.combo_sucursal.Images.Add(((Image)(resources.GetObject("combo_sucursal.Images"))));
            this.combo_sucursal.LimitToList = true;
            this.combo_sucursal.Location = new Point(5, 4);
            this.combo_sucursal.Margin = new Padding(2);
            this.combo_sucursal.MatchEntryTimeout = ((long)(2000));
            this.combo_sucursal.MaxDropDownItems = ((short)(10));
            this.combo_sucursal.MaxLength = 32767;
            this.combo_sucursal.MouseCursor = Cursors.Default;
            this.combo_sucursal.Name = "combo_sucursal";
            this.combo_sucursal.RowSubDividerColor = Color.DarkGray;
            this.combo_sucursal.Size = new Size(221, 22);
            this.combo_sucursal.TabIndex = 1;
            this.combo_sucursal.RowChange += new EventHandler(this.combo_sucursal_RowChange);
            this.combo_sucursal.PropBag = resources.GetString("combo_sucursal.PropBag");
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_eliminar.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_eliminar.FlatAppearance.BorderSize = 0;
            this.cmd_eliminar.FlatStyle = FlatStyle.Flat;
            this.cmd_eliminar.Image = null;
            this.cmd_eliminar.ImageIcon = SamIcon.cancel;
            this.cmd_eliminar.Location = new Point(201, 183);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Size = new Size(94, 32);
            this.cmd_eliminar.TabIndex = 378;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.Click += new EventHandler(this.cmd_eliminar_Click);
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_buscar.CharacterCasing = CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new Point(290, 4);
            this.txt_buscar.Margin = new Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new Size(326, 24);
            this.txt_buscar.TabIndex = 4;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_modificar.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_modificar.FlatAppearance.BorderSize = 0;
            this.cmd_modificar.FlatStyle = FlatStyle.Flat;
            this.cmd_modificar.Image = null;
            this.cmd_modificar.ImageIcon = SamIcon.pencil;
            this.cmd_modificar.Location = new Point(103, 183);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Size = new Size(94, 32);
            this.cmd_modificar.TabIndex = 377;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.Click += new EventHandler(this.cmd_modificar_Click);
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = AllowDraggingEnum.None;
            this.grid_lista.AllowSorting = AllowSortingEnum.None;
            this.grid_lista.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = Color.White;
            this.grid_lista.BackgroundImageLayout = ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = FocusRectEnum.Heavy;
            this.grid_lista.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grid_lista.ForeColor = Color.Black;
            this.grid_lista.HighLight = HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new Point(4, 32);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.SelectionMode = SelectionModeEnum.RowRange;
            this.grid_lista.Size = new Size(676, 123);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterScroll += new RangeEventHandler(this.GridLista_AfterScroll);
            this.grid_lista.AfterRowColChange += new RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new EventHandler(this.GridLista_Click);
            this.grid_lista.KeyPress += new KeyPressEventHandler(this.GridLista_KeyPress);
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_nuevo.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_nuevo.FlatAppearance.BorderSize = 0;
            this.cmd_nuevo.FlatStyle = FlatStyle.Flat;
            this.cmd_nuevo.Image = null;
            this.cmd_nuevo.ImageIcon = SamIcon.add;
            this.cmd_nuevo.Location = new Point(5, 183);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Size = new Size(94, 32);
            this.cmd_nuevo.TabIndex = 376;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.Click += new EventHandler(this.cmd_nuevo_Click);
            // 
            // inv_mant_authguias
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(685, 601);
            this.Controls.Add(this.panel_datos);
            this.Controls.Add(this.panel_lista);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "inv_mant_authguias";
            this.ShowInTaskbar = false;
            this.Text = "Ventas: Autorización de documentos";
            this.FormClosed += new FormClosedEventHandler(this.fact_mant_authdocs_FormClosed);
            this.Load += new EventHandler(this.fact_mant_authdocs_Load);
            this.Shown += new EventHandler(this.fact_mant_authdocs_Shown);
            this.KeyDown += new KeyEventHandler(this.fact_mant_authdocs_KeyDown);
            this.panel_datos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha_fin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha_ini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_num_fin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_num_ini)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_estab)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_local)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_autorizacion)).EndInit();
            this.panel_lista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.combo_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
