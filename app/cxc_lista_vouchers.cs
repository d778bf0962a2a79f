/*
 * Shows a modal list of vouchers fetched from the server, lets the user narrow it by typing, and
 * hands the chosen row back through the public m_return_* fields. The constructor only stores
 * parameters; the Shown event starts an async load into dt_saldos, and GridLista_Refresh rebuilds
 * the grid from that table whenever the search changes. Keystrokes reach the grid, not the
 * disabled txt_buscar, so grid_lista_KeyPress builds the search text and the pendiente flag
 * decides whether Enter applies the filter or confirms the selection.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;

namespace sam3_api
{
    public partial class cxc_lista_vouchers : Form
    {
        sam3_apiclass clscom = new sam3_apiclass();
        private int m_param_mod_suc;
        private string m_param_mod_tipo;
        private long m_param_mod_num;
        /// <summary>
        /// Rows the caller already holds; any voucher matching one of them by suc, tipo, numerosam
        /// and linea is left out of the grid.
        /// </summary>
        private DataTable m_param_dtdocs;
        /// <summary>
        /// The m_return_* fields are written only by cmd_ok_Click when a data row is selected;
        /// after Cancel they keep their default values.
        /// </summary>
        public int m_return_sucursal;
        public string m_return_tipo;
        public long m_return_numero;
        public int m_return_linea;
        public DateTime m_return_fechadoc;
        public string m_return_institucion;
        public decimal m_return_comision;
        public string m_return_cliente;
        public long m_return_lote;
        public decimal m_return_valor;
        public decimal m_return_saldo;
        /// <summary>
        /// True while the search text has been edited but not yet applied; the grid stays emptied
        /// during that time.
        /// </summary>
        private bool pendiente;
        /// <summary>
        /// Full unfiltered result of the last successful load; null until then, in which case
        /// refresh shows an empty grid.
        /// </summary>
        DataTable dt_saldos;

        /// <summary>
        /// Only stores the arguments, so nothing is fetched until the form is shown.
        /// </summary>
        public cxc_lista_vouchers(DataTable dtdocs,string modtipo, int modsuc, long modnum)
        {
            m_param_mod_tipo = modtipo;
            m_param_mod_suc = modsuc;
            m_param_mod_num = modnum;
            //-----------------------------------
            m_param_dtdocs = dtdocs;
            //-----------------------------------
            InitializeComponent();
        }

        /// <summary>
        /// Restores the position saved on close, falling back to the designer location when no
        /// setting exists.
        /// </summary>
        private void cxc_lista_chequesfecha_Load(object sender, EventArgs e)
        {
            //---------------------------------------------
            loadcircle.Stop();
            //---------------------------------------------
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            //---------------------------------------------
            grid_lista.Cols["carttmp_doc"].StyleNew.BackColor = Color.FromArgb(255, 238, 255);
            //---------------------------------------------
            sam3_core.GridSeteaColumnas(grid_lista.Cols["carttmp_concepto"].Index, grid_lista);
        }

        /// <summary>
        /// Saves the position under this form's Name, the same key the Load handler reads.
        /// </summary>
        private void cxc_lista_chequesfecha_FormClosed(object sender, FormClosedEventArgs e)
        {
            //---------------------------------------------
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// GridLista_Cargar is async void, so this handler returns before the data arrives.
        /// </summary>
        private void cxc_lista_chequesfecha_Shown(object sender, EventArgs e)
        {
            txt_buscar.Text = "";
            GridLista_Cargar();
        }

        /// <summary>
        /// Errors are caught and reported here because an async void method cannot pass them to its
        /// caller.
        /// </summary>
        private async void GridLista_Cargar()
        {
            //--------------------------------------------------
            pendiente = false;
            loadcircle.Start();
            //--------------------------------------------------
            try
            {
                //--------------------------------------------------
                string args = "";
                // For suc 2, type "FA" and number 15 this gives
                // "cliente=0&mod_suc=2&mod_tip=FA&mod_num=15".
                args = "cliente=0" +
                        "&mod_suc=" + m_param_mod_suc.ToString() +
                        "&mod_tip=" + m_param_mod_tipo +
                        "&mod_num=" + m_param_mod_num.ToString();
                //--------------------------------------------------
                mod_apiresp x = await clscom.Api_Get("srv_cxc", "cxc_list_vouchers", args, true, e_servidor.local);
                // On an invalid response dt_saldos and the grid are left as they were and no
                // message is shown here.
                if (x.valido == true)
                {
                    JObject o = JsonConvert.DeserializeObject<JObject>(x.content);
                    label_registros.Text = "";
                    // The response's tmp_cxc_cartera array becomes a DataTable whose column names
                    // are taken from the JSON property names.
                    dt_saldos = JsonConvert.DeserializeObject<DataTable>(o["tmp_cxc_cartera"].ToString());
                    GridLista_Refresh();
                }
                grid_lista.Focus();
                // Row 0 is the fixed header, so a column is set only when at least one data row
                // exists.
                if (grid_lista.Rows.Count > 1) grid_lista.Col = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // Reached after both success and a caught exception, so the spinner always stops.
            loadcircle.Stop();
        }
        /// <summary>
        /// Rebuilds the grid from dt_saldos, applying the current search text as a DataTable.Select
        /// filter.
        /// </summary>
        private void GridLista_Refresh()
        {
            string filtro = "";
            label_registros.Text = "";
            if (txt_buscar.Text != "")
            {
                // Doubling apostrophes keeps a typed quote from ending the string literal in the
                // filter expression.
                string buscar = txt_buscar.Text.Replace("'", "''");
                filtro = " carttmp_client_nom LIKE '%" + buscar + "%'";
                filtro = filtro + " OR carttmp_concepto LIKE '%" + buscar + "%'";
                // Numeric text also matches document and batch numbers, e.g. "120" adds " OR
                // carttmp_doc=120 OR carttmp_lote=120 OR carttmp_ref='120'".
                if (Mycls.isnumeric(txt_buscar.Text))
                {
                    filtro = filtro + " OR carttmp_doc=" + txt_buscar.Text +
                                        " OR carttmp_lote=" + txt_buscar.Text +
                                        " OR carttmp_ref='" + buscar + "'";
                }

            }
            int x = 0;
            // Setting the count to 1 keeps only the header row.
            grid_lista.Rows.Count = 1;
            if (dt_saldos == null) return;
            foreach (DataRow row in (txt_buscar.Text != "" ? dt_saldos.Select(filtro) : dt_saldos.Rows.Cast<DataRow>().ToArray()))
            {
                // A voucher is listed only when no row of the caller's table has the same branch,
                // type, document number and line.
                if (m_param_dtdocs.Select("suc=" + row["carttmp_suc"].ToString() + " AND tipo='" + row["carttmp_tipo"].ToString() + "' AND numerosam=" + row["carttmp_doc"].ToString() + " AND linea=" + row["carttmp_linea"].ToString()).Length == 0)
                {
                    // AddItem fills the first four grid columns in tab-separated order, so the
                    // grid's column order must begin with type, branch, document and line.
                    grid_lista.AddItem(row["carttmp_tipo"].ToString() + sam3_core.vbTab +
                                   row["carttmp_suc"].ToString() + sam3_core.vbTab +
                                   row["carttmp_doc"].ToString() + sam3_core.vbTab +
                                   row["carttmp_linea"].ToString());
                    // The remaining cells are set by column name on the row just added, which is
                    // always the last one.
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_ref"] = row["carttmp_ref"].ToString();
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_client_nom"] = row["carttmp_client_nom"].ToString();
                    grid_lista[grid_lista.Rows.Count - 1, "ban_descripcion"] = row["ban_descripcion"].ToString();
                    grid_lista[grid_lista.Rows.Count - 1, "ban_comision"] = Mycls.todec(row["ban_comision"]);
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_lote"] = row["carttmp_lote"].ToString();
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_fecha"] = Mycls.todate(row["carttmp_fecha"]);
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_valor"] = Mycls.todec(row["carttmp_valor"]);
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_abono"] = Mycls.todec(row["carttmp_abono"]);
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_saldo"] = Mycls.todec(row["carttmp_saldo"]);
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_concepto"] = row["carttmp_concepto"].ToString();                    
                    x = x + 1;
                }
            }
            // x counts the rows added, e.g. 1 gives "1 documento encontrado" and 3 gives "3
            // documentos encontrados".
            if (x == 0) { label_registros.Text = "No existen documentos pendientes..."; }
            else
            {
                label_registros.Text = x.ToString() + " documento" + (x > 1 ? "s" : "") + " encontrado" + (x > 1 ? "s" : "");
            }
            grid_lista.Cols["carttmp_suc"].TextAlignFixed = TextAlignEnum.LeftCenter;
            grid_lista.Cols["carttmp_suc"].TextAlign = TextAlignEnum.LeftCenter;
        }

        /// <summary>
        /// Every key is marked handled at the end, so the grid never processes typed characters
        /// itself.
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e)
        {
            //------------------------------------------------
            int tecla = (int)e.KeyChar;
            if (tecla == (int)Keys.Back)
            {
                // The first edit after an applied filter empties the grid so rows that no longer
                // match the text cannot be chosen.
                if (pendiente == false) grid_lista.Rows.Count = 1;
                //------------------------------------------------
                pendiente = true;
                //------------------------------------------------
                if (txt_buscar.Text.Length > 1) { txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1); }
                else if (txt_buscar.Text.Length == 1) { txt_buscar.Text = ""; }
            }
            //------------------------------------------------
            else if (tecla == (int)Keys.Enter) //enter
            {
                // The first Enter after editing applies the filter; a second Enter confirms the
                // selected row.
                if (pendiente)
                {
                    GridLista_Refresh();
                    pendiente = false;
                }
                else if (!pendiente)
                {
                    cmd_ok.PerformClick();
                }
            }
            //------------------------------------------------
            else if (tecla == (int)Keys.Escape)// escape
            {
                cmd_cancelar.PerformClick();
            }
            //------------------------------------------------
            else
            {
                if (pendiente == false) grid_lista.Rows.Count = 1;
                // Upper-cased to match the search box's upper-case character casing.
                txt_buscar.Text += e.KeyChar.ToString().ToUpper();
                //------------------------------------------------
                pendiente = true;
            }
            //------------------------------------------------
            e.Handled = true;
        }

        /// <summary>
        /// Sets Cancel explicitly so the result is the same when this runs through PerformClick
        /// from the Escape key.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            // Row 0 is the header and an emptied grid has no selection, so only a data row returns
            // a result; otherwise the user hears a beep.
            if (grid_lista.Row > 0)
            {
                DialogResult = DialogResult.OK;
                //---------------------------------------------------
                m_return_sucursal = Mycls.toint(grid_lista[grid_lista.Row, "carttmp_suc"]);
                m_return_tipo = grid_lista[grid_lista.Row, "carttmp_tipo"].ToString();
                m_return_numero = Mycls.tolng(grid_lista[grid_lista.Row, "carttmp_doc"]);
                m_return_linea = Mycls.toint(grid_lista[grid_lista.Row, "carttmp_linea"]);
                m_return_fechadoc = Mycls.todate(grid_lista[grid_lista.Row, "carttmp_fecha"]);
                m_return_institucion = grid_lista[grid_lista.Row, "ban_descripcion"].ToString();
                m_return_comision = Mycls.todec(grid_lista[grid_lista.Row, "ban_comision"]);
                m_return_cliente = grid_lista[grid_lista.Row, "carttmp_client_nom"].ToString();
                m_return_lote = Mycls.tolng(grid_lista[grid_lista.Row, "carttmp_lote"]);
                m_return_valor = Mycls.todec(grid_lista[grid_lista.Row, "carttmp_valor"]);
                m_return_saldo = Mycls.todec(grid_lista[grid_lista.Row, "carttmp_saldo"]);
                //---------------------------------------------------
                Close();
            }
            else
            {
                sam3_styles.Beep();
            }
        }
    }
}
