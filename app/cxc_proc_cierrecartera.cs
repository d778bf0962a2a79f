/*
 * Shows the customer module's current monthly close date and lets the user move that close forward
 * or back through server tasks. Each request runs with the spinner on and the three action buttons
 * disabled. When the form is first shown, and after each action, GetCierreActual asks the server
 * for the current close and fills the three date boxes from it. Closing posts the current close
 * date plus the final-period date, and reopening posts only the current date. The window position
 * is restored per user on load and saved on close.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;

namespace sam3_api
{
    public partial class cxc_proc_cierrecartera
    {
        /// <summary>
        /// Flags copied from the close record on each successful refresh; they keep their last
        /// values when a refresh fails.
        /// </summary>
        private int m_esinicial, m_procesado;
        // Server and task of the closing; the payroll closings (rol_proc_cierrecartera, rol_proc_cierresueldomens) set theirs.
        protected string m_srv = "srv_cxc", m_tarea = "cxc_proc_cierremensual";
        /// <summary>
        /// Takes the first element of the response's "cxc_cierres" array. A missing key or an empty
        /// array throws, and GetCierreActual's catch reports it. It is virtual so a derived form
        /// can read a different JSON shape.
        /// </summary>
        protected virtual SamServer.mod_cxc_cierres LeerCierre(Newtonsoft.Json.Linq.JObject rjson) => JsonConvert.DeserializeObject<SamServer.mod_cxc_cierres>(rjson["cxc_cierres"].First.ToString());
        public cxc_proc_cierrecartera()
        {
            InitializeComponent();
        }
        private void inv_proc_preliminarcost_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Falls back to the designer position when no setting has been saved yet.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }
        private void inv_proc_preliminarcost_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Read back in the Load handler the next time the form opens.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        private void inv_proc_preliminarcost_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys before the focused control does. Each
            // shortcut acts only while its button is enabled, which blocks shortcuts while a
            // request is running.
            if (((e.KeyCode == Keys.Escape) && (e.Alt == false) && (e.Shift == false) && (e.Control == false)))
            {
                if (cmd_cerrar.Visible == true) { e.SuppressKeyPress = true; e.Handled = true; cmd_cerrar.PerformClick(); };
                return;
            }
            if (((e.KeyCode == Keys.F8) && (e.Alt == false) && (e.Shift == false) && (e.Control == false)))
            {
                if (cmd_reabrir.Enabled == true) { e.SuppressKeyPress = true; e.Handled = true; cmd_reabrir.PerformClick(); };
                return;
            }
            if (((e.KeyCode == Keys.F9) && (e.Alt == false) && (e.Shift == false) && (e.Control == false)))
            {
                if (cmd_cerrarper.Enabled == true) { e.SuppressKeyPress = true; e.Handled = true; cmd_cerrarper.PerformClick(); };
                return;
            }
            if (((e.KeyCode == Keys.F11) && (e.Alt == false) && (e.Shift == false) && (e.Control == false)))
            {
                if (cmd_actualizar.Enabled == true) { e.SuppressKeyPress = true; e.Handled = true; cmd_actualizar.PerformClick(); };
                return;
            }
            // Ctrl+Alt+F12, for supervisors only, replaces the final-period date with a fixed date
            // and marks the box pink. The closing task then sends that date as cierreforzado.
            if (((e.KeyCode == Keys.F12) && (e.Alt == true) && (e.Shift == false) && (e.Control == true)))
            {
                if (sam3_core.m_usersession.usuario_supervisor == 1)
                {
                    e.SuppressKeyPress = true; e.Handled = true;
                    this.txt_periodo_final.Value = Mycls.todate("2024-12-31");
                    this.txt_periodo_final.BackColor = System.Drawing.Color.Pink;
                };
                return;
            };
        }
        private void inv_proc_preliminarcost_Shown(object sender, EventArgs e)
        {
            // Runs on Shown rather than Load, so the window is already visible while the request
            // is pending.
            GetCierreActual();
        }
        /// <summary>
        /// async void: callers don't wait for it, and its own catch reports any failure. The
        /// buttons come back in every case, whether the request succeeds, fails or throws.
        /// </summary>
        private async void GetCierreActual()
        {
            try
            {
                this.loadcircle.Start();
                this.cmd_reabrir.Enabled = false;
                this.cmd_cerrarper.Enabled = false;
                this.cmd_actualizar.Enabled = false;
                // When the response is not valid, the date boxes keep their previous values.
                mod_apiresp _getdata = await clscom.Api_Get(m_srv, m_tarea + "_init", "", true, e_servidor.local);
                if (_getdata.valido)
                {
                    var _rjson = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(_getdata.content);
                    var _obtenido = LeerCierre(_rjson);
                    this.txt_cierreactual.Value = _obtenido.cxccierr_fecha;
                    // Steps one day back from the start of the close's month, so the value lands
                    // in the previous month. For a close of 31/03/2024, 01/03/2024 becomes
                    // 29/02/2024 before being passed to dateendofmonth.
                    this.txt_periodo_inicial.Value = Mycls.dateendofmonth(Mycls.datebeginofmonth(_obtenido.cxccierr_fecha).AddDays(-1));
                    // One day past the close date: 31/03/2024 becomes 01/04/2024, which is then
                    // passed to dateendofmonth.
                    this.txt_periodo_final.Value = Mycls.dateendofmonth(_obtenido.cxccierr_fecha.AddDays(1));
                    m_esinicial = _obtenido.cxccierr_inicial;
                    m_procesado = _obtenido.cxccierr_procesado;
                };
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            };
            this.loadcircle.Stop();
            this.cmd_reabrir.Enabled = true;
            this.cmd_cerrarper.Enabled = true;
            this.cmd_actualizar.Enabled = true;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            // Closing the form fires FormClosed, which saves the window position.
            this.Close();
        }

        private void cmd_actualizar_Click(object sender, EventArgs e)
        {
            // When the server answers, this overwrites the final-period date, including one set by
            // Ctrl+Alt+F12.
            GetCierreActual();
        }
        private async void cmd_reabrir_Click(object sender, EventArgs e)
        {
            // Nothing is sent if the user answers no.
            if (clscom.msgyesno("Confirme la eliminación del último cierre del módulo, (Retroceder al periodo anterior).", ""))
            {
                this.loadcircle.Start();
                this.cmd_reabrir.Enabled = false;
                this.cmd_cerrarper.Enabled = false;
                this.cmd_actualizar.Enabled = false;
                this.txt_cierreactual.Focus();
                try
                {
                    // The date goes out as yyyy-MM-dd, for example "cierreactual=2024-03-31".
                    string _queryparams = "cierreactual=" + Mycls.todate(this.txt_cierreactual.Value).ToString("yyyy-MM-dd");
                    mod_apiresp _data = await clscom.Api_Post(null, m_srv, m_tarea + "_reabrir", _queryparams, true, e_servidor.local);
                    // A success message appears only for a valid response. In every case the
                    // controls are restored below and the dates are reloaded.
                    if (_data.valido == true)
                    {
                        clscom.msginfo("Cierre de módulo actual ha sido eliminado, se ha retrocedido al anterior.", "");
                    };
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                };
                this.txt_cierreactual.Enabled = true;
                this.txt_periodo_final.Enabled = true;
                this.cmd_reabrir.Enabled = true;
                this.cmd_cerrarper.Enabled = true;
                this.cmd_actualizar.Enabled = true;
                this.loadcircle.Stop();
                // Runs last: the refresh disables the buttons again at once and gives them back
                // only when its request ends, so they never come back over stale dates.
                GetCierreActual();
            };
        }
        private async void cmd_cerrarper_Click(object sender, EventArgs e)
        {
            if (clscom.msgyesno("Confirme el cierre de módulo, (Avanzar el periodo de cierre).", ""))
            {
                this.loadcircle.Start();
                this.cmd_reabrir.Enabled = false;
                this.cmd_cerrarper.Enabled = false;
                this.cmd_actualizar.Enabled = false;
                this.txt_cierreactual.Focus();
                try
                {
                    string _queryparams = "cierreactual=" + Mycls.todate(this.txt_cierreactual.Value).ToString("yyyy-MM-dd");
                    // The final-period date travels as cierreforzado, for example
                    // "cierreactual=2024-03-31&cierreforzado=2024-04-30".
                    _queryparams = _queryparams + "&cierreforzado=" + Mycls.todate(this.txt_periodo_final.Value).ToString("yyyy-MM-dd");
                    mod_apiresp _data = await clscom.Api_Post(null, m_srv, m_tarea + "_cerrar", _queryparams, true, e_servidor.local);
                    if (_data.valido == true)
                    {
                        clscom.msginfo("Se ha cerrado el módulo, se avanza al siguiente periodo.", "");
                    };
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex, "", "");
                };
                this.txt_cierreactual.Enabled = true;
                this.txt_periodo_final.Enabled = true;
                this.cmd_reabrir.Enabled = true;
                this.cmd_cerrarper.Enabled = true;
                this.cmd_actualizar.Enabled = true;
                this.loadcircle.Stop();
                GetCierreActual();
            };
        }
    }
}
