/*
 * Dialog that re-validates discounts for one client, article line and filter, with a new expiry
 * date the user picks. The caller must call Transacc_Cargar before showing it, because the save
 * button starts disabled and only that method enables it. Saving posts the values as a query-style
 * string to the server, reports how many discounts were re-validated and closes with OK. If the
 * post fails, the form stays open. The window position is restored per user on load and saved on
 * close.
 */
using System;

using System.Windows.Forms;
using System.Data.SqlClient;


namespace sam3_api
{
    public partial class fact_mant_descuentos_reval : System.Windows.Forms.Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();

        public fact_mant_descuentos_reval()
        {
            InitializeComponent();
        }

        private void cxp_mant_proveedores_data_Load(object sender, EventArgs e)
        {
            // recupera valores guardados
            Left = sam3_core.GetSettingUsrInt(this.Name, "left", Left);
            // The current Left and Top, set by the designer and CenterParent, are the fallbacks
            // when no position has been saved yet.
            Top = sam3_core.GetSettingUsrInt(this.Name, "top", Top);
        }

        private void fact_mant_descuentos_data_Shown(object sender, EventArgs e)
        {

        }

        private void cxp_mant_proveedores_data_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void cxp_mant_proveedores_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // salva posision
            sam3_core.SaveSettingUsrInt(this.Name, "left", Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", Top);
        }

        private void cxp_mant_proveedores_data_KeyDown(object sender, KeyEventArgs e)
        {
            // The form has KeyPreview on, so Esc and F10 pressed without modifiers act as the
            // buttons even when a control has focus.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }

        /// <summary>
        /// The date defaults to 30 days from now; for example, loading on the 1st of a 31-day month
        /// proposes the 31st.
        /// </summary>
        public void Transacc_Cargar(long cliente, string cliente_nombre, int linea, string linea_desc, string filtro)
        {
            txt_cliente.Value = cliente;
            txt_cliente_nombre.Text = cliente_nombre;

            txt_linea.Value = linea;
            txt_linea_desc.Text = linea_desc;

            txt_filtro.Text = filtro;
            txt_fechafinal.Value = DateTime.Now.AddDays(30);
            cmd_grabar.Enabled = true;
        }

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        #region "Eventos estandares"

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSoloEnter_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        #endregion

        private async void cmd_grabar_Click(System.Object sender, System.EventArgs e)
        {
            string x = "";

            x += "cliente=" + txt_cliente.Value.ToString();
            x += "&linea=" + txt_linea.Value.ToString();
            // The filter is URL encoded, so any '&' or '=' it contains stays within this field.
            x += "&buscar=" + Uri.EscapeDataString(txt_filtro.Text);
            // The date is sent as yyyy-MM-dd, whatever the dd/MM/yyyy display format shows.
            x += "&fecha=" + Mycls.todate(txt_fechafinal.Value).ToString("yyyy-MM-dd");

            mod_apiresp res = await clscom.Api_Post("", "srv_fact", "fact_mant_descuentos_reval", x, true, e_servidor.local);

            if (res.valido)
            {
                // The response body holds the count of re-validated discounts, and zero or less is
                // reported as none found.
                long t = Mycls.tolng(res.content.Trim());
                if (t > 0)
                {
                    clscom.msginfo("Se re-validaron " + t.ToString() + " descuentos.", "");
                }
                else
                {
                    clscom.msginfo("No se encontraron descuentos para re-validar.", "");
                }

                // OK tells the caller the post succeeded, even when no discounts were found.
                this.DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // On a failed post the form stays open and focuses the date, so the user can
                // change it and try again.
                txt_fechafinal.Focus();
            }
        }

    }
}
