/*
 * Windows form for changing the signed-in password. It restores its position on load and stores it
 * on close through sam3_core settings keyed by the form's Name. The save path checks the new
 * password locally, posts the current and new values to the server, and closes only when the reply
 * is valid.
 */
using System;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class sist_cambiarclave : Form
    {
        public sist_cambiarclave()
        {
            InitializeComponent();
        }

        private void sist_cambiarclave_Load(object sender, EventArgs e)
        {
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void sist_cambiarclave_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void sist_cambiarclave_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare F10 counts, with no Alt, Shift or Control held; suppressing the key
            // press keeps it from reaching the focused text box before save runs.
            if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            sam3_apiclass clscom = new sam3_apiclass();

            // Length is measured before trimming, while the values sent are trimmed, so "  abc"
            // passes this check yet sends "abc".
            if (txt_clavenueva.Text.Length < 5)
            {
                clscom.msgexcl("La clave debe tener al menos 5 caracteres!", "");
                txt_clavenueva.Focus();
                return;
            }

            if (txt_clavenueva.Text != txt_claverepetir.Text)
            {
                clscom.msgexcl("La clave nueva no coincide con la repeteción!", "");
                txt_clavenueva.Focus();
                return;
            }

            SamServer.mod_claves x1 = new SamServer.mod_claves
            {
                clave_actual = txt_claveactual.Text.Trim(),
                clave_nueva = txt_clavenueva.Text.Trim()
            };

            var res = await clscom.Api_Post(x1, "srv_app", "sist_mant_usuarios_clavesave");
            // When the reply is not valid, the form stays open and no message is shown from here.
            if (res.valido)
            {
                clscom.msgexcl("Su clave ha sido cambiada con éxito!", "");
                Close();
            }
        }

        private void txt_claveactual_KeyDown(object sender, KeyEventArgs e)
        {
            // All three password boxes hand their keys to the same shared handler with the same
            // flag.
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
    }

}
