/*
 * Lets the user choose a date range, starts a server job that updates indices on closings, and
 * follows that job until it ends. On Shown it fills the range from a server config date and asks
 * for the current job's status; if that job is INV_ACTUALINDICES still running, the form
 * reattaches to it, otherwise it stays idle. cmd_procesar_Click posts the range and stores the
 * returned id in txt_pid. timer_percent_Tick then polls the status for that id every 2000 ms and
 * passes the result to ProcesaMensaje. IniciarProceso switches the controls between the idle and
 * running layouts.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Input;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Drawing;
using System.ComponentModel;
using SamServer;

namespace sam3_api
{
	public partial class inv_proc_actualindcierr : Form
	{
		#region "  Variables  "
		/// <summary>
		/// Starts at MinValue, so the first validation of any real start date counts as a change
		/// and recomputes txt_fecha2.
		/// </summary>
		DateTime last_fecha = DateTime.MinValue;
        sam3_apiclass clscom = new sam3_apiclass();
		private bool m_procesando = false;
        #endregion

        public inv_proc_actualindcierr()
		{
			InitializeComponent();
		}
		
		#region "  Eventos del Formulario  "
		/// <summary>
		/// Restores the position saved per user under this form's Name, falling back to the
		/// designer position. The spinner is stopped here because Shown starts it.
		/// </summary>
		private void fact_proc_cierrediario_Load(object sender, EventArgs e)
		{
			loadcircle.Stop();
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
		}
		
		/// <summary>
		/// Saves under the same "left"/"top" keys that Load reads back.
		/// </summary>
		private void fact_proc_cierrediario_FormClosed(object sender, FormClosedEventArgs e)
		{
			sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
			sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
		}
		
		/// <summary>
		/// With KeyPreview on, the form sees keys before its controls. Escape without modifiers is
		/// always consumed, but it closes the form only when txt_fecha1's calendar is not dropped
		/// down. F10 is consumed so it does nothing here.
		/// </summary>
		private void fact_proc_cierrediario_KeyDown(object sender, KeyEventArgs e)
		{
            if ((e.KeyCode == Keys.Escape) && !e.Alt && !e.Shift && !e.Control) {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (!this.txt_fecha1.DroppedDown)
                {
                    this.cmd_cerrar.PerformClick();
                }
            }
            else if ((e.KeyCode == Keys.F10) && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

		/// <summary>
		/// The local procesando flag keeps the spinner running when a job is reattached; in every
		/// other case, including an exception, the spinner is stopped at the end.
		/// </summary>
		private async void fact_proc_cierrediario_Shown(object sender, EventArgs e)
        {
            bool procesando = false;
            try
            {
                loadcircle.Start();

                mod_apiresp resiniti = await clscom.Api_Get("srv_inv", "inv_procesos_init", "", true);
                if (resiniti.valido == true)
                {

                    JObject job = JsonConvert.DeserializeObject<JObject>(resiniti.content);
                    // Uses the first element of the "config" array; the start date is the day
                    // after FECHACIERRE_CONTAB.
                    txt_fecha1.Value = Mycls.todate(job["config"].First["FECHACIERRE_CONTAB"]).AddDays(1);
                }
                // Runs even when the init call failed, so txt_fecha2 is derived from whatever
                // txt_fecha1 holds.
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                // The answer to pid=0 is treated as the server's current job, and only its
                // proc_proceso decides whether to reattach.
                mod_apiresp resx = await clscom.Api_Get("srv_inv", "inv_procesos_estado", "pid=0", true);
                if (resx.valido == true)
                {
                    mod_mant_procesos resgen = JsonConvert.DeserializeObject<mod_mant_procesos>(resx.content);
                    if (resgen.proc_finalizado == 0)
                    {
                        if (resgen.proc_proceso == "INV_ACTUALINDICES")
                        {
                            IniciarProceso(true);
                            label_mensaje.Text = "PROCESANDO: [" + resgen.proc_estado1 + "] " + resgen.proc_estado2;
                            if (resgen.proc_porcentaje > 100)
                                ProgressBarX1.Value = 100;
                            else
                                ProgressBarX1.Value = resgen.proc_porcentaje;
                            txt_pid.Text = resgen.proc_id.ToString();
                            txt_usuario.Text = resgen.proc_usuario;
                            timer_percent.Enabled = true;
                            // A reattached job's own parameters replace the range filled in above.
                            txt_fecha1.Value = resgen.proc_param_fecha1;
                            txt_fecha2.Value = resgen.proc_param_fecha2;
                            procesando = true;
                        }
                        else
                        {
                            // A different job is only reported; the form stays idle and
                            // cmd_procesar stays enabled.
                            clscom.msgerror("El servidor se encuentra ocupado con un proceso [" + resgen.proc_proceso + "] del usuario " + resgen.proc_usuario, "");
                        }
                    }
                    else
                    {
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
		/// Only txt_fecha1 has this handler, and txt_fecha2 is recomputed only when the start date
		/// actually changed. Leaving txt_fecha1 again without changing it keeps a txt_fecha2 the
		/// user typed by hand.
		/// </summary>
		private void txt_fechacierre_Validating(object sender, CancelEventArgs e)
		{
			if (this.last_fecha != Mycls.todate(this.txt_fecha1.Value)) {
				this.last_fecha = Mycls.todate(this.txt_fecha1.Value);
				this.txt_fecha2.Value = Mycls.dateendofmonth(this.txt_fecha1.Value);
			}
		}
		
		/// <summary>
		/// Checks that the range is in order and asks for confirmation before posting. On success
		/// it reads the status once at once, so progress shows before the first timer tick.
		/// </summary>
		private async void cmd_procesar_Click(object sender, EventArgs e)
		{
            bool procesando = false;
			try 
			{
				DateTime rdesde = Mycls.todate(this.txt_fecha1.Value);
				DateTime rhasta = Mycls.todate(this.txt_fecha2.Value);

				// Equal start and end dates are accepted.
				if (rdesde > rhasta) {
					clscom.msgerror("Rango de fecha no válido.", "");
					this.txt_fecha1.Focus();
					return;
				}
				if (clscom.msgyesno("Actualizar indices de los cierres en la fecha indicada?", "") == false)
                {
					this.txt_fecha1.Focus();
					return;
				}

                loadcircle.Start();

                // Both dates are sent as yyyy-MM-dd whatever the display format is.
                string strp = "fecha1=" + rdesde.ToString("yyyy-MM-dd") + "&fecha2=" + rhasta.ToString("yyyy-MM-dd");
                mod_apiresp resrun = await clscom.Api_Post(null, "srv_inv", "inv_proc_actualindices_runasync", strp, true);
                if (resrun.valido == true)
                {
                    // The response body is stored as is and later appended to every status query
                    // as pid.
                    txt_pid.Text = resrun.content;
                    IniciarProceso(true);
                    procesando = true;
                }

                if (procesando == true)
                {
                    mod_apiresp resx = await clscom.Api_Get("srv_inv", "inv_procesos_estado", "pid=" + txt_pid.Text.ToString(), true);
                    if (resx.valido == true)
                    {
                        mod_mant_procesos resgen = JsonConvert.DeserializeObject<mod_mant_procesos>(resx.content);
                        if (resgen.proc_finalizado == 0)
                        {
                            label_mensaje.Text = "PROCESANDO: [" + resgen.proc_estado1 + "] " + resgen.proc_estado2;
                            if (resgen.proc_porcentaje > 100)
                                ProgressBarX1.Value = 100;
                            else
                                ProgressBarX1.Value = resgen.proc_porcentaje;
                            txt_usuario.Text = resgen.proc_usuario;
                            timer_percent.Enabled = true;
                        }
                        else
                        {
                            // The job had already ended at the first check, so the idle layout
                            // comes back and no polling starts.
                            IniciarProceso(false);
                            timer_percent.Enabled = false;
                            procesando = false;
                        }
                    }
                    else
                    {
                        // A failed first status read still enables the timer, so the next tick
                        // asks again.
                        timer_percent.Enabled = true;
                    }
                }
                this.txt_fecha1.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // While the job runs the spinner keeps turning; ProcesaMensaje stops it when the job
            // ends.
            if (!procesando)
                loadcircle.Stop();
		}

		/// <summary>
		/// After confirmation this only closes the form; no request is sent to the server from
		/// here.
		/// </summary>
		private void cmd_cancelar_Click(object sender, EventArgs e)
		{
			if (clscom.msgyesno("No es recomendable cancelar un proceso de este tipo, desea continuar de todos modos?", ""))
			{
				Close();
			}
		}
		#endregion

		#region "  Métodos  "
		/// <summary>
		/// cmd_cerrar and cmd_cancelar share one location, so exactly one of them is visible in
		/// either layout.
		/// </summary>
		private void IniciarProceso(bool procesar)
		{
			this.cmd_procesar.Enabled = !procesar;
			this.txt_fecha1.Enabled = !procesar;
			this.txt_fecha2.Enabled = !procesar;
			this.cmd_cerrar.Visible = !procesar;
			this.cmd_cancelar.Visible = procesar;
			this.ProgressBarX1.Visible = procesar;
			this.panel_proceso.Visible = procesar;
		}
		#endregion

		#region "  Eventos de proceso  "
		private async void timer_percent_Tick(object sender, EventArgs e)
		{
			try 
			{
				// m_procesando blocks a tick from starting a new status request while the previous
				// awaited one is still pending; the 2000 ms interval can elapse during a slow
				// call. If an exception escapes, the flag is cleared in the catch so a later tick
				// can ask again.
				if (this.m_procesando == false)
                {
					this.m_procesando = true;

                    // The id comes from txt_pid, set either by the start call or by reattaching in
                    // Shown.
                    mod_apiresp resx = await clscom.Api_Get("srv_inv", "inv_procesos_estado", "pid=" + txt_pid.Text.ToString(), true);
                    if (resx.valido == true)
                    {
                        mod_mant_procesos resgen = JsonConvert.DeserializeObject<mod_mant_procesos>(resx.content);

                        if (resgen.proc_finalizado == 0)
                        {
                            ProcesaMensaje("MSG", "PROCESANDO: [" + resgen.proc_estado1 + "] " + resgen.proc_estado2, resgen.proc_porcentaje);
                        }
                        else
                        {
                            // proc_error set to 1 marks a failure. Otherwise proc_xcancelar picks
                            // finished or cancelled text: a MSG call sets the label and 100%, then
                            // an END call shows the dialog.
                            if (resgen.proc_error == 1)
                            {
                                ProcesaMensaje("ENDERROR", "Error procesando: " + resgen.proc_observacion, 0);
                            }
                            else
                            {
                                ProcesaMensaje("MSG", ">>>  ACTUALIZACION " + (resgen.proc_xcancelar == 0 ? "FINALIZADO" : "CANCELADO") + " <<<<", 100);
                                ProcesaMensaje("END", resgen.proc_xcancelar == 0 ? "Actualización finalizada correctamente..." : "Actualización cancelada por usuario...", 0);
                            }
                            // The timer is still enabled while the END dialog is open. Ticks that
                            // fire meanwhile find m_procesando still true and skip their request.
                            timer_percent.Enabled = false;
                        }
                    }
                    // Also reached when the status request failed, so the next tick tries again.
                    this.m_procesando = false;
				}
			}
			catch (Exception ex) 
			{
				clscom.msgerror_ex(ex, "", "");
				this.m_procesando = false;
			}
		}
		
		/// <summary>
		/// The accion values are checked one after another but are all distinct, so at most one
		/// branch runs. Values of prc above 100 are shown as 100, for example 130 becomes 100.
		/// </summary>
		private void ProcesaMensaje(string accion, string mensaje, int prc)
        {
            if (accion == "END")
            {
                if (prc > 100)
                    ProgressBarX1.Value = 100;
                else
                    ProgressBarX1.Value = prc;
                loadcircle.Stop();

                IniciarProceso(false);
                this.cmd_cerrar.Focus();
                clscom.msginfo(mensaje, "");
            }

            if (accion == "ERROR")
            {
                loadcircle.Stop();

                ProgressBarX1.Value = 0;
                label_mensaje.Text = mensaje;
                label_mensaje.ForeColor = Color.Red;
                IniciarProceso(false);
                this.cmd_cerrar.Focus();
                clscom.msginfo(mensaje, "");
                
            }

            if (accion == "ENDERROR")
            {
                loadcircle.Stop();

                ProgressBarX1.Value = 0;
                // The timer tick runs on the UI thread, so Invoke runs this delegate right away on
                // that same thread.
                label_mensaje.Invoke(new Action(() => 
                {
                    label_mensaje.Text = ">>>  ACTUALIZACION FINALIZADA CON ERROR  <<<<";
                    label_mensaje.ForeColor = Color.Red;
                }));
                IniciarProceso(false);
                this.cmd_cerrar.Focus();
                clscom.msginfo(mensaje, "");
            }

			if (accion == "MSG") 
			{
				label_mensaje.Invoke(new Action(() => 
				{
					label_mensaje.Text = mensaje;
				}));

                if (prc > 100)
                    ProgressBarX1.Value = 100;
                else
                    ProgressBarX1.Value = prc;
            }
        }
		#endregion
	}
}
