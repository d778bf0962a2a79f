/*
 * Shows a vehicle picker with type-to-search. Keys pressed in the grid build the search text in
 * the disabled txt_buscar box. Enter then either reloads the list from the server with that text
 * or, if nothing has changed, accepts the selected row. The pendiente flag records whether the
 * text changed since the last load. The first edit after a load clears the grid, so stale rows
 * can't be picked. The window position is saved on close and restored on load. OK returns the
 * plate, type and make through public fields.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System;
using System.Windows.Forms;
using System.Data; 

namespace sam3_api
{
    public partial class inv_lista_vehiculos : Form
    {
        /// <summary>
        /// These three stay null unless OK accepts a row.
        /// </summary>
        public string m_return_placa;
        public string m_return_tipo;
        public string m_return_marca;

        /// <summary>
        /// True when txt_buscar has been edited since the last load; it decides whether Enter
        /// searches or accepts.
        /// </summary>
        private bool pendiente = false; 
        private sam3_apiclass clscom = new sam3_apiclass();

        public inv_lista_vehiculos()
        {
            InitializeComponent();
        }

        private void cxc_lista_clientes_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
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
            // Clearing the text first makes the first load send an empty search value.
            txt_buscar.Text = "";
            GridLista_Cargar();
        }

        private async void GridLista_Cargar()
        {
            // Reset before the await. The Enter branch of GridLista_KeyPress also resets it once
            // this method yields at its first await.
            pendiente = false;
            loadcircle.Start();
            try
            {
                // EscapeDataString makes the text safe for a query string, e.g. "ABC 1" is sent as
                // "buscar=ABC%201".
                mod_apiresp resultado = await clscom.Api_Get("srv_inv", "inv_list_vehiculos", "buscar=" + Uri.EscapeDataString(txt_buscar.Text), true, e_servidor.local); 
                if(resultado.valido==true)
                {
                    JObject response = JsonConvert.DeserializeObject<JObject>(resultado.content);
                    Grid_Lista.DataSource = JsonConvert.DeserializeObject<DataTable>(response["inv_vehiculos"].ToString());
                }

                // Focus goes back to the grid so further typing keeps reaching GridLista_KeyPress;
                // the column is set only when at least one data row exists.
                Grid_Lista.Focus();
                if (Grid_Lista.Rows.Count > 1)
                {
                    Grid_Lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", ""); 
            }


            loadcircle.Stop();
        }

        private void GridLista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int tecla = (int)(char)e.KeyChar;
            // Backspace arrives as KeyChar '\b' (8), which equals Keys.Back.
            if (tecla == (int)Keys.Back)//backspace
            {
                if(!pendiente)
                {
                    Grid_Lista.DataSource = new DataTable(); 
                }
                pendiente = true;
                // Drops the last character, e.g. "ABC" becomes "AB" and "A" becomes "". An empty
                // text stays empty but still counts as a pending edit.
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length==1)
                {
                    txt_buscar.Text = "";
                }
            }
            else if (tecla == (int)Keys.Enter && pendiente == true)//enter
            {
                GridLista_Cargar();
                pendiente = false;
            }
            else if(tecla==(int)Keys.Enter && pendiente==false)
            {
                cmd_ok.PerformClick();
            }
            else if (tecla == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            else
            {
                // Any other character is upper-cased and appended, e.g. pressing "a" after "AB"
                // gives "ABA". Only the first edit after a load clears the grid.
                if (pendiente == false)
                {
                    Grid_Lista.DataSource = new DataTable(); 
                }
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true; 
            }
            // Every key is marked handled, so the grid does not move its selection on its own for
            // typed characters.
            e.Handled = true; 
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            if (Grid_Lista.Row > 0)
            {
                // Cells are read by column name, so these three columns must exist in the loaded
                // data.
                m_return_placa = Grid_Lista[Grid_Lista.Row, "tran_placa"].ToString();
                m_return_tipo = Grid_Lista[Grid_Lista.Row, "tran_tipo"].ToString();
                m_return_marca = Grid_Lista[Grid_Lista.Row, "tran_marca"].ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            sam3_styles.Beep();
        }
    }
}
