/*
 * Shows the records returned by the cxc_list_anticipos call for one client, hides those already
 * present in the caller's document table, and lets the user pick one. The constructor stores the
 * client and that table, Shown starts the asynchronous load, and the load parses the JSON reply
 * into dt_saldos before GridLista_Refresh rebuilds the grid from it. Typing on the grid builds the
 * search text, and Enter applies it. Accepting copies the selected row into the public m_return_*
 * fields and closes with DialogResult OK.
 */
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using sam3_resources;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class cxc_lista_anticipos : Form
    {
        internal sam_spinner loadcircle;
        internal C1.Win.C1Input.C1Label label_registros;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        private sam_button cmd_ok;
        private sam_button cmd_cancelar;

        /// <summary>
        /// Used both for the API request and for reporting exceptions during the load.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Sent to the server as the cliente query parameter.
        /// </summary>
        private long m_param_cliente;
        /// <summary>
        /// The m_return_* fields are set only by cmd_ok_Click when a row is selected; after Cancel
        /// they keep their default values.
        /// </summary>
        public string m_return_tipo;
        public int m_return_sucursal;
        public long m_return_numero;
        public int m_return_linea;
        public string m_return_referencia;
        public DateTime m_return_fechadoc;
        public decimal m_return_valor;
        public decimal m_return_saldo;

        /// <summary>
        /// True while the search text has changed by typing but the grid has not been refreshed
        /// yet; the grid sits emptied to its header row during that time.
        /// </summary>
        private bool pendiente = false;
        /// <summary>
        /// Stays null until a load succeeds; GridLista_Refresh treats null as no rows.
        /// </summary>
        private DataTable dt_saldos;
        /// <summary>
        /// Any row here matching suc, tipo, numerosam and linea hides the corresponding server row
        /// from the list.
        /// </summary>
        private DataTable dt_docs;

        public cxc_lista_anticipos(long cliente, DataTable docs)
        {
            this.InitializeComponent();
            m_param_cliente = cliente;
            dt_docs = docs;
        }

        private void cxc_lista_deudas_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            // Restores the window position from per-user settings, falling back to the current
            // position; FormClosed saves it again.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            grid_lista.Cols["carttmp_doc"].StyleNew.BackColor = Color.FromArgb(255, 238, 255);
            sam3_core.GridSeteaColumnas(grid_lista.Cols["carttmp_concepto"].Index, grid_lista);
        }

        private void cxc_lista_deudas_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void cxc_lista_deudas_Shown(object sender, EventArgs e)
        {
            txt_buscar.Text = "";
            GridLista_Cargar();  // carga Grid
        }

        private async void GridLista_Cargar()
        {
            // Reset so that an Enter pressed after loading accepts a row instead of re-filtering.
            pendiente = false;
            loadcircle.Start();

            try
            {
                // carga saldos
                var myvars = "cliente=" + m_param_cliente.ToString();
                var resp = await clscom.Api_Get("srv_cxc", "cxc_list_anticipos", myvars, true, e_servidor.local);
                // If the reply is not valid, nothing is loaded and no message is shown.
                if ( resp.valido)
                {
                    var jsonResponse = JsonConvert.DeserializeObject<JObject>(resp.content);

                    // Expects a tmp_cxc_cartera property holding the rows; if it is missing,
                    // ToString throws on null and the catch below reports it.
                    dt_saldos = JsonConvert.DeserializeObject<DataTable>(jsonResponse["tmp_cxc_cartera"].ToString());
                    GridLista_Refresh();
                }
                grid_lista.Focus();
                // Rows.Count above 1 means at least one data row below the header.
                if (grid_lista.Rows.Count > 1) grid_lista.Col = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            // Runs after the catch as well, so the spinner stops on failure too.
            loadcircle.Stop();
        }

        /// <summary>
        /// Escapes text for a DataTable.Select LIKE pattern: wildcards and brackets are wrapped in
        /// brackets and single quotes are doubled, e.g. 50% becomes 50[%] and O'X becomes O''X.
        /// </summary>
        private static string EscapeLike(string valor)
        {
            var sb = new System.Text.StringBuilder();
            foreach (char ch in valor)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']') sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'') sb.Append("''");
                else sb.Append(ch);
            }
            return sb.ToString();
        }

        private void GridLista_Refresh()
        {
            string myfilter = "";

            label_registros.Text = "";
            if (txt_buscar.Text != "")
            {
                // Matches the text anywhere in concepto or ref, e.g. AB gives "carttmp_concepto
                // LIKE '%AB%' OR carttmp_ref LIKE '%AB%'".
                myfilter = "carttmp_concepto LIKE '%" + EscapeLike(txt_buscar.Text) + "%'";
                myfilter += " OR carttmp_ref LIKE '%" + EscapeLike(txt_buscar.Text) + "%'";
                // Numeric text also matches the document number exactly, e.g. 12 adds " OR
                // carttmp_doc=12 ".
                if (Mycls.isnumeric(txt_buscar.Text)) myfilter += " OR carttmp_doc=" + txt_buscar.Text + " ";
            }

            int cuenta = 0;
            // Keeps only the header row before refilling.
            grid_lista.Rows.Count = 1;

            // With no search text every row is taken; a null table yields none.
            var selrow = dt_saldos == null ? new DataRow[0] : (txt_buscar.Text != "" ? dt_saldos.Select(myfilter) : dt_saldos.Rows.Cast<DataRow>().ToArray());

            foreach (DataRow row1 in selrow)
            {
                bool esta = false;
                // Only tipo is quoted in this filter; the other values are compared as numbers.
                if (dt_docs != null && dt_docs.Select("suc=" + row1["carttmp_suc"].ToString() +
                    " AND tipo='" + row1["carttmp_tipo"].ToString() + "' AND numerosam=" + row1["carttmp_doc"].ToString() + " AND linea=" + row1["carttmp_linea"].ToString()).Length > 0) esta = true;
                    
                if (!esta) // si ya esta al pedir el NCR de anticipo nooo sirve
                {
                    // The tab-separated string fills the new row's leading cells; the remaining
                    // cells are then set by column name on that last row.
                    grid_lista.AddItem(row1["carttmp_suc"].ToString() + sam3_core.vbTab +
                    row1["carttmp_tipo"].ToString() + sam3_core.vbTab +
                    row1["carttmp_doc"].ToString() + sam3_core.vbTab +
                    row1["carttmp_linea"].ToString());

                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_fecha"] = Mycls.todate(row1["carttmp_fecha"]);
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_ref"] = row1["carttmp_ref"].ToString();
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_valor"] = Mycls.todec(row1["carttmp_valor"]);
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_abono"] = Mycls.todec(row1["carttmp_abono"]);
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_saldo"] = Mycls.todec(row1["carttmp_saldo"]);
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_concepto"] = row1["carttmp_concepto"].ToString();

                    cuenta++;
                }
            }

            if (cuenta == 0)
            {
                label_registros.Text = "No se encontraron anticipos.";
            }
            else
            {
                // Plural forms follow the count, e.g. 1 gives "1 anticipo encontrado" and 3 gives
                // "3 anticipos encontrados".
                label_registros.Text = cuenta.ToString() + " anticipo" + (cuenta > 1 ? "s" : "") + " encontrado" + (cuenta > 1 ? "s" : "");
            }

            grid_lista.Cols["carttmp_suc"].TextAlignFixed = TextAlignEnum.LeftCenter;
            grid_lista.Cols["carttmp_suc"].TextAlign = TextAlignEnum.LeftCenter;
        }

        // buscar ...
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The grid acts as the search box, because txt_buscar is disabled and only displays
            // the typed text.
            int keychar = (int)(e.KeyChar);

            if (keychar == (int)Keys.Back) // backspace
            {
                // The first edit empties the grid so that stale results are not shown before
                // Enter.
                if (!pendiente) grid_lista.Rows.Count = 1;
                pendiente = true;
                // Backspace on empty text changes nothing but still marks a refresh as pending.
                if (txt_buscar.Text.Length > 1)
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                else if (txt_buscar.Text.Length == 1)
                    txt_buscar.Text = "";
            }
            else if (keychar == (int)Keys.Enter && pendiente)
            {
                GridLista_Refresh();
                pendiente = false;
            }
            else if (keychar == (int)Keys.Enter && !pendiente)
            {
                cmd_ok.PerformClick();
            }
            else if (keychar == (int)Keys.Escape)  // escape
            {
                cmd_cancelar.PerformClick();
            }
            else
            {
                if (!pendiente) grid_lista.Rows.Count = 1;
                // Upper-cased to match the upper casing set on txt_buscar.
                txt_buscar.Text += e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            // Stops the grid from handling the key itself.
            e.Handled = true;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so only a data row can be returned.
            if (grid_lista.Row > 0)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;

                m_return_sucursal = Mycls.toint(grid_lista[grid_lista.Row, "carttmp_suc"]);
                m_return_tipo = grid_lista[grid_lista.Row, "carttmp_tipo"].ToString();
                m_return_numero = Mycls.tolng(grid_lista[grid_lista.Row, "carttmp_doc"]);
                m_return_linea = Mycls.toint(grid_lista[grid_lista.Row, "carttmp_linea"]); 
                m_return_referencia = grid_lista[grid_lista.Row, "carttmp_ref"].ToString();
                m_return_fechadoc = Mycls.todate(grid_lista[grid_lista.Row, "carttmp_fecha"]);
                m_return_valor = Mycls.todec(grid_lista[grid_lista.Row, "carttmp_valor"]);
                m_return_saldo = Mycls.todec(grid_lista[grid_lista.Row, "carttmp_saldo"]);

                Close();
            }
            else
            {
                // With no row selected, the dialog stays open.
                sam3_styles.Beep();
            }
        }
    }
}
