/*
 * Lists cash-box expense vouchers for one cash account, a date range and a search text, and
 * launches create, modify, view, void, print and audit actions on the selected grid row. On Shown,
 * one server call returns the permission string and the server's current date. The date pickers
 * are set from that date, and then Lista_Cargar fills the grid. The permission string is kept in
 * m_permiso and checked by each action button. AfterScroll colors grid rows by voucher status, and
 * AfterRowColChange copies the selected row's colors into the grid's Focus and Highlight styles.
 * txt_caja.Tag holds the last confirmed account code, so txt_banco_Validated can skip a lookup
 * when nothing changed.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using sam3_api;
using sam3_cont;
using System.Runtime.ConstrainedExecution;

namespace sam3_api
{
    public partial class caj_trans_egresos : Form
    {
        /// <summary>
        /// Single API client used for every server call, message box, picker list and report on
        /// this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Permission string from the init response. It stays empty until cxc_trans_cobros_Shown
        /// parses that response, and every action button except audit passes it to
        /// PermisoLeerEspecifico together with the right it needs.
        /// </summary>
        string m_permiso = "";

        public caj_trans_egresos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before the form is shown. It restores the saved position and overrides the
        /// designer's grid settings (row height 19 to 21, RowRange to Row selection, HighLight
        /// Never to Always).
        /// </summary>
        private void cxc_trans_cobros_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            //INICIO DE VALORES PARAMETROS - SE USA SETTINGS
            //TEXTBOXS
            txt_caja.BackColor = sam3_styles.ColorBackCaja1;
            // The designer leaves Tag null, and txt_banco_Validated calls Tag.ToString(), so Tag
            // must be a string before the first validation.
            txt_caja.Tag = "";

            // GRID
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            // The current Left/Top are passed as defaults, so the designer position is kept when
            // no setting has been saved.
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = SelectionModeEnum.Row;
            grid_lista.HighLight = HighLightEnum.Always;
            grid_lista.FocusRect = FocusRectEnum.Heavy;

            // Transparent selection backgrounds let each row's own status color show through until
            // AfterRowColChange copies that color in.
            grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Transparent;

            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;

            // A gray double border on the horizontal edges only draws lines above and below the
            // highlighted row, in place of a fill color.
            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;

            //TERMINA
        }

        /// <summary>
        /// Runs once the form is visible, so the spinner can show while the init call is awaited.
        /// On success it reads the first element of the "config" array. The date range defaults to
        /// 30 days before the server date up to that date: for server day D, fecha1 is D-30 and
        /// fecha2 is D.
        /// </summary>
        private async void cxc_trans_cobros_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            label_registros.Text = "...";

            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_caj", "caj_trans_egresos_init", "", true);
                if (resp.valido)
                {
                    JObject json = JsonConvert.DeserializeObject<JObject>(resp.content);
                    m_permiso = json["config"].First["PERMISO"].ToString();
                    txt_fecha2.Value = Mycls.todate(json["config"].First["FECHAACTUAL"]);
                    txt_fecha1.Value = Mycls.todate(json["config"].First["FECHAACTUAL"]).AddDays(-30);
                }

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // The spinner and label are reset, and the list is loaded, even when the init call
            // failed. In that case the pickers keep whatever values they already hold and
            // m_permiso stays empty.
            loadcircle.Stop();
            label_registros.Text = "";

            Lista_Cargar(false);

            // The audit button is shown only to administrators. The F10 shortcut checks Visible,
            // so the key does nothing for other users.
            if (sam3_core.m_usersession.usuario_administrador == 1)
            {
                cmd_auditoria.Visible = true;
            }

            grid_lista.Focus();
        }


        /// <summary>
        /// Position is saved only when the window is not minimized, so the minimized placement is
        /// not stored as the next opening position.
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
        /// KeyPreview is on, so the form sees keys before the focused control. Shortcuts apply only
        /// while the grid has no open cell editor, so those keys stay with the editor during
        /// editing. F5 is handled separately by the grid and the cash box.
        /// </summary>
        private void cxc_trans_cobros_KeyDown(object sender, KeyEventArgs e)
        {
            if (grid_lista.Editor == null)
            {
                if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
                {
                    // SuppressKeyPress keeps the key from also reaching the focused control after
                    // the shortcut has run.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // Esc works in two steps: from the grid it first moves focus to the search
                    // box, and a second Esc (from anywhere else) closes the form.
                    if (grid_lista.Focused == true)
                    {
                        txt_buscar.Focus();
                        return;
                    }
                    cmd_salir.PerformClick();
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
                else if (e.KeyCode == Keys.F6 && e.Control == false && e.Alt == false && e.Shift == false && cmd_modificar.Enabled)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_modificar.PerformClick();
                }
                else if (e.KeyCode == Keys.F10 && e.Control == false && e.Shift == false && e.Alt == false && cmd_auditoria.Visible)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_auditoria.PerformClick();
                }
                else if (e.KeyCode == Keys.F11 && e.Control == false && e.Shift == false && e.Alt == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_actualizar.PerformClick();
                }
                else if (e.KeyCode == Keys.P && e.Control == true && e.Alt == false && e.Shift == false && cmd_imprimir.Enabled)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_imprimir.PerformClick();
                }
            }
        }

        //GRIDS
        public async void Lista_Cargar(bool recordarrow)
        {
            // Reloads the list from the server. With recordarrow true it tries to restore the
            // previous selection and scroll position; both callers in this file pass false. It is
            // async void, so callers continue before the data arrives.
            try
            {
                // Row and TopRow are captured before rebinding, because replacing DataSource
                // resets them.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;

                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);

                loadcircle.Start();
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";
                // Builds the query string with dates as yyyy-MM-dd. Only the search text goes
                // through apiparamsendclean; the cash code is appended as typed. For cash code 001
                // and an empty search, the string ends
                // "caja=001&fecha1=yyyy-MM-dd&fecha2=yyyy-MM-dd&buscar=".
                string pars = "caja=" + txt_caja.Text + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd") + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);
                mod_apiresp resp = await clscom.Api_Get("srv_caj", "caj_trans_egresos_lista", pars, true);
                if (resp.valido)
                {
                    //-----------------------------------------------------------
                    DataSet dsp = JsonConvert.DeserializeObject<DataSet>(resp.content);

                    // The response deserializes to a DataSet. Its "ban_banco_head" table feeds the
                    // grid, whose columns come from the designer ColumnInfo because
                    // AutoGenerateColumns is false. The first row of its "config" table holds the
                    // record count shown in the label.
                    grid_lista.DataSource = dsp.Tables["ban_banco_head"];
                    label_registros.Text = dsp.Tables["config"].Rows[0]["registros"].ToString();
                    //-----------------------------------------------------------    
                    if (recordarrow == true)
                    {
                        // Row 0 is the header, so only positions above 1 and still inside the new
                        // row count are restored. A previous selection on data row 1 is left to
                        // the grid's default.
                        if (lasttoprow > 1 && lasttoprow < grid_lista.Rows.Count)
                            grid_lista.TopRow = lasttoprow;
                        if (lastrow > 1 && lastrow < grid_lista.Rows.Count)
                            grid_lista.Row = lastrow;
                    }
                }
                // Runs even when the response was invalid, repainting whatever rows the grid still
                // holds.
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

            // Cleanup sits after the try/catch, so the spinner stops and the refresh button is
            // re-enabled after an error too.
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// With row 0 it paints every row from TopRow to BottomRow; with a row number it paints
        /// only that row. The order of the checks sets priority: voided is pink, waiting is gray
        /// text, dated on or before the cash box's last close is black text, and anything newer is
        /// blue text. For example, a row that is not voided or waiting and is dated after
        /// caja_ultcierre gets ForeColor (0,0,194).
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            // Skips painting when the grid reports no usable visible range, such as an empty list.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                for (int r = (row == 0) ? grid_lista.TopRow : row; r <= ((row == 0) ? grid_lista.BottomRow : row); r++)
                {
                    if (Mycls.toint(grid_lista[r, "banh_anulada"]) == 1)
                    {
                        grid_lista.Rows[r].StyleNew.BackColor = System.Drawing.Color.Pink;
                        grid_lista.Rows[r].StyleNew.ForeColor = System.Drawing.Color.Black;
                    }
                    else if (Mycls.toint(grid_lista[r, "banh_enespera"]) == 1)
                    {
                        grid_lista.Rows[r].StyleNew.BackColor = System.Drawing.Color.White;
                        grid_lista.Rows[r].StyleNew.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
                    }
                    else if (Mycls.todate(grid_lista[r, "banh_fecha"]) <= Mycls.todate(grid_lista[r, "caja_ultcierre"]))
                    {
                        grid_lista.Rows[r].StyleNew.BackColor = System.Drawing.Color.White;
                        grid_lista.Rows[r].StyleNew.ForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        grid_lista.Rows[r].StyleNew.BackColor = System.Drawing.Color.White;
                        grid_lista.Rows[r].StyleNew.ForeColor = System.Drawing.Color.FromArgb(0, 0, 194);
                    }
                }
            }
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F5 on the grid opens the read-only view of the selected voucher.
        /// </summary>
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }

        /// <summary>
        /// Acts only when the row (not just the column) changes to a data row. A row on or past the
        /// visible edges is repainted first, because keyboard moves can scroll it in before
        /// AfterScroll has colored it. Its colors are then copied into Focus and Highlight, so
        /// moving onto a voided row makes the selection pink.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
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
        /// Scrolling brings new rows into view, and only visible rows are ever colored, so the
        /// visible range is repainted.
        /// </summary>
        private void grid_lista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll();
        }

        private void grid_lista_AfterSort(object sender, SortColEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// A manual refresh does not keep the previous selection.
        /// </summary>
        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            Lista_Cargar(false);
            grid_lista.Focus();

        }
         //BOTONES
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared key handler for the search box and both date pickers, delegated to sam3_core.
            sam3_core.KeysProcessEvent(sender, e);
        }
        /// <summary>
        /// Requires the create right. Only one "caj_trans_egresos_data" form may exist at a time;
        /// if one is already open, it is focused instead of opening a second. Transacc_Crear runs
        /// before the form is attached to the main MDI window and shown.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (sam3_core.FormaExiste("caj_trans_egresos_data") == false)
            {
                caj_trans_egresos_data frmdatos = new caj_trans_egresos_data();
                frmdatos.Transacc_Crear();
                frmdatos.MdiParent = sam3_core.m_mainform;
                frmdatos.Show();
                frmdatos.Focus();
                frmdatos.WindowState = FormWindowState.Normal;
            }
            else
            {
                clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                sam3_core.FormaEnfocarSiExiste("caj_trans_egresos_data", this.MdiParent);
            }
        }

        /// <summary>
        /// Requires the modify right and a selected data row. Voided vouchers are refused before
        /// any form is opened, and the same single-data-form rule as creation applies.
        /// </summary>
        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            // Row 0 is the header, and a value below 0 means no selection; both cases only beep.
            if (grid_lista.Row > 0)
            {
                try
                {
                    if (Mycls.toint(grid_lista[grid_lista.Row, "banh_anulada"]) == 1)
                    {
                        clscom.msgerror("Comprobante anulado, no puede ser modificado");
                        return;
                    }
                    string transacc_tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                    long transacc_numero = Mycls.tolng(grid_lista[grid_lista.Row, "banh_numero"]);

                    if (sam3_core.FormaExiste("caj_trans_egresos_data") == false)
                    {
                        caj_trans_egresos_data frmdatos = new caj_trans_egresos_data()
                        {
                            MdiParent = this.MdiParent
                        };
                        frmdatos.Transacc_Modificar(transacc_tipo, transacc_numero);
                        frmdatos.Show();
                        frmdatos.Focus();
                    }
                    else
                    {
                        clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                        sam3_core.FormaEnfocarSiExiste("caj_trans_egresos_data", sam3_core.m_mainform);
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
        /// Requires the consult right. An open view form is reused, so consulting another row
        /// reloads the same window. Unlike modify, voided vouchers can be viewed.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    string transacc_tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                    long transacc_numero = Mycls.tolng(grid_lista[grid_lista.Row, "banh_numero"]);

                    caj_trans_egresos_ver frmver = (caj_trans_egresos_ver)sam3_core.FormaGetObj("caj_trans_egresos_ver");
                    if (frmver == null)
                    {
                        frmver = new caj_trans_egresos_ver()
                        {
                            MdiParent = this.MdiParent
                        };
                    }
                    frmver.Transacc_Consultar(transacc_tipo, transacc_numero);
                    frmver.Show();
                    frmver.Focus();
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
        /// Requires the maintenance right. Voucher data is read from the row before the modal void
        /// dialog opens. On OK, the reason text is posted as the request body with tipo and num.
        /// </summary>
        private async void cmd_anular_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    int procesado = 0;
                    // The row index is kept because the list can be reloaded while the post is
                    // awaited. The check after the post confirms that the same voucher is still at
                    // that index before it is marked.
                    int fila = grid_lista.Row;
                    string transacc_tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                    long transacc_numero = Mycls.tolng(grid_lista[grid_lista.Row, "banh_numero"]);
                    DateTime valor_fecha = Mycls.todate(grid_lista[grid_lista.Row, "banh_fecha"]);
                    decimal valor_valor = Mycls.todec(grid_lista[grid_lista.Row, "banh_valor"]);
                    string valor_proveedor = grid_lista[grid_lista.Row, "banh_beneficiario"].ToString();

                    if (procesado == 0)
                    {
                        ban_trans_anulacion anulform = new ban_trans_anulacion();
                        anulform.txt_trans_tipo.Text = transacc_tipo;
                        anulform.txt_trans_numero.Value = transacc_numero;
                        anulform.txt_proveedor_nombre.Text = valor_proveedor;
                        anulform.txt_fecha.Value = valor_fecha;
                        anulform.txt_total.Value = valor_valor;
                        anulform.ShowDialog();
                        if (anulform.DialogResult == DialogResult.OK)
                        {
                            // These buttons are disabled during the post to block re-entry. They
                            // are re-enabled at the end on every path that passes the permission
                            // check.
                            loadcircle.Start();
                            cmd_anular.Enabled = false;
                            cmd_nuevo.Enabled = false;
                            cmd_consultar.Enabled = false;

                            procesado = 0;

                            string par = "tipo=" + transacc_tipo + "&num=" + transacc_numero;
                            mod_apiresp resp = await clscom.Api_Post(anulform.txt_motivo.Text, "srv_caj", "caj_trans_egresos_data_anul", par, true);
                            if (resp.valido)
                            {
                                procesado = 1;
                            }

                            // On success the row is marked voided and repainted locally instead of
                            // reloading the list, so the position is kept. The Focus and Highlight
                            // styles are set too when the row is still selected.
                            if (procesado == 1 && fila < grid_lista.Rows.Count && grid_lista[fila, "banh_tipo"].ToString() == transacc_tipo && Mycls.tolng(grid_lista[fila, "banh_numero"]) == transacc_numero)
                            {
                                // Setting banh_anulada locally means later repaints and the modify
                                // check treat the row as voided without a reload.
                                grid_lista[fila, "banh_anulada"] = 1;
                                grid_lista.Rows[fila].StyleNew.BackColor = System.Drawing.Color.Pink;
                                grid_lista.Rows[fila].StyleNew.ForeColor = System.Drawing.Color.Black;

                                if (grid_lista.Row == fila)
                                {
                                    grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Pink;
                                    grid_lista.Styles.Focus.ForeColor = System.Drawing.Color.Black;

                                    grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Pink;
                                    grid_lista.Styles.Highlight.ForeColor = System.Drawing.Color.Black;
                                }
                            }
                        }

                        // A form shown with ShowDialog is not disposed when it closes, so it is
                        // disposed here explicitly.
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

            loadcircle.Stop();
            cmd_anular.Enabled = true;
            cmd_nuevo.Enabled = true;
            cmd_consultar.Enabled = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Requires the print right. The report is filled from the server print endpoint, with a
        /// header table and a detail table for the selected voucher, and then sent to print.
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
                    string transacc_tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                    int transacc_numero = Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);

                    string par = "tipo=" + transacc_tipo + "&num=" + transacc_numero;
                    clscom.Report_Init("srv_caj", "caj_trans_egresos_print", par, "ban_banco_head", "ban_banco_det", "");
                    clscom.Report_PrintExt2("", "", true, true);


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
        /// Checks the administrator flag again, independently of whether the button is visible.
        /// Unlike the other actions, the type code is trimmed here before it is passed to the audit
        /// viewer.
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
                    string transacc_tipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString().Trim();
                    long transacc_numero = Mycls.tolng(grid_lista[grid_lista.Row, "banh_numero"]);

                    clscom.AuditoriaVer("CA", "EGRESO CAJA", 0, transacc_tipo, transacc_numero);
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
        /// Any text-box cell editor is made read-only, so cells can be entered and copied but not
        /// changed.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_lista.Editor is TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }

        private void txt_caja_TextChanged(object sender, EventArgs e)
        {

        }

        //TEXTBOXS

        private void txt_banco_KeyDown(object sender, KeyEventArgs e)
        {
            // Wired to txt_caja. F5 opens the cash-account picker. When an account is chosen, Tag
            // and Text get the same code, so txt_banco_Validated sees no change and skips its
            // lookup; TAB then moves focus on. Any other key goes to the Enter-only handler.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_caja_cuentas_mini item = clscom.Lista_Cajas();
                if (item.encontrado == 1)
                {
                    txt_caja.Tag = item.caja_cuenta;
                    txt_caja.Text = item.caja_cuenta;
                    txt_caja_desc.Text = item.caja_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Tag holds the last confirmed code, so a server lookup runs only when the text differs.
        /// For example, typing 002 over a confirmed 001 triggers a search. A miss clears the code,
        /// the description and Tag, so the next list load sends an empty "caja=".
        /// </summary>
        private async void txt_banco_Validated(object sender, EventArgs e)
        {
            if (txt_caja.Tag.ToString() != txt_caja.Text)
            {
                mod_caja_cuentas_mini item = await clscom.Search_Caja(txt_caja.Text, false, 0);
                if (item.encontrado == 1)
                {
                    txt_caja_desc.Text = item.caja_descripcion;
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

    }
}
