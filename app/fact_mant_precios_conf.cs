/*
 * Edits a single percentage for "precio #1", saves it through the srv_fact API and hands the saved
 * value back to the caller. The caller seeds the box with CargarLista, shows the form, and reads
 * m_return_prc after the dialog result is OK. Esc and F10 are caught at form level and trigger
 * Cancel and Save.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace sam3_api
{
    /// <summary>
    /// Formulario para configurar el porcentaje del precio #1.
    /// Permite editar el porcentaje y lo guarda vía API.
    /// </summary>
    public partial class fact_mant_precios_conf : Form
    {
        /// <summary>
        /// Holds the last value saved successfully; it stays 0 when the form is cancelled or the
        /// save fails.
        /// </summary>
        public decimal m_return_prc = 0;
        private sam3_apiclass clscom = new sam3_apiclass();

        public fact_mant_precios_conf()
        {
            InitializeComponent();
        }

        private void cxp_mant_proveedores_data_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cxp_mant_proveedores_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cxp_mant_proveedores_data_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused control; holding
            // any modifier key disables the shortcut.
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }

        public void CargarLista(decimal prc)
        {
            txt_prcprecio1.Value = prc;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // The value goes out as text in the current culture's number format, for example 12.5
            // becomes "prc=12.5".
            mod_apiresp http_resp = await clscom.Api_Post(null, "srv_fact", "fact_mant_precios_conf_save", "prc=" + txt_prcprecio1.Value.ToString());
            // When the save fails, the form stays open with the entered value so the user can
            // retry or cancel.
            if (http_resp.valido == true)
            {
                m_return_prc = Mycls.todec(txt_prcprecio1.Value);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
