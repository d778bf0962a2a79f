/*
 * Lists a customer's invoices, filtered by search text typed while the grid has focus, and returns
 * the branch, type and number of the chosen invoice. Once the form is shown, Lista_Cargar sends
 * the customer and the search text to the server and binds "fact_fact_head" to the grid.
 * Keystrokes on the grid edit the disabled txt_buscar and clear the grid. Enter then reloads with
 * the new text, while Enter with no pending edit accepts the selected row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using brilevia;

namespace sam3_api
{
    public partial class fact_trans_puntodev_listfact : Form
    {

        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// True once the search text has been edited since the last load. While it is true, Enter
        /// reloads instead of accepting.
        /// </summary>
        private bool pendiente = false;

        private long m_param_cliente { get; set; } // Sera el cliente receptor 
        public int m_return_sucursal { get; set; }
        public string m_return_tipo { get; set; }
        public long m_return_numero { get; set; }

        public fact_trans_puntodev_listfact(long cliente)
        {
            InitializeComponent();
            m_param_cliente = cliente;
        }

        private void fact_lista_proformas_Load(object sender, System.EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // Clears the search box so the first load sends an empty search.
            txt_buscar.Text = "";
        }

        private void fact_lista_proformas_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_lista_proformas_Shown(object sender, EventArgs e)
        {
            Lista_Cargar();
        }

        private async void Lista_Cargar()
        {
            try
            {
                // This is reset before the request, so a key typed while the request runs marks
                // the search pending again.
                pendiente = false;
                loadcircle.Start();
                label_registros.Text = "...";
                // The search text is sent URL-encoded. An empty string lists everything the server
                // returns for the customer.
                string strparam = "cliente=" + m_param_cliente.ToString() + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);
                mod_apiresp apiresp = await clscom.Api_Get("srv_fact", "fact_trans_devpos_listfacts", strparam, true);
                if (apiresp.valido)
                {
                    dynamic y = JsonConvert.DeserializeObject<JObject>(apiresp.content);
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(y["fact_fact_head"].ToString());
                    // The label shows "..." while loading and "OK" after a valid response. It
                    // stays "..." if the response is invalid or an exception occurs.
                    label_registros.Text = "OK";
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int charcode = e.KeyChar;
            if (charcode == (int)Keys.Back)
            {
                // Backspace
                if (!pendiente)
                {
                    // The grid is emptied only on the first edit after a load, so stale results
                    // never sit beside an edited search.
                    grid_lista.DataSource = new DataTable();
                }
                pendiente = true;
                // For example, "ABC" becomes "AB" and "A" becomes "". Backspace on an empty search
                // still marks the search pending.
                if (txt_buscar.Text.Length>1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
            }
            else if (charcode == (int)Keys.Enter && pendiente)
            {
                Lista_Cargar();
                pendiente = false;
            }
            else if (charcode == (int)Keys.Enter && !pendiente)
            {
                // Enter with no pending edit accepts the selected row.
                cmd_ok.PerformClick();
            }
            else if (charcode == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            else
            {
                if (!pendiente)
                {
                    grid_lista.DataSource = new DataTable();
                }
                // Any other character is appended in upper case, e.g. typing "a" after "FA" gives
                // "FAA".
                txt_buscar.Text += e.KeyChar.ToString().ToUpper();
                pendiente = true;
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
            // Row 0 is the header, so only a selected data row is accepted; otherwise it beeps.
            if (grid_lista.Row > 0)
            {
                DialogResult = DialogResult.OK;
                // The three return values are read by column name from the selected row.
                m_return_sucursal = Mycls.toint(grid_lista[grid_lista.Row,"facth_sucursal"]);
                m_return_tipo = grid_lista[grid_lista.Row,"facth_tipo"].ToString();
                m_return_numero = Mycls.tolng(grid_lista[grid_lista.Row,"facth_numero"]);
                Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }
    }
}
