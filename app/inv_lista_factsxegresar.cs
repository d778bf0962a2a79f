/*
 * Shows a list of records fetched from the "srv_inv" service for the warehouse and client set by
 * the caller, and lets the user pick one. Keys typed in the grid build a search string in the
 * disabled text box. Enter reloads when that string has changed, and otherwise confirms the
 * selected row. The caller sets m_param_bod and m_param_cliente before showing the form, and reads
 * the m_return_* fields after an OK result.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Windows.Forms;


namespace sam3_api
{
    public partial class inv_lista_factsxegresar : Form
    {
        sam3_apiclass clscom = new sam3_apiclass();
        public int m_param_bod;
        public long m_param_cliente;
        public string m_return_tipo;
        public int m_return_sucursal;
        public long m_return_numero;
        /// <summary>
        /// True when the search text has changed since the last load, so the next Enter reloads
        /// instead of confirming.
        /// </summary>
        private bool pendiente;
        int carga_id = 0;  // identifica la carga mas reciente

        public inv_lista_factsxegresar()
        {
            InitializeComponent();
        }

        private void inv_lista_factsxegresar_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Restores the position saved per user under this form's Name; the designer position
            // is the default.
            this.Left = (int)sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = (int)sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            txt_buscar.Text = "";
        }

        private void inv_lista_factsxegresar_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void inv_lista_factsxegresar_Shown(object sender, EventArgs e)
        {
            // The first load runs once the form is already on screen.
            GridLista_Cargar();
        }

        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int key = e.KeyChar;
            // The first edit after a load empties the grid, so old rows are not read as results
            // for the new filter. For example, "ABC" becomes "AB", and an empty text stays empty
            // but is still marked pending.
            if (key == (int)Keys.Back)
            {
                if (!pendiente)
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
                // Other keys are appended in upper case: typing 'a' after "AB" gives "ABA".
                if (!pendiente)
                {
                    GridLista_Limpiar();
                }
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            // Marked handled so the grid does not act on these keys itself.
            e.Handled = true;
        }

        private async void GridLista_Cargar()
        {

            // Cleared first, so keys typed while the request runs start a new pending search.
            pendiente = false;
            loadcircle.Start();
            try
            {
                // The search text is appended URL-encoded.
                string filtros = "bod=" + m_param_bod.ToString() + "&cliente=" + m_param_cliente.ToString() + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);
                // The id is taken before the await. If two loads get ids 1 and 2, then carga_id is
                // already 2 when reply 1 arrives, and reply 1 is dropped.
                int id = ++carga_id;
                var rsp = await clscom.Api_Get("srv_inv", "inv_list_factsxegresar", filtros);
                if (id != carga_id) return;  // una carga posterior ya esta en curso o terminada
                if (rsp.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(rsp.content);
                    // The count is read from the first entry under "config". An invalid response
                    // leaves the label and grid as they were.
                    label_registros.Text = data["config"].First["registros"].ToString();
                    GridLista.DataSource = JsonConvert.DeserializeObject<DataTable>(data["fact_fact_head"].ToString());
                }

                GridLista.Focus();
                // Row 0 is the header, so a count above 1 means at least one data row.
                if (GridLista.Rows.Count > 1)
                {
                    GridLista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        private void GridLista_Limpiar()
        {
            GridLista.DataSource = new DataTable();
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header; with no data row selected the form beeps and stays open.
            if (GridLista.Row > 0)
            {
                this.DialogResult = DialogResult.OK;
                m_return_tipo = GridLista[GridLista.Row, "facth_tipo"].ToString();
                m_return_sucursal = Mycls.toint(GridLista[GridLista.Row, "facth_sucursal"]);
                m_return_numero = Mycls.tolng(GridLista[GridLista.Row, "facth_numero"]);
                Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }
    }

}
