/*
 * Lists the purchases in a date range that carry a withholding, and lets the user open the
 * purchase or print its voucher. Shown sets the last 30 days and loads the list. Lista_Cargar
 * queries the server, keeps only rows with a voucher number or a positive withheld amount, and
 * marks annulled rows red. The buttons act on the grid's current row.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>
    /// The withholding vouchers issued with the purchases of a date range (task
    /// comp_trans_retenciones_lista: the purchase heads with their withholding fields); a voucher
    /// opens its purchase or is printed (comp_trans_retenciones_print).
    /// </summary>
    public class comp_trans_retenciones : Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal Label label_registros;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_actualizar;
        private tormerix.sam_button cmd_consultar;
        private tormerix.sam_button cmd_imprimir;
        private tormerix.sam_button cmd_salir;

        public comp_trans_retenciones()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            txt_buscar = new C1.Win.C1Input.C1TextBox();
            label_registros = new Label();
            grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            loadcircle = new tormerix.sam_spinner();
            cmd_actualizar = new tormerix.sam_button();
            cmd_consultar = new tormerix.sam_button();
            cmd_imprimir = new tormerix.sam_button();
            cmd_salir = new tormerix.sam_button();
            SuspendLayout();
            comp_ui.Lbl(this, "Fecha del:", 6, 8, 70);
            comp_ui.Put(this, txt_fecha1, "txt_fecha1", 80, 8, 90);
            comp_ui.Lbl(this, "Al:", 176, 8, 30);
            comp_ui.Put(this, txt_fecha2, "txt_fecha2", 210, 8, 90);
            comp_ui.Lbl(this, "Buscar:", 310, 8, 60);
            comp_ui.Put(this, txt_buscar, "txt_buscar", 374, 8, 220).CharacterCasing = CharacterCasing.Upper;
            comp_ui.Put(this, label_registros, "label_registros", 600, 10, 120);
            comp_ui.Put(this, loadcircle, "loadcircle", 840, 2, 36, 36);
            comp_ui.Put(this, grid_lista, "grid_lista", 6, 40, 870, 360);
            comp_ui.Columnas(grid_lista, "comph_ret_fecha:Fecha:D:80:r", "comph_ret_establ:Estab.:I:45:r", "comph_ret_punto:Pto.:I:40:r",
                "comph_ret_numero:Retención:L:80:r", "comph_prov_nom:Proveedor:S:230:r", "comph_doc_fact:Factura:S:90:r",
                "comph_ret_tot_rent:Ret. renta:N:80:r", "comph_ret_tiva_bien:Ret. IVA bien:N:80:r", "comph_ret_tiva_serv:Ret. IVA serv.:N:80:r",
                "comph_tipo:Tipo:S:40:r", "comph_numero:Compra:L:70:r", "comph_anulado:comph_anulado:I:0:h");
            comp_ui.Btn(this, cmd_actualizar, "cmd_actualizar", tormerix.SamIcon.refresh, "Actualizar", "F5", 6, 406);
            comp_ui.Btn(this, cmd_consultar, "cmd_consultar", tormerix.SamIcon.search, "Compra", "ENTER", 102, 406);
            comp_ui.Btn(this, cmd_imprimir, "cmd_imprimir", tormerix.SamIcon.printer, "Imprimir", "CTRL-P", 198, 406);
            comp_ui.Btn(this, cmd_salir, "cmd_salir", tormerix.SamIcon.salir, "Salir", "ESC", 784, 406);
            txt_buscar.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; e.SuppressKeyPress = true; Lista_Cargar(); } };
            grid_lista.DoubleClick += (s, e) => cmd_consultar.PerformClick();
            grid_lista.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; e.SuppressKeyPress = true; cmd_consultar.PerformClick(); } };
            cmd_actualizar.Click += (s, e) => Lista_Cargar();
            cmd_consultar.Click += cmd_consultar_Click;
            cmd_imprimir.Click += cmd_imprimir_Click;
            cmd_salir.Click += (s, e) => Close();
            ClientSize = new System.Drawing.Size(882, 446);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            KeyPreview = true;
            Name = "comp_trans_retenciones";
            Text = "Compras: Retenciones";
            Load += (s, e) => { loadcircle.Stop(); Left = sam3_core.GetSettingUsrInt(Name, "left", Left); Top = sam3_core.GetSettingUsrInt(Name, "top", Top); };
            Shown += (s, e) => { txt_fecha2.Value = DateTime.Today; txt_fecha1.Value = DateTime.Today.AddDays(-30); Lista_Cargar(); };
            FormClosed += (s, e) => { sam3_core.SaveSettingUsrInt(Name, "left", Left); sam3_core.SaveSettingUsrInt(Name, "top", Top); };
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape) { e.Handled = true; cmd_salir.PerformClick(); }
                else if (e.KeyCode == Keys.F5) { e.Handled = true; cmd_actualizar.PerformClick(); }
                else if (e.KeyCode == Keys.P && e.Control) { e.Handled = true; cmd_imprimir.PerformClick(); }
            };
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Dates are sent as yyyy-MM-dd and the search text is cleaned before it goes into the
        /// query string.
        /// </summary>
        private async void Lista_Cargar()
        {
            loadcircle.Start();
            cmd_actualizar.Enabled = false;
            try
            {
                string param = "fecha1=" + Mycls.todate(txt_fecha1.Value).ToString("yyyy-MM-dd") + "&fecha2=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd") + "&buscar=" + Mycls.apiparamsendclean(txt_buscar.Text);
                mod_apiresp resp = await clscom.Api_Get("srv_comp", "comp_trans_retenciones_lista", param, true, e_servidor.local);
                if (resp.valido)
                {
                    // Only the purchases that issued a withholding voucher are listed.
                    JArray todas = JsonConvert.DeserializeObject<JObject>(resp.content)["comp_rets_head"] as JArray ?? new JArray();
                    JArray rets = new JArray();
                    foreach (JToken r in todas)
                    {
                        // A row is kept if it has a voucher number or its three withheld amounts
                        // add up to more than zero. For example, number 0 with a VAT-goods
                        // withholding of 1.20 is still listed.
                        if (Mycls.tolng(r["comph_ret_numero"]) > 0 || Mycls.todec(r["comph_ret_tot_rent"]) + Mycls.todec(r["comph_ret_tiva_bien"]) + Mycls.todec(r["comph_ret_tiva_serv"]) > 0) rets.Add(r);
                    }
                    comp_ui.Mostrar(grid_lista, rets);
                    for (int i = 1; i < grid_lista.Rows.Count; i++)
                    {
                        if (Mycls.toint(grid_lista[i, "comph_anulado"]) == 1) grid_lista.Rows[i].StyleNew.ForeColor = System.Drawing.Color.Red;
                    }
                    label_registros.Text = rets.Count.ToString() + " registros";
                    grid_lista.Focus();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            cmd_actualizar.Enabled = true;
        }

        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row < 1) { sam3_styles.Beep(); return; }
            // Reuses an open purchase viewer when one exists; otherwise it creates one inside the
            // same MDI parent.
            var frm = (comp_trans_compras_ver)sam3_core.FormaGetObj("comp_trans_compras_ver");
            if (frm == null) { frm = new comp_trans_compras_ver(); frm.MdiParent = MdiParent; }
            frm.Transacc_Consultar(grid_lista[grid_lista.Row, "comph_tipo"].ToString(), Mycls.tolng(grid_lista[grid_lista.Row, "comph_numero"]));
            frm.Show();
            frm.Focus();
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            if (grid_lista.Row < 1) { sam3_styles.Beep(); return; }
            try
            {
                // The report is requested with type RET and the purchase number of the selected
                // row, and reads the head and detail data sets named here.
                clscom.Report_Init("srv_comp", "comp_trans_retenciones_print", "tipo=RET&num=" + Mycls.tolng(grid_lista[grid_lista.Row, "comph_numero"]).ToString(), "comp_rets_head", "comp_rets_det");
                clscom.Report_PrintExt2();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }
    }
}
