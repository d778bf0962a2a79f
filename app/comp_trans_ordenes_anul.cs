/*
 * Voids a purchase order. The caller passes the order type and number through CargarForm before
 * showing the dialog, and the user types a reason. Saving posts that reason, with the type and
 * number, through clscom.Api_Post. On a valid result the dialog closes with DialogResult.OK. On
 * any other result, or an exception, it stays open for another try. The window position is
 * restored on load and saved on close, keyed by the form's Name.
 */
using System;
using System.Windows.Forms;
using sam3_api;

namespace sam3_api
{
    public partial class comp_trans_ordenes_anul : Form
    {
        /// <summary>
        /// Shared helper used for message boxes and the server call.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public comp_trans_ordenes_anul()
        {
            InitializeComponent();
        }

        private void inv_trans_egresos_anul_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void inv_trans_egresos_anul_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void inv_trans_ingresos_anul_KeyDown(object sender, KeyEventArgs e)
        {
            // Only plain F10 with no modifier triggers a save; the form's KeyPreview lets this run
            // before the focused control sees the key.
            if ((e.KeyCode == Keys.F10) && (e.Control == false) && (e.Shift == false) && (e.Alt == false))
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
            sam3_core.KeysProcessEvent(sender, e);
        }

        /// <summary>
        /// Must run before the dialog is shown, since the save reads these two read-only fields.
        /// </summary>
        public void CargarForm(string tipo, long num)
        {
            txt_tipo.Text = tipo;
            txt_numero.Value = num;
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // The trimmed reason needs at least five characters; "  abc  " trims to 3 and gets the
            // warning instead.
            if (txt_motivo.Text.Trim().Length >= 5)
            {
                var procesado = false;
                if (clscom.msgyesno("Confirma la anulación de la transacción?"))
                {
                    try
                    {
                        loadcircle.Start();
                        // Disabling the button blocks a second post while the await is pending.
                        this.cmd_grabar.Enabled = false;
                        // The reason goes as the body, and type and number as a query string, e.g.
                        // "tipo=X&num=12".
                        var result = await clscom.Api_Post(txt_motivo.Text, "srv_comp", "comp_trans_ordenes_data_anul",
                            "tipo=" + txt_tipo.Text + "&num=" + txt_numero.Value);
                        if (result.valido == true)
                        {
                            procesado = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        clscom.msgerror_ex(ex);
                    }
                    // Reached after both the success path and a caught exception.
                    loadcircle.Stop();
                    if (procesado)
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        txt_motivo.Focus();
                        this.cmd_grabar.Enabled = true;
                    }
                }
            }
            else
            {
                clscom.msgexcl("Debe ingresar el motivo de anulación", "");
                txt_motivo.Focus();
            }
        }
    }
}
