/*
 * Shows the post-dated cheques still to be deposited for one client and returns the chosen one to
 * the caller through the public m_return_ fields. The caller sets the m_param_ fields and dt_docs
 * before showing the dialog. Shown clears the search and calls GridLista_Cargar, which queries the
 * server with the m_param_ values, keeps the result in dt_saldos and calls GridLista_Refresh.
 * GridLista_Refresh filters dt_saldos by the search text and skips rows already present in
 * dt_docs. The grid acts as the search box: keystrokes edit txt_buscar and set pendiente, and
 * Enter either applies the filter or accepts the selected row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using System.Data;
using sam3_resources;

namespace sam3_api {
    public partial class cxc_lista_chequesfecha : Form {
        sam3_apiclass clscom = new sam3_apiclass();

        public long m_param_cliente;
        public int m_param_mod_suc;
        public string m_param_mod_tipo;
        public long m_param_mod_num;
        public int m_return_sucursal;
        public string m_return_tipo;
        public long m_return_numero;
        public int m_return_linea;
        public DateTime m_return_fechadoc;
        public string m_return_ref;
        public long m_return_cliente;
        public string m_return_cliente_nombre;
        public decimal m_return_valor;
        public decimal m_return_saldo;
        /// <summary>
        /// True while txt_buscar has been edited but the grid has not yet been refiltered, so the
        /// next Enter refilters instead of accepting.
        /// </summary>
        bool pendiente = false;
        /// <summary>
        /// Full server result, kept so each refilter runs on memory without another request.
        /// </summary>
        DataTable dt_saldos;
        /// <summary>
        /// Read but never filled here; its suc, tipo, numerosam and linea columns identify cheques
        /// the caller already holds, which are then left out of the list.
        /// </summary>
        public DataTable dt_docs;

        public cxc_lista_chequesfecha() { InitializeComponent(); }
        private void cxc_lista_chequesfecha_Load(object sender, EventArgs e) {
            loadcircle.Stop();

            // Restores the position saved by FormClosed under this form's Name, keeping the
            // current value as the default.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            grid_lista.Cols["carttmp_doc"].StyleNew.BackColor = Color.FromArgb(255, 238, 255);

            sam3_core.GridSeteaColumnas(grid_lista.Cols["carttmp_concepto"].Index, grid_lista);
        }


        private void cxc_lista_chequesfecha_FormClosed(object sender, FormClosedEventArgs e) {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void cxc_lista_chequesfecha_Shown(object sender, EventArgs e) {
            txt_buscar.Text = "";
            // Runs from Shown, after the form is on screen, so the spinner is visible during the
            // request.
            GridLista_Cargar();
        }

        private async void GridLista_Cargar() {
            // The load applies the current search text, so nothing is left pending.
            pendiente = false;
            loadcircle.Start();
            try {

                // For example, client 15, branch 1, type FA and number 300 give
                // "cliente=15&mod_suc=1&mod_tip=FA&mod_num=300".
                string path = "cliente=" + m_param_cliente.ToString() + 
                    "&mod_suc="+m_param_mod_suc.ToString()+
                    "&mod_tip="+m_param_mod_tipo +
                    "&mod_num="+m_param_mod_num.ToString();
                
                    mod_apiresp resp = await clscom.Api_Get("srv_cxc", "cxc_list_chequesafecha", path, true, e_servidor.local);

                // On an invalid response, dt_saldos and the grid keep their previous contents.
                if (resp.valido) {
                    JObject json_response = JsonConvert.DeserializeObject<JObject>(resp.content);

                    label_registros.Text = "";

                    dt_saldos = JsonConvert.DeserializeObject<DataTable>(json_response["tmp_cxc_cartera"].ToString());

                    GridLista_Refresh();
                }
                grid_lista.Focus();
                // Row 0 is the fixed header, so a count above 1 means at least one data row.
                if (grid_lista.Rows.Count > 1) { grid_lista.Col = 0; }
            } catch (Exception ex) { clscom.msgerror_ex(ex, "", ""); }
            // Placed after the catch so the spinner also stops when the request throws.
            loadcircle.Stop();
        }

        private void GridLista_Refresh() {
            string s_busca = "";
            label_registros.Text = "";

            if (txt_buscar.Text != "") {
                // Escapes characters that DataTable.Select treats specially inside LIKE: a quote
                // is doubled and [, * and % are bracketed, so "50%" becomes "50[%]".
                string s_like = txt_buscar.Text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
                s_busca = " carttmp_concepto LIKE '%" + s_like + "%'";
                s_busca = s_busca + " OR carttmp_ref LIKE '%" + s_like + "%'";
                s_busca = s_busca + " OR carttmp_client_nom LIKE '%" + s_like + "%'";

                // Numeric text also matches the document number exactly, so "123" adds " OR
                // carttmp_doc=123".
                if (Mycls.isnumeric(txt_buscar.Text)) {
                    s_busca = s_busca + " OR carttmp_doc=" + txt_buscar.Text + " ";
                }
            }
            int wn = 0;
            // Keeps only the header row before refilling.
            grid_lista.Rows.Count = 1;
            // An empty search lists every loaded row. Otherwise only rows matching s_busca are
            // listed. While GridLista_Cargar has not loaded dt_saldos, the list stays empty.
            if (dt_saldos == null) { return; }
            foreach (DataRow r in (txt_buscar.Text != "" ? dt_saldos.Select(s_busca) : dt_saldos.Rows.Cast<DataRow>().ToArray())) {

                //Se valida los cheques que ya estan ingresados como detalles.
                if ((dt_docs.Select("suc="+r["carttmp_suc"].ToString()+" AND tipo='"+r["carttmp_tipo"].ToString()+"' AND numerosam="+r["carttmp_doc"].ToString()+" AND linea="+r["carttmp_linea"].ToString())).Length==0) {
                    // AddItem fills the first four columns from tab-separated text; the rest are
                    // set by name on the row just added, which is always the last.
                    grid_lista.AddItem(r["carttmp_suc"].ToString() + sam3_core.vbTab +
                        r["carttmp_tipo"].ToString() + sam3_core.vbTab +
                        r["carttmp_doc"].ToString()+sam3_core.vbTab+
                        r["carttmp_linea"].ToString());

                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_ref"] = r["carttmp_ref"].ToString();
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_cliente"] = Mycls.tolng(r["carttmp_cliente"]);
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_client_nom"] = r["carttmp_client_nom"].ToString();
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_fecha"] = Mycls.todate(r["carttmp_fecha"]);
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_valor"] = Mycls.todec(r["carttmp_valor"]);
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_abono"] = Mycls.todec(r["carttmp_abono"]);
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_saldo"] = Mycls.todec(r["carttmp_saldo"]);
                    grid_lista[grid_lista.Rows.Count - 1, "carttmp_concepto"] = r["carttmp_concepto"].ToString();
                    wn++;
                }
                
            }

            // For example, wn = 1 gives "1 documento encontrado" and wn = 3 gives "3 documentos
            // encontrados".
            if (wn == 0) {
                label_registros.Text = "No existen documentos pendientes...";
            } else {
                label_registros.Text = wn.ToString() + " documento" + (wn>1?"s":"") + " encontrado" + (wn>1?"s":"") + "";
            }

            grid_lista.Cols["carttmp_suc"].TextAlignFixed = TextAlignEnum.LeftCenter;
            grid_lista.Cols["carttmp_suc"].TextAlign = TextAlignEnum.LeftCenter;


        }

        /// <summary>
        /// Turns keystrokes on the grid into search editing: a character is appended in upper case
        /// and Backspace drops the last one. The first edit clears the grid, so stale rows are not
        /// taken as matches. Enter refilters when an edit is pending and otherwise accepts the row,
        /// and Escape cancels. e.Handled stops the grid from also acting on the key.
        /// </summary>
        private void grid_lista_KeyPress(object sender, KeyPressEventArgs e) {

            int k = e.KeyChar;

            if (k == (int)Keys.Back) {
                if (pendiente == false) {
                    grid_lista.Rows.Count = 1;
                }

                pendiente = true;

                if (txt_buscar.Text.Length > 1) {
                    txt_buscar.Text = txt_buscar.Text.Substring(0, txt_buscar.Text.Length - 1);
                } else if (txt_buscar.Text.Length == 1) {
                    txt_buscar.Text = "";
                }
            } else if (k == (int)Keys.Return && pendiente == true) {
                GridLista_Refresh();
                pendiente = false;
            } else if (k == (int)Keys.Return && pendiente == false) {
                cmd_ok.PerformClick();
            } else if (k == (int)Keys.Escape) {
                cmd_cancelar.PerformClick();
            } else {
                if (pendiente == false) {
                    grid_lista.Rows.Count = 1;
                }
                txt_buscar.Text = txt_buscar.Text + e.KeyChar.ToString().ToUpper();
                pendiente = true;
            }
            e.Handled = true;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e) {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();

        }

        private void cmd_ok_Click(object sender, EventArgs e) {
            // Row 0 is the header, so a value above 0 means a data row is selected; otherwise the
            // dialog beeps and stays open.
            if (grid_lista.Row > 0) {
                DialogResult = System.Windows.Forms.DialogResult.OK;

                // Values are read from the selected grid row by column name, so they match what
                // was shown, not dt_saldos.
                m_return_sucursal = Mycls.toint(grid_lista[grid_lista.Row, "carttmp_suc"]);
                m_return_tipo = grid_lista[grid_lista.Row, "carttmp_tipo"].ToString();
                m_return_numero = Mycls.tolng(grid_lista[grid_lista.Row, "carttmp_doc"]);
                m_return_linea = Mycls.toint(grid_lista[grid_lista.Row, "carttmp_linea"]);
                m_return_fechadoc = Mycls.todate(grid_lista[grid_lista.Row, "carttmp_fecha"]);
                m_return_ref = grid_lista[grid_lista.Row, "carttmp_ref"].ToString();
                m_return_cliente = Mycls.tolng(grid_lista[grid_lista.Row, "carttmp_cliente"]);
                m_return_cliente_nombre = grid_lista[grid_lista.Row, "carttmp_client_nom"].ToString();
                m_return_valor = Mycls.todec(grid_lista[grid_lista.Row, "carttmp_valor"]);
                m_return_saldo = Mycls.todec(grid_lista[grid_lista.Row, "carttmp_saldo"]);

                Close();

            } else {
                sam3_styles.Beep();
            }
        }
    }
}
