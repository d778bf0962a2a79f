/*
 * Lets a user change their access password. The current password, the new one and its repetition
 * go into masked boxes that upper-case their input. A label shows the new password's strength as
 * it is typed. Saving requires a score of at least Aceptable and a matching repetition, then sends
 * both passwords as one encrypted credential token through the shared API helper. The form's
 * screen position is read back on load and stored on close, keyed by the form name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using tormerix;
using sam3_resources;

using C1.Win.C1Input;

namespace sam3_api
{
    public partial class sist_cambiarcontrasenia : Form
    {
        #region Clases
        /// <summary>
        /// One helper instance serves the strength score, message boxes, token encryption and the
        /// server call.
        /// </summary>
        sam3_apiclass clscom= new();
        #endregion

        public sist_cambiarcontrasenia()
        {
            InitializeComponent();
        }

        private void sist_cambiarclave_Load(object sender, EventArgs e)
        {
            // The current designer position is passed as the default value for each setting.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left",this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top",this.Top);

            // label de aviso de calidad de la contraseña
            label_password.Text = "Contraseña no válida";
            // Puts the label in the invalid state at start, because the designer paints it green
            // while the new-password box is still empty.
            label_password.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
          
        }

        /// <summary>
        /// Stores the position under the form name so Load can restore it the next time the form
        /// opens.
        /// </summary>
        private void sist_cambiarclave_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left",this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top",this.Top);
        }

        private void sist_cambiarclave_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so F10 reaches the form even while a text box has focus; only the
            // bare key with no modifier triggers saving.
            if (e.KeyCode == Keys.F10 && (!e.Alt && !e.Shift && !e.Control))
            {
                // Keeps the key from also being handled by the focused control.
                e.SuppressKeyPress=true;
                cmd_grabar.PerformClick();
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // probar fortaleza de la clave
            if (clscom.PasswordCheck(txt_clavenueva.Text) < e_passwordscore.Aceptable)
            {
                clscom.msgexcl("La clave nueva debe ser por lo menos [Aceptable]", "");
                // Focus returns to the new password so it can be retyped; the repetition box keeps
                // its text.
                txt_clavenueva.Focus();
                return;
            }

            // verificar coincidencia de clave repetida
            if (txt_clavenueva.Text != txt_claverepetir.Text)
            {
                clscom.msgexcl("La clave nueva no coincide con la repeteción.", "");
                txt_clavenueva.Focus();
                return;
            }

            // The current and new passwords are joined with "@@" and encrypted as a single token;
            // this form does not check the current password itself.
            try
            {
                // generar token, incluyendo codificacion para proteccion del dato
                string x = clscom.StringEncrypt(txt_claveactual.Text + "@@" + txt_clavenueva.Text);

                // generar parámetros de transferencia
                SamServer.mod_logindata logindata = new()
                {
                    sessionpars = "",
                    credtoken = x,
                    compania = 0,
                    conntoken = ""
                };

                // Company is sent as zero and the session and connection fields as empty strings,
                // so the token is the only data sent.
                mod_apiresp resp = await clscom.Api_Post(logindata, "srv_app", "sist_mant_usuarios_clavesave", "", true);

                // When the response is not valid, the form stays open with the typed values so the
                // user can retry.
                if (resp.valido)
                {
                    clscom.msgexcl("Su clave ha sido cambiada con éxito!", "");
                    Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        private void txt_claveactual_KeyDown(object sender, KeyEventArgs e)
        {
            // All three boxes pass keys to the same shared handler with the same flag, so they
            // behave alike.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_clavenueva_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_claverepetir_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_clavenueva_TextChanged(object sender, EventArgs e)
        {
            // Rescored on every text change; because the box upper-cases typed input, the score is
            // taken on upper-case text.
            e_passwordscore score = clscom.PasswordCheck(txt_clavenueva.Text);
            // A score other than these five values leaves the label's text and color as they were.
            if (score == e_passwordscore.NoValido)
            {
                label_password.Text = "Contraseña no válida";
                label_password.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            }
            else if (score == e_passwordscore.Debil)
            {
                label_password.Text = "Contraseña débil";
                label_password.BackColor = System.Drawing.Color.White;
            }
            else if (score == e_passwordscore.Aceptable)
            {
                label_password.Text = "Contraseña aceptable";
                label_password.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            }
            else if (score == e_passwordscore.Fuerte)
            {
                label_password.Text = "Contraseña fuerte";
                label_password.BackColor = System.Drawing.Color.Yellow;
            }
            else if (score == e_passwordscore.MuyFuerte)
            {
                label_password.Text = "Contraseña muy fuerte";
                label_password.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            }
        }
    }
}
