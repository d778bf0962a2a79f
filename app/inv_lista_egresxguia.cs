/*
 * Shows a searchable modal list of goods-issue records and returns the chosen record's type,
 * warehouse and number through public fields. The caller must set m_param_tipoie and m_param_bod
 * before showing the form, since the first load runs from Shown. Keys pressed in the grid build
 * the text in the disabled search box: typing or Backspace clears the grid and marks a search as
 * pending, Enter then reloads from the service, and Enter with nothing pending accepts the
 * selected row.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class inv_lista_egresxguia : Form
    {
        sam3_apiclass clscom = new sam3_apiclass();

        public int m_param_tipoie;
        public int m_param_bod;
        public DateTime m_param_fecha;


        public string m_return_tipo;
        public int m_return_bodega;
        public long  m_return_numero;


        /// <summary>
        /// True while the search text has changed since the last load; it decides whether Enter
        /// reloads or accepts.
        /// </summary>
        bool pendiente;
        /// <summary>
        /// Each load takes the next value; a response is used only if no newer load started
        /// meanwhile.
        /// </summary>
        int carga_id = 0;  // identifica la carga mas reciente

        public inv_lista_egresxguia()
        {
            InitializeComponent();
        }

        private void inv_lista_factsxegresar_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);


            txt_buscar.Text = "";
        }

        private void inv_lista_factsxegresar_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void inv_lista_factsxegresar_Shown(object sender, EventArgs e)
        {
            GridLista_Cargar();
        }



        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int vkey = e.KeyChar;


            // Backspace drops the last character, for example "AB" becomes "A" and "A" becomes "",
            // and does nothing to an empty text.
            if (vkey == (int)Keys.Back)
            {
                if (pendiente == false)
                {
                    GridLista.DataSource = new DataTable();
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
            else if (vkey == (int)Keys.Enter && pendiente == true) // Se presiona intro y esta pendiente 
            {
                GridLista_Cargar();
                pendiente = false;
            }
            else if (vkey == (int)Keys.Enter && pendiente == false) // Se presiona intro y no esta pendiente 
            {
                cmd_ok.PerformClick();
            }
            else if (vkey == (int)Keys.Escape) //  esc
            {
                cmd_cancelar.PerformClick();
            }
            else //  cuaquier otra tecla
            {

                // The grid is cleared only on the first edit after a load, so stale rows never sit
                // beside a changed search.
                if (pendiente == false)
                {
                    GridLista_Limpiar();
                }

                // The search box is disabled, so this append is the only way its text grows;
                // characters are stored uppercased.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;

            }

            e.Handled = true;
        }

        async void GridLista_Cargar()
        {
            pendiente = false;

            loadcircle.Start();


            try
            {
                // EscapeDataString keeps the search text from breaking the query, for example
                // "A&B" is sent as "A%26B".
                string param = "tipoie=" + m_param_tipoie.ToString()
                + "&bod=" + m_param_bod.ToString()
                + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);

                int id = ++carga_id;
                mod_apiresp x = await clscom.Api_Get("srv_inv", "inv_list_egresxguia", param, true, e_servidor.local);
                // If load 1 is still waiting when load 2 starts, load 1 returns here with id 1
                // against carga_id 2 and leaves both the grid and the spinner to load 2.
                if (id != carga_id) return;  // una carga posterior ya esta en curso o terminada

                if (x.valido)
                {
                    JObject res = JsonConvert.DeserializeObject<JObject>(x.content);

                    // The record count shown is the registros value of the first entry under
                    // config in the response.
                    label_registros.Text =  res["config"].First["registros"].ToString();

                    GridLista.DataSource = JsonConvert.DeserializeObject<DataTable>(res["fact_fact_head"].ToString());

                }

                GridLista.Focus();

                //Enfocamos grid
                if (GridLista.Rows.Count > 1)
                {
                    // Rows.Count above 1 means at least one data row beyond the header, so the
                    // current column is reset to the first one.
                    GridLista.Col = 0;
                }

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }


            loadcircle.Stop();
        }


        private void GridLista_Limpiar()
        {

            GridLista.DataSource = new DataTable();

        }



        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            if (GridLista.Row > 0)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;

                // Cells are read by column name, so these values do not depend on the order of the
                // grid's columns.
                m_return_tipo   = GridLista[GridLista.Row, "htrn_ie"].ToString();
                m_return_bodega = Mycls.toint(GridLista[GridLista.Row, "htrn_bodega"]);
                m_return_numero = Mycls.tolng(GridLista[GridLista.Row, "htrn_num"]);

                Close();
            }
            else
            {
                sam3_styles.Beep();
            }
 
        }

    }
}
