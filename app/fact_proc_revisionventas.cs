/*
 * A sales-review window filters invoice lines by branch, group, review state, date range and
 * search text, lists them from the "srv_fact" service and lets the user mark an invoice as
 * reviewed. On load, one "init" call fills the branch and group combos and the default date. Each
 * list request binds the returned "fact_fact_det" table to the grid, then InitGrid renames and
 * formats its columns and AfterScroll colours the visible rows. Marking an invoice posts to the
 * service, remembers the grid row and reloads the list so the same position comes back. Printing
 * sends the same filter query to the report engine with "repdata=1".
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using brilevia;
using sam3_resources;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_proc_revisionventas : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set while a list request is in flight; CargarData checks it so a second request started
        /// meanwhile only beeps instead of overlapping the first.
        /// </summary>
        bool m_cargando;
        /// <summary>
        /// Start date seen at the last validation of txt_fecha1, so the end date is copied only
        /// when the start date has actually changed.
        /// </summary>
        DateTime lastdate;
        /// <summary>
        /// Grid row to restore after the next reload; cmd_revisar sets it and CargarData clears it
        /// to 0 after use.
        /// </summary>
        int rowtoselect;
        readonly sam3_apiclass clscom = new sam3_apiclass();
        public fact_proc_revisionventas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the saved window position first, then waits for the init response before the
        /// combos and dates depend on it.
        /// </summary>
        private async void fact_cons_retesxfacts_Load(object sender, EventArgs e)
        {
            // posicion del formulario
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            loadcircle.Start();

            // One request returns three sections: branches, groups and a config row whose
            // FECHAACTUAL gives the default start date.
            mod_apiresp respinit = await clscom.Api_Get("srv_fact", "fact_proc_revisionventas_init", "", true, e_servidor.local);
            if (respinit.valido)
            {
                JObject resp_json = JsonConvert.DeserializeObject<JObject>(respinit.content);
                CargarSucursales((JArray)resp_json["mant_sucursales"]);
                CargarGrupos((JArray)resp_json["fact_grupos"]);
                txt_fecha1.Value = Mycls.todate(resp_json["config"].First["FECHAACTUAL"]).AddDays(-1);
            }

            // CargarGrupos does not select an item itself, so the first entry (blank, value 0) is
            // chosen here when the list is not empty.
            if (combo_grupo.ListCount > 0) { combo_grupo.SelectedIndex = 0; }

            // Runs on the still-empty grid so the headers and formats show before any data is
            // listed.
            InitGrid();
            // Used when the init call failed or returned no date; falls back to yesterday by the
            // local clock.
            if (txt_fecha1.Value == null) { txt_fecha1.Value = DateTime.Now.Date.AddDays(-1); }
            txt_fecha2.Value = txt_fecha1.Value;

            combo_estado.ClearItems();
            // Each AddItem text is "display;value": the display goes to column 0 and the value to
            // hidden column 1. "TODAS" has an empty value, so no review-state filter is sent for
            // it.
            combo_estado.AddItem("TODAS;");
            combo_estado.AddItem("REVISADAS;REVISADAS");
            combo_estado.AddItem("NO REVISADAS;NO REVISADAS");
            combo_estado.Splits[0].DisplayColumns[1].Visible = false;
            combo_estado.SelectedIndex = 0;

            loadcircle.Stop();
        }
        private void fact_cons_retesxfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports off-screen coordinates, so the position is saved only
            // when the window is normal or maximized.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }
        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control does.
        /// </summary>
        private void fact_cons_retesxfacts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                // Escape inside the grid returns focus to the filters; from anywhere else it
                // closes the window.
                if (Grid_Lista.Focused) { combo_sucursal.Focus(); }
                else { cmd_close.PerformClick(); }
            }
            else if (e.KeyCode == Keys.P && e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                cmd_imprimir.PerformClick();
            }
            else if (e.KeyCode == Keys.F9 && !e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                cmd_revisar.PerformClick();
            }
            else if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                cmd_listar.PerformClick();
            }
        }
        /// <summary>
        /// Fills the branch combo, putting a blank entry with value 0 first so that 0 means all
        /// branches. If an exception occurs, filling stops silently and the items added so far
        /// remain.
        /// </summary>
        private void CargarSucursales(JArray sucursales)
        {
            try
            {
                combo_sucursal.ClearItems();
                combo_sucursal.AddItem(";0");
                foreach (JToken q in sucursales)
                {
                    // The display pads the number to two digits and keeps the raw number as the
                    // value, e.g. 5 and "CENTRO" give "05 - CENTRO;5".
                    combo_sucursal.AddItem(Mycls.toint(q["suc_numero"]).ToString("00") + " - " +
                        q["suc_descripcion"] + ";" + q["suc_numero"]);
                }
                combo_sucursal.Splits[0].DisplayColumns[1].Visible = false;
                combo_sucursal.SelectedIndex = 0;
            }
            catch { }
        }
        /// <summary>
        /// Same layout as CargarSucursales with a leading value 0 entry, but it leaves the
        /// selection to the caller.
        /// </summary>
        private void CargarGrupos(JArray grupos)
        {
            try
            {
                combo_grupo.ClearItems();
                combo_grupo.AddItem(";0");
                foreach (JToken q in grupos)
                {
                    combo_grupo.AddItem(Mycls.toint(q["grupo_numero"]).ToString("00") + " - " +
                        q["grupo_descripcion"] + ";" + q["grupo_numero"]);
                }
                combo_grupo.Splits[0].DisplayColumns[1].Visible = false;
            }
            catch { }
        }
        /// <summary>
        /// CargarData is async and not awaited, so focus moves to the grid at once while the rows
        /// are still loading.
        /// </summary>
        private void cmd_listar_Click(object sender, EventArgs e)
        {
            CargarData();
            Grid_Lista.Focus();
        }
        /// <summary>
        /// Reads all filters from the controls before the request is awaited, so later edits do not
        /// change a request already sent.
        /// </summary>
        private async void CargarData()
        {
            if (!m_cargando)
            {
                m_cargando = true;
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                // Each combo's hidden column 1 holds the numeric value or review state, not the
                // displayed text.
                int sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
                int grupo = Mycls.toint(combo_grupo.Columns[1].CellValue(combo_grupo.SelectedIndex));
                string estado = combo_estado.Columns[1].CellValue(combo_estado.SelectedIndex).ToString();

                try
                {
                    // Clears the grid down to the header row so stale rows are not shown while the
                    // request runs.
                    Grid_Lista.DataSource = null; Grid_Lista.Rows.Count = 1; loadcircle.Start();
                    string fmts = "sucursal=" + sucursal + "&grupo=" + grupo + "&estado=" + estado;
                    // The search text is escaped, so "A&B" is sent as "A%26B" and does not split
                    // the query string.
                    fmts += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd") + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text);
                    mod_apiresp respapi = await clscom.Api_Get("srv_fact", "fact_proc_revisionventas_list", fmts, true, e_servidor.local);
                    if (respapi.valido)
                    {
                        DataSet ds = JsonConvert.DeserializeObject<DataSet>(respapi.content);
                        Grid_Lista.DataSource = ds.Tables["fact_fact_det"];
                        // Binding replaces the grid columns, so InitGrid must run again to reapply
                        // names, captions and formats before the rows are coloured.
                        InitGrid(); AfterScroll();
                        // Clamps to the last data row, e.g. a saved row 15 with Rows.Count 11
                        // selects row 10 (row 0 is the header).
                        if (rowtoselect > 0 && Grid_Lista.Rows.Count > 1) { Grid_Lista.Row = Math.Min(rowtoselect, Grid_Lista.Rows.Count - 1); }
                        rowtoselect = 0;
                        if (Grid_Lista.Rows.Count > 1) { Grid_Lista.Col = 0; }
                    }
                }
                catch (Exception ex) { clscom.msgerror_ex(ex); }
                // Reached on success, failure and exceptions alike, so the spinner stops and the
                // loading flag is always released.
                loadcircle.Stop();
                m_cargando = false;
            }
            else { sam3_styles.Beep(); }
        }
        /// <summary>
        /// Sets 12 columns by position and then names them; all later lookups by name, here and in
        /// AfterScroll and the row actions, rely on these names.
        /// </summary>
        private void InitGrid()
        {
            try
            {
                Grid_Lista.AllowEditing = false;

                Grid_Lista.Cols.Count = 12;
                Grid_Lista.Cols[0].Name = "factd_fecha";
                Grid_Lista.Cols[1].Name = "factd_sucursal";
                Grid_Lista.Cols[2].Name = "factd_numero";
                Grid_Lista.Cols[3].Name = "documento";
                Grid_Lista.Cols[4].Name = "grupo_descripcion";
                Grid_Lista.Cols[5].Name = "factd_descripcion";
                Grid_Lista.Cols[6].Name = "factd_cantidad";
                Grid_Lista.Cols[7].Name = "factd_tipo_precio";
                Grid_Lista.Cols[8].Name = "factd_precio";
                Grid_Lista.Cols[9].Name = "factd_prc_descuento";
                Grid_Lista.Cols[10].Name = "factd_parcial";
                Grid_Lista.Cols[11].Name = "facth_revisadopor";

                Grid_Lista.Cols["factd_fecha"].Caption = "Fecha";
                Grid_Lista.Cols["factd_sucursal"].Caption = "Suc";
                Grid_Lista.Cols["factd_numero"].Caption = "Número";
                Grid_Lista.Cols["documento"].Caption = "Factura";
                Grid_Lista.Cols["grupo_descripcion"].Caption = "Grupo";
                Grid_Lista.Cols["factd_descripcion"].Caption = "Artículo";
                Grid_Lista.Cols["factd_cantidad"].Caption = "Cant.";
                Grid_Lista.Cols["factd_tipo_precio"].Caption = "TP";
                Grid_Lista.Cols["factd_precio"].Caption = "Precio";
                Grid_Lista.Cols["factd_prc_descuento"].Caption = "%Desc.";
                Grid_Lista.Cols["factd_parcial"].Caption = "Parcial";
                Grid_Lista.Cols["facth_revisadopor"].Caption = "Revisado por";

                Grid_Lista.Cols["factd_fecha"].Width = 70;
                Grid_Lista.Cols["factd_sucursal"].Width = 30;
                Grid_Lista.Cols["factd_numero"].Width = 65;
                Grid_Lista.Cols["documento"].Width = 110;
                Grid_Lista.Cols["grupo_descripcion"].Width = 100;
                Grid_Lista.Cols["factd_descripcion"].Width = 160;
                Grid_Lista.Cols["factd_cantidad"].Width = 50;
                Grid_Lista.Cols["factd_tipo_precio"].Width = 25;
                Grid_Lista.Cols["factd_precio"].Width = 75;
                Grid_Lista.Cols["factd_prc_descuento"].Width = 50;
                Grid_Lista.Cols["factd_parcial"].Width = 75;
                Grid_Lista.Cols["facth_revisadopor"].Width = 80;

                Grid_Lista.Cols["factd_fecha"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                Grid_Lista.Cols["factd_fecha"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                Grid_Lista.Cols["factd_sucursal"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                Grid_Lista.Cols["factd_sucursal"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                Grid_Lista.Cols["factd_numero"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                Grid_Lista.Cols["factd_numero"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                Grid_Lista.Cols["documento"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                Grid_Lista.Cols["documento"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
                Grid_Lista.Cols["factd_cantidad"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
                Grid_Lista.Cols["factd_cantidad"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
                Grid_Lista.Cols["factd_tipo_precio"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                Grid_Lista.Cols["factd_tipo_precio"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
                Grid_Lista.Cols["factd_precio"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
                Grid_Lista.Cols["factd_precio"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
                Grid_Lista.Cols["factd_prc_descuento"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
                Grid_Lista.Cols["factd_prc_descuento"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
                Grid_Lista.Cols["factd_parcial"].TextAlignFixed = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
                Grid_Lista.Cols["factd_parcial"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;

                Grid_Lista.Cols["factd_sucursal"].DataType = typeof(Int16); Grid_Lista.Cols["factd_sucursal"].Format = "00";
                // The third format section is a space, so zero amounts show as blank; e.g. a price
                // of 1234.5 shows as "1,234.5000" and 0 shows as nothing.
                Grid_Lista.Cols["factd_cantidad"].DataType = typeof(decimal); Grid_Lista.Cols["factd_cantidad"].Format = "#,##0.0;-#,##0.0; ";
                Grid_Lista.Cols["factd_precio"].DataType = typeof(decimal); Grid_Lista.Cols["factd_precio"].Format = "#,##0.0000;-#,##0.0000; ";
                Grid_Lista.Cols["factd_prc_descuento"].DataType = typeof(decimal); Grid_Lista.Cols["factd_prc_descuento"].Format = "#,##0.00;-#,##0.00; ";
                Grid_Lista.Cols["factd_parcial"].DataType = typeof(decimal); Grid_Lista.Cols["factd_parcial"].Format = "#,##0.00;-#,##0.00; ";
                Grid_Lista.AllowEditing = false;
            }
            catch (Exception ex) { clscom.msgerror_ex(ex); }
        }
        private void Grid_Lista_AfterScroll(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            AfterScroll();
        }
        private void Grid_Lista_AfterSort(object sender, C1.Win.C1FlexGrid.SortColEventArgs e)
        {
            AfterScroll();
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Colours only the rows currently in view. Rows with a reviewer name are black and
        /// unreviewed rows are blue. It is re-run after each scroll and sort because the rows in
        /// view change.
        /// </summary>
        private void AfterScroll()
        {
            if (Grid_Lista.TopRow == Grid_Lista.BottomRow) { return; }
            for (int i = Grid_Lista.TopRow; i <= Grid_Lista.BottomRow; i++)
            {
                if (Grid_Lista[i, "facth_revisadopor"].ToString().Trim() != "") {
                    Grid_Lista.Rows[i].StyleNew.ForeColor = System.Drawing.Color.Black; }
                else { Grid_Lista.Rows[i].StyleNew.ForeColor = System.Drawing.Color.FromArgb(0, 0, 194); }
            }
        }

        /// <summary>
        /// Row 0 is the header, so a data row must be selected; a row without a positive invoice
        /// number just beeps.
        /// </summary>
        private void cmd_consultar_Click(object sender, EventArgs e)
        {
            if (Grid_Lista.Row > 0)
            {
                int sucursal = Mycls.toint(Grid_Lista[Grid_Lista.Row, "factd_sucursal"]);
                long numero = Mycls.tolng(Grid_Lista[Grid_Lista.Row, "factd_numero"]);
                if (numero > 0)
                {
                    // Shows the invoice as type "FAC" with the row's branch and number in a modal
                    // viewer, which is disposed once it closes.
                    fact_trans_facturas_ver frm = new fact_trans_facturas_ver();
                    frm.Transacc_Consultar("FAC", sucursal, numero);
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else { sam3_styles.Beep(); }
            }
            else { sam3_styles.Beep(); }
        }

        private void Grid_Lista_KeyDown(object sender, KeyEventArgs e)
        {
            // Inside the grid, F5 opens the invoice and F6 marks it reviewed; the form-level
            // handler also maps F9 to marking.
            if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift) { cmd_consultar.PerformClick(); }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Alt && !e.Shift) { cmd_revisar.PerformClick(); }
        }

        /// <summary>
        /// Builds the same filter query as CargarData with "repdata=1" added and runs the report
        /// synchronously, keeping the print button disabled meanwhile.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            loadcircle.Start(); cmd_imprimir.Enabled = false;
            DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
            DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
            int sucursal = Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex));
            int grupo = Mycls.toint(combo_grupo.Columns[1].CellValue(combo_grupo.SelectedIndex));
            string estado = combo_estado.Columns[1].CellValue(combo_estado.SelectedIndex).ToString();

            string fmts = "sucursal=" + sucursal + "&grupo=" + grupo + "&estado=" + estado;
            fmts += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd") + "&buscar=" + Uri.EscapeDataString(txt_buscar.Text) + "&repdata=1";
            clscom.Report_Init("srv_fact", "fact_proc_revisionventas_list", fmts, "fact_fact_det");
            // Report parameters carry the display text (e.g. "05 - CENTRO") and are added only
            // when a specific branch or group is chosen.
            if (sucursal > 0) { clscom.Report_Addparam("sucursal", combo_sucursal.Columns[0].CellValue(combo_sucursal.SelectedIndex).ToString()); }
            if (grupo > 0) { clscom.Report_Addparam("grupo", combo_grupo.Columns[0].CellValue(combo_grupo.SelectedIndex).ToString()); }
            if (estado != "") { clscom.Report_Addparam("estado", estado); }
            clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
            clscom.Report_Addparam("buscar", txt_buscar.Text);
            clscom.Report_PrintExt2("", "", true, true);
            loadcircle.Stop(); cmd_imprimir.Enabled = true;
        }

        /// <summary>
        /// Each filter control hands its KeyDown to the shared sam3_core.KeysProcessEvent with the
        /// same third argument, true.
        /// </summary>
        private void combo_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void combo_grupo_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void txt_fecha1_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void txt_fecha2_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void txt_buscar_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// The end date follows the start date only when the start date differs from the last
        /// validated value, so an end date edited afterwards is kept on later validations.
        /// </summary>
        private void txt_fecha1_Validating(object sender, CancelEventArgs e)
        {
            if (lastdate != Mycls.todate(txt_fecha1.Value)) { txt_fecha2.Value = txt_fecha1.Value; }
            lastdate = Mycls.todate(txt_fecha1.Value);
        }

        /// <summary>
        /// Needs a data row with a positive number, then asks for confirmation showing the invoice
        /// as "FAC-05-00001234" for branch 5, number 1234.
        /// </summary>
        private async void cmd_revisar_Click(object sender, EventArgs e)
        {
            if (Grid_Lista.Row > 0)
            {
                int sucursal = Mycls.toint(Grid_Lista[Grid_Lista.Row, "factd_sucursal"]);
                long numero = Mycls.tolng(Grid_Lista[Grid_Lista.Row, "factd_numero"]);
                if (numero > 0)
                {
                    if (clscom.msgyesno("Marcar como revisada la factura: " + "FAC" + "-" + sucursal.ToString("00") + "-" + numero.ToString("00000000"), ""))
                    {
                        try
                        {
                            loadcircle.Start();
                            // The body is sent as form fields, e.g. "tipo=FAC&suc=5&num=1234".
                            string pst = "tipo=" + "FAC" + "&suc=" + sucursal.ToString() + "&num=" + numero.ToString();
                            mod_apiresp respapi = await clscom.Api_Post(null, "srv_fact", "fact_proc_revisionventas_revis", pst, true, e_servidor.local);
                            if (respapi.valido)
                            {
                                // Saves the current row before the reload so CargarData can
                                // reselect it once the refreshed list arrives.
                                rowtoselect = Grid_Lista.Row;
                                CargarData();
                            }
                        }
                        catch (Exception ex) { clscom.msgerror_ex(ex); }
                        loadcircle.Stop();
                    }
                }
                else { sam3_styles.Beep(); }
            }
            else { sam3_styles.Beep(); }
        }

        private void txt_fecha1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void combo_estado_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
    }
}
