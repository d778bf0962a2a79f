/*
 * Shows a read-only order type and number and lets the user pick one of two printouts, reporting
 * the choice through m_doctoprint and DialogResult. Cargar fills the fields before the form is
 * shown. With KeyPreview on, Ctrl+P and Ctrl+B are caught at form level and click the matching
 * buttons, and Esc closes through the cancel button. The window position is restored on load and
 * saved on close under the form's Name.
 */
using System;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class comp_trans_ordenes_print : Form
    {
        //////////////////////////////////////////////////////////////////////////////////////
        // Variables globlaes del modulo

        public string m_doctoprint = "";

        //////////////////////////////////////////////////////////////////////////////////////
        public comp_trans_ordenes_print()
        {
            InitializeComponent();
        }
        //////////////////////////////////////////////////////////////////////////////////////
        private void sist_cambiarclave_Load(object sender, EventArgs e)
        {
            // The saved left and top are looked up by the form's Name, with the current position
            // as the fallback.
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
            // Fires only with Ctrl alone and only while the button is enabled; SuppressKeyPress
            // keeps the key from reaching the focused control.
            if (e.KeyCode == Keys.P && e.Control == true && e.Alt == false && e.Shift == false && cmd_imprimirtrans.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimirtrans.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.B && e.Control == true && e.Alt == false && e.Shift == false && cmd_imprimirbodega.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimirbodega.PerformClick();
            }
        }
        //////////////////////////////////////////////////////////////////////////////////////
        public void Cargar(string tipo, long num)
        {
            Text = "Impresión Orden de compra";
            txt_tipo.Text = tipo;
            txt_numero.Value = num;
        }
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void cmd_imprimirsincosto_Click(object sender, EventArgs e)
        {
            // "T" marks the transaction printout; closing through Cerrar or Esc leaves
            // m_doctoprint as "" with DialogResult Cancel.
            m_doctoprint = "T";
            DialogResult = DialogResult.OK;
            Close();
        }
        private void cmd_imprimirret_Click(object sender, EventArgs e)
        {
            // "B" marks the warehouse printout.
            m_doctoprint = "B";
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
