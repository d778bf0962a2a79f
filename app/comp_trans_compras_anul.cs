/*
 * Collects the reason for cancelling a purchase transaction and posts it to the server. Before
 * showing the form, the caller must call CargarForm to fill the read-only type and number. The
 * save button, or F10, checks the reason, asks for confirmation and then posts type, number and
 * reason. On a valid reply the form closes with DialogResult.OK; otherwise it stays open so the
 * user can retry. The window position is restored from the user's settings on load and saved on
 * close.
 */
using System;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class comp_trans_compras_anul : Form
    {
        public comp_trans_compras_anul()
        {
            InitializeComponent();
        }

        // Declaraciones
        private sam3_apiclass clscom = new sam3_apiclass();

        private void inv_trans_egresos_anul_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Position is read under this form's Name, with the current value passed as the third
            // argument.
            Left = sam3_core.GetSettingUsrInt(this.Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(this.Name, "top", Top);
        }

        private void inv_trans_egresos_anul_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", Top);
        }

        private void inv_trans_ingresos_anul_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F10 with no modifiers triggers saving, and KeyPreview lets the form see it
            // before the focused control does.
            if (e.KeyCode == System.Windows.Forms.Keys.F10 && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txt_motivo_TextChanged(object sender, EventArgs e)
        {

        }

        private void txt_motivo_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        public void CargarForm(string tipo, long num)
        {
            txt_tipo.Text = tipo;
            txt_numero.Value = num;
        }
        
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // The reason must keep at least 5 characters after trimming: "  abc  " trims to 3 and
            // is rejected.
            if (txt_motivo.Text.Trim().Length < 5)
            {
                clscom.msgexcl("Debe ingresar el motivo de anulación");
                txt_motivo.Focus();
                return;
            }
            bool procesado = false;
            if (clscom.msgyesno("Confirma la anulación de la transacción?"))
            {
                try
                {
                    loadcircle.Start();
                    // Disabling the button while awaiting blocks a second post of the same
                    // cancellation.
                    cmd_grabar.Enabled = false;
                    // Builds a query-style string, for example "tipo=FC&num=12".
                    string datos = ("tipo=" + txt_tipo.Text) + "&" + "num=" + txt_numero.Value.ToString();
                    var packclass = await clscom.Api_Post(txt_motivo.Text, "srv_comp", "comp_trans_compras_data_anul", datos);
                    if (packclass.valido)
                    {
                        procesado = true;
                    }
                }
                catch (Exception ex)
                {
                    clscom.msgerror_ex(ex);
                }
                // Runs after both success and a caught exception, so the spinner never keeps
                // running.
                loadcircle.Stop();
                if (procesado)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    txt_motivo.Focus();
                    // Re-enabled only on failure, so the user can correct the reason and retry.
                    cmd_grabar.Enabled = true;
                }
            }
        }
    }
}
