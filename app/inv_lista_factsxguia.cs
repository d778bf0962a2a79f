/*
 * A dialog for picking one invoice from a server-fetched list, filtered by text typed while the
 * grid has focus. The first load runs when the form is shown. Keystrokes in the grid edit the
 * search text and mark it pending; Enter then reloads with that text, or, when nothing is pending,
 * accepts the selected row. Accepting copies the row's type, branch and number into the public
 * return fields and closes with OK. The window position is restored per user on load and saved on
 * close.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace sam3_api
{
    public partial class inv_lista_factsxguia : Form
    {
        sam3_apiclass clscom = new sam3_apiclass();
        public int m_param_suc;
        public DateTime m_param_fecha;
        public string m_return_tipo;
        public int m_return_sucursal;
        public Int64 m_return_numero;
        /// <summary>
        /// True while the search text has changed since the last load, so Enter reloads instead of
        /// accepting.
        /// </summary>
        bool pendiente;
        int carga_id = 0;  // identifica la carga mas reciente

        public inv_lista_factsxguia()
        {
            InitializeComponent();
        }

        private void inv_lista_factsxegresar_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            txt_buscar.Text = "";
        }

        private void inv_lista_factsxegresar_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void inv_lista_factsxegresar_Shown(object sender, EventArgs e)
        {
            GridLista_Cargar();
        }

        /// <summary>
        /// Every key is marked handled, so the grid never acts on it itself; the grid only routes
        /// typing into the search box. Example: text "AB" plus Backspace gives "A", and the next
        /// Enter reloads the list with "A".
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int tecla = (int)(e.KeyChar);

            // Only the first edit after a load clears the grid, so stale rows are not shown beside
            // new search text.
            if (tecla == (int)Keys.Back)
            {
                if (pendiente == false)
                {
                    GridLista.DataSource = new DataTable();
                }
                pendiente = true;
                // Backspace on empty text leaves it empty but still marks it pending, so Enter
                // reloads the unfiltered list.
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
            }
            else if ((tecla == (int)Keys.Enter) && (pendiente == true))
            {
                GridLista_Cargar();
                pendiente = false;
            }
            else if ((tecla == (int)Keys.Enter) && (pendiente == false))
            {
                cmd_ok.PerformClick();
            }
            else if (tecla == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            else
            {
                if (pendiente == false)
                {
                    GridLista_Limpiar();
                }

                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            e.Handled = true;
        }

        async private void GridLista_Cargar()
        {
            pendiente = false;
            String strvalue;
            mod_apiresp apiresp;

            loadcircle.Start();
            try
            {
                strvalue = "suc=" + m_param_suc.ToString()
                    + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);

                // Each load takes a new id. A reply that arrives after a newer load has started is
                // dropped, so a slow older reply cannot overwrite newer results; the newer load
                // stops the spinner.
                int id = ++carga_id;
                apiresp = await clscom.Api_Get("srv_inv", "inv_list_factsxguia", strvalue, true, e_servidor.local);
                if (id != carga_id) return;  // una carga posterior ya esta en curso o terminada
                if (apiresp.valido == true)
                {
                    JObject json = JsonConvert.DeserializeObject<JObject>(apiresp.content);
                    // The count label shows the "registros" value of the first entry under
                    // "config".
                    label_registros.Text = ((dynamic)json["config"].First)["registros"].ToString();
                    GridLista.DataSource = (DataTable)JsonConvert.DeserializeObject<DataTable>(json["fact_fact_head"].ToString());

                }
                GridLista.Focus();
                //Colocar la celda activa
                if (GridLista.Rows.Count > 1)
                {
                    GridLista.Col = 0;
                }
            }
            catch (Exception oEx)
            {
                // Any failure, including malformed JSON, is reported here, and the spinner is
                // still stopped below.
                clscom.msgerror_ex(oEx);
            }
            loadcircle.Stop();
        }
        private void GridLista_Limpiar()
        {
            GridLista.DataSource = new DataTable();
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header row, so only a selected data row can be accepted; otherwise the
            // form just beeps.
            if (GridLista.Row > 0)
            {
                DialogResult = DialogResult.OK;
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
