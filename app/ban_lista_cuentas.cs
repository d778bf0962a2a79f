/*
 * Shows a dialog listing bank accounts fetched from the server and passes the chosen one back to
 * the caller through m_return_cta. Load restores the window position saved by FormClosed. The
 * fetch waits until Shown, so the window is already up while the spinner runs. In the grid, Enter
 * clicks OK and Escape clicks Cancel. OK copies the first two columns of the selected row and
 * closes with DialogResult.OK.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Windows.Forms;
using System;
using System.Data; 

namespace sam3_api
{
    public partial class ban_lista_cuentas : Form
    {
        /// <summary>
        /// Starts in the not-found state (encontrado 0, empty strings), so a caller that reads it
        /// after Cancel gets that state; only cmd_ok_Click sets encontrado to 1.
        /// </summary>
        public SamServer.mod_ban_bancoctas_mini m_return_cta = new SamServer.mod_ban_bancoctas_mini() {encontrado=0, bancta_cuenta="", bancta_descripcion="" } ; 
        private sam3_apiclass clscom = new sam3_apiclass(); 
        
        
        
        public ban_lista_cuentas()
        {
            InitializeComponent();
        }

        private void fact_lista_autorizaciones_Load(object sender, EventArgs e)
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
            Load_Data(); 
        }

        private async void Load_Data()
        {
            try
            {
                loadcircle.Start();


                // The request is sent with an empty parameter string, so every account is listed.
                mod_apiresp resultado = await clscom.Api_Get("srv_ban", "ban_list_cuentas", "", true, e_servidor.local);

                if (resultado.valido == true)
                {
                    JObject response = JsonConvert.DeserializeObject<JObject>(resultado.content);
                    // The "ban_bancoctas" property is turned back into JSON text and parsed as a
                    // DataTable. When the response is not valid, the grid keeps its previous
                    // source.
                    grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(response["ban_bancoctas"].ToString());
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            // Placed after the try/catch so the spinner stops whether the request succeeded, came
            // back invalid or threw.
            loadcircle.Stop();
        }
         
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar for Enter is '\r' (13) and for Escape is 27, the same numbers as Keys.Enter
            // and Keys.Escape, so the casts compare correctly.
            int keyval = (int)(char)e.KeyChar;
            if (keyval == (int)Keys.Enter)//enter key
            {
                cmd_ok.PerformClick();
            }
            else if (keyval == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            // Every key is marked handled, so the grid never acts on key presses itself.
            e.Handled = true;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the grid's header row (Rows.Count starts at 1), so only a data row is
            // accepted; any other case beeps and leaves the dialog open.
            if (grid_lista.Row > 0)
            {
                this.DialogResult = DialogResult.OK;
                m_return_cta.encontrado = 1; 
                // Reads by column index, so the order of the columns in the grid decides which
                // values are returned.
                m_return_cta.bancta_cuenta = grid_lista[grid_lista.Row, 0].ToString();
                m_return_cta.bancta_descripcion = grid_lista[grid_lista.Row, 1].ToString();
                this.Close();
                return;


            }
            sam3_styles.Beep();
        }
    }
}
