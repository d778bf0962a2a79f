/*
 * Base form for sales processes that run over a date range and a branch: a subclass passes the
 * server task name and the confirmation question. When shown, it loads the branch list and the
 * current working date from the server. Procesar asks for confirmation, then posts the task with
 * the branch and dates as query parameters. A success message follows when the server accepts it.
 * Escape closes the form and F10 runs the process; the window position is remembered between uses.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// A sales process over a period and a branch: asks, runs its server task and tells when it is done.
    /// </summary>
    public abstract partial class fact_proc_periodo_base : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1List.C1Combo combo_sucursal;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_procesar;
        private tormerix.sam_button cmd_cancelar;
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// The server action name posted by cmd_procesar_Click.
        /// </summary>
        private readonly string m_tarea;
        /// <summary>
        /// The text of the yes/no question asked before the process runs.
        /// </summary>
        private readonly string m_pregunta;

        protected fact_proc_periodo_base(string tarea, string pregunta)
        {
            // Both values are stored before InitializeComponent, so they are set before any event
            // handler can run.
            m_tarea = tarea;
            m_pregunta = pregunta;
            InitializeComponent();
        }

        private void fact_proc_periodo_base_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void fact_proc_periodo_base_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void fact_proc_periodo_base_KeyDown(object sender, KeyEventArgs e)
        {
            // Plain Escape closes through the cancel button and plain F10 runs through the process
            // button; any modifier leaves the key alone.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.Handled = e.SuppressKeyPress = true;
                cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.Handled = e.SuppressKeyPress = true;
                cmd_procesar.PerformClick();
            }
        }

        private async void fact_proc_periodo_base_Shown(object sender, EventArgs e)
        {
            // Rebuilt on every Shown so repeated showings do not duplicate branches. Each item has
            // the form "display;value", and the first one has a blank display with value 0.
            combo_sucursal.ClearItems();
            combo_sucursal.AddItem(";0");
            mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_procesos_init", "grupos=0");
            if (x.valido)
            {
                JObject data = JsonConvert.DeserializeObject<JObject>(x.content);
                foreach (JToken s in (JArray)data["mant_sucursales"])
                {
                    // Branch numbers are padded to two digits, so branch 3 shows as "03 - " plus
                    // its description, with 3 as the value.
                    combo_sucursal.AddItem(Mycls.toint(s["suc_numero"]).ToString("00") + " - " + s["suc_descripcion"] + ";" + s["suc_numero"]);
                }
                txt_fecha1.Value = Mycls.todate(data["config"].First["FECHAACTUAL"]);
            }
            // Copied even when the request fails, so both dates always start equal.
            txt_fecha2.Value = txt_fecha1.Value;
            // Column 1 holds the branch number; hiding it leaves only the text column visible.
            combo_sucursal.Splits[0].DisplayColumns[1].Visible = false;
            combo_sucursal.SelectedIndex = 0;
        }

        /// <summary>
        /// The query parameters shared by every action: period, branch and the optional filter.
        /// </summary>
        private string Parametros()
        {
            // Reads the hidden value column of the selected item, so the blank first entry sends
            // suc=0. Both dates go as yyyy-MM-dd.
            string p = "suc=" + Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex)).ToString();
            p += "&fecha1=" + Mycls.todate(txt_fecha1.Value).ToString("yyyy-MM-dd") + "&fecha2=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd");
            return p;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private async void cmd_procesar_Click(object sender, EventArgs e)
        {
            // Stops before anything is sent if the user answers no.
            if (!clscom.msgyesno(m_pregunta))
            {
                return;
            }
            loadcircle.Start();
            cmd_procesar.Enabled = false;
            // The process takes no body; everything it needs travels in the query string from
            // Parametros.
            mod_apiresp resp = await clscom.Api_Post(null, "srv_fact", m_tarea, Parametros(), true, e_servidor.local);
            loadcircle.Stop();
            cmd_procesar.Enabled = true;
            if (resp.valido)
            {
                // On a failed response nothing more is shown here, and the button is enabled again
                // for another attempt.
                clscom.msgexcl("Proceso terminado.");
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
