/*
 * Fetches one payroll slip's notification record from the srv_rol service by branch and number,
 * and shows it. Only the email and the notified flag are taken back from the form; saving posts
 * the whole record. Loading restores the saved window position before fetching, and closing stores
 * it again. Saving relies on m_notif having been filled by the load, which enables the save button
 * once it has done so.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using SamServer;

namespace sam3_api
{
    /// <summary>
    /// Edits the mail data of one employee's monthly payroll slip (rol_trans_notifrolmens and
    /// rol_trans_archivobanco open it): the address the slip goes to and whether it still has to
    /// be sent.
    /// </summary>
    public partial class rol_trans_notifrolmens_data : Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Filled by Transacc_Cargar. The save handler overwrites two fields and posts the whole
        /// object, so every other field goes back exactly as it was read.
        /// </summary>
        private mod_rol_mens_notif m_notif;
        private int m_sucursal;
        private long m_numero;

        public rol_trans_notifrolmens_data(int sucursal, long numero)
        {
            InitializeComponent();
            m_sucursal = sucursal;
            m_numero = numero;
        }

        private void form_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            Transacc_Cargar(m_sucursal, m_numero);
        }

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void form_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Escape cancels. Marking the key handled and suppressed keeps it from
            // also reaching the focused control.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_cancelar.PerformClick();
            }
        }

        public async void Transacc_Cargar(int sucursal, long numero)
        {
            loadcircle.Start();
            try
            {
                mod_apiresp x = await clscom.Api_Get("srv_rol", "rol_trans_notifrolmens_data_get", "suc=" + sucursal.ToString() + "&num=" + numero.ToString(), true, e_servidor.local);
                // An invalid response closes the form before any field is filled or save is
                // enabled.
                if (!x.valido) { loadcircle.Stop(); Close(); return; }
                m_notif = JsonConvert.DeserializeObject<mod_rol_mens_notif>(x.content, clscom.ApiSettingNullable());
                txt_sucursal.Value = m_notif.mesrol_sucursal;
                txt_sucursal_nombre.Text = m_notif.suc_descripcion;
                txt_numero.Value = m_notif.mesrol_numero;
                // A month of 3 becomes "03", and a quincena of 2 appends " Q2"; a quincena of zero
                // or less appends nothing.
                txt_periodo.Text = m_notif.mesrol_tiporol + " " + m_notif.mesrol_anio.ToString() + "-" + m_notif.mesrol_mes.ToString("00") + (m_notif.mesrol_quincena > 0 ? " Q" + m_notif.mesrol_quincena.ToString() : "");
                txt_empleado.Value = m_notif.mesrol_empleado;
                txt_empleado_nombre.Text = m_notif.mesrol_nombre;
                txt_email.Text = m_notif.empl_email;
                // The flag is stored as an integer, so any value other than 1 shows as unchecked.
                chk_notificado.Checked = m_notif.mesrol_notificado == 1;
                txt_mensaje.Text = m_notif.mesrol_notifmsg;
                cmd_grabar.Enabled = true;
            }
            catch (Exception ex)
            {
                // After an exception the form stays open, and this call does not enable save.
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            txt_email.Focus();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // The message box is not copied back, so edits to it are never sent.
            m_notif.empl_email = txt_email.Text.Trim();
            m_notif.mesrol_notificado = chk_notificado.Checked ? 1 : 0;
            // Save is disabled during the post so a second click cannot send it twice. It is
            // re-enabled afterwards so a failed save can be retried, since only a valid response
            // closes the form.
            cmd_grabar.Enabled = false;
            loadcircle.Start();
            mod_apiresp x = await clscom.Api_Post(m_notif, "srv_rol", "rol_trans_notifrolmens_data_save", "", true, e_servidor.local);
            loadcircle.Stop();
            cmd_grabar.Enabled = true;
            if (x.valido) { Close(); }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
