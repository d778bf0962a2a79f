/*
 * Shows the payments recorded against one line of an employee's payroll document and lets the user
 * open the document behind each payment. A caller passes the document key to CargarAbonos, which
 * asks the srv_rol service for the data. The grid is filled from rol_kardex, and the header fields
 * come from the first rol_kardex_deb entry. Selecting a row and pressing F5 or cmd_consultar sends
 * its document type, branch and number to the matching viewer form. The window position is saved
 * for each user on close and restored on load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// Payments applied to one line of an employee's debt, opened from rol_cons_empleados_saldos
    /// (the payroll counterpart of cxc_cons_clientes_abonos).
    /// </summary>
    public partial class rol_cons_empleados_abonos : Form
    {
        /// <summary>
        /// One API client is kept for the life of the form and used for both the request and the
        /// error messages.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public rol_cons_empleados_abonos()
        {
            InitializeComponent();
        }

        private void form_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // Restores the position saved in form_FormClosed; the designer position is used when
            // nothing is saved yet.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void form_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Escape closes the form. It goes through cmd_cerrar so closing has a
            // single path.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
            }
        }

        /// <summary>
        /// It is async void, so the caller cannot await it; the form can show before the grid is
        /// filled.
        /// </summary>
        public async void CargarAbonos(string tipo, int suc, long num, int linea)
        {
            loadcircle.Start();
            // The key is shown zero-padded, e.g. tipo "ABC", suc 3, num 1520, linea 2 gives
            // "ABC-03-1520-2".
            txt_numero.Text = $"{tipo}-{suc:00}-{num:0}-{linea:0}";
            try
            {
                string parametros = $"tipo={tipo}&suc={suc}&num={num}&linea={linea}";
                mod_apiresp x = await clscom.Api_Get("srv_rol", "rol_cons_empleados_abonos", parametros, true, e_servidor.local);
                // When the response is not valid, nothing is shown here and the fields keep their
                // previous values.
                if (x.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(x.content);
                    if (data["rol_kardex"] != null)
                    {
                        this.grid_lista.DataSource = JsonConvert.DeserializeObject<DataTable>(data["rol_kardex"].ToString());
                        if (data["rol_kardex_deb"] != null && data["rol_kardex_deb"].HasValues)
                        {
                            // Only the first debt entry feeds the header; any further entries are
                            // ignored.
                            JToken deb = data["rol_kardex_deb"].First;
                            txt_referencia.Text = deb["ref"]?.ToString();
                            txt_fecha.Text = Mycls.todate(deb["fecha"]).ToString("dd/MM/yyyy");
                            txt_valor.Value = Mycls.todec(deb["valor"]);
                            txt_abonos.Value = Mycls.todec(deb["abonos"]);
                            txt_saldo.Value = Mycls.todec(deb["saldo"]);
                        }
                    }
                    else
                    {
                        clscom.msgerror("No existe información de abonos", "");
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // Runs after both success and a caught exception, so the spinner never keeps spinning.
            loadcircle.Stop();
        }

        private void cmd_cerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 with no modifiers opens the selected row's document, the same as clicking
            // cmd_consultar.
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }

        /// <summary>
        /// Opens the payroll document that made the payment: debit and credit notes and
        /// crossings have their own viewers.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // Row 0 is the grid's header, and no selection gives a negative row, so only data rows
            // pass.
            if (this.grid_lista.Row > 0)
            {
                string tipo_doc = this.grid_lista[this.grid_lista.Row, "rkard_doc_tipo"].ToString();
                int suc_doc = Mycls.toint(this.grid_lista[this.grid_lista.Row, "rkard_doc_suc"]);
                long num_doc = Mycls.tolng(this.grid_lista[this.grid_lista.Row, "rkard_doc_num"]);
                // Each branch reuses an open viewer from FormaGetObj, or creates one as an MDI
                // child of the main form. Repeated clicks therefore reload one window.
                if (tipo_doc == "DEB")
                {
                    var f = (rol_trans_nds_ver)sam3_core.FormaGetObj("rol_trans_nds_ver");
                    if (f == null) { f = new rol_trans_nds_ver(); f.MdiParent = sam3_core.m_mainform; }
                    f.Transacc_Consultar(tipo_doc, suc_doc, num_doc);
                    f.Show();
                    f.Focus();
                }
                else if (tipo_doc == "CRE")
                {
                    var f = (rol_trans_ncs_ver)sam3_core.FormaGetObj("rol_trans_ncs_ver");
                    if (f == null) { f = new rol_trans_ncs_ver(); f.MdiParent = sam3_core.m_mainform; }
                    f.Transacc_Consultar(tipo_doc, suc_doc, num_doc);
                    f.Show();
                    f.Focus();
                }
                else if (tipo_doc == "CRU")
                {
                    var f = (rol_trans_cruces_ver)sam3_core.FormaGetObj("rol_trans_cruces_ver");
                    if (f == null) { f = new rol_trans_cruces_ver(); f.MdiParent = sam3_core.m_mainform; }
                    f.Transacc_Consultar(tipo_doc, suc_doc, num_doc);
                    f.Show();
                    f.Focus();
                }
                else { sam3_styles.Beep(); }
            }
            else
            {
                // Beeps when no data row is selected; other document types beep in the branch
                // above.
                sam3_styles.Beep();
            }
        }
    }
}
