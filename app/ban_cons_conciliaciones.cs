/*
 * Shows the bank reconciliations for one account and date range, fetched as JSON from the srv_ban
 * service, and lets the user open, print or audit the selected row. Load restores the saved window
 * position and styles the grid. Shown reads the permission code and the server's current date,
 * sets the range to the 90 days ending on that date, and then calls Lista_Cargar. Lista_Cargar
 * binds the returned table and the record count, and AfterScroll colors each visible row by
 * whether its bancon_finalizado is blank. Keyboard shortcuts reach the buttons through the form's
 * and the grid's KeyDown handlers, which call PerformClick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data;

namespace sam3_api
{
    public partial class ban_cons_conciliaciones : Form
    {
        /// <summary>
        /// Single client object used for every service call, message box, report and audit lookup
        /// on this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Permission code from PERMISO_CONC in the init response. It stays "" if Shown's call
        /// fails, and every row-action handler passes it to PermisoLeerEspecifico.
        /// </summary>
        private string m_permiso = "";

        public ban_cons_conciliaciones()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the form is visible. The saved position is read under this form's Name, and
        /// the current Left and Top are the fallback when nothing is stored.
        /// </summary>
        private void cxc_trans_cobros_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            txt_banco.BackColor = sam3_styles.ColorBackCaja1;
            // Tag must be a non-null string because txt_banco_Validated calls ToString on it.
            // Starting at "" means an empty box triggers no account lookup.
            txt_banco.Tag = "";

            // These keys match the ones FormClosed writes, so the form reopens where it was last
            // closed.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", Top);

            // opciones de formato tabla
            grid_lista.Rows.MaxSize = 21;
            // Raises the 19-pixel row height set in the designer to 21.
            grid_lista.Rows.DefaultSize = 21;
            // estilos de tabla
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            // The selected row is always highlighted, but the Highlight and Focus backgrounds are
            // set to transparent below. The selection therefore shows only as gray borders, and
            // the per-row colors from AfterScroll stay visible.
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
        /// Runs after the form is displayed, so the spinner and the "..." status are visible during
        /// the init call.
        /// </summary>
        private async void cxc_trans_cobros_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            label_registros.Text = "...";

            try
            {
                // Asks the init endpoint for configuration. Only a response marked valid is
                // parsed; otherwise the dates keep their current values and m_permiso stays "".
                mod_apiresp leer = await clscom.Api_Get("srv_ban", "ban_cons_general_init", "", true);
                if (leer.valido)
                {
                    JObject jdatos = JsonConvert.DeserializeObject<JObject>(leer.content);
                    // First takes the first element of the config array. A missing element or key
                    // throws, and the catch below reports it.
                    m_permiso = jdatos["config"].First["PERMISO_CONC"].ToString();
                    txt_fecha2.Value = Mycls.todate(jdatos["config"].First["FECHAACTUAL"]);
                    // Both dates come from the same server date, so the range covers exactly 90
                    // calendar days up to today.
                    txt_fecha1.Value = Mycls.todate(jdatos["config"].First["FECHAACTUAL"]).AddDays(-90);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // The spinner is stopped here because Lista_Cargar starts and stops it again by
            // itself.
            loadcircle.Stop();
            label_registros.Text = "";
            // Lista_Cargar is async void and is not awaited. The Focus call runs as soon as the
            // first await inside it yields, before the list arrives.
            Lista_Cargar();
            grid_lista.Focus();
        }

        /// <summary>
        /// Position is saved only when the form is not minimized, so Load reads back the last
        /// normal placement.
        /// </summary>
        private void cxc_trans_cobros_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control does. All
        /// shortcuts are ignored while a grid cell editor is open. Escape from the grid moves focus
        /// to the bank box, and Escape anywhere else closes the form.
        /// </summary>
        private void cxc_trans_cobros_KeyDown(object sender, KeyEventArgs e)
        {
            if (grid_lista.Editor == null)
            {
                // accion ha realizar segun tecla acelerador
                if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
                {
                    // Setting both flags stops the key from also reaching the focused control.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    if (grid_lista.Focused)
                    {
                        txt_banco.Focus();
                    }
                    else
                    {
                        cmd_close.PerformClick();
                    }
                }
                else
                {
                    // F10 acts only while the audit button is visible, and the designer creates it
                    // hidden.
                    if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt && cmd_auditoria.Visible)
                    {
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        cmd_auditoria.PerformClick();
                    }
                    else
                    {
                        // F11 reloads the list through Ver/Listar, whose own ShortCut label is
                        // empty.
                        if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt)
                        {
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            cmd_actualizar.PerformClick();
                        }
                        else
                        {
                            // Ctrl+P respects the print button's Enabled state, so it can't bypass
                            // a disabled button.
                            if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift && cmd_imprimir.Enabled)
                            {
                                e.Handled = true;
                                e.SuppressKeyPress = true;
                                cmd_imprimir.PerformClick();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the grid from the service for the account and date range entered. The dates are
        /// converted first, so a bad value goes straight to the catch before anything is disabled.
        /// </summary>
        public async void Lista_Cargar()
        {
            try
            {
                DateTime fec_ing1 = Mycls.todate(txt_fecha1.Value);
                DateTime fec_ing2 = Mycls.todate(txt_fecha2.Value);

                loadcircle.Start();
                // Ver/Listar is disabled while the request is pending, so a second click can't
                // start an overlapping load.
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";

                // Builds a query such as banco=<text>&fecha1=yyyy-MM-dd&fecha2=yyyy-MM-dd. The
                // account text is sent as typed.
                string tURL = "banco=" + txt_banco.Text + "&fecha1=" + fec_ing1.ToString("yyyy-MM-dd") + "&fecha2=" + fec_ing2.ToString("yyyy-MM-dd");
                mod_apiresp leer = await clscom.Api_Get("srv_ban", "ban_cons_conciliacion_list", tURL, true);
                if (leer.valido)
                {
                    // Each top-level JSON property becomes a table. ban_conciliaciones feeds the
                    // grid, whose columns come from the designer's ColumnInfo because
                    // AutoGenerateColumns is off. Row 0 of config holds the record count shown in
                    // the label.
                    DataSet jdatos = JsonConvert.DeserializeObject<DataSet>(leer.content);
                    grid_lista.DataSource = jdatos.Tables["ban_conciliaciones"];
                    label_registros.Text = jdatos.Tables["config"].Rows[0]["registros"].ToString();
                }

                // Colors the rows now in view for the newly bound data.
                AfterScroll();

                // Row 0 is the header, so more than one row means there is data. Selecting row 1
                // raises AfterRowColChange, which copies that row's colors into the selection
                // styles.
                if (grid_lista.Rows.Count > 1)
                {
                    grid_lista.Col = 0;
                    grid_lista.Row = 1;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Runs on both the success and the exception path, so the button is never left
            // disabled.
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
        }

        /// <summary>
        /// With row 0 it recolors every row from TopRow through BottomRow. For example, TopRow 1
        /// and BottomRow 21 recolor 21 rows. With a row number it recolors only that row. Blank
        /// bancon_finalizado gives black text, and any other value gives blue (0,0,194); the
        /// background is always white.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            // evita poner color en filas en blanco
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                int linea1 = (row == 0 ? grid_lista.TopRow : row);
                int linea2 = (row == 0 ? grid_lista.BottomRow : row);
                while (linea1 <= linea2)
                {
                    if (grid_lista[linea1, "bancon_finalizado"].ToString().Trim() == "")
                    {
                        grid_lista.Rows[linea1].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[linea1].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        grid_lista.Rows[linea1].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[linea1].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }
                    linea1++;
                }
            }
 
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F5 opens the selected reconciliation, but only while the grid has focus, because the
        /// form-level handler does not map F5.
        /// </summary>
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            // accion ha realizar segun tecla acelerador
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }

        /// <summary>
        /// Rows that scroll into view get their color here.
        /// </summary>
        private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// Sorting moves rows, so the visible range is recolored.
        /// </summary>
        private void grid_lista_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// Focus returns to the grid right after the asynchronous load starts.
        /// </summary>
        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            Lista_Cargar();
            grid_lista.Focus();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Requires create permission. Only one ban_trans_ncs_data form may exist; if one does, it
        /// is brought to front instead of a new one being created.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear, false))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (sam3_core.FormaExiste("ban_trans_ncs_data") == false)
            {
                ban_trans_ncs_data frm = new ban_trans_ncs_data();

                frm.Transacc_Crear();
                frm.MdiParent = sam3_core.m_mainform;
                frm.Show();
                frm.Focus();
                frm.WindowState = FormWindowState.Normal;
                return;
            }
            else
            {
                clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                sam3_core.FormaEnfocarSiExiste("ban_trans_ncs_data", this.MdiParent);
                return;
            }
        }

        /// <summary>
        /// Requires modify permission and a selected data row. A row whose banh_anulada is 1 is
        /// rejected before any editor opens.
        /// </summary>
        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod, false))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    if (Mycls.toint(grid_lista[grid_lista.Row, "banh_anulada"]) == 1)
                    {
                        clscom.msgerror("Comprobante anulado, no puede ser modificado");
                        return;
                    }

                    string ptipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                    Int64 pnumero = Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);

                    // The editor is single-instance here as well, so an existing one is focused
                    // instead.
                    if (sam3_core.FormaExiste("ban_trans_ncs_data") == false)
                    {
                        ban_trans_ncs_data frm = new ban_trans_ncs_data();

                        frm.MdiParent = this.MdiParent;
                        frm.Transacc_Modificar(ptipo, pnumero);
                        frm.Show();
                        frm.Focus();
                    }
                    else
                    {
                        clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                        sam3_core.FormaEnfocarSiExiste("ban_trans_ncs_data", sam3_core.m_mainform);
                        return;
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
        /// Focus moves to the grid first, so every exit path leaves it focused. It then needs
        /// consult permission and a data row, and opens the viewer for that row's account and
        /// closing date.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();

            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons, false))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    string pcuenta = grid_lista[grid_lista.Row, "bancon_cuenta"].ToString();
                    DateTime pcierre = Mycls.todate(grid_lista[grid_lista.Row, "bancon_cierre"]);

                    // Reuses an open viewer when FormaGetObj returns one. Otherwise it creates a
                    // viewer under this form's MDI parent, then loads the selected reconciliation
                    // into it either way.
                    ban_proc_conciliacion_ver frm = (ban_proc_conciliacion_ver)sam3_core.FormaGetObj("ban_proc_conciliacion_ver");
                    if (frm == null)
                    {
                        frm = new ban_proc_conciliacion_ver();
                        frm.MdiParent = this.MdiParent;
                    }
                    frm.CargarConciliacion(pcuenta, pcierre);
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
        /// Requires maintenance permission. It fills a modal dialog with the selected row's type,
        /// number, date, amount and beneficiary, and posts the entered reason only if the user
        /// confirms with OK.
        /// </summary>
        private async void cmd_anular_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();

            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant, false))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    Int32 ProcAnula = 0;

                    // The row index is captured before the await, so the update below targets the
                    // row that was selected when the dialog opened, even if the selection moves
                    // during the post.
                    int xrow = grid_lista.Row;
                    string ptipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                    Int64 pnumero = Mycls.tolng(grid_lista[grid_lista.Row, "banh_numero"]);
                    DateTime pfecha = Mycls.todate(grid_lista[grid_lista.Row, "banh_fecha"]);
                    Decimal ptotal = Mycls.todec(grid_lista[grid_lista.Row, "banh_valor"]);
                    String ppersona = grid_lista[grid_lista.Row, "banh_beneficiario"].ToString();

                    // pedir confirmacion
                    if (ProcAnula == 0)
                    {
                        ban_trans_anulacion anulform = new ban_trans_anulacion();
                        anulform.txt_trans_tipo.Text = ptipo;
                        anulform.txt_trans_numero.Value = pnumero;
                        anulform.txt_proveedor_nombre.Text = ppersona;
                        anulform.txt_fecha.Value = pfecha;
                        anulform.txt_total.Value = ptotal;
                        anulform.ShowDialog();
                        if (anulform.DialogResult == DialogResult.OK)
                        {
                            // anular
                            loadcircle.Start();
                            cmd_consultar.Enabled = false;
                            bool procesado = false;
                            string urldata = "tipo=" + ptipo + "&num=" + pnumero.ToString();
                            // The reason text is sent as the body, and type and number go in the
                            // query, e.g. tipo=<tipo>&num=<numero>.
                            mod_apiresp leer = await clscom.Api_Post(anulform.txt_motivo.Text, "srv_ban", "ban_trans_ncs_data_anul", urldata, true);
                            if (leer.valido)
                            {
                                procesado = true;
                            }
                            if (procesado)
                            {
                                // refresca grid
                                grid_lista[xrow, "banh_anulada"] = 1;
                                grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
                                grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
                            }
                        }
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

            // activa todo
            loadcircle.Stop();
            cmd_consultar.Enabled = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Requires print permission and a data row. The modal print dialog supplies m_partconc,
        /// which is sent with the row's account and closing date as the report query.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print, false))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            if (grid_lista.Row > 0)
            {
                try
                {
                    string pcuenta= grid_lista[grid_lista.Row, "bancon_cuenta"].ToString();
                    DateTime pcierre = Mycls.todate(grid_lista[grid_lista.Row, "bancon_cierre"]);

                    ban_proc_conciliacion_print frm = new ban_proc_conciliacion_print();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        loadcircle.Start();
                        int ppartconc= frm.m_partconc;
                        string urldata = "cuenta=" + pcuenta + "&cierre=" + pcierre.ToString("yyyy-MM-dd")+"&partconc="+ppartconc.ToString();
                        // Initializes the report from the service, naming the header and detail
                        // tables, and Report_PrintExt2 then outputs it.
                        clscom.Report_Init("srv_ban", "ban_proc_conciliacion_print", urldata, "ban_conciliaciones", "ban_conciliacionesd", "", "");
                        clscom.Report_PrintExt2("", "", true, true);
                    }
                    frm.Dispose();
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }

                // Stops the spinner whether the dialog was cancelled, printing succeeded or an
                // exception was caught.
                loadcircle.Stop();
            }
            else
            {
                sam3_styles.Beep();
            }

            grid_lista.Focus();
        }

        /// <summary>
        /// Gated by the session's administrator flag rather than m_permiso; only a value of 1
        /// passes. It shows the audit trail for the selected row's trimmed type and its number.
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
                    string ptipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString().Trim();
                    Int64 pnumero= Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);

                    clscom.AuditoriaVer("CA", "NC_BANCO", 0, ptipo, pnumero);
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
            this.Close();
        }

        /// <summary>
        /// Every TextBox editor is made read-only, so cell contents can be selected and copied but
        /// not changed.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (grid_lista.Editor is TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            } 
        }

        /// <summary>
        /// Looks up the account only when the text differs from Tag, which holds the last code
        /// resolved. Tag is updated after the lookup, so validating the same text again makes no
        /// new request.
        /// </summary>
        private async void txt_banco_Validated(object sender, EventArgs e)
        {
            if (txt_banco.Tag.ToString() != txt_banco.Text)
            {
                var datos = await clscom.Search_BanCuentas(txt_banco.Text, false);
                txt_banco_desc.Text = datos.bancta_descripcion;
                txt_banco.Tag = txt_banco.Text;
            }
        }

        /// <summary>
        /// F5 opens the account picker. Any other key goes to the Enter-only key processing.
        /// </summary>
        private void txt_banco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var datos= clscom.Lista_BanCuentas();
                if (datos.encontrado == 1)
                {
                    // Tag is made equal to the text before TAB leaves the box, so the Validated
                    // event that follows sees no change and skips a second search.
                    txt_banco.Tag = datos.bancta_cuenta;
                    txt_banco.Text= datos.bancta_cuenta;
                    txt_banco_desc.Text = datos.bancta_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Acts only when the selected row changes. A new row on or beyond the first or last
        /// visible row is recolored on its own, because it may have just come into view.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // si cambia de posicion
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);
                    }

                    // The selection styles take on the selected row's own colors, so a blue
                    // finalized row keeps its blue text while selected.
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }
        }
    }
}
