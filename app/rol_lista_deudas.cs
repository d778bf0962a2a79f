/*
 * Shows a picker of pending payroll debt documents for one employee and branch, and hands the
 * chosen row back to the caller through the m_return_ fields. On Shown it clears the search text
 * and calls GridLista_Cargar. That method fetches the documents from the "srv_rol" service into
 * dt_saldos, then calls GridLista_Refresh to rebuild the grid, leaving out any row already listed
 * in dt_docs. Keys typed on the grid edit txt_buscar and mark the filter as pending. Enter then
 * reapplies the filter, and a later Enter with nothing pending accepts the current row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1FlexGrid;
using tormerix;

namespace sam3_api
{
    public partial class rol_lista_deudas : Form
    {
        /// <summary>
        /// Sent to the service as the empleado and suc query values, so set them before the form is
        /// shown.
        /// </summary>
        public long m_param_empleado = 0;
          public int m_param_suc = 0;

          /// <summary>
          /// The m_return_ fields are filled only by cmd_ok_Click, when a data row is selected;
          /// after Cancel they keep their defaults.
          /// </summary>
          public int m_return_sucursal = 0;
        public string m_return_tipo = "";
        public long m_return_numero = 0;
        public int m_return_linea = 0;
        public DateTime m_return_fechadoc ;
          public string m_return_comentario = "";
          public string m_return_ref = "";
          public decimal m_return_valor = 0.0M;
        public decimal m_return_saldo = 0.0M;
        /// <summary>
        /// True while the search text has changed but the filter has not been rerun; while it is
        /// true the grid holds only its header row.
        /// </summary>
        private bool pendiente = false;
        
        /// <summary>
        /// Null until the first successful load, and GridLista_Refresh treats null as no rows.
        /// </summary>
        private DataTable dt_saldos;   
        /// <summary>
        /// Rows whose suc, tipo, numerosam and linea match a listed document are hidden. It must be
        /// assigned before the form is shown, because GridLista_Refresh calls Select on it for
        /// every document row.
        /// </summary>
        public DataTable dt_docs;   
        private sam3_apiclass clscom = new sam3_apiclass();

        public rol_lista_deudas()
        {
            InitializeComponent();
        }

        private void cxc_lista_deudas_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Restores the position saved per user on FormClosed, and falls back to the designer
            // position.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            grid_lista.Cols["carttmp_doc"].StyleNew.BackColor = System.Drawing.Color.FromArgb(255, 238, 255);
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
        private async void GridLista_Cargar()
        {
            pendiente = false;
            loadcircle.Start();
            try
            {
                string param = "empleado=" + m_param_empleado.ToString() + "&suc=" + m_param_suc.ToString();
                // While this awaits, the spinner runs; if the response is not valid, the grid
                // keeps whatever rows it already had.
                mod_apiresp valores = await clscom.Api_Get("srv_rol", "rol_list_deudas", param, true, e_servidor.local);
                if (valores.valido)
                {
                    JObject apiresp =  JsonConvert.DeserializeObject<JObject>(valores.content);
                    // The response wraps the table under the "tmp_cxc_cartera" key, and Json.NET
                    // turns that array into a DataTable.
                    dt_saldos = JsonConvert.DeserializeObject<DataTable>(apiresp["tmp_cxc_cartera"].ToString());
             
                    GridLista_Refresh();
                }
                grid_lista.Focus();
                // Count above 1 means at least one data row exists below the fixed header row.
                if (grid_lista.Rows.Count > 1)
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
        /// Escapes text for a DataTable.Select LIKE pattern: brackets and wildcards are wrapped in
        /// brackets, and single quotes are doubled. For example, "50%" becomes "50[%]" and "O'B"
        /// becomes "O''B".
        /// </summary>
        private static string EscapeFiltro(string texto)
        {
            string resultado = "";
            foreach (char c in texto)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                {
                    resultado += "[" + c + "]";
                }
                else if (c == '\'')
                {
                    resultado += "''";
                }
                else
                {
                    resultado += c;
                }
            }
            return resultado;
        }
        private void GridLista_Refresh()
        {
            string buscar = "";
            label_registros.Text = "";
            if (txt_buscar.Text != "")
            {
                string texto = EscapeFiltro(txt_buscar.Text);
                buscar = " carttmp_concepto LIKE '%" + texto + "%' OR carttmp_ref LIKE '%" + texto + "%'" ;
                // The unescaped text goes into a numeric comparison, and only when Mycls.isnumeric
                // accepts it; "123" adds OR carttmp_doc=123.
                if (Mycls.isnumeric(txt_buscar.Text))
                {
                    buscar += " OR carttmp_doc=" + txt_buscar.Text + " ";
                }
            }
            int cuantos = 0;
            // Keeps only the fixed header row before the rows are refilled.
            grid_lista.Rows.Count = 1;
            // No loaded table yields no rows, search text yields the filtered rows, and an empty
            // search yields every row.
            foreach (DataRow Rows in ((dt_saldos == null) ? new DataRow[0] : (txt_buscar.Text != "") ? dt_saldos.Select(buscar) : dt_saldos.Rows.Cast<DataRow>().ToArray()))
            {
                if (dt_docs.Select("suc=" + Rows["carttmp_suc"].ToString() + " AND tipo='"+Rows["carttmp_tipo"].ToString().Replace("'", "''")+"' AND numerosam=" + Rows["carttmp_doc"].ToString() + " AND linea=" + Rows["carttmp_linea"].ToString()).Length == 0)
                {
                    // AddItem fills the first four columns from the tab-separated text; the other
                    // cells are then set by column name on the new last row.
                    grid_lista.AddItem(Rows["carttmp_suc"].ToString() + sam3_core.vbTab +
                                        Rows["carttmp_tipo"].ToString() + sam3_core.vbTab +
                                        Rows["carttmp_doc"].ToString() + sam3_core.vbTab +
                                        Rows["carttmp_linea"].ToString() );
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_ref"] = Rows["carttmp_ref"].ToString() ;
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_fecha"] = Mycls.todate(Rows["carttmp_fecha"]);
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_vence"] = Mycls.todate(Rows["carttmp_vence"]);
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_valor"] = Mycls.todec(Rows["carttmp_valor"]);
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_abono"] = Mycls.todec(Rows["carttmp_abono"]);
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_saldo"] = Mycls.todec(Rows["carttmp_saldo"]);
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_concepto"] = Rows["carttmp_concepto"].ToString() ;
                    cuantos += 1;
                }
            }
            if (cuantos == 0)
            {
                label_registros.Text = "No existen documentos pendientes...";
            }
            else
            {
                // 1 gives "1 documento encontrado"; 3 gives "3 documentos encontrados".
                label_registros.Text = cuantos.ToString() + " documento" + (cuantos > 1 ? "s" : "") + " encontrado" + (cuantos > 1 ? "s" : "");
            }
            grid_lista.Cols["carttmp_suc"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            grid_lista.Cols["carttmp_suc"].TextAlign= C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
        }
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            // e.Handled is set at the end, so the grid never handles these keys itself; txt_buscar
            // is disabled in the designer and changes only here.
            int KeyAscii = (int)e.KeyChar;
            if (KeyAscii == (int)Keys.Back)
            {
                // The first edit after a refresh empties the grid, so rows from the old filter are
                // not shown under the new text.
                if (!pendiente)
                {
                    grid_lista.Rows.Count = 1;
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
            else if (KeyAscii == (int)Keys.Enter && pendiente)
            {
                // Enter after an edit applies the filter instead of accepting a row.
                GridLista_Refresh();
                pendiente = false;
            }
            else if (KeyAscii == (int)Keys.Enter && !pendiente)
            {
                cmd_ok.PerformClick();
            }
            else if (KeyAscii == (int)Keys.Escape)
            {
                cmd_cancelar.PerformClick();
            }
            else
            {
                if (!pendiente)
                {
                    grid_lista.Rows.Count = 1;
                }
                // Characters are upper-cased to match the designer's upper-case setting on
                // txt_buscar.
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
            // Row 0 is the fixed header, so only an index of 1 or more is a document; otherwise it
            // beeps and the form stays open.
            if (grid_lista.Row > 0)
            {
                this.DialogResult = DialogResult.OK;
                m_return_sucursal = Mycls.toint(grid_lista[grid_lista.Row, "carttmp_suc"]);
                m_return_tipo =  grid_lista[grid_lista.Row, "carttmp_tipo"].ToString();
                m_return_numero = Mycls.tolng(grid_lista[grid_lista.Row, "carttmp_doc"]);
                m_return_linea = Mycls.toint(grid_lista[grid_lista.Row, "carttmp_linea"]);
                // Values are read back from the grid cells, which hold the already converted dates
                // and decimals.
                m_return_fechadoc = Mycls.todate(grid_lista[grid_lista.Row, "carttmp_fecha"]);
                m_return_comentario =  grid_lista[grid_lista.Row, "carttmp_concepto"].ToString() ;
                m_return_ref = grid_lista[grid_lista.Row, "carttmp_ref"].ToString() ;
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
