/*
 * Loads one employee's active state from the srv_rol service, shows it, and saves the opposite
 * state along with the typed observation. Transacc_CargarEstado fills the number, name and
 * m_inactivo. cmd_grabar_Click builds its request from those same fields, so the load must finish
 * before a save. A successful save closes the dialog with OK, and Cancel closes it with Cancel.
 * The window position is kept per user under the form's Name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace sam3_api
{
    /// <summary>
    /// Switches one employee between active and inactive, with the reason, as
    /// cxc_mant_clientes_inacact does for customers. Opened from rol_mant_empleados.
    /// </summary>
    public partial class rol_mant_empleados_inacact : Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// 0 means active; any other loaded value is shown as NO ACTIVO. In the save, only 1 flips
        /// to 0, and every other value, 0 included, flips to 1.
        /// </summary>
        public int m_inactivo = 0;

        public rol_mant_empleados_inacact()
        {
            InitializeComponent();
        }

        private void rol_mant_empleados_inacact_Load(object sender, EventArgs e)
        {
            // Falls back to the designer position when no setting has been saved yet.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void rol_mant_empleados_inacact_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void rol_mant_empleados_inacact_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see the key before the focused control does, and
            // combinations with Alt, Ctrl or Shift are ignored.
            if ((e.KeyCode == Keys.Escape) && !e.Alt & !e.Control & !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                Close();
                return;
            }

            if ((e.KeyCode == Keys.F10) && !e.Alt & !e.Control & !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Routes F10 through the same handler as clicking the button.
                cmd_grabar.PerformClick();
                return;
            }
        }

        /// <summary>
        /// Call this after the form is created, with the employee number. m_inactivo stays 0
        /// (active) until this succeeds.
        /// </summary>
        public async void Transacc_CargarEstado(long numero)
        {
            // Being async void, callers cannot await this, so the form can appear before the
            // fields fill; on an invalid response every field keeps its prior value.
            mod_apiresp resp_api = await clscom.Api_Get("srv_rol", "rol_mant_empleados_estadoget", "id=" + numero.ToString(), true);
            if (resp_api.valido)
            {
                SamServer.mod_rol_empleadosestado x = JsonConvert.DeserializeObject<SamServer.mod_rol_empleadosestado>(resp_api.content);

                txt_numero.Value = x.empl_numero;
                txt_nombre.Text = x.empl_nombre_comp;
                m_inactivo = x.empl_inactivo;
                txt_estado.Text = (x.empl_inactivo == 0) ? "ACTIVO" : "NO ACTIVO";
                txt_estado.BackColor = (x.empl_inactivo == 0) ? Color.GreenYellow : Color.LightPink;
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void txt_observacion_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // The state is flipped before the request, so the server receives the opposite of
            // what was loaded; on a failed save it is flipped back.
            m_inactivo = (m_inactivo == 1) ? 0 : 1;

            SamServer.mod_rol_empleadosestado x = new SamServer.mod_rol_empleadosestado();
            x.empl_numero = Mycls.tolng(txt_numero.Value);
            x.empl_nombre_comp = txt_nombre.Text;
            x.empl_inactivo = m_inactivo;
            x.empl_observacion = txt_observacion.Text;

            mod_apiresp resp_api = await clscom.Api_Post(x, "srv_rol", "rol_mant_empleados_estadosave");
            if (resp_api.valido)
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            // The form stays open and a new click flips again from the loaded state.
            m_inactivo = (m_inactivo == 1) ? 0 : 1;
            txt_observacion.Focus();
        }
    }
}
