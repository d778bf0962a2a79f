/*
 * Lists internal client credit notes filtered by branch, date range, client and search text, and
 * runs the create, modify, view, void, print, audit and posting actions on the selected grid row.
 * On Shown, an init call to the srv_cxc service fills the branch combo and sets the permission
 * key, a default date window and the client closing date. Lista_Cargar then fetches the list and
 * binds its cxc_notas table to the grid. AfterScroll colours the rows, and part of that colouring
 * depends on the closing date, so it is only meaningful once init has succeeded. Every action
 * handler first checks m_permiso (or the administrator flag, for audit) and then reads not_tipo,
 * not_sucursal and not_numero from the current row.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class cxc_trans_ncs : Form
    {
        /// <summary>
        /// Shared helper behind every server call, message box, report and audit view on this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Client number last resolved to a name. txt_cliente_Validating compares against it so the
        /// name lookup runs only when the number has actually changed.
        /// </summary>
        long last_cliente = 0;
        /// <summary>
        /// Client closing date from the init response. Non-voided rows dated after it are drawn in
        /// blue, the rest in black. If init fails it keeps the default DateTime value, so
        /// non-voided rows with a later date show blue.
        /// </summary>
        private DateTime m_fechacierre_clientes;
        /// <summary>
        /// Permission key from the init response. It stays empty until Shown has received a valid
        /// answer, and every action handler except audit passes it to PermisoLeerEspecifico.
        /// </summary>
        private string m_permiso = "";
        public cxc_trans_ncs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the saved position and sets up the grid for whole-row selection that is always
        /// highlighted. The focus and highlight backgrounds start transparent;
        /// grid_lista_AfterRowColChange later copies each selected row's own colours into them.
        /// </summary>
        private void cxc_trans_cobros_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            combo_sucursal.EditorBackColor = sam3_styles.ColorBackClientes1;
            txt_cliente.BackColor = sam3_styles.ColorBackClientes1;
            // The position is stored per user under the form Name, with the current Left/Top as
            // the fallback when nothing was saved. FormClosed writes it back.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // Replaces the designer row height of 19 with 21.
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
        /// Runs on Shown rather than Load so the form is already visible, with the spinner running,
        /// while the init request is awaited.
        /// </summary>
        private async void cxc_trans_cobros_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            label_registros.Text = "...";
            mod_apiresp apiresp = await clscom.Api_Get("srv_cxc", "cxc_trans_ncs_init", "", true);
            // If init fails, the combo stays empty, the dates keep their designer values and
            // m_permiso stays empty, yet the list is still requested below.
            if (apiresp.valido == true)
            {
                JObject json = JsonConvert.DeserializeObject<JObject>(apiresp.content);
                clscom.App_CargarSucursales((JArray)json["mant_sucursales"], combo_sucursal);
                // Permission, server date and closing date all come from the first element of the
                // config array.
                m_permiso = json["config"].First["PERMISO"].ToString();
                txt_fecha2.Value = Mycls.todate(json["config"].First["FECHAACTUAL"]);
                // The default window ends on the server date and starts 30 days earlier; a server
                // date D gives the range D minus 30 days to D.
                txt_fecha1.Value = Mycls.todate(json["config"].First["FECHAACTUAL"]).AddDays(-30);
                m_fechacierre_clientes = Mycls.todate(json["config"].First["FECHACIERRE_CLIENTES"]);
            }
            loadcircle.Stop();
            label_registros.Text = "";

            // Passing false means the first load keeps no earlier scroll or row position.
            Lista_Cargar(false);
            // The audit button is shown only to administrators. The F10 shortcut in the form's
            // KeyDown also requires the button to be visible.
            if (sam3_core.m_usersession.usuario_administrador == 1)
            {
                cmd_auditoria.Visible = true;
            }
            // Passes the client-name column's index to GridSeteaColumnas. That column must exist
            // in the designer ColumnInfo for the lookup to work.
            sam3_core.GridSeteaColumnas(grid_lista.Cols["not_cliente_nombre"].Index, grid_lista);
            grid_lista.Focus();
        }

        /// <summary>
        /// Skips saving when the form is minimized, because a minimized window reports an
        /// off-screen location.
        /// </summary>
        private void cxc_trans_cobros_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }
        /// <summary>
        /// Form-wide shortcuts, received first because KeyPreview is on. They apply only while no
        /// grid cell editor is open. Ctrl+F9 posts the current row, F4 creates, F3 voids, F6
        /// modifies, F10 audits, F11 reloads and Ctrl+P prints. F5 is handled separately by the
        /// grid and by the client box.
        /// </summary>
        private void cxc_trans_cobros_KeyDown(object sender, KeyEventArgs e)
        {
            if (grid_lista.Editor == null)
            {
                if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true; e.SuppressKeyPress = true;
                    // Esc on the grid moves focus to the branch combo. Elsewhere Esc closes the
                    // form, except when the combo list is open, so a first Esc from the combo only
                    // closes its list.
                    if (grid_lista.Focused == true)
                    {
                        combo_sucursal.Focus();
                    }
                    else
                    {
                        if (combo_sucursal.DroppedDown == false)
                        {
                            cmd_close.PerformClick();
                        }
                    }
                }
                else if (e.KeyCode == Keys.F9 && e.Control == true && e.Alt == false && e.Shift == false)
                {
                    // Ctrl+F9 has no button and calls Contabilizar directly.
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    Contabilizar();
                }
                else if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true; e.SuppressKeyPress = true;
                    cmd_nuevo.PerformClick();
                }
                else if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true; e.SuppressKeyPress = true;
                    cmd_anular.PerformClick();
                }
                else if (e.KeyCode == Keys.F6 && e.Control == false && e.Alt == false && e.Shift == false && cmd_modificar.Enabled == true)
                {
                    // F6 runs only while the modify button is enabled, and Ctrl+P below works the
                    // same way with the print button.
                    e.Handled = true; e.SuppressKeyPress = true;
                    cmd_modificar.PerformClick();
                }
                else if (e.KeyCode == Keys.F10 && e.Control == false && e.Shift == false && e.Alt == false && cmd_auditoria.Visible == true)
                {
                    e.Handled = true; e.SuppressKeyPress = true;
                    cmd_auditoria.PerformClick();
                }
                else if (e.KeyCode == Keys.F11 && e.Control == false && e.Shift == false && e.Alt == false)
                {
                    e.Handled = true; e.SuppressKeyPress = true;
                    cmd_actualizar.PerformClick();
                }
                else if (e.KeyCode == Keys.P && e.Control == true && e.Alt == false && e.Shift == false && cmd_imprimir.Enabled == true)
                {
                    e.Handled = true; e.SuppressKeyPress = true;
                    cmd_imprimir.PerformClick();
                }
            }
        }

        /// <summary>
        /// F5 in an editable client box opens the client picker as a modal dialog. On OK it stores
        /// the number in last_cliente before looking up the name, so the Validating handler does
        /// not repeat the lookup. Every other key goes to KeysProcessEventSoloEnter.
        /// </summary>
        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_cliente.ReadOnly == false)
            {
                cxc_lista_clientes fcxc_lista_clientes = new cxc_lista_clientes();

                fcxc_lista_clientes.ShowDialog();
                if (fcxc_lista_clientes.DialogResult == DialogResult.OK)
                {
                    txt_cliente.Value = fcxc_lista_clientes.m_return_cliente;
                    last_cliente = fcxc_lista_clientes.m_return_cliente;
                    EncontrarCliente();
                    // Moves focus on to the next control once the client is chosen.
                    SendKeys.Send("{TAB}");
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                fcxc_lista_clientes.Dispose();
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Looks up the name only when the number differs from last_cliente. A value of zero or
        /// less clears the name without calling the server. For example, changing 15 to 0 clears
        /// the name and sets last_cliente to 0.
        /// </summary>
        private void txt_cliente_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (last_cliente != Mycls.tolng(txt_cliente.Value))
            {
                if (Mycls.tolng(txt_cliente.Value) > 0)
                {
                    EncontrarCliente();
                }
                else
                {
                    txt_cliente_nombre.Text = "";
                }
                last_cliente = Mycls.tolng(txt_cliente.Value);
            }
        }

        /// <summary>
        /// async void, so callers do not wait for it and the name appears later. On a failed lookup
        /// it clears the name and leaves last_cliente as the caller set it.
        /// </summary>
        private async void EncontrarCliente()
        {
            // The id is sent as the control value's text, with bydoc fixed at 0.
            string stringparam = "id=" + txt_cliente.Value.ToString() + "&bydoc=0";
            mod_apiresp apiresp = await clscom.Api_Get("srv_cxc", "cxc_search_clientes", stringparam, true);
            if (apiresp.valido == true)
            {
                SamServer.mod_cxc_clientes nclie = JsonConvert.DeserializeObject<SamServer.mod_cxc_clientes>(apiresp.content);
                txt_cliente_nombre.Text = nclie.cliente_nombre;
                last_cliente = Mycls.tolng(txt_cliente.Value);
            }
            else
            {
                txt_cliente_nombre.Text = "";
            }
        }

        /// <summary>
        /// Reads the filters, calls cxc_trans_ncs_lista, binds the cxc_notas table, shows the
        /// record count from the config table and, when recordarrow is set, restores the earlier
        /// scroll and row. Exceptions go to msgerror_ex. Stopping the spinner and re-enabling
        /// Ver/Listar sit after the catch, so they run on both paths.
        /// </summary>
        public async void Lista_Cargar(bool recordarrow)
        {
            try
            {
                // Captured before the new DataSource replaces the rows.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;
                DateTime m_fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime m_fecha2 = Mycls.todate(txt_fecha2.Value);
                // The branch id comes from the combo's second column at the selected index.
                int m_suc = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                // A null client becomes 0 so the cliente parameter always carries a number.
                if (txt_cliente.Value == null)
                {
                    txt_cliente.Value = 0;
                }
                loadcircle.Start();
                // Ver/Listar stays disabled during the request so it cannot start a second load.
                cmd_actualizar.Enabled = false;
                label_registros.Text = "...";
                // Dates go as yyyy-MM-dd whatever the culture, for example 2024-03-05 for 5 March.
                // The search text goes trimmed and URL-encoded.
                string stringparam = "suc=" + m_suc.ToString() + "&fecha1=" + m_fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + m_fecha2.ToString("yyyy-MM-dd");
                stringparam = stringparam + "&cliente=" + txt_cliente.Value.ToString() + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);
                mod_apiresp apiresp = await clscom.Api_Get("srv_cxc", "cxc_trans_ncs_lista", stringparam, true);
                if (apiresp.valido == true)
                {
                    DataSet data = JsonConvert.DeserializeObject<DataSet>(apiresp.content);
                    grid_lista.DataSource = data.Tables["cxc_notas"];
                    label_registros.Text = data.Tables["config"].Rows[0]["registros"].ToString();
                    // Saved positions are restored only when they are greater than 1 and still
                    // inside the new row count. For example, a saved row 5 with only 3 rows now
                    // leaves the selection where binding put it.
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
                // Recolours the visible rows whether or not the request succeeded.
                AfterScroll(0);
                // Row 0 is the header, so a data row exists only when the count exceeds 1.
                if (grid_lista.Rows.Count > 1)
                {
                    grid_lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Colours rows by state. A voided row (not_anulado 1) gets pink with black text.
        /// Otherwise, a row dated after the closing date gets blue text on white, and any other row
        /// black text on white. With row 0 every visible row from TopRow to BottomRow is processed;
        /// any other value processes just that row. Only visible rows are handled, so scrolling,
        /// sorting and row changes call it again.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            // colorear
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                // The loop bounds collapse to a single iteration when a specific row is given.
                for (int myr = (row == 0 ? grid_lista.TopRow : row); myr <= (row == 0 ? grid_lista.BottomRow : row); myr++)
                {
                    if (Mycls.toint(grid_lista[myr, "not_anulado"]) == 1)
                    {
                        grid_lista.Rows[myr].StyleNew.BackColor = Color.Pink;
                        grid_lista.Rows[myr].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        // The comparison is strict, so a note dated exactly on the closing date is
                        // drawn in black.
                        if (Mycls.todate(grid_lista[myr, "not_fecha"]) > m_fechacierre_clientes)
                        {
                            grid_lista.Rows[myr].StyleNew.BackColor = Color.White;
                            grid_lista.Rows[myr].StyleNew.ForeColor = Color.FromArgb(0,0,194);
                        }else
                        {
                            grid_lista.Rows[myr].StyleNew.BackColor = Color.White;
                            grid_lista.Rows[myr].StyleNew.ForeColor = Color.Black;
                        }
                    }
                }
            }
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F5 on the grid opens the read-only view of the selected note.
        /// </summary>
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }

        /// <summary>
        /// Rows that scroll into view have not been coloured yet, so the visible range is
        /// recoloured.
        /// </summary>
        private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }

        /// <summary>
        /// Sorting moves different rows into view, so the visible range is recoloured.
        /// </summary>
        private void grid_lista_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            AfterScroll();
        }

        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            Lista_Cargar(false);
            grid_lista.Focus();
        }

        /// <summary>
        /// Shared key handler for the filter inputs, passed on to KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        /// <summary>
        /// Needs create permission. Only one cxc_trans_ncs_data form may exist at a time; if one is
        /// already open, the user is told and that form is brought to the front. Transacc_Crear
        /// runs before the form is shown.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (sam3_core.FormaExiste("cxc_trans_ncs_data") == false)
            {
                cxc_trans_ncs_data f = new cxc_trans_ncs_data();
                f.Transacc_Crear();
                f.MdiParent = sam3_core.m_mainform;
                f.Show();
                f.Focus();
                f.WindowState = FormWindowState.Normal;
            }
            else
            {
                clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                sam3_core.FormaEnfocarSiExiste("cxc_trans_ncs_data", this.MdiParent);
            }
        }

        /// <summary>
        /// Needs modify permission and a data row. Voided notes are refused. The editor form
        /// receives the selected note's type, branch and number before Show, and only one editor
        /// may be open at a time.
        /// </summary>
        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    if (Mycls.toint(grid_lista[grid_lista.Row, "not_anulado"]) == 1)
                    {
                        clscom.msgerror("Comprobante anulado, no puede ser modificado");
                    }
                    else
                    {
                        string m_tipo = grid_lista[grid_lista.Row, "not_tipo"].ToString();
                        int m_suc = Mycls.toint(grid_lista[grid_lista.Row, "not_sucursal"]);
                        long m_num = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);
                        if (sam3_core.FormaExiste("cxc_trans_ncs_data") == false)
                        {
                            cxc_trans_ncs_data f = new cxc_trans_ncs_data();
                            f.MdiParent = this.MdiParent;
                            f.Transacc_Modificar(m_tipo, m_suc, m_num);
                            f.Show();
                            f.Focus();
                        }
                        else
                        {
                            clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                            sam3_core.FormaEnfocarSiExiste("cxc_trans_ncs_data", sam3_core.m_mainform);
                        }
                    }
                }
                catch (Exception exe)
                {
                    clscom.msgerror_ex(exe);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// Needs view permission. It reuses an open cxc_trans_ncs_ver window when FormaGetObj
        /// returns one, otherwise it creates a new one; either way the selected note is loaded
        /// before Show.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    string m_tipo = grid_lista[grid_lista.Row, "not_tipo"].ToString();
                    int m_suc = Mycls.toint(grid_lista[grid_lista.Row, "not_sucursal"]);
                    long m_num = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);
                    cxc_trans_ncs_ver fcomprobante = (cxc_trans_ncs_ver)sam3_core.FormaGetObj("cxc_trans_ncs_ver");
                    if (fcomprobante == null)
                    {
                        fcomprobante = new cxc_trans_ncs_ver();
                        fcomprobante.MdiParent = this.MdiParent;
                    }
                    fcomprobante.Transacc_Consultar(m_tipo, m_suc, m_num);
                    fcomprobante.Show();
                    fcomprobante.Focus();
                }
                catch (Exception exe)
                {
                    clscom.msgerror_ex(exe);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }
        /// <summary>
        /// Needs maintenance permission. It opens the void dialog prefilled from the selected row.
        /// On OK it posts the dialog's reason text to cxc_trans_ncs_data_anul and, on success,
        /// marks the row locally instead of reloading the list. The closing lines stop the spinner
        /// and re-enable the buttons on every path, including the beep and exception paths.
        /// </summary>
        private async void cmd_anular_Click(object sender, EventArgs e)
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    int m_anulado = Mycls.toint(grid_lista[grid_lista.Row, "not_anulado"]);
                    // The row index is saved so the update after the await targets the row that
                    // was voided, even if the selection moved in the meantime.
                    int xrow = grid_lista.Row;
                    string m_tipo = grid_lista[grid_lista.Row, "not_tipo"].ToString();
                    int m_suc = Mycls.toint(grid_lista[grid_lista.Row, "not_sucursal"]);
                    long m_num = Mycls.tolng(grid_lista[grid_lista.Row, "not_numero"]);
                    DateTime m_fecha = Mycls.todate(grid_lista[grid_lista.Row, "not_fecha"]);
                    // The amount shown in the dialog is taken from the not_pagos column.
                    decimal m_total = Mycls.todec(grid_lista[grid_lista.Row, "not_pagos"]);
                    string m_cli_nombre = grid_lista[grid_lista.Row, "not_cliente_nombre"].ToString();
                    // A note already marked as voided in the grid does not open the void dialog.
                    if (m_anulado == 0)
                    {
                        cxc_trans_anulacion anulform = new cxc_trans_anulacion();
                        anulform.txt_trans_tipo.Text = m_tipo;
                        anulform.txt_trans_sucursal.Value = m_suc;
                        anulform.txt_trans_numero.Value = m_num;
                        anulform.txt_cliente_nombre.Text = m_cli_nombre;
                        anulform.txt_fecha.Value = m_fecha;
                        anulform.txt_total.Value = m_total;
                        anulform.ShowDialog();
                        if (anulform.DialogResult == DialogResult.OK)
                        {
                            loadcircle.Start();
                            cmd_anular.Enabled = false;
                            cmd_nuevo.Enabled = false;
                            cmd_consultar.Enabled = false;
                            bool procesado = false;
                            string stringparam = "tipo=" + m_tipo + "&suc=" + m_suc.ToString() + "&num=" + m_num.ToString();
                            // The reason text is sent as the request body; the note's keys go in
                            // the query string.
                            mod_apiresp apiresp = await clscom.Api_Post(anulform.txt_motivo.Text, "srv_cxc", "cxc_trans_ncs_data_anul", stringparam, true);
                            if (apiresp.valido == true)
                            {
                                procesado = true;
                            }
                            // When the call fails, the grid is left as it was.
                            if (procesado == true)
                            {
                                // Setting not_anulado lets later AfterScroll passes and
                                // cmd_modificar treat the row as voided.
                                grid_lista[xrow, "not_anulado"] = 1;
                                grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
                                grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
                                //actualizar color en focus
                                grid_lista.Styles.Focus.BackColor = Color.Pink;
                                // The row stays selected, so AfterRowColChange does not fire and
                                // the focus and highlight colours are set here directly.
                                grid_lista.Styles.Focus.ForeColor = Color.Black;
                                grid_lista.Styles.Highlight.BackColor = Color.Pink;
                                grid_lista.Styles.Highlight.ForeColor = Color.Black;
                            }
                        }
                        anulform.Dispose();
                    }
                }
                catch (Exception exe)
                {
                    clscom.msgerror_ex(exe);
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
        /// Needs print permission. It prepares the print endpoint with the note's keys and three
        /// table names, then prints through Report_PrintExt2.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    string m_tipo = grid_lista[grid_lista.Row, "not_tipo"].ToString();
                    int m_suc = Mycls.toint(grid_lista[grid_lista.Row, "not_sucursal"]);
                    long m_num = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);
                    string stringparam = "tipo=" + m_tipo + "&suc=" + m_suc.ToString() + "&num=" + m_num.ToString();
                    clscom.Report_Init("srv_cxc", "cxc_trans_ncs_print", stringparam, "cxc_notas", "cxc_notas_det", "cxc_pagos");
                    clscom.Report_PrintExt2("","", true, true);
                }
                catch (Exception exe)
                {
                    clscom.msgerror_ex(exe);
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            grid_lista.Focus();
        }

        /// <summary>
        /// The administrator check is repeated here, in addition to hiding the button. AuditoriaVer
        /// receives the fixed codes CL and CREDITO plus the note's keys.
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
                    string m_tipo = grid_lista[grid_lista.Row, "not_tipo"].ToString();
                    int m_suc = Mycls.toint(grid_lista[grid_lista.Row, "not_sucursal"]);
                    long m_num = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);
                    clscom.AuditoriaVer("CL", "CREDITO", m_suc, m_tipo, m_num);
                }
                catch (Exception exe)
                {
                    clscom.msgerror_ex(exe);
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
        /// Any TextBox cell editor is made read-only, so cells can be entered and copied but not
        /// changed.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (grid_lista.Editor is System.Windows.Forms.TextBox)
            {
                (grid_lista.Editor as System.Windows.Forms.TextBox).ReadOnly = true;
            }
        }

        /// <summary>
        /// Reached only through Ctrl+F9. It needs maintenance permission and posts the selected
        /// note's keys, with no body, to cxc_proc_contabilizacion_indiv. The list is not reloaded
        /// afterwards.
        /// </summary>
        private async void Contabilizar()
        {
            if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant, false) == false)
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }
            try
            {
                if (grid_lista.Row > 0)
                {
                    string m_tipo = grid_lista[grid_lista.Row, "not_tipo"].ToString();
                    int m_suc = Mycls.toint(grid_lista[grid_lista.Row, "not_sucursal"]);
                    long m_num = Mycls.toint(grid_lista[grid_lista.Row, "not_numero"]);
                    loadcircle.Start();
                    string stringparam = "tipo=" + m_tipo + "&suc=" + m_suc.ToString() + "&num=" + m_num.ToString();
                    if ((await clscom.Api_Post(null, "srv_cxc", "cxc_proc_contabilizacion_indiv", stringparam, true)).valido == true)
                    {
                    }
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            catch (Exception ex1)
            {
                clscom.msgerror_ex(ex1);
            }
            loadcircle.Stop();
            grid_lista.Focus();
        }

        /// <summary>
        /// Acts only when the row changes to a data row. It then copies that row's colours into the
        /// focus and highlight styles, so a selected voided row stays pink and a selected
        /// later-dated row stays blue.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.NewRange.r1 > 0)
                {
                    // A row at or past the edge of the visible range may have just scrolled in, so
                    // it is coloured directly. For example, with TopRow 10 and BottomRow 30,
                    // moving to row 31 colours row 31 first.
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
    }
}
