/*
 * Shows a supplier portfolio comparison for a date range. On load it fills the query-type combo
 * with three options, asks the service for the current date and presets the range to the previous
 * month. Listing calls an endpoint chosen by the combo text, binds the "comparativo" table to the
 * grid and puts the three totals from the first "config" row into the bottom boxes. Printing sends
 * the same parameters with isrep=1 to the report helper. The selected row's "proveedor" opens a
 * balance or movements form for the same range. A change to either date clears the grid, with each
 * date box's Tag holding its last accepted value.
 */
using C1.Win.C1Input;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


namespace sam3_api
{
    public partial class cxp_cons_compcartera : Form
    {
        /// <summary>
        /// Re-entry guard for CargarData. It stays true across the awaited request, so a second
        /// call during that time only beeps instead of sending another request.
        /// </summary>
        private bool m_cargando;
        public cxp_cons_compcartera()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Used by the load and print handlers; CargarData creates and uses its own local instance
        /// instead.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        private async void fact_cons_retesxfacts_Load(object sender, EventArgs e)
        {
            // The position is read from per-user settings under the form's Name and falls back to
            // the designer position; FormClosed writes the same two keys.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // CargarData and cmd_imprimir_Click pick their endpoint by comparing the combo text
            // with these exact strings, so renaming an item here breaks that selection; index 0
            // makes CARTERA the default.
            combo_tipocons.ClearItems();
            combo_tipocons.AddItem("CARTERA");
            combo_tipocons.AddItem("ANTICIPOS");
            combo_tipocons.AddItem("N/C");
            combo_tipocons.SelectedIndex = 0;
            sam3_core.GridSeteaColumnas(grid_lista.Cols["nombre"].Index, grid_lista);
            grid_lista.Cols["cartera"].Style.BackColor = sam3_styles.ColorBackProveedores1;
            txt_cartera.BackColor = sam3_styles.ColorBackProveedores1;
            loadcircle.Start();

            //  CARGAR FECHAS INICIAL
            DateTime fechaactual = DateTime.MinValue;
            // If the response is not valid, fechaactual stays at DateTime.MinValue and the dates
            // keep their designer values.
            mod_apiresp resp2 = await clscom.Api_Get("srv_cxp", "cxp_cons_general_init", "", true, e_servidor.local);
            if (resp2.valido)
            {
                JObject jr = JsonConvert.DeserializeObject<JObject>(resp2.content);
                fechaactual = Mycls.todate(jr["config"].First["FECHAACTUAL"]);
            }
            // This skips the preset when no date came back, and it also keeps AddMonths(-1) from
            // going below DateTime.MinValue. For example, a current date in March sets the range
            // to the first and last day of February.
            if (fechaactual > DateTime.MinValue.AddMonths(1))
            {
                txt_fecha1.Value = Mycls.datebeginofmonth( fechaactual.AddMonths(-1) );
                txt_fecha2.Value = Mycls.dateendofmonth( fechaactual.AddMonths(-1) );
            }
            // Seeds the Tags that the Validating handlers compare against, so the first validation
            // does not count as a change.
            txt_fecha1.Tag = Mycls.todate(txt_fecha1.Value);
            txt_fecha2.Tag = Mycls.todate(txt_fecha2.Value);

            loadcircle.Stop();
        }

        private void fact_cons_retesxfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is saved only when the form is not minimized.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void fact_cons_retesxfacts_KeyDown(object sender, KeyEventArgs e)
        {
            // While cmd_consultar is enabled, Escape on the grid moves focus back to the start
            // date instead of closing. While it is disabled, which CargarData does during a
            // request, cmd_close restores the controls instead of closing the form.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                if (cmd_consultar.Enabled)
                {
                    if (grid_lista.Focused)
                    {
                        txt_fecha1.Focus();
                        return;
                    }
                    cmd_close.PerformClick();
                }
                else
                    cmd_close.PerformClick();

            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Shift && !e.Alt && cmd_imprimir.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                cmd_movimientos.PerformClick();
            }
            else if (e.KeyCode == Keys.P && e.Control && !e.Shift && !e.Alt && cmd_imprimir.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                cmd_imprimir.PerformClick();
            }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt && cmd_listar.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                cmd_listar.PerformClick();
            }
        }

        private void cmd_listar_Click(object sender, EventArgs e)
        {
            // CargarData is async void and is not awaited, so focus moves to the grid at once
            // while the request is still running.
            CargarData();
            grid_lista.Focus();
        }

        /// <summary>
        /// Disables the inputs, clears the grid, fetches the comparison for the chosen type and
        /// range, binds the results, then re-enables everything.
        /// </summary>
        private async void CargarData()
        {
            sam3_apiclass clscom = new sam3_apiclass();
            if (m_cargando == false)
            {
                m_cargando = true;
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                
                try
                {
                    loadcircle.Start();
                    cmd_listar.Enabled = false;
                    txt_fecha1.Enabled = false;
                    txt_fecha2.Enabled = false;
                    cmd_imprimir.Enabled = false;
                    cmd_consultar.Enabled = false;
                    // The grid is emptied before the request, so a failed or invalid response
                    // leaves it blank; the totals boxes keep their previous values.
                    grid_lista.DataSource = new DataTable();
                    string apiurl = "";
                    // If the text matches none of the three options, apiurl stays empty and the
                    // request is still sent.
                    if (combo_tipocons.Text == "CARTERA")
                    {
                        apiurl = "cxp_cons_rescomp_carteras_cart";
                    }
                    else if (combo_tipocons.Text == "ANTICIPOS")
                    {
                        apiurl = "cxc_reps_rescompcont_anticipos";
                    }
                    else if (combo_tipocons.Text == "N/C")
                    {
                        apiurl = "cxc_reps_rescompcont_voucher";
                    }

                    // Dates go as yyyy-MM-dd; isrep=0 marks an on-screen listing, while printing
                    // sends isrep=1.
                    string apiparams = "fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd") + "&isrep=0";
                    mod_apiresp resp = await clscom.Api_Get("srv_cxp", apiurl, apiparams, true, e_servidor.local);
                    if (resp.valido == true)
                    {
                        // The response must contain a "comparativo" table and a "config" table
                        // with at least one row; otherwise an exception is thrown and reported by
                        // the catch below.
                        DataSet DSdatos = JsonConvert.DeserializeObject<DataSet>(resp.content);

                        grid_lista.DataSource = DSdatos.Tables["comparativo"];
                        grid_lista.Col = 0;
                        txt_cartera.Value = Mycls.todec(DSdatos.Tables["config"].Rows[0]["cartera"]);
                        txt_saldo.Value = Mycls.todec(DSdatos.Tables["config"].Rows[0]["saldo"]);
                        txt_diferencia.Value = Mycls.todec(DSdatos.Tables["config"].Rows[0]["diferencia"]);
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "",""); 
                }

                // This runs after both success and failure; m_cargando is reset last so that no
                // new load can start before the controls are restored.
                loadcircle.Stop();
                cmd_listar.Enabled = true;
                txt_fecha1.Enabled = true;
                txt_fecha2.Enabled = true;
                cmd_imprimir.Enabled = true;
                cmd_consultar.Enabled = true;
                m_cargando = false;
            }
            else
                sam3_styles.Beep();
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            // An enabled cmd_consultar means no load is running, so the form closes; otherwise the
            // controls and total boxes are made usable again.
            if (cmd_consultar.Enabled)
                this.Close();
            else
            {
                grid_lista.Visible = true;
                txt_fecha1.Enabled = true;
                txt_fecha2.Enabled = true;
                cmd_consultar.Enabled = true;
                cmd_listar.Enabled = true;
                cmd_imprimir.Enabled = true;
                txt_cartera.Visible = true;
                txt_saldo.Visible = true;
                txt_diferencia.Visible = true;
                grid_lista.Focus();
            }
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so only a selected data row opens the balance form; with no
            // data row the handler beeps.
            if (grid_lista.Row > 0)
            {
                long proveedor = Mycls.tolng(grid_lista[grid_lista.Row, "proveedor" ]);
                cxp_cons_proveedores_saldos frm = (cxp_cons_proveedores_saldos)sam3_core.FormaGetObj("cxp_cons_proveedores_saldos");
                if (frm == null)
                {
                    frm = new cxp_cons_proveedores_saldos();
                    frm.MdiParent = sam3_core.m_mainform;
                }

                // The target form receives the same date range as this screen.
                frm.CargarSaldos(proveedor, 1, "CXP", Mycls.todate(txt_fecha1.Value), Mycls.todate(txt_fecha2.Value));
                frm.Show();
                frm.Focus();
                return;
            }
            sam3_styles.Beep();
        }

        private void Grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 reaches cmd_consultar only while the grid has focus and no load is running.
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && cmd_consultar.Enabled)
            {
                cmd_consultar.PerformClick();
            }
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            // Runs synchronously. For CARTERA the print endpoint name differs from the listing
            // one, while ANTICIPOS and N/C use the same endpoint for both.
            loadcircle.Start();
            cmd_imprimir.Enabled = false;
            try
            {
                string apiurl = "";
                if (combo_tipocons.Text == "CARTERA")
                {
                    apiurl = "cxp_cons_rescompcont_cartera";
                }
                else if (combo_tipocons.Text == "ANTICIPOS")
                {
                    apiurl = "cxc_reps_rescompcont_anticipos";
                }
                else if (combo_tipocons.Text == "N/C")
                {
                    apiurl = "cxc_reps_rescompcont_voucher";
                }

                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);

                string apiparams = "fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd") + "&isrep=1";
                clscom.Report_Init("srv_cxp", apiurl, apiparams, "comparativo", "", "", "");
                // The report gets the period as both dates in dd/MM/yyyy joined by " AL ".
                clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
                clscom.Report_PrintExt2("", "", true, true);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "","");
            }
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        private void combo_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling for the input controls is delegated to the shared helper; the handlers
            // below do the same for the other controls.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void combo_grupo_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_fecha1_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_fecha2_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_buscar_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_fecha1_Validating(object sender, CancelEventArgs e)
        {
            // A start date change moves the end date to the last day of the new start month and
            // clears the grid. Both Tags are then refreshed, so the next check compares against
            // the value just accepted.
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                grid_lista.DataSource = new DataTable();
            }
            txt_fecha1.Tag = Mycls.todate(txt_fecha1.Value);
            txt_fecha2.Tag = Mycls.todate(txt_fecha2.Value);
        }

        private void txt_fecha2_Validating(object sender, CancelEventArgs e)
        {
            // Unlike the start date, a change here only clears the grid; the start date is not
            // adjusted.
            if (Mycls.todate(txt_fecha2.Tag) != Mycls.todate(txt_fecha2.Value))
            {
                grid_lista.DataSource = new DataTable();
            }
            txt_fecha2.Tag = Mycls.todate(txt_fecha2.Value);
        }

        private void combo_bodega_RowChange(object sender, EventArgs e)
        {
            // Any row change clears the listed results, so the data must be listed again.
            grid_lista.DataSource = new DataTable();
        }

        private void cmd_movimientos_Click(object sender, EventArgs e)
        {
            // Works like cmd_consultar_Click, but opens the movements form for the selected
            // supplier and the same date range.
            if (grid_lista.Row > 0)
            {
                long proveedor = Mycls.tolng(grid_lista[grid_lista.Row, "proveedor"]);
                cxp_cons_proveedores_estadocta frm = (cxp_cons_proveedores_estadocta)sam3_core.FormaGetObj("cxp_cons_proveedores_estadocta");
                if (frm == null)
                {
                    frm = new cxp_cons_proveedores_estadocta();
                    frm.MdiParent = sam3_core.m_mainform;
                }

                frm.CargarMovimientos(proveedor, 1, "CXP", Mycls.todate(txt_fecha1.Value), Mycls.todate(txt_fecha2.Value));
                frm.Show();
                frm.Focus();
                return;
            }
            sam3_styles.Beep();
        }
    }
}
