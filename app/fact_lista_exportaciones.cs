/*
 * Lists export records from the server and returns the exph_numero of the chosen row. Keys pressed
 * in the grid build the search text in the disabled txt_buscar. An edit empties the grid and sets
 * pendiente, and Enter then reloads with the new text; with nothing pending, Enter accepts the
 * selected row. GridLista_Cargar runs once on Shown with an empty filter, and each call takes a
 * new carga_id so that only the newest response is shown. The window position is restored on Load
 * and saved on close.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Input;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;


namespace sam3_api
{
    public partial class fact_lista_exportaciones : Form
    {
        public fact_lista_exportaciones()
        {
            InitializeComponent();
        }

        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Set only when cmd_ok_Click closes the dialog with OK.
        /// </summary>
        public long m_return_numero;

        private void fact_lista_proformas_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();            
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            // Because the text starts empty, the first load sends "buscar=" with no filter.
            txt_buscar.Text = "";
        }

        private void fact_lista_proformas_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_lista_proformas_Shown(object sender, EventArgs e)
        {
            GridLista_Cargar();
        }

        /// <summary>
        /// True when the search text has changed since the last load was requested; Enter uses it
        /// to choose between reloading and accepting.
        /// </summary>
        bool pendiente = false;
        int carga_id = 0;  // identifica la carga mas reciente
        /// <summary>
        /// The label shows "..." while waiting and "OK" after a valid response. A superseded call
        /// returns before stopping the spinner, leaving that to the newest call.
        /// </summary>
        private async void GridLista_Cargar()
        {

            pendiente = false;
            loadcircle.Start();
            label_registros.Text = "...";
            int id = ++carga_id;
            // Escaping keeps spaces and symbols intact in the query string; "A B" is sent as
            // "A%20B".
            mod_apiresp resp = await clscom.Api_Get("srv_export", "export_list_exportaciones", "buscar=" + Uri.EscapeDataString(txt_buscar.Text) );
            if (id != carga_id) return;  // una carga posterior ya esta en curso o terminada
            if (resp.valido)
            {
                JObject joResponse = JsonConvert.DeserializeObject<JObject>(resp.content);
                grid_lista.DataSource = JsonConvert.DeserializeObject<System.Data.DataTable>(joResponse["fact_export_head"].ToString());
                label_registros.Text = "OK";
            }
            loadcircle.Stop();
        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            var ascii = (int)e.KeyChar;
            // Backspace drops the last character: "AB" becomes "A", then "", and further presses
            // leave "". Only the first edit after a load empties the grid.
            if (ascii == (int)Keys.Back)
            {
                if (!pendiente)
                {
                    grid_lista.DataSource = new System.Data.DataTable();
                }
                pendiente = true;
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
            }
            else if (ascii == (int)Keys.Enter && pendiente)
            {
                GridLista_Cargar();
                // With pendiente cleared, the next Enter accepts a row instead of reloading.
                pendiente = false;
            }
            else if (ascii == (int)Keys.Enter && !pendiente)
            {
                cmd_ok.PerformClick();
            }
            else if (ascii == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            else
            {
                if (!pendiente)
                {
                    grid_lista.DataSource = new System.Data.DataTable();
                }

                // Any other key is appended upper-cased, so typing "ab" gives "AB".
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            e.Handled = true;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header row; without a selected data row it beeps and stays open.
            if (grid_lista.Row > 0)
            {
                DialogResult = DialogResult.OK;
                m_return_numero = Mycls.tolng(grid_lista[grid_lista.Row, "exph_numero"]);
                

                Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }
    }
}
