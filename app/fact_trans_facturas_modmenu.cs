/*
 * Shows a small modal menu of actions for an invoice. Each action button writes a code string to
 * m_opcion, sets DialogResult to OK and closes the form, so the caller reads m_opcion once
 * ShowDialog returns OK. Cancel leaves m_opcion empty.
 */
using System;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_trans_facturas_modmenu : Form
    {
        /// <summary>
        /// Stays empty unless an action button was clicked, so the caller should check DialogResult
        /// before reading it.
        /// </summary>
        public string m_opcion = "";

        /// <summary>
        /// The convert button starts disabled in the designer and only a true esordenped enables
        /// it, so with false the CONVERTFACT code cannot be chosen.
        /// </summary>
        public fact_trans_facturas_modmenu(bool esordenped)
        {
            InitializeComponent();

            if (esordenped)
            {
                cmd_convertfactelect.Enabled = true;
            }
        }
		
        private void sist_cambiarclave_Load(object sender, EventArgs e)
        {
        }

        private void sist_cambiarclave_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void sist_cambiarclave_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// The designer gives this button a DialogResult of Cancel, so the dialog returns Cancel
        /// and m_opcion stays empty.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmd_modificarfact_Click(object sender, EventArgs e)
        {
            m_opcion = "MODIFICAR";
            // Set before Close so that ShowDialog returns OK to the caller.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmd_convertfactelect_Click(object sender, EventArgs e)
        {
            m_opcion = "CONVERTFACT";
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Follows the same pattern as the other actions, returning the ANEXO code.
        /// </summary>
        private void cmd_anexo_Click(object sender, EventArgs e)
        {
            m_opcion = "ANEXO";
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmd_cuentas_Click(object sender, EventArgs e)
        {
            m_opcion = "CUENTAS";
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmd_importacion_Click(object sender, EventArgs e)
        {
            m_opcion = "IMPORTACIONES";
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmd_complseries_Click(object sender, EventArgs e)
        {
            m_opcion = "COMPLSERIES";
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmd_cuentas_Click_1(object sender, EventArgs e)
        {
            m_opcion = "CUENTAS";
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
