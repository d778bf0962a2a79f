/*
 * Lets the user set the period for a jornal run and send it to the server. When the form is shown
 * it fetches the period settings, puts the day after the last jornal closing in the start date,
 * works out the end date, and only then fills the cut-off day list, which depends on that end
 * date. Picking another cut-off day rebuilds the end date. Procesar posts both closing dates, the
 * end date and the chosen day, and closes the form with OK when the server answers valid.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;

namespace sam3_api
{
    public partial class rol_trans_jornales_proc : Form
    {
        /// <summary>
        /// When 1, the cut-off list offers days 15 down to 10 and a picked day moves the end date
        /// to the month after the last closing; any other value lists from the end date's day down
        /// to 25.
        /// </summary>
        private int m_quincena;
        /// <summary>
        /// Cut-off day from the server settings; it builds the first end date and picks the row
        /// selected at start.
        /// </summary>
        private int m_diacorte;
        private int m_horasbase;
        private int m_jornalexiste;

        /// <summary>
        /// Last monthly closing; it is only sent back as cierrerol when processing.
        /// </summary>
        DateTime m_fecha_cierrerolmensual = DateTime.MinValue;
        /// <summary>
        /// End date worked out on Shown; its day caps the cut-off list when m_quincena is not 1, so
        /// it must be set before CargarListas runs.
        /// </summary>
        DateTime m_fecha_finalrol = DateTime.MinValue;
        /// <summary>
        /// Last jornal closing; the start date and every end-date calculation derive from it.
        /// </summary>
        DateTime m_fecha_cierreroljornal = DateTime.MinValue;

        /// <summary>
        /// One client serves the settings fetch, the post and the error message.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        public rol_trans_jornales_proc()
        {
            InitializeComponent();
        }

        private void fact_trans_facturas_anul_Load(object sender, EventArgs e)
        {
            // Position is read per form name, with the designer position as the default;
            // FormClosed saves it back under the same keys.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // The spinner stays off until Shown starts it for the fetch.
            loadcircle.Stop();

        }

        private async void rol_trans_jornales_proc_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            mod_apiresp x = await this.clscom.Api_Get("srv_rol", "rol_trans_jornales_getper", "", true, e_servidor.local);
            // On an invalid response the settings are left unread and the dates below are not
            // worked out.
            if (!x.valido)
            {
                loadcircle.Stop();
                return;
            }
            if (x.valido)
            {
                // Only the first entry under config is read.
                JObject j_attributes = JsonConvert.DeserializeObject<JObject>(x.content);
                m_fecha_cierrerolmensual = Mycls.todate(j_attributes["config"].First["CIERRE_ROLMENSUAL"]);
                m_fecha_cierreroljornal = Mycls.todate(j_attributes["config"].First["CIERRE_ROLJORNAL"]);
                m_quincena = Mycls.toint(j_attributes["config"].First["QUINCENA"]);
                m_diacorte = Mycls.toint(j_attributes["config"].First["DIA_CORTE"]);
                m_horasbase = Mycls.toint(j_attributes["config"].First["HORAS_BASE"]);
                m_jornalexiste = Mycls.toint(j_attributes["config"].First["EXISTEJORNAL"]);
            }

            // Example: a closing on 15 Mar gives a start of 16 Mar.
            txt_fecha1.Value = m_fecha_cierreroljornal.AddDays(1);
            // A closing day of 15 or earlier ends the next period in the same month; a later one
            // moves it to the next month. Example: closing on 15 Mar with cut-off 30 gives 30 Mar,
            // closing on 30 Mar gives 30 Apr. In the same month the date is built from m_diacorte as
            // it stands, so a cut-off past that month's last day throws; in the next month it is
            // capped at that month's last day.
            if (m_fecha_cierreroljornal.Day <= 15)
            {
                txt_fecha2.Value = new DateTime(m_fecha_cierreroljornal.Year, m_fecha_cierreroljornal.Month, m_diacorte);
                m_fecha_finalrol = new DateTime(m_fecha_cierreroljornal.Year, m_fecha_cierreroljornal.Month, m_diacorte);
            }
            else
            {
                DateTime mes_siguiente = m_fecha_cierreroljornal.AddMonths(1);
                int dia_fin = Math.Min(m_diacorte, DateTime.DaysInMonth(mes_siguiente.Year, mes_siguiente.Month));
                txt_fecha2.Value = new DateTime(mes_siguiente.Year, mes_siguiente.Month, dia_fin);
                m_fecha_finalrol = new DateTime(mes_siguiente.Year, mes_siguiente.Month, dia_fin);
            }
            // Must follow the end-date step, since the list for m_quincena other than 1 starts at
            // m_fecha_finalrol's day.
            CargarListas();
            loadcircle.Stop();
        }

        private void fact_trans_facturas_anul_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void CargarListas()
        {
            combo_diacorte.ClearItems();
            if (m_quincena == 1)
            {
                // Example: m_quincena 1 yields six rows, 15 to 10; otherwise an end date on the
                // 31st yields 31 to 25, and one before the 25th yields an empty list.
                for (int x = 15; x >= 10; x--)
                {
                    // Each row holds the day twice, separated by a semicolon; column 0 is shown
                    // and the hidden column 1 is what the handlers read.
                    combo_diacorte.AddItem(x.ToString() + ";" + x.ToString());
                }
            }
            else
            {
                for (int x = m_fecha_finalrol.Day; x >= 25; x--)
                {
                    combo_diacorte.AddItem(x.ToString() + ";" + x.ToString());
                }
            }
            combo_diacorte.Splits[0].DisplayColumns[0].Width = 40;
            combo_diacorte.Splits[0].DisplayColumns[1].Visible = false;
            if (combo_diacorte.ListCount > 0)
            {
                // Searches column 1 from row 0 for the configured cut-off day.
                combo_diacorte.SelectedIndex = combo_diacorte.FindStringExact(m_diacorte.ToString(), 0, 1);
            }
        }

        private void combo_diacorte_RowChange(object sender, EventArgs e)
        {
            if (combo_diacorte.ListCount > 0)
            {
                int diacorte = Mycls.toint(combo_diacorte.Columns[1].CellValue(combo_diacorte.SelectedIndex));
                // Here m_quincena 1 places the end date in the month after the last closing and
                // any other value keeps the closing month when its day is 15 or earlier, else the
                // next month.
                if (m_quincena == 1)
                {
                    DateTime mes_siguiente = m_fecha_cierreroljornal.AddMonths(1);
                    // Days in this list are 15 or less, so they fit any month.
                    txt_fecha2.Value = new DateTime(mes_siguiente.Year, mes_siguiente.Month, diacorte);
                }
                else
                {
                    DateTime mes_fin = m_fecha_cierreroljornal.Day <= 15 ? m_fecha_cierreroljornal : m_fecha_cierreroljornal.AddMonths(1);
                    // This month is the one m_fecha_finalrol was built in, and listed days never
                    // exceed its day, so the date is valid.
                    txt_fecha2.Value = new DateTime(mes_fin.Year, mes_fin.Month, diacorte);
                }
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private async void cmd_procesar_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled during the await so a second click cannot send a second post; it is
                // re-enabled below whether the post succeeds, fails or throws.
                this.cmd_procesar.Enabled = false;
                loadcircle.Start();
                string strmsg = "";
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                int diacorte = Mycls.toint(combo_diacorte.Columns[1].CellValue(combo_diacorte.SelectedIndex));
                // The body is key=value pairs joined by &, with dates as yyyy-MM-dd and the
                // cut-off as a plain number, e.g. ending diacorte=30.
                strmsg = "cierrerol=" + m_fecha_cierrerolmensual.ToString("yyyy-MM-dd") + "&";
                strmsg = strmsg + "cierrejornal=" + m_fecha_cierreroljornal.ToString("yyyy-MM-dd") + "&";
                strmsg = strmsg + "fechafinal=" + fecha2.ToString("yyyy-MM-dd") + "&";
                strmsg = strmsg + "diacorte=" + diacorte.ToString();
                mod_apiresp respuesta = await this.clscom.Api_Post("", "srv_rol", "rol_trans_jornales_setper", strmsg, true, e_servidor.local);
                if (respuesta.valido)
                {
                    // OK tells the caller the period was set; an invalid response leaves the form
                    // open for another try.
                    this.DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user, and the lines after the catch still restore the
                // button and spinner.
                this.clscom.msgerror_ex(ex,"","");
            }
            this.cmd_procesar.Enabled = true;
            loadcircle.Stop();
        }
    }
}
