/*
 * Runs a ledger account movement report on the server and prints it. When the form is shown it
 * loads printers and branches and proposes last month as the date range. The two account boxes
 * look up account names when left or when F5 is pressed. Print posts the request, stores the
 * returned process id, and locks the inputs. It checks the status once, and if the job is still
 * running the two-second timer keeps polling the same status endpoint until it ends. At the end
 * the report is printed through the same session key, or the error is shown, and the inputs are
 * unlocked.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using sam3_resources;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class cont_rep_movimientos : Form
    {
        /// <summary>
        /// Guards the timer handler so only one status request is in flight at a time.
        /// </summary>
        private bool m_procesando = false;
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Last account codes that were looked up, so leaving a box without changing it does not
        /// search again.
        /// </summary>
        private string last_cuenta1 = "";
        private string last_cuenta2 = "";
        /// <summary>
        /// Session key made for each print run. It is sent with the start request and reused by
        /// PrintReport, so the report reads the rows of that run.
        /// </summary>
        private string m_sesion = "";
        /// <summary>
        /// Start time of the current run, used only for the elapsed-time text in PrintReport.
        /// </summary>
        private DateTime m_inicio = DateTime.Now;

        public cont_rep_movimientos()
        {
            InitializeComponent();
        }

        private void cont_rep_movimientos_Load(object sender, EventArgs e)
        {
            // Restores the position saved per user under this form's name, falling back to the
            // designer position.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            loadcircle.Stop();
        }

        private void cont_rep_movimientos_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work from any control. While IniciarProceso has the
        /// buttons disabled, PerformClick does not raise Click, so Esc and F10 do nothing during a
        /// run.
        /// </summary>
        private void cont_rep_movimientos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // When a combo list is open, Esc is marked handled but the form stays open.
                if (!combo_sucursal.DroppedDown && !combo_impresora.DroppedDown)
                {
                    cmd_cerrar.PerformClick();
                    return;
                }
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        /// <summary>
        /// Async, so the form stays responsive while the init data loads. The spinner is stopped
        /// after the try, so it also stops when an error is shown.
        /// </summary>
        private async void cont_rep_movimientos_Shown(object sender, EventArgs e)
        {
            clscom.App_CargarImpresoras(combo_impresora);

            loadcircle.Start();

            try
            {

                mod_apiresp resultado = await clscom.Api_Get("srv_cont", "cont_cons_init", "", true);

                if (resultado.valido)
                {
                    var data = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(resultado.content);

                    // Fills the branch combo from the mant_sucursales array of the init response.
                    // If the call is not valid, the combo is left as it was.
                    clscom.App_CargarSucursales((JArray)(data["mant_sucursales"]), combo_sucursal, true);
                }

                // Proposes the previous calendar month. AddMonths(-1) crosses the year, so in
                // January both dates fall in December of the year before and still pass the
                // same-year check in cmd_imprimir_Click. If the request throws, this step is
                // skipped and the dates stay empty.
                txt_fecha1.Value = Mycls.datebeginofmonth(DateTime.Now.Date.AddMonths(-1));
                txt_fecha2.Value= Mycls.dateendofmonth(DateTime.Now.Date.AddMonths(-1)); 

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();

            txt_cuenta1.Focus();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        /// <summary>
        /// F5 opens the account list seeded with the typed text. Any other key goes to the
        /// Enter-only handler.
        /// </summary>
        private void txt_cuenta1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                var resp = clscom.Lista_Cuentas(txt_cuenta1.Text);

                if (resp.encontrado == 1)
                {
                    txt_cuenta1.Text = resp.cta_codigo;
                    // Copies the picked account into the final box too, so one pick gives a
                    // single-account range.
                    txt_cuenta2.Text = txt_cuenta1.Text;
                    txt_descripcion1.Text = resp.cta_nombre;
                    txt_descripcion2.Text = resp.cta_nombre;

                    // Moves focus on. Leaving the box raises Validated, and because last_cuenta1
                    // was not updated here, the code is searched again there.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_cuenta2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                var resp = clscom.Lista_Cuentas(txt_cuenta2.Text);

                if (resp.encontrado == 1)
                {
                    txt_cuenta2.Text = resp.cta_codigo;
                    txt_descripcion2.Text = resp.cta_nombre;

                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Start of a run. A failed start request just unlocks the form. A job that is already
        /// finished at the first status check ends here. Otherwise the timer takes over and the
        /// inputs stay locked.
        /// </summary>
        private async void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                bool run_proceso = false;

                // Branch code is read from column 1 of the selected combo row.
                var sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));

                DateTime fecha_parte1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha_parte2 = Mycls.todate(txt_fecha2.Value);


                m_sesion = clscom.Report_GetUniqueSesion();

                m_inicio = DateTime.Now;

                // Rejects ranges that cross a year. For example, December of one year to January
                // of the next stops here before anything is sent.
                if (fecha_parte1.Year != fecha_parte2.Year)
                {
                    clscom.msgerror("Fecha inicial y final deben pertencer al mismo periodo anual.");
                    return;
                }

                label_mensaje.ForeColor = Color.Black;
                label_mensaje.Text = "";
                label_observacion.Text = "";

                // Query string with the session, the trimmed account codes, ISO dates and the
                // branch, e.g. sesion=S&cta1=A&cta2=B&fecha1=yyyy-MM-dd&fecha2=yyyy-MM-dd&suc=N.
                string param = "sesion=" + m_sesion + "&cta1="+txt_cuenta1.Text.Trim()+"&cta2="+txt_cuenta2.Text.Trim();

                param = param + "&fecha1=" + fecha_parte1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha_parte2.ToString("yyyy-MM-dd")+"&suc="+sucursal.ToString();

                label_mensaje.Text = "PROCESANDO REPORTE";

                mod_apiresp resultxt = await clscom.Api_Post("", "srv_cont", "cont_rep_movimientos_runasync", param);

                if (resultxt.valido)
                {
                    // The response body is the process id. It is kept in txt_pid because every
                    // status call reads it from there.
                    txt_pid.Text =resultxt.content;

                    IniciarProceso(true);

                    run_proceso = true;
                }
                else
                {
                    IniciarProceso(false);
                    return;
                }


                if (run_proceso)
                {
                    // Checks status once right away, so a job that is already done is printed
                    // without waiting for a timer tick.
                    mod_apiresp resultxt1 = await clscom.Api_Get("srv_cont", "cont_rep_movimientos_estado", "pid=" + txt_pid.Text);

                    if (resultxt1.valido)
                    {
                        var proceso = JsonConvert.DeserializeObject<mod_mant_procesos>(resultxt1.content);

                        if (proceso.proc_finalizado == 0)
                        {
                            label_mensaje.Text = "PROCESANDO: [" + proceso.proc_estado1 + "] " + proceso.proc_estado2;

                            // Clamps the bar at 100. A reported 130 shows as 100.
                            if (proceso.proc_porcentaje > 100)
                            { this.ProgressBarX1.Value = 100; }
                            else
                            { this.ProgressBarX1.Value = proceso.proc_porcentaje; }

                            this.timer_percent.Enabled = true;

                            // Returns with the inputs still locked. timer_percent_Tick unlocks
                            // them when the job ends.
                            return;
                        }
                        else
                        {
                            if (proceso.proc_error == 1)
                            {
                                ProcesaMensaje("ENDERROR", "Error procesando: " + proceso.proc_observacion, 0);

                            }
                            else
                            {
                                PrintReport();
                            }

                            IniciarProceso(false);
                            this.timer_percent.Enabled = false;
                        }
                    }
                    else
                    {
                        // An unreadable status reply is not fatal here. Polling starts and the
                        // timer retries every tick.
                        this.timer_percent.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                IniciarProceso(false);
            }

        }

        /// <summary>
        /// Called only after the server reports the job finished without error. It reads the
        /// controls again, which still match what was sent because IniciarProceso disabled them for
        /// the whole run.
        /// </summary>
        private void PrintReport()
        {
            var sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));

            DateTime fecha_parte1 = Mycls.todate(txt_fecha1.Value);
            DateTime fecha_parte2 = Mycls.todate(txt_fecha2.Value);

            clscom.Report_Init("srv_cont", "cont_rep_movimientos_end", "sesion=" + m_sesion, "cont_diario_det");

            clscom.Report_Addparam("periodo", fecha_parte1.ToString("dd/MM/yyyy") + " AL " + fecha_parte2.ToString("dd/MM/yyyy"));
            // Branch is printed only when one is chosen. Code 5 is formatted as "05".
            if (sucursal > 0) clscom.Report_Addparam("sucursal", sucursal.ToString("00"));

            // The printer name comes from column 0 of the selected printer row.
            clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true);

            label_mensaje.Text = "REPORTE INICIADO: " + m_inicio.ToString("HH:mm:ss") + "   FINALIZADO: " + DateTime.Now.ToString("HH:mm:ss") + "   TIEMPO: " + Mycls.datediff("S",m_inicio,DateTime.Now).ToString()+"s";
        }

        /// <summary>
        /// true starts the spinner, shows the progress bar and disables every input and both
        /// buttons. false reverses all of it. Every end path of a run calls it with false.
        /// </summary>
        private void IniciarProceso(bool value)
        {
            if (value)
            { loadcircle.Start(); }
            else
            { loadcircle.Stop(); }

            this.ProgressBarX1.Visible = value;


            txt_cuenta1.Enabled = !value;
            txt_cuenta2.Enabled = !value;
            txt_fecha1.Enabled= !value;
            txt_fecha2.Enabled = !value;
            combo_sucursal.Enabled = !value;
            combo_impresora.Enabled = !value;

            cmd_imprimir.Enabled = !value;
            cmd_cerrar.Enabled = !value;
        }

        /// <summary>
        /// Trims the code, then searches only when it differs from the last searched value. A found
        /// account also fills the final account and its name. last_cuenta2 is set too, so leaving
        /// the final box unchanged does not search it again.
        /// </summary>
        private async void txt_cuenta1_Validated(object sender, EventArgs e)
        {
            txt_cuenta1.Text = txt_cuenta1.Text.Trim();

            if (last_cuenta1 != txt_cuenta1.Text)
            {
                if (txt_cuenta1.Text != "")
                {
                    var res = await clscom.Search_Cuenta(txt_cuenta1.Text, false, true);


                    if (res.encontrado == 1)
                    {
                        txt_descripcion1.Text = res.cta_nombre;
                        txt_cuenta2.Text = txt_cuenta1.Text;
                        txt_descripcion2.Text = res.cta_nombre;

                        last_cuenta2 = txt_cuenta2.Text;
                    }
                    else
                    {
                        // A code that is not found clears only the initial name. The final box
                        // keeps its value.
                        txt_descripcion1.Text = "";
                    }
                }
                else
                {
                    txt_descripcion1.Text = "";
                }

                // Stored even when the search finds nothing or the box is empty, so the same
                // unfound code is not searched again on the next exit.
                last_cuenta1 = txt_cuenta1.Text;
            }
        }

        /// <summary>
        /// Same caching as the initial box, but it only fills its own name and never touches the
        /// initial account.
        /// </summary>
        private async void txt_cuenta2_Validated(object sender, EventArgs e)
        {
            txt_cuenta2.Text = txt_cuenta2.Text.Trim();

            if (last_cuenta2 != txt_cuenta2.Text)
            {
                if (txt_cuenta2.Text != "")
                {
                    var res = await clscom.Search_Cuenta(txt_cuenta2.Text, false, true);


                    if (res.encontrado == 1)
                    {
                        txt_descripcion2.Text = res.cta_nombre;

                    }
                    else
                    {
                        txt_descripcion2.Text = "";
                    }
                }
                else
                {
                    txt_descripcion2.Text = "";
                }

                last_cuenta2 = txt_cuenta2.Text;
            }
        }

        /// <summary>
        /// Polls the job every timer interval until it reports finished. It then prints or shows
        /// the error, unlocks the form and stops the timer.
        /// </summary>
        private async void timer_percent_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer keeps ticking every 2000 ms while the awaited status call is pending,
                // so this flag makes later ticks do nothing until the current check ends. If the
                // call throws, the catch below clears the flag once the error is shown, so a later
                // tick polls again.
                if (m_procesando == false)
                {
                    m_procesando = true;

                    // Uses the process id stored in txt_pid by cmd_imprimir_Click.
                    mod_apiresp resultxt = await clscom.Api_Get("srv_cont", "cont_rep_movimientos_estado", "pid=" + txt_pid.Text);

                    if (resultxt.valido)
                    {
                        var proceso = JsonConvert.DeserializeObject<mod_mant_procesos>(resultxt.content);

                        if (proceso.proc_finalizado == 0)
                        {

                            // MSG updates the status text and the clamped progress without
                            // unlocking anything.
                            ProcesaMensaje("MSG", "PROCESANDO: [" + proceso.proc_estado1 + "] " + proceso.proc_estado2, proceso.proc_porcentaje);
                        }
                        else
                        {
                            if (proceso.proc_error==1)
                            {
                                ProcesaMensaje("ENDERROR", proceso.proc_observacion, 0);

                            }
                            else
                            {
                                PrintReport();
                            }

                            IniciarProceso(false);
                            this.timer_percent.Enabled = false;
                        }
                    }


                    // Also reached when the reply is not valid, so the next tick simply asks
                    // again.
                    m_procesando = false;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                m_procesando = false;
            }
        }

        /// <summary>
        /// Applies one of four outcomes chosen by the action string, and each is checked
        /// separately. END and ERROR unlock the form and show a box. ENDERROR also writes the fixed
        /// red heading. MSG only updates the text and bar. Invoke runs each update on the label's
        /// UI thread.
        /// </summary>
        private void ProcesaMensaje(string accion, string mensaje, int prc)
        {
            if (accion == "END")
            {
                // Same 0–100 clamp as in cmd_imprimir_Click, e.g. 150 becomes 100.
                if (prc > 100)
                { this.ProgressBarX1.Value = 100; }
                else
                { this.ProgressBarX1.Value = prc; }

                this.loadcircle.Stop();
                IniciarProceso(false);
                this.cmd_cerrar.Focus();

                clscom.msginfo(mensaje);
            }

            if (accion == "ERROR")
            {
                this.loadcircle.Stop();
                this.ProgressBarX1.Value = 0;
                // ERROR shows the message itself in red on the main label, while ENDERROR puts a
                // fixed heading there and the message on label_observacion.
                this.label_mensaje.Text = mensaje;
                this.label_mensaje.ForeColor = Color.Red;

                IniciarProceso(false);
                this.cmd_cerrar.Focus();

                clscom.msginfo(mensaje);

                label_observacion.Invoke(new Action(() =>
                {
                    label_observacion.Text = mensaje;
                }));
            }

            if (accion == "ENDERROR")
            {
                this.loadcircle.Stop();
                this.ProgressBarX1.Value = 0;

                label_mensaje.Invoke(new Action(() =>
                {
                    label_mensaje.Text = ">>>  CONTABILIZACION FINALIZADA CON ERROR  <<<<";
                    label_mensaje.ForeColor = Color.Red;
                }));

                label_observacion.Invoke(new Action(() =>
                {
                    label_observacion.Text = mensaje;
                }));


                // Unlocks the inputs before the message box, so the form is usable once the box is
                // closed.
                IniciarProceso(false);
                this.cmd_cerrar.Focus();

                clscom.msginfo(mensaje);
            }

            if (accion == "MSG")
            {
                this.label_mensaje.Invoke(new Action(() =>
                {
                    this.label_mensaje.Text = mensaje;
                }));

                // Clamp at 100 for the status percent sent by the server.
                if (prc > 100)
                { 
                    this.ProgressBarX1.Value = 100; 
                }
                else
                { 
                    this.ProgressBarX1.Value = prc; 
                }

            }

        }
           
    }
}
