/*
 * A dialog that loads one client's credit term in days and credit limit from the "srv_cxc"
 * service, shows three sales figures with a suggested limit, and posts the edited term and limit
 * back. After creating the form, the caller must call Transacc_Modificar with the client id; it
 * fills the controls, enables saving and puts focus on the days field. The suggested limit is
 * recomputed from the summed sales and the days field whenever a changed days value is validated.
 * The window position is restored per user on load and saved on close.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json; 
using Newtonsoft.Json.Serialization;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using tormerix;

namespace sam3_api
{
    public partial class cxc_mant_cupos_data : Form
    {
        public cxc_mant_cupos_data()
        {
            InitializeComponent();
        }
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Elapsed-days count from the loaded record, added to 720 in the suggestion divisor; it
        /// stays 0 until a load succeeds.
        /// </summary>
        private int m_diastransucrridos = 0;

        private void cxp_mant_proveedores_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            //posicionar controles
            this.Left = sam3_core.GetSettingUsrInt(Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(Name, "top", this.Top);
        }

        private void fact_mant_descuentos_data_Shown(object sender, EventArgs e)
        {

        }

        private void cxp_mant_proveedores_data_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void cxp_mant_proveedores_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            //guardar configuración
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void cxp_mant_proveedores_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Only unmodified Escape and F10 are handled here; with KeyPreview on, the form sees
            // them before the focused control and routes them to the same click handlers as the
            // buttons.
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
        /// Fetches the current record for the id; on a response that is not valid the form closes,
        /// and exceptions are shown through msgerror_ex.
        /// </summary>
        public async void Transacc_Modificar(long id)
        {
            try
            {
                loadcircle.Start();
                txt_cliente.Value = id;

                //obtener datos actuales 
                mod_apiresp resp = await clscom.Api_Get("srv_cxc", "cxc_mant_cupos_get", "id=" + id.ToString());
                if (resp.valido)
                {
                    var data = JsonConvert.DeserializeObject<SamServer.mod_cxc_clientes_cupo>(resp.content);
                    txt_cliente_desc.Text = data.cliente_nombre;

                    // Tag keeps the last days value used for the suggestion, so txt_dias_Validated
                    // recalculates only on a real change.
                    txt_dias.Tag = data.cliente_credito_dias;
                    txt_dias.Value = data.cliente_credito_dias;
                    txt_ventas2.Value = data.cliente_ventas2;
                    txt_ventas1.Value = data.cliente_ventas1;
                    txt_ventas0.Value = data.cliente_ventas0;

                    label_ventas2.Text = "Ventas " + data.cliente_anio2;
                    label_ventas1.Text = "Ventas " + data.cliente_anio1;
                    label_ventas0.Text = "Ventas " + data.cliente_anio0;

                    // Must be set before CalcularSugerido, which reads it in its divisor.
                    m_diastransucrridos = data.cliente_cantdias0;
                    CalcularSugerido();

                    txt_cupo.Tag = data.cliente_credito;
                    txt_cupo.Value = data.cliente_credito;
                    // The designer leaves saving disabled, so it becomes possible only once a
                    // record has loaded.
                    cmd_grabar.Enabled = true;
                }
                else
                {
                    this.Close();
                    return;
                }

                txt_dias.Focus();
                txt_dias.SelectAll();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void CalcularSugerido()
        {
            // Example: sales of 100,000, 120,000 and 50,000 give 270,000; with 180 elapsed days
            // and a 30-day term, 270,000 / 900 * 30 = 9,000.
            decimal vtas = Mycls.todec(txt_ventas2.Value) + Mycls.todec(txt_ventas1.Value) + Mycls.todec(txt_ventas0.Value);
            txt_sugerido.Value = vtas / (720 + m_diastransucrridos) * Mycls.toint(txt_dias.Value);
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            try
            {
                loadcircle.Start();
                // Disabled while posting so a second click or F10 cannot send the record twice; it
                // is re-enabled afterwards, also after an error.
                cmd_grabar.Enabled = false;

                //recopilar datos
                SamServer.mod_cxc_clientes_cupo data = new SamServer.mod_cxc_clientes_cupo();

                // Only number, name, days and limit are sent; the sales and suggested fields are
                // for display only.
                data.cliente_num = Mycls.tolng(txt_cliente.Value);
                data.cliente_nombre = txt_cliente_desc.Text;
                data.cliente_credito_dias = Mycls.toint(txt_dias.Value);
                data.cliente_credito = Mycls.todec(txt_cupo.Value);

                //enviar datos al servidor
                var resp = await clscom.Api_Post(data, "srv_cxc", "cxc_mant_cupos_save");
                // On success, DialogResult OK tells the caller the save went through; otherwise
                // focus returns to the limit field for correction.
                if (resp.valido)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    txt_cupo.Focus();
                }
            }
            catch(Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            cmd_grabar.Enabled = true;
            loadcircle.Stop();
        }

        private void txt_dias_Validated(object sender, EventArgs e)
        {
            // Both sides are compared as ints, so formatting or decimal differences in the edit do
            // not trigger a recalculation.
            if (Mycls.toint(txt_dias.Tag) != Mycls.toint(txt_dias.Value))
            {
                CalcularSugerido();
                txt_dias.Tag = Mycls.toint(txt_dias.Value);
            }
        }
    }
}
