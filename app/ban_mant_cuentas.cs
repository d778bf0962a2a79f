/*
 * Runs a bank-account maintenance window with two panels that take turns filling the form: a list
 * panel whose grid is loaded from the server, and a data panel for creating or editing one
 * account. `m_estado` records which panel is active, and the keyboard handler, the buttons and the
 * save routine all branch on it. The new and edit paths clear the fields, fetch checkbook options
 * from the server and switch panels. Saving builds a `mod_ban_bancoctas`, posts it, then reloads
 * the list keeping the previous position. Keys typed into the grid build the search text, and each
 * grid row's text colour follows its `bancta_activo` value.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using System.Linq;

namespace sam3_api
{
    public partial class ban_mant_cuentas : System.Windows.Forms.Form
    {

        /// <summary>
        /// Used for every server request, confirmation box and error message in this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// `e_estado_none` means the list panel is showing; create and modify mean the data panel
        /// is open. New and Modify refuse to run unless it is none.
        /// </summary>
        private e_estado m_estado = e_estado.e_estado_none;
        /// <summary>
        /// True once search text has been typed in the grid but the list has not yet been reloaded;
        /// `Grid_Lista_KeyPress` sets it and clears it after Enter reloads.
        /// </summary>
        private bool pendiente = false;
        /// <summary>
        /// Set only by a successful Modify load. Save reads its last reconciliation date when the
        /// start date is locked; in create mode the conditional never reaches it.
        /// </summary>
        private mod_ban_bancoctas m_cuenta = null;

        #region ClassConstructor

        public ban_mant_cuentas()
        {
            InitializeComponent();
        }

        #endregion

        #region Load

        /// <summary>
        /// Restores the saved window position, docks both panels to fill the form and styles the
        /// grid. Only one panel is visible at a time, so both can use Fill.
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

            // The account type combo is filled once here; `Limpiar_Campos` and Modify only change
            // its selection afterwards.
            CargarTipos();

            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;

            //Formatear Grilla
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            // Transparent selection backgrounds are a starting value only;
            // `grid_lista_AfterRowColChange` later copies the current row's own colours into these
            // styles.
            grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Transparent;

            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;

            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;


        }

        #endregion

        /// <summary>
        /// The list is loaded with an empty search once the window is visible, so the first request
        /// returns the unfiltered list.
        /// </summary>
        private void sist_mant_sucursales_Shown(object sender, EventArgs e)
        {
            txt_buscar.Text = "";
            GridLista_Cargar(false);
        }

        private void sist_mant_sucursales_FormClosed(object sender, FormClosedEventArgs e)
        {

            // Position is saved only when the window is not minimized, so the stored values come
            // from a normally placed window.
            if (this.WindowState != System.Windows.Forms.FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// The form receives keys before its controls because KeyPreview is on. Only unmodified
        /// keys are handled, so Ctrl, Alt or Shift combinations pass through.
        /// </summary>
        private void sist_mant_sucursales_KeyDown(object sender, KeyEventArgs e)
        {


            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                // While a grid cell editor is open, Escape is left alone. Otherwise it closes the
                // form in list mode and cancels the edit in data mode; F10 likewise means audit in
                // list mode and save in data mode.
                if (grid_lista.Editor == null)
                { e.SuppressKeyPress = true; e.Handled = true; if (m_estado == e_estado.e_estado_none) { cmd_close.PerformClick(); } else { cmd_cancelar.PerformClick(); } }
            }
            else if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false) { e.SuppressKeyPress = true; e.Handled = true; cmd_nuevo.PerformClick(); }
            else if (e.KeyCode == Keys.F6 && e.Control == false && e.Alt == false && e.Shift == false) { e.SuppressKeyPress = true; e.Handled = true; cmd_modificar.PerformClick(); }
            else if (e.KeyCode == Keys.F10 && e.Control == false && e.Alt == false && e.Shift == false) { e.SuppressKeyPress = true; e.Handled = true; if (m_estado == e_estado.e_estado_none) { cmd_auditoria.PerformClick(); } else { cmd_grabar.PerformClick(); } }
            else if (e.KeyCode == Keys.F11 && e.Control == false && e.Alt == false && e.Shift == false) { e.SuppressKeyPress = true; e.Handled = true; GridLista_Cargar(false); }
            else if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false) { e.SuppressKeyPress = true; e.Handled = true; cmd_eliminar.PerformClick(); }

        }

        /// <summary>
        /// Fetches the accounts that match `txt_buscar` and replaces the grid's DataSource with the
        /// `ban_bancoctas` array. When `recordarrow` is true it restores the earlier scroll and
        /// row; it then colours the visible rows. Errors are shown through `clscom`.
        /// </summary>
        private async void GridLista_Cargar(bool recordarrow)
        {
            try
            {
                // Position is captured before the await because replacing the DataSource resets
                // it.
                var lastrow = grid_lista.Row;
                var lasttoprow = grid_lista.TopRow;
                // The search text is escaped so spaces or `&` in it cannot break the query string.
                var e = await clscom.Api_Get("srv_ban", "ban_mant_cuentas_lista", "buscar=" + Uri.EscapeDataString(txt_buscar.Text), true, e_servidor.local);
                if (e.valido)
                {

                    var jo = JsonConvert.DeserializeObject<JObject>(e.content);
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(jo["ban_bancoctas"].ToString());

                }

                if (recordarrow == true)
                {
                    // Row 0 is the header, and a saved row is restored only if it still exists.
                    // Example: saved row 5 with a new count of 4 (three data rows) leaves the
                    // position unchanged.
                    if (lasttoprow > 1) { if (lasttoprow < grid_lista.Rows.Count) { grid_lista.TopRow = lasttoprow; } }
                    if (lastrow > 1) { if (lastrow < grid_lista.Rows.Count) { grid_lista.Row = lastrow; } }
                }

                // A count above 1 means at least one data row below the header.
                if (grid_lista.Rows.Count > 1)
                {
                    AfterScroll();
                    grid_lista.Col = 0;
                }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex); }
        }
        //---

        private void CargarTipos()
        {
            // Each item is "display;code". Column 1 holds the code that Save sends and that Modify
            // searches with `FindStringExact(..., 0, 1)`; for example "A" selects index 1.
            combo_tipo.AddItem("CORRIENTE;C");
            combo_tipo.AddItem("AHORRO;A");
            combo_tipo.AddItem("OTRO;O");
            combo_tipo.Splits[0].DisplayColumns[1].Visible = false;
            combo_tipo.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the checkbook list from a server array. Any exception while filling is ignored,
        /// leaving whatever items were added before it.
        /// </summary>
        private void CargarChequeras(JArray chequeras)
        {
            try
            {
                combo_chequera.ClearItems();
                // The first entry is blank with id 0, meaning no checkbook; Save then sends 0 and
                // sets `bancta_emitir_cheque` to 0.
                combo_chequera.AddItem(";0");

                foreach (JToken chequera in chequeras)
                {
                    combo_chequera.AddItem(chequera["cheq_descripcion"].ToString() + ";" + chequera["cheq_id"].ToString());
                }

                combo_chequera.Splits[0].DisplayColumns[1].Visible = false;
                combo_chequera.SelectedIndex = 0;
            }
            catch { }
        }

        /// <summary>
        /// Returns every data field to its empty or default state. Clearing the account Tag keeps
        /// `txt_cta_banco_Validating` comparing against an empty confirmed value.
        /// </summary>
        private void Limpiar_Campos()
        {
            txt_cta_banco.Text = "";
            txt_cta_banco.Tag = "";
            txt_descripcion.Text = "";
            txt_institucion.Text = "";
            combo_tipo.SelectedIndex = 0;
            txt_numcta.Text = "";
            txt_titular.Text = "";
            txt_fechaarranque.Value = DBNull.Value;
            txt_saldoini.Value = 0;
            switch_activa.Checked = true;
            // The checkbook combo is empty until the first New or Modify fills it, so its
            // selection is set only when it has items.
            if(combo_chequera.ListCount>0)
            {
                combo_chequera.SelectedIndex = 0;
            }            
        }

        /// <summary>
        /// Opens the data panel in create mode and shows the spinner while the checkbooks load. The
        /// state is set before the await, so a second New or Modify during the request only beeps.
        /// </summary>
        private async void cmd_nuevo_Click(object sender, EventArgs e)
        {

            if (m_estado != e_estado.e_estado_none) { sam3_styles.Beep(); return; }

            Limpiar_Campos();

            panel_lista.Visible = false;
            panel_datos.Visible = true;
            loadcircle.Start();
            m_estado = e_estado.e_estado_crear;

            try
            {
                var res = await clscom.Api_Get("srv_ban", "ban_mant_cuentas_data_init", "", true, e_servidor.local);
                if (res.valido)
                {
                    var jo = JsonConvert.DeserializeObject<JObject>(res.content);
                    CargarChequeras((JArray)jo["ban_chequeras"]);
                }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex); }

            // Start date and opening balance are editable for new accounts. The last
            // reconciliation date is set to the end of the month before today.
            txt_saldoini.Enabled = true;
            txt_fechaarranque.Enabled = true;

            txt_fechaarranque.Value = DateTime.Now.Date;            
            txt_ultconciliacion.Value = Mycls.dateendofmonth(Mycls.todate(txt_fechaarranque.Value).AddMonths(-1));
            // The account key can be typed only when creating; Modify disables it.
            txt_cta_banco.Enabled = true;
            txt_cta_banco.Focus();
            loadcircle.Stop();

        }

        /// <summary>
        /// Loads the selected row's account by its `bancta_cuenta` and fills the data panel. The
        /// panel switches only when the response is valid; otherwise the form stays in list mode
        /// with cleared fields.
        /// </summary>
        private async void cmd_modificar_Click(object sender, EventArgs e)
        {

            if (m_estado != e_estado.e_estado_none) { sam3_styles.Beep(); return; }
            try
            {
                // Row 0 is the header, so a data row must be selected.
                if (grid_lista.Row > 0)
                {
                    grid_lista.Focus();
                    loadcircle.Start();
                    Limpiar_Campos();
                    var cuenta = grid_lista[grid_lista.Row, "bancta_cuenta"].ToString();
                    var res = await clscom.Api_Get("srv_ban", "ban_mant_cuentas_data_get", "cuenta=" + cuenta, true, e_servidor.local);
                    if (res.valido)
                    {

                        var jo = JsonConvert.DeserializeObject<JObject>(res.content);

                        CargarChequeras((JArray)jo["ban_chequeras"]);
                        // The server returns an array; only its first element is used.
                        var bancta = JsonConvert.DeserializeObject<mod_ban_bancoctas>(jo["ban_bancoctas"].First.ToString());
                        m_cuenta = bancta;

                        txt_cta_banco.Text = bancta.bancta_cuenta;
                        txt_descripcion.Text = bancta.bancta_descripcion;
                        txt_institucion.Text = bancta.bancta_institucion;
                        combo_tipo.SelectedIndex = combo_tipo.FindStringExact(bancta.bancta_tipocuenta, 0, 1);
                        txt_numcta.Text = bancta.bancta_numcta;
                        txt_titular.Text = bancta.bancta_titular;
                        txt_fechaarranque.Value = bancta.bancta_fecha_inicio;
                        txt_ultconciliacion.Value = bancta.bancta_ult_conciliacion;
                        txt_saldoini.Value = bancta.bancta_saldo_anterior;
                        switch_activa.Checked = bancta.bancta_activo == 1;

                        // The stored checkbook id is matched in the hidden column; id 0 selects
                        // the blank entry.
                        combo_chequera.SelectedIndex = combo_chequera.FindStringExact(bancta.bancta_chequera.ToString(), 0, 1);

                        // Start date and opening balance stay editable only while the last
                        // reconciliation is earlier than the start date. Example: start 1 March
                        // with last reconciliation 28 February unlocks them; a later
                        // reconciliation locks them.
                        if (bancta.bancta_ult_conciliacion < bancta.bancta_fecha_inicio)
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
                        txt_cta_banco.Enabled = false;
                        txt_descripcion.Focus();

                    }


                }
                else { sam3_styles.Beep(); }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex); }

            // Reached on every path, including errors, so the spinner always stops.
            loadcircle.Stop();
        }

        /// <summary>
        /// After confirmation, asks the server to delete the selected account. On success the row
        /// is removed locally without reloading the list.
        /// </summary>
        private async void cmd_eliminar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();            
            try
            {
                if (grid_lista.Row > 0)
                {
                    // `?.` lets the prompt be built even when the description cell is null.
                    if (clscom.msgyesno("Confirme la eliminación del registro: " + grid_lista[grid_lista.Row, "bancta_descripcion"]?.ToString() + "?", "")== true)
                    {
                        var cuenta = grid_lista[grid_lista.Row, "bancta_cuenta"].ToString();
                        var res = await clscom.Api_Post(null, "srv_ban", "ban_mant_cuentas_data_del", "cuenta=" + cuenta, true, e_servidor.local);
                        if (res.valido) { grid_lista.RemoveItem(grid_lista.Row); }
                    }
                }
                else { sam3_styles.Beep(); }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex); }
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Keys pressed in the grid edit the disabled `txt_buscar`. The first key of a new search
        /// empties the grid so it never shows rows that do not match the text, and Enter reloads
        /// only if the text changed. Example: typing "B" then "A" gives "BA" and an empty grid, and
        /// Enter loads the matches.
        /// </summary>
        private void Grid_Lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int key = e.KeyChar;

            if (key == (int)Keys.Back)
            {
                if (pendiente == false)
                {
                    grid_lista.DataSource = new DataTable();
                }
                pendiente = true;

                // Backspace removes one character and leaves an empty search empty.
                if (txt_buscar.Text.Length > 1) { txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1); }
                else if (txt_buscar.Text.Length == 1) { txt_buscar.Text = ""; }
            }
            else if (key == (int)Keys.Enter && pendiente == true)
            {
                GridLista_Cargar(false);
                pendiente = false;
            }
            else if (key == (int)Keys.Enter && pendiente == false)
            {
            }
            else if (key == (int)Keys.Escape)
            {
                cmd_close.PerformClick();
            }
            else
            {
                //escribir..
                if (pendiente == false)
                {
                    grid_lista.DataSource = new DataTable();
                }
                // Upper-cased to match the upper-case casing of the search box.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            // Every key is marked handled, so the grid does not process it itself.
            e.Handled = true;
        }

        private void cmd_auditoria_Click(object sender, EventArgs e)
        {

            grid_lista.Focus();
            if (grid_lista.Row > 0)
            {
                // Opens the audit view keyed by the selected row's account.
                clscom.AuditoriaVer("CA", "CUENTA_BANCO", 0, grid_lista[grid_lista.Row, "bancta_cuenta"].ToString(), 0);
            }
            else { sam3_styles.Beep(); }

        }

        private void EventoCuentas_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Leaves the data panel without saving. Escape also reaches this button in data mode.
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
        /// Requires an account and a description, builds the record from the fields plus fixed
        /// values, and posts it. On success it reloads the list at the previous position and
        /// returns to list mode; on failure focus returns to the description.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {

            if (txt_cta_banco.Text.Trim() == "")
            {
                clscom.msgexcl("Debe indicar una cuenta contable.", "");
                txt_cta_banco.Focus();
                return;
            }

            if (Mycls.isstrnullempty(txt_descripcion.Text))
            {
                clscom.msgexcl("Ingrese una descripción válida.", "");
                txt_descripcion.Focus();
                return;
            }

            loadcircle.Start();

            try
            {

                mod_ban_bancoctas oe = new mod_ban_bancoctas();

                oe.bancta_cuenta = txt_cta_banco.Text;
                oe.bancta_descripcion = txt_descripcion.Text;
                oe.bancta_institucion = txt_institucion.Text;
                oe.bancta_tipocuenta = combo_tipo.Columns[1].CellValue(combo_tipo.SelectedIndex).ToString();
                oe.bancta_numcta = txt_numcta.Text;
                oe.bancta_titular = txt_titular.Text;
                oe.bancta_prc = 0;
                // Opening and current balance both take the opening balance field.
                oe.bancta_saldo_anterior = Mycls.todec(txt_saldoini.Value);
                oe.bancta_saldo_actual = Mycls.todec(txt_saldoini.Value);
                oe.bancta_fecha_inicio = Mycls.todate(txt_fechaarranque.Value);
                // While the start date is editable, the last reconciliation date is recomputed from the start date, one month
                // back to that month's end; a start date of 15/03 gives 28/02 or 29/02 in a leap
                // year. Otherwise the recorded date of the edited account is kept.
                oe.bancta_ult_conciliacion = (m_estado == e_estado.e_estado_crear || txt_fechaarranque.Enabled) ? Mycls.dateendofmonth(Mycls.todate(txt_fechaarranque.Value).AddMonths(-1)) : m_cuenta.bancta_ult_conciliacion;
                // Column 1 of the checkbook combo holds the id; the blank entry gives 0.
                oe.bancta_chequera = Mycls.toint(combo_chequera.Columns[1].CellValue(combo_chequera.SelectedIndex));
                oe.bancta_diferido = 0;
                oe.bancta_imp_beneficiario = 1;
                // Checks can be issued only when a checkbook is assigned.
                oe.bancta_emitir_cheque = oe.bancta_chequera > 0 ? 1 : 0;
                oe.bancta_activo = switch_activa.Checked == true ? 1 : 0;
                oe.bancta_transfer = 0;

                // `esnuevo` tells the server whether to insert (1) or update (0).
                var res = await clscom.Api_Post(oe, "srv_ban", "ban_mant_cuentas_data_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
                // `GridLista_Cargar` is not awaited, so the panel switch happens while the list is
                // still reloading.
                if (res.valido) { GridLista_Cargar(true); m_estado = e_estado.e_estado_none; Limpiar_Campos(); panel_datos.Visible = false; panel_lista.Visible = true; grid_lista.Focus(); }
                else { txt_descripcion.Focus(); }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex); }

            loadcircle.Stop();

        }

        /// <summary>
        /// Shared key handler for the data fields; the processing is done by
        /// `sam3_core.KeysProcessEvent`.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Keeps the last reconciliation date at the end of the month before the start date, with
        /// the same formula as New and Save, but only while the start date is valid and editable.
        /// </summary>
        private void txt_fechaarranque_Validated(object sender, EventArgs e)
        {
            
            if (Mycls.isdatevalid(txt_fechaarranque.Value) == true && txt_fechaarranque.Enabled == true)
            {
                txt_ultconciliacion.Value = Mycls.dateendofmonth(Mycls.todate(txt_fechaarranque.Value).AddMonths(-1));
            }

        }


        /// <summary>
        /// F5 opens the available-accounts picker when the account is editable. Tag and Text are
        /// set to the same value, so Validating sees no change and skips the server lookup; the tab
        /// then moves focus on.
        /// </summary>
        private void txt_cta_banco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_cta_banco.Enabled ==true )
            {
                e.Handled = true; e.SuppressKeyPress = true;
                ban_lista_ctasdisponibles f = new ban_lista_ctasdisponibles();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    txt_cta_banco.Tag = f.m_return_cuenta;
                    txt_cta_banco.Text = f.m_return_cuenta;
                    txt_descripcion.Text = f.m_return_desc;
                    SendKeys.Send("{tab}");
                }
                f.Dispose();
            }
            else
            {
                // Any other key goes to the shared Enter-only handler.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Tag holds the last confirmed account. A changed non-empty value is looked up on the
        /// server; a cleared value also clears the description.
        /// </summary>
        private void txt_cta_banco_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (txt_cta_banco.Tag.ToString() != txt_cta_banco.Text)
            {
                if (txt_cta_banco.Text != "")
                {
                    BuscarCuenta();
                }
                else
                {
                    txt_cta_banco.Text = "";
                    txt_cta_banco.Tag = "";
                    txt_descripcion.Text = "";
                }
            }
        }

        /// <summary>
        /// Runs without being awaited by Validating, so focus has already moved when it finishes. A
        /// valid response confirms the account in Tag and fills the description; otherwise the
        /// account and description are cleared.
        /// </summary>
        private async void BuscarCuenta()                       
        {
            try
            {
                var res = await clscom.Api_Get("srv_ban", "ban_search_ctasdisponibles", "cuenta=" + txt_cta_banco.Text, true, e_servidor.local);
                if (res.valido)
                {
                    var cta = JsonConvert.DeserializeObject<mod_cont_cuentas_mini>(res.content);

                    txt_cta_banco.Tag = txt_cta_banco.Text;
                    txt_descripcion.Text = cta.cta_nombre;
                    txt_descripcion.SelectAll();

                }
                else
                {
                    txt_cta_banco.Text = "";
                    txt_cta_banco.Tag = "";
                    txt_descripcion.Text = "";
                }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex); }
        }


        /// <summary>
        /// Cell editors open read-only, so the list cannot be edited in place.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (grid_lista.Editor is TextBox) { ((TextBox)this.grid_lista.Editor).ReadOnly = true; }
        }

        /// <summary>
        /// On a row change, recolours the new row if it sits at or beyond the visible edges. It
        /// then copies that row's colours into the focus and highlight styles, so the selected row
        /// keeps its active or inactive colour.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {

            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {

                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);
                    }

                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }

        }

        /// <summary>
        /// With the default 0 it colours every row from TopRow to BottomRow; otherwise only the
        /// given row. Active rows get blue text and inactive rows black. Example: TopRow 1 and
        /// BottomRow 10 colour rows 1 to 10.
        /// </summary>
        private void AfterScroll(int row = 0)
        {

            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow>0)
            {
                int x = (row == 0 ? grid_lista.TopRow : row);
                while (x <= (row == 0 ? grid_lista.BottomRow : row))
                {

                    if (Mycls.toint(grid_lista[x, "bancta_activo"])==1)
                    {
                        grid_lista.Rows[x].StyleNew.BackColor = System.Drawing.Color.White;
                        grid_lista.Rows[x].StyleNew.ForeColor = System.Drawing.Color.FromArgb(0,0,194);
                    }
                    else
                    {
                        grid_lista.Rows[x].StyleNew.BackColor = System.Drawing.Color.White;
                        grid_lista.Rows[x].StyleNew.ForeColor = System.Drawing.Color.Black;
                    }

                    

                    x = x + 1;
                }
            }

        }

        /// <summary>
        /// Rows that scroll into view are coloured here, since only visible rows are coloured at a
        /// time.
        /// </summary>
        private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }
    }
}
