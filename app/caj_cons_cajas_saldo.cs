/*
 * Shows the movements of one cash box over a date range. CargarSaldo asks the "srv_caj" controller
 * for them and binds the returned rows to the grid. It then fills the box name, the balance before
 * the range, and the debit, credit and balance totals from the first "config" row. Ver reloads
 * with the current dates, Consultar opens the document behind the selected movement, and printing
 * sends the same parameters with the report flag set. Parametros is the one place where the box
 * code and dates become the query, so the screen and the printout read the same range.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// Movements of one cash box between two dates with the balance before them and the running
    /// total, as ban_cons_bancos_saldo shows them for a bank account.
    /// </summary>
    public partial class caj_cons_cajas_saldo : Form
    {
        sam3_apiclass clscom = new sam3_apiclass();

        public caj_cons_cajas_saldo()
        {
            InitializeComponent();
            // The range starts at Mycls.datebeginofmonth applied to today and ends today.
            txt_fechadesde.Value = Mycls.datebeginofmonth(DateTime.Now.Date);
            txt_fechahasta.Value = DateTime.Now.Date;
        }

        private void caj_cons_cajas_saldo_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            txt_saldoant.BackColor = sam3_styles.ColorBackCaja2;
            txt_total_saldo.BackColor = sam3_styles.ColorBackCaja2;
        }

        private void caj_cons_cajas_saldo_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void caj_cons_cajas_saldo_KeyDown(object sender, KeyEventArgs e)
        {
            // While a grid editor is open, Esc is left to the editor. From the grid it returns
            // focus to the start date; anywhere else it closes the form.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift && grid_lista.Editor == null)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (grid_lista.Focused)
                    txt_fechadesde.Focus();
                else
                    cmd_close.PerformClick();
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_lista.Focused)
            {
                // F5 opens a document only while the grid has focus.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
            else if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_imprimir.PerformClick();
            }
        }

        private string Parametros(int isrep)
        {
            // isrep is 0 for the screen and 1 for the report, and both dates are sent as
            // yyyy-MM-dd. For example, caja "C1" gives "isrep=0&caja=C1&desde=...&hasta=..." with
            // the two chosen dates.
            return "isrep=" + isrep.ToString() + "&caja=" + txt_caja.Text + "&desde=" + Mycls.todate(txt_fechadesde.Value).ToString("yyyy-MM-dd") + "&hasta=" + Mycls.todate(txt_fechahasta.Value).ToString("yyyy-MM-dd");
        }

        public async void CargarSaldo(string caja)
        {
            // Set first because Parametros reads the box code from txt_caja.
            txt_caja.Text = caja;
            loadcircle.Start();
            try
            {
                mod_apiresp result = await clscom.Api_Get("srv_caj", "caj_cons_cajas_saldo", Parametros(0), true, e_servidor.local);
                if (result.valido)
                {
                    JObject j = JsonConvert.DeserializeObject<JObject>(result.content);
                    // The grid's columns come from the returned table, so band_tipo and
                    // band_numero exist only after a load that included them.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(j["caja_trans"].ToString());
                    txt_caja_desc.Text = j["config"].First["nombre"].ToString();
                    txt_saldoant.Value = Mycls.todec(j["config"].First["total_anterior"]);
                    txt_total_debe.Value = Mycls.todec(j["config"].First["total_debitos"]);
                    txt_total_haber.Value = Mycls.todec(j["config"].First["total_creditos"]);
                    txt_total_saldo.Value = Mycls.todec(j["config"].First["total_saldo"]);
                    // Row 0 is the header, so more than one row means there is at least one
                    // movement to select.
                    if (grid_lista.Rows.Count > 1)
                    {
                        grid_lista.Col = 0;
                        grid_lista.Focus();
                    }
                    else
                    {
                        txt_fechadesde.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                // The spinner stops after this either way. An invalid result changes nothing and
                // shows no message here.
                clscom.msgerror_ex(ex, "Cargando data");
            }
            loadcircle.Stop();
        }

        private void cmd_listar_Click(object sender, EventArgs e)
        {
            CargarSaldo(txt_caja.Text);
        }

        /// <summary>Opens the cash or bank document of the current movement.</summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // This needs a data row and a loaded band_tipo column; otherwise there is only a beep.
            if (grid_lista.Row > 0 && grid_lista.Cols["band_tipo"] != null)
            {
                sist_comunes.ConsultarDiarioComp(grid_lista[grid_lista.Row, "band_tipo"].ToString(), Mycls.tolng(grid_lista[grid_lista.Row, "band_numero"]), MdiParent);
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                clscom.Report_Init("srv_caj", "caj_cons_cajas_saldo", Parametros(1), "caja_trans");
                // The report gets the period as "dd/MM/yyyy AL dd/MM/yyyy" and the box as code
                // plus name, both taken from the fields.
                clscom.Report_Addparam("periodo", Mycls.todate(txt_fechadesde.Value).ToString("dd/MM/yyyy") + " AL " + Mycls.todate(txt_fechahasta.Value).ToString("dd/MM/yyyy"));
                clscom.Report_Addparam("caja", txt_caja.Text + " " + txt_caja_desc.Text);
                clscom.Report_PrintExt2();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            grid_lista.Focus();
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void grid_lista_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // The editor's text box is made read-only, so cells can be entered but not changed.
            if (grid_lista.Editor is TextBox)
                (grid_lista.Editor as TextBox).ReadOnly = true;
        }
    }
}
