/*
 * Collects a report range, either by line number or by description, and a printer or the preview,
 * then sends a line-listing report request. On Shown the range and printer combos are filled.
 * Changing the range type enables one pair of inputs and clears all four. F5 pickers and
 * Validating lookups fill the number and name fields. lastrango1 and lastrango2 hold the last
 * resolved numbers so that an unchanged value is not looked up again. Escape, Cerrar and F10 route
 * through the form's KeyDown, and the window position is kept per user between sessions.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using SamServer;

namespace sam3_api
{
    public partial class inv_rep_listlineas : System.Windows.Forms.Form
    {
        /// <summary>
        /// Range key last applied by RowChange; it starts empty, so the first selection always sets
        /// the enabled states and clears the fields.
        /// </summary>
        private string lastrango = "";
        /// <summary>
        /// Last line number resolved for the start field. txt_rango1_Validating compares the field
        /// against it to skip a repeat search, and starting at 0 matches the field's initial value.
        /// </summary>
        private int lastrango1 = 0;
        /// <summary>
        /// Same role as lastrango1, for the end field and txt_rango2_Validating.
        /// </summary>
        private int lastrango2 = 0;

        private sam3_apiclass clscom = new sam3_apiclass();

        public inv_rep_listlineas()
        {
            InitializeComponent();
        }

        private void inv_rep_kardexstock_Load(object sender, EventArgs e)
        {
            // Restores the position that FormClosed saved under this form's Name; the designer's
            // Left and Top are the defaults.
            Left = sam3_core.GetSettingUsrInt(this.Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(this.Name, "top", Top);
            // The spinner stays stopped until a print request runs.
            loadcircle.Stop();
        }

        private void inv_rep_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", Top);
        }

        private void inv_rep_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is swallowed here. It closes the form only when neither combo list is dropped
            // down, so the first Escape on an open list leaves the form open.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (!combo_rango.DroppedDown && !combo_impresora.DroppedDown) cmd_cancelar.PerformClick();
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
            // Both combos are filled before focus goes to the range combo.
            CargarListas();
            CargarImpresoras();
            combo_rango.Focus();
        }

        /// <summary>
        /// Each item is "display;key" with the key column hidden; RowChange and cmd_imprimir_Click
        /// read the key from column 1.
        /// </summary>
        private void CargarListas()
        {
            combo_rango.ClearItems();
            combo_rango.AddItem("LINEA;LINEA");
            combo_rango.AddItem("DESCRIPCION;DESCRIPCION");
            combo_rango.Splits[0].DisplayColumns[0].Width = 120;
            combo_rango.Splits[0].DisplayColumns[1].Visible = false;
            combo_rango.SelectedIndex = 0;

        }

        private void CargarImpresoras()
        {

            combo_impresora.ClearItems();
            // The preview row carries key V and every installed printer carries G; only the
            // display text is passed on when printing.
            combo_impresora.AddItem("[VISTA PRELIMINAR];V");
            foreach (string prt in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                combo_impresora.AddItem(prt + ";G");
            }
            combo_impresora.Splits[0].DisplayColumns[0].Width = 250;
            combo_impresora.Splits[0].DisplayColumns[1].Visible = false;
            combo_impresora.Sort(0, C1.Win.C1List.SortDirEnum.Ascending);
            combo_impresora.SelectedIndex = 0;
            // The preview row is then selected by its V key, wherever the sort put it.
            combo_impresora.SelectedIndex = combo_impresora.FindStringExact("V", 0, 1);
        }

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The button is disabled and the spinner started for the whole request. Both are
                // restored after the try/catch, so a failure still re-enables printing.
                cmd_imprimir.Enabled = false;
                loadcircle.Start();
                // The key is LINEA or DESCRIPCION, taken from the hidden column of the selected
                // row.
                string p_rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
                string extra = "rango=" + p_rango;
                // Both the number pair and the description pair are always sent, whichever mode is
                // active. The unused pair holds the 0 or empty values that RowChange set.
                extra += "&linea1=" + Uri.EscapeDataString(txt_rango1.Value.ToString()) + "&linea2=" + Uri.EscapeDataString(txt_rango2.Value.ToString());
                extra += "&desc1=" + Mycls.apiparamsendclean(txt_rango1_desc.Text) + "&desc2=" + Mycls.apiparamsendclean(txt_rango2_desc.Text);

                // Report_Init must come first; the Report_Addparam calls and Report_PrintExt2 then
                // work on the report it set up.
                clscom.Report_Init("srv_inv", "inv_reps_listlineas", extra, "inv_lineas", "", "", "");
                clscom.Report_Addparam("rango", p_rango);
                if (p_rango == "LINEA")
                {
                    clscom.Report_Addparam("desde", Mycls.toint(txt_rango1.Value).ToString("0000;-0000; ") + " " + txt_rango1_desc.Text);
                    clscom.Report_Addparam("hasta", Mycls.toint(txt_rango2.Value).ToString("0000;-0000; ") + " " + txt_rango2_desc.Text);
                }
                else if (p_rango == "DESCRIPCION")
                {
                    clscom.Report_Addparam("desde", txt_rango1_desc.Text);
                    clscom.Report_Addparam("hasta", txt_rango2_desc.Text);
                }
                // Passes the display text of the selected printer row, which is either a printer
                // name or the preview label.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
            }
            catch (Exception ex)
            {
                // The error is shown and execution falls through to re-enable the button.
                clscom.msgerror_ex(ex, "", "");
            }

            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        private void EventoSimple_KeyDown(System.Object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }


        private void switch_impcostos_KeyDown(System.Object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }


        private void combo_reporte_RowChange(System.Object sender, EventArgs e)
        {
            string rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
            // Acts only when the range type really changes, so reselecting the same type keeps the
            // typed values.
            if (lastrango != rango)
            {
                if (rango == "LINEA")
                {
                    txt_rango1.Enabled = true;
                    txt_rango2.Enabled = true;
                    txt_rango1_desc.Enabled = false;
                    txt_rango2_desc.Enabled = false;
                }
                else if (rango == "DESCRIPCION")
                {
                    txt_rango1.Enabled = false;
                    txt_rango2.Enabled = false;
                    txt_rango1_desc.Enabled = true;
                    txt_rango2_desc.Enabled = true;
                }
                // Clearing all four fields on a switch keeps values from the previous mode out of
                // the next request.
                txt_rango1.Value = 0;
                txt_rango2.Value = 0;
                txt_rango1_desc.Text = "";
                txt_rango2_desc.Text = "";
                lastrango = rango;
            }
        }

        private void txt_rango1_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 works only in LINEA mode. A pick with encontrado 1 fills both ends with the same
            // line, ready for a one-line range. It also updates both last values so the following
            // Validating does no search.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango1.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_inv_lineas_mini rec = clscom.Lista_Lineas();
                if (rec.encontrado == 1)
                {
                    txt_rango1.Value = rec.linea_num;
                    txt_rango1_desc.Text = rec.linea_nombre;
                    lastrango1 = rec.linea_num;
                    lastrango2 = rec.linea_num;
                    txt_rango2.Value = rec.linea_num;
                    txt_rango2_desc.Text = rec.linea_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                // Any other key goes to the shared Enter handling.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Because the handler is async void, Validating returns at the await, and the fields and
        /// focus change after the lookup completes. The result is copied to the end field, which
        /// then gets focus with its text selected so typing replaces it.
        /// </summary>
        private async void txt_rango1_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lastrango1 != Mycls.toint(txt_rango1.Value))
            {
                mod_inv_lineas_mini rec = await clscom.Search_Linea(txt_rango1.Value, false);
                txt_rango1.Value = rec.linea_num;
                txt_rango1_desc.Text = rec.linea_nombre;
                lastrango1 = rec.linea_num;
                txt_rango2.Value = rec.linea_num;
                txt_rango2_desc.Text = rec.linea_nombre;
                txt_rango2.Focus();
                txt_rango2.SelectAll();
            }
        }

        private void txt_rango2_KeyDown(object sender, KeyEventArgs e)
        {
            // Gated on the start field's Enabled state; RowChange always sets it the same as the
            // end field's.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango1.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_inv_lineas_mini rec = clscom.Lista_Lineas();
                if (rec.encontrado == 1)
                {
                    // Only the end field changes here; the start field keeps its value.
                    txt_rango2.Value = rec.linea_num;
                    txt_rango2_desc.Text = rec.linea_nombre;
                    lastrango2 = rec.linea_num;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private async void txt_rango2_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (lastrango2 != Mycls.toint(txt_rango2.Value))
            {
                // The lookup result replaces whatever number was typed.
                mod_inv_lineas_mini rec = await clscom.Search_Linea(txt_rango2.Value, false);
                txt_rango2.Value = rec.linea_num;
                txt_rango2_desc.Text = rec.linea_nombre;
                lastrango2 = rec.linea_num;
            }
        }

        private void txt_rango1_desc_KeyDown(object sender, KeyEventArgs e)
        {
            // The description pickers only set text; these fields have no Validating step or last
            // value to track.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango1_desc.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_inv_lineas_mini rec = clscom.Lista_Lineas();
                if (rec.encontrado == 1)
                {
                    txt_rango1_desc.Text = rec.linea_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_rango2_desc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango2_desc.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_inv_lineas_mini rec = clscom.Lista_Lineas();
                if (rec.encontrado == 1)
                {
                    txt_rango2_desc.Text = rec.linea_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
    }
}
