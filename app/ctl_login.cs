/*
 * Runs a two-step sign-in. The pre-login button checks the typed user name and password locally,
 * then posts encrypted credential and machine tokens to auth_preLogin and keeps the intent id that
 * comes back. Seleccionar then posts a second request to auth_Login, with that id inside the
 * connection token and the first returned company. On success, the reply is copied into the shared
 * sam3_core.m_usersession and the form closes with OK. Any other outcome unlocks the fields and
 * clears the password. The window position is stored in per-user settings keyed by the form Name.
 */
using C1.Win.C1Input;
using tormerix;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SamServer;
using Newtonsoft.Json;

namespace sam3_api
{
    /// <summary>
    /// Sign-in dialog. It ends with DialogResult.OK only after auth_Login accepts the user and the
    /// shared session has been filled; cancelling leaves it at Cancel.
    /// </summary>
    public class ctl_login : System.Windows.Forms.Form
    {

        /// <summary>
        /// Set by the first Shown and never reset in this class, so it stays true for the life of
        /// the form.
        /// </summary>
        private bool m_runonce;
        private string usuarioant;
        public string idmaquina;
        public string sesionmaquina;
        /// <summary>
        /// Replaced by the deserialized pre-login reply each time the service answers with valido
        /// set. Its user_intentid and user_companias drive the second step.
        /// </summary>
        mod_mant_userpre usrprelog = new mod_mant_userpre();
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Starts at 0 and is written only when a pre-login reply has user_logged equal to 1. A
        /// Seleccionar call before any accepted pre-login therefore embeds 0 in its connection
        /// token.
        /// </summary>
        private long m_intentid = 0;

        private System.ComponentModel.IContainer components;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Panel panel_user;
        internal System.Windows.Forms.Label label_usuario;
        internal C1.Win.C1Input.C1TextBox txt_password;
        internal C1.Win.C1Input.C1TextBox txt_username;
        internal System.Windows.Forms.Label label_password;
        internal System.Windows.Forms.PictureBox PictureBox1;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_prelogin;

        public ctl_login()
        {
            // The Load, Shown and FormClosed handlers are attached inside InitializeComponent. The
            // position restore and first focus depend on it running here.
            InitializeComponent();
        }
    
        private void ctl_ingresar_Load(object sender, EventArgs e)
        {
            // The form opens with the spinner idle. The two request handlers start it only while a
            // call is pending.
            loadcircle.Stop();
            // This restores the last saved position and falls back to the designer position when
            // nothing has been saved.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void ctl_ingresar_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is saved on every close, whatever the result, so the next sign-in
            // window opens in the same place.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void ctl_ingresar_Shown(object sender, EventArgs e)
        {
            try
            {
                // Shown can fire again if the form is re-shown. Focus is forced only on the first
                // time.
                if (!m_runonce)
                {
                    m_runonce = true;
                    this.txt_username.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private void txt_username_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Both text boxes pass their keys to the shared sam3_core.KeysProcessEvent, so key
            // behaviour here matches other forms that use it.
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void txt_password_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void combo_compania_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void txt_username_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (usuarioant != txt_username.Text)
            {
                usuarioant = txt_username.Text;
            }
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            Seleccionar(0);
        }

        private void cmd_cancel_Click(object sender, EventArgs e)
        {
            // Setting the result here keeps it Cancel, and Close still raises FormClosed, so the
            // position is saved on this path too.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private async void cmd_prelogin_Click(object sender, EventArgs e)
        {
            // This flag decides the cleanup after the try. It becomes true only on an accepted
            // pre-login. Every rejection or exception leaves it false, so the reset block runs.
            bool logged = false;

            // Blank or whitespace-only input is rejected before any space check. That way, an
            // all-space entry gets the "not valid" message.
            if (txt_username.Text.Trim()=="" || txt_password.Text.Trim()=="")
            {
                clscom.msgerror("Usuario o clave indicados no son válidos.");
                txt_username.Focus();
                return;
            }

            // Any space is rejected, including leading and trailing ones that Trim above would
            // have let through.
            if (txt_username.Text.Contains(" "))
            {
                clscom.msgerror("Nombre de usuario no puede contener espacios, favor verificar.");
                txt_username.Focus();
                txt_username.SelectAll();
                return;
            }

            if (txt_password.Text.Contains(" "))
            {
                clscom.msgerror("Contraseñas no puede contener espacios, favor verificar.");
                txt_password.Focus();
                txt_password.SelectAll();
                return;
            }

            try
            {

                // Inputs are locked while the request is pending, so a second click cannot start a
                // parallel pre-login.
                loadcircle.Start();

                //deshabilitar
                cmd_prelogin.Enabled = false;
                cmd_cancelar.Enabled = false;
                txt_username.Enabled = false;
                txt_password.Enabled = false;

                //calcular aplicación y credenciales parametrizado
                string credsession = clscom.StringEncrypt("SKYNET");
                // Only the first three entries of app.Version are used. For example, 3, 1 and 7
                // become "3.1.7".
                string appver = app.Version[0] + "." + app.Version[1] + "." + app.Version[2];
                // Both fields also use CharacterCasing.Upper, so the credentials always go out in
                // upper case. Different casing typed by the user never reaches the service.
                string credlogin = clscom.StringEncrypt(app.Aplicacion + "@@" + txt_username.Text.ToUpper() + "@@" + txt_password.Text.ToUpper());
                string conntoken = clscom.StringEncrypt(app.PCUniqueID + "@@" + Environment.MachineName + "@@" + appver + "@@" + app.NetVersion);
                
                //armar parámetros a validar
                mod_logindata d = new mod_logindata();
                d.sessionpars = credsession;
                d.credtoken = credlogin;
                // The pre-login always sends company 0. A real company number is sent only by the
                // second step.
                d.compania = 0;
                d.conntoken = conntoken;

                //implementar api
                var validinfo = await clscom.Api_Post(d, "srv_auth", "auth_preLogin", "");
                // When the response is not valid, nothing is shown here. The form just resets
                // below.
                if (validinfo.valido)
                {
                    usrprelog = JsonConvert.DeserializeObject<mod_mant_userpre>(validinfo.content);
                    if (usrprelog.user_logged == 1)
                    {
                        // This must be stored before Seleccionar runs, because the login token
                        // sent there embeds it.
                        m_intentid = usrprelog.user_intentid;

                        txt_username.Enabled = false;
                        txt_password.Enabled = false;
                        cmd_prelogin.Visible = false;
                        cmd_cancelar.Enabled = true;

                        // With one or more companies, the first entry's cia_numero is used
                        // directly. Later entries are never offered to the user.
                        if (usrprelog.user_companias.Count >= 1)
                        {
                            // Seleccionar is async void, so this call returns at its first await.
                            // The lines below run before the login answer arrives. On failure,
                            // Seleccionar restores the controls itself.
                            Seleccionar(usrprelog.user_companias[0].cia_numero);
                        }
                        else
                        {
                            clscom.msgerror("Seleccione una compañía a trabajar.");
                        }
                        // This is set even when no company came back. The fields then stay
                        // disabled and only Cancel is usable.
                        logged = true;
                    }
                    else
                    {
                        // An empty server message falls back to the generic rejection text.
                        string viacceso = usrprelog.user_msg != "" ? usrprelog.user_msg : "Usuario/Dispositivo no aceptado en el sistema.";
                        clscom.msgexcl(viacceso);
                    }
                }

                
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            
            // Any rejection, service failure or exception lands here. It unlocks the fields and
            // clears only the password, so the user name can be kept for a retry.
            if (!logged)
            {
                txt_username.Enabled = true;
                txt_password.Enabled = true;

                txt_password.Text = "";
                cmd_prelogin.Enabled = true;
                cmd_cancelar.Enabled = true;
                txt_username.Focus();
            }

            // Reached on every path that got past the input checks, whether the pre-login was
            // accepted or not.
            loadcircle.Stop();
        }

        /// <summary>
        /// Second sign-in step for one company number. It rebuilds the credential token from the
        /// text boxes, which is why a successful pre-login leaves the user name and password filled
        /// in. Clearing them earlier would send empty credentials here.
        /// </summary>
        private async void Seleccionar(int compania)
        {
            // Picks the final branch: OK and close when true, or a full return to the pre-login
            // state when false.
            bool ingresado = false;

            try
            {
                // A company number of 0 means none was chosen; the OK handler passes 0. Only
                // positive numbers reach the service.
                if (compania > 0)
                {                 

                    loadcircle.Start();

                    //calcular aplicación y credenciales parametrizado
                    string _credsession = clscom.StringEncrypt("SKYNET");
                    string _appver = app.Version[0] + "." + app.Version[1] + "." + app.Version[2];
                    string _credlogin = clscom.StringEncrypt(app.Aplicacion + "@@" + txt_username.Text.ToUpper() + "@@" + txt_password.Text.ToUpper());
                    // Unlike the pre-login token, this one places m_intentid after the machine
                    // name and joins it to the version with a doubled separator. For example,
                    // PC1@@HOST@@42@@@@3.1.7@@N leaves an empty field between the id and the
                    // version.
                    string _conntoken = clscom.StringEncrypt(
                        app.PCUniqueID + "@@" +
                        Environment.MachineName + "@@" +
                        m_intentid + "@@@@" +
                        _appver + "@@" +
                        app.NetVersion);
                    //armar parámetros a validar
                    mod_logindata d = new mod_logindata();
                    d.sessionpars = _credsession;
                    d.credtoken = _credlogin;
                    d.compania = compania;
                    d.conntoken = _conntoken;

                    //implementar api
                    var validinfo = await clscom.Api_Post(d, "srv_auth", "auth_Login", "");

                    //analizar todas las respuestas
                    if (validinfo.valido)
                    {
                        // This reply has its own shape, separate from the pre-login reply. Its
                        // mensaje field carries the rejection text, and an empty mensaje falls
                        // back to the generic message.
                        mod_usersessioninfo u = JsonConvert.DeserializeObject<mod_usersessioninfo>(validinfo.content);
                        if (u.user_logged == 1)
                        {
                            // This copies the reply into the shared session that the rest of the
                            // program reads. user_logged is set to 1 directly, since that is the
                            // branch's condition.
                            sam3_core.m_usersession.user_logged = 1;
                            sam3_core.m_usersession.usuario = u.usuario;
                            sam3_core.m_usersession.usuario_nombre = u.usuario_nombre;
                            sam3_core.m_usersession.compania = u.compania;
                            sam3_core.m_usersession.compania_nombre = u.compania_nombre;
                            sam3_core.m_usersession.compania_razonsocial = u.compania_razonsocial;
                            sam3_core.m_usersession.compania_nombrecomerc = u.compania_nombrecomerc;
                            sam3_core.m_usersession.compania_ruc = u.compania_ruc;
                            sam3_core.m_usersession.compania_direccion = u.compania_direccion;
                            sam3_core.m_usersession.compania_telefono = u.compania_telefono;
                            sam3_core.m_usersession.sucursal = u.sucursal;
                            sam3_core.m_usersession.sucursal_nombre = u.sucursal_nombre;
                            sam3_core.m_usersession.caja_nombre = u.caja_nombre;
                            sam3_core.m_usersession.usuario_supervisor = u.usuario_supervisor;
                            sam3_core.m_usersession.usuario_administrador = u.usuario_administrador;
                            sam3_core.m_usersession.usuario_empleado = u.usuario_empleado;
                            sam3_core.m_usersession.usuario_mobile = u.usuario_mobile;
                            // The token and its expiry are copied as received. Later calls that
                            // read m_usersession depend on them.
                            sam3_core.m_usersession.token = u.token;
                            sam3_core.m_usersession.expira = u.expira;
                            sam3_core.m_usersession.tempacc_istemp = u.tempacc_istemp;
                            sam3_core.m_usersession.tempacc_timestamp = u.tempacc_timestamp;

                            ingresado = true;
                        }
                        else
                        {
                            string viacceso = u.mensaje != "" ? u.mensaje : "Usuario/Dispositivo no aceptado en el sistema.";
                            clscom.msgexcl(viacceso);
                        }
                    }
                }
                else
                {
                    clscom.msgexcl("Debe seleccionar una compañía!");
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                // The form closes on any exception during login. The code below still runs
                // afterwards.
                this.Close();
            }

            // Success closes with OK. Any other outcome shows the pre-login button again so that
            // the whole two-step sign-in restarts.
            if (ingresado)
            {
                this.DialogResult = DialogResult.OK;
                (MdiParent as ctl_mainfrm)?.LoginEjecutar(false);
                Close();
            }
            else
            {
                txt_username.Enabled = true;
                txt_password.Enabled = true;
                cmd_prelogin.Visible = true;
                cmd_prelogin.Enabled = true;
                cmd_cancelar.Enabled = true;
                txt_password.Text = "";
                txt_username.Focus();
            }

            // Runs after both the OK and the reset branch, and also after the exception path has
            // already called Close.
            loadcircle.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's container is released only on an explicit Dispose, never from a
            // finalizer, where disposing is false.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both text boxes force upper case and cap input at 20 characters, which limits what goes
        /// into the credential token. CancelButton links Esc to cmd_cancelar, and that button also
        /// carries DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctl_login));
            this.loadcircle = new tormerix.sam_spinner();
            this.panel_user = new System.Windows.Forms.Panel();
            this.label_usuario = new System.Windows.Forms.Label();
            this.txt_password = new C1.Win.C1Input.C1TextBox();
            this.txt_username = new C1.Win.C1Input.C1TextBox();
            this.label_password = new System.Windows.Forms.Label();
            this.cmd_prelogin = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel_user.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_password)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_username)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.loadcircle.BackColor = System.Drawing.Color.Transparent;
            this.loadcircle.Location = new System.Drawing.Point(469, -2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(75, 73);
            this.loadcircle.TabIndex = 317;
            this.loadcircle.TabStop = false;
            // 
            // panel_user
            // 
            this.panel_user.Controls.Add(this.label_usuario);
            this.panel_user.Controls.Add(this.txt_password);
            this.panel_user.Controls.Add(this.txt_username);
            this.panel_user.Controls.Add(this.label_password);
            this.panel_user.Location = new System.Drawing.Point(187, 46);
            this.panel_user.Name = "panel_user";
            this.panel_user.Size = new System.Drawing.Size(301, 79);
            this.panel_user.TabIndex = 318;
            // 
            // label_usuario
            // 
            this.label_usuario.BackColor = System.Drawing.Color.White;
            this.label_usuario.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_usuario.ForeColor = System.Drawing.Color.Black;
            this.label_usuario.Location = new System.Drawing.Point(3, 4);
            this.label_usuario.Name = "label_usuario";
            this.label_usuario.Size = new System.Drawing.Size(95, 28);
            this.label_usuario.TabIndex = 39;
            this.label_usuario.Text = "ID Sam:";
            this.label_usuario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_password
            // 
            this.txt_password.AcceptsEscape = false;
            this.txt_password.AutoSize = false;
            this.txt_password.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_password.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_password.Location = new System.Drawing.Point(111, 39);
            this.txt_password.Margin = new System.Windows.Forms.Padding(1);
            this.txt_password.MaxLength = 20;
            this.txt_password.Name = "txt_password";
            this.txt_password.NumericInput = false;
            this.txt_password.PasswordChar = '*';
            this.txt_password.Size = new System.Drawing.Size(174, 30);
            this.txt_password.TabIndex = 1;
            this.txt_password.Tag = null;
            this.txt_password.TextDetached = true;
            this.txt_password.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_password.WordWrap = false;
            this.txt_password.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_password_KeyDown);
            // 
            // txt_username
            // 
            this.txt_username.AcceptsEscape = false;
            this.txt_username.AutoSize = false;
            this.txt_username.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_username.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_username.Location = new System.Drawing.Point(111, 3);
            this.txt_username.Margin = new System.Windows.Forms.Padding(1);
            this.txt_username.MaxLength = 20;
            this.txt_username.Name = "txt_username";
            this.txt_username.NumericInput = false;
            this.txt_username.Size = new System.Drawing.Size(174, 30);
            this.txt_username.TabIndex = 0;
            this.txt_username.Tag = null;
            this.txt_username.TextDetached = true;
            this.txt_username.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_username.WordWrap = false;
            this.txt_username.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_username_KeyDown);
            this.txt_username.Validating += new System.ComponentModel.CancelEventHandler(this.txt_username_Validating);
            // 
            // label_password
            // 
            this.label_password.BackColor = System.Drawing.Color.White;
            this.label_password.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_password.ForeColor = System.Drawing.Color.Black;
            this.label_password.Location = new System.Drawing.Point(3, 41);
            this.label_password.Name = "label_password";
            this.label_password.Size = new System.Drawing.Size(95, 27);
            this.label_password.TabIndex = 40;
            this.label_password.Text = "Contraseña:";
            this.label_password.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_prelogin
            // 
            this.cmd_prelogin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_prelogin.FlatAppearance.BorderSize = 0;
            this.cmd_prelogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_prelogin.Font = new System.Drawing.Font("Verdana", 8F);
            this.cmd_prelogin.FontOnlyText = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_prelogin.Image = null;
            this.cmd_prelogin.ImageIcon = tormerix.SamIcon.uservalidar;
            this.cmd_prelogin.Location = new System.Drawing.Point(176, 147);
            this.cmd_prelogin.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_prelogin.Name = "cmd_prelogin";
            this.cmd_prelogin.Size = new System.Drawing.Size(119, 38);
            this.cmd_prelogin.TabIndex = 319;
            this.cmd_prelogin.Text = "Ingresar";
            this.cmd_prelogin.Click += new System.EventHandler(this.cmd_prelogin_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatAppearance.BorderSize = 0;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmd_cancelar.FontOnlyText = new System.Drawing.Font("Verdana", 9F);
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(368, 147);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(103, 38);
            this.cmd_cancelar.TabIndex = 5;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancel_Click);
            // 
            // PictureBox1
            // 
            this.PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
            this.PictureBox1.Location = new System.Drawing.Point(10, 15);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(105, 101);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox1.TabIndex = 316;
            this.PictureBox1.TabStop = false;
            // 
            // ctl_login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(548, 202);
            this.Controls.Add(this.cmd_prelogin);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.panel_user);
            this.Controls.Add(this.PictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ctl_login";
            this.ShowInTaskbar = false;
            this.Text = "Ingresar al sistema";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ctl_ingresar_FormClosed);
            this.Load += new System.EventHandler(this.ctl_ingresar_Load);
            this.Shown += new System.EventHandler(this.ctl_ingresar_Shown);
            this.panel_user.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_password)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_username)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
