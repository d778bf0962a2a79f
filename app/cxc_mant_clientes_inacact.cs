/*
 * Toggles one customer between active and inactive. Transacc_CargarEstado fetches the customer's
 * state by number from the srv_cxc service, fills the read-only fields and keeps the flag in
 * m_inactivo. Saving flips that flag, posts it with the observation text and closes with OK if the
 * service accepts it. The load must run before saving, because the save sends the opposite of
 * whatever m_inactivo holds. The window position is remembered per user between openings.
 */
using C1.Win.C1FlexGrid;
using brilevia;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Dynamic;
using Newtonsoft.Json;
using tormerix;

namespace sam3_api
{
    public partial class cxc_mant_clientes_inacact : Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();

        public long m_param_id = 0;

        /// <summary>
        /// 0 means active; any other value is shown as "NO ACTIVO".
        /// </summary>
        public int m_inactivo = 0;

        public cxc_mant_clientes_inacact()
        {
            InitializeComponent();
        }

        private void cxc_mant_clientes_inacact_Load(object sender, EventArgs e)
        {
            Left = sam3_core.GetSettingUsrInt(Name,"left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void cxc_mant_clientes_inacact_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void cxc_mant_clientes_inacact_KeyDown(object sender, KeyEventArgs e)
        {
            // The form has KeyPreview set, so these shortcuts work while any field has focus.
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
                cmd_grabar.PerformClick();
                return;
            }
        }

        public async void Transacc_CargarEstado(long numero)
        {
            mod_apiresp resp_api;

            // For customer 42 the query is "id=42". If the response is not valid, nothing is
            // updated and the fields keep their previous contents.
            resp_api = await clscom.Api_Get("srv_cxc", "cxc_mant_clientes_estadoget", "id=" + numero.ToString(), true);
            if ((resp_api.valido))
            {
                SamServer.mod_cxc_clienteestado x = JsonConvert.DeserializeObject<SamServer.mod_cxc_clienteestado>(resp_api.content);

                txt_numero.Value = x.cliente_num;
                txt_nombre.Text = x.cliente_nombre;
                m_inactivo = x.cliente_inactivo;
                txt_estado.Text = (x.cliente_inactivo == 0) ? "ACTIVO" : "NO ACTIVO";
                txt_estado.BackColor = (x.cliente_inactivo == 0) ? Color.GreenYellow : Color.LightPink;
                return;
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
            mod_apiresp resp_api;

            // Customer number 1 can only be changed by an administrator session.
            if (Mycls.tolng(txt_numero.Value) == 1) if (sam3_core.m_usersession.usuario_administrador != 1)
                {
                    clscom.msgexcl("Solo supervisor puede modificar a consumidor final.","");
                    return;
                }

            // A value of 1 becomes 0, and any other value becomes 1. For example, a loaded 0 is
            // sent as 1.
            m_inactivo = (m_inactivo == 1) ? 0 : 1;

            SamServer.mod_cxc_clienteestado x = new SamServer.mod_cxc_clienteestado();

            x.cliente_num = Mycls.tolng(txt_numero.Value);
            x.cliente_nombre = txt_nombre.Text;
            x.cliente_inactivo = m_inactivo;
            x.cliente_observacion = txt_observacion.Text;

            resp_api = await clscom.Api_Post(x, "srv_cxc", "cxc_mant_clientes_estadosave");
            if ((resp_api.valido))
            {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            else
            {
                // Undoes the flip from before the post, so that retrying sends the same requested
                // state again instead of the unchanged one.
                m_inactivo = (m_inactivo == 1) ? 0 : 1;
                txt_nombre.Focus();
            }

        }

    }
}
