/*
 * Prints an NC transaction and, when one is linked, its diario. The caller runs Cargar after
 * construction to fill the read-only fields and store the diario number that the diario print
 * reads. Each print handler builds a query-style argument string, sets up a report through clscom
 * and prints it, with the spinner running meanwhile. Saved user settings restore the form position
 * on load, and closing the form saves it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using tormerix;

namespace sam3_api
{
    public partial class comp_trans_ncs_print : Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Stays 0 until Cargar sets it. The diario button is enabled only when this value is
        /// positive, so its handler never sends 0.
        /// </summary>
        private long m_diario;

        public comp_trans_ncs_print()
        {
            InitializeComponent();
        }
        private void sist_cambiarclave_Load(object sender, System.EventArgs e)
        {

            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }
        private void sist_cambiarclave_FormClosed(object sender, FormClosedEventArgs e)
        {
            // save form position
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }
        private void sist_cambiarclave_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see the key before the focused control. Only plain Ctrl+P
            // counts, with Alt and Shift up, and only while the button is enabled. Suppressing the
            // key keeps it from reaching that control.
            if (e.KeyCode == Keys.P && e.Control && e.Alt == false && e.Shift == false && cmd_imprimirtrans.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimirtrans.PerformClick();
            }
            else if (e.KeyCode == Keys.D && e.Control && e.Alt == false && e.Shift == false && cmd_imprimirdiario.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimirdiario.PerformClick();
            }
        }

        public void Cargar(string tipo, long num, long diario)
        {
            Text = "Impresión de transacción de NC";
            txt_tipo.Text = tipo;
            txt_numero.Value = num;
            // A diario of 0 or less leaves the button disabled, as the designer set it.
            if (diario > 0)
            {
                cmd_imprimirdiario.Enabled = true;
            }
            m_diario = diario;
        }

        private void cmd_cancelar_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void cmd_imprimirsincosto_Click(object sender, System.EventArgs e)
        {
            try
            {
                loadcircle.Start();

                // With tipo "AB" and number 42 this gives "tipo=AB&num=42". Value.ToString drops
                // the edit format's zero padding.
                var argparams = "tipo=" + txt_tipo.Text + "&num=" + txt_numero.Value.ToString();

                clscom.Report_Init("srv_comp", "comp_trans_ncs_print", argparams, "comp_compra_head", "comp_compra_det");

                // imprimir
                clscom.Report_PrintExt2("");
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // Runs after both a successful print and a caught error, because the catch block does
            // not rethrow.
            loadcircle.Stop();
        }

        private void cmd_imprimirdiario_Click(object sender, System.EventArgs e)
        {
            try
            {
                loadcircle.Start();

                // The type is always DI. For example, m_diario 15 gives "tipo=DI&num=15".
                var argparams = "tipo=DI&num=" + m_diario.ToString();

                clscom.Report_Init("srv_cont", "cont_trans_diarios_print", argparams, "cont_diario_head", "cont_diario_det");

                // imprimir
                clscom.Report_PrintExt2("");
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();
        }
    }
}
