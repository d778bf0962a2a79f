/*
 * Shows, for a date range and one kind of balance picked in the combo, a comparison table and four
 * totals fetched from the srv_cxp service. Clicking Ver/Listar or pressing F5 sends the combo's
 * hidden task name with both dates to Api_Get. It then binds the "comparativo" table to the grid
 * and reads the totals from the first row of "config". Changing the combo empties the grid, so
 * rows of one kind are never left under another kind's label.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace sam3_api
{
    /// <summary>
    /// Payables against accounting: for a date range, the charges and payments of each kind of
    /// balance (CARTERA, ANTICIPOS, N/C) beside the debits and credits of its accounts (tasks
    /// cxp_reps_rescompcont_*, tables "comparativo" and "config").
    /// </summary>
    public class cxp_cons_compcontable : Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();
        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1List.C1Combo combo_tipocons;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal C1.Win.C1Input.C1NumericEdit txt_cargos;
        internal C1.Win.C1Input.C1NumericEdit txt_abonos;
        internal C1.Win.C1Input.C1NumericEdit txt_debe;
        internal C1.Win.C1Input.C1NumericEdit txt_haber;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_listar;
        private tormerix.sam_button cmd_close;

        public cxp_cons_compcontable()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            combo_tipocons = new C1.Win.C1List.C1Combo();
            grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            txt_cargos = new C1.Win.C1Input.C1NumericEdit();
            txt_abonos = new C1.Win.C1Input.C1NumericEdit();
            txt_debe = new C1.Win.C1Input.C1NumericEdit();
            txt_haber = new C1.Win.C1Input.C1NumericEdit();
            loadcircle = new tormerix.sam_spinner();
            cmd_listar = new tormerix.sam_button();
            cmd_close = new tormerix.sam_button();
            SuspendLayout();
            comp_ui.Lbl(this, "Fecha del:", 6, 8, 70);
            comp_ui.Put(this, txt_fecha1, "txt_fecha1", 80, 8, 90);
            comp_ui.Lbl(this, "Al:", 176, 8, 30);
            comp_ui.Put(this, txt_fecha2, "txt_fecha2", 210, 8, 90);
            comp_ui.Lbl(this, "Tipo cons.:", 310, 8, 70);
            comp_ui.Put(this, combo_tipocons, "combo_tipocons", 384, 8, 120);
            comp_ui.Btn(this, cmd_listar, "cmd_listar", tormerix.SamIcon.refresh, "Ver/Listar", "F5", 514, 2, 100);
            comp_ui.Put(this, loadcircle, "loadcircle", 740, 2, 36, 36);
            comp_ui.Put(this, grid_lista, "grid_lista", 6, 40, 770, 330);
            grid_lista.AllowEditing = false;
            comp_ui.Lbl(this, "Totales:", 200, 376, 60);
            comp_ui.Put(this, txt_cargos, "txt_cargos", 264, 376, 120).Enabled = false;
            comp_ui.Put(this, txt_abonos, "txt_abonos", 388, 376, 120).Enabled = false;
            comp_ui.Put(this, txt_debe, "txt_debe", 512, 376, 120).Enabled = false;
            comp_ui.Put(this, txt_haber, "txt_haber", 636, 376, 120).Enabled = false;
            comp_ui.Btn(this, cmd_close, "cmd_close", tormerix.SamIcon.salir, "Cerrar", "ESC", 6, 376);
            combo_tipocons.AddItem("CARTERA;cxp_reps_rescompcont_cartera");
            combo_tipocons.AddItem("ANTICIPOS;cxp_reps_rescompcont_anticipos");
            combo_tipocons.AddItem("N/C;cxp_reps_rescompcont_ncs");
            combo_tipocons.Splits[0].DisplayColumns[1].Visible = false;
            combo_tipocons.SelectedIndex = 0;
            combo_tipocons.RowChange += (s, e) => grid_lista.DataSource = new DataTable();
            cmd_listar.Click += cmd_listar_Click;
            cmd_close.Click += (s, e) => Close();
            ClientSize = new System.Drawing.Size(782, 416);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            KeyPreview = true;
            Name = "cxp_cons_compcontable";
            Text = "Proveedores: Resumen comparativo contable";
            Load += (s, e) =>
            {
                loadcircle.Stop();
                Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
                Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
                txt_fecha1.Value = Mycls.datebeginofmonth(DateTime.Today);
                txt_fecha2.Value = DateTime.Today;
            };
            FormClosed += (s, e) => { sam3_core.SaveSettingUsrInt(Name, "left", Left); sam3_core.SaveSettingUsrInt(Name, "top", Top); };
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape && !combo_tipocons.DroppedDown) { e.Handled = true; cmd_close.PerformClick(); }
                else if (e.KeyCode == Keys.F5) { e.Handled = true; cmd_listar.PerformClick(); }
            };
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private async void cmd_listar_Click(object sender, EventArgs e)
        {
            // Disabled while the request is awaited, so a second click or F5 cannot start an
            // overlapping load.
            cmd_listar.Enabled = false;
            loadcircle.Start();
            try
            {
                // Cleared first so a failed or invalid response leaves an empty grid instead of
                // the previous results.
                grid_lista.DataSource = new DataTable();
                // Column 1 of the combo holds the second half of each AddItem string, for example
                // cxp_reps_rescompcont_ncs for N/C; it is hidden so only the label shows.
                string tarea = combo_tipocons.Columns[1].CellValue(combo_tipocons.SelectedIndex).ToString();
                string param = "fecha1=" + Mycls.todate(txt_fecha1.Value).ToString("yyyy-MM-dd") + "&fecha2=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd") + "&isrep=0";
                mod_apiresp resp = await clscom.Api_Get("srv_cxp", tarea, param, true, e_servidor.local);
                if (resp.valido)
                {
                    DataSet ds = JsonConvert.DeserializeObject<DataSet>(resp.content);
                    grid_lista.DataSource = ds.Tables["comparativo"];
                    // An empty config table throws here; the catch below reports it, the
                    // comparativo rows stay bound and the totals keep their previous values.
                    DataRow cfg = ds.Tables["config"].Rows[0];
                    txt_cargos.Value = Mycls.todec(cfg["cargos"]);
                    txt_abonos.Value = Mycls.todec(cfg["abonos"]);
                    txt_debe.Value = Mycls.todec(cfg["debe"]);
                    txt_haber.Value = Mycls.todec(cfg["haber"]);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // Reached after both success and a reported error, so the spinner stops and the button
            // comes back either way.
            loadcircle.Stop();
            cmd_listar.Enabled = true;
        }
    }
}
