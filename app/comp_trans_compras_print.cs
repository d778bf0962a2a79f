/*
 * Shows a small dialog for choosing which document of a purchase transaction to print. The caller
 * fills it through Cargar, shows it, and on DialogResult.OK reads m_doctoprint to learn the
 * choice. Each print button, or its Ctrl shortcut, stores a one-letter code and closes the dialog
 * with OK. The window's position is restored on load and saved on close, under per-user settings
 * keyed by the form's Name.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Input;

namespace sam3_api
{
    public partial class comp_trans_compras_print : Form
    {
        /// <summary>
        /// Holds "T", "D", "R" or "I" after a print button is clicked, and stays empty when the
        /// dialog is closed with Cerrar or Esc.
        /// </summary>
        public string m_doctoprint = "";

        public comp_trans_compras_print()
        {
            InitializeComponent();
        }

        private void sist_cambiarclave_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

        }

        private void sist_cambiarclave_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        private void sist_cambiarclave_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts work whichever control has focus. Each one acts
            // only when its button could be clicked, and SuppressKeyPress keeps the key from
            // reaching the focused control.
            if (e.KeyCode == Keys.P && e.Control && !e.Alt && !e.Shift && cmd_imprimirtrans.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimirtrans.PerformClick();
                return;
            }
            // Checks Visible rather than Enabled because this button starts hidden, not disabled.
            if (e.KeyCode == Keys.I && e.Control && !e.Alt && !e.Shift && cmd_imprimirimport.Visible)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimirimport.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.R && e.Control && !e.Alt && !e.Shift && cmd_imprimirret.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimirret.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.D && e.Control && !e.Alt && !e.Shift && cmd_imprimirdiario.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimirdiario.PerformClick();
                return;
            }

        }


        public void Cargar(string tipo, long num, long diario)
        {
            this.Text = "Impresión de transacción de compra";
            this.txt_tipo.Text = tipo;
            this.txt_numero.Value = num;


            // The journal button starts disabled and is enabled only for a positive journal
            // number, so a value of 0 leaves it off.
            if (diario > 0)
            {
                cmd_imprimirdiario.Enabled = true;
            }
        }


        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmd_imprimirsincosto_Click(object sender, EventArgs e)
        {
            m_doctoprint = "T";
            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        private void cmd_imprimirdiario_Click(object sender, EventArgs e)
        {
            m_doctoprint = "D";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmd_imprimirret_Click(object sender, EventArgs e)
        {
            m_doctoprint = "R";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmd_imprimirimport_Click(object sender, EventArgs e)
        {
            m_doctoprint = "I";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

    }
}
