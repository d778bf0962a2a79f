/*
 * Shows a dialog that lists bank accounts fetched from the API and lets the user pick one. When
 * the form is first shown, GridLista_Cargar requests the list from the "srv_ban" service and binds
 * the "cont_cuentas" array to the grid as a DataTable, with the spinner running meanwhile. Enter
 * accepts the selected row and Esc cancels. On accept, the account code and name are stored in
 * public fields and the dialog closes with DialogResult.OK. The window position is saved per user
 * on close and restored on load.
 */
using System;
using System.Windows.Forms;
using tormerix;
using Newtonsoft.Json.Linq;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace sam3_api
{
    public partial class ban_lista_ctasdisponibles : Form
    {

        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Set only by cmd_ok_Click when a data row is chosen, so callers should read these fields
        /// only after DialogResult.OK.
        /// </summary>
        public string m_return_cuenta;
        public string m_return_desc;

        public ban_lista_ctasdisponibles()
        {
            InitializeComponent();
        }
        private void cxc_lista_clientes_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Restores the position saved under this form's Name; the designer's Left and Top are
            // the fallback when no setting exists.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cxc_lista_clientes_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);

        }

        private void cxc_lista_clientes_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cxc_lista_clientes_Shown(object sender, EventArgs e)
        {
            // Loading here rather than in Load lets the window appear before the request runs,
            // with the spinner visible.
            GridLista_Cargar();
        }

        private async void GridLista_Cargar()
        {
            loadcircle.Start();
            try
            {
                var resp = await clscom.Api_Get("srv_ban", "ban_lista_ctasdisponibles");
                // If the response is not valid, the grid keeps only its header row and no message
                // is shown here.
                if (resp.valido)
                {
                    JObject jsonString = JsonConvert.DeserializeObject<JObject>(resp.content);
                    Grid_Lista.DataSource = JsonConvert.DeserializeObject<DataTable>(jsonString["cont_cuentas"].ToString());
                }
                Grid_Lista.Focus();
                // The designer's count of 1 is the header row, so a count above 1 means at least
                // one account loaded.
                if (Grid_Lista.Rows.Count > 1) { Grid_Lista.Col = 0; }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int keyAscii = e.KeyChar;
            if (keyAscii == (int)Keys.Enter) //enter
            {
                cmd_ok.PerformClick();
            }
            else if (keyAscii == (int)Keys.Escape) // esc
            {
                cmd_cancelar.PerformClick();
            }
            // Every key is marked handled, so typed characters never reach the grid.
            e.Handled = true;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so only a data row is accepted; otherwise the dialog beeps and
            // stays open.
            if (Grid_Lista.Row > 0)
            {
                m_return_cuenta = Grid_Lista[Grid_Lista.Row, "cta_codigo"].ToString();
                m_return_desc = Grid_Lista[Grid_Lista.Row, "cta_nombre"].ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            sam3_styles.Beep();
        }
    }
}
