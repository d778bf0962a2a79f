/*
 * Collects an authorization to register an invoice in one of two ways and reports it to the caller
 * through DialogResult and return_info. Entering a code and pressing Aceptar sends the code,
 * encrypted, to the auth_validarcodigo endpoint and closes with OK when the reply is valid. F9
 * instead posts the approval request passed to the constructor, keeps the returned request number
 * in aprob_id and starts a 10-second timer. Each tick, like F10, asks the server for that
 * request's status and closes with OK once the answer is OK. The Enabled state of cmd_revisar also
 * serves as the guard that keeps status checks from overlapping.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Input;


namespace sam3_api
{
    public partial class fact_trans_puntovta_authcode : Form
    {
        /// <summary>
        /// Request object passed in by the caller; cmd_solicitar_Click posts it to the approval
        /// endpoint as it is.
        /// </summary>
        private SamServer.grp_fact_aprobaciones aprobacion;
        /// <summary>
        /// Number the server gave the approval request. It is zero until a request succeeds, then
        /// it is sent as the id value on each status check and returned in return_info[1].
        /// </summary>
        public long aprob_id;
        /// <summary>
        /// Result for the caller: [0] is "OK" on success, [1] holds the server's reply to a code or
        /// the approval number, and [2] names which route gave the authorization. Entries stay null
        /// until one of the closing paths fills them.
        /// </summary>
        public string[] return_info = new string[3];
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// A WinForms timer, so its ticks run on the UI thread and can change controls directly.
        /// </summary>
        System.Windows.Forms.Timer m_timer_check = new System.Windows.Forms.Timer();


        #region FORM FUNCTIONS
        public fact_trans_puntovta_authcode(SamServer.grp_fact_aprobaciones _aprobacion)
        {
            InitializeComponent();

            aprobacion = _aprobacion;
        }

        private void fact_trans_facturas_pagos_Load(object sender, EventArgs e)
        {
            // Detener cargador de circulos
            loadcircle.Stop();

            // Ubicacion del form por default
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            // Restores the position saved per user under the form's name, or keeps the designer
            // position if none is saved; FormClosed writes it back.
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // Preparar timer
            m_timer_check.Interval = 10 * 1000;
            // The interval is in milliseconds, so 10 * 1000 means one check every 10 seconds. The
            // timer stays off until an approval request succeeds.
            m_timer_check.Enabled = false;
            // Attached in Load, which runs once per form, so the handler is registered only once.
            m_timer_check.Tick += new EventHandler(m_timer_check_Tick);
        }
        private void fact_trans_facturas_pagos_Shown(object sender, EventArgs e)
        {
        }
        private void fact_trans_facturas_pagos_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Detener timer de revision
            m_timer_check.Enabled = false;

            // Guardar ubicacion del form para uso futuro
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts reach the form before the focused text
        /// box. F9 and F10 act only while their button is enabled, the same rule the clicks follow.
        /// </summary>
        private void fact_trans_puntovta_authcode_KeyDown(object sender, KeyEventArgs e)
        {
            // ESC = Cancelar y salir
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Escape closes as Cancel directly and does not clear return_info the way
                // cmd_cancelar_Click does.
                DialogResult = DialogResult.Cancel;
                Close(); return;
            }
            // F9 = Solicitar aprobacion
            else if (e.KeyCode == Keys.F9 && !e.Control && !e.Shift && !e.Alt && cmd_solicitar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_solicitar.PerformClick(); return;
            }
            // F10 = Revisar aprobacion
            else if (e.KeyCode == Keys.F10 && !e.Control && !e.Shift && !e.Alt && cmd_revisar.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_revisar.PerformClick(); return;
            }
        }
        private void m_timer_check_Tick(object sender, EventArgs e)
        {
            // Hacer un check de aprobacion
            if (cmd_revisar.Enabled)
            {
                // The tick is skipped while cmd_revisar is disabled, which is the case while a
                // check is still waiting for the server, so a slow reply never overlaps the next
                // poll.
                ChequearAprobacion();
            }
        }
        #endregion

        #region BOTONES ACCION

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Empty strings let the caller read all three slots after a cancel through this
            // button.
            return_info[0] = "";
            return_info[1] = "";
            return_info[2] = "";
            DialogResult = DialogResult.Cancel; Close();
        }
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void EventoSoloEnter_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        // Guardar informacion y salir de la ventana
        async private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Validar que se ingrese un codigo
            if (txt_codigo.Text == "")
            {
                // Only a box that is exactly empty is rejected; the box itself turns input to
                // upper case and limits it to 10 characters.
                clscom.msgexcl("Debe proporcionar código válido."); return;
            }

            // Deshabilitar botones
            bool solicitar_previo = cmd_solicitar.Enabled;
            // Remembers which approval buttons were enabled so a rejected code restores exactly
            // that state.
            bool revisar_previo = cmd_revisar.Enabled;
            // Disabling cmd_revisar also pauses polling, because the timer tick checks that
            // button's Enabled state.
            cmd_aceptar.Enabled = false;
            cmd_solicitar.Enabled = false;
            cmd_revisar.Enabled = false;

            // Preparar datos
            SamServer.mod_mant_userpre mi_usrpre = new SamServer.mod_mant_userpre();
            // The code is sent only in encrypted form, as credtoken, with compania 0 in the login
            // payload.
            string tokenb64 = clscom.StringEncrypt(txt_codigo.Text);
            string tokeninfo = "";
            SamServer.mod_logindata rqlogin = new SamServer.mod_logindata
            {
                sessionpars = "",
                credtoken = tokenb64,
                compania = 0,
                conntoken = tokeninfo
            };

            // Llamado a API
            mod_apiresp respuestaapi = await clscom.Api_Post(rqlogin, "srv_app", "auth_validarcodigo", "", true);

            // Chequear respuesta
            if (respuestaapi.valido)
            {
                // Devolver datos de la autorizacion
                return_info[0] = "OK";
                // When the code is accepted, the caller gets the server's response content in slot
                // 1.
                return_info[1] = respuestaapi.content;
                return_info[2] = "AUTORIZACION CODIGO/TARJETA";
                DialogResult = DialogResult.OK;
                Close(); return;
            }          

            // When the server rejects the code (its message is already shown) the form stays
            // open, the buttons disabled above are enabled again and any pending approval keeps
            // polling.
            cmd_aceptar.Enabled = true;
            if (solicitar_previo) cmd_solicitar.Enabled = true;
            if (revisar_previo) cmd_revisar.Enabled = true;
            txt_codigo.Focus();
        }
        #endregion

        #region FORM ACTIONS
        private void combo_codfinanciero_RowChange(object sender, EventArgs e)
        {
        }
        #endregion

        #region SOLICITUD APROBACIONES
        async private void cmd_solicitar_Click(object sender, EventArgs e)
        {
            // Set only after a request is accepted and its reply parsed; it decides whether the
            // button and spinner are reset at the end.
            bool solicitado = false;

            // Deshabilitar botones
            cmd_solicitar.Enabled = false;

            try
            {
                // Mostrar cargador de circulos
                loadcircle.Start();

                // Llamado a API
                mod_apiresp respuestaapi = await clscom.Api_Post(aprobacion, "srv_fact", "fact_trans_aprobaciones_solicitar", "", true);

                // Chequear respuesta
                if (respuestaapi.valido)
                {
                    // Recibir detalle de respuesta
                    SamServer.mod_fact_trans_fbresumen m_resp = Newtonsoft.Json.JsonConvert.DeserializeObject<SamServer.mod_fact_trans_fbresumen>(respuestaapi.content);

                    // Mostrar ID de solicitud
                    aprob_id = m_resp.fbres_numero;
                    // The request number comes from fbres_numero in the reply. For example, 57
                    // makes the label read "Solicitud realizada, con ID# 57", and later checks
                    // send id=57.
                    solicitado = true;
                    label_aprobacion1.Text = "Solicitud realizada, con ID# " + aprob_id.ToString();
                    label_aprobacion2.Text = "En espera de aprobación por parte de algún administrador";
                    label_aprobacion1.Visible = true;
                    label_aprobacion2.Visible = true;
                    // The status label becomes visible now so the result of each check can be
                    // shown.
                    label_ultrespuesta.Visible = true;

                    // Hbilitar revision
                    cmd_revisar.Enabled = true;

                    // Iniciar timer revision
                    m_timer_check.Enabled = true;

                    // Enfocar
                    cmd_revisar.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "");
            }

            // This covers an invalid reply and an exception from the call or from parsing the
            // reply, and lets the user press F9 again. After a success the spinner keeps running
            // and cmd_solicitar stays disabled, so the form makes only one successful request.
            if (!solicitado)
            {
                // Habilitar en caso de error
                cmd_solicitar.Enabled = true;

                // Detener cargador de circulos
                loadcircle.Stop();
            }
        }
        private void cmd_revisar_Click(object sender, EventArgs e)
        {
            // Same guard as the timer: a click while a check is running is ignored.
            if (cmd_revisar.Enabled)
            {
                ChequearAprobacion();
            }
        }
        /// <summary>
        /// Because this is async void, callers do not wait for it. Disabling cmd_revisar at the
        /// start is what blocks a second call until this one finishes.
        /// </summary>
        async private void ChequearAprobacion()
        {
            bool aprobado = false;

            // Deshabilitar botones
            cmd_revisar.Enabled = false;
            label_ultrespuesta.Text = "Revisando...";

            try
            {
                // Llamado a API
                mod_apiresp respuestaapi = await clscom.Api_Get("srv_fact", "fact_trans_aprobaciones_check", "id=" + aprob_id.ToString(), true);

                // Chequear respuesta
                if (respuestaapi.valido)
                {
                    // Revisar
                    if(respuestaapi.content == "OK")
                    {
                        // Mensaje aprobado
                        aprobado = true;
                    }

                    // Mostrat ultima respuesta
                    label_ultrespuesta.Text = "Ult. Estado: [" + respuestaapi.content + "]";
                }
                else
                {
                    // Mostrat ultima respuesta
                    label_ultrespuesta.Text = "Ult. Estado: [ERROR]";
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "");
            }

            // Only a valid reply whose content is exactly OK counts as approval. Any other content
            // X leaves the label as "Ult. Estado: [X]" and polling continues; an invalid reply or
            // an exception also enables the button again for the next tick.
            if (aprobado)
            {
                // Devolver datos de la aprobacion 
                return_info[0] = "OK";
                // On this route slot 1 holds the approval number as text, not a server reply.
                return_info[1] = aprob_id.ToString();
                return_info[2] = "SOLICITUD APROBADA";
                DialogResult = DialogResult.OK;
                // FormClosed then turns the timer off, so no tick follows the close.
                Close(); 
            }
            else
            {
                // Habilitar en caso de error
                cmd_revisar.Enabled = true;
            }
        }
        #endregion
    }
}
