/*
 * Starts a server-side posting job over a date range and follows it until it ends. When the form
 * is shown, it reads the accounting close date to propose the range, then asks the server for its
 * running process and adopts it if it is this form's job. Process checks the range, starts the job
 * and reads its status once; after that timer_percent polls the status and passes each reply to
 * ProcesaMensaje. The job id is kept only in txt_pid, m_procesando keeps ticks from overlapping,
 * and IniciarProceso switches the controls between idle and running.
 */
using C1.Win.C1Input;
using Newtonsoft.Json.Linq;
using tormerix;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Newtonsoft.Json;

namespace sam3_api
{
    public class cxp_proc_contabilizacion : System.Windows.Forms.Form
    {
        /// <summary>
        /// True while a status request from the timer is awaiting its reply.
        /// </summary>
        private bool m_procesando;
        /// <summary>
        /// Last start date the end date was derived from; the minimum value ensures the first
        /// validation always sets the end date.
        /// </summary>
        private DateTime last_fecha = DateTime.MinValue;
        /// <summary>
        /// One client per form instance, used for every server call and every message box below.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        // Server, task prefix, posting task and process name; the payroll postings set theirs.
        protected string m_srv = "srv_cxp", m_modulo = "cxp", m_tarea = "cxp_proc_contabilizar", m_proceso = "CXP_CONTABILIZAR";
        /// <summary>
        /// Only builds the controls; no server call happens until Shown, after the form is on
        /// screen.
        /// </summary>
        public cxp_proc_contabilizacion()
        {
            //Llamada necesaria para el diseñador.
            InitializeComponent();
        }

        /// <summary>
        /// The spinner is stopped here so it stays idle until Shown starts it for the init call.
        /// </summary>
        private void fact_proc_cierrediario_Load(object sender, EventArgs e)
        {
            this.loadcircle.Stop();
            // The form reopens where the user last left it; the position is saved per user when it
            // closes.
            this.Left = (int)sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = (int)sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// Runs on every close, including one through Cancel while a job is being followed, so the
        /// position is always saved.
        /// </summary>
        private void fact_proc_cierrediario_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// The form has KeyPreview on, so this handler sees keys before the focused control does.
        /// </summary>
        private void fact_proc_cierrediario_KeyDown(object sender, KeyEventArgs e)
        {

            // Escape closes the form only when no modifier is held and the start date calendar is
            // not dropped down, so Escape first closes an open calendar.
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (txt_fecha1.DroppedDown != true)
                {
                    cmd_cerrar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false)
            {
                // F10 is swallowed so no control receives it; no action is attached to it here.
                e.SuppressKeyPress = true;
                e.Handled = true;

            }
        }

        private async void fact_proc_cierrediario_Shown(object sender, System.EventArgs e)
        {

            // Becomes true only when a running job is adopted. It decides at the end whether the
            // spinner keeps running.
            bool procesando = false;
            try
            {

                this.loadcircle.Start();
                mod_apiresp x = await clscom.Api_Get(m_srv, m_modulo + "_procesos_init", "", true);
                if (x.valido == true)
                {
                    // The close date comes from the first row of the config array. An empty array
                    // makes First null, so the indexer throws and the catch reports it.
                    JObject jobj_resp = JsonConvert.DeserializeObject<JObject>(x.content);
                    // The first start date is the day after the accounting close, and the end date
                    // is that month's end, e.g. close 31/03 gives 01/04 to 30/04.
                    txt_cierrecont.Value = Mycls.todate(jobj_resp["config"].First["FECHACIERRE_CONTAB"]);
                    txt_fecha1.Value = Mycls.todate(jobj_resp["config"].First["FECHACIERRE_CONTAB"]).AddDays(1);
                }
               
                // Runs even when the init call failed, using whatever start date the control
                // already holds.
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);

                // pid=0 asks for the process currently running on the server, so a posting started
                // earlier, from this or another machine, can be picked up and followed instead of
                // starting a second one.
                x = await clscom.Api_Get(m_srv, m_modulo + "_procesos_estado", "pid=0", true);
                if (x.valido == true)
                {
                    SamServer.mod_mant_procesos proceso = JsonConvert.DeserializeObject<SamServer.mod_mant_procesos>(x.content);
                    // A proc_finalizado of 0 means the job is still running. If the last job has
                    // finished, the form stays idle with Process enabled.
                    if (proceso.proc_finalizado == 0)
                    {
                        // Only a running posting job is adopted; any other running process makes
                        // the server busy and the form stays idle.
                        if (proceso.proc_proceso == m_proceso)
                        {
                            this.IniciarProceso(true);
                            this.label_mensaje.Text = "PROCESANDO: [" + proceso.proc_estado1 + "] " + proceso.proc_estado2;
                            // Progress from the server can exceed 100, and the bar is clamped
                            // because it takes at most 100.
                            if (proceso.proc_porcentaje > 100)
                            {
                                ProgressBarX1.Value = 100;
                            }
                            else
                            {
                                ProgressBarX1.Value = proceso.proc_porcentaje;
                            }

                            // The adopted id goes into txt_pid so every timer tick asks about this
                            // same job.
                            txt_pid.Text = proceso.proc_id.ToString();
                            txt_usuario.Text = proceso.proc_usuario;
                            txt_pc.Text = proceso.proc_pc;
                            txt_ip.Text = proceso.proc_ip;

                            // Enabling the timer is what makes an adopted job be followed; without
                            // it the panel would show this one snapshot only.
                            timer_percent.Enabled = true;
                            // The date range shown is replaced by the one the running job was
                            // started with, so the screen reflects what is being posted.
                            txt_fecha1.Value = proceso.proc_param_fecha1;
                            txt_fecha2.Value = proceso.proc_param_fecha2;
                            procesando = true;
                        }
                        else
                        {
                            clscom.msgerror("El servidor se encuentra ocupado con un proceso [" + proceso.proc_proceso + "] del usuario " + proceso.proc_usuario,"");
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                // A failure in either call is reported here, and the code continues to the spinner
                // check below.
                clscom.msgerror_ex(ex,"", "");
            }

            // The spinner keeps running while a job is followed; ProcesaMensaje stops it when the
            // job ends.
            if (procesando == false)
            {
                loadcircle.Stop();
            }

        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_fechacierre_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only a changed start date resets the end date, so leaving the field without editing
            // keeps an end date the user typed.
            if (last_fecha != Mycls.todate(txt_fecha1.Value))
            {
                last_fecha = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
            }
        }

        private async void cmd_procesar_Click(object sender, System.EventArgs e)
        {
            // Ends true only when the job started and the first status read showed it still
            // running or could not be read. Only in that case is the spinner left on.
            bool procesando = false;
            try
            {

                // Dates on or before the close cannot be posted, so the start must come after the
                // close date.
                if (Mycls.todate(txt_fecha1.Value) <= Mycls.todate(txt_cierrecont.Value))
                {
                    clscom.msgerror("Fecha inicial debe ser posterior al cierre contable.","");
                    return;
                }

                // Declining the confirmation sends nothing, and control goes straight to
                // refocusing the start date.
                if (clscom.msgyesno("Contabilizar transacciones en la fecha indicada?", ""))
                {

                    loadcircle.Start();

                    // Dates are sent as yyyy-MM-dd regardless of the dd/MM/yyyy display format.
                    string param = "fecha1=" + Mycls.todate(txt_fecha1.Value).ToString("yyyy-MM-dd") + "&fecha2=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd");
                    // Only a valid response moves the form into the running state. On failure the
                    // form stays idle and the spinner is stopped at the end.
                    mod_apiresp response = await clscom.Api_Post(null, m_srv, m_tarea + "_runasync", param, true);
                    if (response.valido == true)
                    {
                        // The response body is the new process id, used by every later status
                        // request.
                        txt_pid.Text = response.content;
                        // The controls are locked before the first status read, so the dates can't
                        // be edited while that await is pending.
                        IniciarProceso(true);
                        procesando = true;                

                    }

                    if (procesando == true)
                    {

                        // One immediate status read fills the panel without waiting for the first
                        // timer tick; if the job already finished, the form goes back to idle and
                        // no polling starts.
                        response = await clscom.Api_Get(m_srv, m_modulo + "_procesos_estado", "pid=" + txt_pid.Text, true);
                        if (response.valido == true)
                        {
                            SamServer.mod_mant_procesos proc = JsonConvert.DeserializeObject<SamServer.mod_mant_procesos>(response.content);
                            if (proc.proc_finalizado == 0)
                            {
                                label_mensaje.Text = "PROCESANDO: [" + proc.proc_estado1 + "] " + proc.proc_estado2;
                                if (proc.proc_porcentaje > 100)
                                {
                                    ProgressBarX1.Value = 100;
                                }
                                else
                                {
                                    ProgressBarX1.Value = proc.proc_porcentaje;
                                }
                                txt_usuario.Text = proc.proc_usuario;
                                txt_pc.Text = proc.proc_pc;
                                txt_ip.Text = proc.proc_ip;
                                timer_percent.Enabled = true;
                            }
                            else
                            {
                                // The job ended before the first read. The form unlocks and the
                                // timer stays off, and no result message is shown because
                                // ProcesaMensaje is not called.
                                IniciarProceso(false);
                                timer_percent.Enabled = false;
                                procesando = false;
                            }
                        }
                        else
                        {
                            // An unreadable first status still starts polling, so the following
                            // ticks retry with the same id.
                            timer_percent.Enabled = true;
                        }
                    }
                }

                txt_fecha1.Focus();
           
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            if (procesando == false)
            {
                loadcircle.Stop();
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Closing only leaves the screen; nothing shown here tells the server to stop the job.
            if (clscom.msgyesno("No es recomendable cancelar un proceso de este tipo, desea continuar de todos modos?", ""))
            {
                Close();
            }
        }


        /// <summary>
        /// Switches the form between idle and running: while running, the dates and Process are
        /// locked, Close is swapped for Cancel, and the progress panel is shown.
        /// </summary>
        private void IniciarProceso(bool procesar)
        {
            cmd_procesar.Enabled = !procesar;
            txt_fecha1.Enabled = !procesar;
            txt_fecha2.Enabled = !procesar;
            // Close and Cancel sit at the same location, so after each call exactly one of them
            // shows there.
            cmd_cerrar.Visible = !procesar;
            cmd_cancelar.Visible = procesar;
            ProgressBarX1.Visible = procesar;
            panel_proceso.Visible = procesar;
        }

        private async void timer_percent_Tick(object sender, EventArgs e)
        {
            try
            {
                // The flag stops a new status request while the previous await is still pending:
                // the timer fires every 2000 ms regardless of how long the server takes. If the
                // request throws, the flag is cleared after the error is shown.
                if (this.m_procesando == false)
                {
                    this.m_procesando = true;

                    // Asks for the status of the job whose id the start call returned into
                    // txt_pid; the shown screen keeps that id only in this text box.
                    mod_apiresp response = await clscom.Api_Get(m_srv, m_modulo + "_procesos_estado", "pid=" + txt_pid.Text, true);
                    // An invalid response leaves the timer running, so the same job is asked about
                    // again on the next tick.
                    if (response.valido == true)
                    {
                        SamServer.mod_mant_procesos proc = JsonConvert.DeserializeObject<SamServer.mod_mant_procesos>(response.content);
                        if (proc.proc_finalizado == 0)
                        {
                            // The raw percentage is passed on; ProcesaMensaje caps it at 100 for
                            // the bar.
                            ProcesaMensaje("MSG", "PROCESANDO: [" + proc.proc_estado1 + "] " + proc.proc_estado2, proc.proc_porcentaje);
                        }
                        else
                        {
                            if (proc.proc_error == 1)
                            {
                                // The server's observation text becomes the error dialog message,
                                // and the bar is reset to 0.
                                ProcesaMensaje("ENDERROR", "Error procesando: " + proc.proc_observacion,0);
                            }
                            else
                            {
                                // A finished job reports either a normal end or a user
                                // cancellation through proc_xcancelar; 0 means it ran to
                                // completion.
                                ProcesaMensaje("MSG", ">>>  CONTABILIZACION " + (proc.proc_xcancelar == 0 ? "FINALIZADO" : "CANCELADO") + " <<<<",100);
                                // END is called with 0, so the bar filled to 100 just above drops
                                // back to 0. The FINALIZADO or CANCELADO label set by the MSG call
                                // stays, because END leaves the label alone.
                                ProcesaMensaje("END", proc.proc_xcancelar == 0 ? "Contabilización finalizada correctamente..." : "Contabilización cancelada por usuario...",0);
                            }
                            
                            // Polling stops once the server reports the job finished, whether it
                            // ended normally, with an error or cancelled.
                            this.timer_percent.Enabled = false;
                        }
                    }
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
        /// Applies one status update to the screen. accion is "END", "ERROR", "ENDERROR" or "MSG";
        /// any other value changes nothing. prc is clamped to 100.
        /// </summary>
        private void ProcesaMensaje(string accion, string mensaje, int prc)
        {
            if (accion == "END")
            {
                if (prc > 100)
                {
                    ProgressBarX1.Value = 100;
                }
                else
                {
                    ProgressBarX1.Value = prc;
                }
                // END leaves label_mensaje unchanged, so the last MSG text stays visible under the
                // dialog.
                loadcircle.Stop();
                IniciarProceso(false);
                cmd_cerrar.Focus();
                clscom.msginfo(mensaje,"");
            }

            if (accion == "ERROR")
            {
                loadcircle.Stop();
                ProgressBarX1.Value = 0;
                label_mensaje.Text = mensaje;
                label_mensaje.ForeColor = Color.Red;
                IniciarProceso(false);
                cmd_cerrar.Focus();
                clscom.msginfo(mensaje,"");
            }

            if (accion == "ENDERROR")
            {
                loadcircle.Stop();
                ProgressBarX1.Value = 0;

                // Invoke runs the update on the label's thread. Here the caller is the timer's
                // continuation, already on the UI thread, so it runs at once before the next line.
                label_mensaje.Invoke(new Action(() => {
                    label_mensaje.Text = ">>>  CONTABILIZACION FINALIZADA CON ERROR  <<<<";
                    label_mensaje.ForeColor = Color.Red;
                }));      

                IniciarProceso(false);
                cmd_cerrar.Focus();
                // The dialog carries the detailed message, while the label keeps the fixed error
                // line set above.
                clscom.msgerror(mensaje,"");
            }

            if (accion == "MSG")
            {
                // Same synchronous Invoke as above. The label changes before the bar value is set.
                label_mensaje.Invoke(new Action(() =>
                {
                   label_mensaje.Text = mensaje;
                }));

                if (prc > 100)
                {
                    ProgressBarX1.Value = 100;
                }
                else
                {
                    ProgressBarX1.Value = prc;
                }
            }

        }

        #region Windows Form Designer generated code	
        internal System.Windows.Forms.Label Label3;
        /// <summary>
        /// Read-only and disabled; Process compares the start date against its value.
        /// </summary>
        internal C1.Win.C1Input.C1DateEdit txt_cierrecont;
        internal tormerix.sam_button cmd_procesar;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        /// <summary>
        /// Its Validating handler resets txt_fecha2 whenever the start date changes.
        /// </summary>
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal tormerix.sam_button cmd_cerrar;
        internal tormerix.sam_progress ProgressBarX1;
        /// <summary>
        /// Hidden while idle; IniciarProceso shows it together with the progress bar.
        /// </summary>
        private System.Windows.Forms.Panel panel_proceso;
        internal C1.Win.C1Input.C1TextBox txt_pid;
        internal System.Windows.Forms.Label label_pid;
        internal C1.Win.C1Input.C1TextBox txt_pc;
        internal System.Windows.Forms.Label label_pc;
        internal C1.Win.C1Input.C1TextBox txt_ip;
        internal System.Windows.Forms.Label label_ip;
        internal C1.Win.C1Input.C1TextBox txt_usuario;
        internal System.Windows.Forms.Label label_usuario;
        /// <summary>
        /// Shares its position with cmd_cerrar and is hidden until a job runs.
        /// </summary>
        internal tormerix.sam_button cmd_cancelar;
        internal System.Windows.Forms.Timer timer_percent;
        internal System.Windows.Forms.Label label_mensaje;
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // components owns timer_percent, so disposing the form also disposes the timer and
            // ends polling.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxp_proc_contabilizacion));
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_cierrecont = new C1.Win.C1Input.C1DateEdit();
            this.loadcircle = new sam_spinner();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.ProgressBarX1 = new sam_progress();
            this.panel_proceso = new System.Windows.Forms.Panel();
            this.label_mensaje = new System.Windows.Forms.Label();
            this.txt_pid = new C1.Win.C1Input.C1TextBox();
            this.label_pid = new System.Windows.Forms.Label();
            this.txt_pc = new C1.Win.C1Input.C1TextBox();
            this.label_pc = new System.Windows.Forms.Label();
            this.txt_ip = new C1.Win.C1Input.C1TextBox();
            this.label_ip = new System.Windows.Forms.Label();
            this.txt_usuario = new C1.Win.C1Input.C1TextBox();
            this.label_usuario = new System.Windows.Forms.Label();
            this.timer_percent = new System.Windows.Forms.Timer(this.components);
            this.cmd_cancelar = new sam_button();
            this.cmd_procesar = new sam_button();
            this.cmd_cerrar = new sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cierrecont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            this.panel_proceso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_usuario)).BeginInit();
            this.SuspendLayout();
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Location = new System.Drawing.Point(14, 28);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(89, 20);
            this.Label3.TabIndex = 356;
            this.Label3.Text = "Cierre contable:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cierrecont
            // 
            this.txt_cierrecont.AutoSize = false;
            this.txt_cierrecont.BackColor = System.Drawing.SystemColors.Control;
            this.txt_cierrecont.Calendar.DayNameLength = 1;
            this.txt_cierrecont.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_cierrecont.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_cierrecont.EditMask = "##/##/####";
            this.txt_cierrecont.Enabled = false;
            this.txt_cierrecont.ExitOnLastChar = true;
            this.txt_cierrecont.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_cierrecont.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_cierrecont.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cierrecont.Location = new System.Drawing.Point(108, 28);
            this.txt_cierrecont.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cierrecont.MaskInfo.AutoTabWhenFilled = true;
            this.txt_cierrecont.Name = "txt_cierrecont";
            this.txt_cierrecont.ReadOnly = true;
            this.txt_cierrecont.Size = new System.Drawing.Size(91, 20);
            this.txt_cierrecont.TabIndex = 4;
            this.txt_cierrecont.TabStop = false;
            this.txt_cierrecont.Tag = null;
            this.txt_cierrecont.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cierrecont.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cierrecont.KeyDown += EventoSimple_KeyDown;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(397, 2);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(73, 63);
            this.loadcircle.TabIndex = 354;
            this.loadcircle.TabStop = false;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(221, 51);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(49, 20);
            this.Label5.TabIndex = 353;
            this.Label5.Text = "Hasta:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(14, 51);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(89, 20);
            this.Label6.TabIndex = 352;
            this.Label6.Text = "Fecha desde:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(275, 51);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 1;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += this.EventoSimple_KeyDown;
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(218));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.txt_fecha1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(108, 51);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 0;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += this.EventoSimple_KeyDown;
            this.txt_fecha1.Validating += txt_fechacierre_Validating;
            // 
            // ProgressBarX1
            // 
            this.ProgressBarX1.Location = new System.Drawing.Point(72, 78);
            this.ProgressBarX1.Margin = new System.Windows.Forms.Padding(2);
            this.ProgressBarX1.Name = "ProgressBarX1";
            this.ProgressBarX1.Size = new System.Drawing.Size(331, 19);
            this.ProgressBarX1.TabIndex = 357;
            this.ProgressBarX1.TabStop = false;
            this.ProgressBarX1.Text = "ProgressBarX1";
            // 
            // panel_proceso
            // 
            this.panel_proceso.Controls.Add(this.label_mensaje);
            this.panel_proceso.Controls.Add(this.txt_pid);
            this.panel_proceso.Controls.Add(this.ProgressBarX1);
            this.panel_proceso.Controls.Add(this.label_pid);
            this.panel_proceso.Controls.Add(this.txt_pc);
            this.panel_proceso.Controls.Add(this.label_pc);
            this.panel_proceso.Controls.Add(this.txt_ip);
            this.panel_proceso.Controls.Add(this.label_ip);
            this.panel_proceso.Controls.Add(this.txt_usuario);
            this.panel_proceso.Controls.Add(this.label_usuario);
            this.panel_proceso.Location = new System.Drawing.Point(-3, 78);
            this.panel_proceso.Name = "panel_proceso";
            this.panel_proceso.Size = new System.Drawing.Size(476, 104);
            this.panel_proceso.TabIndex = 358;
            this.panel_proceso.Visible = false;
            // 
            // label_mensaje
            // 
            this.label_mensaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_mensaje.ForeColor = System.Drawing.Color.Navy;
            this.label_mensaje.Location = new System.Drawing.Point(15, 59);
            this.label_mensaje.Name = "label_mensaje";
            this.label_mensaje.Size = new System.Drawing.Size(447, 18);
            this.label_mensaje.TabIndex = 368;
            this.label_mensaje.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txt_pid
            // 
            this.txt_pid.AcceptsEscape = false;
            this.txt_pid.AutoSize = false;
            this.txt_pid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_pid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_pid.DateTimeInput = false;
            this.txt_pid.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_pid.Enabled = false;
            this.txt_pid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_pid.Location = new System.Drawing.Point(111, 4);
            this.txt_pid.Margin = new System.Windows.Forms.Padding(2);
            this.txt_pid.MaxLength = 240;
            this.txt_pid.Name = "txt_pid";
            this.txt_pid.NumericInput = false;
            this.txt_pid.Size = new System.Drawing.Size(78, 20);
            this.txt_pid.TabIndex = 367;
            this.txt_pid.Tag = null;
            this.txt_pid.TextDetached = true;
            this.txt_pid.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_pid.WordWrap = false;
            // 
            // label_pid
            // 
            this.label_pid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_pid.Location = new System.Drawing.Point(17, 3);
            this.label_pid.Margin = new System.Windows.Forms.Padding(2);
            this.label_pid.Name = "label_pid";
            this.label_pid.Size = new System.Drawing.Size(89, 20);
            this.label_pid.TabIndex = 366;
            this.label_pid.Text = "Proceso ID:";
            this.label_pid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_pc
            // 
            this.txt_pc.AcceptsEscape = false;
            this.txt_pc.AutoSize = false;
            this.txt_pc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_pc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_pc.DateTimeInput = false;
            this.txt_pc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_pc.Enabled = false;
            this.txt_pc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_pc.Location = new System.Drawing.Point(111, 27);
            this.txt_pc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_pc.MaxLength = 240;
            this.txt_pc.Name = "txt_pc";
            this.txt_pc.NumericInput = false;
            this.txt_pc.Size = new System.Drawing.Size(125, 20);
            this.txt_pc.TabIndex = 365;
            this.txt_pc.Tag = null;
            this.txt_pc.TextDetached = true;
            this.txt_pc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_pc.WordWrap = false;
            // 
            // label_pc
            // 
            this.label_pc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_pc.Location = new System.Drawing.Point(17, 27);
            this.label_pc.Margin = new System.Windows.Forms.Padding(2);
            this.label_pc.Name = "label_pc";
            this.label_pc.Size = new System.Drawing.Size(89, 20);
            this.label_pc.TabIndex = 364;
            this.label_pc.Text = "Nombre PC:";
            this.label_pc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ip
            // 
            this.txt_ip.AcceptsEscape = false;
            this.txt_ip.AutoSize = false;
            this.txt_ip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_ip.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ip.DateTimeInput = false;
            this.txt_ip.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ip.Enabled = false;
            this.txt_ip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_ip.Location = new System.Drawing.Point(337, 28);
            this.txt_ip.Margin = new System.Windows.Forms.Padding(2);
            this.txt_ip.MaxLength = 240;
            this.txt_ip.Name = "txt_ip";
            this.txt_ip.NumericInput = false;
            this.txt_ip.Size = new System.Drawing.Size(125, 20);
            this.txt_ip.TabIndex = 363;
            this.txt_ip.Tag = null;
            this.txt_ip.TextDetached = true;
            this.txt_ip.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ip.WordWrap = false;
            // 
            // label_ip
            // 
            this.label_ip.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_ip.Location = new System.Drawing.Point(251, 28);
            this.label_ip.Margin = new System.Windows.Forms.Padding(2);
            this.label_ip.Name = "label_ip";
            this.label_ip.Size = new System.Drawing.Size(80, 20);
            this.label_ip.TabIndex = 362;
            this.label_ip.Text = "IP de equipo:";
            this.label_ip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_usuario
            // 
            this.txt_usuario.AcceptsEscape = false;
            this.txt_usuario.AutoSize = false;
            this.txt_usuario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_usuario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_usuario.DateTimeInput = false;
            this.txt_usuario.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_usuario.Enabled = false;
            this.txt_usuario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txt_usuario.Location = new System.Drawing.Point(337, 4);
            this.txt_usuario.Margin = new System.Windows.Forms.Padding(2);
            this.txt_usuario.MaxLength = 240;
            this.txt_usuario.Name = "txt_usuario";
            this.txt_usuario.NumericInput = false;
            this.txt_usuario.Size = new System.Drawing.Size(125, 20);
            this.txt_usuario.TabIndex = 359;
            this.txt_usuario.Tag = null;
            this.txt_usuario.TextDetached = true;
            this.txt_usuario.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_usuario.WordWrap = false;
            // 
            // label_usuario
            // 
            this.label_usuario.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_usuario.Location = new System.Drawing.Point(251, 4);
            this.label_usuario.Margin = new System.Windows.Forms.Padding(2);
            this.label_usuario.Name = "label_usuario";
            this.label_usuario.Size = new System.Drawing.Size(80, 20);
            this.label_usuario.TabIndex = 358;
            this.label_usuario.Text = "Usuario:";
            this.label_usuario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timer_percent
            // 
            this.timer_percent.Interval = 2000;
            this.timer_percent.Tick += new System.EventHandler(this.timer_percent_Tick);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(286, 196);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 359;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Visible = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_procesar
            // 
            this.cmd_procesar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_procesar.ImageIcon = tormerix.SamIcon.uservalidar;
            this.cmd_procesar.Text = "Procesar";
            this.cmd_procesar.ShortCut = "ENTER";
            this.cmd_procesar.Location = new System.Drawing.Point(82, 196);
            this.cmd_procesar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_procesar.Name = "cmd_procesar";
            this.cmd_procesar.Size = new System.Drawing.Size(92, 32);
            this.cmd_procesar.TabIndex = 6;
            this.cmd_procesar.Click += new System.EventHandler(this.cmd_procesar_Click);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Location = new System.Drawing.Point(286, 196);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 7;
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // cxp_proc_contabilizacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 238);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.panel_proceso);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_cierrecont);
            this.Controls.Add(this.cmd_procesar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.cmd_cerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cxp_proc_contabilizacion";
            this.ShowInTaskbar = false;
            this.Text = "Proveedores: Contabilización de transacciones";
            this.FormClosed += fact_proc_cierrediario_FormClosed;
            this.Load += fact_proc_cierrediario_Load;
            this.Shown += fact_proc_cierrediario_Shown;
            this.KeyDown += fact_proc_cierrediario_KeyDown;
            ((System.ComponentModel.ISupportInitialize)(this.txt_cierrecont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            this.panel_proceso.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_pid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_usuario)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code	
    }
}
