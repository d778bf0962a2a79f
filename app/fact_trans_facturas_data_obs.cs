/*
 * Edits the billing and shipping details of an invoice. The constructor takes the record, or
 * creates an empty one when none is given, and fills the editable boxes from it. The customer
 * name, document and email are shown locked. Aceptar writes the trimmed texts back into m_obs and
 * closes with OK, while Cancelar closes without touching it. The caller therefore reads m_obs and
 * checks DialogResult to know whether the edits were applied.
 */
using C1.Win.C1Input;
using System;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Billing and shipping data of an invoice. Works on the record passed in; m_obs holds the
    /// edited record after Aceptar and the untouched one after Cancelar.
    /// </summary>
    public partial class fact_trans_facturas_data_obs : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal C1TextBox txt_cliente_nombre;
        internal C1TextBox txt_cliente_tdoc;
        internal C1TextBox txt_cliente_doc;
        internal C1TextBox txt_correo;
        internal C1TextBox txt_fact_dir;
        internal C1TextBox txt_fact_fono;
        internal C1TextBox txt_fact_ciudad;
        internal C1TextBox txt_env_establecimiento;
        internal C1TextBox txt_env_nomb;
        internal C1TextBox txt_env_dir;
        internal C1TextBox txt_env_fono;
        internal C1TextBox txt_env_ciudad;
        internal C1TextBox txt_concepto;
        private tormerix.sam_button cmd_aceptar;
        private tormerix.sam_button cmd_cancelar;

        public SamServer.mod_fact_fact_obs m_obs { get; set; }

        public fact_trans_facturas_data_obs(SamServer.mod_fact_fact_obs obs, string nombre, string tdoc, string doc, string correo)
        {
            InitializeComponent();
            // A null argument is replaced by an empty record, so the fills below and Aceptar never
            // work on null.
            m_obs = obs ?? new SamServer.mod_fact_fact_obs();
            txt_cliente_nombre.Text = nombre;
            txt_cliente_tdoc.Text = tdoc;
            txt_cliente_doc.Text = doc;
            txt_correo.Text = correo;
            txt_fact_dir.Text = m_obs.fthobs_fact_dir;
            txt_fact_fono.Text = m_obs.fthobs_fact_fono;
            txt_fact_ciudad.Text = m_obs.fthobs_fact_ciudad;
            txt_env_establecimiento.Text = m_obs.fthobs_env_establecimiento;
            txt_env_nomb.Text = m_obs.fthobs_env_nomb;
            txt_env_dir.Text = m_obs.fthobs_env_dir;
            txt_env_fono.Text = m_obs.fthobs_env_fono;
            txt_env_ciudad.Text = m_obs.fthobs_env_ciudad;
            txt_concepto.Text = m_obs.fthobs_concepto;
            // The customer fields come from separate arguments and are never written back to
            // m_obs.
            txt_cliente_nombre.ReadOnly = txt_cliente_tdoc.ReadOnly = txt_cliente_doc.ReadOnly = txt_correo.ReadOnly = true;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmd_aceptar_Click(object sender, EventArgs e)
        {
            // Values are trimmed before storing, so a box holding only spaces is saved as an empty
            // string.
            m_obs.fthobs_fact_dir = txt_fact_dir.Text.Trim();
            m_obs.fthobs_fact_fono = txt_fact_fono.Text.Trim();
            m_obs.fthobs_fact_ciudad = txt_fact_ciudad.Text.Trim();
            m_obs.fthobs_env_establecimiento = txt_env_establecimiento.Text.Trim();
            m_obs.fthobs_env_nomb = txt_env_nomb.Text.Trim();
            m_obs.fthobs_env_dir = txt_env_dir.Text.Trim();
            m_obs.fthobs_env_fono = txt_env_fono.Text.Trim();
            m_obs.fthobs_env_ciudad = txt_env_ciudad.Text.Trim();
            m_obs.fthobs_concepto = txt_concepto.Text.Trim();
            // Without this assignment, Close on a modal dialog would report Cancel even though
            // m_obs was already updated.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
