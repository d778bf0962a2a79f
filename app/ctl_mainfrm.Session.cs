/*
 * Runs the main MDI window's session life cycle. Load applies the es-MX culture with fixed date
 * patterns, restores the saved window bounds and starts a ping timer, and Shown opens the login
 * form once a server address is configured. LoginEjecutar switches the UI between signed-in and
 * signed-out states: it fills or clears the status strip, menus and toolbar, and after login it
 * fetches server configuration, a background image and temporary-access notices. Menu and toolbar
 * handlers open child forms only after a VerificaForma* check passes, and every check first
 * focuses an already open child with the same Name instead of creating a second copy. Session
 * state is read from sam3_core.m_usersession, and both closing and logging out post auth_logout
 * before ClearLoginData and LoginEjecutar reset the UI.
 */
namespace sam3_api
{
    using Newtonsoft.Json;
    using SamServer;
    using Syncfusion.Licensing;
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using sam3_ext;
    using sam3_resources;
    using System.Threading;

    public partial class ctl_mainfrm : Form
    {
        /// <summary>
        /// Load sets this timer's interval and enables it. m_timer_ping_Tick counts its ticks and
        /// pings the server only once the count reaches app.PingTickMinutes.
        /// </summary>
        private System.Windows.Forms.Timer m_timer_ping = new System.Windows.Forms.Timer();

        public ctl_mainfrm()
        {
            this.InitializeComponent();
        }

        private void ctl_mainfrm_Load(object sender, EventArgs e)
        {
            // Sets the thread culture for the whole UI to es-MX and then overrides its date and
            // time patterns, so dates show as day/month/year with 24-hour times whatever the
            // machine's regional settings are. The CultureInfo is newly constructed, so its
            // DateTimeFormat can be written.
            System.Windows.Forms.Application.CurrentCulture = new CultureInfo("es-MX");
            System.Windows.Forms.Application.CurrentCulture.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
            System.Windows.Forms.Application.CurrentCulture.DateTimeFormat.LongDatePattern = "dd/MM/yyyy HH:mm:ss";
            System.Windows.Forms.Application.CurrentCulture.DateTimeFormat.ShortTimePattern = "HH:mm";
            System.Windows.Forms.Application.CurrentCulture.DateTimeFormat.LongTimePattern = "HH:mm:ss";
            // Publishes the application object, the product name and this form on sam3_core so
            // other code can reach them. LoginEjecutar later falls back to sam3_core.m_mainform as
            // the owner of the suspension dialog.
            sam3_core.Aplicacion = app.Aplicacion;
            sam3_core.m_ProductName = System.Windows.Forms.Application.ProductName;
            sam3_core.m_mainform = this;
            // Restores the bounds saved by FormClosed, using the designer values as defaults when
            // no setting exists yet.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            this.Width = sam3_core.GetSettingUsrInt(this.Name, "width", this.Width);
            this.Height = sam3_core.GetSettingUsrInt(this.Name, "height", this.Height);
            // The default 0 is FormWindowState.Normal. FormClosed never stores Minimized, so the
            // window reopens either normal or maximized.
            this.WindowState = (FormWindowState)((int)sam3_core.GetSettingUsrInt(this.Name, "estadovent", 0));
            this.Text = "Sam3 Online " + "";
            // app.Version needs at least three parts, joined as major.minor.patch; for example {3,
            // 1, 0} gives "App: 3.1.0". LoginEjecutar builds the same string to compare against
            // the database version.
            this.status_version_app.Text = "App: " + app.Version[0].ToString() + "." + app.Version[1].ToString() + "." + app.Version[2].ToString();
            this.loadcircle.Stop();
            // 0x4e20 is 20,000 ms, so ticks come 20 seconds apart. With app.PingTickMinutes at 3,
            // the server is pinged once a minute.
            this.m_timer_ping.Interval = 0x4e20;
            this.m_timer_ping.Tick += new EventHandler(this.m_timer_ping_Tick);
            this.m_timer_ping.Enabled = true;
        }

        private void ctl_mainfrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_apiclass clscom = new sam3_apiclass();
            try
            {
                // Bounds are saved only in the Normal state, so a maximized or minimized size
                // never overwrites the restorable window size.
                if (this.WindowState == FormWindowState.Normal)
                {
                    sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                    sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
                    sam3_core.SaveSettingUsrInt(this.Name, "width", this.Width);
                    sam3_core.SaveSettingUsrInt(this.Name, "height", this.Height);
                }
                // A minimized window is stored as Normal, so the next Load doesn't open it
                // minimized.
                sam3_core.SaveSettingUsrInt(this.Name, "estadovent", this.WindowState == FormWindowState.Minimized ? ((int)FormWindowState.Normal) : ((int)this.WindowState));
                sam3_styles.AudioDispose();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        private async void ctl_mainfrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The condition holds only when no forced close is pending and a user is signed in.
            // The second pass through this handler, after m_forceclose is set, falls through and
            // lets the form close.
            if (!(this.m_forceclose | sam3_core.m_usersession.user_logged != 1))
            {
                var m_apiclass = new sam3_apiclass();
                // The close waits for the logout answer: the Close below ends it.
                e.Cancel = true;
                try
                {
                    // The logout result only decides whether the local session is cleared.
                    // LoginEjecutar(false) resets the status strip, menus and toolbar without
                    // reopening the login form. The close is retried below whether or not the call
                    // succeeds.
                    if ((await m_apiclass.Api_Post(null, "srv_app", "auth_logout", "", false, e_servidor.local)).valido)
                    {
                        app.ToolBarLoaded = false;
                        sam3_core.ClearLoginData();
                        this.LoginEjecutar(false);
                    }
                    // Setting the flag before Close makes the re-entered FormClosing skip the
                    // logout branch, so the close isn't cancelled a second time.
                    this.m_forceclose = true;
                    this.Close();
                }
                catch
                {
                    // If the logout call throws, the flag is still set so that the close goes on
                    // without trying to sign out again.
                    this.m_forceclose = true;
                    this.Close();
                }
            }
        }

        private void ctl_mainfrm_Shown(object sender, EventArgs e)
        {
            var m_Apiclass = new sam3_apiclass();
            try
            {
                //Conexion
                if (sam3_core.m_apiserveraddr.Trim() != "")
                {
                    // The status icon shows which connection is in use. A custom configuration
                    // shows the server icon with the address as its tooltip; otherwise the shield
                    // icon marks an SSL connection. With neither, the designer's image is kept.
                    if (sam3_core.m_apicustomconfig)
                    {
                        this.status_servidor.Image = global::sam3_resources.Properties.Resources.server24;
                        this.status_servidor.ToolTipText = sam3_core.m_apiserveraddr;
                    }
                    else
                    {
                        if (sam3_core.m_apiconfigssl)
                        {
                            this.status_servidor.Image = global::sam3_resources.Properties.Resources.shield24;
                            this.status_servidor.ToolTipText = "Conexión segura";
                        }
                    }
                    this.status_servidor.Enabled = true;
                    // Shown runs once, after the first display, so the login form opens by itself
                    // only at startup. Later logins come from tool_login or from LoginEjecutar
                    // with showlogin set.
                    ctl_login m_Login = new ctl_login();
                    m_Login.MdiParent = this;
                    m_Login.Show();
                }
                else
                    m_Apiclass.msgerror("Dirección del servicio local no establecido.", "");
            }
            catch (Exception ex)
            {
                m_Apiclass.msgerror_ex(ex, "", "");
            }
        }

        private async void m_timer_ping_Tick(object sender, EventArgs e)
        {
            try
            {
                // Ticks are counted instead of pinging on each one. The counter resets when it
                // reaches app.PingTickMinutes, so with a value of 3 the ping goes out on the
                // third, sixth and ninth ticks.
                this.m_timer_ping_count = this.m_timer_ping_count + 1;
                if (this.m_timer_ping_count >= app.PingTickMinutes)
                {
                    this.m_timer_ping_count = 0;
                    // When no user is signed in, the count still resets, but no request goes out
                    // and nothing is reported.
                    if (sam3_core.m_usersession.user_logged == 1)
                    {
                        var m_apiclass = new sam3_apiclass();
                        mod_apiresp resultado = await m_apiclass.Api_Post("", "srv_app", "auth_ping", "", false, e_servidor.local);
                        // A failed ping only raises a notification with the server's content; the
                        // session is left as it is.
                        if (!resultado.valido)
                            sam3_core.notifmsg(e_notiftype.Error, "PING!", resultado.content);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are reported the same way, as a notification rather than a dialog.
                sam3_core.notifmsg(e_notiftype.Error, "PING!", ex.Message);
            }
        }

        /// <summary>
        /// Brings the UI in line with sam3_core.m_usersession.user_logged. When it is 1, this fills
        /// the session status, menus and toolbar and queries the server for configuration,
        /// background and temporary-access details; otherwise it clears all of that and shows the
        /// login form if showlogin is true. Callers change the session first, as FormClosing and
        /// tool_logout do with ClearLoginData. Being async void, it returns to the caller at the
        /// first await, and errors inside the try appear as message boxes.
        /// </summary>
        public async void LoginEjecutar(bool showlogin = true)
        {
            if (sam3_core.m_usersession.user_logged == 1)
            {
                this.status_usuario.Text = sam3_core.m_usersession.usuario;
                this.status_usuario.Enabled = true;
                // Company and branch numbers are padded to two digits; for example, company 5
                // named X shows as "[05]  X".
                this.status_compania.Text = "[" + sam3_core.m_usersession.compania.ToString("00") + "]  " + sam3_core.m_usersession.compania_nombre;
                this.status_compania.Enabled = true;
                this.Text = "Sam3 Online [" + sam3_core.m_usersession.compania_nombre + "]";
                this.status_sucursal.Text = sam3_core.m_usersession.sucursal.ToString("00") + " " + sam3_core.m_usersession.sucursal_nombre;
                this.status_sucursal.Enabled = true;
                // The message counter is reset to zero counts on every login.
                this.cmd_msg.Text = "(0/0)";
                this.cmd_msg.ToolTipText = "0 Mensajes/0 Notificaciones";
                this.cmd_msg.Enabled = true;
                this.SetVisiblesAfterLog(true);
                // app.ToolBarLoaded keeps the toolbar buttons from being added twice if this runs
                // again during a session. Both logout paths set it to false before calling here,
                // and the signed-out branch removes the buttons, so the next login rebuilds them.
                if (!app.ToolBarLoaded)
                {
                    app.ToolBarLoaded = true;
                    this.ToolBarsLoad();
                }
                var clsApicom = new sam3_apiclass();
                this.loadcircle.Start();
                try
                {
                    string Url = "srv_app";
                    string Action = "sist_confgeneral_get";
                    // The general configuration drives the Alt+F3 target, the database version
                    // label and the suspension notice. An invalid response skips all three with no
                    // message.
                    mod_apiresp HttpResp = await clsApicom.Api_Get(Url, Action, "", true, e_servidor.local);
                    if (HttpResp.valido)
                    {
                        mod_mainconfigresp mainconfigresp = JsonConvert.DeserializeObject<mod_mainconfigresp>(HttpResp.content);

                        //Verifica existencia
                        if (mainconfigresp.config_altf3series == 1)
                        {
                            // Alt+F3 goes to the series/lots query when config_altf3series is 1,
                            // and to the stock/costs query for any other value.
                            mnu_inv_cons_serieslotes.ShortcutKeys = Keys.Alt | System.Windows.Forms.Keys.F3;
                        }
                        else
                        {
                            mnu_inv_cons_existenciacostos.ShortcutKeys = Keys.Alt | System.Windows.Forms.Keys.F3;
                        }
                        //Version compañia
                        this.status_version_db.Text = "DB: " + mainconfigresp.version;
                        this.status_version_db.Enabled = true;
                        // The database version is compared as a string against the app version,
                        // built the same way as on Load. Any difference, even one of formatting
                        // only, produces a warning and nothing more.
                        if (mainconfigresp.version != app.Version[0].ToString() + "." + app.Version[1].ToString() + "." + app.Version[2].ToString())
                        {
                            clsApicom.msgerror("La version de la compañía no coincide con la versión de la aplicación, alguno programas podrían presentar inconvenientes.", "");
                        }
                        // Only suspendido equal to 2 opens the modal notice. The spinner is
                        // stopped first because the dialog blocks until it is closed. The dialog's
                        // owner is the active form or, if there is none, the main form stored on
                        // Load.
                        if (mainconfigresp.suspendido == 2)
                        {
                            this.loadcircle.Stop();
                            ctl_suspendmsg MsgSuspend = new ctl_suspendmsg();
                            MsgSuspend.CargarMensaje(mainconfigresp.suspendido_razon, "Información de cuenta");
                            MsgSuspend.ShowDialog(Form.ActiveForm != null ? Form.ActiveForm : sam3_core.m_mainform);
                            MsgSuspend.Dispose();
                        }
                    }

                    // The spinner is restarted because the suspension branch may have stopped it.
                    this.loadcircle.Start();
                    HttpResp = await clsApicom.Api_Get(Url, "sist_background_get", "", true, e_servidor.local);
                    if (HttpResp.valido)
                    {
                        // The image is used only when valido inside the payload is 1; this is
                        // separate from the response-level valido checked above.
                        var mod_imagenr = JsonConvert.DeserializeObject<mod_imagen>(HttpResp.content);
                        if (mod_imagenr.valido == 1)
                        {
                            var byteImagenSesion = Convert.FromBase64String(mod_imagenr.imagen);
                            // The stream stays open because GDI+ needs the source stream for the
                            // lifetime of an Image created by Image.FromStream.
                            var streamBitmapSesion = new MemoryStream(byteImagenSesion, false);
                            this.BackgroundImage = Image.FromStream(streamBitmapSesion);
                            this.BackgroundImageLayout = ImageLayout.Center;
                        }
                    }

                    //Tempo access
                    if (sam3_core.m_usersession.tempacc_istemp == 1)
                    {
                        // The remaining time is 2880 less what datediff returns, divided by 60.
                        // For example, with minutos at 120 the message shows (2880 - 120) / 60 =
                        // 46.0 hours. Once minutos exceeds 2880, the figure shown is negative.
                        decimal minutos = (Decimal)Mycls.datediff("m", sam3_core.m_usersession.tempacc_timestamp, DateTime.Now);
                        decimal horas = ((2880 - minutos) / 60);
                        clsApicom.msginfo("Ud. ha ingresado con una credencial temporal, este acceso expirará en " + horas.ToString("0.0") + " horas, proceda a cambiar su contraseña para evitar inconvenientes.", "");
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the three requests or in deserialising lands here, and the
                    // requests after the failing one are skipped.
                    clsApicom.msgerror_ex(ex, "", "");
                }
                // The spinner is stopped after the try, so it ends on success and on error alike.
                this.loadcircle.Stop();
            }
            else
            {
                // Clears every status field and hides the session menus. ToolBarsRemove and the
                // cleared background undo what the signed-in branch added.
                this.status_usuario.Text = "";
                this.status_usuario.Enabled = false;
                this.status_compania.Text = "";
                this.status_compania.Enabled = false;
                this.Text = "Sam3 Online";
                this.status_sucursal.Text = "";
                this.status_sucursal.Enabled = false;
                this.cmd_msg.Text = "";
                this.cmd_msg.ToolTipText = "";
                this.cmd_msg.Enabled = false;
                this.SetVisiblesAfterLog(false);
                this.ToolBarsRemove();
                this.BackgroundImage = null;
                if (showlogin)
                {
                    // An open login form is reused through FormaGetObj, so only one exists. A new
                    // one is created as an MDI child only when none is found.
                    var m_login = (ctl_login)sam3_core.FormaGetObj("ctl_login");
                    if (m_login == null)
                    {
                        m_login = new ctl_login();
                        m_login.MdiParent = this;
                    }
                    m_login.Show();
                    m_login.Focus();
                }
            }
        }

        /// <summary>
        /// Shows the login items only when signed out and the session items only when signed in.
        /// Items gated on usuario_administrador or usuario_supervisor also require visible, so
        /// signing out hides them whatever those flags hold. This only hides menus; the click
        /// handlers run their own checks again.
        /// </summary>
        private void SetVisiblesAfterLog(bool visible)
        {
            this.tool_login.Visible = !visible;
            this.tool_logout.Visible = visible;
            this.mnu_sist_login.Visible = !visible;
            this.mnu_sist_cerrarsesion.Visible = visible;
            // User and session maintenance appear for an administrator or a supervisor. The items
            // in the next group need the supervisor flag alone.
            this.mnu_sist_mantusuarios.Visible = (visible && (sam3_core.m_usersession.usuario_administrador == 1 || sam3_core.m_usersession.usuario_supervisor == 1 ));
            this.mnu_sist_mantsesiones.Visible = (visible && (sam3_core.m_usersession.usuario_administrador == 1 || sam3_core.m_usersession.usuario_supervisor == 1 ));
            this.mnu_sist_config_general.Visible = (visible && sam3_core.m_usersession.usuario_supervisor == 1);
            this.mnu_inv_procs_actualindcierr.Visible = (visible && sam3_core.m_usersession.usuario_supervisor == 1);
            this.mnu_posprinter.Visible = (visible && sam3_core.m_usersession.usuario_supervisor == 1);

            this.mnu_sist_mant_clave.Visible = visible;
            this.mnu_sist_compania_datos.Visible = visible;
            this.mnu_sist_configfirma.Visible = visible;
            this.mnu_sist_mantsucursales.Visible = visible;
            this.mnu_sist_mantenlaces.Visible = visible;
            this.mnu_separador1.Visible = visible;
            this.mnu_separador2.Visible = visible;
            this.mnu_efact.Visible = visible;
            this.mnu_compras.Visible = visible;
            this.mnu_ventas.Visible = visible;
            this.mnu_compras.Visible = visible;
            this.mnu_stock.Visible = visible;
            this.mnu_clientes.Visible = visible;
            this.mnu_proveedores.Visible = visible;
            this.mnu_nomina.Visible = visible;
            this.mnu_caja.Visible = visible;
            this.mnu_contabilidad.Visible = visible;
            this.mnu_bancos.Visible = visible;

            // These supplier and billing items also need supervisor rights.
            this.mnu_provs_mant_tiposdebitos.Visible = (visible && sam3_core.m_usersession.usuario_supervisor == 1);
            this.mnu_provs_mant_tiposcreditos.Visible = (visible && sam3_core.m_usersession.usuario_supervisor == 1);
            this.mnu_fact_procs_acumulestad.Visible = (visible && sam3_core.m_usersession.usuario_supervisor == 1);

        }

        /// <summary>
        /// Returns true only when no child form named nombreforma is open and the server reports
        /// autorizado as 1. If the form is already open, it is focused and false is returned;
        /// callers treat that like a denial and create nothing. Up to three
        /// module/option/permission triplets are sent, joined by andor, and unused ones go as empty
        /// strings with e_perm_mod. Because authrespuesta starts at 0, an invalid response or an
        /// exception also gives false. Only a valid response that refuses access shows the server's
        /// message.
        /// </summary>
        private async Task<bool> VerificaFormaPermiso(bool validasusp, string nombreforma, string modulo1, string opcion1, e_permiso permiso1, string modulo2 = "", string opcion2 = "", e_permiso permiso2 = e_permiso.e_perm_mod, string andor = "AND", string modulo3 = "", string opcion3 = "", e_permiso permiso3 = e_permiso.e_perm_mod)
        {
            var m_Apiclass = new sam3_apiclass();
            foreach (Form formnview in MdiChildren)
            {
                if (formnview.Name == nombreforma)
                {
                    formnview.Focus();
                    return false;
                }
            }

            mod_authresponse authrespuesta = new mod_authresponse();
            authrespuesta.autorizado = 0;

            this.loadcircle.Start();
            try
            {
                // Each permission is sent as the enum's integer value. For mnu_efact_docsemitidos,
                // the query carries mod1=FA, mod2=CM and mod3=IN with andor=OR.
                var datasolicitud = "validasusp=" + (validasusp ? "1" : "0") + "&mod1=" + modulo1 + "&opt1=" + opcion1 + "&perm1=" + ((int)permiso1).ToString() + "&mod2=" + modulo2 + "&opt2=" + opcion2 + "&perm2=" + ((int)permiso2).ToString() + "&andor=" + andor + "&mod3=" + modulo3 + "&opt3=" + opcion3 + "&perm3=" + ((int)permiso3).ToString();
                mod_apiresp mod_Apiresp = await m_Apiclass.Api_Get("srv_app", "sist_auth_getpermiso2", datasolicitud, true, e_servidor.local);
                if (mod_Apiresp.valido)
                {
                    authrespuesta = JsonConvert.DeserializeObject<mod_authresponse>(mod_Apiresp.content);
                    if (authrespuesta.autorizado != 1)
                        m_Apiclass.msgerror("No autorizado: " + authrespuesta.mensaje, "");
                }
            }
            catch (Exception ex)
            {
                m_Apiclass.msgerror_ex(ex, "", "");
            }
            this.loadcircle.Stop();
            return (authrespuesta.autorizado == 1);
        }

        /// <summary>
        /// A local check with no server round trip. Apart from the open-form test, access depends
        /// only on usuario_supervisor being 1 in the cached session.
        /// </summary>
        private bool VerificaFormaSupervisor(string nombreforma)
        {
            foreach (Form formnview in MdiChildren)
            {
                if (formnview.Name == nombreforma)
                {
                    formnview.Focus();
                    return false;
                }
            }

            if (sam3_core.m_usersession.usuario_supervisor == 1)
                return true;
            else
            {
                MessageBox.Show("[LOCAL] Acceso negado para esta opción", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Works like VerificaFormaSupervisor, but also admits a user whose usuario_administrador
        /// is 1.
        /// </summary>
        private bool VerificaFormaAdministrador(string nombreforma)
        {
            foreach (Form formnview in MdiChildren)
            {
                if (formnview.Name == nombreforma)
                {
                    formnview.Focus();
                    return false;
                }
            }

            if (sam3_core.m_usersession.usuario_administrador == 1 || sam3_core.m_usersession.usuario_supervisor == 1)
                return true;
            else
            {
                MessageBox.Show("[LOCAL] Acceso negado para esta opción", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Guards only against a second open copy; it grants access without checking whether a user
        /// is signed in.
        /// </summary>
        private bool VerificaFormaClave(string nombreforma)
        {
            foreach (Form formnview in MdiChildren)
            {
                if (formnview.Name == nombreforma)
                {
                    formnview.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Admits any signed-in user once the open-form test passes.
        /// </summary>
        private bool VerificaForma(string nombreforma)
        {
            foreach (Form formnview in MdiChildren)
            {
                if (formnview.Name == nombreforma)
                {
                    formnview.Focus();
                    return false;
                }
            }

            if (sam3_core.m_usersession.user_logged == 1)
                return true;
            else
            {
                MessageBox.Show("[LOCAL] Usuario no ha ingresado al sistema.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Attaches frm as an MDI child of this window and brings it to the front. Any exception is
        /// caught and dropped, so a form that fails to open shows no message.
        /// </summary>
        private void CargarFormaNueva(Form frm)
        {
            try
            {
                frm.MdiParent = this;
                frm.Show();
                frm.Focus();
            }
            catch
            { }
        }

        /// <summary>
        /// Clicking the user name in the status strip copies the session token to the clipboard.
        /// </summary>
        private void status_usuario_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(sam3_core.m_usersession.token);
        }

        /// <summary>
        /// Adds the session toolbar buttons. Each button's Name is the key that
        /// ToolBarButtons_Click switches on and that ToolBarsRemove removes by, and its image is
        /// looked up in img_toolbar under that same key. All buttons share one click handler.
        /// </summary>
        private void ToolBarsLoad()
        {
            var tbutton = new ToolStripButton("", this.img_toolbar.Images["ARTICULOS"], new EventHandler(this.ToolBarButtons_Click), "ARTICULOS");
            tbutton.TextAlign = ContentAlignment.MiddleLeft;
            tbutton.ToolTipText = "Mantenimiento de Artículos";
            this.ToolBar.Items.Add(tbutton);

            tbutton = new ToolStripButton("", this.img_toolbar.Images["KARDEX"], new EventHandler(this.ToolBarButtons_Click), "KARDEX");
            tbutton.TextAlign = ContentAlignment.MiddleLeft;
            tbutton.ToolTipText = "Consulta de Kardex/Stock";
            this.ToolBar.Items.Add(tbutton);

            // Separators are given names so ToolBarsRemove can find them by key.
            var sep1 = new ToolStripSeparator();
            sep1.Name = "SEP1";
            this.ToolBar.Items.Add(sep1);

            tbutton = new ToolStripButton("", this.img_toolbar.Images["PROVEEDORES"], new EventHandler(this.ToolBarButtons_Click), "PROVEEDORES");
            tbutton.TextAlign = ContentAlignment.MiddleLeft;
            tbutton.ToolTipText = "Proveedores";
            this.ToolBar.Items.Add(tbutton);

            tbutton = new ToolStripButton("", this.img_toolbar.Images["COMPRAS"], new EventHandler(this.ToolBarButtons_Click), "COMPRAS");
            tbutton.TextAlign = ContentAlignment.MiddleLeft;
            tbutton.ToolTipText = "Compras a proveedores";
            this.ToolBar.Items.Add(tbutton);

            sep1 = new ToolStripSeparator();
            sep1.Name = "SEP2";
            this.ToolBar.Items.Add(sep1);

            tbutton = new ToolStripButton("", this.img_toolbar.Images["FACTURAS"], new EventHandler(this.ToolBarButtons_Click), "FACTURAS");
            tbutton.TextAlign = ContentAlignment.MiddleLeft;
            tbutton.ToolTipText = "Emisión de Facturas";
            this.ToolBar.Items.Add(tbutton);

            sep1 = new ToolStripSeparator();
            sep1.Name = "SEP4";
            this.ToolBar.Items.Add(sep1);

            tbutton = new ToolStripButton("", this.img_toolbar.Images["CLIENTES"], new EventHandler(this.ToolBarButtons_Click), "CLIENTES");
            tbutton.TextAlign = ContentAlignment.MiddleLeft;
            tbutton.ToolTipText = "Mantenimiento de Clientes";
            this.ToolBar.Items.Add(tbutton);

            tbutton = new ToolStripButton("", this.img_toolbar.Images["CLIENTESCONS"], new EventHandler(this.ToolBarButtons_Click), "CLIENTESCONS");
            tbutton.TextAlign = ContentAlignment.MiddleLeft;
            tbutton.ToolTipText = "Consulta de Clientes";
            this.ToolBar.Items.Add(tbutton);

            tbutton = new ToolStripButton("", this.img_toolbar.Images["COBROS"], new EventHandler(this.ToolBarButtons_Click), "COBROS");
            tbutton.TextAlign = ContentAlignment.MiddleLeft;
            tbutton.ToolTipText = "Notas de cobro";
            this.ToolBar.Items.Add(tbutton);

        }

        /// <summary>
        /// Removes by Name each item that ToolBarsLoad adds. LoginEjecutar calls this on its
        /// signed-out branch.
        /// </summary>
        private void ToolBarsRemove()
        {
            this.ToolBar.Items.RemoveByKey("ARTICULOS");
            this.ToolBar.Items.RemoveByKey("KARDEX");
            this.ToolBar.Items.RemoveByKey("PROVEEDORES");
            this.ToolBar.Items.RemoveByKey("COMPRAS");
            this.ToolBar.Items.RemoveByKey("FACTURAS");
            this.ToolBar.Items.RemoveByKey("CLIENTES");
            this.ToolBar.Items.RemoveByKey("CLIENTESCONS");
            this.ToolBar.Items.RemoveByKey("COBROS");
            this.ToolBar.Items.RemoveByKey("SEP1");
            this.ToolBar.Items.RemoveByKey("SEP2");
            this.ToolBar.Items.RemoveByKey("SEP3");
            this.ToolBar.Items.RemoveByKey("SEP4");
        }

        /// <summary>
        /// Dispatches on the clicked button's Name. Each case asks the server for a module and
        /// option permission and opens a new form only when VerificaFormaPermiso returns true. A
        /// Name with no case does nothing.
        /// </summary>
        private async void ToolBarButtons_Click(object sender, EventArgs e)
        {
            switch (((ToolStripButton)sender).Name)
            {
                case "ARTICULOS":
                    if (await this.VerificaFormaPermiso(false, "inv_mant_articulos", "IN", "ARTICULOS", e_permiso.e_perm_mod))
                        this.CargarFormaNueva(new inv_mant_articulos());
                    break;

                case "KARDEX":
                    if (await this.VerificaFormaPermiso(false, "inv_cons_kardexstock", "IN", "CONSULTAS", e_permiso.e_perm_mod))
                        this.CargarFormaNueva(new inv_cons_kardexstock());
                    break;

                case "PROVEEDORES":
                    if (await this.VerificaFormaPermiso(false, "cxp_mant_proveedores", "PR", "MANT. PROVEEDORES", e_permiso.e_perm_mod))
                        this.CargarFormaNueva(new cxp_mant_proveedores());
                    break;

                case "COMPRAS":
                    if (await this.VerificaFormaPermiso(false, "comp_trans_compras", "CM", "COMPRAS", e_permiso.e_perm_mod))
                        this.CargarFormaNueva(new comp_trans_compras());
                    break;

                case "CLIENTES":
                    if (await this.VerificaFormaPermiso(false, "cxc_mant_clientes", "CL", "MANT. CLIENTES", e_permiso.e_perm_mod))
                        this.CargarFormaNueva(new cxc_mant_clientes());
                    break;

                case "CLIENTESCONS":
                    if (await this.VerificaFormaPermiso(false, "cxc_cons_clientes", "CL", "CONSULTAS", e_permiso.e_perm_mod))
                        this.CargarFormaNueva(new cxc_cons_clientes());
                    break;

                case "FACTURAS":
                    if (await this.VerificaFormaPermiso(false, "fact_trans_facturas", "FA", "FACTURAS", e_permiso.e_perm_mod))
                        this.CargarFormaNueva(new fact_trans_facturas());
                    break;            
                case "COBROS":
                    if (await this.VerificaFormaPermiso(false, "cxc_trans_cobros", "CL", "COBROS", e_permiso.e_perm_mod))
                        this.CargarFormaNueva(new cxc_trans_cobros());
                    break;
            }
        }

        /// <summary>
        /// Exit is refused while any MDI child is open. Closing still goes through FormClosing,
        /// which logs out first when a user is signed in.
        /// </summary>
        private void tool_salir_Click(object sender, EventArgs e)
        {
            if (this.MdiChildren.Length == 0)
                this.Close();
            else
                MessageBox.Show("Cierre todos los programas en ejecución antes de salir.");
        }

        private void tool_login_Click(object sender, EventArgs e)
        {
            ctl_login m_login = (ctl_login)sam3_core.FormaGetObj("ctl_login");
            if (m_login == null)
            {
                m_login = new ctl_login();
                m_login.MdiParent = this;
            }
            m_login.Show();
            m_login.Focus();
        }

        /// <summary>
        /// Logout is allowed only when no child forms are open. The server's answer is not checked:
        /// the local session is always cleared, and LoginEjecutar runs with its default showlogin,
        /// so the login form reappears. The toolbar flag is reset first so the next login rebuilds
        /// the toolbar.
        /// </summary>
        private async void tool_logout_Click(object sender, EventArgs e)
        {
            if (this.MdiChildren.Length == 0)
            {
                if (sam3_core.m_usersession.user_logged == 1)
                {
                    var m_apiclass = new sam3_apiclass();
                    var resolt = await m_apiclass.Api_Post("", "srv_app", "auth_logout", "", true, e_servidor.local);
                }
                app.ToolBarLoaded = false;
                sam3_core.ClearLoginData();
                this.LoginEjecutar();
            }
            else
                MessageBox.Show("No puede cerrar sesión si tiene programas en ejecución.");
        }

        private void tool_help_Click(object sender, EventArgs e)
        {
            // Opens the help address with the system's default handler for URLs.
            System.Diagnostics.Process.Start("https://www.youtube.com/channel/CHANNEL_ID");
        }

        private void mnu_sist_mantusuarios_Click(object sender, EventArgs e)
        {
            // Opens for administrators or supervisors, matching the menu visibility set in
            // SetVisiblesAfterLog.
            if (this.VerificaFormaAdministrador("sist_mant_usuarios"))
                this.CargarFormaNueva(new sist_mant_usuarios());
        }

        private void mnu_sist_mantsesiones_Click(object sender, EventArgs e)
        {
            if (this.VerificaFormaAdministrador("sist_mant_sesiones"))
                this.CargarFormaNueva(new sist_mant_sesiones());
        }

        private void mnu_sist_mant_clave_Click(object sender, EventArgs e)
        {
            if (this.VerificaFormaClave("sist_cambiarcontrasenia"))
                this.CargarFormaNueva(new sist_cambiarcontrasenia());
        }

        private void mnu_sist_acceso_mobil_Click(object sender, EventArgs e)
        {
            // Two entries open sist_dispositivosregistro. This one checks usuario_mobile and then
            // only the open-form test, while mnu_sist_dispositivoregistrar_Click also requires a
            // signed-in user through VerificaForma.
            if (sam3_core.m_usersession.usuario_mobile != 1)
                new sam3_apiclass().msgerror("No autorizado: No tiene permitido registrar dispositivo móviles.", "");
            else if (this.VerificaFormaClave("sist_dispositivosregistro"))
                this.CargarFormaNueva(new sist_dispositivosregistro());
        }

        private void mnu_sist_compania_datos_Click(object sender, EventArgs e)
        {
            if (this.VerificaFormaAdministrador("sist_compania_data"))
                this.CargarFormaNueva(new sist_compania_data());
        }

        private void mnu_sist_configfirma_Click(object sender, EventArgs e)
        {
            if (this.VerificaFormaAdministrador("efact_mant_firma"))
                this.CargarFormaNueva(new efact_mant_firma());
        }

        private void mnu_sist_mantsucursales_Click(object sender, EventArgs e)
        {
            if (this.VerificaFormaAdministrador("sist_mant_sucursales"))
                this.CargarFormaNueva(new sist_mant_sucursales());
        }

        private void mnu_sist_mantenlaces_Click(object sender, EventArgs e)
        {
            if (this.VerificaFormaAdministrador("sist_enlacescontables"))
                this.CargarFormaNueva(new sist_enlacescontables());
        }

        private void mnu_sist_dispositivoregistrar_Click(object sender, EventArgs e)
        {
            var clsApicom = new sam3_apiclass();
            if (sam3_core.m_usersession.usuario_mobile == 1)
            {
                if (this.VerificaForma("sist_dispositivosregistro"))
                    this.CargarFormaNueva(new sist_dispositivosregistro());
            }
            else
            {
                clsApicom.msgerror("No autorizado: No tiene permitido registrar dispositivo móviles.", "");
            }
        }

        private void mnu_sist_dispositivoadmin_Click(object sender, EventArgs e)
        {
            if (this.VerificaFormaAdministrador("sist_dispositivosadmin"))
                this.CargarFormaNueva(new sist_dispositivosadmin());
        }

        private void mnu_posprinter_Click(object sender, EventArgs e)
        {
            // Supervisor-only, checked locally against the cached session.
            if (this.VerificaFormaSupervisor("sist_posprinter"))
                this.CargarFormaNueva(new sist_posprinter());
        }

        private void mnu_sist_configgeneral_Click(object sender, EventArgs e)
        {
            if (this.VerificaFormaSupervisor("sist_configuracion"))
                this.CargarFormaNueva(new sist_configuracion());
        }

        private void mnu_sist_config_liststdctas_Click(object sender, EventArgs e)
        {
            if (this.VerificaFormaSupervisor("cont_rep_listcuentas_std"))
                this.CargarFormaNueva(new cont_rep_listcuentas_std());
        }

        private void mnu_sist_redireccion_Click(object sender, EventArgs e)
        {
            // Any signed-in user may open the print configuration form.
            if (this.VerificaForma("sist_config_impresiones"))
                this.CargarFormaNueva(new sist_config_impresiones());

        }

        private void mnu_salir_Click(object sender, EventArgs e)
        {
            // Goes through the same FormClosing logout path as tool_salir, but without its check
            // for open child forms.
            this.Close();
        }

        private async void mnu_efact_docsemitidos_Click(object sender, EventArgs e)
        {
            // All three triplets are used here, joined by OR, so the request lists the invoicing,
            // purchasing and inventory modules for the same option.
            if (await this.VerificaFormaPermiso(false, "efact_trans_docsemitidos", "FA", "FE: DOCS EMITIDOS", e_permiso.e_perm_mod, "CM", "FE: DOCS EMITIDOS", e_permiso.e_perm_mod, "OR", "IN", "FE: DOCS EMITIDOS", e_permiso.e_perm_mod))
                this.CargarFormaNueva(new efact_trans_docsemitidos());
        }

        private async void mnu_efact_docsrecibidos_Click(object sender, EventArgs e)
        {
            // Only two triplets are sent, joined by OR; the third goes as an empty module and
            // option.
            if (await this.VerificaFormaPermiso(false, "efact_trans_docsrecibidos", "CM", "FE: DOCS RECIBIDOS", e_permiso.e_perm_mod, "CL", "FE: DOCS RECIBIDOS", e_permiso.e_perm_mod, "OR"))
                this.CargarFormaNueva(new efact_trans_docsrecibidos());
        }

        private async void mnu_efact_trans_emisores_Click(object sender, EventArgs e)
        {
            // Unlike the other menu checks, this one asks for e_perm_mant on the supplier
            // maintenance option.
            if (await this.VerificaFormaPermiso(false, "efact_trans_emisores", "PR", "MANT. PROVEEDORES", e_permiso.e_perm_mant))
                this.CargarFormaNueva(new efact_trans_emisores());
        }

        private async void mnu_efact_rep_retencionesrecib_Click(object sender, EventArgs e)
        {
            if (await this.VerificaFormaPermiso(false, "efact_rep_recib_retenciones", "CM", "REPORTES", e_permiso.e_perm_mod))
                this.CargarFormaNueva(new efact_rep_recib_retenciones());
        }

        private async void mnu_inv_mant_bodegas_Click(object sender, EventArgs e)
        {
            // Warehouse, line and brand maintenance all ask for the same IN/MANTENIMIENTO
            // permission.
            if (await this.VerificaFormaPermiso(false, "inv_mant_bodegas", "IN", "MANTENIMIENTO", e_permiso.e_perm_mod))
                this.CargarFormaNueva(new inv_mant_bodegas());
        }

        private async void mnu_inv_mant_lineas_Click(object sender, EventArgs e)
        {
            if (await this.VerificaFormaPermiso(false, "inv_mant_lineas", "IN", "MANTENIMIENTO", e_permiso.e_perm_mod))
                this.CargarFormaNueva(new inv_mant_lineas());
        }

        private async void mnu_inv_mant_marcas_Click(object sender, EventArgs e)
        {
            if (await this.VerificaFormaPermiso(false, "inv_mant_marcas", "IN", "MANTENIMIENTO", e_permiso.e_perm_mod))
                this.CargarFormaNueva(new inv_mant_marcas());
        }

        private void mnu_inv_mant_tipoing_Click(object sender, EventArgs e)
        {
            // Income-type maintenance uses the local supervisor check instead of a server
            // permission query.
            if (this.VerificaFormaSupervisor("inv_mant_tipoingresos"))
                this.CargarFormaNueva(new inv_mant_tipoingresos());
        }

    }
}
