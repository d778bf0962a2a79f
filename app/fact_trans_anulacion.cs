/*
 * Modal void dialog: the caller fills the internal fields, shows it, and on an OK result performs
 * the void itself using the reason typed here. On load the text boxes other than the reason are
 * locked and taken out of the tab order. The window position is read from per-user settings on
 * load and saved back on close.
 */
using C1.Win.C1Input;
using System;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Void dialog for an invoice: shows the invoice read-only and asks for the reason. The caller
    /// posts the void when the dialog closes with OK.
    /// </summary>
    public partial class fact_trans_anulacion : Form
    {
        private System.ComponentModel.IContainer components = null;
        internal C1NumericEdit txt_fact_sucursal;
        internal C1TextBox txt_fact_tipo;
        internal C1NumericEdit txt_fact_numero;
        internal C1DateEdit txt_fecha;
        internal C1TextBox txt_cliente_nombre;
        internal C1TextBox txt_doc_tipo;
        internal C1NumericEdit txt_doc_estab;
        internal C1NumericEdit txt_doc_local;
        internal C1NumericEdit txt_doc_secuencial;
        internal C1TextBox txt_estadoauth;
        internal C1NumericEdit txt_total;
        internal C1TextBox txt_motivo;
        private tormerix.sam_button cmd_aceptar;
        private tormerix.sam_button cmd_cancelar;

        sam3_apiclass clscom = new sam3_apiclass();

        public fact_trans_anulacion()
        {
            InitializeComponent();
        }

        private void fact_trans_anulacion_Load(object sender, EventArgs e)
        {
            // Everything but the reason is shown read-only.
            foreach (Control c in Controls)
            {
                // Only controls placed directly on the form are visited; children of panels or
                // group boxes are not.
                if (c is C1TextBox && c != txt_motivo)
                {
                    ((C1TextBox)c).ReadOnly = true;
                    c.TabStop = false;
                }
            }
            // The current position is passed as the fallback, so the first opening keeps the
            // designer's placement.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_trans_anulacion_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmd_aceptar_Click(object sender, EventArgs e)
        {
            // A reason shorter than five characters after trimming keeps the dialog open. For
            // example, "  abc " trims to 3 characters and is rejected, while "error" passes.
            if (txt_motivo.Text.Trim().Length < 5)
            {
                clscom.msgerror("Debe ingresar el motivo de anulación", "");
                txt_motivo.Focus();
                return;
            }
            // Cancel and the close box end a modal dialog with DialogResult.Cancel, so only this
            // branch returns OK to the caller.
            DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
