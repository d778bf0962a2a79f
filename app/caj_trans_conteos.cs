/*
 * Lists cash-count vouchers for a branch, cash box, date range and search text fetched from the
 * srv_caj service, colours each row by state, and runs create, modify, view, void, print and audit
 * actions on the selected row. Shown awaits an init call that fills the local branch and cash-box
 * lists, the permission string and the default filters, then calls Lista_Cargar to fill the grid.
 * The Tag of txt_sucursal and txt_caja holds the last accepted value, so their Validated handlers
 * look up again only when the entry differs from it. AfterScroll paints the rows in view.
 * AfterRowColChange copies the current row's colours into the grid's focus and highlight styles,
 * so the selected row keeps its state colour.
 */
using SamServer;

using C1.Win.C1Input;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;



using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class caj_trans_conteos : Form
    {
        /// <summary>
        /// Branch list from the init response, searched locally by the F5 list and by
        /// txt_sucursal_Validated; it stays null until Shown's init call succeeds.
        /// </summary>
        private List<mod_mant_sucursales_mini> m_sucursales;
        private List<mod_caja_cuentas_mini> m_cajas;
        /// <summary>
        /// Shared helper that every API call, lookup list, report and message box on this form goes
        /// through.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Permission string from the init config; every action except audit passes it to
        /// PermisoLeerEspecifico with the specific right that action needs.
        /// </summary>
        private string m_permiso = "";

        public caj_trans_conteos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets txt_caja.Tag to "" so that txt_caja_Validated's Tag.ToString() comparison has a
        /// value before init fills it.
        /// </summary>
        private void cxc_trans_cobros_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            txt_caja.BackColor = sam3_styles.ColorBackCaja1;
            txt_caja.Tag = "";
            // Position comes from per-user settings keyed by the form's Name, with the current
            // value as the default; FormClosed stores it back.
            Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // Overrides the designer's 19-pixel rows and RowRange selection with 21-pixel rows and
            // whole-row selection.
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            // Highlight and focus backgrounds start transparent so the per-row colours painted by
            // AfterScroll show through, while the gray double borders mark the current row.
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
        //+ Form events
        private async void cxc_trans_cobros_Shown(object sender, EventArgs e)
        {
            // The init response is a JSON object with mant_sucursales and caja_cuentas arrays and
            // a config array whose first element carries PERMISO, FECHAACTUAL, SUCURSAL_DEFAULT
            // and CAJA_DEFAULT.
            loadcircle.Start();
            label_registros.Text = "...";
            try
            {
                mod_apiresp r1 = await clscom.Api_Get("srv_caj", "caj_trans_conteos_init", "", true);
                if (r1.valido)
                {
                    JObject o = JsonConvert.DeserializeObject<JObject>(r1.content);

                    m_sucursales = JsonConvert.DeserializeObject<List<mod_mant_sucursales_mini>>(o["mant_sucursales"].ToString());
                    m_cajas = JsonConvert.DeserializeObject<List<mod_caja_cuentas_mini>>(o["caja_cuentas"].ToString());

                    m_permiso = o["config"].First["PERMISO"].ToString();
                    txt_fecha2.Value = Mycls.todate(o["config"].First["FECHAACTUAL"]);
                    // The default range ends on the server's current date and starts 30 days
                    // before it, so it covers 31 calendar days counting both ends.
                    txt_fecha1.Value = Mycls.todate(o["config"].First["FECHAACTUAL"]).AddDays(-30);

                    txt_sucursal.Value = Mycls.toint(o["config"].First["SUCURSAL_DEFAULT"]);
                    // Tag holds the accepted branch number, so txt_sucursal_Validated sees no
                    // change until the user types a different one.
                    txt_sucursal.Tag = Mycls.toint(o["config"].First["SUCURSAL_DEFAULT"]);
                    mod_mant_sucursales_mini MiSucursal = clscom.Search_SucursalCLS(m_sucursales, txt_sucursal.Value, false);
                    txt_sucursal_desc.Text = MiSucursal.suc_descripcion;

                    txt_caja.Text = o["config"].First["CAJA_DEFAULT"].ToString();
                    txt_caja.Tag = o["config"].First["CAJA_DEFAULT"].ToString();
                    // The default cash box is looked up only among the boxes of the default
                    // branch.
                    mod_caja_cuentas_mini m = clscom.Search_CajasCLS(m_cajas, txt_caja.Text, false, Mycls.toint(txt_sucursal.Value));
                    txt_caja_desc.Text = m.caja_descripcion;
                }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex, "", ""); }
            // These steps run whether init succeeded, failed or threw, so the list is loaded with
            // whatever filter values are present at that point.
            loadcircle.Stop();
            label_registros.Text = "";
            Lista_Cargar(false);
            // Only administrators see the audit button; cmd_auditoria_Click checks the same flag
            // again before acting.
            if (sam3_core.m_usersession.usuario_administrador == 1)
            {
                cmd_auditoria.Visible = true;
            }
            grid_lista.Focus();
        }
        private void cxc_trans_cobros_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Position is saved only when the form is not minimized, so a minimized location is
            // not stored as the place to reopen.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }
        private void cxc_trans_cobros_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts reach the form first, and they act only while
            // no grid cell editor is open; F5 is handled by the grid and the lookup boxes instead.
            if (grid_lista.Editor == null)
            {
                if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
               {                
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // Esc from the grid moves to the search box; a second Esc from there closes
                    // the form through cmd_salir.
                    if (grid_lista.Focused){
                       txt_buscar.Focus();
                    }
                   else{
                    cmd_salir.PerformClick();
                   }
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
        //+ grid
        public async void Lista_Cargar(bool recordarrow)
        {
            // Declared async void, so callers continue without waiting; errors are caught here and
            // reported through msgerror_ex. The current row and top row are kept before the reload
            // so they can be restored when recordarrow is true.
            try
            {
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                loadcircle.Start();
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";
                string p = "sucursal=" + txt_sucursal.Value.ToString();
                // Dates are sent as yyyy-MM-dd whatever the display format is. The search text is
                // trimmed and URL-encoded, so '&' or '=' typed in it does not change the query
                // string.
                p = p + "&caja=" + txt_caja.Text + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd") + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);
                mod_apiresp r = await clscom.Api_Get("srv_caj", "caj_trans_conteos_lista", p);
                if (r.valido)
                {
                    // The response deserializes to a DataSet: its caja_conteo table is bound to
                    // the grid, and the first row of its config table gives the record count shown
                    // in label_registros.
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(r.content);
                    grid_lista.DataSource = ds.Tables["caja_conteo"];
                    label_registros.Text = ds.Tables["config"].Rows[0]["registros"].ToString();
                    // A saved position is restored only if it is above 1 and still below the new
                    // row count. For example, with Row 7 and TopRow 3 before the reload and 5 data
                    // rows after it (Rows.Count 6, header included), TopRow 3 is restored but Row
                    // 7 is not.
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
                }
                // Repaints the visible rows even when the response was not valid, then moves to
                // column 0 if any data row exists.
                AfterScroll();
                if (grid_lista.Rows.Count > 1) { grid_lista.Col = 0; }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex, "", ""); }
            // Runs after both success and error, so the refresh button is always re-enabled.
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
            grid_lista.Focus();
        }
        /// <summary>
        /// With row 0 it paints every row from TopRow to BottomRow; with a positive row it paints
        /// only that row. Rules apply in order: a voided row is pink on black; otherwise a count
        /// dated on or before the box's last closing (caja_ultcierre) is black; anything later is
        /// dark blue. A count dated on the closing day is black, while one dated a day later is
        /// blue.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            // Skips painting when no data row is in view, since BottomRow stays at 0 when only the
            // header row exists.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                int i = row == 0 ? grid_lista.TopRow : row;
                while (i <= (row==0 ? grid_lista.BottomRow : row))
                {
                    if (Mycls.toint(grid_lista[i, "cajcont_anulado"]) == 1)
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = Color.Pink;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
                    }
                    else if (Mycls.todate(grid_lista[i, "cajcont_fecha"]) <= Mycls.todate(grid_lista[i, "caja_ultcierre"]))
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }
                    i = i + 1;
                }
            }
        }
        private void grid_lista_Click(object sender, EventArgs e)
        {
            
        }
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
           // F5 on the grid opens the read-only view of the selected voucher through
           // cmd_consultar.
           if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            } 
        }
        private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Scrolling brings new rows into view; painting them here colours rows that
            // AfterScroll had not reached yet.
            AfterScroll();
        }
        private void grid_lista_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            AfterScroll();
        }
        //+ Botones
        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            // A manual refresh does not restore the previous row or scroll position.
            Lista_Cargar(false);
            grid_lista.Focus();
        }
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            // Needs the create right. Only one caj_trans_conteos_data form may exist, found by
            // name; if one is already open, the user is warned and that form is focused instead.
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear, false))
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if (!sam3_core.FormaExiste("caj_trans_conteos_data"))
            {
                caj_trans_conteos_data f1 = new caj_trans_conteos_data();
                // Transacc_Crear is called before Show, and the new form is parented to the
                // application's main form.
                f1.Transacc_Crear();
                f1.MdiParent = sam3_core.m_mainform;
                f1.Show();
                f1.Focus();
                f1.WindowState = FormWindowState.Normal;
            }
            else
            {
                clscom.msgexcl("Ya existe un comprobante en creación/modificación", "");
                sam3_core.FormaEnfocarSiExiste("caj_trans_conteos_data", MdiParent);
            }
        }
        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            // Needs the modify right and a data row (row 0 is the header); voided vouchers are
            // refused. The branch and number of the selected row identify the voucher to load.
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod, false))
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    if (Mycls.toint(grid_lista[grid_lista.Row, "cajcont_anulado"]) == 1)
                    {
                        clscom.msgerror("Comprobante anulado, no puede ser modificado", "");
                    }
                    else
                    {
                        int suc = Mycls.toint(grid_lista[grid_lista.Row, "cajcont_sucursal"]);
                        long trans = Mycls.tolng(grid_lista[grid_lista.Row, "cajcont_numero"]);
                        if (!sam3_core.FormaExiste("caj_trans_conteos_data"))
                        {
                            caj_trans_conteos_data f1 = new caj_trans_conteos_data();
                            f1.MdiParent = MdiParent;
                            f1.Transacc_Modificar(suc, trans);
                            f1.Show();
                            f1.Focus();
                        }
                        else
                        {
                            clscom.msgexcl("Ya existe un comprobante en creación/modificación", "");
                            sam3_core.FormaEnfocarSiExiste("caj_trans_conteos_data", sam3_core.m_mainform);
                        }
                    }
                }
                catch (Exception ex) { clscom.msgerror_ex(ex, "", ""); }
            }
            else { sam3_styles.Beep(); }
        }
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // Needs the consult right. Unlike create and modify, an already open
            // caj_trans_conteos_ver form is reused and loaded with the newly selected voucher.
            grid_lista.Focus();
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons, false))
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    int suc = Mycls.toint(grid_lista[grid_lista.Row, "cajcont_sucursal"]);
                    long trans = Mycls.tolng(grid_lista[grid_lista.Row, "cajcont_numero"]);
                    caj_trans_conteos_ver f1 = (caj_trans_conteos_ver)sam3_core.FormaGetObj("caj_trans_conteos_ver");
                    if (f1 == null) {
                        f1 = new caj_trans_conteos_ver();
                        f1.MdiParent = MdiParent;
                    }
                    f1.Transacc_Consultar(suc, trans);
                    f1.Show();
                    f1.Focus();
                }
                catch (Exception ex) { clscom.msgerror_ex(ex, "", ""); }
            }
            else { sam3_styles.Beep(); }
        }
        private async void cmd_anular_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            // Needs the maintenance right; early returns here skip the re-enabling at the end,
            // because nothing has been disabled yet.
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant, false)) 
            { 
                clscom.msgexcl("Usuario No autorizado.", ""); 
                return; 
            }
            if (grid_lista.Row > 0 && Mycls.toint(grid_lista[grid_lista.Row, "cajcont_anulado"]) == 1)
            {
                clscom.msgerror("Comprobante anulado, no puede ser modificado", "");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    int opcion1 = 0;
                    //Recibo Numero, sucursal, fecha y valores
                    int xrow = grid_lista.Row;
                    int suc = Mycls.toint(grid_lista[grid_lista.Row, "cajcont_sucursal"]);
                    long trans = Mycls.tolng(grid_lista[grid_lista.Row, "cajcont_numero"]);
                    DateTime fecha = Mycls.todate(grid_lista[grid_lista.Row, "cajcont_fecha"]);
                    decimal total = Mycls.todec(grid_lista[grid_lista.Row, "cajcont_valortotal"]);
                    if (opcion1 == 0)
                    {
                        //Pido Motivo de anulacion
                        caj_trans_conteos_anulacion anulform = new caj_trans_conteos_anulacion();
                        // The dialog is prefilled with the voucher's branch, number, date and
                        // total; only its motive text is sent back to the server.
                        anulform.txt_sucursal.Value = suc;
                        anulform.txt_trans_numero.Value = trans;
                        anulform.txt_fecha.Value = fecha;
                        anulform.txt_total.Value = total;
                        anulform.ShowDialog();
                        if (anulform.DialogResult == DialogResult.OK)
                        {
                            loadcircle.Start();
                            cmd_anular.Enabled = false; cmd_nuevo.Enabled = false; cmd_consultar.Enabled = false;
                            bool procesado = false;
                            string p = "suc=" + suc.ToString() +"&num=" + trans.ToString();
                            // Posts the motive as the request body to caj_trans_conteos_data_anul,
                            // with branch and number in the query string.
                            mod_apiresp r = await clscom.Api_Post(anulform.txt_motivo.Text, "srv_caj", "caj_trans_conteos_data_anul", p);
                            if (r.valido)
                            {
                                procesado = true;
                            }
                            if (procesado)
                            {
                                // Updates the row in place without reloading the list. The focus
                                // and highlight styles are set to pink as well, because the row
                                // stays current and AfterRowColChange, which normally copies its
                                // colours, does not fire.
                                grid_lista[xrow, "cajcont_anulado"] = 1;
                                grid_lista[xrow, "estado"] = "ANUL";
                                grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
                                grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
                                grid_lista.Styles.Focus.BackColor = Color.Pink;
                                grid_lista.Styles.Focus.ForeColor = Color.Black;
                                grid_lista.Styles.Highlight.BackColor = Color.Pink;
                                grid_lista.Styles.Highlight.ForeColor = Color.Black;
                            }
                        }
                        // The dialog is disposed on every path after it is shown, since a form
                        // shown with ShowDialog is not disposed when it closes.
                        anulform.Dispose();
                    }
                }
                catch (Exception ex) { clscom.msgerror_ex(ex, "", ""); }
            }
            else { sam3_styles.Beep(); }
            // Restores the spinner and the three buttons after success, a cancelled dialog, an
            // error, or the beep for a missing row.
            loadcircle.Stop();
            cmd_anular.Enabled = true; cmd_nuevo.Enabled = true; cmd_consultar.Enabled = true;
            grid_lista.Focus();
        }
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
			// Needs the print right. The report is built from the selected voucher's branch and
			// number, with caja_conteo and caja_conteo_det as the header and detail tables.
			if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print, false))
			{
				clscom.msgexcl("Usuario No autorizado.", "");
				return;
			}
			if (grid_lista.Row > 0)
            {
                try
                {
                    int suc = Mycls.toint(grid_lista[grid_lista.Row, "cajcont_sucursal"]);
                    long trans = Mycls.tolng(grid_lista[grid_lista.Row, "cajcont_numero"]);
                    string p = "suc=" + suc.ToString() + "&num=" + trans.ToString();
                    clscom.Report_Init("srv_caj", "caj_trans_conteos_print", p, "caja_conteo", "caja_conteo_det", "", "");
                    clscom.Report_PrintExt2();
                }
                catch (Exception ex) { clscom.msgerror_ex(ex, "", ""); }
            }
            else { sam3_styles.Beep(); }
            grid_lista.Focus();
        }
        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            // Checks the administrator flag directly instead of m_permiso, the same flag that
            // decides whether the button is visible.
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    int suc = Mycls.toint(grid_lista[grid_lista.Row, "cajcont_sucursal"]);
                    long trans = Mycls.tolng(grid_lista[grid_lista.Row, "cajcont_numero"]);
                    clscom.AuditoriaVer("CA", "CONTEO CAJA", suc, "", trans);
                }
                catch (Exception ex) { clscom.msgerror_ex(ex, "", ""); }
            }
            else { sam3_styles.Beep(); }
        }
        private void cmd_close_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which saves the window position.
            Close();
        }
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (grid_lista.Editor is TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }
        //+ Cajas
        private void txt_caja_TextChanged(object sender, EventArgs e)
        {

        }
        private void txt_caja_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens a list of the cash boxes of the current branch. When one is chosen, Tag and
            // Text are set to the same value so Validated skips its lookup, and TAB moves on to
            // the next field.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_caja_cuentas_mini m = clscom.Lista_CajasCLS(m_cajas, Mycls.toint(txt_sucursal.Value));
                if (m.encontrado == 1)
                {
                    txt_caja.Tag = m.caja_cuenta;
                    txt_caja.Text = m.caja_cuenta;
                    txt_caja_desc.Text = m.caja_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else { sam3_core.KeysProcessEventSoloEnter(e); }
        }
        private async void txt_caja_Validated(object sender, EventArgs e)
        {
            // Looks up only when the text differs from the last accepted value. This lookup goes
            // to the server with branch 0, not to the local m_cajas list. On a miss, the text, tag
            // and description are all cleared, so a mistyped box leaves an empty filter.
            if (txt_caja.Tag.ToString() != txt_caja.Text)
            {
                // Because the handler is async void, the result is applied after the await, when
                // focus may already have moved to the next field.
                mod_caja_cuentas_mini m = await clscom.Search_Caja(txt_caja.Text, false, 0);
                if (m.encontrado == 1)
                {
                    txt_caja_desc.Text = m.caja_descripcion;
                    txt_caja.Tag = txt_caja.Text;
                }
                else
                {
                    txt_caja_desc.Text = "";
                    txt_caja.Text = "";
                    txt_caja.Tag = "";
                }
            }
        }
        //+ Sucursales
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 lists every branch from the local list. Choosing one sets Tag and Value together,
            // so txt_sucursal_Validated finds no change; txt_caja is left as it was.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_mant_sucursales_mini m = clscom.Lista_SucursalesCLS(m_sucursales);
                if (m.encontrado == 1)
                {
                    txt_sucursal.Tag = m.suc_numero;
                    txt_sucursal.Value = m.suc_numero;
                    txt_sucursal_desc.Text = m.suc_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else { sam3_core.KeysProcessEvent(sender, e, true); }
        }
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            // Tag and Value are compared as integers. On a change, the lookup result's number and
            // description replace the entry, whatever the lookup returns.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                mod_mant_sucursales_mini m = clscom.Search_SucursalCLS(m_sucursales, txt_sucursal.Value, false);
                txt_sucursal.Tag = m.suc_numero;
                txt_sucursal.Value = m.suc_numero;
                txt_sucursal_desc.Text = m.suc_descripcion;
            }
        }

        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Acts only when the row changes and the new row is a data row, not the header.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    // A row at the top or bottom edge of the view may have just scrolled in
                    // through the keyboard, so it is painted first, so that its StyleNew colours
                    // exist before they are copied.
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);
                    }
                    // Copies the row's own colours into the focus and highlight styles, so that
                    // moving onto a voided row shows pink and a closed one black, instead of the
                    // transparent defaults set in Load.
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }
        }
    }
}
