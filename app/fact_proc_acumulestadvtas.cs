/*
 * Lets the user pick a date range, start a server-side sales statistics accumulation job for it,
 * and follow that job until it ends. On Shown it calls the server to suggest the start date and to
 * check for an unfinished accumulation; if one is found, the form attaches to it.
 * cmd_procesar_Click posts the job, keeps the returned id in m_pid and checks its status once.
 * After that, timer_percent_Tick polls the status every 2000 ms. ProcesaMensaje turns each status
 * into label, progress-bar and dialog updates, and IniciarProceso switches the controls between
 * the idle and running layouts.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;


namespace sam3_api
{
    public partial class fact_proc_acumulestadvtas : Form
    {

        #region "Declaraciones"
        
        /// <summary>
        /// Guard that makes a timer tick do nothing while the previous tick's status request is
        /// still awaited. It is cleared after every poll, whether or not the reply was valid, and
        /// in the catch block.
        /// </summary>
        bool m_procesando = false;
        /// <summary>
        /// Id of the server process being followed, sent as pid in every status query. It is set
        /// from the post reply or from an already running process, and zeroed when the click path
        /// sees the job finished.
        /// </summary>
        long m_pid;

        /// <summary>
        /// Start date seen at the last validation. It begins at DateTime.MinValue, so the first
        /// validation always recomputes the end date.
        /// </summary>
        DateTime last_fecha = DateTime.MinValue;
        sam3_apiclass clscom = new sam3_apiclass();

        #endregion


        #region "Eventos de ventana"

        public fact_proc_acumulestadvtas()
        {
            // El llamado a InitializeComponent() es necesario para el diseñador de Windows Forms.
            InitializeComponent();
        }
                
        /// <summary>
        /// Restores the position saved under this form's name, falling back to the current
        /// Left/Top. The spinner stays stopped until Shown starts it.
        /// </summary>
        private void fact_proc_cierrediario_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(this.Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(this.Name, "top", Top);
        }

        /// <summary>
        /// Saves the position under the same keys that Load reads.
        /// </summary>
        private void fact_proc_cierrediario_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", Top);
        }

        private void fact_proc_cierrediario_KeyDown(object sender, KeyEventArgs e)
        {

            // Esc with no modifier keys is always swallowed. It closes the form through cmd_cerrar
            // only when neither date calendar is dropped down.
            if (e.KeyCode == Keys.Escape && (!e.Alt && !e.Shift && !e.Control))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (!txt_fecha1.DroppedDown && !txt_fecha2.DroppedDown)
                    cmd_cerrar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && (!e.Alt && !e.Shift && !e.Control))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }

        }

        private async void fact_proc_cierrediario_Shown(object sender, EventArgs e)
        {
            // True only when an unfinished accumulation was attached, so the spinner keeps turning
            // while it is followed.
            bool procesando = false;
            try
            {

                loadcircle.Start();
                mod_apiresp x = await clscom.Api_Get("srv_fact", "fact_procesos_init", "", true, e_servidor.local);
                if(x.valido)
                {
                    Newtonsoft.Json.Linq.JObject config = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(x.content);
                    // Start date is the day after FECHACIERRE_VENTAS from the first config entry.
                    txt_fecha1.Value = Mycls.todate(config["config"].First["FECHACIERRE_VENTAS"]).AddDays(1);
                }
                // Runs even if the init call failed, so the end date then follows whatever start
                // date the control already holds.
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);    

                // Uses pid 0; the reply is treated as the server's current process, which may be
                // of another kind.
                x = await clscom.Api_Get("srv_fact", "fact_procesos_estado", "pid=0&procname=FACT_ESTADACUMUL", true, e_servidor.local);
                if(x.valido)
                {
                    var resp = JsonConvert.DeserializeObject<SamServer.mod_mant_procesos>(x.content);
                    // An unfinished process named FACT_ESTADACUMUL puts the form in the running
                    // layout and shows its state with the percent capped at 100. The form also
                    // takes that process's id and dates and starts polling. An unfinished process
                    // with any other name only shows which process and user keep the server busy.
                    if(resp.proc_finalizado == 0)
                    {
                        if (resp.proc_proceso == "FACT_ESTADACUMUL")
                        {
                            IniciarProceso(true);
                            label_mensaje.Text = "PROCESANDO: [" + resp.proc_estado1 + "] " + resp.proc_estado2;
                            if (resp.proc_porcentaje > 100)
                                ProgressBarX1.Value = 100;
                            else
                                ProgressBarX1.Value = resp.proc_porcentaje;
                            label_pid.Text = "ID proceso: " + resp.proc_id.ToString();
                            m_pid = resp.proc_id;
                            timer_percent.Enabled = true;
                            txt_fecha1.Value = resp.proc_param_fecha1;
                            txt_fecha2.Value = resp.proc_param_fecha2;
                            procesando = true;
                        }
                        else
                        {
                            clscom.msgerror("El servidor se encuentra ocupado con un proceso [" + resp.proc_proceso + "] del usuario " + resp.proc_usuario, "");
                        }
                    } else
                    {
                        // No unfinished process, so the user can type the start date straight
                        // away.
                        txt_fecha1.Focus();
                        txt_fecha1.SelectAll();
                    }
                }

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            if (!procesando)
                loadcircle.Stop();
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Recomputes the end date only when the start date differs from the last validated one.
        /// For example, leaving the start field unchanged keeps an end date the user edited by
        /// hand.
        /// </summary>
        private void txt_fechacierre_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (last_fecha != Mycls.todate(txt_fecha1.Value))
            {
                last_fecha = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
            }
        }

        /// <summary>
        /// Asks for confirmation before posting the job. If the post is valid, it switches to the
        /// running layout and does one status check right away, so progress shows before the first
        /// timer tick.
        /// </summary>
        private async void cmd_procesar_Click(object sender, EventArgs e)
        {
            bool procesando = false;
            try
            {
                if (clscom.msgyesno("Ejecutar proceso de acumulación de estadistica en la fecha indicada?"))
                {
                    loadcircle.Start();
                    // Dates go as yyyy-MM-dd in the fecha1/fecha2 parameters.
                    string x = "fecha1=" + Mycls.todate(txt_fecha1.Value).ToString("yyyy-MM-dd") + "&fecha2=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd");
                    mod_apiresp y = await clscom.Api_Post(null, "srv_fact", "fact_proc_estadacumulacion_runasync", x, true, e_servidor.local);
                    if (y.valido)
                    {
                        // The reply body is the new process id as text.
                        label_pid.Text = "ID proceso: " + y.content;
                        m_pid = Mycls.tolng(y.content);
                        IniciarProceso(true);
                        procesando = true;
                    }
                    if (procesando)
                    {
                        y = await clscom.Api_Get("srv_fact", "fact_procesos_estado", "pid=" + m_pid.ToString() + "&procname=FACT_ESTADACUMUL", true, e_servidor.local);
                        if (y.valido)
                        {
                            var resp = JsonConvert.DeserializeObject<SamServer.mod_mant_procesos>(y.content);
                            if (resp.proc_finalizado == 0)
                            {
                                label_mensaje.Text = "PROCESANDO: [" + resp.proc_estado1 + "] " + resp.proc_estado2;
                                if (resp.proc_porcentaje > 100)
                                    ProgressBarX1.Value = 100;
                                else
                                    ProgressBarX1.Value = resp.proc_porcentaje;
                                timer_percent.Enabled = true;
                            } else
                            {
                                label_pid.Text = "";
                                m_pid = 0;

                                if (resp.proc_error == 1)
                                    ProcesaMensaje("ENDERROR", "Error procesando: " + resp.proc_observacion, 0);
                                else
                                {
                                    ProcesaMensaje("MSG", ">>>  ACUMULACION " + (resp.proc_xcancelar == 0 ? "FINALIZADO" : "CANCELADO") + " <<<<", 100);
                                    ProcesaMensaje("END", resp.proc_xcancelar == 0 ? "Acumulación finalizada correctamente..." : "Acumulación cancelada por usuario...", 0);
                                }
                                timer_percent.Enabled = false;
                            }
                        }
                        else
                            timer_percent.Enabled = true;
                    }
                }
                txt_fecha1.Focus();

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            if (!procesando)
                loadcircle.Stop();
        }

        /// <summary>
        /// After confirmation this only closes the form; the handler makes no server call itself.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            if (clscom.msgyesno("No es recomendable cancelar un proceso de este tipo, desea continuar de todos modos?"))
                this.Close();
        }



        #endregion


        #region "Subrutinas y funciones"

        /// <summary>
        /// true locks both dates and the process button, shows the progress panel, and puts
        /// Cancelar where Cerrar was (both share the same location). false restores the idle
        /// layout.
        /// </summary>
        private void IniciarProceso(bool procesar)
        {
            cmd_procesar.Enabled = !procesar;
            txt_fecha1.Enabled = !procesar;
            txt_fecha2.Enabled = !procesar;           
            cmd_cerrar.Visible = !procesar;
            cmd_cancelar.Visible = procesar;
            ProgressBarX1.Visible = procesar;
            panel_proceso.Visible = procesar;
        }

        /// <summary>
        /// Fires every 2000 ms while enabled and follows the job whose id is in m_pid.
        /// </summary>
        private async void timer_percent_Tick(object sender, EventArgs e)
        {
            try
            {
                if (!m_procesando)
                {
                    m_procesando = true;
                    mod_apiresp y = await clscom.Api_Get("srv_fact", "fact_procesos_estado", "pid=" + m_pid.ToString() + "&procname=FACT_ESTADACUMUL", true, e_servidor.local);
                    if (y.valido)
                    {
                        var resp = JsonConvert.DeserializeObject<SamServer.mod_mant_procesos>(y.content);
                        if (resp.proc_finalizado == 0)
                        {
                            // An unfinished job only refreshes the message and percent.
                            ProcesaMensaje("MSG", "PROCESANDO: [" + resp.proc_estado1 + "] " + resp.proc_estado2, resp.proc_porcentaje);
                        }
                        else
                        {
                            if (resp.proc_error == 1)
                                ProcesaMensaje("ENDERROR", "Error procesando: " + resp.proc_observacion, 0);
                            else
                            {
                                ProcesaMensaje("MSG", ">>>  ACUMULACION " + (resp.proc_xcancelar == 0 ? "FINALIZADO" : "CANCELADO") + " <<<<", 100);
                                ProcesaMensaje("END", resp.proc_xcancelar == 0 ? "Acumulación finalizada correctamente..." : "Acumulación cancelada por usuario...", 0);
                            }
                            // Polling stops once the server reports the job finished, whatever the
                            // outcome.
                            timer_percent.Enabled = false;
                        }
                    }
                    // Also reached after an invalid reply, so the next tick tries again.
                    m_procesando = false;
                }

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
                m_procesando = false;
            }
        }

        /// <summary>
        /// accion selects the reaction: END, ERROR, ENDERROR or MSG; any other value does nothing.
        /// prc is clamped to 100 where it is used, so a reported 130 shows as 100.
        /// </summary>
        private void ProcesaMensaje(string accion, string mensaje, int prc)
        {
            // END sets the bar, stops the spinner, returns to the idle layout and shows mensaje in
            // an info dialog.
            if (accion == "END")
            {
                if (prc > 100)
                    ProgressBarX1.Value = 100;
                else
                    ProgressBarX1.Value = prc;
                this.loadcircle.Stop();
                IniciarProceso(false);
                // Invoke runs the update on the thread that owns the label.
                label_pid.Invoke(new Action(() => label_pid.Text = ""));
                cmd_cerrar.Focus();
                clscom.msginfo(mensaje);
            }
            if (accion == "ERROR")
            {
                this.loadcircle.Stop();
                ProgressBarX1.Value = 0;
                label_mensaje.Text = mensaje;
                label_mensaje.ForeColor = System.Drawing.Color.Red;
                IniciarProceso(false);
                label_pid.Invoke(new Action(() => label_pid.Text = ""));
                cmd_cerrar.Focus();
                clscom.msginfo(mensaje);
            }
            if (accion == "ENDERROR")
            {
                this.loadcircle.Stop();
                ProgressBarX1.Value = 0;
                // The label gets a fixed red banner, while the detailed mensaje goes to the error
                // dialog.
                label_mensaje.Invoke(new Action(() => { label_mensaje.Text = ">>>  ACUMULACION FINALIZADA CON ERROR  <<<<"; label_mensaje.ForeColor = System.Drawing.Color.Red; }));
                IniciarProceso(false);
                label_pid.Invoke(new Action(() => label_pid.Text = ""));
                cmd_cerrar.Focus();
                clscom.msgerror(mensaje);
            }
            // MSG only updates the text and the bar, leaving the layout and the timer as they are.
            if (accion == "MSG")
            {
                label_mensaje.Invoke(new Action(() => label_mensaje.Text = mensaje));
                if (prc > 100)
                    ProgressBarX1.Value = 100;
                else
                    ProgressBarX1.Value = prc;
            }
        }


        #endregion

    }
}
