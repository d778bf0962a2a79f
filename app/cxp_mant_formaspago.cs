/*
 * Maintains a list of numbered records (description plus three whole-number fields) stored on the
 * server. A grid shows the list fetched by GridLista_Cargar, and typing on the grid builds a
 * search filter that is applied when Enter is pressed. New and Modify hide the list and show an
 * edit panel; Save posts the record and returns to the list, and Cancel returns without saving.
 * m_estado is shared by every command and key handler to refuse a new operation while one is open,
 * and pendiente tracks a search filter that has been typed but not yet applied.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
	public partial class cxp_mant_formaspago : Form
	{

        /// <summary>
        /// e_estado_none means the list is showing; e_estado_crear or e_estado_modificar means the
        /// edit panel is open. Save sends esnuevo=1 only in the create state.
        /// </summary>
        private e_estado m_estado = e_estado.e_estado_none;
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// True after grid typing has changed txt_buscar and cleared the grid but no reload has
        /// been made yet. GridLista_Cargar sets it back to false.
        /// </summary>
        private bool pendiente = false;

		public cxp_mant_formaspago()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Restores the position saved in FormClosed, keyed by the form's Name, and fixes the
        /// height at 415.
        /// </summary>
        private void inv_mant_transportistas_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            loadcircle.Top = 0;
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            this.Height = 415;
            m_estado = e_estado.e_estado_none;

        }

        /// <summary>
        /// Runs after Load, once the form is displayed. CargarVariosCombos does nothing, so this
        /// only fills the grid.
        /// </summary>
        private void inv_mant_transportistas_Shown(object sender, EventArgs e)
        {
            CargarVariosCombos();
            GridLista_Cargar(false);
        }

        private void inv_mant_transportistas_FormClosed(object sender, FormClosedEventArgs e)
        {

            // A minimized window reports off-screen coordinates, so its position is not saved.
            if (this.WindowState != System.Windows.Forms.FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// Esc closes the form in list mode and cancels while editing. F10 saves while editing, but
        /// in list mode it opens the audit view for administrators. F11 reloads only in list mode.
        /// </summary>
        private void inv_mant_transportistas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (m_estado == e_estado.e_estado_none)
                {
                    cmd_close.PerformClick();
                }
                else
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                // Nuevo
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_nuevo.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
            {
                // Modificar
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift)
            {
                // Grabar
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (m_estado == e_estado.e_estado_none)
                {
                    // Only a session with usuario_administrador equal to 1 may open the audit
                    // view.
                    if (sam3_core.m_usersession.usuario_administrador == 1)
                    {
                        Auditoria();
                    }
                }
                else
                {
                    cmd_grabar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Alt && !e.Shift)
            {
                // Actualizar
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (m_estado == e_estado.e_estado_none)
                {
                    GridLista_Cargar(false);
                }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                // Eliminar
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_eliminar.PerformClick();
                return;
            }
        }

        /// <summary>
        /// Declared async void, so callers cannot await it and continue while the request is
        /// running. When recordarrow is true, the earlier scroll position and selected row are
        /// restored if they still fit. For example, if lastrow was 5 and the reload returns a
        /// header plus 3 rows (Count 4), the selection is not restored.
        /// </summary>
        private async void GridLista_Cargar(bool recordarrow)
        {
            loadcircle.Start();

            try
            {
                // Cleared at the start, so a key typed on the grid during the await marks a new
                // filter as pending.
                pendiente = false;
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;

                // Escaping keeps spaces or & in the search text from breaking the query string.
                var x = await clscom.Api_Get("srv_cxp", "cxp_mant_formaspago_lista", "buscar=" + Uri.EscapeDataString(txt_buscar.Text), true, e_servidor.local);
                if (x.valido)
                {
                    var y = JsonConvert.DeserializeObject<JObject>(x.content);
                    // The response is an object whose cxp_forma_pagos property holds the rows. If
                    // x.valido is false, the grid keeps whatever it showed before.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(y["cxp_forma_pagos"].ToString());
                }

                if (recordarrow)
                {
                    if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                    {
                        grid_lista.TopRow = lasttoprow;
                    }
                    if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                    {
                        grid_lista.Row = lastrow;
                    }
                }

                // Row 0 is the header, so a column is set only when at least one data row exists.
                if (grid_lista.Rows.Count > 1)
                {
                    grid_lista.Col = 0;
                }
            }
            catch (Exception ex_ludet)
            {
                this.clscom.msgerror_ex(ex_ludet);
            }

            // Placed after the catch so the spinner stops on errors too.
            loadcircle.Stop();
        }

        private void CargarVariosCombos()
        {

        }


        private void Limpiar_Campos()
        {
            txt_id.Value = 0;
            txt_descripcion.Text = "";
            txt_gracia.Value = 0;
            txt_pagos.Value = 0;
            txt_dias.Value = 0;
        }

        /// <summary>
        /// The identifier field is editable only when creating. cmd_grabar rejects a value of zero.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }

            panel_lista.Visible = false;
            panel_comandos.Visible = false;
            panel_datos.Visible = true;

            m_estado = e_estado.e_estado_crear;

            txt_id.Enabled = true;
            Limpiar_Campos();
            txt_id.Focus();

            cmd_grabar.Enabled = true;
        }

        /// <summary>
        /// Fetches the record from the server by the id in the selected row instead of using the
        /// grid cells. The edit panel and state change only after a valid response, so a failed
        /// fetch leaves the form in list mode.
        /// </summary>
        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }

            // Row is 0 for the header and negative when nothing is selected.
            if (grid_lista.Row <= 0)
            {
                sam3_styles.Beep();
                loadcircle.Stop();
                return;
            }

            grid_lista.Focus();
            loadcircle.Start();

            // Disabled while the fetch is running, and enabled again only once the edit panel is
            // filled.
            cmd_grabar.Enabled = false;

            try
            {
                Limpiar_Campos();
                int id = Mycls.toint(grid_lista[grid_lista.Row, "cxpfpag_numero"]);
                var x = await clscom.Api_Get("srv_cxp", "cxp_mant_formaspago_get", "id=" + id.ToString(), true, e_servidor.local);
                if (x.valido)
                {
                    var y = JsonConvert.DeserializeObject<SamServer.mod_cxp_forma_pagos>(x.content);
                    txt_id.Value = id;
                    txt_descripcion.Text = y.cxpfpag_descripcion;
                    txt_gracia.Value = y.cxpfpag_dgracia;
                    txt_pagos.Value = y.cxpfpag_pagos;
                    txt_dias.Value = y.cxpfpag_dias;

                    m_estado = e_estado.e_estado_modificar;

                    panel_lista.Visible = false;
                    panel_comandos.Visible = false;
                    panel_datos.Visible = true;

                    // The id is locked because it identifies the record being updated. Save then
                    // sends esnuevo=0.
                    txt_id.Enabled = false;
                    txt_descripcion.Focus();
                    cmd_grabar.Enabled = true;
                }

            }
            catch (Exception ex_ludet)
            {
                this.clscom.msgerror_ex(ex_ludet);
            }

            loadcircle.Stop();
        }

        /// <summary>
        /// Asks for confirmation, showing the description of the selected row. After the server
        /// accepts the delete, only that grid row is removed, with no reload.
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            if (m_estado != e_estado.e_estado_none)
            {
                sam3_styles.Beep();
                return;
            }

            if (grid_lista.Row <= 0)
            {
                sam3_styles.Beep();
                loadcircle.Stop();
                return;
            }

            loadcircle.Start();

            try
            {
                grid_lista.Focus();
                int id = Mycls.toint(grid_lista[grid_lista.Row, "cxpfpag_numero"]);
                if (clscom.msgyesno("Confirme la eliminación del registro: " + grid_lista[grid_lista.Row, "cxpfpag_descripcion"] + "?"))
                {
                    var x = await clscom.Api_Post(null, "srv_cxp", "cxp_mant_formaspago_del", "id=" + id.ToString(), true, e_servidor.local);
                    if (x.valido)
                    {
                        grid_lista.RemoveItem(grid_lista.Row);
                    }

                }
            }
            catch (Exception ex_ludet)
            {
                this.clscom.msgerror_ex(ex_ludet);
            }

            loadcircle.Stop();
        }

        /// <summary>
        /// Validates that the id is non-zero and the description is not blank before any request is
        /// made. On success it reloads the grid and returns to list mode. On failure it stays in
        /// the edit panel with the focus on the description.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {

            if (Mycls.toint(txt_id.Value) == 0)
            {
                clscom.msgerror("Debe ingresar una identificación/número.");
                txt_id.Focus();
                return;
            }

            if (txt_descripcion.Text.Trim() == "")
            {
                clscom.msgexcl("Ingrese una descripción válida.", "");
                txt_descripcion.Focus();
                return;
            }

            loadcircle.Start();

            try
            {
                cmd_grabar.Enabled = false;
                // The model takes all five values from the edit controls. The id comes from txt_id
                // even when modifying, where that control is locked.
                SamServer.mod_cxp_forma_pagos x = new SamServer.mod_cxp_forma_pagos();
                x.cxpfpag_numero = Mycls.toint(txt_id.Value);
                x.cxpfpag_descripcion = txt_descripcion.Text;
                x.cxpfpag_dgracia = Mycls.toint(txt_gracia.Value);
                x.cxpfpag_pagos = Mycls.toint(txt_pagos.Value);
                x.cxpfpag_dias = Mycls.toint(txt_dias.Value);

                var data = await clscom.Api_Post(x, "srv_cxp", "cxp_mant_formaspago_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
                if (data.valido)
                {
                    // Not awaited, so the state and panels switch back before the reload finishes.
                    // Passing true keeps the user near the edited row.
                    this.GridLista_Cargar(true);
                    m_estado = e_estado.e_estado_none;
                    Limpiar_Campos();

                    panel_datos.Visible = false;
                    panel_lista.Visible = true;
                    panel_comandos.Visible = true;
                    grid_lista.Focus();
                }
                else
                {
                    txt_descripcion.Focus();
                }
            }
            catch (Exception ex_ludet)
            {
                clscom.msgerror_ex(ex_ludet);
            }

            // Runs on success, failure and exception alike. The button is disabled only to block a
            // second save while the post is in progress.
            cmd_grabar.Enabled = true;
            loadcircle.Stop();
        }

        /// <summary>
        /// Discards the edits without any server call, whatever state the form was in.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            m_estado = e_estado.e_estado_none;
            Limpiar_Campos();
            panel_datos.Visible = false;
            panel_lista.Visible = true;
            panel_comandos.Visible = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Type-to-search on the grid. For example, with the full list shown, typing a then b
        /// empties the grid on the first key and leaves txt_buscar as "AB". Enter then reloads with
        /// buscar=AB, while Enter with nothing pending does nothing.
        /// </summary>
        void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            var tecla = e.KeyChar;
            // Backspace shortens the filter by one character, and an empty filter stays empty.
            if (tecla == (char)Keys.Back)
            {
                // BACKSPACE
                if (pendiente == false)
                {
                    grid_lista.DataSource = new System.Data.DataTable();
                }

                pendiente = true;
                if (this.txt_buscar.Text.Length > 1)
                {
                    this.txt_buscar.Text = this.txt_buscar.Text.Substring(0, this.txt_buscar.Text.Length - 1);
                }
                else if (this.txt_buscar.Text.Length == 1)
                {
                    this.txt_buscar.Text = "";
                }
            }
            else if (tecla == (char)Keys.Enter && pendiente == true)
            {
                // ENTER
                GridLista_Cargar(false);
                pendiente = false;
            }
            else if (tecla == (char)Keys.Enter && pendiente == false)
            {
                // Nada
            }
            else if (tecla == (char)Keys.Escape)
            {
                // ESCAPE
                cmd_cancelar.PerformClick();
            }
            else
            {
                if (pendiente == false)
                {
                    // Only the first key of a new filter clears the grid, so rows that no longer
                    // match the old list are not shown.
                    grid_lista.DataSource = new System.Data.DataTable();
                }
                // Each typed character is converted to upper case before it is appended.
                this.txt_buscar.Text = this.txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            // Marks every key as handled so the grid does no key handling of its own.
            e.Handled = true;
        }


        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void GridLista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Needs a selected data row. It opens the audit view with fixed codes and the id of that
        /// row.
        /// </summary>
        private void Auditoria()
        {
            grid_lista.Focus();
            if (grid_lista.Row <= 0)
            {
                sam3_styles.Beep();
                return;
            }
            
            int id = Mycls.toint(grid_lista[grid_lista.Row, "cxpfpag_numero"]);
            this.clscom.AuditoriaVer("PR", "FORMAS_PAGO", 0, "", id);

        }

        private void GridLista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {

        }

        private void txt_autorizacion_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets only digits and backspace through. Any other character is swallowed.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void switch_firmado_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }
    }
}
