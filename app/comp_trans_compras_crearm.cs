/*
 * Lets the user pick which kind of document to create and returns the choice in m_comprobante,
 * closing with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class comp_trans_compras_crearm : Form
    {
        /// <summary>
        /// Set to 0 for a purchase or 3 for a liquidation; Cancel leaves it at its default 0, so
        /// callers must check DialogResult before reading it.
        /// </summary>
        public int m_comprobante;

        public comp_trans_compras_crearm()
        {
            InitializeComponent();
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

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmd_compras_Click(object sender, EventArgs e)
        {
            m_comprobante = 0;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmd_liquidacion_Click(object sender, EventArgs e)
        {
            m_comprobante = 3;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
