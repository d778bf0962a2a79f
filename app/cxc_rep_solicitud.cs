/*
 * Reads a date range and an optional client, builds one query string from the user's branch, both
 * dates and the client number, and calls the srv_cxc task named by m_task. The protected flags
 * must be set before Load runs, because Load uses them to decide which inputs are enabled and
 * whether the grid shows. Processing takes one of three paths: a query's rows fill the grid, a
 * report makes a START call and then prints through an END call, and a process posts and shows
 * only a message. The client name is filled either by the F5 picker or by a lookup when the client
 * box is validated.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// Asks the server for one receivables report, query or process over a date range and,
    /// optionally, one client: a report (m_tabla set, m_consulta false) is then printed as the
    /// other reports are, a query (m_consulta) shows its rows, a process only its answer.
    /// cxc_rep_cartera_unif, cxc_rep_rescartera_unif, cxc_rep_ingresotarjetas,
    /// cxc_cons_valoresxdep and cxc_proc_contabilizacion are this form with their own task.
    /// </summary>
    public partial class cxc_rep_solicitud : Form
    {
        /// <summary>
        /// Server task name sent with every call. It is empty here, so a form built on this one
        /// must set it.
        /// </summary>
        protected string m_task = "";
        /// <summary>
        /// For a query, this is the JSON array read into the grid; for a report, it is the report
        /// table. When it is empty and m_consulta is false, processing takes the process path.
        /// </summary>
        protected string m_tabla = "";
        protected bool m_consulta = false;
        /// <summary>
        /// When false, the start date is disabled and the printed period leaves out its "DEL" part,
        /// but fecha1 is still sent to the server.
        /// </summary>
        protected bool m_rango = true;
        protected bool m_cliente = true;
        private sam3_apiclass clscom = new sam3_apiclass();

        public cxc_rep_solicitud()
        {
            InitializeComponent();
        }

        private void cxc_rep_solicitud_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // The range defaults to the first day of the current month through today.
            dtp_fecha1.Value = Mycls.datebeginofmonth(DateTime.Now);
            dtp_fecha2.Value = DateTime.Now.Date;
            dtp_fecha1.Enabled = m_rango;
            txt_cliente.Enabled = m_cliente;
            grid_lista.Visible = m_consulta;
            // Without the grid the form shrinks to 130 pixels high. The buttons are then placed 40
            // pixels above the bottom, at Top 90, so this resize must come first.
            if (!m_consulta) this.ClientSize = new System.Drawing.Size(this.ClientSize.Width, 130);
            cmd_procesar.Top = this.ClientSize.Height - 40;
            cmd_salir.Top = cmd_procesar.Top;
        }

        private void cxc_rep_solicitud_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cxc_rep_solicitud_KeyDown(object sender, KeyEventArgs e)
        {
            // F10 works only while the button is enabled, so it cannot start a second request
            // while one is running.
            if (e.KeyCode == Keys.F10 && !e.Alt && !e.Control && !e.Shift && cmd_procesar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_procesar.PerformClick();
            }
        }

        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cxc_lista_clientes lst = new cxc_lista_clientes();
                if (lst.ShowDialog() == DialogResult.OK)
                {
                    txt_cliente.Text = lst.m_return_cliente.ToString();
                    txt_cliente_nombre.Text = lst.m_return_nombre;
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                lst.Dispose();
            }
        }

        private async void txt_cliente_Validated(object sender, EventArgs e)
        {
            // The name is cleared first, so a number that is not above zero leaves no name. A
            // number the server does not find clears the number too.
            txt_cliente_nombre.Text = "";
            if (Mycls.tolng(txt_cliente.Text) > 0)
            {
                SamServer.mod_cxc_clientes_mini cli = await clscom.Search_Cliente(Mycls.tolng(txt_cliente.Text), true);
                if (cli.encontrado == 1) txt_cliente_nombre.Text = cli.cliente_nombre; else txt_cliente.Text = "";
            }
        }

        private async void cmd_procesar_Click(object sender, EventArgs e)
        {
            // The button stays disabled until the end. It is re-enabled after the catch, so it
            // comes back even when an exception occurs.
            cmd_procesar.Enabled = false;
            txt_mensaje.Text = "PROCESANDO...";
            try
            {
                // Dates are always sent as yyyy-MM-dd, whatever the culture. The client goes
                // through tolng, and the branch comes from the user session.
                string param = "suc=" + sam3_core.m_usersession.sucursal.ToString() + "&fecha1=" + dtp_fecha1.Value.ToString("yyyy-MM-dd") + "&fecha2=" + dtp_fecha2.Value.ToString("yyyy-MM-dd") + "&cliente=" + Mycls.tolng(txt_cliente.Text).ToString();
                if (m_consulta)
                {
                    mod_apiresp resp = await clscom.Api_Get("srv_cxc", m_task, param, true, e_servidor.local);
                    if (resp.valido)
                    {
                        JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                        // A response without the m_tabla array gives an empty JArray, so the grid
                        // shows an empty table instead of throwing.
                        grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>((data[m_tabla] ?? new JArray()).ToString());
                    }
                    txt_mensaje.Text = resp.valido ? "" : resp.content;
                }
                else if (m_tabla != "")
                {
                    // The same session value goes into both the START and the END parameters,
                    // which links the two calls to one report.
                    param = "sesion=" + clscom.Report_GetUniqueSesion() + "&" + param;
                    // Printing is set up only when this START call succeeds; otherwise its message
                    // is shown.
                    mod_apiresp resp = await clscom.Api_Get("srv_cxc", m_task, param + "&pos=START", true, e_servidor.local);
                    txt_mensaje.Text = resp.valido ? "" : resp.content;
                    if (resp.valido)
                    {
                        clscom.Report_Init("srv_cxc", m_task, param + "&pos=END", m_tabla, "");
                        // The period reads "DEL start AL end" when m_rango is true, and just "AL
                        // end" when it is false.
                        clscom.Report_Addparam("periodo", (m_rango ? "DEL " + dtp_fecha1.Value.ToString("dd/MM/yyyy") + " " : "") + "AL " + dtp_fecha2.Value.ToString("dd/MM/yyyy"));
                        if (txt_cliente_nombre.Text != "") clscom.Report_Addparam("cliente", txt_cliente_nombre.Text);
                        clscom.Report_PrintExt2("", "", true, true);
                    }
                }
                else
                {
                    // Nothing is sent in the body; all parameters travel in the query string.
                    mod_apiresp resp = await clscom.Api_Post(null, "srv_cxc", m_task, param, true, e_servidor.local);
                    txt_mensaje.Text = resp.valido ? "PROCESO TERMINADO" : resp.content;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            cmd_procesar.Enabled = true;
        }

        private void cmd_salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
