/*
 * Lists and manages the notes in the server's "rol_notas" table on a single form. When the form is
 * first shown, it makes one init call that fills the branch combo and loads the permission string,
 * the default date range and the closing date. Lista_Cargar then fills the grid using the branch,
 * dates, employee number and search text. AfterScroll colours only the visible rows, and the
 * scroll and sort events call it again. Each action button works on the selected grid row and
 * first checks `m_permiso` for its own permission kind, except Auditoría, which checks the
 * administrator flag instead.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data;
using SamServer;

namespace sam3_api
{
    public partial class rol_trans_ingresos : Form
    {
        /// <summary>
        /// One client object is shared by every API call, message box, employee lookup and report
        /// in this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Loaded from config FECHACIERRE in the Shown handler. In AfterScroll, a row that is not
        /// cancelled and is dated on or before this value gets black text instead of blue. If the
        /// init call fails, it keeps its default value.
        /// </summary>
        private DateTime m_fechacierre;
        /// <summary>
        /// Stays empty until the init call succeeds. Every permission check in this form passes it
        /// to PermisoLeerEspecifico.
        /// </summary>
        private string m_permiso = "";
        public rol_trans_ingresos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the position saved under this form's Name. The current Left and Top are the
        /// defaults when nothing has been saved.
        /// </summary>
        private void cxc_trans_cobros_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            combo_sucursal.EditorBackColor = sam3_styles.ColorBackClientes1;
            txt_empleado.BackColor = sam3_styles.ColorBackClientes1;
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// Because this handler is async void, the form is already visible while the init request
        /// runs. The init call comes first so that Lista_Cargar reads the loaded branch and dates.
        /// If the init call fails, the list still loads with whatever the controls hold.
        /// </summary>
        private async void cxc_trans_cobros_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            label_registros.Text = "...";
            mod_apiresp x = await clscom.Api_Get("srv_rol", "rol_trans_ingresos_init", "", true, e_servidor.local);
            if (x.valido)
            {
                JObject y = JsonConvert.DeserializeObject<JObject>(x.content);
                clscom.App_CargarSucursales((JArray)y["mant_sucursales"], combo_sucursal, false);
                // The values come from the first element of the "config" array.
                m_permiso = y["config"].First["PERMISO"].ToString();
                txt_fecha2.Value = Mycls.todate(y["config"].First["FECHAACTUAL"]);
                // The default range starts 30 days before the server's current date, so it covers
                // 31 calendar days including both ends.
                txt_fecha1.Value = Mycls.todate(y["config"].First["FECHAACTUAL"]).AddDays(-30);
                m_fechacierre = Mycls.todate(y["config"].First["FECHACIERRE"]);
            }
            loadcircle.Stop();
            label_registros.Text = "";
            // This call is not awaited, so the administrator check and column setup below run
            // while the list request is still in flight.
            Lista_Cargar(false);
            if (sam3_core.m_usersession.usuario_administrador == 1)
            {
                cmd_auditoria.Visible = true;
            }
            sam3_core.GridSeteaColumnas(grid_lista.Cols["rnot_concepto"].Index, grid_lista);
            grid_lista.Focus();
        }

        private void cxc_trans_cobros_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Minimized windows report off-screen coordinates, so saving them would reopen the
            // form out of view.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control does. It returns
        /// while a grid cell editor is open, so editing keys reach the editor.
        /// </summary>
        private void cxc_trans_cobros_KeyDown(object sender, KeyEventArgs e)
        {
            if (grid_lista.Editor != null)
            {
                return;
            }
            // With Esc, focus moves from the grid to the branch combo. From anywhere else, Esc
            // closes the form, unless the combo's list is dropped down.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (grid_lista.Focused)
                {
                    combo_sucursal.Focus();
                }
                else if (!combo_sucursal.DroppedDown)
                {
                    cmd_close.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F9 && e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                Contabilizar();
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_nuevo.PerformClick();
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_anular.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift && cmd_modificar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_modificar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt && cmd_auditoria.Visible)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_auditoria.PerformClick();
            }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_actualizar.PerformClick();
            }
            else if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift && cmd_imprimir.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_imprimir.PerformClick();
            }
        }

        /// <summary>
        /// F5 opens the employee list, unless the field is read-only.
        /// </summary>
        private void txt_empleado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && !txt_empleado.ReadOnly)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                mod_rol_empleados_mini x = clscom.Lista_Empleados(false);
                if (x.encontrado == 1)
                {
                    // Setting Tag equal to Value marks this number as already resolved, so
                    // txt_empleado_Validated skips the server search. The TAB then moves focus on.
                    txt_empleado.Tag = x.empl_numero;
                    txt_empleado.Value = x.empl_numero;
                    txt_empleado_nombre.Text = x.empl_nombre_comp;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                // Other keys go to the shared key processor with the extra flag set to true,
                // unlike EventoSimple_KeyDown.
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// Tag holds the last resolved employee number, and the server is searched only when Value
        /// differs from it. For example, if Tag is 15 and the user types 27, Search_Empleado(27)
        /// runs and its result replaces both the number and the name. Tag then takes the final
        /// Value, so validating again without a change makes no request.
        /// </summary>
        private async void txt_empleado_Validated(object sender, EventArgs e)
        {
            if (Mycls.tolng(txt_empleado.Tag) != Mycls.tolng(txt_empleado.Value))
            {
                mod_rol_empleados_mini x = await clscom.Search_Empleado(txt_empleado.Value);
                txt_empleado.Value = x.empl_numero;
                txt_empleado_nombre.Text = x.empl_nombre_comp;
            }
            txt_empleado.Tag = Mycls.tolng(txt_empleado.Value);
        }
        
        /// <summary>
        /// Reloads the grid from the server. When recordarrow is true, it tries to restore the
        /// previous selected row and scroll position. Every call in this file passes false.
        /// </summary>
        public async void Lista_Cargar(bool recordarrow)
        {
            try
            {
                // The row and top row are captured before DataSource is replaced, because the
                // rebinding resets them.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                // The branch code is read from column 1 of the selected combo row.
                int sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                if (txt_empleado.Value == null)
                {
                    // An empty employee field becomes 0, so ToString below cannot fail, and
                    // "cliente=0" is sent.
                    txt_empleado.Value = 0;
                }
                loadcircle.Start();
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";
                // Dates are sent in ISO form, yyyy-MM-dd, whatever the display format is.
                string parametros = "suc=" + sucursal + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                // The search text is appended after Trim, URL-encoded.
                parametros = parametros + "&cliente=" + txt_empleado.Value.ToString() + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);
                mod_apiresp x = await clscom.Api_Get("srv_rol", "rol_trans_ingresos_lista", parametros, true, e_servidor.local);
                if (x.valido)
                {
                    DataSet dataSet = JsonConvert.DeserializeObject<DataSet>(x.content);
                    // The response holds two tables. "rol_notas" fills the grid, and the first row
                    // of "config" supplies the record count shown in the label.
                    grid_lista.DataSource = dataSet.Tables["rol_notas"];
                    label_registros.Text = dataSet.Tables["config"].Rows[0]["registros"].ToString();
                    if (recordarrow)
                    {
                        // Row 0 is the header. A saved index is restored only if it is above 1 and
                        // still inside the new list. For example, if lastrow was 12 and the new
                        // list has 10 data rows (Rows.Count 11), the selection is not restored.
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                        {
                            grid_lista.TopRow = lasttoprow;
                        }
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                        {
                            grid_lista.Row = lastrow;
                        }
                    }
                }
                // This runs even when the request failed, so whatever rows the grid holds are
                // recoloured.
                AfterScroll();
                if (grid_lista.Rows.Count > 1)
                {
                    grid_lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // These lines run after the catch, so the spinner stops and the refresh button is
            // re-enabled even when an exception occurred.
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
            grid_lista.Focus();
        }
        /// <summary>
        /// Styles only the rows from TopRow to BottomRow, which is why it runs again after each
        /// scroll or sort. Colours are checked in order. A cancelled row is pink. Otherwise, a row
        /// dated on or before m_fechacierre is black on white. Any later row is blue on white. For
        /// example, with the closing date at the end of a month, a row dated that day is black and
        /// a row dated the next day is blue.
        /// </summary>
        private void AfterScroll()
        {
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                for (int i = grid_lista.TopRow; i <= grid_lista.BottomRow; i++)
                {
                    if (Mycls.toint(grid_lista[i, "rnot_anulado"]) == 1)
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = System.Drawing.Color.Pink;
                        grid_lista.Rows[i].StyleNew.ForeColor = System.Drawing.Color.Black;
                    }
                    else if (Mycls.todate(grid_lista[i, "rnot_fecha"]) <= m_fechacierre)
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = System.Drawing.Color.White;
                        grid_lista.Rows[i].StyleNew.ForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = System.Drawing.Color.White;
                        grid_lista.Rows[i].StyleNew.ForeColor = System.Drawing.Color.FromArgb(0, 0, 194);
                    }
                }
            }
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// F5 inside the grid opens the read-only view of the selected row.
        /// </summary>
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }

        private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// Sorting changes which records sit in the visible rows, so they are restyled.
        /// </summary>
        private void grid_lista_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// Reloads without restoring the previous row.
        /// </summary>
        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            Lista_Cargar(false);
            grid_lista.Focus();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared key handler for the filter controls; it calls the processor without the extra
            // flag.
            sam3_core.KeysProcessEvent(sender, e);
        }
        /// <summary>
        /// Requires create permission. Only one editor form named "rol_trans_ingresos_data" may be
        /// open at a time, checked by name. If one exists, it is focused instead of opening a
        /// second.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (!sam3_core.FormaExiste("rol_trans_ingresos_data"))
            {
                rol_trans_ingresos_data frm = new rol_trans_ingresos_data();
                // Transacc_Crear is called before Show, so the form opens already in create mode.
                frm.Transacc_Crear();
                frm.MdiParent = sam3_core.m_mainform;
                frm.Show();
                frm.Focus();
                frm.WindowState = FormWindowState.Normal;
            }
            else
            {
                clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                sam3_core.FormaEnfocarSiExiste("rol_trans_ingresos_data", MdiParent);
            }
        }

        /// <summary>
        /// Requires modify permission and a selected data row; Row 0 is the header. Cancelled notes
        /// are rejected before any editor is opened.
        /// </summary>
        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    if (Mycls.toint(grid_lista[grid_lista.Row, "rnot_anulado"]) == 1)
                    {
                        clscom.msgerror("Comprobante anulado, no puede ser modificado");
                        return;
                    }
                    string tipo = grid_lista[grid_lista.Row, "rnot_tipo"].ToString();
                    int suc = Mycls.toint(grid_lista[grid_lista.Row, "rnot_sucursal"]);
                    long numero = Mycls.toint(grid_lista[grid_lista.Row, "rnot_numero"]);
                    if (!sam3_core.FormaExiste("rol_trans_ingresos_data"))
                    {
                        rol_trans_ingresos_data frm = new rol_trans_ingresos_data
                        {
                            MdiParent = MdiParent
                        };
                        // The note is identified by its type, branch and number, the same three
                        // keys used by the view, cancel, print, audit and post actions.
                        frm.Transacc_Modificar(tipo, suc, numero);
                        frm.Show();
                        frm.Focus();
                    }
                    else
                    {
                        clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                        sam3_core.FormaEnfocarSiExiste("rol_trans_ingresos_data", sam3_core.m_mainform);
                    }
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
        }

        /// <summary>
        /// Unlike the editor, the viewer is not limited to one transaction. An open viewer is
        /// reused and simply loads the newly selected note.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    string tipo = grid_lista[grid_lista.Row, "rnot_tipo"].ToString();
                    int suc = Mycls.toint(grid_lista[grid_lista.Row, "rnot_sucursal"]);
                    long numero = Mycls.toint(grid_lista[grid_lista.Row, "rnot_numero"]);
                    rol_trans_ingresos_ver frm = (rol_trans_ingresos_ver)sam3_core.FormaGetObj("rol_trans_ingresos_ver");
                    if (frm == null)
                    {
                        frm = new rol_trans_ingresos_ver();
                        frm.MdiParent = MdiParent;
                    }
                    frm.Transacc_Consultar(tipo, suc, numero);
                    frm.Show();
                    frm.Focus();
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
        }

        /// <summary>
        /// Requires maintenance permission. The note's data is shown in the cancellation dialog,
        /// and the reason typed there is posted as the request body.
        /// </summary>
        private async void cmd_anular_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            else if (grid_lista.Row > 0)
            {
                try
                {
                    int estado = 0;
                    // The row index is kept so that the row updated after the await is the one
                    // that was cancelled, even if the selection moves during the request.
                    int xrow = grid_lista.Row;
                    string tipo = grid_lista[grid_lista.Row, "rnot_tipo"].ToString();
                    int suc = Mycls.toint(grid_lista[grid_lista.Row, "rnot_sucursal"]);
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "rnot_numero"]);
                    DateTime fecha = Mycls.todate(grid_lista[grid_lista.Row, "rnot_fecha"]);
                    decimal valor = Mycls.todec(grid_lista[grid_lista.Row, "rnot_valor"]);
                    string sujeto = "";
                    if (estado == 0)
                    {
                        cxc_trans_anulacion anulform = new cxc_trans_anulacion();
                        anulform.txt_trans_tipo.Text = tipo;
                        anulform.txt_trans_sucursal.Value = suc;
                        anulform.txt_trans_numero.Value = numero;
                        anulform.txt_cliente_nombre.Text = sujeto;
                        anulform.txt_fecha.Value = fecha;
                        anulform.txt_total.Value = valor;
                        anulform.ShowDialog();
                        if (anulform.DialogResult == DialogResult.OK)
                        {
                            loadcircle.Start();
                            // These buttons are disabled while the request runs, so a second
                            // cancel, create or view cannot start until the code at the end of
                            // this method re-enables them.
                            cmd_anular.Enabled = false;
                            cmd_nuevo.Enabled = false;
                            cmd_consultar.Enabled = false;
                            bool procesado = false;
                            string parametros = "tipo=" + tipo + "&suc=" + suc + "&num=" + numero;
                            mod_apiresp x = await clscom.Api_Post(anulform.txt_motivo.Text, "srv_rol", "rol_trans_ingresos_data_anul", parametros, true, e_servidor.local);
                            if (x.valido)
                            {
                                procesado = true;
                            }
                            // On success, only that note's row is marked and recoloured, without
                            // reloading the list. This preserves the user's position.
                            if (procesado)
                            {
                                grid_lista[xrow, "rnot_anulado"] = 1;
                                grid_lista.Rows[xrow].StyleNew.BackColor = System.Drawing.Color.Pink;
                                grid_lista.Rows[xrow].StyleNew.ForeColor = System.Drawing.Color.Black;
                            }
                        }
                        // A form shown with ShowDialog is not disposed when it closes, so it is
                        // disposed here after its result and reason have been read.
                        anulform.Dispose();
                    }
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
            // This clean-up runs after success, failure, a cancelled dialog or the beep. It does
            // not run when the permission check returns early.
            loadcircle.Stop();
            cmd_anular.Enabled = true;
            cmd_nuevo.Enabled = true;
            cmd_consultar.Enabled = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Requires print permission. The report is built from the server's
        /// "rol_trans_ingresos_print" call for the selected note, naming the two tables "rol_notas"
        /// and "rol_pagos".
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    string tipo = grid_lista[grid_lista.Row, "rnot_tipo"].ToString();
                    int suc = Mycls.toint(grid_lista[grid_lista.Row, "rnot_sucursal"]);
                    long numero = Mycls.toint(grid_lista[grid_lista.Row, "rnot_numero"]);
                    string queryurl = "tipo=" + tipo + "&suc=" + suc + "&num=" + numero;
                    clscom.Report_Init("srv_rol", "rol_trans_ingresos_print", queryurl, "rol_notas", "rol_pagos", "", "");
                    clscom.Report_PrintExt2("");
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
            grid_lista.Focus();
        }

        /// <summary>
        /// The button is shown only to administrators, but the flag is checked again here because
        /// the handler can also be reached through PerformClick.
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
                    string tipo = grid_lista[grid_lista.Row, "rnot_tipo"].ToString();
                    int suc = Mycls.toint(grid_lista[grid_lista.Row, "rnot_sucursal"]);
                    long numero = Mycls.toint(grid_lista[grid_lista.Row, "rnot_numero"]);
                    clscom.AuditoriaVer("RO", "INGRESO", suc, tipo, numero);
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
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which saves the window position.
            Close();
        }

        /// <summary>
        /// Any text editor the grid opens is made read-only. Cell text can still be selected and
        /// copied, but never changed.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (grid_lista.Editor is System.Windows.Forms.TextBox textBox)
            {
                textBox.ReadOnly = true;
            }
        }

        /// <summary>
        /// Reachable only through Ctrl+F9, and requires maintenance permission. It posts the
        /// selected note's keys to "cxc_proc_contabilizacion_indiv" with no body. The list is not
        /// reloaded afterwards, so row colours stay as they were.
        /// </summary>
        private async void Contabilizar()
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            try
            {
                if (grid_lista.Row > 0)
                {
                    string tipo = grid_lista[grid_lista.Row, "rnot_tipo"].ToString();
                    int sucursal = Mycls.toint(grid_lista[grid_lista.Row, "rnot_sucursal"]);
                    long numero = Mycls.toint(grid_lista[grid_lista.Row, "rnot_numero"]);
                    loadcircle.Start();
                    string parametros = "tipo=" + tipo + "&suc=" + sucursal + "&num=" + numero;
                    await clscom.Api_Post(null, "srv_cxc", "cxc_proc_contabilizacion_indiv", parametros, true, e_servidor.local);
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
            grid_lista.Focus();
        }
    }
}
