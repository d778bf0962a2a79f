/*
 * Runs a self-service meal counter: the user keys a ten-digit identification on an on-screen
 * keypad, the form looks the person up through the "srv_food" API, and a confirm button records
 * one breakfast or lunch and prints a ticket. The meal offered depends only on the current hour,
 * which ActualizarServicio turns into m_servicio and the heading text, while ActualizarImagen
 * swaps the picture. A one-minute timer re-reads the hour and calls GetResumen to refresh the two
 * consumption counters. GetResumen's first run, from Shown, also stores the default branch later
 * sent with every save. Closing is routed through the exit button so the user must confirm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_autoservicio : Form
    {
        public fact_autoservicio()
        {
            InitializeComponent();
        }

        private DateTime m_txt_fecha = System.DateTime.Now;
        private TimeSpan m_txt_hora = System.DateTime.Now.TimeOfDay;
        sam3_apiclass clscom = new sam3_apiclass();
        string m_servicio = "";
        /// <summary>
        /// Hour last used to pick the picture; the timer compares it with the current hour so the
        /// image is reloaded only when the hour changes.
        /// </summary>
        int lasthoracheck = 0;

        /// <summary>
        /// Filled by the first GetResumen call and sent as the branch of each save and print; it
        /// stays 0 until that response arrives.
        /// </summary>
        int m_default_sucursal = 0;
        int m_default_bodega = 0;

        /// <summary>
        /// Set only by the confirmed exit path; while false, FormClosing cancels ordinary close
        /// requests.
        /// </summary>
        bool m_mustclose = false;

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// The spinner is stopped before anything else, and the timer is enabled only after the
        /// service and picture match the current hour.
        /// </summary>
        private void fact_trans_facturas_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            ActualizarServicio();
            ActualizarImagen();
            timer_check.Enabled = true;
        }
        private void fact_trans_facturas_data_Shown(object sender, EventArgs e)
        {
            // Passing true makes this call also load the default branch and warehouse; the call is
            // not awaited, so focus moves to the identification box while the request is still
            // pending.
            GetResumen(true);
            this.Text = "Auto servicio";

            Program.m_ctl_mainfrm.Text = "Auto servicio";
            txt_cedula.Focus();
        }
        private void fact_trans_facturas_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            //para resguardar el tamaño y posición de la ventana
            if (WindowState != FormWindowState.Minimized)
            {
                // Position is skipped when minimized because Left and Top then do not hold the
                // restored window's place.
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }
        private void fact_trans_facturas_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Shutdown and task-manager closes pass straight through; every other close is
            // cancelled and sent to cmd_salir, which asks for confirmation and sets m_mustclose
            // before calling Close again.
            if (e.CloseReason != CloseReason.WindowsShutDown &&
                e.CloseReason != CloseReason.TaskManagerClosing &&
                e.CloseReason != CloseReason.WindowsShutDown &&
                !m_mustclose)
            {
                e.Cancel = true;
                cmd_salir.PerformClick();
            }
        }
        private void fact_trans_facturas_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {

            }
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt)
            {
                // The form receives keys before its controls because KeyPreview is on, so F10
                // confirms from any focused control, but only while the confirm button is enabled.
                if (cmd_grabar.Enabled == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_grabar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F9 && !e.Control && !e.Shift && !e.Alt)
            {
                if (cmd_cancelar.Enabled == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_cancelar.PerformClick();
                }
            }
        }

        private void fact_autoservicio_Resize(object sender, EventArgs e)
        {
            // Centers both panels vertically in the space above the footer; with the designed
            // client height 652, keyboard 425 and footer 57 the keyboard Top becomes
            // (652-425-57)/2 = 85.
            panel_keyboard.Top = (ClientRectangle.Height - panel_keyboard.Height - panel_footer.Height) / 2;
            panel_info.Top = (ClientRectangle.Height - panel_info.Height - panel_footer.Height) / 2;

            //calcular para que queden a la par
            var botonsalirreal = (this.Width - (cmd_salir.Width + 20));
            // Splits the width left of the exit button between the two counters: at width 947 and
            // button width 111, (947-131)/2 = 408 pixels each.
            var botonsalir = botonsalirreal / 2;

            panel_desayunos.Width = botonsalir;
            panel_almuerzos.Width = botonsalir;
        }

        private async void GetResumen(bool firstrun = false)
        {
            try
            {
                // Every exception is caught inside, since an async void method has no caller to
                // receive it; the spinner is stopped on both paths.
                loadcircle.Start();

                var q = await clscom.Api_Get("srv_food", "fact_autoservice_init", "", true);
                if (q.valido)
                {
                    Newtonsoft.Json.Linq.JObject obj_respuesta = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(q.content);
                     
                    // Default branch and warehouse are read only on the first run, so timer
                    // refreshes update the counters without changing the branch used by saves.
                    if (firstrun)
                    {
                        m_default_sucursal = Mycls.toint(obj_respuesta["config"].First["SUCURSAL_DEFAULT"]);
                        m_default_bodega = Mycls.toint(obj_respuesta["config"].First["BODEGA_DEFAULT"]);
                    }

                    // Counts come from the first element of the "config" array in the response; if
                    // the request is not valid the labels keep their previous text.
                    int desayunos = Mycls.toint(obj_respuesta["config"].First["DESAYUNOS"]);
                    int almuerzos = Mycls.toint(obj_respuesta["config"].First["ALMUERZOS"]);

                    // The label is written only when the computed text differs from what it
                    // already shows.
                    if (label_desayunos.Text != "Desayunos consumidos: " + desayunos.ToString())
                    {
                        label_desayunos.Text = "Desayunos consumidos: " + desayunos.ToString();
                    }
                    if (label_almuerzos.Text != "Almuerzos consumidos: " + almuerzos.ToString())
                    {
                        label_almuerzos.Text = "Almuerzos consumidos: " + almuerzos.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Three checks run before any request: control validation, a ten-character looked-up
            // document, and a meal period that is open right now.
            if (!this.ValidateChildren())
            {
                return;
            }

            // This tests the document returned by the lookup, not the typed text, so a save is
            // possible only after BuscarCliente has filled it.
            if (txt_documento.Text.Length != 10)
            {
                clscom.msgerror("Error en cédula de asociado.");
                return;
            }

            // Outside 00:00–16:59 m_servicio is empty, so nothing can be recorded in that period.
            if (m_servicio != "ALMUERZO" && m_servicio != "DESAYUNO")
            {        
                clscom.msgerror("Tipo de alimentación no especificado.");  
                return;
            }

            bool grabadocorrectamente = false;
            try
            {
                var q = new SamServer.mod_food_autoservice_trans();
     
                loadcircle.Start();
                // Both buttons and the keypad are disabled during the request so the same
                // identification cannot be submitted twice.
                cmd_grabar.Enabled = false; 
                cmd_consultar_consasoc.Enabled = false;
                panel_keyboard.Enabled = false;

                q.autotrn_sucursal = m_default_sucursal;
                q.autotrn_numero = 0;
                q.autotrn_usuario = "";
                q.autotrn_cedula = txt_cedula.Text;
                // The meal is sent as its first letter: "DESAYUNO" gives "D", "ALMUERZO" gives
                // "A".
                q.autotrn_comida = m_servicio.Substring(0,1);
                 
                var fbresumen = new SamServer.mod_fact_trans_fbresumen();
                var resultado = await clscom.Api_Post(q, "srv_food", "fact_autoservice_save");
                if (resultado.valido)
                {
                    fbresumen = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_fact_trans_fbresumen>(resultado.content);

                    // The save response carries the updated counters: fbres_retnum1 for breakfasts
                    // and fbres_retnum2 for lunches.
                    if (label_desayunos.Text != "Desayunos consumidos: " + fbresumen.fbres_retnum1.ToString())
                    {
                        label_desayunos.Text = "Desayunos consumidos: " + fbresumen.fbres_retnum1.ToString();
                    }
                    if (label_almuerzos.Text != "Almuerzos consumidos: " + fbresumen.fbres_retnum2.ToString())
                    {
                        label_almuerzos.Text = "Almuerzos consumidos: " + fbresumen.fbres_retnum2.ToString();
                    }

                    grabadocorrectamente = true;
                }
                else
                {
                    // A failed save shows the server's text in the error label and beeps; the
                    // typed identification is kept.
                    label_error.Text = resultado.content;
                    sam3_styles.Beep();
                }
                loadcircle.Stop();

                if (grabadocorrectamente)
                {
                    //imprime
                    string valores = "suc=" + m_default_sucursal.ToString() + "&num=" + fbresumen.fbres_numero.ToString();
                    // Report_Init must run before either print call, which print the report it
                    // prepares; the query uses the branch and the number returned by the save.
                    clscom.Report_Init("srv_food", "fact_autoservice_print", valores, "food_autoservice_trans");

                    if (fbresumen.fbres_print_cola == null)
                    {
                        fbresumen.fbres_print_cola = "";
                    }

                    // A named queue prints locally to that queue; an empty queue or the "[VISTA
                    // PRELIMINAR]" marker goes to Report_PrintExt2 instead.
                    if (fbresumen.fbres_print_cola != "" && fbresumen.fbres_print_cola != "[VISTA PRELIMINAR]")
                    {
                        await clscom.Report_PrintLocal(this, fbresumen.fbres_print_cola);
                    }
                    else
                    {
                        clscom.Report_PrintExt2();
                    }
                     
                    // Clearing the entry after a successful print leaves the identification empty,
                    // so the re-enable check below leaves the buttons disabled for the next
                    // person.
                    Transacc_Cancelar(); 
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            //activa nuevamente todos los botones
            if (txt_cedula.Text.Length == 10)
            {
                cmd_grabar.Enabled = true;
                cmd_consultar_consasoc.Enabled = true;
            }
            panel_keyboard.Enabled = true;
            loadcircle.Stop();
        }
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {            
            try
            {
                Transacc_Cancelar();
                txt_cedula.Focus();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }
        /// <summary>
        /// Resets the looked-up fields and the typed identification and disables both actions; used
        /// by the cancel button and after each successful save.
        /// </summary>
        private void Transacc_Cancelar()
        {
            txt_nombre.Text = "";
            txt_documento.Text = "";
            txt_empresa.Text = "";
            txt_centro.Text = "";
            txt_cedula.Text = "";
            cmd_grabar.Enabled = false;
            cmd_consultar_consasoc.Enabled = false;
        }
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }
        private void cmd_salir_Click(object sender, EventArgs e)
        {
            try
            {
                bool seguro = false;
                if (clscom.msgyesno("Salir de autoservicio?"))
                {
                    seguro = true;
                }
                if (seguro)
                {
                    // If the invoice list form is open its list is reloaded before this form
                    // closes; when it is not open FormaGetObj's result is null and the reload is
                    // skipped.
                    fact_trans_facturas f1 = (fact_trans_facturas)sam3_core.FormaGetObj("fact_trans_facturas");
                    if (f1 != null)
                    {
                        f1.Lista_Cargar(false);
                    }
                    // The flag must be set before Close, otherwise FormClosing would cancel the
                    // close and call this handler again.
                    m_mustclose = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private void fact_trans_pos_data_Activated(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Called from TextChanged when the box reaches ten characters; an empty box does nothing.
        /// </summary>
        private async void BuscarCliente()
        {
            if (txt_cedula.Text != "")
            {
                label_error.Text = "";
                string doc = txt_cedula.Text;
                var q = await clscom.Api_Get("srv_food", "fact_autoservice_search", "doc=" + doc, false);
                // The typed value is captured before the await, and the response is dropped if the
                // box changed meanwhile, so a slow lookup cannot fill the fields for a different
                // identification.
                if (txt_cedula.Text != doc)
                {
                    return;
                }
                if (q.valido)
                {
                    SamServer.mod_food_autoservice res = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_food_autoservice>(q.content);
    
                    txt_documento.Text = res.autos_cedula;
                    txt_nombre.Text = res.autos_nombre;
                    txt_empresa.Text = res.autos_empresa;
                    txt_centro.Text = res.autos_info;

                    // Confirm and history become available only after a valid lookup; any later
                    // edit to the box disables them again in TextChanged.
                    cmd_grabar.Enabled = true;
                    cmd_consultar_consasoc.Enabled = true;
                }
                else
                {
                    label_error.Text = q.content;
                    sam3_styles.Beep();
                }
            }
        }

        private void txt_cliente_idsearch_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 is swallowed while the box is enabled; every other key goes to the shared Enter
            // handling.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_cedula.Enabled == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_cliente_idsearch_Validated(object sender, EventArgs e)
        {

        }

        private void cmd_key_1_Click(object sender, EventArgs e)
        {
            CelularAddText("1");
        }
        private void cmd_key_2_Click(object sender, EventArgs e)
        {
            CelularAddText("2");
        }
        private void cmd_key_3_Click(object sender, EventArgs e)
        {
            CelularAddText("3");
        }
        private void cmd_key_4_Click(object sender, EventArgs e)
        {
            CelularAddText("4");
        }
        private void cmd_key_5_Click(object sender, EventArgs e)
        {
            CelularAddText("5");
        }
        private void cmd_key_6_Click(object sender, EventArgs e)
        {
            CelularAddText("6");
        }
        private void cmd_key_7_Click(object sender, EventArgs e)
        {
            CelularAddText("7");
        }
        private void cmd_key_8_Click(object sender, EventArgs e)
        {
            CelularAddText("8");
        }
        private void cmd_key_9_Click(object sender, EventArgs e)
        {
            CelularAddText("9");
        }
        private void cmd_key_0_Click(object sender, EventArgs e)
        {
            CelularAddText("0");
        }
        /// <summary>
        /// Shared by all ten digit keys; focus comes first so the caret is in the box, and an
        /// eleventh digit is refused with a beep.
        /// </summary>
        private void CelularAddText(string numero)
        {
            txt_cedula.Focus();

            if (txt_cedula.Text.Length >= 10)
            {
                sam3_styles.Beep();
                return;
            }

            txt_cedula.Text += numero;
            // The caret is put at the end so further typing or backspacing acts after the last
            // digit.
            txt_cedula.SelectionStart = txt_cedula.Text.Length;
            txt_cedula.SelectionLength = 0;
        }
        private void cmd_back_Click(object sender, EventArgs e)
        {
            txt_cedula.Focus();

            if (!string.IsNullOrEmpty(txt_cedula.Text))
            {
                // Removes the last character; for "1234" the box becomes "123", and on an empty
                // box it only beeps.
                txt_cedula.Text = txt_cedula.Text.Substring(0, txt_cedula.Text.Length - 1);
                txt_cedula.SelectionStart = txt_cedula.Text.Length;
                txt_cedula.SelectionLength = 0;
            }
            else
            {
                sam3_styles.Beep();
            }
        }

        private void txt_cedula_TextChanged(object sender, EventArgs e)
        {
            // Exactly ten characters starts a lookup; any other length clears the looked-up fields
            // and error text and disables both actions, so a partial identification can never be
            // saved.
            if (txt_cedula.Text.Length == 10)
            {
                BuscarCliente();
            }
            else
            {
                txt_nombre.Text = "";
                txt_documento.Text = "";
                txt_empresa.Text = "";
                txt_centro.Text = "";
                label_error.Text = "";

                cmd_grabar.Enabled = false;
                cmd_consultar_consasoc.Enabled = false;
            }
        }

        private void timer_check_Tick(object sender, EventArgs e)
        {
            int horaactual = DateTime.Now.Hour;

            // The service is recalculated on every tick, about every 60 seconds, so the confirm
            // check follows the clock within a minute.
            ActualizarServicio();

            // Example: the picture was set at 10:59 so lasthoracheck is 10; the first tick at
            // 11:00 sees 11, reloads the picture as lunch and stores 11.
            if (lasthoracheck != horaactual)
            {  
                ActualizarImagen();
            }

            // Called without firstrun, so only the counters are refreshed.
            GetResumen();
        }

        private void ActualizarServicio()
        {
            // Hours 0–10 serve breakfast, 11–16 lunch, and 17–23 nothing; the same ranges drive
            // ActualizarImagen.
            int hora = DateTime.Now.Hour;

            //00:00 hasta 10:59
            if (hora >= 0 && hora <= 10)
            {
                label_servicio.Text = "Sirviendo Desayunos";
                m_servicio = "DESAYUNO";
            }
            //11:00 hasta 16:59
            else if (hora >= 11 && hora <= 16)
            {
                label_servicio.Text = "Sirviendo Almuerzos";
                m_servicio = "ALMUERZO";
            }
            else
            {
                label_servicio.Text = "* Sin servicio *";
                m_servicio = "";
            }
        }

        private void ActualizarImagen()
        {
            //actualiza imagen
            int hora = DateTime.Now.Hour;

            //00:00 hasta 10:59
            if (hora >= 0 && hora <= 10)
            {
                pictureBox1.Image = telbetra.Properties.Resources.desayuno;  
            }
            //11:00 hasta 16:59
            else if (hora >= 11 && hora <= 16)
            {
                pictureBox1.Image = telbetra.Properties.Resources.almuerzo;  
            }
            else
            {
                pictureBox1.Image = null;  
            }

            // Stored here rather than in the timer so both Load and the timer agree on the hour
            // the picture belongs to.
            lasthoracheck = hora;
        }

        private void cmd_consultar_consasoc_Click(object sender, EventArgs e)
        {
            // Opens a modal history window for the typed identification and current branch;
            // Dispose is needed because a form shown with ShowDialog is not disposed when it
            // closes.
            fact_autoservicio_consasoc pf = new fact_autoservicio_consasoc(m_default_sucursal, txt_cedula.Text);
            pf.ShowDialog();
            pf.Dispose();
        }
    }
}
