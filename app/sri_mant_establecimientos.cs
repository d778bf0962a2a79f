/*
 * Shows a list of establishments fetched from the "srv_sri" API and lets the user create, edit or
 * delete one. m_estado switches the form between browsing and editing, and the panels are swapped
 * so that either the list with its command bar or the data panel is visible. Keystrokes typed into
 * the grid build a search text, and Enter refetches the list filtered by it. Function-key
 * shortcuts reach the form's KeyDown handler first and are routed to button clicks. The window
 * position is stored per user and restored on load.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

#endregion

namespace sam3_api
{
    public partial class sri_mant_establecimientos : Form
    {
        /// <summary>
        /// Shared API client, used for every server call and for the message and error boxes.
        /// </summary>
        private readonly sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Current mode. New, modify and delete only run in e_estado_consulta, and the mode decides
        /// what Esc and F10 do and whether a save sends esnuevo=1.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// True when the search text typed in the grid has changed since the last load, so the grid
        /// has been emptied and Enter must refetch.
        /// </summary>
        private bool pendiente;

        public sri_mant_establecimientos()
        {
            this.InitializeComponent();
        }

        private void inv_mant_transportistas_Load(object sender, EventArgs e)
        {
            this.loadcircle.Stop();
            this.loadcircle.Top = 0;
            // The saved position falls back to the current Left/Top when no setting exists.
            Left = sam3_core.GetSettingUsrInt(this.Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(this.Name, "top", Top);
            // Outer height is set to 445, well below the designed client height of 677, so the
            // window holds roughly the list and the bottom-docked command bar; the data panel only
            // shows once the list is hidden and it docks to the top.
            Height = 445;
            this.m_estado = e_estado.e_estado_consulta;
        }

        private void inv_mant_transportistas_Shown(object sender, EventArgs e)
        {
            // Loading happens on Shown, so the form is already displayed while the async request
            // runs.
            this.CargarVariosCombos();
            this.GridLista_Cargar(false);
        }

        private void inv_mant_transportistas_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skipped when minimized, because a minimized window reports off-screen coordinates
            // that would be restored next time.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", Top);
            }
        }

        private void inv_mant_transportistas_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut fires only with no modifier keys; suppressing the key stops the
            // focused control from also handling it.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Esc closes the form while browsing and cancels the edit otherwise.
                if (this.m_estado == e_estado.e_estado_consulta) cmd_close.PerformClick(); else cmd_cancelar.PerformClick();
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
                e.SuppressKeyPress = true;
                e.Handled = true;
                // While browsing, F10 reloads the list without keeping the position; while
                // editing, it saves.
                if (this.m_estado == e_estado.e_estado_consulta) this.GridLista_Cargar(false); else cmd_grabar.PerformClick(); 
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_eliminar.PerformClick();
            }
        }

        /// <summary>
        /// async void, so callers never wait for it. With recordarrow true, the previous scroll
        /// position and selected row are restored when they still fit the new list.
        /// </summary>
        private async void GridLista_Cargar(bool recordarrow)
        {
            // Captured first, because assigning a new DataSource resets the row and scroll
            // position.
            var lastrow = grid_lista.Row;
            var lasttoprow = grid_lista.TopRow;
            this.loadcircle.Start();
            try
            {
                // Cleared before the request, so keys typed while it runs mark the search pending
                // again.
                pendiente = false;
                // The search text is URL-escaped, so "A&B" is sent as "A%26B" and does not split
                // the query string.
                mod_apiresp resx = await this.clscom.Api_Get("srv_sri", "sri_mant_establecimientos_list", "buscar=" + Uri.EscapeDataString(txt_buscar.Text));
                if (resx.valido)
                {
                    var jsonres = JsonConvert.DeserializeObject<JObject>(resx.content);
                    // The response must hold a "config" array whose first element carries
                    // "registros", and an "sri_establecimientos" array that becomes the grid's
                    // DataTable.
                    label_registros.Text = jsonres["config"].First["registros"].ToString();
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(jsonres["sri_establecimientos"].ToString());
                    if (recordarrow)
                    {
                        // Row 0 is the header. For example, a top row of 12 with 10 data rows
                        // (Rows.Count 11) fails the check, and the grid keeps its default
                        // position.
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                        {
                            grid_lista.TopRow = lasttoprow;
                        }

                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                        {
                            grid_lista.Row = lastrow;
                        }
                    }

                    // The column is only set when at least one data row exists.
                    if (grid_lista.Rows.Count > 1) grid_lista.Col = 0;
                }
            }
            catch (Exception x)
            {
                this.clscom.msgerror_ex(x);
            }
            // Also reached after an invalid response or a caught exception, so the spinner always
            // stops.
            this.loadcircle.Stop();
        }
       
        private void CargarVariosCombos()
        {
           
        }

        private void Limpiar_Campos()
        {
            // A code of 0 is what cmd_grabar_Click rejects as "no code".
            txt_id.Value = 0;
            txt_descripcion.Text = "";
            switch_modificar.Checked = false;
        }

        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (this.m_estado != e_estado.e_estado_consulta)
            {
                sam3_styles.Beep();
                return;
            }
            // The list and command bar are hidden, so Esc and F10 now go to cancel and save; the
            // code field is enabled because the user types it for a new record.
            this.Limpiar_Campos();
            this.panel_lista.Visible = false;
            this.panel_comandos.Visible = false;
            this.panel_datos.Visible = true;
            this.m_estado = e_estado.e_estado_crear;
            txt_id.Enabled = true;
            txt_id.Focus();
        }

        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (this.m_estado != e_estado.e_estado_consulta)
            {
                sam3_styles.Beep();
                return;
            }
            // Row 0 is the header, so a data row must be selected; otherwise the form beeps.
            if (this.grid_lista.Row > 0)
            {
                grid_lista.Focus();
                this.loadcircle.Start();
                try
                {
                    Limpiar_Campos();
                    // Only the code is taken from the grid; the record itself is reread from the
                    // server.
                    var estab = Mycls.toint(grid_lista[grid_lista.Row, "estab_codigo"]);
                    mod_apiresp resx = await this.clscom.Api_Get("srv_sri", "sri_mant_establecimientos_get", "estab=" + estab);
                    if (resx.valido)
                    {
                        mod_sri_establecimientos datosgrid =
                            JsonConvert.DeserializeObject<mod_sri_establecimientos>(resx.content);
                        txt_id.Value = datosgrid.estab_codigo;
                        txt_descripcion.Text = datosgrid.estab_descripcion;
                        // The switch is on only when estab_activo is exactly 1.
                        switch_modificar.Checked = datosgrid.estab_activo == 1;
                        this.panel_lista.Visible = false;
                        this.panel_comandos.Visible = false;
                        this.panel_datos.Visible = true;
                        // The code is locked in modify mode because it identifies the record being
                        // updated.
                        txt_id.Enabled = false;
                        this.m_estado = e_estado.e_estado_modificar;
                        txt_descripcion.Focus();
                    }
                }
                catch (Exception x)
                {
                    this.clscom.msgerror_ex(x);
                }
            }
            else
                sam3_styles.Beep();
            this.loadcircle.Stop();
        }

        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (this.m_estado != e_estado.e_estado_consulta)
            {
                sam3_styles.Beep();
                return;
            }
            if (this.grid_lista.Row > 0)
            {
                this.loadcircle.Start();
                try
                {
                    grid_lista.Focus();
                    // The confirmation shows the description of the selected grid row.
                    if (this.clscom.msgyesno(
                        "Confirme la eliminación del registro: " + grid_lista[grid_lista.Row, "estab_descripcion"] + "?"))
                    {
                        var estab = Mycls.toint(grid_lista[grid_lista.Row, "estab_codigo"]);
                        mod_apiresp resx = await this.clscom.Api_Post(null, "srv_sri", "sri_mant_establecimientos_delete",
                            "estab=" + estab);
                        if (resx.valido)
                        {
                            // On success only the local row is removed; the list and the record
                            // counter are not refetched.
                            grid_lista.RemoveItem(grid_lista.Row);
                        }
                    }
                }
                catch (Exception x)
                {
                    this.clscom.msgerror_ex(x);
                }
            }
            else
                sam3_styles.Beep();
            this.loadcircle.Stop();
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // The code must be non-zero first; then the description needs at least 5 characters
            // after trimming, so "  ABC  " (3 characters) is refused.
            if (Mycls.toint(txt_id.Value) == 0)
            {
                this.clscom.msgerror("Código especificado no es válido.");
                txt_id.Focus();
                return;
            }
            if (txt_descripcion.Text.Trim().Length < 5)
            {
                this.clscom.msgexcl("Debe especificar una descripción válida.");
                txt_descripcion.Focus();
                return;
            }

            this.loadcircle.Start();
            try
            {
                mod_sri_establecimientos objx = new mod_sri_establecimientos();
                objx.estab_codigo = Mycls.toint(txt_id.Value);
                objx.estab_descripcion = txt_descripcion.Text;
                objx.estab_activo = switch_modificar.Checked == true ? 1 : 0;
                // Create and update use the same endpoint; esnuevo is "1" only in create mode.
                var rx = await this.clscom.Api_Post(objx, "srv_sri", "sri_mant_establecimientos_save",
                    "esnuevo=" + (this.m_estado == e_estado.e_estado_crear ? "1" : "0"));
                if (rx.valido)
                {
                    // Reloads with the position kept. It is not awaited, so the state and panels
                    // are reset while the request is still running.
                    this.GridLista_Cargar(true);
                    this.m_estado = e_estado.e_estado_consulta;
                    Limpiar_Campos();
                    this.panel_datos.Visible = false;
                    this.panel_lista.Visible = true;
                    this.panel_comandos.Visible = true;
                    this.grid_lista.Focus();
                }
                else
                {
                    // A rejected save stays in edit mode, with focus back on the code.
                    this.txt_id.Focus();
                }
            }
            catch (Exception x)
            {
                this.clscom.msgerror_ex(x);
            }

            this.loadcircle.Stop();
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Discards the edit without any server call.
            this.m_estado = e_estado.e_estado_consulta;
            Limpiar_Campos();
            this.panel_datos.Visible = false;
            this.panel_lista.Visible = true;
            this.panel_comandos.Visible = true;
            this.grid_lista.Focus();
        }

        /// <summary>
        /// The grid acts as a search box. Printable keys append their upper-case character to
        /// txt_buscar, Backspace drops the last one, and Enter reloads only when pending; typing
        /// "ab" then Enter searches for "AB". Esc forwards to cancel. Setting Handled keeps the
        /// grid's own AutoSearch from acting on these keys.
        /// </summary>
        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int tecla = e.KeyChar;
            if (tecla == (int)Keys.Back) //BORRAR
            {
                // On the first change the grid is emptied, so rows from the old filter are not
                // shown with the new text.
                if (!this.pendiente)
                    this.grid_lista.DataSource = new DataTable();
                this.pendiente = true;
                if (this.txt_buscar.Text.Length > 1)
                    this.txt_buscar.Text = this.txt_buscar.Text.Substring(0, this.txt_buscar.Text.Length - 1);
                else if (this.txt_buscar.Text.Length == 1)
                    this.txt_buscar.Text = "";
            }
            else if (tecla == (int)Keys.Enter && this.pendiente) //ENTER
            {
                this.GridLista_Cargar(false);
                this.pendiente = false;
            }
            else if (tecla == (int)Keys.Enter && !this.pendiente) //ENTER
            {
            }
            else if (tecla == (int)Keys.Escape) //ESCAPE
                this.cmd_cancelar.PerformClick();
            else
            {
                if (!this.pendiente)
                    this.grid_lista.DataSource = new DataTable();
                this.txt_buscar.Text = this.txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                this.pendiente = true;
            }
            e.Handled = true;
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void GridLista_Click(object sender, EventArgs e)
        {
            
        }

        private void GridLista_AfterScroll(object sender, RangeEventArgs e)
        {
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Forwarded unchanged to the shared key handler in sam3_core.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
        {
            // Forwarded to the shared handler in sam3_core, used for the switch.
            sam3_core.KeysProcessEventSoloEnter(e);
        }
    }
}
