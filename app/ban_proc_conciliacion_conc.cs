/*
 * Runs the reconciliation of one bank account. CargarConciliacion fetches the account's header
 * from the srv_ban service. cmd_crearconciliacion_Click then starts the reconciliation and loads
 * its detail lines into m_ban_concd, which the grid displays. The visibility of
 * cmd_crearconciliacion is the mode switch that every handler reads: while the button shows, only
 * the header can be edited and ContearDetalle does nothing; once it is hidden, each change to a
 * line's marked flag or to the statement balance reruns ContearDetalle. m_edited tracks unsaved
 * changes, which cmd_actualizar_Click posts as an open reconciliation and cmd_cerrarconc_Click
 * posts as finished once the difference is zero. Except on Windows shutdown or a Task Manager
 * close, closing goes through cmd_close_Click, which sets m_mustclose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using tormerix;
using System.IO;

namespace sam3_api
{
    public partial class ban_proc_conciliacion_conc : Form
    {
        /// <summary>
        /// Client for the srv_ban API calls, message boxes and report printing. It is shared by
        /// every handler of this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Permission string read from the server's config in CargarConciliacion. It is checked
        /// against e_perm_print before printing, both on close and from the print button.
        /// </summary>
        private string m_permiso = "";
        /// <summary>
        /// Set only by cmd_close_Click or a successful close of the reconciliation. Until it is
        /// set, FormClosing cancels ordinary close requests and sends them through cmd_close
        /// instead.
        /// </summary>
        private bool m_mustclose;
        /// <summary>
        /// True while the grid's marks or the statement balance differ from what was last posted.
        /// It makes cmd_close_Click ask before discarding, and it is cleared after a successful
        /// create or save.
        /// </summary>
        private bool m_edited;

        /// <summary>
        /// Last statement balance seen by txt_saldobanco_Validated. Comparing against it means
        /// leaving the box without changing the amount does not recompute or flag an edit.
        /// </summary>
        private decimal last_saldobanco;
        /// <summary>
        /// Total haber of every CH line, whether marked or not. ContearDetalle recalculates it, and
        /// it is sent as bancon_ch_gir_n_cob in each post, so it is only current after a
        /// ContearDetalle call.
        /// </summary>
        private decimal m_cheques_girados;


        public ban_proc_conciliacion_conc()
        {
            // Must run first so the controls and the event handlers wired in the designer exist
            // before Load fires.
            InitializeComponent();
        }
        private void inv_cons_kardexstock_Load(object sender, EventArgs e)
        {
            // Starts with the spinner stopped. Each async handler starts it while waiting on the
            // server and stops it afterwards.
            loadcircle.Stop();
            // Row height 21 replaces the designer's 19 for both the maximum and the default, so
            // rows stay a fixed height.
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            grid_lista.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Always;
            grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            // Transparent highlight and focus backgrounds keep the cell colours visible. The
            // selected row is marked only by the gray double borders set below.
            grid_lista.Styles.Highlight.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.BackColor = Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = C1.Win.C1FlexGrid.BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = Color.Gray;
            // Restores the per-user window position saved by FormClosed. The current designer
            // position is the fallback when nothing is stored.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // Shares the colour with the grid's bancond_saldo column, which is set after each
            // load, so computed balances look alike.
            txt_saldoant.BackColor = sam3_styles.ColorBackCaja1;
            txt_saldo_chequera.BackColor = sam3_styles.ColorBackCaja1;
        }
        private void inv_cons_kardexstock_Shown(object sender, EventArgs e)
        {
        }
        private void inv_cons_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skips saving while minimized, so the position of a minimized window is not stored as
            // the next opening position.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }
        private void ban_proc_conciliacion_conc_FormClosing(object sender, FormClosingEventArgs e)
        {
            // User-initiated closes (title bar button, Alt+F4) are cancelled here and redirected
            // to cmd_close, which does the unsaved-changes prompt and refreshes the list form.
            // Only shutdown, a Task Manager close, or m_mustclose already being set let the close
            // proceed.
            if (e.CloseReason != CloseReason.WindowsShutDown &&
                e.CloseReason != CloseReason.TaskManagerClosing &&
                e.CloseReason != CloseReason.WindowsShutDown && !m_mustclose)
            {
                e.Cancel = true;
                cmd_close.PerformClick();
            }
        }
        private void inv_cons_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            // With KeyPreview on, the form sees keys before the focused control. Each shortcut
            // below fires only with no other modifier, and only when its button is usable;
            // otherwise the key goes on to the control.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                // While a grid cell editor is open, Escape is left for the editor to cancel the
                // edit instead of leaving or closing the form.
                if (grid_lista.Editor==null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // A first Escape inside the grid returns focus to the statement balance box. A
                    // second Escape, now outside the grid, closes.
                    if (grid_lista.Focused)
                    {
                        txt_saldobanco.Focus();
                    }
                    else
                    {
                        cmd_close.PerformClick();
                    }
                }
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift)
            {
                // F4 checks Visible rather than Enabled because hiding this button is what marks
                // the reconciliation as started.
                if (cmd_crearconciliacion.Visible)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_crearconciliacion.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.B && e.Control && !e.Alt && !e.Shift)
            {
                if (cmd_buscar.Enabled)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_buscar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Alt && !e.Shift)
            {
                if (cmd_actualizar.Enabled)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_actualizar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift)
            {
                if (cmd_imprimir.Enabled)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_imprimir.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.G && e.Control && !e.Alt && !e.Shift)
            {
                if (cmd_cerrarconc.Enabled)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_cerrarconc.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F8 && !e.Control && !e.Alt && !e.Shift)
            {
                if (cmd_marcar.Enabled)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_marcar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F9 && !e.Control && !e.Alt && !e.Shift)
            {
                if (cmd_importar.Enabled)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_importar.PerformClick();
                }
            }
        }
        private void cmd_vermovs_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Starts the reconciliation for the loaded account. It sends the previous date and
        /// balance, the statement balance and the new closing date, then binds the returned detail
        /// lines and switches the form into marking mode.
        /// </summary>
        private async void cmd_crearconciliacion_Click(object sender, EventArgs e)
        {
            // The new date must be strictly later than the last reconciliation. For example, with
            // a previous date of 31/01/2024, 31/01/2024 is rejected and 01/02/2024 is accepted.
            if (Mycls.todate(txt_fechaconc.Value) <= Mycls.todate(txt_fechaant.Value))
            {
                clscom.msgerror("Fecha debe ser mayor a la última conciliacion", "");
                return;
            }
            try
            {
                loadcircle.Start();
                DateTime fant = Mycls.todate(txt_fechaant.Value);
                DateTime fconc = Mycls.todate(txt_fechaconc.Value);
                // Dates go as yyyy-MM-dd in the query string. The balances go as decimal text.
                string parametros = "cuenta=" + txt_banco.Text + "&fechaant=" + fant.ToString("yyyy-MM-dd") + "&saldoant=" +
                    Mycls.todec(txt_saldoant.Value).ToString();
                parametros += "&saldobanc=" + Mycls.todec(txt_saldobanco.Value).ToString() +
                    "&fechaconc=" + fconc.ToString("yyyy-MM-dd");
                var rs = await clscom.Api_Get("srv_ban", "ban_proc_conciliacion_crear", parametros);
                if (rs.valido)
                {
                    JObject jd = JsonConvert.DeserializeObject<JObject>(rs.content);
                    grid_lista.Enabled = true;
                    // The button is hidden before ContearDetalle runs below. ContearDetalle
                    // returns at once while this button is visible, so reversing the order would
                    // leave every total unset.
                    this.cmd_crearconciliacion.Visible = false;
                    // The ban_conciliacionesd array of the response becomes the working DataTable.
                    // Every later mark, search, total and save reads from it.
                    m_ban_concd = JsonConvert.DeserializeObject<DataTable>(jd["ban_conciliacionesd"].ToString());
                    grid_lista.DataSource = this.m_ban_concd;
                    // Rows.Count includes the header row, so more than 1 means at least one detail
                    // line came back.
                    if (grid_lista.Rows.Count > 1)
                    {
                        grid_lista.Col = 0;
                        grid_lista.Cols["bancond_saldo"].Style.BackColor = sam3_styles.ColorBackCaja1;
                        AfterScroll();
                    }
                    ContearDetalle();
                    // A newly created reconciliation counts as saved, so Actualizar stays off
                    // until something is marked or the balance changes.
                    m_edited = false;
                    cmd_actualizar.Enabled = false;
                    cmd_buscar.Enabled = true;
                    cmd_marcar.Enabled = true;
                    cmd_consultar.Enabled = true;
                    this.txt_fechaconc.Enabled = false;
                    this.label_estado.Visible = true;
                    this.grid_lista.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "Cargando data", "");
            }
            // Stops the spinner on every path, including an invalid response or an exception,
            // since it sits outside the try.
            this.loadcircle.Stop();
        }

        /// <summary>
        /// Holds the full set of detail lines. The grid may be bound to a filtered copy made by
        /// cmd_buscar_Click, so edits are always written back to this table.
        /// </summary>
        private DataTable m_ban_concd
        {
            get;
            set;
        }

        /// <summary>
        /// Entry point used to open the form for one account. It fills the header from the first
        /// element of the response's config array and puts the form in the not-yet-started state,
        /// with the grid disabled and the closing date editable.
        /// </summary>
        public async void CargarConciliacion(string cuenta)
        {
            try
            {
                txt_banco.Text = cuenta;
                loadcircle.Start();
                var rs = await clscom.Api_Get("srv_ban", "ban_proc_conciliacion_get", "cuenta=" + cuenta);
                if (rs.valido)
                {
                    JObject jd = JsonConvert.DeserializeObject<JObject>(rs.content);
                    txt_nombre.Text = jd["config"].First["nombre"].ToString();
                    txt_fechaant.Value = Mycls.todate(jd["config"].First["fechaant"]);
                    txt_saldoant.Value = Mycls.todec(jd["config"].First["saldoant"]);
                    txt_fechaconc.Value = Mycls.todate(jd["config"].First["fechaconc"]);
                    // Seeded with the same value as the box, so the first Validated on that box
                    // sees no change.
                    last_saldobanco = Mycls.todec(jd["config"].First["saldobanc"]);
                    txt_saldobanco.Value = Mycls.todec(jd["config"].First["saldobanc"]);
                    m_permiso = jd["config"].First["PERMISO"].ToString();
                    grid_lista.Enabled = false;
                    this.txt_fechaconc.Enabled = true;
                    cmd_crearconciliacion.Visible = true;
                    this.txt_fechaconc.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "Cargando data", "");
            }
            this.loadcircle.Stop();
        }
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 inside the grid opens the selected document. The form-level handler does not map
            // F5.
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                if (this.cmd_consultar.Enabled)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_consultar.PerformClick();
                }
            }
        }
        private void cmd_listar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
        }
        /// <summary>
        /// Opens the source transaction of the selected line in its viewer form. The viewer is
        /// chosen by bancond_tipomov and given the type and the bancond_numcomp number.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
            // Row 0 is the header row, so a value of 0 or less means no detail line is selected,
            // and the user gets a beep.
            if (grid_lista.Row > 0)
            {
                string tipomov = grid_lista[grid_lista.Row, "bancond_tipomov"].ToString();
                long principal = Mycls.tolng(grid_lista[grid_lista.Row, "bancond_numcomp"]);
                if (tipomov == "CH")
                {
                    // An already-open viewer is reused if sam3_core.FormaGetObj returns one.
                    // Otherwise a new one is created as a child of this form's MDI parent. The
                    // same pattern repeats for DP, ND and NC.
                    ban_trans_egresos_ver fc = (ban_trans_egresos_ver)sam3_core.FormaGetObj("ban_trans_egresos_ver");
                    if (fc == null)
                    {
                        fc = new ban_trans_egresos_ver();
                        fc.MdiParent = this.MdiParent;
                    }
                    fc.Transacc_Consultar(tipomov, principal);
                    fc.Show();
                    fc.Focus();
                }
                if (tipomov == "DP")
                {
                    ban_trans_ingresos_ver fc = (ban_trans_ingresos_ver)sam3_core.FormaGetObj("ban_trans_ingresos_ver");
                    if (fc == null)
                    {
                        fc = new ban_trans_ingresos_ver();
                        fc.MdiParent = this.MdiParent;
                    }
                    fc.Transacc_Consultar(tipomov, principal);
                    fc.Show();
                    fc.Focus();
                }
                if (tipomov == "ND")
                {
                    ban_trans_nds_ver fc = (ban_trans_nds_ver)sam3_core.FormaGetObj("ban_trans_nds_ver");
                    if (fc == null)
                    {
                        fc = new ban_trans_nds_ver();
                        fc.MdiParent = this.MdiParent;
                    }
                    fc.Transacc_Consultar(tipomov, principal);
                    fc.Show();
                    fc.Focus();
                }
                if (tipomov == "NC")
                {
                    ban_trans_ncs_ver fc = (ban_trans_ncs_ver)sam3_core.FormaGetObj("ban_trans_ncs_ver");
                    if (fc == null)
                    {
                        fc = new ban_trans_ncs_ver();
                        fc.MdiParent = this.MdiParent;
                    }
                    fc.Transacc_Consultar(tipomov, principal);
                    fc.Show();
                    fc.Focus();
                }

            }
            else
            {
                sam3_styles.Beep();
            }
        }
        /// <summary>
        /// Passes the key to the shared key handler in sam3_core for the closing date and statement
        /// balance boxes.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void combo_bodegas_Enter(object sender, EventArgs e)
        {
            grid_lista.DataSource = new DataTable();
        }
        private void grid_lista_Click(object sender, EventArgs e)
        {

        }
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Makes any TextBox editor read-only, so grid cells cannot be changed by typing. The
            // marked column is still handled in AfterEdit.
            if (grid_lista.Editor is TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }
        /// <summary>
        /// Copies a changed mark from the grid back into m_ban_concd. This is needed because after
        /// a search the grid shows a copy, and edits to the copy would not reach the table that
        /// gets totalled and saved.
        /// </summary>
        private void grid_lista_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (e.Col == grid_lista.Cols["bancond_marcado"].Index)
            {
                string tipomov = grid_lista[e.Row, "bancond_tipomov"].ToString();
                long principal = Mycls.tolng(grid_lista[e.Row, "bancond_numcomp"]);
                int xlin = Mycls.toint(grid_lista[e.Row, "bancond_linea"]);
                DataRow[] rw = m_ban_concd.Select("bancond_tipomov='" + tipomov +
                    "' AND " + "bancond_numcomp=" + principal.ToString() +
                    " AND " + "bancond_linea=" + xlin.ToString());
                // Exactly one match is required. Both zero and more than one match cancel the edit
                // and show an error, so an ambiguous key never changes m_ban_concd.
                if (rw.Length == 1)
                {
                    rw[0]["bancond_marcado"] = Mycls.toint(grid_lista[e.Row, "bancond_marcado"]);
                    ContearDetalle();
                    m_edited = true;
                    cmd_actualizar.Enabled = true;
                }
                else
                {
                    e.Cancel = true;
                    clscom.msgerror("Documento seleccionado no se encuentra en la lista interna.", "");
                }
            }
        }
        private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }
        private void AfterScroll()
        {
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                for (int xrw = grid_lista.TopRow; xrw <= grid_lista.BottomRow; xrw++)
                {
                }
            }
        }

        /// <summary>
        /// Recomputes the book balance, the four unreconciled totals, the reconciled balance and
        /// the difference from m_ban_concd and the header boxes. It does nothing before the
        /// reconciliation is started.
        /// </summary>
        private void ContearDetalle()
        {
            if (this.cmd_crearconciliacion.Visible)
            {
                return;
            }
            // Starts from the previous reconciled balance. Every line, marked or not, is then
            // added as debe minus haber, which gives the book balance shown as Saldo chequera.
            decimal saldo_conc = Mycls.todec(txt_saldoant.Value);
            decimal saldo_banco = Mycls.todec(txt_saldobanco.Value);
            decimal cheques_nocob = 0;
            decimal depositos_noreg = 0;
            decimal nds_noreg = 0;
            decimal ncs_noreg = 0;
            m_cheques_girados = 0;
            if (this.m_ban_concd != null)
            {
                foreach (DataRow dr in m_ban_concd.Rows)
                {
                    // Only unmarked lines count as outstanding. CH and ND add their haber, DP and
                    // NC add their debe, and any other type is only counted in the book balance.
                    if (Mycls.toint(dr["bancond_marcado"]) == 0)
                    {
                        if (dr["bancond_tipomov"].ToString().Trim() == "CH")
                        {
                            cheques_nocob = cheques_nocob + Mycls.todec(dr["bancond_haber"]);
                        }
                        if (dr["bancond_tipomov"].ToString().Trim() == "DP")
                        {
                            depositos_noreg = depositos_noreg + Mycls.todec(dr["bancond_debe"]);
                        }
                        if (dr["bancond_tipomov"].ToString().Trim() == "ND")
                        {
                            nds_noreg = nds_noreg + Mycls.todec(dr["bancond_haber"]);
                        }
                        if (dr["bancond_tipomov"].ToString().Trim() == "NC")
                        {
                            ncs_noreg = ncs_noreg + Mycls.todec(dr["bancond_debe"]);
                        }

                    }
                    saldo_conc = saldo_conc + Mycls.todec(dr["bancond_debe"]) - Mycls.todec(dr["bancond_haber"]);
                    if (dr["bancond_tipomov"].ToString().Trim() == "CH")
                    {
                        m_cheques_girados = m_cheques_girados + Mycls.todec(dr["bancond_haber"]);
                    }
                }
            }
            this.txt_saldo_chequera.Value = saldo_conc;
            this.txt_cheques_nocob.Value = cheques_nocob;
            this.txt_depositos_noreg.Value = depositos_noreg;
            this.txt_nds_noreg.Value = nds_noreg;
            this.txt_ncs_noreg.Value = ncs_noreg;
            // Reconciled balance = book balance + uncashed cheques - unrecorded deposits + N/Ds -
            // N/Cs. Example: previous 1000, DP 500 marked, CH 200 unmarked, NC 50 unmarked, ND 30
            // marked. The book balance is 1000+500-200+50-30 = 1320, and the reconciled balance is
            // 1320+200-50 = 1470.
            this.txt_saldo_conciliado.Value = saldo_conc + cheques_nocob - depositos_noreg + nds_noreg - ncs_noreg;
            // Difference is the statement balance minus the reconciled balance. In the example
            // above, a statement balance of 1470 gives 0, and 1500 gives 30.
            this.txt_diferencia.Value = saldo_banco - (saldo_conc + cheques_nocob - depositos_noreg + nds_noreg - ncs_noreg);
            if (Mycls.todec(txt_diferencia.Value) == 0)
            {
                label_estado.Text = "[Conciliación OK]";
            }
            else
            {
                label_estado.Text = "[Conciliación no cuadra]";
            }
            // This method only ever enables the close button. cmd_cerrarconc_Click repeats the
            // balance check itself before posting.
            if (Mycls.todec(txt_diferencia.Value) == 0)
            {
                cmd_cerrarconc.Enabled = true;
            }
        }
        /// <summary>
        /// After the reconciliation has started, a real change to the statement balance recomputes
        /// the difference and marks the work as edited. Before that, the value is only recorded, so
        /// starting the reconciliation uses it as the baseline.
        /// </summary>
        private void txt_saldobanco_Validated(object sender, EventArgs e)
        {
            if (!this.cmd_crearconciliacion.Visible)
            {
                if (last_saldobanco != Mycls.todec(txt_saldobanco.Value))
                {
                    last_saldobanco = Mycls.todec(txt_saldobanco.Value);
                    ContearDetalle();
                    m_edited = true;
                    cmd_actualizar.Enabled = true;
                }
            }
            else
            {
                last_saldobanco = Mycls.todec(txt_saldobanco.Value);
            }
        }
        /// <summary>
        /// Narrows the grid to lines matching the search dialog's type, paper text or transaction
        /// number. The criteria are joined with OR, so a line matching any one of them is shown.
        /// </summary>
        private void cmd_buscar_Click(object sender, EventArgs e)
        {
            ban_proc_conciliacion_buscar buscandoform = new ban_proc_conciliacion_buscar();
            DialogResult drs = buscandoform.ShowDialog(); 
            if (drs== DialogResult.OK)
            {
                // Column 1 of the selected document entry is the movement type code. An empty code
                // means no type filter.
                string opcion_1 = buscandoform.combo_documento.Columns[1].CellValue(buscandoform.combo_documento.SelectedIndex).ToString();
                string opcion_2 = buscandoform.txt_chpapeleta.Text.Trim();
                long opcion_3 = Mycls.tolng(buscandoform.txt_transaccion.Value);
                if (opcion_1 != "" || opcion_2 != "" || opcion_3>0) { 
                    string flt = "";
                    
                    if (opcion_1!= "")
                    {
                        flt = "bancond_tipomov='" + opcion_1+"' ";
                    }
                    if (opcion_3 > 0)
                    {
                        // Example: type CH and transaction 87 give the filter bancond_tipomov='CH'
                        // OR bancond_numcomp=87.
                        flt = flt + (flt!=""? " OR":"") + " bancond_numcomp="+ opcion_3.ToString();
                    }
                    if (opcion_2 != "")
                    {
                        // Single quotes in the typed text are doubled, so the text stays one
                        // string literal in the DataTable filter expression.
                        flt = flt + (flt != "" ? " OR" : "") + " bancond_documento LIKE '%" + opcion_2.Replace("'", "''") + "%'";
                    }

                    DataRow[] drw = m_ban_concd.Select(flt);
                    if (drw.Length > 0)
                    {
                        // Matches are shown as a detached copy. Marks changed there are written
                        // back to m_ban_concd by grid_lista_AfterEdit.
                        grid_lista.DataSource = drw.CopyToDataTable<DataRow>();
                    } else
                    {
                        // With no matches, or with the dialog cancelled or left blank, the grid
                        // goes back to the full table.
                        grid_lista.DataSource = m_ban_concd;
                        clscom.msgexcl("No se encontraron registos con esos datos.", "");
                    }
                }
                else
                {
                    grid_lista.DataSource = m_ban_concd;
                
                }
            } else
            {
                grid_lista.DataSource = m_ban_concd;
            }
            // The dialog is disposed only after its controls have been read above.
            buscandoform.Dispose();
            if (grid_lista.Rows.Count > 1)
            {
                grid_lista.Col = 0;
                grid_lista.Cols["bancond_saldo"].Style.BackColor = sam3_styles.ColorBackCaja1;
                AfterScroll();
            }
            grid_lista.Focus();
        }

        /// <summary>
        /// Applies a bulk mark, unmark or invert to every line of the chosen type, or to every line
        /// when no type is chosen, and then rebinds the full table.
        /// </summary>
        private void cmd_marcar_Click(object sender, EventArgs e)
        {
            ban_proc_conciliacion_marcar buscandoform = new ban_proc_conciliacion_marcar();
            DialogResult drs = buscandoform.ShowDialog();
            if (drs == DialogResult.OK)
            {
                string xopcion = buscandoform.combo_opcion.Columns[0].CellValue(buscandoform.combo_opcion.SelectedIndex).ToString();
                string xtipomov = buscandoform.combo_documento.Columns[1].CellValue(buscandoform.combo_documento.SelectedIndex).ToString();
                // VALIDAR CON IMPORTACION skips the loop, so no line changes. The table is still
                // rebound and flagged as edited below.
                if (xopcion!="VALIDAR CON IMPORTACION")
                {
                    foreach (DataRow dw in m_ban_concd.Rows)
                    {
                        if (xtipomov == "" || xtipomov == dw["bancond_tipomov"].ToString())
                        {
                            if (xopcion == "MARCAR TODOS")
                            {
                                dw["bancond_marcado"] = 1;
                            }
                            else if (xopcion == "DES-MARCAR TODOS")
                            {
                                dw["bancond_marcado"] = 0;
                            }
                            else if (xopcion == "INVERTIR SELECCION")
                            {
                                // Invert treats 1 as marked and any other value as unmarked, so an
                                // unexpected value becomes 1.
                                dw["bancond_marcado"] = Mycls.toint(dw["bancond_marcado"]) == 1 ? 0 : 1;
                            }
                        }
                    }
                }
                // Rebinding to m_ban_concd drops any search filter, so the grid shows every line,
                // including the ones just changed.
                grid_lista.DataSource= m_ban_concd;
                if (grid_lista.Rows.Count > 1)
                {
                    grid_lista.Col = 0;
                    grid_lista.Cols["bancond_saldo"].Style.BackColor = sam3_styles.ColorBackCaja1;
                    AfterScroll();
                }
                // Set whenever the dialog returns OK, even if no line actually changed.
                m_edited = true;
                cmd_actualizar.Enabled = true;
                ContearDetalle();
            }
            buscandoform.Dispose();
            grid_lista.Focus();
        }

        /// <summary>
        /// Saves the current reconciliation as unfinished (bancon_finalizado 0) to
        /// ban_proc_conciliacion_actual. The header totals come from the boxes and one detail
        /// record is built per line of m_ban_concd.
        /// </summary>
        private async void cmd_actualizar_Click(object sender, EventArgs e)
        {
            bool grabadocorrectamente = false;
            grp_ban_conciliaciones rs = new grp_ban_conciliaciones();
            rs.ban_conciliaciones = new mod_ban_conciliaciones();
            rs.ban_conciliacionesd = new List<mod_ban_conciliacionesd>();
            try
            {
                loadcircle.Start();
                // Close and Actualizar stay disabled while the post is in flight, so the user
                // cannot close the form or post twice at once.
                this.cmd_close.Enabled = false;
                this.cmd_actualizar.Enabled = false;
                // Recomputes first so the totals read from the boxes and m_cheques_girados match
                // the current marks.
                ContearDetalle();
                rs.ban_conciliaciones.bancon_cuenta = txt_banco.Text;
                rs.ban_conciliaciones.bancon_cierre = Mycls.todate(txt_fechaconc.Value);
                rs.ban_conciliaciones.bancon_sald_ini = 0;
                rs.ban_conciliaciones.bancon_fecha_ant = Mycls.todate(txt_fechaant.Value);
                rs.ban_conciliaciones.bancon_saldo_ant = Mycls.todec(txt_saldoant.Value);
                rs.ban_conciliaciones.bancon_ch_gir_n_cob = m_cheques_girados;
                rs.ban_conciliaciones.bancon_sald_chequera = Mycls.todec(txt_saldo_chequera.Value);
                rs.ban_conciliaciones.bancon_ch_n_cob = Mycls.todec(txt_cheques_nocob.Value);
                rs.ban_conciliaciones.bancon_dp_n_reg = Mycls.todec(txt_depositos_noreg.Value);
                rs.ban_conciliaciones.bancon_nd_n_reg = Mycls.todec(txt_nds_noreg.Value);
                rs.ban_conciliaciones.bancon_nc_n_reg = Mycls.todec(txt_ncs_noreg.Value);
                rs.ban_conciliaciones.bancon_ch_anul = 0;
                rs.ban_conciliaciones.bancon_sald_conc = Mycls.todec(txt_saldo_conciliado.Value);
                rs.ban_conciliaciones.bancon_saldo_banco = Mycls.todec(txt_saldobanco.Value);
                rs.ban_conciliaciones.bancon_finalizado = 0;
                foreach (DataRow dw in m_ban_concd.Rows)
                {
                    mod_ban_conciliacionesd dt = new mod_ban_conciliacionesd();
                    dt.bancond_cuenta = txt_banco.Text;
                    dt.bancond_cierre = Mycls.todate(txt_fechaconc.Value);
                    dt.bancond_tipomov = dw["bancond_tipomov"].ToString();
                    dt.bancond_numcomp = Mycls.tolng(dw["bancond_numcomp"]);
                    dt.bancond_linea = Mycls.toint(dw["bancond_linea"]);
                    dt.bancond_documento = dw["bancond_documento"].ToString();
                    dt.bancond_fecha = Mycls.todate(dw["bancond_fecha"]);
                    dt.bancond_counter = Mycls.toint(dw["bancond_counter"]);
                    dt.bancond_debe = Mycls.todec(dw["bancond_debe"]);
                    dt.bancond_haber = Mycls.todec(dw["bancond_haber"]);
                    dt.bancond_saldo = Mycls.todec(dw["bancond_saldo"]);
                    dt.bancond_marcado = Mycls.toint(dw["bancond_marcado"]);
                    dt.bancond_status = "";
                    dt.bancond_anulada = "";
                    rs.ban_conciliacionesd.Add(dt);
                }
                mod_comp_trans_fbresumen temprm = new mod_comp_trans_fbresumen();


                var rsh = await clscom.Api_Post(rs, "srv_ban", "ban_proc_conciliacion_actual", "");
                if (rsh.valido)
                {
                    grabadocorrectamente = true;
                    this.m_edited = false;
                }
            }
            catch(Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
            this.cmd_close.Enabled = true;
            // Actualizar is re-enabled after a failure so the user can retry. After a success it
            // stays off until the next edit.
            if (grabadocorrectamente)
            {
                this.cmd_actualizar.Enabled = false;
            } else
            {
                this.cmd_actualizar.Enabled = true;

            }

        }

        /// <summary>
        /// Finishes the reconciliation. It checks that the balances agree, asks for confirmation,
        /// posts with bancon_finalizado 1 to ban_proc_conciliacion_save, then refreshes the list
        /// form, prints when allowed and closes.
        /// </summary>
        private async void cmd_cerrarconc_Click(object sender, EventArgs e)
        {
            ContearDetalle();
            // Comparing the reconciled balance with the statement balance is the same test as a
            // zero difference, made right after a fresh ContearDetalle.
            if (Mycls.todec(txt_saldo_conciliado.Value)!= Mycls.todec(txt_saldobanco.Value))
            {
                clscom.msgerror("La cuenta bancaria aún no esta conciliada.", "");
                grid_lista.Focus();
                return;
            }

            if (clscom.msgyesno("Confirme el cierre de la conciliación.", ""))
            {
                grp_ban_conciliaciones rs = new grp_ban_conciliaciones();
                rs.ban_conciliaciones = new mod_ban_conciliaciones();
                rs.ban_conciliacionesd = new List<mod_ban_conciliacionesd>();
                bool grabar = false;
                bool grabadocorrectamente = false;
                try
                {
                    // grabar is always false at this point, so the block always runs once the user
                    // has confirmed.
                    if (!grabar)
                    {
                        loadcircle.Start();
                        this.cmd_close.Enabled = false;
                        this.cmd_actualizar.Enabled = false;
                        ContearDetalle();
                        rs.ban_conciliaciones.bancon_cuenta = txt_banco.Text;
                        rs.ban_conciliaciones.bancon_cierre = Mycls.todate(txt_fechaconc.Value);
                        rs.ban_conciliaciones.bancon_sald_ini = 0;
                        rs.ban_conciliaciones.bancon_fecha_ant = Mycls.todate(txt_fechaant.Value);
                        rs.ban_conciliaciones.bancon_saldo_ant = Mycls.todec(txt_saldoant.Value);
                        rs.ban_conciliaciones.bancon_ch_gir_n_cob = m_cheques_girados;
                        rs.ban_conciliaciones.bancon_sald_chequera = Mycls.todec(txt_saldo_chequera.Value);
                        rs.ban_conciliaciones.bancon_ch_n_cob = Mycls.todec(txt_cheques_nocob.Value);
                        rs.ban_conciliaciones.bancon_dp_n_reg = Mycls.todec(txt_depositos_noreg.Value);
                        rs.ban_conciliaciones.bancon_nd_n_reg = Mycls.todec(txt_nds_noreg.Value);
                        rs.ban_conciliaciones.bancon_nc_n_reg = Mycls.todec(txt_ncs_noreg.Value);
                        rs.ban_conciliaciones.bancon_ch_anul = 0;
                        rs.ban_conciliaciones.bancon_sald_conc = Mycls.todec(txt_saldo_conciliado.Value);
                        rs.ban_conciliaciones.bancon_saldo_banco = Mycls.todec(txt_saldobanco.Value);
                        rs.ban_conciliaciones.bancon_finalizado = 1;
                        foreach (DataRow dw in m_ban_concd.Rows)
                        {
                            mod_ban_conciliacionesd dt = new mod_ban_conciliacionesd();
                            dt.bancond_cuenta = txt_banco.Text;
                            dt.bancond_cierre = Mycls.todate(txt_fechaconc.Value);
                            dt.bancond_tipomov = dw["bancond_tipomov"].ToString();
                            dt.bancond_numcomp = Mycls.tolng(dw["bancond_numcomp"]);
                            dt.bancond_linea = Mycls.toint(dw["bancond_linea"]);
                            dt.bancond_documento = dw["bancond_documento"].ToString();
                            dt.bancond_fecha = Mycls.todate(dw["bancond_fecha"]);
                            dt.bancond_counter = Mycls.toint(dw["bancond_counter"]);
                            dt.bancond_debe = Mycls.todec(dw["bancond_debe"]);
                            dt.bancond_haber = Mycls.todec(dw["bancond_haber"]);
                            dt.bancond_saldo = Mycls.todec(dw["bancond_saldo"]);
                            dt.bancond_marcado = Mycls.toint(dw["bancond_marcado"]);
                            dt.bancond_status = "";
                            dt.bancond_anulada = "";
                            rs.ban_conciliacionesd.Add(dt);
                        }


                        var rsh = await clscom.Api_Post(rs, "srv_ban", "ban_proc_conciliacion_save", "");
                        if (rsh.valido)
                        {
                            grabadocorrectamente = true;
                            this.m_edited = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
                loadcircle.Stop();
                this.cmd_close.Enabled = true;
                if (grabadocorrectamente)
                {
                    // Reloads the open reconciliation list form, if there is one, so it shows the
                    // closed state.
                    ban_proc_conciliacion fc = (ban_proc_conciliacion)sam3_core.FormaGetObj("ban_proc_conciliacion");
                    if (fc != null)
                    {
                        fc.GridLista_Cargar();
                    }
                    // Printing is offered only with print permission. Without it, the form still
                    // closes.
                    if (sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print, false))
                    {
                        Imprimir();
                    }
                    // Set before Close so FormClosing does not cancel the close and redirect it to
                    // cmd_close again.
                    this.m_mustclose = true;
                    this.Close();
                }
            }

        }
        /// <summary>
        /// Builds and posts the same payload as the two save handlers to
        /// ban_proc_conciliacion_save. finalizar becomes bancon_finalizado 1 or 0, and the method
        /// returns whether the server accepted it. Unlike cmd_actualizar_Click, it leaves the
        /// Actualizar button disabled.
        /// </summary>
        private async Task<bool>Grabar(bool finalizar)
        {
            grp_ban_conciliaciones rs = new grp_ban_conciliaciones();
            rs.ban_conciliaciones = new mod_ban_conciliaciones();
            rs.ban_conciliacionesd = new List<mod_ban_conciliacionesd>();
            bool grabar = false;
            bool grabadocorrectamente = false;
            try
            {
                if (!grabar)
                {
                    loadcircle.Start();
                    this.cmd_close.Enabled = false;
                    this.cmd_actualizar.Enabled = false;
                    ContearDetalle();
                    rs.ban_conciliaciones.bancon_cuenta = txt_banco.Text;
                    rs.ban_conciliaciones.bancon_cierre = Mycls.todate(txt_fechaconc.Value);
                    rs.ban_conciliaciones.bancon_sald_ini = 0;
                    rs.ban_conciliaciones.bancon_fecha_ant = Mycls.todate(txt_fechaant.Value);
                    rs.ban_conciliaciones.bancon_saldo_ant = Mycls.todec(txt_saldoant.Value);
                    rs.ban_conciliaciones.bancon_ch_gir_n_cob = m_cheques_girados;
                    rs.ban_conciliaciones.bancon_sald_chequera = Mycls.todec(txt_saldo_chequera.Value);
                    rs.ban_conciliaciones.bancon_ch_n_cob = Mycls.todec(txt_cheques_nocob.Value);
                    rs.ban_conciliaciones.bancon_dp_n_reg = Mycls.todec(txt_depositos_noreg.Value);
                    rs.ban_conciliaciones.bancon_nd_n_reg = Mycls.todec(txt_nds_noreg.Value);
                    rs.ban_conciliaciones.bancon_nc_n_reg = Mycls.todec(txt_ncs_noreg.Value);
                    rs.ban_conciliaciones.bancon_ch_anul = 0;
                    rs.ban_conciliaciones.bancon_sald_conc = Mycls.todec(txt_saldo_conciliado.Value);
                    rs.ban_conciliaciones.bancon_saldo_banco = Mycls.todec(txt_saldobanco.Value);
                    rs.ban_conciliaciones.bancon_finalizado = finalizar == true ? 1 : 0;
                    foreach (DataRow dw in m_ban_concd.Rows)
                    {
                        mod_ban_conciliacionesd dt = new mod_ban_conciliacionesd();
                        dt.bancond_cuenta = txt_banco.Text;
                        dt.bancond_cierre = Mycls.todate(txt_fechaconc.Value);
                        dt.bancond_tipomov = dw["bancond_tipomov"].ToString();
                        dt.bancond_numcomp = Mycls.tolng(dw["bancond_numcomp"]);
                        dt.bancond_linea = Mycls.toint(dw["bancond_linea"]);
                        dt.bancond_documento = dw["bancond_documento"].ToString();
                        dt.bancond_fecha = Mycls.todate(dw["bancond_fecha"]);
                        dt.bancond_counter = Mycls.toint(dw["bancond_counter"]);
                        dt.bancond_debe = Mycls.todec(dw["bancond_debe"]);
                        dt.bancond_haber = Mycls.todec(dw["bancond_haber"]);
                        dt.bancond_saldo = Mycls.todec(dw["bancond_saldo"]);
                        dt.bancond_marcado = Mycls.toint(dw["bancond_marcado"]);
                        dt.bancond_status = "";
                        dt.bancond_anulada = "";
                        rs.ban_conciliacionesd.Add(dt);
                    }
                    mod_comp_trans_fbresumen temprm = new mod_comp_trans_fbresumen();


                    var rsh = await clscom.Api_Post(rs, "srv_ban", "ban_proc_conciliacion_save", "");
                    if (rsh.valido)
                    {
                        grabadocorrectamente = true;
                        this.m_edited = false;
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
            this.cmd_close.Enabled = true;

            return grabadocorrectamente;
        }

        /// <summary>
        /// Prints the reconciliation the server has stored, identified by account and closing date,
        /// after the options dialog supplies the part to print. It is called after a successful
        /// close, so it reflects the data just saved.
        /// </summary>
        private void Imprimir()
        {
            try
            {
                ban_proc_conciliacion_print ps = new ban_proc_conciliacion_print();
                if (ps.ShowDialog() == DialogResult.OK)
                {
                    loadcircle.Start();
                    DateTime fechacierre;
                    int xpartconc = ps.m_partconc;
                    fechacierre = Mycls.todate(txt_fechaconc.Value);
                    string parametros = "cuenta="+txt_banco.Text;
                    parametros += "&cierre=" + fechacierre.ToString("yyyy-MM-dd");
                    parametros += "&partconc=" + xpartconc.ToString();
                    clscom.Report_Init("srv_ban", "ban_proc_conciliacion_print", parametros, "ban_conciliaciones", "ban_conciliacionesd", "", "");
                    // Report_Init is given the two table names ban_conciliaciones and
                    // ban_conciliacionesd, matching the header and detail structure posted
                    // elsewhere in this form.
                    clscom.Report_PrintExt2("", "", true, true);
                }
                ps.Dispose();

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            grid_lista.Focus();
            this.loadcircle.Stop();

        }
        /// <summary>
        /// Prints the current on-screen state, including unsaved marks. It posts a snapshot of the
        /// header and lines under a new session id to ban_proc_conciliacion_memset, then prints the
        /// ban_proc_conciliacion_memprint report for that same session.
        /// </summary>
        private async void cmd_imprimir_Click(object sender, EventArgs e)
        {
            if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print, false))
            {
                this.clscom.msgexcl("Usuario No autorizado.", "");
                return;
            }
            try
            {
                ban_proc_conciliacion_print ps = new ban_proc_conciliacion_print();
                if (ps.ShowDialog() == DialogResult.OK)
                {
                    loadcircle.Start();
                    int xpartconc = ps.m_partconc;
                    // xcierre is computed here, but the payload below reads the closing date from
                    // the box again.
                    DateTime xcierre = Mycls.todate(txt_fechaconc.Value);

                    grp_ban_conciliaciones rs = new grp_ban_conciliaciones();
                    rs.ban_conciliaciones = new mod_ban_conciliaciones();
                    rs.ban_conciliacionesd = new List<mod_ban_conciliacionesd>();
                    rs.ban_conciliaciones.bancon_cuenta = txt_banco.Text;
                    rs.ban_conciliaciones.bancon_cierre = Mycls.todate(txt_fechaconc.Value);
                    rs.ban_conciliaciones.bancon_sald_ini = 0;
                    rs.ban_conciliaciones.bancon_fecha_ant = Mycls.todate(txt_fechaant.Value);
                    rs.ban_conciliaciones.bancon_saldo_ant = Mycls.todec(txt_saldoant.Value);
                    rs.ban_conciliaciones.bancon_ch_gir_n_cob = m_cheques_girados;
                    rs.ban_conciliaciones.bancon_sald_chequera = Mycls.todec(txt_saldo_chequera.Value);
                    rs.ban_conciliaciones.bancon_ch_n_cob = Mycls.todec(txt_cheques_nocob.Value);
                    rs.ban_conciliaciones.bancon_dp_n_reg = Mycls.todec(txt_depositos_noreg.Value);
                    rs.ban_conciliaciones.bancon_nd_n_reg = Mycls.todec(txt_nds_noreg.Value);
                    rs.ban_conciliaciones.bancon_nc_n_reg = Mycls.todec(txt_ncs_noreg.Value);
                    rs.ban_conciliaciones.bancon_ch_anul = 0;
                    rs.ban_conciliaciones.bancon_sald_conc = Mycls.todec(txt_saldo_conciliado.Value);
                    rs.ban_conciliaciones.bancon_saldo_banco = Mycls.todec(txt_saldobanco.Value);
                    rs.ban_conciliaciones.bancon_finalizado = 1;
                    foreach (DataRow dw in m_ban_concd.Rows)
                    {
                        mod_ban_conciliacionesd dt = new mod_ban_conciliacionesd();
                        dt.bancond_cuenta = txt_banco.Text;
                        dt.bancond_cierre = Mycls.todate(txt_fechaconc.Value);
                        dt.bancond_tipomov = dw["bancond_tipomov"].ToString();
                        dt.bancond_numcomp = Mycls.tolng(dw["bancond_numcomp"]);
                        dt.bancond_linea = Mycls.toint(dw["bancond_linea"]);
                        dt.bancond_documento = dw["bancond_documento"].ToString();
                        dt.bancond_fecha = Mycls.todate(dw["bancond_fecha"]);
                        dt.bancond_counter = Mycls.toint(dw["bancond_counter"]);
                        dt.bancond_debe = Mycls.todec(dw["bancond_debe"]);
                        dt.bancond_haber = Mycls.todec(dw["bancond_haber"]);
                        dt.bancond_saldo = Mycls.todec(dw["bancond_saldo"]);
                        dt.bancond_marcado = Mycls.toint(dw["bancond_marcado"]);
                        rs.ban_conciliacionesd.Add(dt);
                    }
                    // The same session id goes in both the memset post and the print parameters,
                    // so the report reads the snapshot just stored.
                    string xsesion = clscom.Report_GetUniqueSesion();
                    var rsh = await clscom.Api_Post(rs, "srv_ban", "ban_proc_conciliacion_memset", "sesion=" + xsesion + "&partconc=" + xpartconc.ToString());
                    if (rsh.valido)
                    {
                        string prms = "sesion=" + xsesion + "&partconc=" + xpartconc.ToString();
                        clscom.Report_Init("srv_ban", "ban_proc_conciliacion_memprint",prms , "ban_conciliaciones", "ban_conciliacionesd", "", "");
                        clscom.Report_PrintExt2("", "", true, true);
                    }

                }
                ps.Dispose();

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            this.loadcircle.Stop();

        }

        /// <summary>
        /// Single exit path for the form. With unsaved edits it asks before discarding; answering
        /// no leaves m_mustclose false and the form stays open.
        /// </summary>
        private void cmd_close_Click(object sender, EventArgs e)
        {
            if (m_edited)
            {
                try
                {
                    if (clscom.msgyesno("Cancelar los cambios realizados a la conciliación actual?", ""))
                    {
                        this.m_mustclose = true;
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }
            }
            else
            {
                this.m_mustclose = true;
            }
            if (m_mustclose)
            {
                
                // Before closing, the open reconciliation list form, if there is one, is reloaded
                // so it matches any changes made here.
                ban_proc_conciliacion fc = (ban_proc_conciliacion)sam3_core.FormaGetObj("ban_proc_conciliacion");
                if (fc != null)
                {
                    fc.GridLista_Cargar();
                }
                this.Close();
            }
        }

        /// <summary>
        /// Sends a bank file chosen by the user, XLSX or PDF, to ban_proc_conciliacion_import as
        /// one Base64 string. On success it writes the server's reply text to a fixed local file
        /// and does not change the grid.
        /// </summary>
        private async void cmd_importar_Click(object sender, EventArgs e)
        {
            OpenFileDialog MyDialog = new OpenFileDialog();
            MyDialog.Title = "Abrir archivo bancario";
            MyDialog.Filter = "Archivo XLSX|*.xlsx|Archivo PDF|*.pdf";
            MyDialog.DefaultExt = "*.xml|*.pdf";
            MyDialog.Multiselect = false;
            MyDialog.FileName = "";
            // ShowDialog is compared only against Cancel, and the first selected name must not be
            // empty, before the file is read.
            if (MyDialog.ShowDialog() != DialogResult.Cancel)
            {
                if (MyDialog.FileNames[0] != "")
                {
                    FileStream xfs = File.Open(MyDialog.FileNames[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    BinaryReader br = new BinaryReader(xfs);
                    // Reads the whole file into memory in one call. The byte count comes from the
                    // stream length converted by Mycls.toint.
                    var source = br.ReadBytes(Mycls.toint(xfs.Length));
                    string file64 = Convert.ToBase64String(source);
                    try
                    {
                        var rs = await clscom.Api_Post(file64, "srv_ban", "ban_proc_conciliacion_import", "");
                        if (rs.valido)
                        {

                            // Any existing file at this path is overwritten by the StreamWriter.
                            using (StreamWriter outputFile = new StreamWriter("D:\\temp\\estadocuenta.txt"))
                            {
                                await outputFile.WriteAsync(rs.content);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        clscom.msgerror_ex(ex, "", "");
                    }
                }
            }
        }
    }
}
