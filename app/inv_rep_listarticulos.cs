/*
 * Collects a report range, either by line number or by article description, plus an
 * inactive-articles flag and an output target, then sends a query string and caption parameters to
 * the report engine through clscom. On Shown the range and printer combos are filled. Changing the
 * range row enables one input pair and clears both. Line numbers are resolved to names by an F5
 * picker or on Validating, and lastrango1/lastrango2 cache the last resolved numbers so an
 * unchanged value skips a new search. Window position is restored on Load and saved on close.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1List;
using SamServer;

namespace sam3_api
{
    public partial class inv_rep_listarticulos : Form
    {
        /// <summary>
        /// Single shared instance used for the pickers, line searches, report calls and error
        /// messages.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Passed as the task name to Report_Init.
        /// </summary>
        protected string m_tarea = "inv_reps_listarticulos";
        public inv_rep_listarticulos()
        {
            InitializeComponent();
        }

        private void inv_rep_kardexstock_Load(object sender, EventArgs e)
        {
            // Position is stored per user under the form's Name; the current position is the
            // default when nothing is saved yet.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // The spinner should only run while cmd_imprimir_Click is working.
            loadcircle.Stop();
        }

        private void inv_rep_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void inv_rep_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // KeyPreview is on, so the form sees Esc first; with either combo list dropped
                // down the key is consumed without closing the form.
                if (!combo_rango.DroppedDown && !combo_impresora.DroppedDown)
                    cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        private void inv_rep_kardexstock_Shown(object sender, EventArgs e)
        {
            // The designer leaves the description boxes disabled and the line boxes enabled, which
            // matches the LINEA row selected here.
            CargarListas();
            CargarImpresoras();
            combo_rango.Focus();
        }

        // #################################################################################
        // Funciones privadas

        private void CargarListas()
        {
            combo_rango.ClearItems();
            // Each item is "display;key": column 0 is shown, and hidden column 1 holds the key
            // that RowChange and cmd_imprimir_Click compare against "LINEA" or "DESCRIPCION".
            combo_rango.AddItem("LINEA;LINEA");
            combo_rango.AddItem("DESCRIPCION;DESCRIPCION");
            combo_rango.Splits[0].DisplayColumns[0].Width = 120;
            combo_rango.Splits[0].DisplayColumns[1].Visible = false;
            combo_rango.SelectedIndex = 0;
        }

        private void CargarImpresoras()
        {
            combo_impresora.ClearItems();
            // The preview row gets key V and each installed printer key G, so "PRN1" becomes the
            // row "PRN1;G".
            combo_impresora.AddItem("[VISTA PRELIMINAR];V");
            foreach (string x in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
                combo_impresora.AddItem(x + ";G");
            combo_impresora.Splits[0].DisplayColumns[0].Width = 250;
            combo_impresora.Splits[0].DisplayColumns[1].Visible = false;
            combo_impresora.Sort(0, C1.Win.C1List.SortDirEnum.Ascending);
            combo_impresora.SelectedIndex = 0;
            // The preview row is then selected by its V key, wherever the sort put it.
            combo_impresora.SelectedIndex = combo_impresora.FindStringExact("V", 0, 1);
        }

        // #################################################################################
        // Botones y Eventos

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // The button and spinner are restored after the try/catch, so they come back even
                // when the report call throws.
                cmd_imprimir.Enabled = false;
                loadcircle.Start();

                string rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
                int listinact = 0;
                if (switch_impinactivos.Checked)
                    listinact=1;

                string conc = "rango=" + rango;
                conc +="&linea1=" + txt_rango1.Value.ToString() + "&linea2=" + txt_rango2.Value.ToString();
                conc += "&desc1="+ Mycls.apiparamsendclean(txt_rango1_desc.Text) + "&desc2=" + Mycls.apiparamsendclean(txt_rango2_desc.Text) + "&listinact=" + listinact.ToString();

                // The Report_Addparam values that follow are captions for the report; the
                // filtering data travels in conc.
                clscom.Report_Init("srv_inv", m_tarea, conc, "inv_articulos", "", "", "");
                clscom.Report_Addparam("rango",rango);
                if (rango == "LINEA")
                {
                    clscom.Report_Addparam("desde",Mycls.toint(txt_rango1.Value).ToString("0000;-0000; ") + " " + txt_rango1_desc.Text);
                    clscom.Report_Addparam("hasta",Mycls.toint(txt_rango2.Value).ToString("0000;-0000; ") + " "+txt_rango2_desc.Text);
                } else if (rango == "DESCRIPCION")
                {
                    clscom.Report_Addparam("desde", txt_rango1_desc.Text);
                    clscom.Report_Addparam("hasta", txt_rango2_desc.Text);
                }
                clscom.Report_Addparam("estado", switch_impinactivos.Checked?"TODOS LOS ARTICULOS":"ARTICULOS ACTIVOS");
                // Column 0 text is passed on, so the target is either "[VISTA PRELIMINAR]" or the
                // printer name.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void combo_reporte_RowChange(object sender, EventArgs e)
        {
            string rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
            // Without this guard, a repeated RowChange on the same row would wipe values already
            // entered.
            if (lastrango != rango)
            {
                if (rango == "LINEA")
                {
                    txt_rango1.Enabled = true;
                    txt_rango2.Enabled = true;
                    txt_rango1_desc.Enabled = false;
                    txt_rango2_desc.Enabled = false;
                } else if (rango == "DESCRIPCION")
                {
                    txt_rango1.Enabled = false;
                    txt_rango2.Enabled = false;
                    txt_rango1_desc.Enabled = true;
                    txt_rango2_desc.Enabled = true;
                }
                // Switching between LINEA and DESCRIPCION always clears both pairs, so no values
                // from the other mode reach the query.
                txt_rango1.Value = 0;
                txt_rango2.Value = 0;
                txt_rango1_desc.Text = "";
                txt_rango2_desc.Text = "";
                lastrango = rango;
            }
        }

        /// <summary>
        /// Last line numbers resolved for each box; they start at 0, matching the boxes' initial
        /// Value, so Validating does not search until the number changes.
        /// </summary>
        int lastrango1;
        int lastrango2;
        string lastrango = "";
        private void txt_rango1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango1.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // encontrado == 1 means a line was picked; otherwise the boxes are left as they
                // were.
                var cObj = clscom.Lista_Lineas();
                if (cObj.encontrado == 1)
                {
                    txt_rango1.Value = cObj.linea_num;
                    txt_rango1_desc.Text = cObj.linea_nombre;
                    lastrango1 = cObj.linea_num;

                    // The picked line is copied into the end of the range as well, giving a
                    // one-line range unless the user changes it.
                    lastrango2 = cObj.linea_num;
                    txt_rango2.Value = cObj.linea_num;
                    txt_rango2_desc.Text = cObj.linea_nombre;

                    // Updating lastrango1 first means the Tab-triggered Validating finds no change
                    // and skips a second search.
                    SendKeys.Send("{TAB}");
                }
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Being async void, the handler returns at the await, so validation never holds focus; the
        /// result is applied when the search completes.
        /// </summary>
        private async void txt_rango1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lastrango1 != Mycls.toint(txt_rango1.Value))
            {
                var cObj = await clscom.Search_Linea(txt_rango1.Value, false);
                txt_rango1.Value = cObj.linea_num;
                txt_rango1_desc.Text = cObj.linea_nombre;
                lastrango1 = cObj.linea_num;

                // As with F5, the start line is copied into the end line, and focus then moves to
                // the end box.
                lastrango2 = cObj.linea_num;
                txt_rango2.Value = cObj.linea_num;
                txt_rango2_desc.Text = cObj.linea_nombre;
                txt_rango2.Focus();
                txt_rango2.SelectAll();
            }
        }

        private void txt_rango2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango2.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var cObj = clscom.Lista_Lineas();
                if (cObj.encontrado == 1)
                {
                    txt_rango2.Value = cObj.linea_num;
                    txt_rango2_desc.Text = cObj.linea_nombre;
                    lastrango2 = cObj.linea_num;

                    SendKeys.Send("{TAB}");
                }
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        private async void txt_rango2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only the end pair is updated here; the start line is left untouched.
            if (lastrango2 != Mycls.toint(txt_rango2.Value))
            {
                var cObj = await clscom.Search_Linea(txt_rango2.Value, false);
                txt_rango2.Value = cObj.linea_num;
                txt_rango2_desc.Text = cObj.linea_nombre;
                lastrango2 = cObj.linea_num;
            }
        }

        private void txt_rango1_desc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango1_desc.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Only the description text of the picked article is taken; the description boxes
                // have no cache or Validating handler.
                var cObj = clscom.Lista_ArticulosStock(0, "");
                if (cObj.encontrado == 1)
                {
                    txt_rango1_desc.Text = cObj.art_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void txt_rango2_desc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango2_desc.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var cObj = clscom.Lista_ArticulosStock(0, "");
                if (cObj.encontrado == 1)
                {
                    txt_rango2_desc.Text = cObj.art_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

    }
}
