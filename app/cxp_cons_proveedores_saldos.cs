/*
 * Lists the open documents of one supplier with their balance to pay and sums that balance into a
 * total. A caller supplies the supplier through CargarSaldos, which on a first load also sets the
 * kind of balance and the date range. Listar then resolves the supplier's name, queries srv_cxp
 * and fills the grid from the cxp_saldos array. The kind of balance is kept in m_tsaldo and reused
 * by every later Listar, including the one behind the Listar button. Consultar, Abonos and Estado
 * cta. each reuse an already open form of that kind, or create one as a child of the main MDI
 * window, before loading it.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// The documents of one supplier with their balance to pay (task cxp_cons_proveedores_saldos),
    /// within an optional range of dates; from a row the document, its payments and the supplier's
    /// statement can be opened.
    /// </summary>
    public class cxp_cons_proveedores_saldos : Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Sent as tiposaldo on every query; it stays empty until a CargarSaldos call with inicial
        /// = 1 sets it.
        /// </summary>
        private string m_tsaldo = "";
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1Input.C1NumericEdit txt_proveedor;
        internal C1.Win.C1Input.C1TextBox txt_nombre;
        internal C1.Win.C1Input.C1DateEdit txt_fechadesde;
        internal C1.Win.C1Input.C1DateEdit txt_fechahasta;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1Input.C1NumericEdit txt_total_saldo;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_listar;
        private tormerix.sam_button cmd_consultar;
        private tormerix.sam_button cmd_abonos;
        private tormerix.sam_button cmd_vermovs;
        private tormerix.sam_button cmd_close;

        public cxp_cons_proveedores_saldos()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txt_proveedor = new C1.Win.C1Input.C1NumericEdit();
            txt_nombre = new C1.Win.C1Input.C1TextBox();
            txt_fechadesde = new C1.Win.C1Input.C1DateEdit();
            txt_fechahasta = new C1.Win.C1Input.C1DateEdit();
            grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            txt_total_saldo = new C1.Win.C1Input.C1NumericEdit();
            loadcircle = new tormerix.sam_spinner();
            cmd_listar = new tormerix.sam_button();
            cmd_consultar = new tormerix.sam_button();
            cmd_abonos = new tormerix.sam_button();
            cmd_vermovs = new tormerix.sam_button();
            cmd_close = new tormerix.sam_button();
            SuspendLayout();
            comp_ui.Lbl(this, "Proveedor:", 6, 8);
            comp_ui.Put(this, txt_proveedor, "txt_proveedor", 100, 8, 70).Enabled = false;
            comp_ui.Put(this, txt_nombre, "txt_nombre", 174, 8, 420).Enabled = false;
            comp_ui.Put(this, loadcircle, "loadcircle", 740, 2, 40, 36);
            comp_ui.Lbl(this, "Desde:", 6, 32);
            comp_ui.Put(this, txt_fechadesde, "txt_fechadesde", 100, 32, 90);
            comp_ui.Lbl(this, "Hasta:", 196, 32, 60);
            comp_ui.Put(this, txt_fechahasta, "txt_fechahasta", 260, 32, 90);
            comp_ui.Btn(this, cmd_listar, "cmd_listar", tormerix.SamIcon.refresh, "Listar", "", 360, 26, 92);
            comp_ui.Put(this, grid_lista, "grid_lista", 6, 62, 774, 330);
            comp_ui.Columnas(grid_lista, "comph_tipo:Tipo:S:40:ro", "comph_numero:Número:L:70:ro", "comph_fechareg:Fecha:D:80:ro", "comph_fvence:Vence:D:80:ro",
                "comph_doc_fact:Documento:S:90:ro", "comph_concepto:Concepto:S:230:ro", "comph_total_compra:Valor:N:80:ro", "comph_valorcxp:Saldo:N:80:ro");
            comp_ui.Lbl(this, "Total saldo:", 560, 400, 90);
            comp_ui.Put(this, txt_total_saldo, "txt_total_saldo", 654, 400, 126).Enabled = false;
            comp_ui.Btn(this, cmd_consultar, "cmd_consultar", tormerix.SamIcon.search, "Consultar", "F5", 6, 400);
            comp_ui.Btn(this, cmd_abonos, "cmd_abonos", tormerix.SamIcon.payment, "Abonos", "", 102, 400);
            comp_ui.Btn(this, cmd_vermovs, "cmd_vermovs", tormerix.SamIcon.gridmoves, "Estado cta.", "", 198, 400, 100);
            comp_ui.Btn(this, cmd_close, "cmd_close", tormerix.SamIcon.salir, "Salir", "ESC", 302, 400);
            cmd_listar.Click += (s, e) => Listar();
            cmd_consultar.Click += cmd_consultar_Click;
            cmd_abonos.Click += cmd_abonos_Click;
            cmd_vermovs.Click += cmd_vermovs_Click;
            cmd_close.Click += (s, e) => Close();
            grid_lista.KeyDown += grid_lista_KeyDown;
            ClientSize = new System.Drawing.Size(788, 440);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            KeyPreview = true;
            Name = "cxp_cons_proveedores_saldos";
            Text = "Proveedores: Saldos de documentos";
            Load += (s, e) => { loadcircle.Stop(); Left = sam3_core.GetSettingUsrInt(Name, "left", Left); Top = sam3_core.GetSettingUsrInt(Name, "top", Top); };
            FormClosed += (s, e) => { if (WindowState != FormWindowState.Minimized) { sam3_core.SaveSettingUsrInt(Name, "left", Left); sam3_core.SaveSettingUsrInt(Name, "top", Top); } };
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape && !e.Control && !e.Alt && !e.Shift) { e.Handled = true; e.SuppressKeyPress = true; cmd_close.PerformClick(); } };
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads the balances of one supplier. With inicial = 1 the dates given (when valid) become
        /// the range; tsaldo is the kind of balance (CXP documents, ANT advances) sent to the server.
        /// </summary>
        public void CargarSaldos(long proveedor, int inicial, string tsaldo, DateTime fechaini, DateTime fechafin)
        {
            txt_proveedor.Value = proveedor;
            // With any other inicial value, the previous kind of balance and dates are kept and
            // only the supplier changes.
            if (inicial == 1)
            {
                m_tsaldo = tsaldo ?? "";
                txt_fechadesde.Value = Mycls.isdatevalid(fechaini) ? (object)fechaini.Date : null;
                txt_fechahasta.Value = Mycls.isdatevalid(fechaini) ? (object)fechafin.Date : null;
            }
            Listar();
        }

        private async void Listar()
        {
            loadcircle.Start();
            try
            {
                // The lookup only fills txt_nombre; an unknown supplier leaves the name blank, but
                // its balances are still requested.
                var prov = await clscom.Search_Proveedor(txt_proveedor.Value, "", false, false);
                txt_nombre.Text = prov.encontrado == 1 ? prov.prov_nombre : "";
                string param = "proveedor=" + Mycls.tolng(txt_proveedor.Value).ToString() + "&tiposaldo=" + m_tsaldo;
                // Dates are sent only when both are valid; if either one is empty, the query
                // carries no range at all.
                if (Mycls.isdatevalid(txt_fechadesde.Value) && Mycls.isdatevalid(txt_fechahasta.Value))
                {
                    param += "&fecha1=" + Mycls.todate(txt_fechadesde.Value).ToString("yyyy-MM-dd") + "&fecha2=" + Mycls.todate(txt_fechahasta.Value).ToString("yyyy-MM-dd");
                }
                mod_apiresp resp = await clscom.Api_Get("srv_cxp", "cxp_cons_proveedores_saldos", param, true, e_servidor.local);
                if (resp.valido)
                {
                    JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                    comp_ui.Mostrar(grid_lista, data["cxp_saldos"] as JArray);
                    decimal total = 0;
                    // Starts at 1 because row 0 is the header; for example, balances of 100.50 and
                    // 20 give a total of 120.50.
                    for (int i = 1; i < grid_lista.Rows.Count; i++) total += Mycls.todec(grid_lista[i, "comph_valorcxp"]);
                    txt_total_saldo.Value = total;
                    // More than one row means at least one document below the header, so focus
                    // moves to the grid only when there is something to pick.
                    if (grid_lista.Rows.Count > 1) grid_lista.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // Runs after both success and a reported error, so the spinner stops either way.
            loadcircle.Stop();
        }

        private void grid_lista_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 with no modifier on the grid opens the selected document; SuppressKeyPress keeps
            // the key from also reaching the grid.
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_consultar.PerformClick();
            }
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            // Row 0 is the header, so with no document selected it beeps and does nothing.
            if (grid_lista.Row < 1) { sam3_styles.Beep(); return; }
            // An open viewer is reused and only reloaded with the selected type and number; a new
            // one is attached to the main window as an MDI child.
            var frm = (comp_trans_compras_ver)sam3_core.FormaGetObj("comp_trans_compras_ver");
            if (frm == null) { frm = new comp_trans_compras_ver(); frm.MdiParent = sam3_core.m_mainform; }
            frm.Transacc_Consultar(grid_lista[grid_lista.Row, "comph_tipo"].ToString(), Mycls.tolng(grid_lista[grid_lista.Row, "comph_numero"]));
            frm.Show();
            frm.Focus();
        }

        private void cmd_abonos_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row < 1) { sam3_styles.Beep(); return; }
            var frm = (cxp_cons_proveedores_abonos)sam3_core.FormaGetObj("cxp_cons_proveedores_abonos");
            if (frm == null) { frm = new cxp_cons_proveedores_abonos(); frm.MdiParent = sam3_core.m_mainform; }
            // Payments are requested as CXP for the type and number of the selected row.
            frm.CargarAbonos("CXP", grid_lista[grid_lista.Row, "comph_tipo"].ToString(), Mycls.tolng(grid_lista[grid_lista.Row, "comph_numero"]), 0);
            frm.Show();
            frm.Focus();
        }

        private void cmd_vermovs_Click(object sender, EventArgs e)
        {
            // Needs no selected row, because the statement is for the supplier in txt_proveedor
            // rather than for one document.
            var frm = (cxp_cons_proveedores_estadocta)sam3_core.FormaGetObj("cxp_cons_proveedores_estadocta");
            if (frm == null) { frm = new cxp_cons_proveedores_estadocta(); frm.MdiParent = sam3_core.m_mainform; }
            frm.CargarMovimientos(Mycls.tolng(txt_proveedor.Value), 1, "", DateTime.MinValue, DateTime.MinValue);
            frm.Show();
            frm.Focus();
        }
    }
}
