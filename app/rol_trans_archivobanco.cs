/*
 * Shows the bank-transfer pay list for one branch and one half-month period, totals the pay of
 * employees who have a bank account, and prints or exports that list. form_Shown makes one init
 * call that fills dt_sucursales, the default branch, m_fechacierre and m_permiso, and then sets
 * the period controls from the closing date. The user adjusts branch, month, year, half-month and
 * search text. Ver/Listar then calls GridLista_Cargar, which fetches the rows, colours them
 * through AfterScroll and sums the total. Print and export rebuild the same branch and date from
 * the controls and call their own server endpoints, while Consultar opens the selected pay record
 * in a separate view form.
 */
using SamServer;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace sam3_api
{
	/// <summary>
	/// KeyPreview is set to true in InitializeComponent, so form_KeyDown sees every key before the
	/// focused control does.
	/// </summary>
	public class rol_trans_archivobanco : System.Windows.Forms.Form
    {
        private bool m_rolcargado;
        /// <summary>
        /// Holds the branch table from the init call and is shared by the F5 picker and
        /// BuscarSucursal. It stays null until form_Shown's init call succeeds.
        /// </summary>
        private DataTable dt_sucursales;
        private System.ComponentModel.IContainer components;
        internal tormerix.sam_button cmd_consultar;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal System.Windows.Forms.Label label2;
        internal tormerix.sam_button cmd_actualizar;
        internal C1.Win.C1List.C1Combo combo_periodo;
        internal System.Windows.Forms.Label label4;
        internal C1.Win.C1Input.C1NumericEdit txt_anio;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal C1.Win.C1List.C1Combo combo_quincena;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal System.Windows.Forms.Label label_buscar;
        internal tormerix.sam_button cmd_salir;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        private PictureBox pictureBox1;
        /// <summary>
        /// Holds the closing date of the monthly pay run. It starts at DateTime.MinValue and is
        /// overwritten by the init call and by each successful list load.
        /// </summary>
        private DateTime m_fechacierre = DateTime.MinValue;
        internal sam_button cmd_exportar;
        internal C1NumericEdit txt_total;
        internal Label label14;

        /// <summary>
        /// One helper instance serves every API call, message box, toast and report on this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Holds the permission key from the init config. It stays empty if the init call fails,
        /// and cmd_modificar_Click checks it.
        /// </summary>
        private string m_permiso = "";
		public rol_trans_archivobanco()
		{
			// InitializeComponent builds the controls and attaches every event handler used below.
			this.InitializeComponent();
        }
        /// <summary>
        /// Restores the saved window position and fixes the grid look. The focus and highlight
        /// backgrounds are made transparent so the per-row colours from AfterScroll show through;
        /// grid_lista_AfterRowColChange later copies those colours back into these styles.
        /// </summary>
        private void form_Load(object sender, System.EventArgs e)
        {
            // The position is read per user, keyed by the form Name, and the current Left or Top
            // is the fallback when nothing is saved.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // The designer also sets MinSize to 21, so with MaxSize and DefaultSize at 21 every
            // row has a fixed height.
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = SelectionModeEnum.Row;
            grid_lista.HighLight = HighLightEnum.Always;
            grid_lista.FocusRect = FocusRectEnum.Heavy;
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
        /// Runs after the form is first displayed. The spinner stays on while the init request is
        /// awaited, so the window is already visible while the data arrives.
        /// </summary>
        private async void form_Shown(System.Object sender, System.EventArgs e)
        {
            loadcircle.Start();
            // The combos must be filled before the SelectedIndex assignments further down, which
            // expect 12 months and 2 half-months.
            CargarPeriodos();
            // The response is expected to be a JSON object with a mant_sucursales table and a
            // config array.
            var api_resp = await clscom.Api_Get("srv_rol", "rol_trans_pagomensual_init", "", true, e_servidor.central);
            if (api_resp.valido == true)
            {
                JObject jsonGroup = JsonConvert.DeserializeObject<JObject>(api_resp.content);

                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(jsonGroup["mant_sucursales"].ToString());
                // Only the first row of "config" is read. It gives the default branch, the closing
                // date and the permission key.
                txt_sucursal.Value = Mycls.toint(jsonGroup["config"].First["DEFAULT_SUCURSAL"]);
                // BuscarSucursal looks the branch up in dt_sucursales, so it has to run after the
                // table is assigned above.
                BuscarSucursal();

                // m_fechacierre is read again on every list load, so the period shown can trail
                // the server until the next load.
                m_fechacierre = Mycls.todate(jsonGroup["config"].First["CIERRE_ROLMENSUAL"]);
                m_permiso = jsonGroup["config"].First["PERMISO_PAGOS"].ToString();
            }
            // m_fechacierre stays DateTime.MinValue when the init call fails. In that case this
            // picks January, year 1 and half-month 2. The half-month is 1 only when the closing
            // day is exactly 15; any other day selects half-month 2.
            combo_periodo.SelectedIndex = m_fechacierre.Month - 1;
            txt_anio.Value = m_fechacierre.Year;
            // The closing date picks the half-month by its day: 15 means the first half, anything
            // else means the second.
            combo_quincena.SelectedIndex = (m_fechacierre.Day == 15) ? 0 : 1;
            // The spinner stops and focus goes to the branch field with its text selected, so
            // typing replaces the default branch.
            loadcircle.Stop();
            txt_sucursal.Focus();
            txt_sucursal.SelectAll();
        }
        /// <summary>
        /// The position is saved only when the form is not minimized, because a minimized window
        /// reports off-screen coordinates.
        /// </summary>
        private void form_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (this.WindowState != System.Windows.Forms.FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }
        /// <summary>
        /// Handles form-wide shortcuts. Setting SuppressKeyPress together with Handled stops the
        /// key from also reaching the focused control.
        /// </summary>
        private void form_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is consumed only while no grid cell editor is open. From the grid it moves
            // focus back to the search box; anywhere else it closes the form, unless a combo
            // dropdown is open and needs Escape to close itself.
            if (e.KeyCode == Keys.Escape && (e.Control == false && e.Shift == false && e.Alt == false))
            {
                if (grid_lista.Editor == null)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;

                    if (grid_lista.Focused == true)
                    {
                        txt_buscar.Focus();
                    }
                    else
                    {
                        if (combo_periodo.DroppedDown == false && combo_quincena.DroppedDown ==false)
                            cmd_salir.PerformClick();
                    }

                    return;
                }
            }
            else if (e.KeyCode == Keys.F8 && e.Control == false && e.Alt == false && e.Shift == false && m_rolcargado == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.E && e.Control && e.Shift == false && e.Alt == false)
            {
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F10 && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.P && e.Control && e.Shift == false && e.Alt == false && cmd_imprimir.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
            else if (e.KeyCode == Keys.F11 && e.Control == false && e.Shift == false && e.Alt == false)
            {

            }
        }
        /// <summary>
        /// Each month item holds a display name and a number separated by a semicolon, and the
        /// second column is hidden. The rest of the form derives the month from SelectedIndex + 1,
        /// not from that hidden number, so the items must stay in calendar order.
        /// </summary>
        private void CargarPeriodos()
        {
            combo_periodo.ClearItems();
            combo_periodo.AddItem("ENERO;1");
            combo_periodo.AddItem("FEBRERO;2");
            combo_periodo.AddItem("MARZO;3");
            combo_periodo.AddItem("ABRIL;4");
            combo_periodo.AddItem("MAYO;5");
            combo_periodo.AddItem("JUNIO;6");
            combo_periodo.AddItem("JULIO;7");
            combo_periodo.AddItem("AGOSTO;8");
            combo_periodo.AddItem("SEPTIEMBRE;9");
            combo_periodo.AddItem("OCTUBRE;10");
            combo_periodo.AddItem("NOVIEMBRE;11");
            combo_periodo.AddItem("DICIEMBRE;12");
            combo_periodo.Splits[0].DisplayColumns[0].Width = 60;
            combo_periodo.Splits[0].DisplayColumns[1].Visible = false;
            combo_periodo.SelectedIndex = 0;

            // Index 0 is the first half-month and index 1 the second. Other code compares
            // SelectedIndex against 1 to choose month end.
            combo_quincena.ClearItems();
            combo_quincena.AddItem("1;1");
            combo_quincena.AddItem("2;2");
            combo_quincena.Splits[0].DisplayColumns[0].Width = 20;
            combo_quincena.Splits[0].DisplayColumns[1].Visible = false;
            combo_quincena.SelectedIndex = 0;
        }

        /// <summary>
        /// F5 opens the branch picker over dt_sucursales; every other key goes to the shared
        /// Enter-only handler.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;

                mod_mant_sucursales_mini resp_sucursal = clscom.Lista_SucursalesDT(dt_sucursales);
                if (resp_sucursal.encontrado == 1)
                {
                    // Tag and Value are set to the same number so that txt_sucursal_Validating
                    // sees no change and skips a second lookup.
                    txt_sucursal.Tag = resp_sucursal.suc_numero;
                    txt_sucursal.Value = resp_sucursal.suc_numero;
                    txt_sucursal_desc.Text = resp_sucursal.suc_descripcion;
                    // The Tab moves focus to the next field, which raises Validating on this box;
                    // Validating then finds Tag equal to Value and does nothing.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        private void txt_sucursal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Tag holds the branch number that was last resolved. The lookup runs again only when
            // the typed value differs from it, which avoids repeat searches when focus leaves an
            // unchanged field.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                BuscarSucursal();
            }
        }
        /// <summary>
        /// Resolves the typed branch number against dt_sucursales, fills the read-only description
        /// and records the resolved number in Tag for txt_sucursal_Validating.
        /// </summary>
        private void BuscarSucursal()
        {
            try
            {
                // If the lookup throws, the catch below resets the branch to 0 and clears its
                // description. A branch value of 0 is later sent as suc=0, and print then leaves
                // out the branch name parameter.
                mod_mant_sucursales_mini resp_sucursal = clscom.Search_SucursalDT(dt_sucursales, Mycls.toint(txt_sucursal.Value), true);
                txt_sucursal_desc.Text = resp_sucursal.suc_descripcion;
                txt_sucursal.Tag = resp_sucursal.suc_numero;
            }
            catch (Exception ex)
            {
                txt_sucursal.Value = 0;
                txt_sucursal_desc.Text = "";
                clscom.msgerror_ex(ex, "", "");
            }
        }
        /// <summary>
        /// The button reloads with recordarrow false, so the grid starts again at the top.
        /// </summary>
        private void cmd_actualizar_Click(object sender, System.EventArgs e)
        {
            GridLista_Cargar(false);
        }
        /// <summary>
        /// Fetches and shows the pay list for the current controls. The grid and the refresh button
        /// are disabled while the request is pending, so the button cannot start a second load
        /// until this one ends.
        /// </summary>
        public async void GridLista_Cargar(bool recordarrow)
        {
            loadcircle.Start();
            grid_lista.Enabled = false;
            cmd_actualizar.Enabled = false;
            try
            {
                // The position is saved before the DataSource is replaced, because the new source
                // resets Row and TopRow. It is put back only when recordarrow is true and the
                // saved row still fits within the new row count.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;
                // The old rows are cleared before the request, so if the call fails or throws the
                // grid stays empty rather than showing another period's data.
                grid_lista.DataSource = new DataTable();

                // An empty branch field reads as 0, because the designer sets NullText to "0".
                int suc_numero = Mycls.toint(txt_sucursal.Value);
                // The pay date is built as day 15 of the chosen month for the first half-month.
                // For the second half-month it is moved to the month's end. For example, February
                // 2024 with half-month 2 sends fecha=2024-02-29. The same date rule is repeated in
                // cmd_imprimir_Click and cmd_exportar_Click, so the list, the printout and the
                // Excel file share one period only while all three copies stay the same.
                DateTime f_rol = new DateTime(Mycls.toint(txt_anio.Value), combo_periodo.SelectedIndex + 1, 15);
                if (combo_quincena.SelectedIndex == 1)
                    f_rol = Mycls.dateendofmonth(f_rol);

                // txt_buscar.Text goes into the query string URL-encoded. Print and export leave
                // the buscar filter out, so they cover the whole branch and period even when the
                // grid is filtered.
                string p_parametros = "suc=" + suc_numero.ToString() + "&fecha=" + f_rol.ToString("yyyy-MM-dd") + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);

                var api_resp = await clscom.Api_Get("srv_rol", "rol_trans_archivobanco_lista", p_parametros, true, e_servidor.central);
                if (api_resp.valido == true)
                {
                    JObject jsonGroup = JsonConvert.DeserializeObject<JObject>(api_resp.content);
                    // AutoGenerateColumns is false, so only the columns defined in the grid's
                    // ColumnInfo appear. Lookups by name such as empl_cta_banco and
                    // mesrol_val_recibir depend on those column definitions.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(jsonGroup["rol_mens_pagos"].ToString());
                    m_fechacierre = Mycls.todate(jsonGroup["config"].First["CIERRE_ROLMENSUAL"]);

                    // Rows.Count == 1 means only the header row is left, so the search found
                    // nothing.
                    if (grid_lista.Rows.Count == 1)
                        clscom.msgtoast(grid_lista, "<br>La búsqueda no retornó registros<br><br>");


                    // The rows are coloured before position is restored and the total is summed.
                    // Only the rows now on screen get a style; the rest are styled as they scroll
                    // into view.
                    AfterScroll();

                    if (recordarrow)
                    {
                        // Row 1 is already the default after a reload, so only positions further
                        // down are put back.
                        if (lasttoprow > 1)
                        {
                            if (lasttoprow < grid_lista.Rows.Count)
                                grid_lista.TopRow = lasttoprow;
                        }
                        if (lastrow > 1)
                        {
                            if (lastrow < grid_lista.Rows.Count)
                                grid_lista.Row = lastrow;
                        }
                    }

                    // Rows.Count above 1 means at least one data row follows the header.
                    if (grid_lista.Rows.Count > 1)
                    {
                        decimal xtotal = 0;
                        // Row 0 is the header row, so data rows run from 1 to Rows.Count - 1. Only
                        // rows whose empl_cta_banco reads as a number above zero add to the total.
                        // For example, rows paying 500.00 (account 123), 300.00 (account 0) and
                        // 200.00 (account 456) give a total of 700.00.
                        for (int row = 1; row <= grid_lista.Rows.Count -1 ; row++)
                        {
                            if (Mycls.toint(grid_lista[row, "empl_cta_banco"]) > 0)
                            {
                                xtotal += Mycls.todec(grid_lista[row, "mesrol_val_recibir"]);
                            }
                        }
                        // The total is only written when at least one data row came back. On an
                        // empty result, txt_total keeps whatever value the previous load left in
                        // it.
                        txt_total.Value = xtotal;
                        // Moves the cursor to the first column after the total is computed.
                        grid_lista.Col = 0;
                    }
                }

            }
            catch (Exception ex)
            { 
                clscom.msgerror_ex(ex, "", "");
            }

            // These lines sit outside the try block, so the grid, the button and the spinner come
            // back after a failed or empty load as well.
            grid_lista.Enabled = true;
            grid_lista.Focus();
            cmd_actualizar.Enabled = true;
            loadcircle.Stop();
        }
        private void GridLista_Click(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Grid cells can open an editor, but a text editor is forced read-only so the pay list
        /// cannot be changed here.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_lista.Editor is TextBox)
                ((TextBox)grid_lista.Editor).ReadOnly = true;
        }
        /// <summary>
        /// F5 inside the grid opens the selected row in the view form through cmd_consultar.
        /// </summary>
        private void GridLista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }
        /// <summary>
        /// Each scroll brings new rows into view, and they get their colours here.
        /// </summary>
        private void GridLista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }
        /// <summary>
        /// With row == 0 this styles every visible row from TopRow to BottomRow. With a row above
        /// zero it styles just that one row. Rows with no bank account, where empl_cta_banco is 0
        /// or unreadable, are drawn grey; the others are drawn blue.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            // Negative or empty visible bounds mean the grid has no rows to style yet.
            if (grid_lista.TopRow < 0)
                return;
            if (grid_lista.BottomRow <= 0)
                return;

            grid_lista.Styles.Add("HiddenStyle");

            // With row set to 0 the loop covers TopRow through BottomRow. For example, TopRow 5
            // and BottomRow 20 style the 16 rows from 5 to 20.
            int xrow = row == 0 ? grid_lista.TopRow : row;
            while (xrow <= (row == 0 ? grid_lista.BottomRow : row))
            {
                // Any value that reads as 0 counts as no account, which matches the rule the total
                // uses when it skips those rows.
                if (Mycls.toint(grid_lista[xrow, "empl_cta_banco"]) == 0)
                {
                    grid_lista.Rows[xrow].StyleNew.BackColor = Color.White;
                    grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Gray;
                }
                else
                {
                    grid_lista.Rows[xrow].StyleNew.BackColor = Color.White;
                    grid_lista.Rows[xrow].StyleNew.ForeColor = Color.FromArgb(0,0,194);
                }

                xrow += 1;
            }
        }
        /// <summary>
        /// Opens the selected pay record in the read-only view form, looked up by its branch and
        /// number columns.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // Row 0 is the header row, so a data row must be selected. Otherwise the user hears a
            // beep.
            if (grid_lista.Row >= 1)
            {
                int mes_sucursal = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_sucursal"]);
                long mes_numero = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_numero"]);

                // An open instance of the view form is reused and reloaded with the selected pay
                // record rather than opening a second one.
                var frm = (rol_trans_rolmensual_ver)sam3_core.FormaGetObj("rol_trans_rolmensual_ver");
                if (frm == null)
                {
                    frm = new rol_trans_rolmensual_ver();
                    frm.MdiParent = this.MdiParent;
                }
                frm.Transacc_Cargar(mes_sucursal, mes_numero);
                frm.Show();
                frm.Focus();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// The permission is checked before the row, so an unauthorised user gets the message even
        /// when no row is selected.
        /// </summary>
        private void cmd_modificar_Click(object sender, System.EventArgs e)
        {
            // The check uses the permission key from the init config with the modify right. If the
            // init call failed, m_permiso is still the empty string.
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            // Row 0 is the header, so a data row must be selected; otherwise the user hears a
            // beep.
            if (grid_lista.Row > 0)
            {
                try
                {
                    int mesrol_sucursal = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_sucursal"]);
                    long mesrol_numero = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_numero"]);
                    // Only one modification form may be open at once; if one exists, focus goes to
                    // it instead.
                    if (sam3_core.FormaExiste("rol_trans_notifrolmens_data") == false)
                    {
                        var frm = new rol_trans_notifrolmens_data(mesrol_sucursal, mesrol_numero);
                        frm.MdiParent = this.MdiParent;
                        frm.Show();
                        frm.Focus();
                    }
                    else
                    {
                        clscom.msgexcl("Ya existe un rol en modificación");
                        sam3_core.FormaEnfocarSiExiste("rol_trans_notifrolmens_data", sam3_core.m_mainform);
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
        }
        /// <summary>
        /// Shared key handler for the period, year, half-month and search fields.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }
        private void cmd_salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Only users whose session marks them as administrator (usuario_administrador equal to 1)
        /// may view the audit trail.
        /// </summary>
        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    string mesrol_tiporol = grid_lista[grid_lista.Row, "mesrol_tiporol"].ToString();
                    int mesrol_sucursal = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_sucursal"]);
                    long mesrol_numero = Mycls.toint(grid_lista[grid_lista.Row, "mesrol_numero"]);
                    // The fixed "RO" and "ROL" codes are passed together with the row's pay type,
                    // branch and number to pick the audit entries.
                    clscom.AuditoriaVer("RO", "ROL", mesrol_sucursal, mesrol_tiporol, mesrol_numero);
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
        }
        /// <summary>
        /// Prints the report for the whole branch and period. A data row must still be selected,
        /// and focus first moves to the grid so that the selection check runs against it.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (grid_lista.Row > 0)
            {
                try
                {
                    int suc_numero = Mycls.toint(txt_sucursal.Value);
                    // The same date rule as in GridLista_Cargar; choosing half-month 2 of April
                    // gives 2024-04-30 when the year is 2024.
                    DateTime f_rol = new DateTime(Mycls.toint(txt_anio.Value), combo_periodo.SelectedIndex + 1, 15);
                    if (combo_quincena.SelectedIndex == 1)
                        f_rol = Mycls.dateendofmonth(f_rol);

                    // Unlike the list query, no buscar filter is sent.
                    string p_parametros = "suc=" + suc_numero.ToString() + "&fecha=" + f_rol.ToString("yyyy-MM-dd");

                    // The print endpoint receives the same suc and fecha query as the export.
                    clscom.Report_Init("srv_rol", "rol_trans_archivobanco_print", p_parametros, "", "rol_sueldos", "", "");
                    // The period label uses day-first format for display, while the query string
                    // uses ISO yyyy-MM-dd.
                    clscom.Report_Addparam("periodo", f_rol.ToString("dd/MM/yyyy"));
                    // With branch 0 no branch name is added to the report.
                    if (suc_numero > 0)
                        clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
                    clscom.Report_PrintExt2("", "", true, true);
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }
        /// <summary>
        /// Reacts only when the row changes; moving between columns of the same row does nothing.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    // A row reached by keyboard at the edge of the view may not have been styled
                    // by AfterScroll yet, so it is styled here first. The focus and highlight
                    // colours then copy that row's own colours, because they were set to
                    // transparent in form_Load.
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                        AfterScroll(e.NewRange.r1);

                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }            
        }

        /// <summary>
        /// Asks the server for the Excel file of the branch and period, lets the user choose where
        /// to save it, writes the file and opens it. Export, refresh and print are disabled during
        /// the request so that none of them can start alongside it.
        /// </summary>
        private async void cmd_exportar_Click(object sender, EventArgs e)
        {
            try
            {
                loadcircle.Start();
                cmd_exportar.Enabled = false;
                cmd_actualizar.Enabled = false;
                cmd_imprimir.Enabled = false;

                int suc_numero = Mycls.toint(txt_sucursal.Value);
                DateTime f_rol = new DateTime(Mycls.toint(txt_anio.Value), combo_periodo.SelectedIndex + 1, 15);
                if (combo_quincena.SelectedIndex == 1)
                    f_rol = Mycls.dateendofmonth(f_rol);

                // As with print, the search text is not included.
                string p_parametros = "suc=" + suc_numero.ToString() + "&fecha=" + f_rol.ToString("yyyy-MM-dd");


                var api_resp = await clscom.Api_Get("srv_rol", "rol_trans_archivobanco_xls", p_parametros, true, e_servidor.central);
                if (api_resp.valido == true)
                {
                    // The response carries a validity flag, a suggested file name in id and the
                    // file contents as base64 text in imagen.
                    mod_imagen resp_xls = JsonConvert.DeserializeObject<mod_imagen>(api_resp.content);
                    if (resp_xls.valido == 1)
                    {
                        SaveFileDialog f = new SaveFileDialog();
                        f.RestoreDirectory = true;
                        f.Filter = "XLSX|*.xlsx";
                        f.Title = "Exportar Excel";
                        f.FileName = resp_xls.id;
                        // Cancelling the dialog skips the write, and the buttons are restored
                        // below.
                        if (f.ShowDialog() == DialogResult.OK && f.FileName != "")
                        {
                            // FileMode.Create overwrites an existing file of the same name. The
                            // file is then opened with its associated application through the
                            // shell.
                            FileStream producto = new FileStream(f.FileName, FileMode.Create);
                            // Text that is not valid base64 makes FromBase64String throw a
                            // FormatException, which the catch below reports.
                            byte[] myArray = System.Convert.FromBase64String(resp_xls.imagen);
                            producto.Write(myArray, 0, myArray.Length);
                            producto.Close();

                            var startInfo = new ProcessStartInfo
                            {
                                FileName = f.FileName,
                                UseShellExecute = true,
                                RedirectStandardOutput = false,
                            };
                            var process = new Process
                            {
                                StartInfo = startInfo
                            };
                            // UseShellExecute lets Windows open the .xlsx with whatever
                            // application is associated with it. Disposing the Process object
                            // frees only this handle and does not close that application.
                            process.Start();
                            process.Dispose();
                        }
                    }
                    else
                    {
                        clscom.msgerror("Archivo XLS no es válido");
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "");
            }

            // The controls are re-enabled after the try block, so they come back whether the
            // request failed, the dialog was cancelled or an exception was shown.
            loadcircle.Stop();
            cmd_exportar.Enabled = true;
            cmd_actualizar.Enabled = true; 
            cmd_imprimir.Enabled = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Releases the components container created by the designer, then the form itself.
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
        /// Designer layout. The grid starts with Rows.Count 1, meaning the header row only, and its
        /// columns come from the ColumnInfo resource. The search box is limited to 20 upper-case
        /// characters, and the branch and year fields show "0" when empty.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_trans_archivobanco));
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label2 = new System.Windows.Forms.Label();
            this.combo_periodo = new C1.Win.C1List.C1Combo();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_anio = new C1.Win.C1Input.C1NumericEdit();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.combo_quincena = new C1.Win.C1List.C1Combo();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.label_buscar = new System.Windows.Forms.Label();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cmd_salir = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.cmd_actualizar = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_exportar = new tormerix.sam_button();
            this.txt_total = new C1.Win.C1Input.C1NumericEdit();
            this.label14 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_quincena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(859, 3);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(71, 63);
            this.loadcircle.TabIndex = 322;
            this.loadcircle.TabStop = false;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Columns;
            this.grid_lista.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.RestrictRows;
            this.grid_lista.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.grid_lista.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(6, 62);
            this.grid_lista.Margin = new System.Windows.Forms.Padding(2);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 21;
            this.grid_lista.Rows.MaxSize = 21;
            this.grid_lista.Rows.MinSize = 21;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(919, 405);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 6;
            this.grid_lista.AfterScroll += new C1.Win.C1FlexGrid.RangeEventHandler(this.GridLista_AfterScroll);
            this.grid_lista.AfterRowColChange += new C1.Win.C1FlexGrid.RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new System.EventHandler(this.GridLista_Click);
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridLista_KeyDown);
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location = new System.Drawing.Point(5, 9);
            this.label2.Margin = new System.Windows.Forms.Padding(2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.TabIndex = 348;
            this.label2.Text = "Sucursal:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_periodo
            // 
            this.combo_periodo.AllowColMove = false;
            this.combo_periodo.AllowSort = false;
            this.combo_periodo.AutoCompletion = true;
            this.combo_periodo.AutoSize = false;
            this.combo_periodo.Caption = "";
            this.combo_periodo.CaptionHeight = 17;
            this.combo_periodo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_periodo.ColumnCaptionHeight = 17;
            this.combo_periodo.ColumnFooterHeight = 17;
            this.combo_periodo.ColumnHeaders = false;
            this.combo_periodo.ContentHeight = 14;
            this.combo_periodo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_periodo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_periodo.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_periodo.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_periodo.ExtendRightColumn = true;
            this.combo_periodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_periodo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_periodo.Images"))));
            this.combo_periodo.KeepForeColor = true;
            this.combo_periodo.LimitToList = true;
            this.combo_periodo.Location = new System.Drawing.Point(364, 9);
            this.combo_periodo.Margin = new System.Windows.Forms.Padding(2);
            this.combo_periodo.MatchEntryTimeout = ((long)(2000));
            this.combo_periodo.MaxDropDownItems = ((short)(10));
            this.combo_periodo.MaxLength = 32767;
            this.combo_periodo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_periodo.Name = "combo_periodo";
            this.combo_periodo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_periodo.Size = new System.Drawing.Size(103, 20);
            this.combo_periodo.SuperBack = true;
            this.combo_periodo.TabIndex = 2;
            this.combo_periodo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_periodo.PropBag = resources.GetString("combo_periodo.PropBag");
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label4.Location = new System.Drawing.Point(263, 9);
            this.label4.Margin = new System.Windows.Forms.Padding(2);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 20);
            this.label4.TabIndex = 352;
            this.label4.Text = "Periodo:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_anio
            // 
            this.txt_anio.AcceptsEscape = false;
            this.txt_anio.AutoSize = false;
            this.txt_anio.BackColor = System.Drawing.Color.White;
            this.txt_anio.CustomFormat = "####";
            this.txt_anio.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_anio.DisplayFormat.CustomFormat = "####";
            this.txt_anio.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NegativeInRed | C1.Win.C1Input.FormatInfoInheritFlags.ThousandsSeparator) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CurrencySymbol) 
            | C1.Win.C1Input.FormatInfoInheritFlags.PercentSymbol)));
            this.txt_anio.EditFormat.CustomFormat = "####";
            this.txt_anio.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NegativeInRed | C1.Win.C1Input.FormatInfoInheritFlags.ThousandsSeparator) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CurrencySymbol) 
            | C1.Win.C1Input.FormatInfoInheritFlags.PercentSymbol)));
            this.txt_anio.EditMask = "####";
            this.txt_anio.ExitOnLastChar = true;
            this.txt_anio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_anio.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_anio.Location = new System.Drawing.Point(327, 9);
            this.txt_anio.Margin = new System.Windows.Forms.Padding(2);
            this.txt_anio.MaskInfo.AutoTabWhenFilled = true;
            this.txt_anio.MaxLength = 0;
            this.txt_anio.Name = "txt_anio";
            this.txt_anio.NullText = "0";
            this.txt_anio.Size = new System.Drawing.Size(33, 20);
            this.txt_anio.TabIndex = 1;
            this.txt_anio.Tag = null;
            this.txt_anio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_anio.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_anio.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_anio.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_anio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(594, 5);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(279, 25);
            this.C1Label13.TabIndex = 354;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Emisión de archivo bancario :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // combo_quincena
            // 
            this.combo_quincena.AllowColMove = false;
            this.combo_quincena.AllowSort = false;
            this.combo_quincena.AutoCompletion = true;
            this.combo_quincena.AutoSize = false;
            this.combo_quincena.Caption = "";
            this.combo_quincena.CaptionHeight = 17;
            this.combo_quincena.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_quincena.ColumnCaptionHeight = 17;
            this.combo_quincena.ColumnFooterHeight = 17;
            this.combo_quincena.ColumnHeaders = false;
            this.combo_quincena.ContentHeight = 14;
            this.combo_quincena.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_quincena.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_quincena.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_quincena.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_quincena.ExtendRightColumn = true;
            this.combo_quincena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_quincena.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_quincena.Images"))));
            this.combo_quincena.KeepForeColor = true;
            this.combo_quincena.LimitToList = true;
            this.combo_quincena.Location = new System.Drawing.Point(528, 9);
            this.combo_quincena.Margin = new System.Windows.Forms.Padding(2);
            this.combo_quincena.MatchEntryTimeout = ((long)(2000));
            this.combo_quincena.MaxDropDownItems = ((short)(10));
            this.combo_quincena.MaxLength = 32767;
            this.combo_quincena.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_quincena.Name = "combo_quincena";
            this.combo_quincena.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_quincena.Size = new System.Drawing.Size(45, 20);
            this.combo_quincena.SuperBack = true;
            this.combo_quincena.TabIndex = 3;
            this.combo_quincena.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_quincena.PropBag = resources.GetString("combo_quincena.PropBag");
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(478, 9);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 20);
            this.label3.TabIndex = 356;
            this.label3.Text = "Quinc:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.White;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(68, 34);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(245, 20);
            this.txt_buscar.TabIndex = 4;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label_buscar
            // 
            this.label_buscar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_buscar.Location = new System.Drawing.Point(4, 34);
            this.label_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.label_buscar.Name = "label_buscar";
            this.label_buscar.Size = new System.Drawing.Size(61, 20);
            this.label_buscar.TabIndex = 358;
            this.label_buscar.Text = "Busqueda:";
            this.label_buscar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = System.Drawing.Color.White;
            this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_desc.Location = new System.Drawing.Point(111, 9);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(144, 20);
            this.txt_sucursal_desc.TabIndex = 433;
            this.txt_sucursal_desc.TabStop = false;
            this.txt_sucursal_desc.Tag = null;
            this.txt_sucursal_desc.TextDetached = true;
            this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_sucursal_desc.WordWrap = false;
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.AcceptsEscape = false;
            this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = System.Drawing.Color.White;
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NegativeInRed | C1.Win.C1Input.FormatInfoInheritFlags.ThousandsSeparator) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CurrencySymbol) 
            | C1.Win.C1Input.FormatInfoInheritFlags.PercentSymbol)));
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NegativeInRed | C1.Win.C1Input.FormatInfoInheritFlags.ThousandsSeparator) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CurrencySymbol) 
            | C1.Win.C1Input.FormatInfoInheritFlags.PercentSymbol)));
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(68, 9);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
            this.txt_sucursal.TabIndex = 0;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validating += new System.ComponentModel.CancelEventHandler(this.txt_sucursal_Validating);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::sam3_resources.Properties.Resources.employeebank48;
            this.pictureBox1.Location = new System.Drawing.Point(880, 4);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 440;
            this.pictureBox1.TabStop = false;
            // 
            // cmd_salir
            // 
            this.cmd_salir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_salir.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_salir.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.ShortCut = "Esc";
            this.cmd_salir.Location = new System.Drawing.Point(833, 472);
            this.cmd_salir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.Size = new System.Drawing.Size(92, 32);
            this.cmd_salir.TabIndex = 360;
            this.cmd_salir.TabStop = false;
            this.cmd_salir.Click += new System.EventHandler(this.cmd_salir_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "Ctrl+P";
            this.cmd_imprimir.Location = new System.Drawing.Point(102, 472);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 359;
            this.cmd_imprimir.TabStop = false;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_actualizar.Text = "Ver/Listar";
            this.cmd_actualizar.ShortCut = "";
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.Location = new System.Drawing.Point(319, 33);
            this.cmd_actualizar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new System.Drawing.Size(92, 22);
            this.cmd_actualizar.TabIndex = 5;
            this.cmd_actualizar.Click += new System.EventHandler(this.cmd_actualizar_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.refresh;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Location = new System.Drawing.Point(6, 472);
            this.cmd_consultar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 327;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_exportar
            // 
            this.cmd_exportar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_exportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_exportar.ImageIcon = tormerix.SamIcon.excel;
            this.cmd_exportar.Text = "Export";
            this.cmd_exportar.ShortCut = "Ctrl+E";
            this.cmd_exportar.Location = new System.Drawing.Point(199, 472);
            this.cmd_exportar.Name = "cmd_exportar";
            this.cmd_exportar.Size = new System.Drawing.Size(92, 32);
            this.cmd_exportar.TabIndex = 441;
            this.cmd_exportar.TabStop = false;
            this.cmd_exportar.Click += new System.EventHandler(this.cmd_exportar_Click);
            // 
            // txt_total
            // 
            this.txt_total.AcceptsEscape = false;
            this.txt_total.AutoSize = false;
            this.txt_total.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_total.CustomFormat = "0.00";
            this.txt_total.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_total.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NegativeInRed | C1.Win.C1Input.FormatInfoInheritFlags.ThousandsSeparator) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CurrencySymbol) 
            | C1.Win.C1Input.FormatInfoInheritFlags.PercentSymbol)));
            this.txt_total.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NegativeInRed | C1.Win.C1Input.FormatInfoInheritFlags.ThousandsSeparator) 
            | C1.Win.C1Input.FormatInfoInheritFlags.CurrencySymbol) 
            | C1.Win.C1Input.FormatInfoInheritFlags.PercentSymbol)));
            this.txt_total.Enabled = false;
            this.txt_total.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total.Location = new System.Drawing.Point(572, 481);
            this.txt_total.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total.Name = "txt_total";
            this.txt_total.NullText = "0";
            this.txt_total.Size = new System.Drawing.Size(91, 25);
            this.txt_total.TabIndex = 442;
            this.txt_total.Tag = null;
            this.txt_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_total.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_total.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // label14
            // 
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(364, 481);
            this.label14.Margin = new System.Windows.Forms.Padding(2);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(203, 25);
            this.label14.TabIndex = 443;
            this.label14.Text = "TOTAL NOMINAS CON CUENTA:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rol_trans_archivobanco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 511);
            this.Controls.Add(this.txt_total);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cmd_exportar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.cmd_salir);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.label_buscar);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.combo_quincena);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.txt_anio);
            this.Controls.Add(this.combo_periodo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "rol_trans_archivobanco";
            this.ShowInTaskbar = false;
            this.Text = "Nómina: Emisión archivo bancario";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.form_FormClosed);
            this.Load += new System.EventHandler(this.form_Load);
            this.Shown += new System.EventHandler(this.form_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_quincena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
