/*
 * Loads a bank's movements and balances for a date range from the "srv_ban" service and shows them
 * in the grid, with the opening balance, debit, credit and closing totals beside it. CargarSaldo
 * is the entry point: it is called with inicial set to 1 to default the dates, and the Ver/Listar
 * button calls it with 0 to reload using the dates the user has chosen. The bank code in txt_banco
 * and the two date fields are the shared inputs for both loading and printing, so a report always
 * reflects what is currently on the form. The Consultar button opens a viewer form for the
 * selected row, picked by its movement type. Load and FormClosed save and restore the window
 * position for each user.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using brilevia;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class ban_cons_bancos_saldo
    {
        /// <summary>
        /// The one API client used for the data request, the report calls and the error dialogs.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public ban_cons_bancos_saldo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The spinner is stopped at once so it shows only while a request runs. The current Left
        /// and Top are passed as defaults when the saved position is read back under this form's
        /// Name.
        /// </summary>
        private void inv_cons_kardexstock_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(Name, "top", this.Top);
            txt_saldoant.BackColor = sam3_styles.ColorBackCaja2;
            txt_total_saldo.BackColor = sam3_styles.ColorBackCaja2;
        }

        private void inv_cons_kardexstock_Shown(object sender, EventArgs e)
        {
        }

        private void CargarListas()
        {
        }

        /// <summary>
        /// The position is saved only when the form is not minimized, because a minimized window
        /// reports off-screen coordinates that would place the form out of view the next time it
        /// opens.
        /// </summary>
        private void inv_cons_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(Name, "top", this.Top);
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so these keys reach the form before its controls. Escape
        /// is handled only when no grid cell editor is open, which leaves Escape free to cancel an
        /// edit. From the grid, Escape moves focus back to the start date; anywhere else it closes
        /// the form.
        /// </summary>
        private void inv_cons_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Escape && e.Control == false && e.Alt == false && e.Shift == false))
            {
                if ((grid_lista.Editor == null))
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    if (grid_lista.Focused == true)
                    {
                        this.txt_fechadesde.Focus();
                    }
                    else
                    {
                        this.cmd_close.PerformClick();
                    }
                    return;
                }
            }
            else if ((e.KeyCode == Keys.P && e.Control == true && e.Alt == false && e.Shift == false))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_imprimir.PerformClick();
                return;
            }
        }

        /// <summary>
        /// Passes 0, so the date range the user has typed is kept rather than reset.
        /// </summary>
        private void cmd_vermovs_Click(object sender, EventArgs e)
        {
            CargarSaldo(this.txt_banco.Text, 0);
        }


        /// <summary>
        /// Because this is async void, callers return before the data arrives. The bank is written
        /// to txt_banco first because the query here, and later the report, both read it from that
        /// field. When inicial is 1, the range is reset to run from Mycls.datebeginofmonth of today
        /// through today.
        /// </summary>
        public async void CargarSaldo(string caja, int inicial)
        {
            try
            {
                this.txt_banco.Text = caja;


                if ((inicial == 1))
                {
                    this.txt_fechadesde.Value = Mycls.datebeginofmonth(DateTime.Now.Date);
                    this.txt_fechahasta.Value = DateTime.Now.Date;

                    CargarListas();
                }

                loadcircle.Start();
                var param_desde = Mycls.todate(this.txt_fechadesde.Value);
                var param_hasta = Mycls.todate(this.txt_fechahasta.Value);
                // This builds, for example,
                // "isrep=0&banco=<code>&desde=yyyy-MM-dd&hasta=yyyy-MM-dd". Printing sends the
                // same string with isrep=1.
                string parametros = "isrep=0&banco=" + this.txt_banco.Text + "&desde=" + param_desde.ToString("yyyy-MM-dd") + "&hasta=" + param_hasta.ToString("yyyy-MM-dd");
                var result = await this.clscom.Api_Get("srv_ban", "ban_cons_bancos_saldo", parametros);

                // If the result is not valid, no field changes and the grid keeps its earlier
                // rows. The header text and all totals come from the first element of the "config"
                // array in the response.
                if ((result.valido == true))
                {
                    JObject Responsej = JsonConvert.DeserializeObject<JObject>(result.content);
                    grid_lista.DataSource = Responsej["ban_banco_det"];
                    txt_nombre.Text = Responsej["config"].First["nombre"].ToString();
                    txt_fechacierre.Value = Mycls.todate(Responsej["config"].First["fechacierre"]);
                    txt_saldoant.Value = Mycls.todec(Responsej["config"].First["total_anterior"]);
                    txt_total_debe.Value = Mycls.todec(Responsej["config"].First["total_debitos"]);
                    txt_total_haber.Value = Mycls.todec(Responsej["config"].First["total_creditos"]);
                    txt_total_saldo.Value = Mycls.todec(Responsej["config"].First["total_saldo"]);
                    // The grid's row count includes its fixed header row, so a count above 1 means
                    // at least one movement came back. When nothing came back, focus goes to the
                    // start date so a new range can be entered.
                    if (grid_lista.Rows.Count > 1)
                    {
                        grid_lista.Col = 0;
                        grid_lista.Cols["band_saldo"].Style.BackColor = sam3_styles.ColorBackCaja1;
                        AfterScroll();
                        grid_lista.Focus();
                    }
                    else
                    {
                        this.txt_fechadesde.Focus();
                    }
                }

            }
            catch (Exception Ex)
            {
                clscom.msgerror_ex(Ex, "Cargando data");
            }
            // This sits after the try/catch, so the spinner stops on both the success path and the
            // error path.
            loadcircle.Stop();
        }


        /// <summary>
        /// In the grid, F5 triggers Consultar, which opens the selected movement rather than
        /// reloading the list.
        /// </summary>
        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_consultar.PerformClick();
                return;
            }
            else if ((e.KeyCode == Keys.P && e.Control == true && e.Alt == false && e.Shift == false))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_imprimir.PerformClick();
                return;
            }
        }

        private void cmd_listar_Click(object sender, EventArgs e)
        {
            CargarSaldo(this.txt_banco.Text, 0);
            grid_lista.Focus();
        }

        /// <summary>
        /// Row 0 is the header, so a data row must be selected; with none, the form only beeps.
        /// band_tipo selects the viewer: CH opens egresos, DP opens ingresos, ND opens nds and NC
        /// opens ncs. Any other type does nothing. An open viewer is reused through FormaGetObj;
        /// otherwise a new one is created under this form's MDI parent.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row > 0)
            {
                var tipo = grid_lista[grid_lista.Row, "band_tipo"].ToString();
                var numero = Mycls.tolng(grid_lista[grid_lista.Row, "band_numero"]);
                if ((tipo == "CH"))
                {
                    ban_trans_egresos_ver f1 = (ban_trans_egresos_ver)sam3_core.FormaGetObj("ban_trans_egresos_ver");
                    if ((f1 == null))
                    {
                        f1 = new ban_trans_egresos_ver();
                        f1.MdiParent = this.MdiParent;
                    }
                    f1.Transacc_Consultar(tipo, numero);
                    f1.Show();
                    f1.Focus();
                }
                if ((tipo == "DP"))
                {
                    ban_trans_ingresos_ver f1 = (ban_trans_ingresos_ver)sam3_core.FormaGetObj("ban_trans_ingresos_ver");
                    if ((f1 == null))
                    {
                        f1 = new ban_trans_ingresos_ver();
                        f1.MdiParent = this.MdiParent;
                    }
                    f1.Transacc_Consultar(tipo, numero);
                    f1.Show();
                    f1.Focus();
                }
                if ((tipo == "ND"))
                {
                    ban_trans_nds_ver f1 = (ban_trans_nds_ver)sam3_core.FormaGetObj("ban_trans_nds_ver");
                    if ((f1 == null))
                    {
                        f1 = new ban_trans_nds_ver();
                        f1.MdiParent = this.MdiParent;
                    }
                    f1.Transacc_Consultar(tipo, numero);
                    f1.Show();
                    f1.Focus();
                }
                if ((tipo == "NC"))
                {
                    ban_trans_ncs_ver f1 = (ban_trans_ncs_ver)sam3_core.FormaGetObj("ban_trans_ncs_ver");
                    if ((f1 == null))
                    {
                        f1 = new ban_trans_ncs_ver();
                        f1.MdiParent = this.MdiParent;
                    }
                    f1.Transacc_Consultar(tipo, numero);
                    f1.Show();
                    f1.Focus();
                    return;
                }

                return;
            }
            else
            {
                sam3_styles.Beep();
            }

            return;
        }


        /// <summary>
        /// Key handling for the two date fields is passed to the shared sam3_core handler.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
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
            if ((grid_lista.Editor is TextBox))
            {
                (grid_lista.Editor as TextBox).ReadOnly = true;
            }
        }

        private void grid_lista_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
        }
        private void grid_lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }
        private void AfterScroll()
        {
            if ((grid_lista.TopRow >= 0 && grid_lista.BottomRow > 0))
            {
                for (int i = grid_lista.TopRow; i <= grid_lista.BottomRow; i++)
                {
                }
            }
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The report uses the same bank and dates as the grid, with isrep=1, and reads its rows
        /// from "ban_banco_det". Its period parameter takes the form "dd/MM/yyyy AL dd/MM/yyyy".
        /// The bank name and closing date are read from the fields filled by the last load. After
        /// the catch, focus returns to the grid and the spinner stops whether or not printing
        /// failed.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                loadcircle.Start();
                var param_desde = Mycls.todate(this.txt_fechadesde.Value);
                var param_hasta = Mycls.todate(this.txt_fechahasta.Value);
                string parametros = "isrep=1&banco=" + this.txt_banco.Text + "&desde=" + param_desde.ToString("yyyy-MM-dd") + "&hasta=" + param_hasta.ToString("yyyy-MM-dd");
                clscom.Report_Init("srv_ban", "ban_cons_bancos_saldo", parametros, "ban_banco_det");
                clscom.Report_Addparam("periodo", param_desde.ToString("dd/MM/yyyy") + " AL " + param_hasta.ToString("dd/MM/yyyy"));
                clscom.Report_Addparam("banco", this.txt_banco.Text + " " + this.txt_nombre.Text);
                clscom.Report_Addparam("ultcierre", Mycls.todate(this.txt_fechacierre.Value).ToString("dd/MM/yyyy"));
                clscom.Report_PrintExt2("", "", true, true);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            this.grid_lista.Focus();
            loadcircle.Stop();
        }
    }
}
