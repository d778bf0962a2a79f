/*
 * Shows one client's account statement for a chosen balance type, date range and branch, fetched
 * from the API and shown as a grid of movements plus totals. Another part of the program calls
 * CargarMovimientos with inicial 1 to set up the form. That call resets the dates, fills the
 * balance-type combo and asks the server for the branch list. Later reloads pass 0 and reuse
 * whatever filters are set. From the grid, F5 or the Consultar button opens the selected document
 * in a viewer form chosen by its type code.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Data;

namespace sam3_api
{
    public partial class cxc_cons_clientes_estadocta : Form
    {
        public cxc_cons_clientes_estadocta()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shared helper used for the API request, for filling the branch combo from the response
        /// and for showing exception messages.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        #region <Eventos>

        private void inv_cons_kardexstock_Load(System.Object sender, System.EventArgs e)
        {
            loadcircle.Stop();

            // Restores the last saved position from per-user settings keyed by the form's Name.
            // When nothing is saved yet, the current Left and Top act as defaults.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            txt_saldoant.BackColor = sam3_styles.ColorBackClientes1;
            txt_total_saldo.BackColor = sam3_styles.ColorBackClientes1;
        }
        private void inv_cons_kardexstock_Shown(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Each row holds "display;value". Column 0 is shown and column 1 is hidden.
        /// CargarMovimientos reads column 1 and sends it as the cartera parameter. Selecting index
        /// 0 makes CARTERA the default.
        /// </summary>
        private void CargarListas()
        {
            combo_tiposaldo.ClearItems();
            combo_tiposaldo.AddItem("CARTERA" + ";" + "CARTERA");
            combo_tiposaldo.AddItem("ANTICIPOS" + ";" + "ANTICIPOS");
            combo_tiposaldo.AddItem("VOUCHERS" + ";" + "VOUCHERS");
            combo_tiposaldo.Splits[0].DisplayColumns[0].Width = 120;
            combo_tiposaldo.Splits[0].DisplayColumns[1].Visible = false;
            combo_tiposaldo.SelectedIndex = 0;
        }
        private void inv_cons_kardexstock_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // A minimized window's coordinates are not saved, so they never become the next start
            // position.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }
        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control does.
        /// </summary>
        private void inv_cons_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape && !e.Control && !e.Alt && !e.Shift)
            {
                // Escape closes the form through cmd_close only while no grid cell editor is open.
                if (!(grid_lista.Editor != null))
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_close.PerformClick();
                }
            }
            else
            {
                // Ctrl+P is swallowed and nothing else is done with it.
                if (e.KeyCode == System.Windows.Forms.Keys.P && e.Control && !e.Alt && !e.Shift)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
        }
        /// <summary>
        /// Reloads the current client with inicial 0. The dates, balance type, branch and branch
        /// list stay as they are.
        /// </summary>
        private void cmd_vermovs_Click(object sender, System.EventArgs e)
        {
            CargarMovimientos(Mycls.tolng(txt_cliente.Value), 0);
        }
        /// <summary>
        /// Because this is async void, callers cannot await it, and exceptions never reach them.
        /// The catch below reports them instead. The spinner is stopped after the try/catch, so it
        /// stops on success, on failure and on an invalid response.
        /// </summary>
        public async void CargarMovimientos(long cliente, int inicial)
        {
            try
            {
                txt_cliente.Value = cliente;
                // The first load sets the range to the first of the current month through today
                // and fills the balance-type combo. Later calls rely on that combo already having
                // a selection.
                if (inicial == 1)
                {
                    txt_fechadesde.Value = Mycls.datebeginofmonth(System.DateTime.Now.Date);
                    txt_fechahasta.Value = System.DateTime.Now.Date;
                    CargarListas();
                }
                loadcircle.Start();

                int nsuc = 0;
                {
                    // Branch 0 is sent while the branch combo is still empty, as it is on the
                    // first load before the server returns the list. Otherwise the hidden column 1
                    // of the selected branch row is used.
                    if (combo_sucursal.ListCount > 0) nsuc = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                }
                string tipo_saldo = combo_tiposaldo.Columns[1].CellValue(combo_tiposaldo.SelectedIndex).ToString();
                DateTime desde = Mycls.todate(txt_fechadesde.Value);
                DateTime hasta = Mycls.todate(txt_fechahasta.Value);
                // Example: first load for client 42 with CARTERA sends
                // "cartera=CARTERA&cliente=42&suc=0&getsucs=1", followed by desde and hasta
                // formatted as yyyy-MM-dd.
                string sqlparam = "cartera=" + tipo_saldo + "&cliente=" + txt_cliente.Value.ToString() + "&suc=" + nsuc.ToString() + "&getsucs=" + inicial.ToString();
                sqlparam += "&desde=" + desde.ToString("yyyy-MM-dd") + "&hasta=" + hasta.ToString("yyyy-MM-dd");
                mod_apiresp apiresp = await clscom.Api_Get("srv_cxc", "cxc_cons_clientes_estadocta", sqlparam, true);
                // When the response is not valid, no field, total or grid is changed.
                if (apiresp.valido)
                {
                    var json = JsonConvert.DeserializeObject<JObject>(apiresp.content);
                    if (inicial == 1)
                    {
                        // The branch list is read from the response only when getsucs was 1, which
                        // happens on the first load.
                        clscom.App_CargarSucursales((JArray)json["mant_sucursales"], combo_sucursal, true);
                    }
                    // Each element of tmp_cxc_estadocta becomes one grid row.
                    grid_lista.DataSource = (JArray)json["tmp_cxc_estadocta"];

                    // Name, closing date and the four totals come from the first element of the
                    // config array.
                    txt_nombre.Text = json["config"].First["cliente_nombre"].ToString();
                    txt_fechacierre.Value = Mycls.todate(json["config"].First["fechacierre"]);

                    txt_saldoant.Value = Mycls.todec(json["config"].First["total_anterior"]);
                    txt_total_debe.Value = Mycls.todec(json["config"].First["total_debitos"]);
                    txt_total_haber.Value = Mycls.todec(json["config"].First["total_creditos"]);
                    txt_total_saldo.Value = Mycls.todec(json["config"].First["total_saldo"]);

                    // Row 0 is the grid's header row, so more than one row means at least one
                    // movement came back. An empty result moves focus to the start date instead.
                    if (grid_lista.Rows.Count > 1)
                    {
                        grid_lista.Col = 0;

                        // The running-balance column gets the same background colour as the
                        // balance fields set in Load.
                        grid_lista.Cols["esttmp_saldo"].Style.BackColor = sam3_styles.ColorBackClientes1;
                        AfterScroll();
                        grid_lista.Focus();
                    }
                    else txt_fechadesde.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "Cargando data", "");
            }
            loadcircle.Stop();
        }

        private void combo_bodegas_RowChange(object sender, EventArgs e)
        {
            grid_lista.DataSource = new DataTable();
        }

        private void grid_lista_Click(object sender, EventArgs e)
        {

        }

        private void grid_Lista_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Insert && e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (grid_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_lista[grid_lista.Row, grid_lista.Col])))
                {
                    Clipboard.SetText(grid_lista[grid_lista.Row, grid_lista.Col].ToString());
                }
            }
        }
        private void grid_Lista_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
        }
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            try
            {
                grid_lista.Focus();
                if (grid_lista.Row < 1)
                {
                    sam3_styles.Beep();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }
        private void cmd_listar_Click(object sender, System.EventArgs e)
        {
            CargarMovimientos(Mycls.tolng(txt_cliente.Value), 0);
            grid_lista.Focus();
        }
        /// <summary>
        /// Handles keys on the movements grid.
        /// </summary>
        private void grid_movimientos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F5 in the grid opens the document of the selected row.
                cmd_cons_mov.PerformClick();
            }
            // Ctrl+Insert copies the current cell's text, but only for a data row whose cell is
            // not empty. The key is marked handled so the grid does not also act on it.
            if (e.KeyCode == System.Windows.Forms.Keys.Insert && e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (grid_lista.Row > 0 && !string.IsNullOrEmpty(Convert.ToString(grid_lista[grid_lista.Row, grid_lista.Col])))
                {
                    Clipboard.SetText(grid_lista[grid_lista.Row, grid_lista.Col].ToString());
                }
            }
        }
        /// <summary>
        /// Row 0 is the header, so any row above it is a movement. Its type code, branch and
        /// document id are read from the esttmp_* columns.
        /// </summary>
        private void cmd_cons_mov_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row > 0)
            {
                var tipo = grid_lista[grid_lista.Row, "esttmp_tipo"].ToString();
                int sucursal_id = Mycls.toint(grid_lista[grid_lista.Row, "esttmp_suc"]);
                long docum_id = Mycls.tolng(grid_lista[grid_lista.Row, "esttmp_doc"]);
                // FAC rows open the invoice viewer, DEV rows the credit-note viewer and PAG rows
                // the payment viewer. Any other type code does nothing.
                if (tipo == "FAC")
                {
                    // An open viewer is reused when FormaGetObj finds one. Otherwise a new one is
                    // created as a child of the main MDI form.
                    fact_trans_facturas_ver frm = (fact_trans_facturas_ver)sam3_core.FormaGetObj("fact_trans_facturas_ver");
                    if (frm == null)
                    {
                        frm = new fact_trans_facturas_ver();
                        frm.MdiParent = sam3_core.m_mainform;
                    }
                    // This viewer is shown before its document is loaded. The other two load first
                    // and then show.
                    frm.Show();
                    frm.Transacc_Consultar(tipo, sucursal_id, docum_id);
                    frm.Focus();
                }
                if (tipo == "DEV")
                {
                    fact_trans_ncs_ver frm = (fact_trans_ncs_ver)sam3_core.FormaGetObj("fact_trans_ncs_ver");
                    if (frm == null)
                    {
                        frm = new fact_trans_ncs_ver();
                        frm.MdiParent = sam3_core.m_mainform;
                    }
                    frm.Transacc_Consultar(tipo, sucursal_id, docum_id);
                    frm.Show();
                    frm.Focus();
                }
                if (tipo == "PAG")
                {
                    cxc_trans_cobros_ver frm = (cxc_trans_cobros_ver)sam3_core.FormaGetObj("cxc_trans_cobros_ver");
                    if (frm == null)
                    {
                        frm = new cxc_trans_cobros_ver();
                        frm.MdiParent = sam3_core.m_mainform;
                    }
                    frm.Transacc_Consultar(tipo, sucursal_id, docum_id);
                    frm.Show();
                    frm.Focus();
                }
            }
            else
            {
                // No movement is selected, so the form only beeps.
                sam3_styles.Beep();
            }
        }

        /// <summary>
        /// The filter inputs pass their keys to the shared key handler in sam3_core with the flag
        /// set to true.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void combo_bodegas_Enter(object sender, EventArgs e)
        {
            grid_lista.DataSource = new DataTable();
        }

        private void grid_series_movs_Click(object sender, EventArgs e)
        {

        }
        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (grid_lista.Editor is TextBox)
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }
        #endregion

        #region <Eventos de los botones>

        private void cmd_close_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, which saves the window position.
            this.Close();
        }
        #endregion

        /// <summary>
        /// Runs after every scroll of the grid. CargarMovimientos also calls AfterScroll directly
        /// once rows are loaded.
        /// </summary>
        private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }

        private void AfterScroll()
        {
            // make sure there are at least two rows
            if (grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0)
            {
                // loop through visible rows
                for (int i = grid_lista.TopRow; i <= grid_lista.BottomRow; i++)
                {
                }
            }
        }

        private void cmd_abonos_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row > 0)
            {
                string ref2 = grid_lista[grid_lista.Row, "carttmp_ref2"].ToString();
                string tipodoc = grid_lista[grid_lista.Row, "carttmp_tipo"].ToString();
                int sucursal_id = Mycls.toint(grid_lista[grid_lista.Row, "carttmp_suc"]);
                long docum_id = Mycls.tolng(grid_lista[grid_lista.Row, "carttmp_doc"]);
                int linea = Mycls.toint(grid_lista[grid_lista.Row, "carttmp_linea"]);
                cxc_cons_clientes_abonos frm = (cxc_cons_clientes_abonos)sam3_core.FormaGetObj("cxc_cons_clientes_abonos");
                if (frm == null)
                {
                    frm = new cxc_cons_clientes_abonos();
                    frm.MdiParent = sam3_core.m_mainform;
                }
                frm.CargarAbonos(ref2, tipodoc, sucursal_id, docum_id, linea);
                frm.Show();
                frm.Focus();
            }
            else
            {
                sam3_styles.Beep();
            }
        }
    }
}
