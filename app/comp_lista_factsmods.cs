/*
 * A modal picker that lists a provider's documents and returns the one the user chooses. Showing
 * the form sends the provider, document number and search text to
 * "srv_comp"/"comp_list_documentosmod" and binds the returned "comp_compra_head" table to the
 * grid. Keys pressed in the grid edit the search text instead of moving the cursor. Enter after an
 * edit reloads the list; Enter with no pending edit accepts the selected row, copying its fields
 * into the m_return_* fields and closing with OK. The window's position is stored per user when it
 * closes and restored when it loads.
 */
using System;
using System.Data;
using System.Net.Http;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class comp_lista_factsmods : Form
    {
        // --------------------------PARAMETROS DE ENTRADA------------------------
        public long m_param_proveedor = 0;
        /// <summary>
        /// Set both input fields before showing the form, because the Shown handler sends them in
        /// the first query.
        /// </summary>
        public int  m_param_comp = 0;
        // --------------------------PARAMETROS DE SALIDA--------------------------
        public int    m_return_comp = 0;
        /// <summary>
        /// The output fields are written only when a row is accepted; after Cancel they keep these
        /// defaults.
        /// </summary>
        public int    m_return_estab = 0;
        public int    m_return_local = 0;
        public string m_return_autorizacion = "";
        public string m_return_doc = "";

        /// <summary>
        /// True when the search text has changed since the last load, so the grid is empty and
        /// Enter must search instead of accept.
        /// </summary>
        private bool pendiente;
        int carga_id = 0;  // identifica la carga mas reciente
        private sam3_apiclass clscom      = new sam3_apiclass();

        public comp_lista_factsmods() => InitializeComponent();

        private void comp_lista_efactdocrecib_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void comp_lista_efactdocrecib_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void comp_lista_efactdocrecib_Shown(object sender, EventArgs e)
        {
            txt_buscar.Text = "";
            GridLista_Cargar();
        }

        private async void GridLista_Cargar()
        {
            try
            {
                loadcircle.Start();
                String m_param;

                m_param = "prov=" + this.m_param_proveedor.ToString();
                m_param += "&comp=" + this.m_param_comp.ToString();
                // The search text goes into the query URL-encoded.
                m_param += "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);

                // Each load takes a new id. If loads 1 and 2 overlap and load 1 answers after load
                // 2 has started, 1 != 2 and its result is dropped.
                int id = ++carga_id;
                mod_apiresp res = await clscom.Api_Get("srv_comp", "comp_list_documentosmod", m_param);
                // This early return skips the focus and spinner stop below, leaving the spinner to
                // the newer load.
                if (id != carga_id) return;  // una carga posterior ya esta en curso o terminada

                // When the response is not valid the grid keeps whatever it held, and nothing is
                // reported here.
                if (res.valido == true)
                {
                    JObject jObject_res = JsonConvert.DeserializeObject<JObject>(res.content);
                    DataTable dt_comph = JsonConvert.DeserializeObject<DataTable>(jObject_res["comp_compra_head"].ToString());
                    grid_lista.DataSource = dt_comph;
                }
            }
            catch (Exception fail)
            {
                clscom.msgerror_ex(fail);
            }
            // Runs after a bound result, an invalid response or a caught exception alike.
            grid_lista.Focus();
            loadcircle.Stop();
        }


        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int key = e.KeyChar;

            if (key == (int)Keys.Back)
            {
                // Only the first edit after a load clears the grid, so rows that may not match the
                // new text are not shown.
                if (pendiente == false) grid_lista.DataSource = new DataTable();

                pendiente = true;
                // Backspace on empty text still marks a search pending, so Enter reloads with the
                // same empty search.
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }

            }
            else if (key == (int)Keys.Enter && pendiente == true)
            {
                GridLista_Cargar();
                pendiente = false;
            }
            else if (key == (int)Keys.Enter && pendiente == false)
            {
                cmd_ok.PerformClick();
            }
            else if (key == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            else
            {
                if (pendiente == false) grid_lista.DataSource = new DataTable();

                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            // Every key is marked handled, so the grid takes no action of its own on it.
            e.Handled = true;
        }


        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the grid's header row, so only a positive index is a data row; an empty
            // list beeps instead.
            if (grid_lista.Row > 0)
            {
                // These column names must match fields in the returned comp_compra_head table.
                this.m_return_comp = Mycls.toint(grid_lista[grid_lista.Row, "comph_comprobante"]);
                this.m_return_autorizacion = grid_lista[grid_lista.Row, "comph_autorizacion"].ToString();
                this.m_return_estab = Mycls.toint(grid_lista[grid_lista.Row, "comph_doc_estb"]);
                this.m_return_local = Mycls.toint(grid_lista[grid_lista.Row, "comph_doc_loc"]);
                this.m_return_doc = grid_lista[grid_lista.Row, "comph_doc_fact"].ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }

    }
}
