/*
 * Lists the payroll account-cross documents (rows of the "rol_notas" table) from the "srv_rol"
 * service for one branch, a date range, an employee and a search text, and runs actions on the
 * selected grid row. On Shown, one init call fills the branch combo, the permission string, the
 * default dates and the closing date; only then is the list loaded. Each action handler checks
 * m_permiso for its own permission, reads the type, branch and number of the current row, and
 * hands them to a data, view, cancellation, print, audit or accounting call. Row colours come from
 * AfterScroll, which compares each row with m_fechacierre and its cancelled flag. Load restores
 * the saved window position and FormClosed stores it.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using System;
using System.Data;
using System.Windows.Forms;
using static sam3_api.sam3_styles;

namespace sam3_api
{
    public partial class rol_trans_cruces : Form
    {
        public rol_trans_cruces()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared API client used for every server call, report, lookup and message box on this
        /// form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Permission string from the init config, read by every permission check below; it keeps
        /// its empty initial value if the init call fails, and PermisoLeerEspecifico then decides
        /// on that value.
        /// </summary>
        string m_permiso = "";
        /// <summary>
        /// Closing date from the init config. Rows dated on or before it are drawn black, later
        /// rows blue. If the init call fails it stays at DateTime.MinValue, so every dated row is
        /// later and shows blue.
        /// </summary>
        DateTime m_fechacierre;
        /// <summary>
        /// Stops the spinner because it is started only in Shown. The position is read from
        /// per-user settings, with the designer position as the fallback when nothing is stored.
        /// </summary>
        private void cxc_trans_cobros_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            
            combo_sucursal.EditorBackColor = ColorBackClientes1;
            txt_empleado.BackColor = ColorBackClientes1;
            
            Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// Must run before any action, because it sets m_permiso and m_fechacierre.
        /// GridLista_Cargar is async void and not awaited, so the column setup and focus below run
        /// once the list call reaches its first await, before the rows arrive.
        /// </summary>
        private async void cxc_trans_cobros_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            label_registros.Text = "...";
            // If the call is not valid, the combo stays empty, the dates stay unset and both
            // fields keep their initial values, yet the list is still requested.
            var x = await clscom.Api_Get("srv_rol", "rol_trans_cruces_init", "", true, e_servidor.local);
            if (x.valido)
            {
                JObject y = JsonConvert.DeserializeObject<JObject>(x.content);
                clscom.App_CargarSucursales((JArray)y["mant_sucursales"], combo_sucursal, false);

                // Only the first row of the "config" array is read; it carries PERMISO,
                // FECHAACTUAL and FECHACIERRE.
                m_permiso = y["config"].First["PERMISO"].ToString();
                txt_fecha2.Value = Mycls.todate(y["config"].First["FECHAACTUAL"]);
                // The default range covers the 30 days before the server's current date, up to
                // that date. For example, if the server date is the 31st of a 31-day month, the
                // range starts on the 1st.
                txt_fecha1.Value = Mycls.todate(y["config"].First["FECHAACTUAL"]).AddDays(-30);
                m_fechacierre = Mycls.todate(y["config"].First["FECHACIERRE"]);
            }
            loadcircle.Stop();
            label_registros.Text = "";
            
            // false because there is no earlier row or scroll position to keep on the first load.
            GridLista_Cargar(false);

            // The audit button is shown only to administrators, and the F10 shortcut checks this
            // visibility too.
            if (sam3_core.m_usersession.usuario_administrador == 1)
            {
                cmd_auditoria.Visible = true;
            }

            sam3_core.GridSeteaColumnas(grid_lista.Cols["rnot_concepto"].Index, grid_lista);
            grid_lista.Focus();
        }

        /// <summary>
        /// The position is saved only when the form is not minimized. Windows reports off-screen
        /// coordinates for a minimized window, and Load would then restore the form there.
        /// </summary>
        private void cxc_trans_cobros_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }            
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control. Everything is
        /// skipped while a grid cell editor is open, so keys reach the cell. F6, F10 and Ctrl+P
        /// also need their button to be enabled or visible. F5 is handled by the grid and the
        /// employee box instead.
        /// </summary>
        private void cxc_trans_cobros_KeyDown(object sender, KeyEventArgs e)
        {
            if (grid_lista.Editor==null)
            {
                if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // Esc in the grid moves focus back to the branch combo. Anywhere else it
                    // closes the form, unless the combo list is dropped down; there Esc only
                    // closes the list.
                    if (grid_lista.Focused)
                    {
                        combo_sucursal.Focus();
                    } else
                    {
                        if (!combo_sucursal.DroppedDown) { cmd_close.PerformClick(); }
                    }
                }
                else if (e.KeyCode == Keys.F9 && e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // Ctrl+F9 is the only way to reach Contabilizar; no button calls it.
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
        }
        /// <summary>
        /// Reloads the list from the filter controls and rebinds the grid. When recordarrow is
        /// true, it tries to restore the previous cursor row and top row. Any exception goes to
        /// msgerror_ex. The spinner, the refresh button and the focus are reset after the try/catch
        /// in every case.
        /// </summary>
        public async void GridLista_Cargar(bool recordarrow)
        {            
            try
            {
                // Captured before rebinding, because a new DataSource resets the grid's row and
                // scroll position.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;

                var fecha1 = Mycls.todate(txt_fecha1.Value);
                var fecha2 = Mycls.todate(txt_fecha2.Value);
                // The branch id is read from the second column of the combo at the selected index.
                int sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                // A cleared employee box becomes 0, so the Value.ToString() call below does not
                // throw and "cliente=0" is sent.
                if (txt_empleado.Value == null) txt_empleado.Value = 0;

                loadcircle.Start();
                // Disabled while loading, so clicking it (or pressing F11) cannot start an
                // overlapping load from this button.
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";

                // Dates are sent as yyyy-MM-dd, whatever the dd/MM/yyyy display format is.
                string parametros = "suc=" + sucursal.ToString() + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                // The search text is trimmed and URL-encoded, so characters such as & or =
                // in it stay inside the buscar value.
                parametros = parametros + "&cliente=" + txt_empleado.Value.ToString() + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);
                var x = await clscom.Api_Get("srv_rol", "rol_trans_cruces_lista", parametros, true, e_servidor.local);
                if (x.valido)
                {
                    // The response JSON holds a "rol_notas" table for the grid and a "config"
                    // table whose first row gives the record count shown in the label.
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(x.content);
                    grid_lista.DataSource = ds.Tables["rol_notas"];
                    label_registros.Text = ds.Tables["config"].Rows[0]["registros"].ToString();
                    // Row 0 is the header, so only data positions that still exist are restored.
                    // For example, a previous Row of 5 is kept only if the reloaded grid has at
                    // least 6 rows; otherwise the grid keeps its default position.
                    if (recordarrow)
                    {
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                        { grid_lista.TopRow = lasttoprow; }
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                        { grid_lista.Row = lastrow; }
                    }                    
                }
                // Runs even when the call failed, so the rows now visible get their colours.
                AfterScroll();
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
            cmd_actualizar.Enabled = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// F5 opens the employee picker. A chosen employee's number is written to Tag as well as
        /// Value, so txt_empleado_Validated sees them as equal and skips a second lookup. The TAB
        /// moves focus on. Other keys go to the shared key processing.
        /// </summary>
        private void txt_empleado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_empleado.ReadOnly)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                mod_rol_empleados_mini respplan = clscom.Lista_Empleados(false, false, 0);
                if (respplan.encontrado == 1)
                {
                    txt_empleado.Tag = respplan.empl_numero;
                    txt_empleado.Value = respplan.empl_numero;
                    txt_empleado_nombre.Text = respplan.empl_nombre_comp;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// Tag holds the last resolved employee number. A server search runs only when the typed
        /// number differs from it. The search result replaces both the number and the name, so an
        /// unmatched entry is overwritten by whatever the search returns. Tag is updated
        /// afterwards, so the next validation without a change skips the search.
        /// </summary>
        private async void txt_empleado_Validated(object sender, EventArgs e)
        {
            if (Mycls.tolng(txt_empleado.Tag) != Mycls.tolng(txt_empleado.Value))
            {
                var pla_mini = await clscom.Search_Empleado(txt_empleado.Value, false, false, 0, true);
                txt_empleado.Value = pla_mini.empl_numero;
                txt_empleado_nombre.Text = pla_mini.empl_nombre_comp;
            }
            txt_empleado.Tag = Mycls.tolng(txt_empleado.Value);
        }

        /// <summary>
        /// Styles only the rows from TopRow to BottomRow, which is why it runs after every scroll,
        /// sort and load. Cancelled rows (rnot_anulado = 1) are pink. Other rows are black when
        /// dated on or before m_fechacierre and blue when dated after it.
        /// </summary>
        private void AfterScroll()
        {
            // BottomRow is 0 when only the header row exists, so an empty grid is skipped.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                for (int i = grid_lista.TopRow; i <= grid_lista.BottomRow; i++)
                {
                    if (Mycls.toint(grid_lista[i, "rnot_anulado"]) == 1)
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = System.Drawing.Color.Pink;
                        grid_lista.Rows[i].StyleNew.ForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        if(Mycls.todate(grid_lista[i, "rnot_fecha"]) <= m_fechacierre)
                        {
                            grid_lista.Rows[i].StyleNew.BackColor = System.Drawing.Color.White;
                            grid_lista.Rows[i].StyleNew.ForeColor = System.Drawing.Color.Black;
                        } else
                        {
                            grid_lista.Rows[i].StyleNew.BackColor = System.Drawing.Color.White;
                            grid_lista.Rows[i].StyleNew.ForeColor = System.Drawing.Color.FromArgb(0, 0, 194);
                        }                        
                    }
                }
            }
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F5 in the grid opens the selected document, through the same permission check as the
        /// button.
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

        private void grid_lista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll();
        }

        private void grid_lista_AfterSort(object sender, SortColEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// A manual refresh starts from the top and does not restore the previous row.
        /// </summary>
        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            GridLista_Cargar(false);
            grid_lista.Focus();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Requires the create permission. Only one data form named "rol_trans_cruces_data" may
        /// exist at a time; if one is open, the user is told and that form is focused instead. The
        /// list is not reloaded here.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear, false))
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if (!sam3_core.FormaExiste("rol_trans_cruces_data"))
            {
                rol_trans_cruces_data x = new rol_trans_cruces_data();
                x.Transacc_Crear();
                x.MdiParent = sam3_core.m_mainform;
                x.Show();
                x.Focus();
                x.WindowState = FormWindowState.Normal;                
            }
            else
            {
                clscom.msgexcl("Ya existe un comprobante en creación/modificación", "");
                sam3_core.FormaEnfocarSiExiste("rol_trans_cruces_data", MdiParent);
            }
        }

        /// <summary>
        /// Requires the modify permission and a data row. A cancelled document is refused. The same
        /// single-data-form rule as in cmd_nuevo_Click applies. Errors such as a missing cell value
        /// are caught and shown.
        /// </summary>
        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod, false))
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    if (Mycls.toint(grid_lista[grid_lista.Row, "rnot_anulado"]) == 1)
                    {
                        clscom.msgerror("Comprobante anulado, no puede ser modificado", "");
                    }
                    else
                    {
                        var tiponota = grid_lista[grid_lista.Row, "rnot_tipo"].ToString();
                        var numsuc = Mycls.toint(grid_lista[grid_lista.Row, "rnot_sucursal"]);
                        long numdoc = Mycls.toint(grid_lista[grid_lista.Row, "rnot_numero"]);
                        if (!sam3_core.FormaExiste("rol_trans_cruces_data"))
                        {
                            rol_trans_cruces_data formfactura = new rol_trans_cruces_data { MdiParent = MdiParent };
                            formfactura.Transacc_Modificar(tiponota, numsuc, numdoc);
                            formfactura.Show();
                            formfactura.Focus();
                        }
                        else
                        {
                            clscom.msgexcl("Ya existe un comprobante en creación/modificación", "");
                            sam3_core.FormaEnfocarSiExiste("rol_trans_cruces_data", sam3_core.m_mainform);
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
        }

        /// <summary>
        /// Requires the consult permission. An open view form is reused and given the new document
        /// key; otherwise a new one is created as a child of this form's MDI parent.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons, false))
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    var tiponota = grid_lista[grid_lista.Row, "rnot_tipo"].ToString();
                    var numsuc = Mycls.toint(grid_lista[grid_lista.Row, "rnot_sucursal"]);
                    long numdoc = Mycls.toint(grid_lista[grid_lista.Row, "rnot_numero"]);
                    rol_trans_cruces_ver formfactura = (rol_trans_cruces_ver)sam3_core.FormaGetObj("rol_trans_cruces_ver");
                    if (formfactura == null)
                    {
                        formfactura = new rol_trans_cruces_ver();
                        formfactura.MdiParent = MdiParent;
                    }
                    formfactura.Transacc_Consultar(tiponota, numsuc, numdoc);
                    formfactura.Show();
                    formfactura.Focus();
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
        /// Requires the maintenance permission. It opens the cancellation dialog filled from the
        /// selected row and, when the dialog returns OK, posts the typed reason as the body of the
        /// cancel call. The cleanup at the end runs on every path, including a refused row and a
        /// dismissed dialog.
        /// </summary>
        private async void cmd_anular_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant, false))
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    int visualizarclave = 0;
                    // The row index is kept before the await, so the result updates the row that
                    // was cancelled even if the cursor moves while the call runs.
                    int xrow = grid_lista.Row;
                    string tiponota = grid_lista[grid_lista.Row, "rnot_tipo"].ToString();
                    int numsuc = Mycls.toint(grid_lista[grid_lista.Row, "rnot_sucursal"]);
                    long numdoc = Mycls.tolng(grid_lista[grid_lista.Row, "rnot_numero"]);
                    DateTime fecha = Mycls.todate(grid_lista[grid_lista.Row, "rnot_fecha"]);
                    decimal totalfac = Mycls.todec(grid_lista[grid_lista.Row, "rnot_valor"]);
                    string nombrecli = "";
                    if (visualizarclave == 0)
                    {
                        cxc_trans_anulacion anulform = new cxc_trans_anulacion();
                        anulform.txt_trans_tipo.Text = tiponota;
                        anulform.txt_trans_sucursal.Value = numsuc;
                        anulform.txt_trans_numero.Value = numdoc;
                        anulform.txt_cliente_nombre.Text = nombrecli;
                        anulform.txt_fecha.Value = fecha;
                        anulform.txt_total.Value = totalfac;
                        // The dialog is modal, so the code below waits until the user confirms or
                        // cancels it.
                        anulform.ShowDialog();
                        if (anulform.DialogResult == DialogResult.OK)
                        {
                            loadcircle.Start();
                            cmd_anular.Enabled = false;
                            cmd_nuevo.Enabled = false;
                            cmd_consultar.Enabled = false;
                            bool procesado = false;
                            var parametros = "tipo=" + tiponota + "&suc=" + numsuc.ToString() + "&num=" + numdoc.ToString();
                            var x = await clscom.Api_Post(anulform.txt_motivo.Text, "srv_rol", "rol_trans_cruces_data_anul", parametros, true, e_servidor.local);
                            if (x.valido)
                            {
                                procesado = true;
                            }
                            if (procesado)
                            {
                                // The row is marked in place instead of reloading the list.
                                // Because the cell now holds 1, later AfterScroll runs keep the
                                // row pink.
                                grid_lista[xrow, "rnot_anulado"] = 1;
                                grid_lista.Rows[xrow].StyleNew.BackColor = System.Drawing.Color.Pink;
                                grid_lista.Rows[xrow].StyleNew.ForeColor = System.Drawing.Color.Black;
                            }
                        }
                        // The dialog was shown with ShowDialog, so it is disposed explicitly after
                        // its fields have been read.
                        anulform.Dispose();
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
            cmd_anular.Enabled = true;
            cmd_nuevo.Enabled = true;
            cmd_consultar.Enabled = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Requires the print permission. The report is set up from the "srv_rol" print endpoint
        /// with the document key and the "rol_notas" and "rol_pagos" tables, then printed.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print, false))
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    var tiponota = grid_lista[grid_lista.Row, "rnot_tipo"].ToString();
                    var numsuc = Mycls.toint(grid_lista[grid_lista.Row, "rnot_sucursal"]);
                    long numdoc = Mycls.toint(grid_lista[grid_lista.Row, "rnot_numero"]);
                    var parametros = "tipo=" + tiponota + "&suc=" + numsuc.ToString() + "&num=" + numdoc.ToString();
                    clscom.Report_Init("srv_rol", "rol_trans_cruces_print", parametros, "rol_notas", "rol_pagos", "", "");
                    clscom.Report_PrintExt2("", "", true, true);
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
            grid_lista.Focus();
        }

        /// <summary>
        /// Administrator rights are checked again here, because a click or PerformClick can reach
        /// this handler apart from the button's visibility.
        /// </summary>
        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    var tiponota = grid_lista[grid_lista.Row, "rnot_tipo"].ToString();
                    var numsuc = Mycls.toint(grid_lista[grid_lista.Row, "rnot_sucursal"]);
                    long numdoc = Mycls.toint(grid_lista[grid_lista.Row, "rnot_numero"]);

                    clscom.AuditoriaVer("RO", "CRUCE", numsuc, tiponota, numdoc);
                    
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

        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }
                
        /// <summary>
        /// Any text editor the grid opens is made read-only, so cell text can be selected or copied
        /// but not changed.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_lista.Editor is System.Windows.Forms.TextBox)
            {
                (grid_lista.Editor as System.Windows.Forms.TextBox).ReadOnly = true;
            }
        }

        /// <summary>
        /// Requires the maintenance permission and a data row. It posts the selected document's
        /// key, with no body, to the "srv_cxc" individual accounting endpoint. The result is not
        /// checked and the list is not reloaded; the spinner is stopped on every path.
        /// </summary>
        private async void Contabilizar()
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant, false))
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            try
            {
                if (grid_lista.Row > 0)
                {
                    string xnot_tipo = grid_lista[grid_lista.Row, "rnot_tipo"].ToString();
                    int xnot_sucursal = Mycls.toint(grid_lista[grid_lista.Row, "rnot_sucursal"]);
                    long xnot_numero = Mycls.toint(grid_lista[grid_lista.Row, "rnot_numero"]);

                    loadcircle.Start();
                    var parametros = "tipo=" + xnot_tipo + "&suc=" + xnot_sucursal.ToString() + "&num=" + xnot_numero.ToString();
                    await clscom.Api_Post(null, "srv_cxc", "cxc_proc_contabilizacion_indiv", parametros, true, e_servidor.local);
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            loadcircle.Stop();
            grid_lista.Focus();
        }
    }
}
