/*
 * Shows one stored bank reconciliation in read-only form. CargarConciliacion fetches the header
 * and detail rows from the API, binds the detail table to the grid and calls ContearDetalle to
 * work out the pending totals and the difference against the bank balance. After a successful
 * load, the user can filter the cached rows, open the source transaction for the selected row, or
 * print. CargarConciliacion must run first: it fills m_ban_concd and m_permiso, and it is the only
 * code here that enables the search, consult and print buttons.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class ban_proc_conciliacion_ver : Form
    {
        #region "CLASES"
        /// <summary>
        /// Shared helper used for the API call, the message boxes and the report output.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        #endregion "CLASES"
        #region "VARIABLES GLOBALES"
        /// <summary>
        /// Full detail table as loaded. The grid may be bound to a filtered copy of it, but
        /// ContearDetalle and the search always read this table. It stays null until a load
        /// succeeds.
        /// </summary>
        DataTable m_ban_concd { get; set; }
        /// <summary>
        /// Permission string from the loaded config. The print handler checks it, and it stays
        /// empty until a load succeeds.
        /// </summary>
        string m_permiso = "";
        #endregion "VARIABLES GLOBALES"

        public ban_proc_conciliacion_ver()
        {
            InitializeComponent();
        }

        #region "FUNCIONES FORMULARIOS"
        /// <summary>
        /// Restores the position saved for this form name per user, falling back to the current
        /// position. It then overrides the designer grid settings, such as row height 19 becoming
        /// 21.
        /// </summary>
        private void inv_cons_kardexstock_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            txt_saldoant.BackColor = sam3_styles.ColorBackCaja1;
            txt_saldo_chequera.BackColor = sam3_styles.ColorBackCaja1;

            #region "FLEXGRID"

            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = SelectionModeEnum.Row;
            grid_lista.HighLight = HighLightEnum.Always;
            grid_lista.FocusRect = FocusRectEnum.Heavy;
            grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Double;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;
            #endregion
        }
        private void inv_cons_kardexstock_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Position is saved only when the form is not minimized, because a minimized form's Left
        /// and Top are not its normal on-screen position.
        /// </summary>
        private void inv_cons_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void ban_proc_conciliacion_conc_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview is on, so this runs before the focused control sees the key. Escape is left
        /// alone while a grid cell editor is open. From the grid it moves focus to txt_saldobanco;
        /// anywhere else it closes the form. Ctrl+P reaches cmd_imprimir.PerformClick through the
        /// last branch whether or not the button is enabled.
        /// </summary>
        private void inv_cons_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                if (grid_lista.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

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
            else if(e.KeyCode == Keys.B && e.Control && !e.Alt && !e.Shift && cmd_buscar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_buscar.PerformClick();
            }
            else if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift && cmd_imprimir.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_imprimir.PerformClick();
            }
            else if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_imprimir.PerformClick();
            }
                
        }
        private void cmd_vermovs_Click(object sender, EventArgs e)
        {

        }

        #endregion "FUNCIONES FORMULARIOS"

        #region "FUNCIONES"
        /// <summary>
        /// async void, so callers cannot await it; every failure is caught and reported here. The
        /// account and date are shown before the request is sent. If resp.valido is false, nothing
        /// else changes, the buttons stay disabled and only the spinner stops.
        /// </summary>
        public async void CargarConciliacion(string cuenta, DateTime cierre)
        {
            try
            {
                txt_banco.Text = cuenta;
                txt_fechaconc.Value = cierre;

                loadcircle.Start();

                // The date is sent as yyyy-MM-dd in the query string alongside the account.
                mod_apiresp resp = await clscom.Api_Get("srv_ban", "ban_proc_conciliacion_ver", "cuenta=" + cuenta + "&cierre=" + cierre.ToString("yyyy-MM-dd"));
                if (resp.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // Header values come from the first element of the "config" array.
                    txt_nombre.Text = data["config"].First["nombre"].ToString();
                    txt_fechaant.Value = Mycls.todate(data["config"].First["fechaant"]);
                    txt_saldoant.Value = Mycls.todec(data["config"].First["saldoant"]);
                    txt_saldobanco.Value = Mycls.todec(data["config"].First["saldobanc"]);
                    m_permiso = data["config"].First["PERMISO"].ToString();

                    grid_lista.Enabled = true;

                    m_ban_concd = JsonConvert.DeserializeObject<DataTable>(data["ban_conciliacionesd"].ToString()); 
                    grid_lista.DataSource = m_ban_concd;

                    // Row 0 is the fixed header row, so a count above 1 means at least one data
                    // row exists.
                    if (grid_lista.Rows.Count > 1)
                    {
                        grid_lista.Col = 0;
                        grid_lista.Cols["bancond_saldo"].Style.BackColor = sam3_styles.ColorBackCaja1;
                        AfterScroll();
                        grid_lista.Focus();
                    }

                    // Must run after m_ban_concd is assigned, because it totals that table.
                    ContearDetalle();

                    cmd_imprimir.Enabled = true;
                    cmd_buscar.Enabled = true;
                    cmd_consultar.Enabled = true; 
                    txt_fechaconc.Enabled = false;
                    grid_lista.Focus();
                    // A finalizado value of 0 shows the notice that the reconciliation is still
                    // open.
                    if (Mycls.toint(data["config"].First["finalizado"]) == 0)
                    {
                        label_cerrada.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "Cargando data", "");
            }
            loadcircle.Stop();
        }

        #endregion "FUNCIONES"

        #region "EVENTOS CONTROLES"

        /// <summary>
        /// Grid-level shortcuts: F5 opens the selected document only while the consult button is
        /// enabled, and Ctrl+P prints.
        /// </summary>
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && cmd_consultar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
            else if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift )
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_imprimir.PerformClick();
            }
        }

        private void cmd_listar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();
        }

        /// <summary>
        /// Reads the type and number from the current grid row, which can come from a filtered
        /// copy. Row &gt; 0 skips the header and the -1 of no selection; those cases beep. The form
        /// for each type is reused through FormaGetObj if it is already open; otherwise a new one
        /// is created under the same MDI parent. A type other than CH, DP, ND or NC does nothing.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            grid_lista.Focus();

            if (grid_lista.Row > 0)
            {
                string c_tipomov = grid_lista[grid_lista.Row, "bancond_tipomov"].ToString();
                Int64 c_numcomp = Mycls.tolng(grid_lista[grid_lista.Row, "bancond_numcomp"]);
                
                if(c_tipomov == "CH")
                {
                    ban_trans_egresos_ver frm = (ban_trans_egresos_ver)sam3_core.FormaGetObj("ban_trans_egresos_ver");
                    if (frm == null) { frm = new ban_trans_egresos_ver(); frm.MdiParent = this.MdiParent; }
                    frm.Transacc_Consultar(c_tipomov, c_numcomp);
                    frm.Show();
                    frm.Focus();
                }

                if (c_tipomov == "DP")
                {
                    ban_trans_ingresos_ver frm = (ban_trans_ingresos_ver)sam3_core.FormaGetObj("ban_trans_ingresos_ver");
                    if (frm == null) { frm = new ban_trans_ingresos_ver(); frm.MdiParent = this.MdiParent; }
                    frm.Transacc_Consultar(c_tipomov, c_numcomp);
                    frm.Show();
                    frm.Focus();
                }

                if (c_tipomov == "ND")
                {
                    ban_trans_nds_ver frm = (ban_trans_nds_ver)sam3_core.FormaGetObj("ban_trans_nds_ver");
                    if (frm == null) { frm = new ban_trans_nds_ver(); frm.MdiParent = this.MdiParent; }
                    frm.Transacc_Consultar(c_tipomov, c_numcomp);
                    frm.Show();
                    frm.Focus();
                }
                if (c_tipomov == "NC")
                {
                    ban_trans_ncs_ver frm = (ban_trans_ncs_ver)sam3_core.FormaGetObj("ban_trans_ncs_ver");
                    if (frm == null) { frm = new ban_trans_ncs_ver(); frm.MdiParent = this.MdiParent; }
                    frm.Transacc_Consultar(c_tipomov, c_numcomp);
                    frm.Show();
                    frm.Focus();
                }

            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Makes any text editor the grid opens read-only, so cell values cannot be changed from
        /// this view.
        /// </summary>
        private void grid_lista_SetupEditor(object sender, RowColEventArgs e)
        {
            if (grid_lista.Editor is TextBox) { (grid_lista.Editor as TextBox).ReadOnly = true; }
        }

        private void grid_lista_AfterEdit(object sender, RowColEventArgs e)
        {
        }

        private void grid_lista_AfterScroll(object sender, RangeEventArgs e)
        {
            AfterScroll();
        }

        private void AfterScroll()
        {
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                for (int i = grid_lista.TopRow; i <= grid_lista.BottomRow; i++)
                {
                }
            }
        }
        #endregion "EVENTOS CONTROLES"

        /// <summary>
        /// The print permission comes from m_permiso, so before a load it holds the empty string.
        /// The print dialog supplies m_partconc, which is appended to the same account and date
        /// parameters used by the load. The spinner stop and grid focus run even when the dialog is
        /// cancelled or an error is caught.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                if (!sam3_core.PermisoLeerEspecifico(m_permiso, e_permiso.e_perm_print))
                {
                    clscom.msgexcl("Usuario No autorizado.");
                    return;
                }

                ban_proc_conciliacion_print frm = new ban_proc_conciliacion_print();
                if (frm.ShowDialog() == DialogResult.OK){

                    loadcircle.Start();

                    int c_partconc = frm.m_partconc;
                    DateTime c_cierre = Mycls.todate(txt_fechaconc.Value);

                    string formulario = "cuenta=" + txt_banco.Text + "&cierre=" + c_cierre.ToString("yyyy-MM-dd") + "&partconc=" + c_partconc.ToString();
                    clscom.Report_Init("srv_ban", "ban_proc_conciliacion_print", formulario, "ban_conciliaciones", "ban_conciliacionesd", "");
                    clscom.Report_PrintExt2("");
                }
                frm.Dispose();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            grid_lista.Focus();
            loadcircle.Stop();
        }

        /// <summary>
        /// Starts from the previous balance and adds debe minus haber for every row to get the book
        /// balance. Only unmarked rows feed the four pending totals. Example: previous balance
        /// 1000; an unmarked CH with haber 200; a marked DP with debe 150. Book balance = 1000 -
        /// 200 + 150 = 950. Cheques not cashed = 200. Reconciled = 950 + 200 = 1150. A bank balance
        /// of 1150 gives a difference of 0, which shows OK.
        /// </summary>
        private void ContearDetalle()
        {
            decimal c_saldo = Mycls.todec(txt_saldoant.Value);
            decimal c_saldobanco = Mycls.todec(txt_saldobanco.Value);
            decimal c_nocobrados = 0;
            decimal c_nodepositados = 0;
            decimal c_nodebitos = 0;
            decimal c_nocredito = 0;

            foreach (DataRow row in m_ban_concd.Rows)
            {
                // si no esta marcado se cuenta como pendiente
                if (Mycls.toint(row["bancond_marcado"]) == 0)
                {
                    // Type codes are trimmed before comparing. Cheques and debit notes take haber,
                    // while deposits and credit notes take debe.
                    if (row["bancond_tipomov"].ToString().Trim() == "CH")
                    {
                        c_nocobrados = c_nocobrados + Mycls.todec(row["bancond_haber"]);
                    }

                    if (row["bancond_tipomov"].ToString().Trim() == "DP")
                    {
                        c_nodepositados = c_nodepositados + Mycls.todec(row["bancond_debe"]);
                    }

                    if (row["bancond_tipomov"].ToString().Trim() == "ND")
                    {
                        c_nodebitos = c_nodebitos + Mycls.todec(row["bancond_haber"]);
                    }

                    if (row["bancond_tipomov"].ToString().Trim() == "NC")
                    {
                        c_nocredito = c_nocredito + Mycls.todec(row["bancond_debe"]);
                    }
                }
                // calcular saldo
                c_saldo = c_saldo + Mycls.todec(row["bancond_debe"]) - Mycls.todec(row["bancond_haber"]);
            }


            txt_saldo_chequera.Value = c_saldo;
            txt_cheques_nocob.Value = c_nocobrados;
            txt_depositos_noreg.Value = c_nodepositados;
            txt_nds_noreg.Value = c_nodebitos;
            txt_ncs_noreg.Value = c_nocredito;
            // Pending cheques and debit notes are added back and pending deposits and credit notes
            // are taken off. The same expression is repeated on the next line for the difference.
            txt_saldo_conciliado.Value = c_saldo + c_nocobrados - c_nodepositados + c_nodebitos - c_nocredito;
            txt_diferencia.Value = c_saldobanco - (c_saldo + c_nocobrados - c_nodepositados + c_nodebitos - c_nocredito);
            
            // Exact decimal comparison, so even a 0.01 difference shows the "no cuadra" text.
            if(Mycls.todec(txt_diferencia.Value)== 0)
            {
                label_estado.Text = "[Conciliación OK]";
            }
            else
            {
                label_estado.Text = "[Conciliación no cuadra]";
            }
        }

        /// <summary>
        /// Escapes text for a DataTable.Select LIKE pattern. Wildcard and bracket characters are
        /// wrapped in brackets, and single quotes are doubled. Example: A*1' becomes A[*]1''.
        /// </summary>
        private static string EscapeFiltroLike(string valor)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in valor)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']') { sb.Append('[').Append(c).Append(']'); }
                else if (c == '\'') { sb.Append("''"); }
                else { sb.Append(c); }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Filters on the cached full table and joins the criteria with OR, so a row matches any
        /// one of them. Example: type CH and number 55 give "bancond_tipomov='CH'  OR
        /// bancond_numcomp=55". Matches are shown as a copied table, so m_ban_concd is untouched.
        /// No criteria or a cancelled dialog rebinds the full table. No matches shows a message and
        /// leaves the current grid source unchanged.
        /// </summary>
        private void cmd_buscar_Click(object sender, EventArgs e)
        {
            ban_proc_conciliacion_buscar frm = new ban_proc_conciliacion_buscar();
            if(frm.ShowDialog() == DialogResult.OK)
            {
                string c_tipomov = frm.combo_documento.Columns[1].CellValue(frm.combo_documento.SelectedIndex).ToString();
                string c_papeleta = frm.txt_chpapeleta.Text.Trim(); 
                Int64 c_comprobante = Mycls.tolng(frm.txt_transaccion.Value);
                if(c_tipomov != "" || c_papeleta != "" || c_comprobante > 0)
                {
                    string c_filtro = "";

                    if (c_tipomov != "")
                    {
                        c_filtro = "bancond_tipomov='" + c_tipomov.Replace("'", "''") + "' ";
                    }
                    if (c_comprobante > 0)
                    {
                        c_filtro = c_filtro + ((c_filtro != "") ? " OR" : "" ) + " bancond_numcomp=" + c_comprobante.ToString();
                    }
                    if (c_papeleta != "")
                    {
                        c_filtro = c_filtro + ((c_filtro != "") ? " OR" : "") + " bancond_documento LIKE '%" + EscapeFiltroLike(c_papeleta) + "%'";
                    }
                    DataRow[] foundRows = m_ban_concd.Select(c_filtro);
                    if (foundRows.Length > 0)
                    {
                        grid_lista.DataSource = foundRows.CopyToDataTable();
                    }
                    else
                    {
                        clscom.msginfo("No se encontró registros en la búsqueda.");
                    }
                }
                else
                {
                    grid_lista.DataSource = m_ban_concd;
                }
            }
            else
            {
                grid_lista.DataSource = m_ban_concd;
            }
            frm.Dispose();

            // Column selection and the balance-column color are applied again here because
            // DataSource may have just been reassigned.
            if (grid_lista.Rows.Count > 1)
            {
                grid_lista.Col = 0;
                grid_lista.Cols["bancond_saldo"].Style.BackColor = sam3_styles.ColorBackCaja1;
                AfterScroll();
            }

            grid_lista.Focus();
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which saves the window position.
            Close();
        }
    }
}
