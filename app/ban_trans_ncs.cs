/*
 * Lists a bank account's credit-note transactions for a date range and search text in a grid, and
 * opens the create, modify, view, void, print and audit actions for the selected row. On Shown,
 * one server call loads the user's permission string and the current date, then Lista_Cargar
 * fetches the list and AfterScroll colors each visible row by its status. Each action button first
 * checks m_permiso, or the administrator flag for audit, and reads the transaction type and number
 * from the current grid row. The create and modify editors share one form name, so only one can be
 * open at a time. txt_banco.Tag holds the last account code that was looked up, so the description
 * is fetched again only when the text changes.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;


namespace sam3_api
{
    public partial class ban_trans_ncs : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared client for the API, message boxes, reports and audit views; every server call on
        /// this form goes through it.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Permission string loaded in the Shown handler; it stays empty if that call fails, and
        /// each button passes it to PermisoLeerEspecifico.
        /// </summary>
        string m_permiso = "";
        public ban_trans_ncs()
        {
            InitializeComponent();
        }
        private void cxc_trans_cobros_Load(object sender, System.EventArgs e)
        {
            // Restores the saved window position and sets grid styles; runs before Shown, so no
            // server data is available yet.
            loadcircle.Stop();
            txt_banco.BackColor = sam3_styles.ColorBackCaja1;
            // Tag starts as an empty string so txt_banco_Validated can call Tag.ToString() and
            // compare it with the typed text.
            txt_banco.Tag = "";

            // The current position is the default, so the designer layout is kept when no setting
            // has been saved for this user.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // These settings replace the designer values: rows become 21 pixels high, clicks
            // select whole rows, and highlight and focus become transparent with gray borders so
            // each row's status color shows through.
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.WithFocus;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;
        }
        private async void cxc_trans_cobros_Shown(object sender, System.EventArgs e)
        {
            // The spinner and the "..." label show that the init call is in progress.
            loadcircle.Start();
            label_registros.Text = "...";
            try
            {
                // The init response holds a "config" array; its first element supplies PERMISO and
                // FECHAACTUAL.
                mod_apiresp X = await clscom.Api_Get("srv_ban", "ban_trans_ncs_init", "", true, e_servidor.local);
                if (X.valido)
                {

                    JObject xjson = JsonConvert.DeserializeObject<JObject>(X.content);
                    m_permiso = xjson["config"].First["PERMISO"].ToString();
                    txt_fecha2.Value = Mycls.todate(xjson["config"].First["FECHAACTUAL"]);
                    // The default range runs from 30 days before the server's current date up to
                    // that date.
                    txt_fecha1.Value = Mycls.todate(xjson["config"].First["FECHAACTUAL"]).AddDays(-30);
                }
            }
            catch (System.Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
            label_registros.Text = "";
            // Runs even if the init call failed, in which case the date boxes keep whatever values
            // they had.
            Lista_Cargar(false);

            // The audit button is shown only to administrators; F10 in the form's KeyDown handler
            // also checks that it is visible.
            if (sam3_core.m_usersession.usuario_administrador == 1)
            {
                cmd_auditoria.Visible = true;
            }
            grid_lista.Focus();
        }
        private void cxc_trans_cobros_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // A minimized window reports off-screen coordinates, so the position is saved only
            // when the window is not minimized.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }
        /// <summary>
        /// The form has KeyPreview set, so this handler receives keys before the focused control
        /// does.
        /// </summary>
        private void cxc_trans_cobros_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts apply only while no grid cell editor is open, so keys typed into an editor
            // are not taken over.
            if (grid_lista.Editor == null)
            {
                // Escape first moves focus from the grid to the search box; pressed anywhere else,
                // it closes the form.
                if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    if (grid_lista.Focused == true)
                    {
                        txt_buscar.Focus();
                    }
                    else
                    {
                        cmd_close.PerformClick();
                    }
                }
                else if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_nuevo.PerformClick();
                }
                else if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_anular.PerformClick();
                }
                else if (e.KeyCode == Keys.F6 && e.Control == false && e.Alt == false && e.Shift == false && cmd_modificar.Enabled == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_modificar.PerformClick();
                }
                else if (e.KeyCode == Keys.F10 && e.Control == false && e.Alt == false && e.Shift == false && cmd_auditoria.Visible == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_auditoria.PerformClick();
                }
                else if (e.KeyCode == Keys.F11 && e.Control == false && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_actualizar.PerformClick();
                }
                else if (e.KeyCode == Keys.P && e.Control == true && e.Alt == false && e.Shift == false && cmd_imprimir.Enabled == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_imprimir.PerformClick();
                }   
            }
        }
        /// <summary>
        /// Reloads the list from the server. With recordarrow true it restores the previous scroll
        /// position and current row, but only when those rows are greater than 1 and still exist in
        /// the new data.
        /// </summary>
        public async void Lista_Cargar(bool recordarrow)
        {
            try
            {
                // Read before DataSource is replaced, because rebinding resets the grid's
                // position.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;

                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                
                loadcircle.Start();
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";

                // Query string: dates are sent as yyyy-MM-dd, the account code as typed, and the
                // search text after passing through Mycls.apiparamsendclean.
                string parametros = "banco=" + txt_banco.Text + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd") +
                "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);

                mod_apiresp X = await clscom.Api_Get("srv_ban", "ban_trans_ncs_lista", parametros, true, e_servidor.local);
                if (X.valido)
                {
                    // The response deserializes into a DataSet. Table ban_banco_head feeds the
                    // grid, and the first row of table config supplies the record count shown in
                    // label_registros.
                    DataSet DS = JsonConvert.DeserializeObject<DataSet>(X.content);
                    grid_lista.DataSource = DS.Tables["ban_banco_head"];
                    label_registros.Text = DS.Tables["config"].Rows[0]["registros"].ToString();
                    if (recordarrow)
                    {
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count) { grid_lista.TopRow = lasttoprow; }
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count) { grid_lista.Row = lastrow; }
                    }
                }
                // Recolors the rows now visible, since the new data replaces the per-row styles.
                AfterScroll(0);
                // The column is set only when at least one data row exists; row 0 holds the column
                // headers.
                if (grid_lista.Rows.Count > 1) { grid_lista.Col = 0; }
            }
            catch (Exception ex) {
                clscom.msgerror_ex(ex, "", "");
            }
            // Runs after both success and failure, so the spinner always stops and the refresh
            // button is enabled again.
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
            grid_lista.Focus();
        }
        /// <summary>
        /// Colors rows by status. With row 0 it paints every row from TopRow to BottomRow; with a
        /// row number it paints only that row.
        /// </summary>
        void AfterScroll(int row = 0)
        {
            // Skips painting when the grid reports no visible data rows.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                int f = (int)(row == 0 ? grid_lista.TopRow : row);
                int l = (int)(row == 0 ? grid_lista.BottomRow : row);
                while (f <= l)
                {
                    // Priority order: voided rows are pink, then rows marked banh_enespera get
                    // gray text, then the remaining rows are compared with the account's last
                    // reconciliation date.
                    if (Mycls.toint(grid_lista[f, "banh_anulada"]) == 1)
                    {
                        grid_lista.Rows[f].StyleNew.BackColor = Color.Pink;
                        grid_lista.Rows[f].StyleNew.ForeColor = Color.Black;
                    }
                    else if (Mycls.toint(grid_lista[f, "banh_enespera"]) == 1)
                    {
                        grid_lista.Rows[f].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[f].StyleNew.ForeColor = Color.FromArgb(80, 80, 80);
                    }
                    else
                    {
                        // Rows dated on or before bancta_ult_conciliacion show black; later ones
                        // show blue. For example, a note dated on the 10th with the last
                        // reconciliation on the 15th shows black.
                        if (Mycls.todate(grid_lista[f, "banh_fecha"]) <= Mycls.todate(grid_lista[f, "bancta_ult_conciliacion"]))
                        {
                            grid_lista.Rows[f].StyleNew.BackColor = Color.White;
                            grid_lista.Rows[f].StyleNew.ForeColor = Color.Black;
                        }
                        else
                        {
                            grid_lista.Rows[f].StyleNew.BackColor = Color.White;
                            grid_lista.Rows[f].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                        }
                    }
                    f++;
                }
            }
        }
        /// <summary>
        /// Empty handler; the designer wires the grid's Click event to it.
        /// </summary>
        private void grid_lista_Click(object sender, EventArgs e)
        {

        }
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 on the grid opens the selected transaction, just as the Consultar button does.
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }
        /// <summary>
        /// Rows that scroll into view have no style yet, so each scroll repaints the visible range.
        /// </summary>
        private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll(0);
        }
        /// <summary>
        /// Sorting moves rows, so the visible range is repainted to match its new contents.
        /// </summary>
        private void grid_lista_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            AfterScroll(0);
        }
        private void cmd_actualizar_Click(object sender, System.EventArgs e)
        {
            // Reloads without restoring the previous row, so the new list starts at the top.
            Lista_Cargar(false);
            grid_lista.Focus();
        }
        //EVENTOS SIMPLES
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling for the date and search boxes is done by sam3_core.KeysProcessEvent.
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        //CLICK BOTONES
        private void cmd_nuevo_Click(object sender, System.EventArgs e)
        {
            // Creation requires the create permission within m_permiso.
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            // Only one ban_trans_ncs_data form may be open. If one exists, the user is warned and
            // that form is brought forward instead.
            if (!sam3_core.FormaExiste("ban_trans_ncs_data"))
            {
                ban_trans_ncs_data busform = new ban_trans_ncs_data();
                // Transacc_Crear is called before the form is shown so that it opens in create
                // mode.
                busform.Transacc_Crear();
                busform.MdiParent = sam3_core.m_mainform;
                busform.Show();
                busform.Focus();
                busform.WindowState = FormWindowState.Normal;
            }
            else
            {
                clscom.msgexcl("Ya existe un comprobante en creación/modificación", "");
                sam3_core.FormaEnfocarSiExiste("ban_trans_ncs_data", this.MdiParent);
            }
        }
        private void cmd_modificar_Click(object sender, System.EventArgs e)
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            // Row 0 is the header, so a row number of 0 means no transaction is selected and only
            // a beep is given.
            if (grid_lista.Row > 0)
            {
                try
                {
                    // A voided transaction cannot be edited; this check uses the grid's
                    // banh_anulada value, which cmd_anular_Click also sets to 1 after a successful
                    // void.
                    if (Mycls.toint(grid_lista[grid_lista.Row, "banh_anulada"]) == 1)
                    {
                        clscom.msgerror("Comprobante anulado, no puede ser modificado", "");
                    }
                    else
                    {
                        string tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                        long numero = Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);
                        if (!sam3_core.FormaExiste("ban_trans_ncs_data"))
                        {
                            ban_trans_ncs_data busform = new ban_trans_ncs_data();
                            busform.MdiParent = this.MdiParent;
                            // The transaction type and number identify the voucher that the editor
                            // loads.
                            busform.Transacc_Modificar(tipo, numero);
                            busform.Show();
                            busform.Focus();
                        }
                        else
                        {
                            clscom.msgexcl("Ya existe un comprobante en creación/modificación", "");
                            sam3_core.FormaEnfocarSiExiste("ban_trans_ncs_data", sam3_core.m_mainform);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }
        private void cmd_consultar_Click(object sender, System.EventArgs e)
        {
            grid_lista.Focus();
            // Focus returns to the grid first, so the grid has focus even when the permission
            // check fails.
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    string tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                    long numero = Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);
                    // An existing ban_trans_ncs_ver form is reused and reloaded with the selected
                    // transaction, rather than a second one being opened.
                    ban_trans_ncs_ver visor = (ban_trans_ncs_ver)sam3_core.FormaGetObj("ban_trans_ncs_ver");
                    if (visor == null)
                    {
                        visor = new ban_trans_ncs_ver();
                        visor.MdiParent = this.MdiParent;
                    }
                    
                    visor.Transacc_Consultar(tipo, numero);
                    visor.Show();
                    visor.Focus();
                }
                catch (System.Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }
        private async void cmd_anular_Click(object sender, System.EventArgs e)
        {
            grid_lista.Focus();
            // Voiding requires the maintenance permission within m_permiso.
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    int x = 0;

                    // The row index is saved because the row is updated after the awaited server
                    // call returns.
                    int xrow = grid_lista.Row;
                    string tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "banh_numero"]);
                    DateTime fecha = Mycls.todate(grid_lista[grid_lista.Row, "banh_fecha"]);
                    decimal total = Mycls.todec(grid_lista[grid_lista.Row, "banh_valor"]);
                    string cliente_nombre = grid_lista[grid_lista.Row, "banh_beneficiario"].ToString();
                    if (x == 0)
                    {
                        // The voiding dialog is filled with the row's type, number, beneficiary,
                        // date and amount; the user enters the reason in txt_motivo.
                        ban_trans_anulacion anulform = new ban_trans_anulacion();
                        anulform.txt_trans_tipo.Text = tipo;
                        anulform.txt_trans_numero.Value = numero;
                        anulform.txt_proveedor_nombre.Text = cliente_nombre;
                        anulform.txt_fecha.Value = fecha;
                        anulform.txt_total.Value = total;
                        anulform.ShowDialog();
                        if (anulform.DialogResult == DialogResult.OK)
                        {
                            loadcircle.Start();
                            // New, View and Void stay disabled during the server call so that no
                            // second action starts on the same row.
                            cmd_anular.Enabled = false;
                            cmd_nuevo.Enabled = false;
                            cmd_consultar.Enabled = false;
                            Boolean procesado = false;
                            string json = "tipo=" + tipo + "&num=" + numero.ToString();
                            // The reason from the dialog is sent with tipo and num to
                            // ban_trans_ncs_data_anul.
                            mod_apiresp X = await clscom.Api_Post(anulform.txt_motivo.Text, "srv_ban", "ban_trans_ncs_data_anul", json, true, e_servidor.local);
                            if (X.valido)
                            {
                                procesado = true;
                            }

                            // On success the row is marked voided and painted pink in place, with
                            // the same colors AfterScroll uses, so the list is not reloaded.
                            if (procesado)
                            {
                                grid_lista[xrow, "banh_anulada"] = 1;
                                grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
                                grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
                            }

                        }
                        // The dialog is disposed whether or not the user confirmed it.
                        anulform.Dispose();
                    }
                }
                catch (System.Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            // Runs on every path through the method, including the permission check passing with
            // no row selected, so the buttons and spinner are always restored.
            loadcircle.Stop();
            cmd_anular.Enabled = true;
            cmd_nuevo.Enabled = true;
            cmd_consultar.Enabled = true;
            grid_lista.Focus();
        }
        private void cmd_imprimir_Click(object sender, System.EventArgs e)
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    string tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                    long numero = Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);
                    string parametros = "tipo=" + tipo + "&num=" + numero.ToString();
                    // The report request names the header and detail tables, ban_banco_head and
                    // ban_banco_det, that the print service returns for this transaction.
                    clscom.Report_Init("srv_ban", "ban_trans_ncs_print", parametros, "ban_banco_head", "ban_banco_det", "", "");
                    clscom.Report_PrintExt2("", "", true, true);
                }
                catch (System.Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            grid_lista.Focus();
        }
        private void cmd_auditoria_Click(object sender, System.EventArgs e)
        {
            // Checked again here, because the button can also be reached through PerformClick and
            // not only through the visible button.
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    // The type is trimmed before it is passed to the audit view, together with the
                    // fixed "CA" and "NC_BANCO" identifiers and the transaction number.
                    string tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString().Trim();
                    long negid = Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);
                    clscom.AuditoriaVer("CA", "NC_BANCO", 0, tipo, negid);
                }
                catch (System.Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }
        private void cmd_close_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        //FIN EVENTOS
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Cell editors open read-only, so cell text can be selected or copied but never
            // changed in the list.
            if (grid_lista.Editor is System.Windows.Forms.TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }
        private void txt_banco_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the account picker. A chosen account sets Tag and Text to the same code, so
            // the following Validated event does not search again, and the Tab keystroke moves
            // focus on.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_ban_bancoctas_mini bc = clscom.Lista_BanCuentas();
                if (bc.encontrado == 1)
                {
                    txt_banco.Tag = bc.bancta_cuenta;
                    txt_banco.Text = bc.bancta_cuenta;
                    txt_banco_desc.Text = bc.bancta_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                // Any other key goes to KeysProcessEventSoloEnter.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        private async void txt_banco_Validated(object sender, EventArgs e)
        {
            // Searches only when the typed code differs from the last one looked up; Tag is then
            // updated so that repeated validations make no further calls.
            if (txt_banco.Tag.ToString() != txt_banco.Text)
            {
                SamServer.mod_ban_bancoctas_mini res = await clscom.Search_BanCuentas(txt_banco.Text, false);
                txt_banco_desc.Text = res.bancta_descripcion;
                txt_banco.Tag = txt_banco.Text;
            }
        }
        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Reacts only to a change of row; a change of column within the same row is ignored.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    // A row reached at the top or bottom edge may not have been painted yet, so it
                    // is colored before its style is read.
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);
                    }
                    // The focus and highlight styles take the row's own colors, so a selected row
                    // keeps its status coloring.
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }
        }
    }
}
