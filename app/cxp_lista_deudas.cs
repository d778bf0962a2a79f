/*
 * Lets the user choose one of a supplier's documents that still has a balance to pay. The
 * constructor stores the supplier, the document being paid and the rows already chosen. When the
 * form is shown, an async request loads the supplier's documents and filters out voided ones,
 * those without a positive balance and those Tomado marks as taken, then fills the grid.
 * Double-click, Enter or Aceptar copy the selected row into the m_return_* fields and close with
 * OK. Escape or Cancelar close with Cancel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// Picks one document of the supplier that still has a balance to pay (task cxp_list_deudas),
    /// leaving out the documents already in dt_docs (tipo, numero, linea). On OK m_return_* hold
    /// the document picked.
    /// </summary>
    public class cxp_lista_deudas : Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();
        private long m_param_proveedor;
        /// <summary>
        /// Read by position in Tomado: column 0 is compared as tipo and column 1 as numero.
        /// </summary>
        private DataTable dt_docs;
        private string m_mod_tipo;
        private long m_mod_num;
        public string m_return_tipo = "";
        public long m_return_numero;
        public int m_return_linea;
        public DateTime m_return_fechadoc;
        public string m_return_ref = "";
        public decimal m_return_valor;
        public decimal m_return_saldo;
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_ok;
        private tormerix.sam_button cmd_cancelar;

        /// <summary>mod_tipo and mod_num name the document being paid, which is not listed.</summary>
        public cxp_lista_deudas(long proveedor, string mod_tipo, long mod_num, DataTable docs)
        {
            m_param_proveedor = proveedor;
            dt_docs = docs;
            // A null type becomes an empty string, so the comparison in Tomado stays a plain
            // string compare.
            m_mod_tipo = mod_tipo ?? "";
            m_mod_num = mod_num;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            loadcircle = new tormerix.sam_spinner();
            cmd_ok = new tormerix.sam_button();
            cmd_cancelar = new tormerix.sam_button();
            SuspendLayout();
            comp_ui.Put(this, grid_lista, "grid_lista", 6, 6, 700, 300);
            comp_ui.Columnas(grid_lista, "comph_tipo:Tipo:S:40:r", "comph_numero:Número:L:70:r", "comph_fechareg:Fecha:D:80:r", "comph_fvence:Vence:D:80:r",
                "comph_doc_fact:Documento:S:100:r", "comph_concepto:Concepto:S:150:r", "comph_total_compra:Valor:N:80:r", "comph_valorcxp:Saldo:N:80:r");
            comp_ui.Btn(this, cmd_ok, "cmd_ok", tormerix.SamIcon.ok, "Aceptar", "ENTER", 6, 312);
            comp_ui.Btn(this, cmd_cancelar, "cmd_cancelar", tormerix.SamIcon.cancel, "Cancelar", "ESC", 102, 312);
            comp_ui.Put(this, loadcircle, "loadcircle", 660, 270, 36, 36);
            grid_lista.DoubleClick += (s, e) => cmd_ok.PerformClick();
            grid_lista.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; e.SuppressKeyPress = true; cmd_ok.PerformClick(); } };
            cmd_ok.Click += cmd_ok_Click;
            cmd_cancelar.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            ClientSize = new System.Drawing.Size(712, 352);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            KeyPreview = true;
            StartPosition = FormStartPosition.CenterParent;
            Name = "cxp_lista_deudas";
            Text = "Proveedores: Documentos por pagar";
            Load += (s, e) => loadcircle.Stop();
            Shown += cxp_lista_deudas_Shown;
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) { e.Handled = true; cmd_cancelar.PerformClick(); } };
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private async void cxp_lista_deudas_Shown(object sender, EventArgs e)
        {
            // The spinner is stopped after the try/catch, so it also stops when the request is
            // invalid or throws.
            loadcircle.Start();
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_cxp", "cxp_list_deudas", "proveedor=" + m_param_proveedor.ToString(), true, e_servidor.local);
                if (resp.valido)
                {
                    JArray docs = new JArray();
                    // If "cxp_saldos" is missing or is not an array, an empty array is used and
                    // the grid is shown empty.
                    foreach (JToken d in JsonConvert.DeserializeObject<JObject>(resp.content)["cxp_saldos"] as JArray ?? new JArray())
                    {
                        // Example: a row with comph_valorcxp 0 or -5 is skipped. A row with 120 is
                        // kept only if it is not voided and not taken.
                        if (Mycls.toint(d["comph_anulado"]) == 1 || Mycls.todec(d["comph_valorcxp"]) <= 0 || Tomado(Convert.ToString(d["comph_tipo"]), Mycls.tolng(d["comph_numero"]))) continue;
                        docs.Add(d);
                    }
                    comp_ui.Mostrar(grid_lista, docs);
                    grid_lista.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        private bool Tomado(string tipo, long numero)
        {
            if (tipo == m_mod_tipo && numero == m_mod_num) return true;
            // A null dt_docs is replaced by an empty row set, so only the document being paid is
            // excluded.
            foreach (DataRow r in dt_docs?.Rows ?? new DataTable().Rows)
            {
                if (Convert.ToString(r[0]) == tipo && Mycls.tolng(r[1]) == numero) return true;
            }
            return false;
        }

        private void cmd_ok_Click(object sender, EventArgs e)
        {
            int r = grid_lista.Row;
            // Row 0 is the header, so a value below 1 means no data row is selected. The form
            // beeps and stays open.
            if (r < 1) { sam3_styles.Beep(); return; }
            m_return_tipo = Convert.ToString(grid_lista[r, "comph_tipo"]);
            m_return_numero = Mycls.tolng(grid_lista[r, "comph_numero"]);
            // The line is always 0 for documents picked here.
            m_return_linea = 0;
            m_return_fechadoc = Mycls.todate(grid_lista[r, "comph_fechareg"]);
            m_return_ref = Convert.ToString(grid_lista[r, "comph_doc_fact"]);
            m_return_valor = Mycls.todec(grid_lista[r, "comph_total_compra"]);
            m_return_saldo = Mycls.todec(grid_lista[r, "comph_valorcxp"]);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
