/*
 * Lists order headers for one warehouse, date range, status and search text, and starts the
 * actions that work on the selected row. Shown asks the server for initial data: the warehouse
 * list, the permission string kept in m_permiso, the current date and the inventory close date. It
 * then calls Lista_Cargar, which binds the returned table to grid_lista. AfterScroll and
 * grid_lista_AfterRowColChange colour rows from their pedh_anulado and pedh_entregado flags, and
 * show the concepto of the current row. Each button handler checks m_permiso before opening a
 * data, view or transactions form, printing, or posting an annulment; function keys reach the same
 * handlers through PerformClick.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;


namespace sam3_api
{
    public partial class inv_trans_pedidos : Form
    {
        /// <summary>
        /// fechacierre_inv and m_permiso are filled only by the init response in Shown. Every
        /// action handler passes m_permiso to PermisoLeerEspecifico.
        /// </summary>
        DateTime fechacierre_inv; string m_permiso = "";
        /// <summary>
        /// The one helper instance used by every handler for API calls, message boxes, warehouse
        /// combo loading, audit viewing and reports.
        /// </summary>
        readonly sam3_apiclass dts = new sam3_apiclass();
        public inv_trans_pedidos()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Restores the position that FormClosed saved under this form's Name, fills the status
        /// combo, and overrides the designer's grid settings: 21-pixel rows instead of 19,
        /// whole-row selection, highlight always on. The transparent Focus and Highlight
        /// backgrounds set here are replaced per row by grid_lista_AfterRowColChange.
        /// </summary>
        private void inv_trans_egresos_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            combo_bodega.EditorBackColor = sam3_styles.ColorBackInventarios1;
            // F10 in the form's KeyDown checks Visible, and the click handler checks the admin
            // flag again, so the shortcut and the button follow the same rule.
            cmd_auditoria.Visible = (sam3_core.m_usersession.usuario_administrador == 1);

            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            CargarEstados();

            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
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
        /// <summary>
        /// Runs in Shown rather than Load, so the window is already on screen while the init call
        /// is awaited. If the response is not valid, the warehouse combo stays empty and the three
        /// config values are not set.
        /// </summary>
        private async void inv_trans_egresos_Shown(object sender, EventArgs e)
        {
            loadcircle.Start(); label_registros.Text = "...";
            mod_apiresp resp = await dts.Api_Get("srv_inv", "inv_trans_pedidos_init", "", true);
            if (resp.valido)
            {
                var arr = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(resp.content);
                dts.App_CargarBodegas((Newtonsoft.Json.Linq.JArray)arr["inv_bodegas"], combo_bodega, true);
                // config is an array; First takes its first element, and the same row supplies the
                // permission string, the current date and the close date.
                m_permiso = arr["config"].First["PERMISO_PEDIDOS"].ToString();
                txt_fecha2.Value = Mycls.todate(arr["config"].First["FECHAACTUAL"]);
                fechacierre_inv = Mycls.todate(arr["config"].First["FECHACIERRE_INV"]);
            }
            loadcircle.Stop(); label_registros.Text = "";
            // Runs whether or not init succeeded, so fecha1 always ends up 30 days before whatever
            // fecha2 holds.
            txt_fecha1.Value = Mycls.todate(txt_fecha2.Value).AddDays(-30);
            combo_estado.SelectedIndex = 0;
            // Lista_Cargar is async void and is not awaited, so the Focus call below runs while
            // the list may still be loading.
            Lista_Cargar(false);
            grid_lista.Focus();
        }
        /// <summary>
        /// The position is saved only when the window is not minimized, because a minimized window
        /// reports a parked position far off screen that would be restored next time.
        /// </summary>
        private void inv_trans_egresos_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }
        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control. F6, F7 and F10
        /// are consumed only when their button is enabled or visible; otherwise the key passes on.
        /// F5 and Ctrl+P are handled in Grid_Lista_KeyDown instead, so they work only while the
        /// grid has focus.
        /// </summary>
        private void inv_trans_egresos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (!e.Control && !e.Alt && !e.Shift)
                {
                    // A non-null Editor means a grid cell editor is open, and Escape is left for
                    // it to cancel the edit.
                    if (grid_lista.Editor == null)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        // Escape is already marked handled here, so while the warehouse list is
                        // dropped down the key is consumed and nothing else happens. From the
                        // grid, a first Escape moves focus to the warehouse combo and a second one
                        // closes the form.
                        if (!combo_bodega.DroppedDown)
                        {
                            if (grid_lista.Focused)
                            {
                                combo_bodega.Focus();
                            }
                            else
                            {
                                cmd_close.PerformClick();
                            }
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.F9)
            {
                // F9 is consumed without an action, so it never reaches the focused control.
                if (!e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            else if (e.KeyCode == Keys.F4)
            {
                if (!e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_nuevo.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F6)
            {
                if (!e.Control && !e.Alt && !e.Shift)
                {
                    if (cmd_modificar.Enabled)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        cmd_modificar.PerformClick();
                    }
                }
            }
            else if (e.KeyCode == Keys.F3)
            {
                if (!e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_anular.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F7)
            {
                if (!e.Control && !e.Alt && !e.Shift)
                {
                    if (cmd_transacciones.Enabled)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        cmd_transacciones.PerformClick();
                    }
                }
            }
            else if (e.KeyCode == Keys.F10)
            {
                if (!e.Control && !e.Shift && !e.Alt)
                {
                    if (cmd_auditoria.Visible)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        cmd_auditoria.PerformClick();
                    }
                }
            }
            else if (e.KeyCode == Keys.F11)
            {
                if (!e.Control && !e.Shift && !e.Alt)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_actualizar.PerformClick();
                }
            }
        }
        /// <summary>
        /// Saves Row and TopRow before the rebind so recordarrow can restore them. It builds the
        /// query from the combos and dates, binds the inv_pedidoshead array as a DataTable, shows
        /// the concepto of data row 1 and the server's record count, then recolours the visible
        /// rows. Row 0 is the header, so data rows start at 1.
        /// </summary>
        public async void Lista_Cargar(bool recordarrow)
        {
            try
            {
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;

                DateTime fechaini = Mycls.todate(txt_fecha1.Value);
                DateTime fechafin = Mycls.todate(txt_fecha2.Value);
                // Column 1 of each combo holds the code sent to the server. Column 0 is the
                // visible text, and CargarEstados hides column 1 of the status combo.
                int bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
                string estado = combo_estado.Columns[1].CellValue(combo_estado.SelectedIndex).ToString();

                loadcircle.Start(); cmd_actualizar.Enabled = false; label_registros.Text = "...";
                
                // Query string for the list call; dates go out as yyyy-MM-dd, so 1 Mar 2024
                // becomes "2024-03-01" whatever the desktop culture. The search text is
                // trimmed and URL-encoded before it is appended.
                string getdata = "bod=" + bodega.ToString() + "&fecha1=" + fechaini.ToString("yyyy-MM-dd") + "&fecha2=" + fechafin.ToString("yyyy-MM-dd");
                getdata += "&estado=" + estado + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);
                mod_apiresp x = await dts.Api_Get("srv_inv", "inv_trans_pedidos_lista", getdata, true);
                if (x.valido)
                {
                    var jTable = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(x.content);
                    grid_lista.DataSource = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(jTable["inv_pedidoshead"].ToString());
                    if (grid_lista.Rows.Count > 1)
                    {
                        // txt_observacion is overwritten only when data row 1 has a concepto;
                        // otherwise it keeps its earlier text.
                        if (!Mycls.isstrnullempty(grid_lista[1, "pedh_concepto"]))
                        {
                            txt_observacion.Text = grid_lista[1, "pedh_concepto"].ToString();
                        }
                    }

                    label_registros.Text = jTable["config"].First["registros"].ToString();

                    // A saved position is restored only if it is above row 1 and still inside the
                    // new row count. For example, lastrow 5 is skipped when the new list has three
                    // data rows, because Rows.Count is then 4.
                    if (recordarrow)
                    {
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count) { grid_lista.TopRow = lasttoprow; }
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count) { grid_lista.Row = lastrow; }
                    }
                }
                // Called even when the response was not valid, so the rows on screen are always
                // recoloured.
                AfterScroll();
            }
            catch (Exception ex) { dts.msgerror_ex(ex); }
            // Placed after the try/catch, so the spinner stops and the refresh button is enabled
            // again even when the call throws. Col 0 puts the cursor on the first column.
            loadcircle.Stop(); cmd_actualizar.Enabled = true;
            if (grid_lista.Rows.Count > 1) { grid_lista.Col = 0; }
        }
        private void CargarEstados()
        {
            combo_estado.ClearItems(); combo_estado.AddItem("TODOS;");
            combo_estado.AddItem("PENDIENTES;PENDIENTES");
            combo_estado.AddItem("ENTREGADAS;ENTREGADAS");
            combo_estado.Splits[0].DisplayColumns[1].Visible = false;
            combo_estado.SelectedIndex = 0;
        }
        private void Grid_Lista_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Only the rows on screen are coloured, so colour is applied as rows scroll into view
        /// rather than all at once after loading.
        /// </summary>
        private void Grid_Lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }
        /// <summary>
        /// Sorting moves different rows into view, so the visible range is coloured again.
        /// </summary>
        private void Grid_Lista_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            AfterScroll();
        }
        /// <summary>
        /// These shortcuts work only while the grid has focus, unlike the F-keys the form handles.
        /// </summary>
        private void Grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                if (!e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_consultar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.P)
            {
                if (e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true; e.SuppressKeyPress = true;
                    cmd_imprimir.PerformClick();
                }
            }
        }
        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            Lista_Cargar(false);
            grid_lista.Focus();
        }
        /// <summary>
        /// The order is identified by the current row's warehouse and number; the "IN" and "PEDIDO"
        /// arguments are passed as they stand.
        /// </summary>
        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            if (sam3_core.m_usersession.usuario_administrador != 1) { dts.msgexcl("Usuario No autorizado."); return; }
            if (grid_lista.Row > 0)
            {
                try
                {
                    int bodega = Mycls.toint(grid_lista[grid_lista.Row, "pedh_bodega"]);
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "pedh_num"]);

                    dts.AuditoriaVer("IN", "PEDIDO", bodega, "", numero);
                }
                catch (Exception ex) { dts.msgerror_ex(ex); }
            }
            else sam3_styles.Beep();
        }
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        /// <summary>
        /// Only one inv_trans_pedidos_data form may exist at a time, and cmd_modificar_Click shares
        /// that limit. If one is already open, it is brought forward instead of creating another.
        /// Transacc_Crear is called before the form gets its MDI parent and is shown.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear))
            {
                dts.msgexcl("Usuario No autorizado."); return;
            }
            else if (!sam3_core.FormaExiste("inv_trans_pedidos_data"))
            {
                inv_trans_pedidos_data frm = new inv_trans_pedidos_data();
                frm.Transacc_Crear();
                frm.MdiParent = sam3_core.m_mainform;
                frm.Show(); frm.Focus(); frm.WindowState = FormWindowState.Normal;
            }
            else
            {
                dts.msgexcl("Ya existe un comprobante en creación/modificación");
                sam3_core.FormaEnfocarSiExiste("inv_trans_pedidos_data", this.MdiParent);
            }
        }
        /// <summary>
        /// Row &gt; 0 excludes the header row and the no-selection state; otherwise the handler
        /// only beeps. Warehouse and number from the current row go to Transacc_Modificar on a new
        /// data form.
        /// </summary>
        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod))
            {
                dts.msgexcl("Usuario No autorizado."); return;
            }
            else if (grid_lista.Row > 0)
            {
                int bodega = Mycls.toint(grid_lista[grid_lista.Row, "pedh_bodega"]);
                long numero = Mycls.tolng(grid_lista[grid_lista.Row, "pedh_num"]);

                if (!sam3_core.FormaExiste("inv_trans_pedidos_data"))
                {
                    inv_trans_pedidos_data frm = new inv_trans_pedidos_data();
                    frm.Transacc_Modificar(bodega, numero);
                    frm.MdiParent = sam3_core.m_mainform;
                    frm.Show(); frm.Focus(); frm.WindowState = FormWindowState.Normal;
                }
                else
                {
                    dts.msgexcl("Ya existe un comprobante en creación/modificación");
                    sam3_core.FormaEnfocarSiExiste("inv_trans_pedidos_data", sam3_core.m_mainform);
                }
            }
            else sam3_styles.Beep();
        }
        /// <summary>
        /// Reuses one inv_trans_pedidos_ver instance when FormaGetObj returns it. A new instance
        /// gets this form's MDI parent. Either way, Transacc_Consultar reloads it with the selected
        /// order.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons))
            {
                dts.msgexcl("Usuario No autorizado."); return;
            }
            else if (grid_lista.Row > 0)
            {
                int bodega = Mycls.toint(grid_lista[grid_lista.Row, "pedh_bodega"]);
                long numero = Mycls.tolng(grid_lista[grid_lista.Row, "pedh_num"]);
                inv_trans_pedidos_ver frm = (inv_trans_pedidos_ver)sam3_core.FormaGetObj("inv_trans_pedidos_ver");
                if (frm == null) { frm = new inv_trans_pedidos_ver(); frm.MdiParent = this.MdiParent; }
                frm.Transacc_Consultar(bodega, numero);
                frm.Show(); frm.Focus();
            }
            else sam3_styles.Beep();
        }
        /// <summary>
        /// Rejects already-annulled, delivered or pedh_bajada orders on the client before asking
        /// for confirmation. After a successful post, the row is updated in place instead of
        /// reloading the list. xrow is captured before the await, so the row marked is the one that
        /// was confirmed even if the cursor moves during the call.
        /// </summary>
        private async void cmd_anular_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant))
            {
                dts.msgexcl("Usuario No autorizado."); return;
            }
            else if (grid_lista.Row > 0)
            {
                try
                {
                    string msgerr = "";
                    int xrow = grid_lista.Row;
                    int bodega = Mycls.toint(grid_lista[grid_lista.Row, "pedh_bodega"]);
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "pedh_num"]);
                    if (Mycls.toint(grid_lista[grid_lista.Row, "pedh_anulado"]) == 1) { msgerr = "Transacción ya se encuentra anulada."; }
                    else if (Mycls.toint(grid_lista[grid_lista.Row, "pedh_entregado"]) == 1 || Mycls.toint(grid_lista[grid_lista.Row, "pedh_bajada"]) == 1)
                    {
                        msgerr = "No puede anular un pedido entregado.";
                    }
                    if (msgerr == "")
                    {
                        // The warehouse is padded to two digits, so warehouse 3 and number 125 are
                        // shown as "03-125".
                        if (dts.msgyesno("Confirma la anulacion del pedido: " + bodega.ToString("00") + "-" + numero.ToString() + "?"))
                        {
                            loadcircle.Start();
                            mod_apiresp resp = await dts.Api_Post("", "srv_inv", "inv_trans_pedidos_data_anul", "bod=" + bodega.ToString() + "&num=" + numero.ToString());
                            if (resp.valido)
                            {
                                // The row is Pink here, but pedh_anulado is now 1, so the next
                                // AfterScroll pass repaints it LightPink. Focus and Highlight are
                                // set as well because this row is the current one.
                                grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
                                grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
                                grid_lista[xrow, "pedh_anulado"] = 1;
                                grid_lista[xrow, "estado"] = "ANULADO";
                                grid_lista.Styles.Focus.BackColor = Color.Pink; grid_lista.Styles.Focus.ForeColor = Color.Black;
                                grid_lista.Styles.Highlight.BackColor = Color.Pink; grid_lista.Styles.Highlight.ForeColor = Color.Black;
                            }
                        }
                    }
                    else dts.msgexcl(msgerr);
                }
                catch (Exception ex) { dts.msgerror_ex(ex); }
                // Runs after the try/catch and also when the user declines, stopping a spinner
                // that may never have started.
                loadcircle.Stop();
            }
            else sam3_styles.Beep();
            grid_lista.Focus();
        }
        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Needs the Imprimir permission and a data row. Sends the warehouse and number to
        /// Report_Init with the detail table name, then calls Report_PrintExt2, in that order.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print))
            {
                dts.msgexcl("Usuario No autorizado."); return;
            }
            else if (grid_lista.Row > 0)
            {
                try
                {
                    int bodega = Mycls.toint(grid_lista[grid_lista.Row, "pedh_bodega"]);
                    long numero = Mycls.tolng(grid_lista[grid_lista.Row, "pedh_num"]);
                    string getdata = "bod=" + bodega.ToString() + "&num=" + numero.ToString();
                    dts.Report_Init("srv_inv", "inv_trans_pedidos_print", getdata, "inv_pedidosdet");
                    dts.Report_PrintExt2();
                }
                catch (Exception ex) { dts.msgerror_ex(ex); }
            }
            else sam3_styles.Beep();
            grid_lista.Focus();
        }
        /// <summary>
        /// Any TextBox editor the grid opens is made read-only, so cells can be entered and copied
        /// but never changed.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (grid_lista.Editor is System.Windows.Forms.TextBox) { (grid_lista.Editor as TextBox).ReadOnly = true; }
        }
        /// <summary>
        /// Acts only when the row changes. A row at or past the visible edge is coloured alone
        /// first, since AfterScroll may not have reached it yet. Its colours are then copied into
        /// the Focus and Highlight styles, so the current row keeps its status colour instead of
        /// the transparent default.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow) { AfterScroll(e.NewRange.r1); }
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;

                    if (!Mycls.isstrnullempty(grid_lista[e.NewRange.r1, "pedh_concepto"])) { txt_observacion.Text = grid_lista[e.NewRange.r1, "pedh_concepto"].ToString(); }
                    else { txt_observacion.Text = ""; }
                }
            }
        }
        private void label_registros_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// With row 0 (the default), every row from TopRow to BottomRow is coloured; any other
        /// value colours only that row. An annulled row is LightPink even if it is also delivered.
        /// Other delivered rows get black text, and the rest get blue text on white. The guard
        /// skips grids with no visible data rows.
        /// </summary>
        void AfterScroll(int row = 0)
        {
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                for (int i = (row == 0) ? grid_lista.TopRow : row; i <= ((row == 0) ? grid_lista.BottomRow : row); i++)
                {
                    if (Mycls.toint(grid_lista[i, "pedh_anulado"]) == 1) //1=rojo
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = Color.LightPink;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
                    }
                    else if (Mycls.toint(grid_lista[i, "pedh_entregado"]) == 1)
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same consult permission as cmd_consultar_Click. It reuses one
        /// inv_trans_pedidos_ver_trans instance, creating it under this form's MDI parent if none
        /// exists, and loads the selected order's transactions into it.
        /// </summary>
        private void cmd_transacciones_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons))
            {
                dts.msgexcl("Usuario No autorizado."); return;
            }
            else if (grid_lista.Row > 0)
            {
                int bodega = Mycls.toint(grid_lista[grid_lista.Row, "pedh_bodega"]);
                long numero = Mycls.tolng(grid_lista[grid_lista.Row, "pedh_num"]);
                inv_trans_pedidos_ver_trans frm = (inv_trans_pedidos_ver_trans)sam3_core.FormaGetObj("inv_trans_pedidos_ver_trans");
                if (frm == null) { frm = new inv_trans_pedidos_ver_trans(); frm.MdiParent = this.MdiParent; }
                frm.Transacc_CargarLista(bodega, numero);
                frm.Show(); frm.Focus();
            }
            else sam3_styles.Beep();
        }
    }
}
