/*
 * Maintains account records through a remote service. Each record holds an account code,
 * description, branch number, start date, last-close date and opening balance. The form has two
 * panels that share its space, and only one is visible at a time: a searchable list grid and a
 * data-entry panel. m_estado tracks which panel is active and whether the entry is new or an edit,
 * and Esc, F10 and the Nuevo/Modificar guards all route on it. The Shown handler fetches the
 * branch table once and then loads the list. After that, the grid's keystrokes, the buttons and
 * the form-level shortcuts drive each API call. The Tag of txt_cuenta and of txt_sucursal holds
 * the last value that was looked up, so validation only queries again when the text differs from
 * it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using brilevia;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class caj_mant_cuentas : Form
    {
        /// <summary>
        /// API client and dialog helper; every server call, confirmation and error message in this
        /// form goes through it.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// e_estado_none means the list panel is showing; e_estado_crear and e_estado_modificar
        /// mean the data panel is open, and the save request reports which one as esnuevo.
        /// </summary>
        e_estado m_estado = e_estado.e_estado_none;
        /// <summary>
        /// True once keystrokes have changed txt_buscar but the list has not been reloaded for
        /// them; Enter only reloads while it is set.
        /// </summary>
        bool pendiente;
        /// <summary>
        /// Branch table filled once in the Shown handler and searched locally afterwards; it stays
        /// unset if that initial call fails.
        /// </summary>
        DataTable dt_sucursales;

        public caj_mant_cuentas()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Both panels are docked Fill, and the code always shows one while hiding the other, so
        /// the visible one takes the whole client area. The saved position uses the current
        /// Left/Top as its default when no setting exists.
        /// </summary>
        private void sist_mant_sucursales_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            loadcircle.Top = 0;
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            this.Height = 400;
            panel_lista.Dock = DockStyle.Fill;
            panel_datos.Dock = DockStyle.Fill;
            m_estado = e_estado.e_estado_none;
        }

        /// <summary>
        /// The list load runs after the spinner stops and even when the branch request failed or
        /// threw. GridLista_Cargar is async void, so this handler does not wait for it.
        /// </summary>
        private async void sist_mant_sucursales_Shown(object sender, EventArgs e)
        {
            txt_buscar.Text = "";
            loadcircle.Start();
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_caj", "caj_mant_cuentas_data_init", "", true);
                if (resp.valido)
                {
                    JObject jsonRes = JsonConvert.DeserializeObject<JObject>(resp.content);
                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(jsonRes["mant_sucursales"].ToString());
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            GridLista_Cargar(false);
        }

        /// <summary>
        /// Position is saved only when the form is not minimized, so a minimized window's
        /// coordinates are not stored as the next start position.
        /// </summary>
        private void sist_mant_sucursales_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the focused control. Each
        /// handled key is suppressed so that control never sees it.
        /// </summary>
        private void sist_mant_sucursales_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is left alone while a grid cell editor is open, so the editor can consume it.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                if (grid_lista.Editor == null)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    if (m_estado == e_estado.e_estado_none)
                        this.cmd_close.PerformClick();
                    else
                        this.cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_nuevo.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == Keys.F9 && e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.procesarfechas();
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (m_estado == e_estado.e_estado_none)
                    this.cmd_auditoria.PerformClick();
                else
                    this.cmd_grabar.PerformClick();
            }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                GridLista_Cargar(false);
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_eliminar.PerformClick();
            }
        }

        /// <summary>
        /// Sends the current search text, URI-escaped, and replaces the grid's DataSource with the
        /// caja_cuentas table from the reply. When recordarrow is set, it restores the previous row
        /// and scroll position afterwards.
        /// </summary>
        async void GridLista_Cargar(bool recordarrow)
        {
            try
            {
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;

                mod_apiresp resp = await clscom.Api_Get("srv_caj", "caj_mant_cuentas_lista", "buscar=" + Uri.EscapeDataString(txt_buscar.Text), true);
                if (resp.valido)
                {
                    JObject jsonRes = JsonConvert.DeserializeObject<JObject>(resp.content);
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(jsonRes["caja_cuentas"].ToString());
                }

                // Row 0 is the header row. A saved row is restored only if it still exists in the
                // new list. Example: Row was 5, and the reload returns 3 data rows, so Rows.Count
                // is 4; 5 is not below 4, so the selection stays where the grid put it.
                if (recordarrow)
                {
                    if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                        grid_lista.TopRow = lasttoprow;

                    if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                        grid_lista.Row = lastrow;
                }
                if (grid_lista.Rows.Count > 1)
                    grid_lista.Col = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// The Tag is reset to an empty string rather than null because txt_cta_banco_Validating
        /// calls Tag.ToString(). txt_ultcierre is not cleared here; Nuevo and Modificar both assign
        /// it.
        /// </summary>
        void Limpiar_Campos()
        {
            txt_cuenta.Text = "";
            txt_cuenta.Tag = "";
            txt_descripcion.Text = "";
            txt_sucursal.Value = 0;
            txt_sucursal_desc.Text = "";
            txt_fechaarranque.Value = DBNull.Value;
            txt_saldoini.Value = 0;
        }

        /// <summary>
        /// Opens the data panel for a new record, only from list mode. The start date defaults to
        /// today, and the last close is set to the end of the month before it. Example: a start
        /// date in month M gives a last close on the final day of month M-1.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (m_estado == e_estado.e_estado_none)
            {
                this.Limpiar_Campos();

                panel_lista.Visible = false;
                panel_datos.Visible = true;
                m_estado = e_estado.e_estado_crear;
                txt_saldoini.Enabled = true;
                txt_fechaarranque.Enabled = true;
                txt_fechaarranque.Value = DateTime.Now.Date;
                txt_ultcierre.Value = Mycls.dateendofmonth(Mycls.todate(txt_fechaarranque.Value).AddMonths(-1));
                txt_cuenta.Enabled = true;
                txt_cuenta.Focus();
            }
            else
                sam3_styles.Beep();
        }

        /// <summary>
        /// Loads the selected row's record by its caja_cuenta key and fills the data panel from the
        /// first element of the reply's caja_cuentas array. If the reply is not valid, the form
        /// stays on the list. The spinner stops whether the call succeeds, fails or throws.
        /// </summary>
        private async void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (m_estado == e_estado.e_estado_none)
            {
                try
                {
                    if (grid_lista.Row > 0)
                    {
                        grid_lista.Focus();
                        loadcircle.Start();

                        this.Limpiar_Campos();

                        string cuenta = grid_lista[grid_lista.Row, "caja_cuenta"].ToString();
                        mod_apiresp resp = await clscom.Api_Get("srv_caj", "caj_mant_cuentas_data_get", "cuenta=" + cuenta, true);
                        if (resp.valido)
                        {
                            JObject jsonRes = JsonConvert.DeserializeObject<JObject>(resp.content);
                            mod_caja_cuentas reg = JsonConvert.DeserializeObject<mod_caja_cuentas>(jsonRes["caja_cuentas"].First.ToString(), clscom.ApiSettingNullable());
                            txt_cuenta.Text = reg.caja_cuenta;
                            txt_descripcion.Text = reg.caja_descripcion;
                            txt_sucursal.Value = reg.caja_suc;

                            // A branch of 0 means none is set. Otherwise the branch is resolved
                            // against dt_sucursales, and its number goes into Tag so that
                            // txt_sucursal_Validated does not search again.
                            if (reg.caja_suc > 0)
                            {
                                mod_mant_sucursales_mini sucpar = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value);
                                txt_sucursal.Tag = sucpar.suc_numero;
                                txt_sucursal.Value = sucpar.suc_numero;
                                txt_sucursal_desc.Text = sucpar.suc_descripcion;
                            }

                            txt_fechaarranque.Value = reg.caja_finicio;
                            txt_ultcierre.Value = reg.caja_ultcierre;
                            txt_saldoini.Value = reg.caja_saldoant;

                            // The start date and opening balance stay editable only while no close
                            // has been recorded on or after the start date. A record saved as new
                            // has its last close at the end of the previous month, so it stays
                            // editable until a later close moves the last-close date forward.
                            if (reg.caja_ultcierre < reg.caja_finicio)
                            {
                                txt_saldoini.Enabled = true;
                                txt_fechaarranque.Enabled = true;
                            }
                            else
                            {
                                txt_saldoini.Enabled = false;
                                txt_fechaarranque.Enabled = false;
                            }



                            panel_lista.Visible = false;
                            panel_datos.Visible = true;
                            m_estado = e_estado.e_estado_modificar;
                            // The account code is the record key, so it is locked while editing.
                            txt_cuenta.Enabled = false;
                            txt_descripcion.Focus();
                        }
                    }
                    else
                        sam3_styles.Beep();
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
                loadcircle.Stop();
            }
            else
                sam3_styles.Beep();
        }

        /// <summary>
        /// After the user confirms, it posts a delete for the selected account. On success it
        /// removes the grid row locally instead of reloading the list.
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            try
            {
                if (grid_lista.Row > 0)
                {
                    if (clscom.msgyesno("Confirme la eliminación del registro: " + grid_lista[grid_lista.Row, "caja_descripcion"]?.ToString() + "?"))
                    {
                        string cuenta = grid_lista[grid_lista.Row, "caja_cuenta"].ToString();
                        mod_apiresp resp = await clscom.Api_Post(null, "srv_caj", "caj_mant_cuentas_data_del", "cuenta=" + cuenta, true);
                        if (resp.valido)
                            grid_lista.RemoveItem(grid_lista.Row);
                    }
                }
                else
                    sam3_styles.Beep();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Type-to-search on the grid. Printable keys are upper-cased and appended to txt_buscar,
        /// Backspace drops the last character, and Enter reloads only if the text changed. The
        /// first edit after a load empties the grid so stale rows are not shown against the new
        /// text. Example: typing A, B and then Enter clears the grid on A, sets the text to AB,
        /// then reloads with buscar=AB and clears pendiente.
        /// </summary>
        private void Grid_Lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int key = (int)(e.KeyChar);
            if (key == (int)Keys.Back)
            {
                if (!pendiente)
                    grid_lista.DataSource = new DataTable();

                pendiente = true;

                if (txt_buscar.Text.Length > 1)
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                else if (txt_buscar.Text.Length == 1)
                    txt_buscar.Text = "";
            }
            else if (key == (int)Keys.Enter && pendiente)
            {
                this.GridLista_Cargar(false);
                pendiente = false;
            }
            else if (key == (int)Keys.Enter && !pendiente)
            {
                ;
            }
            else if (key == (int)Keys.Escape)
            {
                this.cmd_close.PerformClick();
            }
            else
            {
                if (!pendiente)
                    grid_lista.DataSource = new DataTable();

                txt_buscar.Text += e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            // Every key is marked handled, so the grid's own AutoSearch never acts on these
            // characters.
            e.Handled = true;
        }

        /// <summary>
        /// Opens the audit viewer with the selected row's caja_cuenta as the record key; it beeps
        /// when no data row is selected.
        /// </summary>
        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (grid_lista.Row > 0)
            {
                clscom.AuditoriaVer("CA", "CUENTA_CAJA", 0, grid_lista[grid_lista.Row, "caja_cuenta"].ToString(), 0);
            }
            else
                sam3_styles.Beep();
        }

        private void EventoCuentas_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Returns to list mode without any server call and discards whatever was typed.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            m_estado = e_estado.e_estado_none;
            this.Limpiar_Campos();

            panel_datos.Visible = false;
            panel_lista.Visible = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// The checks run in order and each one stops at its first failure, before the spinner
        /// starts. The record is then built from the fields and posted with esnuevo=1 for a new
        /// record or 0 for an edit.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            if (txt_cuenta.Text.Trim() == "")
            {
                clscom.msgexcl("Debe indicar una cuenta contable.");
                txt_descripcion.Focus();
                return;
            }

            if (Mycls.isstrnullempty(txt_descripcion.Text))
            {
                clscom.msgexcl("Ingrese una descripción válida.");
                txt_descripcion.Focus();
                return;
            }

            if (Mycls.toint(txt_sucursal.Value) == 0)
            {
                clscom.msgexcl("Debe indicar una sucursal.");
                txt_sucursal.Focus();
                return;
            }

            // The start date must fall on the first day of its month. Example: a start on day 15
            // maps to day 1 of the same month, so the two differ and the save is rejected; a start
            // on day 1 passes.
            if (Mycls.todate(txt_fechaarranque.Value) != Mycls.datebeginofmonth(Mycls.todate(txt_fechaarranque.Value)))
            {
                clscom.msgexcl("Fecha de arranque debe ser el primer día del mes.");
                txt_sucursal.Focus();
                return;
            }

            loadcircle.Start();
            try
            {
                mod_caja_cuentas data = new mod_caja_cuentas();
                data.caja_cuenta = txt_cuenta.Text;
                data.caja_descripcion = txt_descripcion.Text;
                data.caja_suc = Mycls.toint(txt_sucursal.Value);
                data.caja_finicio = Mycls.todate(txt_fechaarranque.Value);

                // While the start date is editable, the last close is recalculated as the end of
                // the month before the start date. When it is locked, the stored last-close date
                // is sent back unchanged.
                if (txt_fechaarranque.Enabled)
                    data.caja_ultcierre = Mycls.dateendofmonth(Mycls.todate(txt_fechaarranque.Value).AddMonths(-1));
                else
                    data.caja_ultcierre = Mycls.todate(txt_ultcierre.Value);

                data.caja_saldoant = Mycls.todec(txt_saldoini.Value);
                // The current balance is saved equal to the opening balance.
                data.caja_saldoact = data.caja_saldoant;

                mod_apiresp resp = await clscom.Api_Post(data, "srv_caj", "caj_mant_cuentas_data_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true);
                if (resp.valido)
                {
                    // The list reload is not awaited, so the panel switch below happens while the
                    // list is still loading. recordarrow keeps the user's row and scroll position.
                    GridLista_Cargar(true);
                    m_estado = e_estado.e_estado_none;
                    this.Limpiar_Campos();

                    panel_datos.Visible = false;
                    panel_lista.Visible = true;
                    grid_lista.Focus();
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
            loadcircle.Stop();
        }

        private void EventoSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        { sam3_core.KeysProcessEvent(sender, e, true); }

        private void EventoSimple_SoloEnter(object sender, System.Windows.Forms.KeyEventArgs e)
        { sam3_core.KeysProcessEventSoloEnter(e); }

        /// <summary>
        /// Recomputes the last-close date only while the start date is editable and valid, so a
        /// locked record keeps the date loaded from the server.
        /// </summary>
        private void txt_fechaarranque_Validated(object sender, EventArgs e)
        {
            if (Mycls.isdatevalid(txt_fechaarranque.Value) && txt_fechaarranque.Enabled)
            {
                txt_ultcierre.Value = Mycls.dateendofmonth(Mycls.todate(txt_fechaarranque.Value).AddMonths(-1));
            }
        }

        /// <summary>
        /// F5 opens the available-accounts picker, but only while the account field is enabled,
        /// which is only in create mode. After OK, Tag equals Text, so the Validating handler skips
        /// the server lookup, and the Tab moves focus on. The dialog is disposed explicitly because
        /// a form shown with ShowDialog is not disposed when it closes.
        /// </summary>
        private void txt_cta_banco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_cuenta.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                caj_lista_ctasdisponibles frm = new caj_lista_ctasdisponibles();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    txt_cuenta.Tag = frm.m_return_cuenta;
                    txt_cuenta.Text = frm.m_return_cuenta;
                    txt_descripcion.Text = frm.m_return_desc;
                    SendKeys.Send("{TAB}");
                }
                frm.Dispose();
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Tag holds the last account code that was confirmed, and a lookup runs only when the text
        /// differs from it. Validation is never cancelled, so focus always leaves the field even
        /// before the lookup answers.
        /// </summary>
        private void txt_cta_banco_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txt_cuenta.Tag.ToString() != txt_cuenta.Text)
            {
                if (txt_cuenta.Text != "")
                {
                    this.BuscarCuenta();
                }
                else
                {
                    txt_cuenta.Text = "";
                    txt_cuenta.Tag = "";
                    txt_descripcion.Text = "";
                }
            }
        }

        /// <summary>
        /// Async void, so the Validating handler returns at once and the fields are updated when
        /// the reply arrives. A valid reply is deserialized directly as the account object and
        /// fills the description. Any invalid reply clears the account code, its Tag and the
        /// description.
        /// </summary>
        async void BuscarCuenta()
        {
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_caj", "caj_search_ctasdisponibles", "cuenta=" + txt_cuenta.Text, true);
                if (resp.valido)
                {
                    mod_cont_cuentas_mini regupdown = JsonConvert.DeserializeObject<mod_cont_cuentas_mini>(resp.content);

                    txt_cuenta.Tag = txt_cuenta.Text;
                    txt_descripcion.Text = regupdown.cta_nombre;
                    txt_descripcion.SelectAll();
                }
                else
                {
                    txt_cuenta.Text = "";
                    txt_cuenta.Tag = "";
                    txt_descripcion.Text = "";
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// F5 opens the branch picker over dt_sucursales. The fields are filled only when
        /// encontrado is 1, and the Tag is set so that Validated does not search again.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_mant_sucursales_mini sucpar = clscom.Lista_SucursalesDT(dt_sucursales);
                if (sucpar.encontrado == 1)
                {
                    txt_sucursal.Tag = sucpar.suc_numero;
                    txt_sucursal.Value = sucpar.suc_numero;
                    txt_sucursal_desc.Text = sucpar.suc_descripcion;
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            else
                sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Searches dt_sucursales only when the typed number differs from Tag. The returned
        /// suc_numero then overwrites both the value and the Tag. Example: with Tag 0 and 3 typed,
        /// the branch is searched for 3, and the value, Tag and description come from the result.
        /// </summary>
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                mod_mant_sucursales_mini sucpar = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value);
                txt_sucursal.Tag = sucpar.suc_numero;
                txt_sucursal.Value = sucpar.suc_numero;
                txt_sucursal_desc.Text = sucpar.suc_descripcion;
            }
        }

        private void txt_fechaarranque_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks the server to recount the closes for the selected account after the user confirms.
        /// It then reloads the list and keeps the position, whether or not the reply was valid.
        /// </summary>
        async void procesarfechas()
        {
            grid_lista.Focus();
            try
            {
                if (grid_lista.Row > 0)
                {
                    if (clscom.msgyesno("Confirme el re-conteo de los cierres: " + grid_lista[grid_lista.Row, "caja_descripcion"]?.ToString() + "?"))
                    {
                        string cuenta = grid_lista[grid_lista.Row, "caja_cuenta"].ToString();
                        mod_apiresp resp = await clscom.Api_Post(null, "srv_caj", "caj_mant_cuentas_data_fix", "cuenta=" + cuenta, true);

                        GridLista_Cargar(true);
                    }
                }
                else
                    sam3_styles.Beep();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// Cells may open an editor, but a text-box editor is made read-only, so the list cannot be
        /// edited in place.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (grid_lista.Editor is System.Windows.Forms.TextBox)
                ((System.Windows.Forms.TextBox)grid_lista.Editor).ReadOnly = true;
        }
    }
}
