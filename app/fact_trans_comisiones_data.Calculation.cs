/*
 * Loads a seller's commission settlement for a chosen date from the server and shows it as a
 * detail grid plus goal figures for the current month and four earlier periods. It also
 * recalculates the current month's payout when the goal is edited. The click handler stores the
 * goal brackets in m_metas and sets m_procesado. CalcularMetaAplicada reads m_metas and the seller
 * box, so its result is only meaningful after a successful load.
 */
namespace sam3_api
{
  using System;
  using System.Collections.Generic;
  using System.Windows.Forms;
  using System.Linq;

    public partial class fact_trans_comisiones_data : Form
    {
        private async void cmd_calcular_Click(object sender, EventArgs e)
        {
            // Runs only while nothing has been loaded yet and only for a seller code above zero;
            // otherwise it just beeps.
            if (!m_procesado && Mycls.tolng(txt_vendedor.Value) > 0)
            {
                try
                {
                    loadcircle.Start();

                    // Inputs are locked before the await so the seller and date cannot change
                    // while the request is pending.
                    cmd_calcular.Enabled = false;
                    txt_sucursal.Enabled = false;
                    txt_fecha.Enabled = false;
                    txt_meta.Enabled = false;
                    txt_vendedor.Enabled = false;

                    DateTime n_fecha = Mycls.todate(txt_fecha.Value);
                    string joData =
                        "fecha=" + n_fecha.ToString("yyyy-MM-dd") + "&" +
                        "vendedor=" + txt_vendedor.Value;

                    // The query string carries the date as yyyy-MM-dd and the raw seller value,
                    // joined with an ampersand.
                    mod_apiresp oRet = await clscom.Api_Get("srv_fact", "fact_trans_comisiones_data_proc", joData);

                    if (oRet.valido)
                    {
                        // The response object holds detail rows under fact_liq_com_det, goal
                        // brackets under fact_liq_metas, and fact_liq_com_head, whose first row
                        // supplies the earlier periods' values.
                        var lo_data = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(oRet.content);

                        grid_detalle.Enabled = true;
                        grid_detalle.DataSource = Newtonsoft.Json.JsonConvert.DeserializeObject<System.Data.DataTable>(lo_data["fact_liq_com_det"].ToString());
                        m_metas = Newtonsoft.Json.JsonConvert.DeserializeObject<List<SamServer.mod_fact_liq_metas>>(lo_data["fact_liq_metas"].ToString());

                        // The current month's reached goal comes from the typed goal, and its
                        // applied value is computed locally from the brackets rather than read
                        // from the server.
                        txt_mes_meta_alcance.Value = Mycls.todec(txt_meta.Value);
                        txt_ant1_meta_alcance.Value = Mycls.todec(lo_data["fact_liq_com_head"].First["liq_ant1_meta_alcance"]);
                        txt_ant2_meta_alcance.Value = Mycls.todec(lo_data["fact_liq_com_head"].First["liq_ant2_meta_alcance"]);
                        txt_ant3_meta_alcance.Value = Mycls.todec(lo_data["fact_liq_com_head"].First["liq_ant3_meta_alcance"]);
                        txt_ant4_meta_alcance.Value = Mycls.todec(lo_data["fact_liq_com_head"].First["liq_ant4_meta_alcance"]);

                        txt_mes_meta_aplica.Value = CalcularMetaAplicada(Mycls.todec(txt_meta.Value));
                        txt_ant1_meta_aplica.Value = Mycls.todec(lo_data["fact_liq_com_head"].First["liq_ant1_meta_aplica"]);
                        txt_ant2_meta_aplica.Value = Mycls.todec(lo_data["fact_liq_com_head"].First["liq_ant2_meta_aplica"]);
                        txt_ant3_meta_aplica.Value = Mycls.todec(lo_data["fact_liq_com_head"].First["liq_ant3_meta_aplica"]);
                        txt_ant4_meta_aplica.Value = Mycls.todec(lo_data["fact_liq_com_head"].First["liq_ant4_meta_aplica"]);

                        m_procesado = true;

                        // Each step moves to the day before a month's first day and then back to
                        // that month's start. For a date in month M this gives M-1 and M-2, and
                        // the reused n_fechaIni/n_fechaFin give M-3. Each label shows the last day
                        // of its month.
                        var n_fechaIni = Mycls.datebeginofmonth(Mycls.todate(txt_fecha.Value));
                        var n_fechaFin = Mycls.todate(txt_fecha.Value);
                        var n_ant1Fecha1 = Mycls.datebeginofmonth(n_fechaIni.AddDays(-1));
                        var n_ant1Fecha2 = Mycls.dateendofmonth(n_ant1Fecha1);
                        var n_ant2Fecha1 = Mycls.datebeginofmonth(n_ant1Fecha1.AddDays(-1));
                        var n_ant2Fecha2 = Mycls.dateendofmonth(n_ant2Fecha1);

                        n_fechaIni = Mycls.datebeginofmonth(n_ant2Fecha1.AddDays(-1));
                        n_fechaFin = Mycls.dateendofmonth(n_fechaIni);

                        label_ant3.Text = n_fechaFin.ToString("dd/MM/yyyy");
                        label_ant2.Text = n_ant2Fecha2.ToString("dd/MM/yyyy");
                        label_ant1.Text = n_ant1Fecha2.ToString("dd/MM/yyyy");

                        if (grid_detalle.Rows.Count > 1)
                        {
                            grid_detalle.Col = grid_detalle.Cols["liqdet_opcion"].Index;
                            AfterScroll(0);
                        }

                        Detalle_SumatoriaLinea(0);

                        cmd_grabar.Enabled = true;
                        grid_detalle.Focus();
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "Cargando data", "");
                }

                // The spinner stops after the try/catch, so it also stops when loading throws.
                loadcircle.Stop();

                txt_meta.Enabled = true;

                // If the response was invalid or an exception occurred, the seller, date and
                // calculate button are re-enabled so the user can retry.
                if (!m_procesado)
                {
                    txt_fecha.Enabled = true;
                    cmd_calcular.Enabled = true;
                    txt_vendedor.Enabled = true;
                }
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void txt_meta_Validated(object sender, EventArgs e)
        {
            txt_mes_meta_alcance.Value = Mycls.todec(txt_meta.Value);
            txt_mes_meta_aplica.Value = CalcularMetaAplicada(Mycls.todec(txt_meta.Value));
            // Payout is commission times applied percent over 100, rounded to 2 places; commission
            // 1500 with 80 applied gives 1200.00. The total adds this to the four earlier payouts.
            txt_mes_recibir.Value = Mycls.round(Mycls.todec(txt_mes_comision.Value) * (Mycls.todec(txt_mes_meta_aplica.Value) / 100), 2);
            txt_tot_recibir.Value = Mycls.round(
                Mycls.todec(txt_mes_recibir.Value) +
                Mycls.todec(txt_ant1_recibir.Value) +
                Mycls.todec(txt_ant2_recibir.Value) +
                Mycls.todec(txt_ant3_recibir.Value) +
                Mycls.todec(txt_ant4_recibir.Value), 2);
        }

        /// <summary>
        /// Returns 0 when m_metas is null or no bracket matches. Otherwise it uses the lowest-id
        /// bracket for this seller whose minimum and maximum both include the reached value.
        /// Example: reached 85 with a bracket 80–99 returns that bracket's meta_comision when
        /// meta_usarref is 0, and 85 itself otherwise.
        /// </summary>
        private decimal CalcularMetaAplicada(decimal metaalcanzada)
        {
            decimal calc = 0;
            long vendedor = Mycls.tolng(txt_vendedor.Value);

            if (m_metas != null)
            {
                var query = from meta in m_metas
                            where meta.meta_vendedor == vendedor && meta.meta_minimo <= metaalcanzada && meta.meta_maximo >= metaalcanzada
                            orderby meta.meta_id ascending
                            select new { meta.meta_id, meta.meta_comision, meta.meta_usarref };

                if (query != null)
                {
                    foreach (var meta in query)
                    {
                        // The break keeps only the first bracket, so overlapping ranges resolve to
                        // the lowest meta_id.
                        calc = meta.meta_usarref == 0 ? meta.meta_comision : metaalcanzada;
                        break;
                    }
                }
            }

            return calc;
        }

        /// <summary>
        /// Disposes the designer's component container, when present, before the base form's own
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
