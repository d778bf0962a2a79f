/*
 * Lists bank and cash vouchers of one chosen type and categorisation state within a date range,
 * fetched from the srv_ban service, and starts create, edit, view, void, print, cheque and audit
 * actions on the selected row. Load fills the two filter combos and restyles the grid. Shown then
 * fetches the permission string and the server date, and only afterwards calls Lista_Cargar, so
 * the first list already uses the server-based range. Lista_Cargar binds the returned table and
 * calls AfterScroll to paint the visible rows, and the scroll, sort and row-change handlers
 * repaint so the colours follow what is on screen. Row actions read the voucher type and number
 * from the current grid row and pass them to other forms or to the server.
 */
namespace sam3_api
{
    using System;
    using System.ComponentModel;
    using Newtonsoft.Json.Linq;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using C1.Win.C1FlexGrid;
    using Newtonsoft.Json;

    /// <summary>
    /// Banking list screen for cash and bank vouchers. Rows are coloured by reconciliation state,
    /// and every action checks the permission string that the server returns when the form is
    /// shown.
    /// </summary>
    public class ban_proc_flujocajacat : Form
    {
        private IContainer components;

        internal tormerix.sam_spinner loadcircle;

        internal C1.Win.C1Input.C1Label C1Label13;

        internal Label label_buscar;

        internal Label Label4;

        internal C1.Win.C1Input.C1Label label_registros;

        internal C1FlexGrid grid_lista;

        internal C1.Win.C1Input.C1TextBox txt_buscar;

        internal C1.Win.C1Input.C1Label label_rango;

        internal C1.Win.C1Input.C1DateEdit txt_fecha2;

        internal C1.Win.C1Input.C1DateEdit txt_fecha1;

        internal tormerix.sam_button cmd_actualizar;

        internal tormerix.sam_button cmd_consultar;

        internal tormerix.sam_button cmd_modificar;

        internal tormerix.sam_button cmd_nuevo;

        internal tormerix.sam_button cmd_auditoria;

        internal tormerix.sam_button cmd_close;

        private PictureBox pictureBox1;

        internal C1.Win.C1List.C1Combo combo_comprobante;

        internal Label label1;

        internal C1.Win.C1List.C1Combo combo_estado;

        internal Label label2;

        /// <summary>
        /// Shared helper for every server call, message box and report in this form. The print and
        /// cheque handlers configure it with Report_Init and then print through the same instance.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Passed to sam3_core.PermisoLeerEspecifico by New, Modificar, Consultar, void, print and
        /// cheque. The audit button checks the administrator flag instead.
        /// </summary>
        private string m_permiso = "";

        public ban_proc_flujocajacat()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs before Shown. The combos therefore already hold items and a selected index when
        /// Lista_Cargar reads their hidden codes.
        /// </summary>
        private void cxc_trans_cobros_Load(object sender, EventArgs e)
        {
            this.loadcircle.Stop();
            // Restores the position stored by the FormClosed handler under this form's Name.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // These row sizes replace the 19-pixel sizes set in the designer.
            this.grid_lista.Rows.MaxSize = 21;
            this.grid_lista.Rows.DefaultSize = 21;
            // Whole-row selection with the highlight always drawn replaces the designer's RowRange
            // and Never settings, so exactly one row is marked at a time.
            this.grid_lista.SelectionMode = SelectionModeEnum.Row;
            this.grid_lista.HighLight = HighLightEnum.Always;
            this.grid_lista.FocusRect = FocusRectEnum.Heavy;
            // Transparent backs are only the starting state. AfterRowColChange copies each
            // selected row's own colours into these two styles.
            this.grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            this.grid_lista.Styles.Focus.BackColor = Color.Transparent;
            this.grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            this.grid_lista.Styles.Focus.Border.Width = 1;
            this.grid_lista.Styles.Focus.Border.Color = Color.Gray;
            this.grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            this.grid_lista.Styles.Highlight.Border.Width = 2;
            this.grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            this.grid_lista.Styles.Highlight.Border.Color = Color.Gray;
            // Each item is "caption;code". The code in the hidden column is what goes to the
            // server as comprobante.
            this.combo_comprobante.AddItem("EGRESOS BANCARIOS;CH");
            this.combo_comprobante.AddItem("DEPOSITOS;DP");
            this.combo_comprobante.AddItem("NOTAS DE DEBITO;ND");
            this.combo_comprobante.AddItem("NOTAS DE CREDITO;NC");
            this.combo_comprobante.AddItem("EGRESOS DE CAJA;EG");
            this.combo_comprobante.AddItem("INGRESOS DE CAJA;IN");
            this.combo_comprobante.Splits[0].DisplayColumns[0].Width = 60;
            // Hiding column 1 shows only the captions. The code still stays readable by
            // Lista_Cargar through Columns[1].
            this.combo_comprobante.Splits[0].DisplayColumns[1].Visible = false;
            // A selection must exist before the first load, because Lista_Cargar reads CellValue
            // at SelectedIndex.
            this.combo_comprobante.SelectedIndex = 0;
            // The empty code after the semicolon is what "[TODAS]" sends as estado.
            this.combo_estado.AddItem("[TODAS];");
            this.combo_estado.AddItem("NO CATEGORIZADAS;N");
            this.combo_estado.AddItem("CATEGORIZADAS;C");
            this.combo_estado.Splits[0].DisplayColumns[0].Width = 120;
            this.combo_estado.Splits[0].DisplayColumns[1].Visible = false;
            this.combo_estado.SelectedIndex = 0;
        }

        /// <summary>
        /// Async void lets the form paint while the init request runs. Errors are caught here so
        /// the list load below still happens.
        /// </summary>
        private async void cxc_trans_cobros_Shown(object sender, EventArgs e)
        {
            this.loadcircle.Start();
            this.label_registros.Text = "...";
            try
            {
                // The init call takes no parameters. Its "config" array's first element carries
                // PERMISO and FECHAACTUAL.
                mod_apiresp resp = await clscom.Api_Get("srv_ban", "ban_proc_flujocats_init", "", true, e_servidor.local);
                if (resp.valido)
                {
                    JObject j = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // Every action's permission check reads this string. It stays empty until the
                    // init call succeeds.
                    m_permiso = j["config"].First["PERMISO"].ToString();
                    // The end date is the server's current date. With FECHAACTUAL of 30/04, the
                    // range becomes 31/03 to 30/04.
                    this.txt_fecha2.Value = Mycls.todate(j["config"].First["FECHAACTUAL"]);
                    // The default range is the 30 days before the server's current date, not the
                    // PC clock.
                    this.txt_fecha1.Value = Mycls.todate(j["config"].First["FECHAACTUAL"]).AddDays(-30);
                    // Tag matches the value, so the first validation sees no change.
                    this.txt_fecha1.Tag = Mycls.todate(j["config"].First["FECHAACTUAL"]).AddDays(-30);
                }
            }
            catch (Exception exc)
            {
                clscom.msgerror_ex(exc, "", "");
            }
            this.loadcircle.Stop();
            this.label_registros.Text = "";
            // The list is requested even when init failed; the dates then keep whatever values the
            // controls already hold.
            Lista_Cargar(false);
            // Auditing is offered only to administrators. Its click handler checks the flag again
            // because it can also be reached by F10.
            if (sam3_core.m_usersession.usuario_administrador == 1)
            {
                cmd_auditoria.Visible = true;
            }
            grid_lista.Focus();
        }

        private void cxc_trans_cobros_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimised form reports off-screen coordinates, so the position is saved only when
            // it is not minimised.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        /// <summary>
        /// Works because KeyPreview is true, so the form sees keys before the focused control. F5
        /// is not handled here and passes on to grid_lista_KeyDown when the grid has focus.
        /// </summary>
        private void cxc_trans_cobros_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts act only when no cell editor is open, so keys meant for an editor are not
            // taken over.
            if (grid_lista.Editor == null)
            {
                if (e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false)
                {
                    // Setting both flags stops the key from also reaching the focused control once
                    // the shortcut has run.
                    e.Handled = true; e.SuppressKeyPress = true;
                    // Esc on the grid first moves focus to the state combo; a second Esc closes
                    // the form.
                    if (grid_lista.Focused) { combo_estado.Focus(); return; }
                    // The Salir button's click handler closes the form.
                    cmd_close.PerformClick();
                    return;
                }
                if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false)
                {
                    e.Handled = true; e.SuppressKeyPress = true;
                    cmd_nuevo.PerformClick();
                    return;
                }
                // F6 respects the Modificar button's enabled state, and F10 respects the Auditoría
                // button's visibility.
                if (e.KeyCode == Keys.F6 && e.Control == false && e.Alt == false && e.Shift == false  && cmd_modificar.Enabled == true)
                {
                    e.Handled = true; e.SuppressKeyPress = true;
                    cmd_modificar.PerformClick();
                    return;
                }
                if (e.KeyCode == Keys.F10 && e.Control == false && e.Shift == false && e.Alt == false && cmd_auditoria.Visible == true)
                {
                    e.Handled = true; e.SuppressKeyPress = true;
                    cmd_auditoria.PerformClick();
                    return;
                }
                // F11 reloads through Ver/Listar, which passes false, so the list returns to the
                // top.
                if (e.KeyCode == Keys.F11 && e.Control == false && e.Shift == false && e.Alt == false)
                {
                    e.Handled = true; e.SuppressKeyPress = true;
                    cmd_actualizar.PerformClick();
                    return;
                }
            }
        }

        private void txt_fecha1_Validated(object sender, EventArgs e)
        {
            // Tag holds the last accepted start date, so the end date is adjusted only when the
            // start actually changes. A start of 15/03 with an end of 10/03 moves the end to
            // 15/03, so the range is never inverted.
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {
                if (Mycls.todate(txt_fecha2.Value) < Mycls.todate(txt_fecha1.Value)) txt_fecha2.Value = Mycls.todate(txt_fecha1.Value);
                // Tag is written only inside this branch, so it always holds the last start date
                // that was processed.
                txt_fecha1.Tag = Mycls.todate(txt_fecha1.Value);
            }
        }

        /// <summary>
        /// Async void, so errors are shown here and never reach the caller. The spinner stops and
        /// Ver/Listar is re-enabled after success and failure alike.
        /// </summary>
        public async void Lista_Cargar(bool recordarrow)
        {
            try
            {
                // Row and scroll position are taken before the reload replaces the data source, so
                // they can be restored afterwards.
                int lastrow = grid_lista.Row;
                int lasttoprow = grid_lista.TopRow;
                DateTime vFecha1Int = Mycls.todate(txt_fecha1.Value);
                DateTime vFecha2Int = Mycls.todate(txt_fecha2.Value);
                // Each combo has a hidden second column holding the code sent to the server.
                // "[TODAS]" carries an empty code, which sends an empty estado.
                string vEstado = combo_estado.Columns[1].CellValue(combo_estado.SelectedIndex).ToString();
                string vtipo = combo_comprobante.Columns[1].CellValue(combo_comprobante.SelectedIndex).ToString();
                this.loadcircle.Start();
                // Ver/Listar is disabled while the request runs, so a second click cannot start an
                // overlapping load.
                this.cmd_actualizar.Enabled = false;
                this.label_registros.Text = "...";
                // Query order is comprobante, estado, fecha1, fecha2, buscar. Dates go as
                // yyyy-MM-dd whatever the display format.
                string vParametros = "comprobante=" + vtipo + "&estado=" + vEstado;
                vParametros = vParametros + "&fecha1=" + vFecha1Int.ToString("yyyy-MM-dd") + "&fecha2=" + vFecha2Int.ToString("yyyy-MM-dd");
                // Only the free-text search goes through apiparamsendclean. The combo codes and
                // formatted dates are inserted as they are.
                vParametros = vParametros + "&buscar=" + Mycls.apiparamsendclean(this.txt_buscar.Text);
                var resp = await clscom.Api_Get("srv_ban", "ban_proc_flujocats_lista", vParametros, true, e_servidor.local);
                if (resp.valido)
                {
                    // The response is a JSON DataSet with at least two named tables:
                    // ban_banco_head for the rows and config for the count.
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(resp.content);
                    // Binding replaces all grid rows. The position restore below therefore
                    // compares the saved indexes against the new Rows.Count.
                    this.grid_lista.DataSource = ds.Tables["ban_banco_head"];
                    // The record count comes from the server's "config" table, not from the grid
                    // rows.
                    this.label_registros.Text = ds.Tables["config"].Rows[0]["registros"].ToString();
                    if (recordarrow)
                    {
                        // Positions are restored only when they still exist in the reloaded data.
                        // Index 1 is the first data row and is already the default.
                        if ((lasttoprow > 1) && (lasttoprow < (this.grid_lista.Rows.Count)))
                        {
                            this.grid_lista.TopRow = lasttoprow;
                        }
                        if ((lastrow > 1) && (lastrow < (this.grid_lista.Rows.Count)))
                        {
                            this.grid_lista.Row = lastrow;
                        }
                    }
                }
                // Runs after an invalid response too, repainting whatever rows the grid still
                // holds.
                AfterScroll();
                // Column 0 is set only when at least one data row exists beyond the header.
                if (this.grid_lista.Rows.Count > 1) this.grid_lista.Col = 0;
            }
            catch (Exception exc)
            {
                clscom.msgerror_ex(exc, "", "");
            }
            this.loadcircle.Stop();
            this.cmd_actualizar.Enabled = true;
            grid_lista.Focus();
        }

        /// <summary>
        /// Paints only the rows on screen, TopRow to BottomRow, or just the given row when row is
        /// not 0. Rows scrolled or sorted into view stay uncoloured until this runs again, which is
        /// why load, scroll and sort all call it.
        /// </summary>
        private void AfterScroll(int row = 0)
        {
            // An empty grid or one not yet laid out has no visible range, so nothing is painted.
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                // When a row is given, the start and the end are the same row, so the loop paints
                // it once.
                int i = row == 0 ? grid_lista.TopRow : row;
                // BottomRow is read again on every pass of the loop.
                while (i <= (row == 0 ? grid_lista.BottomRow : row))
                {
                    // A voucher dated on or before its account's last reconciliation is painted
                    // black; a later one is painted blue. With the reconciliation on 31/03, a
                    // voucher of 31/03 is black and one of 01/04 is blue.
                    if (Mycls.todate(grid_lista[i, "banh_fecha"]) <= Mycls.todate(grid_lista[i, "bancta_ult_conciliacion"]))
                    {
                        // StyleNew gives each row its own style. AfterRowColChange later reads
                        // these colours back for the focus and highlight styles.
                        grid_lista.Rows[i].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.Black;
                    }
                    else
                    {
                        grid_lista.Rows[i].StyleNew.BackColor = Color.White;
                        grid_lista.Rows[i].StyleNew.ForeColor = Color.FromArgb(0, 0, 194);
                    }
                    i++;
                }
            }
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles only F5 with no modifiers; every other key is left to the grid.
        /// </summary>
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
                return;
            }
        }

        /// <summary>
        /// Rows that scroll into view get painted, since AfterScroll colours only the visible
        /// range.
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
        /// The focus call runs while the async load is still pending. Lista_Cargar sets focus again
        /// when it finishes.
        /// </summary>
        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            Lista_Cargar(false);
            grid_lista.Focus();
        }

        /// <summary>
        /// Wired to txt_buscar, txt_fecha1 and txt_fecha2, so all three share
        /// sam3_core.KeysProcessEvent's key handling.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Needs the create permission from m_permiso, so every user is refused if Shown never
        /// loaded it. The new form is parented to sam3_core.m_mainform, while Modificar and
        /// Consultar use this form's MdiParent.
        /// </summary>
        private void cmd_nuevo_Click(object sender, EventArgs e)
        {
            if ((sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_crear, false) == false))
            {
                this.clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            // Only one create/edit form may be open at a time; otherwise the existing one is
            // brought forward.
            if (!sam3_core.FormaExiste("ban_trans_egresos_data"))
            {
                ban_trans_egresos_data newform = new ban_trans_egresos_data();
                // The form is put in create mode before it is shown and brought to the front.
                newform.Transacc_Crear();
                newform.MdiParent = sam3_core.m_mainform;
                newform.Show();
                newform.Focus();
                newform.WindowState = FormWindowState.Normal;
                return;
            }
            this.clscom.msgexcl("Ya existe un comprobante en creación/modificación", "");
            sam3_core.FormaEnfocarSiExiste("ban_trans_egresos_data", this.MdiParent);
            return;
        }

        /// <summary>
        /// Needs the modify permission. Opens the same data form as Nuevo, loaded with the selected
        /// voucher's type and number.
        /// </summary>
        private void cmd_modificar_Click(object sender, EventArgs e)
        {
            if ((sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mod, false) == false))
            {
                this.clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            // Row 0 is the header, so an empty list or a header selection just beeps.
            if (grid_lista.Row > 0)
            {
                try
                {
                    // Voided vouchers cannot be edited.
                    if (Mycls.toint(grid_lista[this.grid_lista.Row, "banh_anulada"]) == 1)
                    {
                        clscom.msgerror("Comprobante anulado, no puede ser modificado", "");
                        return;
                    }
                    // Type and number identify the voucher. Consultar, void, print, cheque and
                    // audit read the same pair from the current row.
                    string vtipo = grid_lista[this.grid_lista.Row, "banh_tipo"].ToString();
                    Int64 vnum = Mycls.toint(grid_lista[this.grid_lista.Row, "banh_numero"]);
                    if (!sam3_core.FormaExiste("ban_trans_egresos_data"))
                    {
                        ban_trans_egresos_data newform = new ban_trans_egresos_data();
                        newform.MdiParent = this.MdiParent;
                        // The parent is assigned before the voucher is loaded, and the form is
                        // shown only after loading.
                        newform.Transacc_Modificar(vtipo, vnum);
                        newform.Show();
                        newform.Focus();
                    }
                    else
                    {
                        this.clscom.msgexcl("Ya existe un comprobante en creación/modificación", "");
                        // Unlike Nuevo, which searches under this form's MdiParent, this looks for
                        // the existing data form under the main form.
                        sam3_core.FormaEnfocarSiExiste("ban_trans_egresos_data", sam3_core.m_mainform);
                        return;
                    }
                }
                catch (Exception exc)
                {
                    clscom.msgerror_ex(exc, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            return;
        }

        /// <summary>
        /// Focus returns to the grid first, so it lands there even when permission is refused.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if ((sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_cons, false) == false))
            {
                this.clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    string vtipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                    Int64 vnum = Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);
                    // An already open viewer is reused and loaded with the new voucher instead of
                    // opening a second one.
                    ban_trans_egresos_ver mf = (ban_trans_egresos_ver)sam3_core.FormaGetObj("ban_trans_egresos_ver");
                    if (mf == null)
                    {
                        mf = new ban_trans_egresos_ver();
                        mf.MdiParent = this.MdiParent;
                    }
                    // The viewer is loaded before Show, so an already open viewer switches to the
                    // new voucher.
                    mf.Transacc_Consultar(vtipo, vnum);
                    mf.Show();
                    mf.Focus();
                }
                catch (Exception exc)
                {
                    clscom.msgerror_ex(exc, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            return;
        }

        /// <summary>
        /// Voiding needs the maintenance permission. The row values fill a modal confirmation
        /// dialog, and the reason typed there is posted to the server.
        /// </summary>
        private async void cmd_anular_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            if ((sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_mant, false) == false))
            {
                this.clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    int retval = 0;
                    // The row index is saved because the grid stays usable during the await below.
                    // The local update must mark the voucher that was sent, not whichever row is
                    // current by then.
                    int xrow = grid_lista.Row;
                    string vtipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                    Int64 vnum = Mycls.tolng(grid_lista[grid_lista.Row, "banh_numero"]);
                    DateTime vemision = Mycls.todate(grid_lista[grid_lista.Row, "banh_fecha"]);
                    decimal vtotal = Mycls.todec(grid_lista[grid_lista.Row, "banh_valor"]);
                    string vbenef = grid_lista[grid_lista.Row, "banh_beneficiario"].ToString();
                    if (retval == 0)
                    {
                        ban_trans_anulacion anulform = new ban_trans_anulacion();
                        anulform.txt_trans_tipo.Text = vtipo;
                        anulform.txt_trans_numero.Value = vnum;
                        anulform.txt_proveedor_nombre.Text = vbenef;
                        anulform.txt_fecha.Value = vemision;
                        anulform.txt_total.Value = vtotal;
                        // The dialog is modal. Only OK leads to the server call; any other result
                        // just disposes it.
                        anulform.ShowDialog();
                        if (anulform.DialogResult == DialogResult.OK)
                        {
                            this.loadcircle.Start();
                            // New and Consultar stay disabled while the void request is pending.
                            // They are re-enabled at the end on every path.
                            this.cmd_nuevo.Enabled = false;
                            this.cmd_consultar.Enabled = false;
                            bool procesado = false;
                            string id;
                            id = "tipo=" + vtipo + "&num=" + vnum.ToString();
                            // The reason typed in the dialog is the request body; type and number
                            // go in the query.
                            var resp = await clscom.Api_Post(anulform.txt_motivo.Text, "srv_ban", "ban_trans_egresos_data_anul", id, true, e_servidor.local);
                            if (resp.valido) procesado = true;
                            if (procesado)
                            {
                                // On success the row is marked voided and painted pink locally
                                // without reloading the list. A later repaint by scroll or sort
                                // applies the reconciliation colours again.
                                grid_lista[xrow, "banh_anulada"] = 1;
                                grid_lista.Rows[xrow].StyleNew.BackColor = Color.Pink;
                                grid_lista.Rows[xrow].StyleNew.ForeColor = Color.Black;
                            }
                        }
                        // A form shown with ShowDialog is not disposed when closed, so it is
                        // released here after its values have been read.
                        anulform.Dispose();
                    }
                }
                catch (Exception exc)
                {
                    clscom.msgerror_ex(exc, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            // Also runs on the no-row path, where the spinner was never started and the buttons
            // were never disabled.
            this.loadcircle.Stop();
            this.cmd_nuevo.Enabled = true;
            this.cmd_consultar.Enabled = true;
            grid_lista.Focus();
            return;
        }

        /// <summary>
        /// Needs the print permission and prints the selected voucher through the shared report
        /// helper.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            if ((sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print, false) == false))
            {
                this.clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    string vtipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                    Int64 vnum = Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);
                    string vparameters = "tipo=" + vtipo + "&num=" + vnum.ToString();
                    // Names the two response tables, header and detail, that the report reads,
                    // with the voucher chosen by type and number.
                    clscom.Report_Init("srv_ban", "ban_trans_egresos_print", vparameters, "ban_banco_head", "ban_banco_det", "", "");
                    clscom.Report_PrintExt2("", "", true, true);
                }
                catch (Exception exc)
                {
                    clscom.msgerror_ex(exc, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            grid_lista.Focus();
            return;
        }

        /// <summary>
        /// Checks the administrator flag directly instead of m_permiso, matching the visibility set
        /// in Shown.
        /// </summary>
        private void cmd_auditoria_Click(object sender, EventArgs e)
        {
            if (sam3_core.m_usersession.usuario_administrador != 1)
            {
                this.clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    // Only this handler trims the type before sending it.
                    string atipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString().Trim();
                    Int64 anumero = Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);
                    // "CA", "CHEQUE" and 0 are passed for every voucher; only the type and number
                    // change.
                    clscom.AuditoriaVer("CA", "CHEQUE", 0, atipo, anumero);
                }
                catch (Exception exc)
                {
                    clscom.msgerror_ex(exc, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            return;
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            // Cell editors are made read-only, so the grid cannot change voucher data.
            if (this.grid_lista.Editor is TextBox)
            {
                ((TextBox)this.grid_lista.Editor).ReadOnly = true;
            }
        }

        /// <summary>
        /// F5 opens the bank account picker; every other key goes to KeysProcessEventSoloEnter.
        /// </summary>
        private void txt_banco_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F5) && (e.Alt == false) && (e.Control == false) && (e.Shift == false))
            {
                e.SuppressKeyPress = true; e.Handled = true;
                var resp = clscom.Lista_BanCuentas();
                if ((resp.encontrado == 1))
                {
                    // Focus moves on only when an account was picked from the list.
                    SendKeys.Send("{TAB}");
                }
                return;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Uses the print permission and asks for confirmation before printing a cheque.
        /// </summary>
        private void cmd_emitir_Click(object sender, EventArgs e)
        {
            if ((sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print, false) == false))
            {
                this.clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            if (grid_lista.Row > 0)
            {
                try
                {
                    // Only rows classified "CHE" print a cheque. Any other row does nothing.
                    if (grid_lista[this.grid_lista.Row, "banh_clasificacion"].ToString() == "CHE")
                    {
                        // Nothing is printed unless the user confirms.
                        if (clscom.msgokcancel("Emitir cheque seleccionado?", ""))
                        {
                            string vtipo = grid_lista[grid_lista.Row, "banh_tipo"].ToString();
                            Int64 vnum = Mycls.toint(grid_lista[grid_lista.Row, "banh_numero"]);
                            string vparameters = "tipo=" + vtipo + "&num=" + vnum.ToString();
                            // The cheque layout is filled from these named fields of the server
                            // response.
                            clscom.Report_Init("srv_ban", "ban_trans_egresos_chdata", vparameters, "", "", "", "");
                            // Each pair maps a response field to the cheque layout field of the
                            // same name.
                            clscom.Report_AddConfig("beneficiario", "beneficiario");
                            clscom.Report_AddConfig("valor", "valor");
                            clscom.Report_AddConfig("dinero1", "dinero1");
                            clscom.Report_AddConfig("dinero2", "dinero2");
                            clscom.Report_AddConfig("fecha", "fecha");
                            // The flag arguments differ from the voucher print, which passes true,
                            // true.
                            clscom.Report_PrintExt2("", "", false, true);
                        }
                    }
                }
                catch (Exception exc)
                {
                    clscom.msgerror_ex(exc, "", "");
                }
            }
            else
            {
                sam3_styles.Beep();
            }
            grid_lista.Focus();
            return;
        }

        /// <summary>
        /// The focus and highlight styles are shared by the whole grid, so they are recomputed on
        /// every row change.
        /// </summary>
        private void grid_lista_AfterRowColChange(object sender, RangeEventArgs e)
        {
            // Only a change of row matters here; moving across columns keeps the same colours.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                // Row 0 is the header and has no voucher colours.
                if (e.NewRange.r1 > 0)
                {
                    // A row reached at the top or bottom edge may have just come into view
                    // unpainted, so it is painted before its colours are copied.
                    if (e.NewRange.r1 <= grid_lista.TopRow || e.NewRange.r1 >= grid_lista.BottomRow)
                    {
                        AfterScroll(e.NewRange.r1);
                    }
                    // Focus and highlight take the row's own colours, so the selected row keeps
                    // its reconciliation colour instead of the transparent defaults set at load.
                    grid_lista.Styles.Focus.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Focus.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                    grid_lista.Styles.Highlight.BackColor = grid_lista.Rows[e.NewRange.r1].StyleNew.BackColor;
                    grid_lista.Styles.Highlight.ForeColor = grid_lista.Rows[e.NewRange.r1].StyleNew.ForeColor;
                }
            }
        }

        /// <summary>
        /// Releases the designer container when one exists, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every event handler used above. Load later overrides the
        /// grid's row sizes, selection mode and highlight. Because AutoGenerateColumns is false,
        /// the grid columns come from the ColumnInfo resource, not from the bound table.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ban_proc_flujocajacat));
            this.loadcircle = new tormerix.sam_spinner();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.label_buscar = new Label();
            this.Label4 = new Label();
            this.label_registros = new C1.Win.C1Input.C1Label();
            this.grid_lista = new C1FlexGrid();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.label_rango = new C1.Win.C1Input.C1Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.pictureBox1 = new PictureBox();
            this.cmd_auditoria = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_actualizar = new tormerix.sam_button();
            this.combo_comprobante = new C1.Win.C1List.C1Combo();
            this.label1 = new Label();
            this.combo_estado = new C1.Win.C1List.C1Combo();
            this.label2 = new Label();
            ((System.ComponentModel.ISupportInitialize)this.C1Label13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.label_registros).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.grid_lista).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_buscar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.label_rango).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fecha2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fecha1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_comprobante).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_estado).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.BackColor = SystemColors.Control;
            this.loadcircle.Location = new Point(886, -1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new Size(51, 49);
            this.loadcircle.SpinStarPadding = 4;
            this.loadcircle.TabIndex = 371;
            this.loadcircle.Visible = true;
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = BorderStyle.None;
            this.C1Label13.Font = new Font("Times New Roman", 15F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.C1Label13.Location = new Point(580, 2);
            this.C1Label13.Margin = new Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new Size(303, 23);
            this.C1Label13.TabIndex = 370;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Flujo caja: Categorización  :.";
            this.C1Label13.TextAlign = ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // label_buscar
            // 
            this.label_buscar.BorderStyle = BorderStyle.Fixed3D;
            this.label_buscar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_buscar.Location = new Point(334, 29);
            this.label_buscar.Name = "label_buscar";
            this.label_buscar.Size = new Size(50, 20);
            this.label_buscar.TabIndex = 369;
            this.label_buscar.Text = "Buscar:";
            this.label_buscar.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = BorderStyle.Fixed3D;
            this.Label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label4.Location = new Point(5, 5);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(88, 20);
            this.Label4.TabIndex = 368;
            this.Label4.Text = "Comprobante:";
            this.Label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_registros
            // 
            this.label_registros.BackColor = SystemColors.Control;
            this.label_registros.BorderStyle = BorderStyle.Fixed3D;
            this.label_registros.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_registros.Location = new Point(600, 29);
            this.label_registros.Margin = new Padding(1);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new Size(281, 20);
            this.label_registros.TabIndex = 365;
            this.label_registros.Tag = null;
            this.label_registros.Text = "-";
            this.label_registros.TextAlign = ContentAlignment.TopRight;
            this.label_registros.TextDetached = true;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = AllowDraggingEnum.None;
            this.grid_lista.AllowSorting = AllowSortingEnum.None;
            this.grid_lista.AutoClipboard = true;
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.AutoSearch = C1.Win.C1FlexGrid.AutoSearchEnum.FromCursor;
            this.grid_lista.BackColor = Color.White;
            this.grid_lista.BackgroundImageLayout = ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = FocusRectEnum.Heavy;
            this.grid_lista.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.grid_lista.ForeColor = Color.FromArgb(0, 0, 192);
            this.grid_lista.HighLight = HighLightEnum.Never;
            this.grid_lista.KeyActionEnter = KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new Point(3, 55);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.Rows.MaxSize = 19;
            this.grid_lista.Rows.MinSize = 19;
            this.grid_lista.SelectionMode = SelectionModeEnum.RowRange;
            this.grid_lista.Size = new Size(926, 407);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.AfterSort += new SortColEventHandler(this.grid_lista_AfterSort);
            this.grid_lista.AfterScroll += new RangeEventHandler(this.grid_lista_AfterScroll);
            this.grid_lista.AfterRowColChange += new RangeEventHandler(this.grid_lista_AfterRowColChange);
            this.grid_lista.SetupEditor += new RowColEventHandler(this.grid_lista_SetupEditor);
            this.grid_lista.Click += new EventHandler(this.grid_lista_Click);
            this.grid_lista.KeyDown += new KeyEventHandler(this.grid_lista_KeyDown);
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = Color.White;
            this.txt_buscar.CharacterCasing = CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = Color.Black;
            this.txt_buscar.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_buscar.Location = new Point(388, 29);
            this.txt_buscar.Margin = new Padding(1);
            this.txt_buscar.MaxLength = 240;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new Size(98, 20);
            this.txt_buscar.TabIndex = 5;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_buscar.WordWrap = false;
            this.txt_buscar.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label_rango
            // 
            this.label_rango.BorderStyle = BorderStyle.Fixed3D;
            this.label_rango.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_rango.Location = new Point(198, 30);
            this.label_rango.Margin = new Padding(1);
            this.label_rango.Name = "label_rango";
            this.label_rango.Size = new Size(25, 17);
            this.label_rango.TabIndex = 364;
            this.label_rango.Tag = null;
            this.label_rango.Text = "Al";
            this.label_rango.TextDetached = true;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)218;
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new Padding(0);
            this.txt_fecha2.Location = new Point(226, 29);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new Size(91, 20);
            this.txt_fecha2.TabIndex = 4;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)218;
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new Padding(0);
            this.txt_fecha1.Location = new Point(99, 29);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new Size(91, 20);
            this.txt_fecha1.TabIndex = 3;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fecha1.Validated += new EventHandler(this.txt_fecha1_Validated);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(886, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(48, 48);
            this.pictureBox1.TabIndex = 380;
            this.pictureBox1.TabStop = false;
            // 
            // cmd_auditoria
            // 
            this.cmd_auditoria.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_auditoria.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmd_auditoria.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_auditoria.FlatStyle = FlatStyle.Flat;
            this.cmd_auditoria.Image = null;
            this.cmd_auditoria.ImageIcon = tormerix.SamIcon.none;
            this.cmd_auditoria.Location = new Point(742, 467);
            this.cmd_auditoria.Name = "cmd_auditoria";
            this.cmd_auditoria.ShortCut = "F10";
            this.cmd_auditoria.Size = new Size(92, 32);
            this.cmd_auditoria.TabIndex = 379;
            this.cmd_auditoria.TabStop = false;
            this.cmd_auditoria.Text = "Auditoría";
            this.cmd_auditoria.Visible = false;
            this.cmd_auditoria.Click += new EventHandler(this.cmd_auditoria_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmd_close.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_close.DialogResult = DialogResult.Cancel;
            this.cmd_close.FlatStyle = FlatStyle.Flat;
            this.cmd_close.Image = null;
            this.cmd_close.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_close.Location = new Point(837, 467);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Size = new Size(92, 32);
            this.cmd_close.TabIndex = 378;
            this.cmd_close.TabStop = false;
            this.cmd_close.Text = "Salir";
            this.cmd_close.Click += new EventHandler(this.cmd_close_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_consultar.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_consultar.FlatStyle = FlatStyle.Flat;
            this.cmd_consultar.Image = null;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Location = new Point(193, 467);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Size = new Size(92, 32);
            this.cmd_consultar.TabIndex = 377;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += new EventHandler(this.cmd_consultar_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_modificar.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_modificar.FlatStyle = FlatStyle.Flat;
            this.cmd_modificar.Image = null;
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Location = new Point(98, 467);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Size = new Size(92, 32);
            this.cmd_modificar.TabIndex = 375;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.Click += new EventHandler(this.cmd_modificar_Click);
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_nuevo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_nuevo.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_nuevo.FlatStyle = FlatStyle.Flat;
            this.cmd_nuevo.Image = null;
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Location = new Point(3, 467);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Size = new Size(92, 32);
            this.cmd_nuevo.TabIndex = 374;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.Click += new EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_actualizar
            // 
            this.cmd_actualizar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_actualizar.BackgroundImageLayout = ImageLayout.Stretch;
            this.cmd_actualizar.FlatStyle = FlatStyle.Flat;
            this.cmd_actualizar.Image = null;
            this.cmd_actualizar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_actualizar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_actualizar.Location = new Point(489, 28);
            this.cmd_actualizar.Name = "cmd_actualizar";
            this.cmd_actualizar.Size = new Size(90, 22);
            this.cmd_actualizar.TabIndex = 6;
            this.cmd_actualizar.Text = "Ver/Listar";
            this.cmd_actualizar.Click += new EventHandler(this.cmd_actualizar_Click);
            // 
            // combo_comprobante
            // 
            this.combo_comprobante.AllowColMove = false;
            this.combo_comprobante.AllowSort = false;
            this.combo_comprobante.AutoCompletion = true;
            this.combo_comprobante.AutoSize = false;
            this.combo_comprobante.Caption = "";
            this.combo_comprobante.CaptionHeight = 17;
            this.combo_comprobante.CharacterCasing = CharacterCasing.Normal;
            this.combo_comprobante.ColumnCaptionHeight = 17;
            this.combo_comprobante.ColumnFooterHeight = 17;
            this.combo_comprobante.ColumnHeaders = false;
            this.combo_comprobante.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_comprobante.ContentHeight = 14;
            this.combo_comprobante.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_comprobante.DeadAreaBackColor = Color.Empty;
            this.combo_comprobante.EditorBackColor = Color.White;
            this.combo_comprobante.EditorForeColor = Color.FromArgb(0, 0, 1);
            this.combo_comprobante.ExtendRightColumn = true;
            this.combo_comprobante.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.combo_comprobante.Images.Add((Image)resources.GetObject("combo_comprobante.Images"));
            this.combo_comprobante.LimitToList = true;
            this.combo_comprobante.Location = new Point(99, 4);
            this.combo_comprobante.Margin = new Padding(2);
            this.combo_comprobante.MatchEntryTimeout = 2000L;
            this.combo_comprobante.MaxDropDownItems = (short)10;
            this.combo_comprobante.MaxLength = 32767;
            this.combo_comprobante.MouseCursor = Cursors.Default;
            this.combo_comprobante.Name = "combo_comprobante";
            this.combo_comprobante.Padding = new Padding(1, 0, 0, 0);
            this.combo_comprobante.RowSubDividerColor = Color.DarkGray;
            this.combo_comprobante.Size = new Size(218, 20);
            this.combo_comprobante.SuperBack = true;
            this.combo_comprobante.TabIndex = 1;
            this.combo_comprobante.PropBag = resources.GetString("combo_comprobante.PropBag");
            // 
            // label1
            // 
            this.label1.BorderStyle = BorderStyle.Fixed3D;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(5, 29);
            this.label1.Name = "label1";
            this.label1.Size = new Size(88, 20);
            this.label1.TabIndex = 381;
            this.label1.Text = "Fecha:";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // combo_estado
            // 
            this.combo_estado.AllowColMove = false;
            this.combo_estado.AllowSort = false;
            this.combo_estado.AutoCompletion = true;
            this.combo_estado.AutoSize = false;
            this.combo_estado.Caption = "";
            this.combo_estado.CaptionHeight = 17;
            this.combo_estado.CharacterCasing = CharacterCasing.Normal;
            this.combo_estado.ColumnCaptionHeight = 17;
            this.combo_estado.ColumnFooterHeight = 17;
            this.combo_estado.ColumnHeaders = false;
            this.combo_estado.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_estado.ContentHeight = 14;
            this.combo_estado.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_estado.DeadAreaBackColor = Color.Empty;
            this.combo_estado.EditorBackColor = Color.White;
            this.combo_estado.EditorForeColor = Color.FromArgb(0, 0, 1);
            this.combo_estado.ExtendRightColumn = true;
            this.combo_estado.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.combo_estado.Images.Add((Image)resources.GetObject("combo_estado.Images"));
            this.combo_estado.LimitToList = true;
            this.combo_estado.Location = new Point(388, 4);
            this.combo_estado.Margin = new Padding(2);
            this.combo_estado.MatchEntryTimeout = 2000L;
            this.combo_estado.MaxDropDownItems = (short)10;
            this.combo_estado.MaxLength = 32767;
            this.combo_estado.MouseCursor = Cursors.Default;
            this.combo_estado.Name = "combo_estado";
            this.combo_estado.Padding = new Padding(1, 0, 0, 0);
            this.combo_estado.RowSubDividerColor = Color.DarkGray;
            this.combo_estado.Size = new Size(158, 20);
            this.combo_estado.SuperBack = true;
            this.combo_estado.TabIndex = 382;
            this.combo_estado.PropBag = resources.GetString("combo_estado.PropBag");
            // 
            // label2
            // 
            this.label2.BorderStyle = BorderStyle.Fixed3D;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(334, 5);
            this.label2.Name = "label2";
            this.label2.Size = new Size(50, 20);
            this.label2.TabIndex = 383;
            this.label2.Text = "Estado:";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ban_proc_flujocajacat
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(934, 504);
            this.Controls.Add(this.combo_estado);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.combo_comprobante);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cmd_auditoria);
            this.Controls.Add(this.cmd_close);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_modificar);
            this.Controls.Add(this.cmd_nuevo);
            this.Controls.Add(this.cmd_actualizar);
            this.Controls.Add(this.label_buscar);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.label_rango);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.loadcircle);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ban_proc_flujocajacat";
            this.ShowInTaskbar = false;
            this.Text = "Flujo de caja: Categorización";
            this.FormClosed += new FormClosedEventHandler(this.cxc_trans_cobros_FormClosed);
            this.Load += new EventHandler(this.cxc_trans_cobros_Load);
            this.Shown += new EventHandler(this.cxc_trans_cobros_Shown);
            this.KeyDown += new KeyEventHandler(this.cxc_trans_cobros_KeyDown);
            ((System.ComponentModel.ISupportInitialize)this.C1Label13).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.label_registros).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.grid_lista).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_buscar).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.label_rango).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fecha2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txt_fecha1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_comprobante).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.combo_estado).EndInit();
            this.ResumeLayout(false);
        }
    }
}
