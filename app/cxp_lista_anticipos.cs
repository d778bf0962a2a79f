/*
 * A modal picker that loads a supplier's pending advances from the srv_cxp API, lists them in a
 * grid and hands the chosen row back through the public m_return_* fields. The constructor stores
 * the supplier, module type and number, and a table of documents already linked by the caller.
 * Shown clears the search and starts the async load, which fills dt_saldos and calls
 * GridLista_Refresh. GridLista_Refresh filters that table by the search text and hides rows
 * already in the linked table. Keystrokes on the grid build the search text, and Enter either
 * applies it or accepts the selected row.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class cxp_lista_anticipos : Form
    {
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Filled by cmd_ok_Click from the selected grid row. They keep these defaults when the
        /// dialog is cancelled.
        /// </summary>
        public string m_return_tipo = "";
        public long m_return_numero = 0;
        public int m_return_linea = 0;
        public DateTime m_return_fechadoc = DateTime.Now;
        public string m_return_ref = "";
        public decimal m_return_valor = 0;
        public decimal m_return_saldo = 0;
        public string m_return_concepto = "";

        /// <summary>
        /// True while keystrokes have changed the search text but the grid has not been refiltered.
        /// It decides whether Enter refilters or accepts.
        /// </summary>
        private bool pendiente = false;
        private long m_param_proveedor;
        private string m_param_mod_tipo;
        private long m_param_mod_num;
        /// <summary>
        /// dt_saldos keeps the whole server result so every refilter reuses it without calling the
        /// API again. dt_docs is queried on its tipo, numerosam and linea columns.
        /// </summary>
        DataTable dt_saldos = null;
        DataTable dt_docs = null;

        public cxp_lista_anticipos(long proveedor, string modtipo, long modnum, DataTable docs)
        {
            InitializeComponent();

            m_param_proveedor = proveedor;
            m_param_mod_tipo = modtipo;
            m_param_mod_num = modnum;
            dt_docs = docs;
        }


        private void cxc_lista_deudas_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // The window position is stored per form name, and the current position is used when
            // nothing has been saved yet.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);


            grid_lista.Cols["carttmp_doc"].StyleNew.BackColor = sam3_styles.ColorBackProveedores1;
            sam3_core.GridSeteaColumnas(grid_lista.Cols["carttmp_concepto"].Index, grid_lista);

        }

        private void cxc_lista_deudas_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }



        private void cxc_lista_deudas_Shown(object sender, EventArgs e)
        {
            // An empty search makes the first refresh list every loaded row.
            txt_buscar.Text = "";
            GridLista_Cargar();

        }
        /// <summary>
        /// When the response is not valid, dt_saldos and the grid stay as they were. Any exception,
        /// including a response without the expected property, is reported through msgerror_ex, and
        /// the spinner is stopped afterwards either way.
        /// </summary>
        private async void GridLista_Cargar()
        {
            pendiente = false;
            loadcircle.Start();
            try
            {

                string parametros = "proveedor=" + this.m_param_proveedor.ToString() 
                    + "&mod_tip=" + this.m_param_mod_tipo 
                    + "&mod_num=" + this.m_param_mod_num.ToString();
                mod_apiresp resp = await clscom.Api_Get("srv_cxp", "cxp_list_anticipos", parametros, true, e_servidor.local);

                if (resp.valido)
                {
                    JObject jsonData = JsonConvert.DeserializeObject<JObject>(resp.content);

                    // The advance rows come from the tmp_cxc_cartera property of the response
                    // object.
                    dt_saldos = JsonConvert.DeserializeObject<DataTable>(jsonData["tmp_cxc_cartera"].ToString());
                    GridLista_Refresh();
                }

                grid_lista.Focus();
                // Row 0 is the fixed header, so a count above 1 means at least one data row.
                if (grid_lista.Rows.Count > 1)
                {
                    grid_lista.Col = 0;
                }

                


            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// Escapes text for a DataTable.Select LIKE pattern. Wildcards and brackets are wrapped in
        /// brackets so they match literally, and single quotes are doubled. For example, A*B'C
        /// becomes A[*]B''C.
        /// </summary>
        private static string EscapeLike(string valor)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in valor)
            {
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']')
                    sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'')
                    sb.Append("''");
                else
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        private void GridLista_Refresh()
        {


            string q = "";
            label_registros.Text = "";

            if (txt_buscar.Text != "")
            {
                string buscar = EscapeLike(txt_buscar.Text);
                // Substring match on concept or reference. Searching ANT gives carttmp_concepto
                // LIKE '%ANT%' OR carttmp_ref LIKE '%ANT%'.
                q = " carttmp_concepto LIKE '%" + buscar + "%' OR carttmp_ref LIKE '%" + buscar + "%'";
                // Numeric text can also match a document number exactly. For example, 125 adds OR
                // carttmp_doc=125.
                if (Mycls.isnumeric(txt_buscar.Text))
                {
                    q = q + " OR carttmp_doc=" + txt_buscar.Text + " ";
                }
            }

  
            int contj = 0;
            // The grid is cut back to its header before the null check, so it is empty even when
            // nothing has been loaded.
            grid_lista.Rows.Count = 1;
            if (dt_saldos == null)
            {
                return;
            }
            // With no search text, every row is taken without building a filter.
            DataRow[] dr_docs =  txt_buscar.Text != "" ? dt_saldos.Select(q) : dt_saldos.Rows.Cast<DataRow>().ToArray();


            foreach (DataRow dr in dr_docs)
            {

                // esta en los documentos vinculados => ya no se muestra....
                if (dt_docs.Select("tipo='" + dr["carttmp_tipo"].ToString().Replace("'", "''") 
                    + "' AND numerosam=" + dr["carttmp_doc"].ToString() 
                    + " AND linea=" + dr["carttmp_linea"].ToString()).Length > 0)
                {   
                    // Skipped rows are not counted in contj, so the label reports only the rows
                    // actually shown.
                    continue;
                    
                }


                    // AddItem fills the first three columns from the tab-separated text: type,
                    // document and line. The other columns are then set by name on the row just
                    // added, the last one.
                    grid_lista.AddItem(dr["carttmp_tipo"].ToString() + sam3_core.vbTab
                            + dr["carttmp_doc"].ToString() + sam3_core.vbTab
                            + dr["carttmp_linea"].ToString());

                grid_lista[grid_lista.Rows.Count - 1, "carttmp_ref"] = dr["carttmp_ref"].ToString();
                grid_lista[grid_lista.Rows.Count - 1, "carttmp_fecha"] = Mycls.todate(dr["carttmp_fecha"]);
                grid_lista[grid_lista.Rows.Count - 1, "carttmp_valor"] = Mycls.todec(dr["carttmp_valor"]);
                grid_lista[grid_lista.Rows.Count - 1, "carttmp_abono"] = Mycls.todec(dr["carttmp_abono"]);
                grid_lista[grid_lista.Rows.Count - 1, "carttmp_saldo"] = Mycls.todec(dr["carttmp_saldo"]);
                grid_lista[grid_lista.Rows.Count - 1, "carttmp_concepto"] = dr["carttmp_concepto"].ToString();

                contj++;
            }

            if (contj == 0)
            {
                label_registros.Text = "No existen documentos pendientes...";
            }
            else
            {
                // Both words take the plural when more than one row is shown. For example, 3 gives
                // "3 documentos encontrados" and 1 gives "1 documento encontrado".
                label_registros.Text = contj.ToString() + " documento" + ((contj > 1) ? "s" : "") + " encontrado" + ((contj > 1) ? "s" : "");
            }


        }






        /// <summary>
        /// Turns keystrokes on the grid into search editing. The first edit after a refresh empties
        /// the grid, so rows are never shown for a search that has not been applied. Setting
        /// e.Handled keeps the grid itself from acting on the key.
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            int KeyAscii = (int)e.KeyChar;

            if (KeyAscii == (int)Keys.Back)
            {
                if (pendiente == false)
                {
                    grid_lista.Rows.Count = 1;
                }

                pendiente = true;
                // With empty text, Backspace still marks the search pending and clears the grid. A
                // following Enter then relists every row from dt_saldos.
                if (txt_buscar.Text.Length > 1)
                {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                }
                else if (txt_buscar.Text.Length == 1)
                {
                    txt_buscar.Text = "";
                }
            }
            else if (KeyAscii == (int)Keys.Enter && pendiente == true)
            {
                GridLista_Refresh();
                pendiente = false;
            }
            else if (KeyAscii == (int)Keys.Enter && pendiente == false)
            {
                cmd_ok.PerformClick();
            }
            else if (KeyAscii == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            else
            {
                if (pendiente == false)
                {
                    grid_lista.Rows.Count = 1;
                }

                // Characters are upper-cased here because text set in code does not go through the
                // box's upper-case typing.
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }

            e.Handled = true;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header. With no data row selected, the dialog stays open and only
            // beeps.
            if (grid_lista.Row > 0)
            {
                this.DialogResult = DialogResult.OK;
                // Values are read back from the grid cells, so the caller gets the values as they
                // were converted for display.
                m_return_tipo = grid_lista[grid_lista.Row, "carttmp_tipo"].ToString();
                m_return_numero = Mycls.tolng(grid_lista[grid_lista.Row, "carttmp_doc"]);
                m_return_linea = Mycls.toint(grid_lista[grid_lista.Row, "carttmp_linea"]);
                m_return_fechadoc = Mycls.todate(grid_lista[grid_lista.Row, "carttmp_fecha"]);
                m_return_ref = grid_lista[grid_lista.Row, "carttmp_ref"].ToString();
                m_return_valor = Mycls.todec(grid_lista[grid_lista.Row, "carttmp_valor"]);
                m_return_saldo = Mycls.todec(grid_lista[grid_lista.Row, "carttmp_saldo"]);
                m_return_concepto = grid_lista[grid_lista.Row, "carttmp_concepto"].ToString();
                this.Close();
            }
            else
            {
                sam3_styles.Beep();
                return;
            }

        }
    }
}
