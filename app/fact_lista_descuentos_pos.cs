/*
 * Shows discounts for the branch, article and line set in m_param_suc, m_param_articulo and
 * m_param_linea, and returns one value of the chosen row in m_return_prc. The caller fills the
 * m_param fields before showing the form. Once the form is visible, Load_Data fetches the list and
 * binds it to the grid. Enter and Esc on the grid go to the OK and Cancel buttons.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;

namespace sam3_api
{
    public partial class fact_lista_descuentos_pos : Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();
        public int m_param_suc;
        public int m_param_linea;
        public string m_param_articulo;
        public decimal m_return_prc;

        public fact_lista_descuentos_pos()
        {
            InitializeComponent();
        }

        private void fact_lista_autorizaciones_Load(object sender, System.EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_lista_autorizaciones_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_lista_autorizaciones_Shown(object sender, EventArgs e)
        {
            // Load_Data is async void, so this handler returns at the first await and the form
            // stays responsive during the request.
            Load_Data();
        }

        private async void Load_Data()
        {
            try
            {
                loadcircle.Start();
                string strparam = "suc=" + m_param_suc.ToString() + "&art=" + m_param_articulo + "&linea=" + m_param_linea.ToString();
                mod_apiresp apiresp = await clscom.Api_Get("srv_pos", "fact_list_descuentos_pos_seleccion", strparam, true);
                if (apiresp.valido)
                {
                    dynamic y = JsonConvert.DeserializeObject<JObject>(apiresp.content);
                    // The response must hold a "fact_descuentos_pos" array; if the key is missing,
                    // the ToString call throws and the catch below reports it.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(y["fact_descuentos_pos"].ToString());
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // This sits after the try so the spinner stops on success, on an invalid response and
            // on an exception.
            loadcircle.Stop();
        }
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {

            int charcode = e.KeyChar;
            if (charcode == (int)Keys.Enter)
            {
                cmd_ok.PerformClick();
            }
            else if (charcode == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            e.Handled = true;
        }

        private void cmd_cancelar_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmd_ok_Click(object sender, System.EventArgs e)
        {
            // Row 0 is the header, so only a selected data row is accepted; an empty list just
            // beeps.
            if (grid_lista.Row > 0)
            {
                DialogResult = DialogResult.OK;
                // Takes column index 0 of the selected row and converts it with Mycls.todec.
                m_return_prc = Mycls.todec(grid_lista[grid_lista.Row,0]);
                Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }
    }
}
