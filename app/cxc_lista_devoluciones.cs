/*
 * Lists a customer's returns fetched from the server and lets the user pick one, which is handed
 * back through the m_return_ fields. Once the form is shown, GridLista_Cargar fetches the rows for
 * m_param_cliente into dt_saldos, and GridLista_Refresh copies them, optionally filtered, into the
 * grid. Keystrokes typed in the grid build a search text in txt_buscar; Enter applies it, a second
 * Enter accepts the selected row, Escape cancels. The pendiente flag records whether typed search
 * text has not yet been applied, and so decides what Enter does.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1FlexGrid;

namespace sam3_api
{
    public partial class cxc_lista_devoluciones : Form
    {

        /// <summary>
        /// Must be set by the caller before the form is shown, because the load in the Shown
        /// handler sends it as the cliente parameter.
        /// </summary>
        public long m_param_cliente;


        /// <summary>
        /// Filled only by cmd_ok_Click when a data row is selected; after Cancel they keep whatever
        /// they held before.
        /// </summary>
        public int m_return_sucursal;
        public string m_return_tipo;
        public long m_return_numero;
        public int m_return_linea;
        public DateTime m_return_fechadoc;
        public string m_return_ref;
        public decimal m_return_valor;
        public decimal m_return_saldo;

        sam3_apiclass clscom = new sam3_apiclass();
        bool pendiente;
        /// <summary>
        /// Holds the last server result; null until a load succeeds, which GridLista_Refresh treats
        /// as no rows.
        /// </summary>
        DataTable dt_saldos;
        public DataTable dt_docs;

        public cxc_lista_devoluciones()
        {
            InitializeComponent();
        }

        private void cxc_lista_deudas_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Restores the position saved per user under the form name by the FormClosed handler,
            // falling back to the current value.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            grid_lista.Cols["carttmp_doc"].StyleNew.BackColor = Color.FromArgb(255, 238, 255);
            sam3_core.GridSeteaColumnas(grid_lista.Cols["carttmp_concepto"].Index, grid_lista);
        }

        private void cxc_lista_deudas_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cxc_lista_deudas_Shown(object sender, EventArgs e)
        {
            txt_buscar.Text = "";
            GridLista_Cargar();
        }

        /// <summary>
        /// async void, so the server call runs without blocking the UI and errors are reported by
        /// the catch instead of reaching the caller.
        /// </summary>
        private async void GridLista_Cargar()
        {
            // A fresh load discards any search that was typed but not yet applied.
            pendiente = false;
            loadcircle.Start();
            try
            {

                string extra = "cliente=" + m_param_cliente;
                mod_apiresp resp = await clscom.Api_Get("srv_cxc", "cxc_list_devoluciones", extra, true, e_servidor.local);
                if (resp.valido)
                {
                    JObject jsonData = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(resp.content);
                    // The response is a JSON object whose tmp_cxc_cartera member is an array of
                    // rows, turned into a DataTable.
                    dt_saldos = JsonConvert.DeserializeObject<DataTable>(jsonData["tmp_cxc_cartera"].ToString());
                    GridLista_Refresh();
                }
               
                grid_lista.Focus();
                // Only when at least one data row exists beyond the header row.
                if(grid_lista.Rows.Count > 1)
                {
                    grid_lista.Col = 0;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Prepares user text for a DataTable filter LIKE literal: [, ], * and % are wrapped in
        /// brackets so they match literally, and a quote is doubled so it cannot end the string.
        /// For example "10%" becomes "10[%]" and "O'NEIL" becomes "O''NEIL".
        /// </summary>
        private static string EscapeLike(string valor)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in valor)
            {
                if (ch == '[' || ch == ']' || ch == '*' || ch == '%')
                {
                    sb.Append('[').Append(ch).Append(']');
                }
                else if (ch == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }

        private void GridLista_Refresh()
        {
            string myfilter = "";
            label_registros.Text = "";
            if (txt_buscar.Text != "")
            {
                string buscar = EscapeLike(txt_buscar.Text);
                // Matches the text anywhere in the concept or the reference.
                myfilter = " carttmp_concepto LIKE '%" + buscar + "%'";
                myfilter += " OR carttmp_ref LIKE '%" + buscar + "%'";
                if (Mycls.isnumeric(txt_buscar.Text))
                {
                    // A numeric search also matches the document number exactly.
                    myfilter += " OR carttmp_doc=" + txt_buscar.Text + " ";
                }
            }

            int contador = 0;
            // Keeps only the fixed header row, removing previous data rows.
            grid_lista.Rows.Count = 1;
            // No data gives no rows, an empty search takes every row, otherwise only rows passing
            // the filter.
            foreach (DataRow row in (dt_saldos == null ? new DataRow[0] : txt_buscar.Text != "" ? dt_saldos.Select(myfilter) : dt_saldos.Rows.Cast<DataRow>().ToArray<DataRow>()))
            {

                // The tab-separated text fills the first four grid columns in order, so the column
                // layout must start with these four; the other columns are set by name below.
                grid_lista.AddItem(
                              row["carttmp_suc"].ToString() + sam3_core.vbTab
                            + row["carttmp_tipo"].ToString() + sam3_core.vbTab
                            + row["carttmp_doc"].ToString() + sam3_core.vbTab
                            + row["carttmp_linea"].ToString()
                            );
                grid_lista[grid_lista.Rows.Count - 1, "carttmp_ref"] = row["carttmp_ref"].ToString();
                grid_lista[grid_lista.Rows.Count - 1, "carttmp_fecha"] = Mycls.todate(row["carttmp_fecha"]);
                grid_lista[grid_lista.Rows.Count - 1, "carttmp_valor"] = Mycls.todec(row["carttmp_valor"]);
                grid_lista[grid_lista.Rows.Count - 1, "carttmp_abono"] = Mycls.todec(row["carttmp_abono"]);
                grid_lista[grid_lista.Rows.Count - 1, "carttmp_saldo"] = Mycls.todec(row["carttmp_saldo"]);
                grid_lista[grid_lista.Rows.Count - 1, "carttmp_concepto"] = row["carttmp_concepto"].ToString();

                contador++;
            }
            if (contador == 0)
            {
                label_registros.Text = "No existen documentos pendientes...";
            }
            else
            {
                // Singular or plural wording: 1 gives "1 documento encontrado", 3 gives "3
                // documentos encontrados".
                label_registros.Text = contador.ToString() + " documento" + (contador > 1 ? "s" : "") + " encontrado" + (contador > 1 ? "s" : "");
            }
            grid_lista.Cols["carttmp_suc"].TextAlignFixed = TextAlignEnum.LeftCenter;
            grid_lista.Cols["carttmp_suc"].TextAlign = TextAlignEnum.LeftCenter;

        }

        /// <summary>
        /// Typing in the grid edits the search text, since txt_buscar itself is disabled and only
        /// displays it.
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int KeyAscii = (int)e.KeyChar;
            if (KeyAscii == (int)Keys.Back)
            {
                // The first key of a new search empties the grid until Enter applies the filter.
                if (!pendiente)
                {//Primer caracter...
                    grid_lista.Rows.Count = 1; //...Clear
                }
                pendiente = true;
                // Removes the last character; on empty text nothing changes.
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
            }
            else if (KeyAscii == (int)Keys.Enter && pendiente)
            {
                GridLista_Refresh();
                pendiente = false;
            }
            else if (KeyAscii == (int)Keys.Enter && !pendiente)
            {

                // With no pending search, Enter accepts the selected row.
                cmd_ok.PerformClick();
            }
            else if (KeyAscii == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();           
            }
            else
            {
                if (!pendiente)
                {//Primer caracter...
                    grid_lista.Rows.Count = 1; //...Clear
                }
                // Upper-cased to match the display casing of txt_buscar.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            e.Handled = true;
        }



        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so only a data row can be returned; with none selected it just
            // beeps and the form stays open.
            if (grid_lista.Row > 0)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                m_return_sucursal = Mycls.toint(grid_lista[grid_lista.Row, "carttmp_suc"]);
                m_return_tipo = grid_lista[grid_lista.Row, "carttmp_tipo"].ToString();
                m_return_numero = Mycls.tolng(grid_lista[grid_lista.Row, "carttmp_doc"]);
                m_return_linea = Mycls.toint(grid_lista[grid_lista.Row, "carttmp_linea"]);
                m_return_fechadoc = Mycls.todate(grid_lista[grid_lista.Row, "carttmp_fecha"]);
                m_return_ref = grid_lista[grid_lista.Row, "carttmp_ref"].ToString();
                m_return_valor = Mycls.todec(grid_lista[grid_lista.Row, "carttmp_valor"]);
                m_return_saldo = Mycls.todec(grid_lista[grid_lista.Row, "carttmp_saldo"]);
                this.Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }



    }
}
