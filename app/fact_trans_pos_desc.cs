/*
 * Shows one sale line's article, description and price as read-only fields and lets the user enter
 * a discount percentage. It displays the resulting final price. It closes with OK only when the
 * percentage lies between 0 and 100 inclusive.
 */
using C1.Win.C1Input;
using System;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Asks for the discount percentage of one sale line, showing the price it applies to. The
    /// caller reads txt_prc_desc when the dialog closes with OK.
    /// </summary>
    public partial class fact_trans_pos_desc : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal C1TextBox txt_articulo;
        internal C1TextBox txt_descripcion;
        internal C1NumericEdit txt_precio;
        internal C1NumericEdit txt_prc_desc;
        internal C1NumericEdit txt_precio_final;
        private tormerix.sam_button cmd_aceptar;
        private tormerix.sam_button cmd_cancelar;
        sam3_apiclass clscom = new sam3_apiclass();

        public fact_trans_pos_desc(string articulo, string descripc, decimal precio, decimal prcdesc)
        {
            InitializeComponent();
            txt_articulo.Text = articulo;
            txt_descripcion.Text = descripc;
            txt_precio.Value = precio;
            txt_prc_desc.Value = prcdesc;
            txt_articulo.ReadOnly = txt_descripcion.ReadOnly = txt_precio.ReadOnly = txt_precio_final.ReadOnly = true;
            // Calling the handler with null sender and args fills the final price from the values
            // just set. Without it, the final price would not reflect the initial discount.
            txt_prc_desc_ValueChanged(null, null);
        }

        private void txt_prc_desc_ValueChanged(object sender, EventArgs e)
        {
            // The final price is price times (1 minus percent/100), passed to Mycls.round with 4.
            // For example, a price of 50 with a 10 percent discount gives 50 × 0.9 = 45.
            txt_precio_final.Value = Mycls.round(Mycls.todec(txt_precio.Value) * (1 - Mycls.todec(txt_prc_desc.Value) / 100), 4);
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_aceptar_Click(object sender, EventArgs e)
        {
            decimal prc = Mycls.todec(txt_prc_desc.Value);
            // A percentage out of range, such as -5 or 120, shows an error and moves focus back to
            // the percentage field. The dialog stays open.
            if (prc < 0 || prc > 100)
            {
                clscom.msgerror("Porcentaje de descuento no válido.", "");
                txt_prc_desc.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
