/*
 * Loads the current accounting close from the server each time the form is shown. It fills the
 * read-only close date, the origin year and the destination year, which is always the origin year
 * plus one. Only after a valid load is the process button enabled. Processing posts that close
 * date to the server, then reloads the close through the same routine. The window position is
 * saved per user when the form closes and restored when it loads.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using sam3_resources;
using SamServer;

namespace sam3_api
{
    public partial class cont_proc_transfersaldos : Form
    {
        /// <summary>
        /// One API client is used for the GET, the POST and every message dialog on this form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public cont_proc_transfersaldos()
        {
            InitializeComponent();
        }

        #region INICIALIZACION
        /// <summary>
        /// The current Left and Top act as defaults when no saved position exists. The spinner is
        /// stopped here so it only runs during requests.
        /// </summary>
        private void inv_proc_preliminarcost_Load(object sender, EventArgs e)
        {
            this.loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void inv_proc_preliminarcost_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees Esc and F9 before any control does. F9 falls through
        /// untouched when the process button is disabled.
        /// </summary>
        private void inv_proc_preliminarcost_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control && cmd_cerrar.Visible)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_cerrar.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F9 && !e.Alt && !e.Shift && !e.Control)
            {
                if (cmd_procesar.Enabled)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    cmd_procesar.PerformClick();
                    return;
                }
            }
        }

        private void inv_proc_preliminarcost_Shown(object sender, EventArgs e)
        {
            this.CargarCierre();
        }

        /// <summary>
        /// This is async void, so every exception is caught here rather than surfacing to the
        /// caller.
        /// </summary>
        private async void CargarCierre()
        {
            try
            {
                loadcircle.Start();
                mod_apiresp resp = await this.clscom.Api_Get("srv_cont", "cont_proc_cierre_init", "", true, e_servidor.local);
                if (resp.valido == true)
                {
                    JObject xobj1 = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // Only the first entry of the cont_fcierres array is used.
                    JToken j1 = xobj1["cont_fcierres"].First;
                    mod_cont_fcierres info = JsonConvert.DeserializeObject<mod_cont_fcierres>(j1.ToString());

                    this.txt_cierreactual.Value = info.cierrcont_fecha;
                    // A close in year N gives origin N and destination N+1.
                    this.txt_anio_origen.Value = info.cierrcont_fecha.Year;
                    this.txt_anio_destino.Value = info.cierrcont_fecha.Year + 1;

                    // On an invalid response the fields keep their previous values and the button
                    // is not enabled here.
                    cmd_procesar.Enabled = true;
                }
                this.txt_anio_destino.Focus();
                this.txt_anio_destino.SelectAll();
            }
            catch (Exception ex)
            {
                this.clscom.msgerror_ex(ex, "", "");
            }
            // This runs on both the success and error paths because the catch does not rethrow.
            loadcircle.Stop();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void combo_accion_RowChange(object sender, EventArgs e)
        {

        }

        private void label_estado_Click(object sender, EventArgs e)
        {

        }
        #endregion

        private async void cmd_procesar_Click(object sender, EventArgs e)
        {
            bool res = clscom.msgyesno("Confirme la transferencia de saldos.", "");
            if (res == true)
            {
                loadcircle.Start();
                // The button stays disabled during the request, so neither a click nor F9 can
                // submit twice.
                cmd_procesar.Enabled = false;
                try
                {
                    // The close date is sent as yyyy-MM-dd in the query string.
                    string ceierre = Mycls.todate(this.txt_cierreactual.Value).ToString("yyyy-MM-dd");
                    mod_apiresp resp = await this.clscom.Api_Post(null, "srv_cont", "cont_proc_transfer_saldos", "cierre=" + ceierre, true, e_servidor.local);
                    if (resp.valido == true)
                    {
                        clscom.msginfo("Proceso de transferencia ejecutado.", "");
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                }

                cmd_procesar.Enabled = true;
                loadcircle.Stop();

                // This reload is not awaited, so the handler returns while the reload runs.
                CargarCierre();
            }
        }
    }
}
