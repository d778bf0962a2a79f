/*
 * Collects the options for a stock count listing and sends them to a report service: a range kind
 * (by line number or by description), a start and end value, a warehouse, two yes/no switches and
 * an output printer. On Shown the range and printer lists are filled locally and the warehouse
 * list is loaded from the server. Changing the range kind switches which pair of inputs is
 * editable and clears all four. The line fields resolve their number through a server search on F5
 * or on validation, and lastrango1/lastrango2 remember the last resolved number so an unchanged
 * value is not searched again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using C1.Win.C1Input;
using C1.Win.C1List;

using sam3_api;
using tormerix;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static sam3_api.sam3_core;
using System.Drawing.Printing;

using System.Data.Common;
using System.Management;


namespace sam3_api
{
    public partial class inv_rep_listconteos : Form
    {
        public inv_rep_listconteos()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Restores the position saved per user under the form's Name, passing the designer's Left
        /// and Top as the fallback values; the spinner is stopped so it only runs while a report is
        /// being built.
        /// </summary>
        private void inv_rep_kardexstock_Load(object sender, System.EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            loadcircle.Stop();
        }
        /// <summary>
        /// Uses the same Name key and setting names as Load, so both must change together or stored
        /// positions are lost.
        /// </summary>
        private void inv_rep_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// KeyPreview is set, so the form sees these keys before the focused control; Esc closes
        /// the dialog only while neither the range nor the printer list is dropped down, and F10
        /// matches the print button's shortcut.
        /// </summary>
        private void inv_rep_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Escape) & (e.Alt == false) & (e.Shift == false) & (e.Control == false))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                if (!combo_rango.DroppedDown & !combo_impresora.DroppedDown)
                {
                    cmd_cerrar.PerformClick();
                }
            }
            else if ((e.KeyCode == Keys.F10) & (e.Alt == false) & (e.Shift == false) & (e.Control == false))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        /// <summary>
        /// One API client shared by the warehouse load, the line and article lookups and the report
        /// calls.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// The range list is filled first so RowChange sets up the inputs before any await; if the
        /// server response is not valid the warehouse list stays empty and this path does not
        /// enable the print button, but printers are still loaded.
        /// </summary>
        private async void inv_rep_kardexstock_Shown(object sender, EventArgs e)
        {
            CargarListas();

            var apiresponse = await clscom.Api_Get("srv_inv", "inv_reps_general_init", "", true, e_servidor.local);
            if (apiresponse.valido == true)
            {
                JObject jdata = JsonConvert.DeserializeObject<JObject>(apiresponse.content);
                CargarBodegas((JArray)jdata["inv_bodegas"]);
                cmd_imprimir.Enabled = true;
            }

            CargarImpresoras();
            txt_rango1.Focus();
        }
        /// <summary>
        /// Each item is "display;key", which yields two columns; the hidden second column is the
        /// key that RowChange and the print handler read, and selecting index 0 raises RowChange
        /// with "LINEA".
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
        /// <summary>
        /// The leading ";0" row is a blank choice meaning no warehouse (bod 0); each server row
        /// shows as a two-digit number and name, so bod_numero 3 and name CENTRAL become "03 -
        /// CENTRAL;3". On an exception the rows added so far remain.
        /// </summary>
        private void CargarBodegas(JArray bodegas)
        {
            try
            {
                combo_bodega.ClearItems();
                combo_bodega.AddItem(";0");
                foreach (JToken dr in bodegas)
                {
                    combo_bodega.AddItem(Mycls.toint(dr["bod_numero"]).ToString("00") + " - " + dr["bod_nombre"].ToString() + ";" + dr["bod_numero"].ToString());
                }
                combo_bodega.Splits[0].DisplayColumns[1].Visible = false;
                combo_bodega.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        /// <summary>
        /// The preview row is keyed V and every installed printer G; the print handler passes
        /// column 0, the display name, not this key.
        /// </summary>
        private void CargarImpresoras()
        {
            combo_impresora.ClearItems();
            combo_impresora.AddItem("[VISTA PRELIMINAR];V");

            foreach (String impresora in PrinterSettings.InstalledPrinters)
            {
                combo_impresora.AddItem(impresora + ";" + "G");
            }
            combo_impresora.Splits[0].DisplayColumns[0].Width = 250;
            combo_impresora.Splits[0].DisplayColumns[1].Visible = false;
            combo_impresora.Sort(0, SortDirEnum.Ascending);
            combo_impresora.SelectedIndex = 0;
            // The preview row is then selected by its V key, wherever the sort put it.
            combo_impresora.SelectedIndex = combo_impresora.FindStringExact("V", 0, 1);

        }
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The button is disabled and the spinner started first, then both are restored after the
        /// catch, so a failing report never leaves the button locked.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                cmd_imprimir.Enabled = false;
                loadcircle.Start();

                string rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
                int bod = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
                int lists = switch_listsinstock.Checked ? 1 : 0;
                int print = switch_printstock.Checked ? 1 : 0;

                String path = "linea1=" + txt_rango1.Value.ToString() + "&linea2=" + txt_rango2.Value.ToString();
                path += "&bod=" + bod.ToString() + "&listsinstock=" + lists.ToString() + "&printstock=" + print.ToString() + "&limite=0";
                clscom.Report_Init("srv_inv", "inv_reps_listadoconteo", path, "inv_articulos", "", "", "");
                clscom.Report_Addparam("rango", rango);
                // The format "0000;-0000; " pads 5 to "0005" and turns 0 into a single space, so
                // in description mode the label is mostly the description text.
                clscom.Report_Addparam("desde", Mycls.toint(txt_rango1.Value).ToString("0000;-0000; ") + " " + txt_rango1_desc.Text);
                clscom.Report_Addparam("hasta", Mycls.toint(txt_rango2.Value).ToString("0000;-0000; ") + " " + txt_rango2_desc.Text);
                // The warehouse label is only added for a real warehouse, not the blank row.
                if (bod > 0)
                {
                    clscom.Report_Addparam("bodega", combo_bodega.Text);
                }
 
                // For the preview row the value passed is the text "[VISTA PRELIMINAR]".
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }





        /// <summary>
        /// Shared key navigation for the combos; the SoloEnter variant is used by the switch and as
        /// the fallback in the range fields.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }







        /// <summary>
        /// Starts empty so the first RowChange always applies a mode.
        /// </summary>
        private string lastrango = "";

        /// <summary>
        /// Acts only on an actual mode change; one input pair is enabled and the other disabled,
        /// then all four are cleared so values from the other mode never reach the report.
        /// </summary>
        private void combo_reporte_RowChange(object sender, EventArgs e)
        {
            string rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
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
                txt_rango1.Value = 0;
                txt_rango2.Value = 0;
                txt_rango1_desc.Text = "";
                txt_rango2_desc.Text = "";

                lastrango = rango;
            }
        }




        /// <summary>
        /// Last line number resolved for the start field; starting at 0 means a 0 value is not
        /// searched.
        /// </summary>
        int lastrango1;
        /// <summary>
        /// A line chosen with F5 fills both start and end, so the default range is a single line,
        /// and both remembered numbers are set so the following validations do not search again;
        /// TAB then moves focus on.
        /// </summary>
        private void txt_rango1_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F5) & (e.Alt == false) & (e.Control == false) & (e.Shift == false) & txt_rango1.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                SamServer.mod_inv_lineas_mini res = clscom.Lista_Lineas();
                if (res.encontrado == 1)
                {
                    txt_rango1.Value = res.linea_num;
                    txt_rango1_desc.Text = res.linea_nombre;
                    lastrango1 = res.linea_num;

                    lastrango2 = res.linea_num;
                    txt_rango2.Value = res.linea_num;
                    txt_rango2_desc.Text = res.linea_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// The handler is async void and writes its result only after the search returns, so it
        /// never cancels validation; a resolved start line is copied into the end field, which then
        /// gets focus with its text selected.
        /// </summary>
        async private void txt_rango1_Validating(object sender, CancelEventArgs e)
        {
            if (lastrango1 != Mycls.toint(txt_rango1.Value))
            {
                SamServer.mod_inv_lineas_mini res = await clscom.Search_Linea(txt_rango1.Value, false);
                txt_rango1.Value = res.linea_num;
                txt_rango1_desc.Text = res.linea_nombre;
                lastrango1 = res.linea_num;

                txt_rango2.Value = res.linea_num;
                txt_rango2_desc.Text = res.linea_nombre;

                txt_rango2.Focus();
                txt_rango2.SelectAll();

            }
        }

        int lastrango2;
        /// <summary>
        /// Same picker flow as the start field but fills only the end pair.
        /// </summary>
        private void txt_rango2_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F5) & (e.Alt == false) & (e.Control == false) & (e.Shift == false) & txt_rango1.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                SamServer.mod_inv_lineas_mini res = clscom.Lista_Lineas();
                if (res.encontrado == 1)
                {
                    txt_rango2.Value = res.linea_num;
                    txt_rango2_desc.Text = res.linea_nombre;
                    lastrango2 = res.linea_num;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// Resolves only the end field and leaves the start field untouched.
        /// </summary>
        async private void txt_rango2_Validating(object sender, CancelEventArgs e)
        {
            if (lastrango2 != Mycls.toint(txt_rango2.Value))
            {
                SamServer.mod_inv_lineas_mini res = await clscom.Search_Linea(txt_rango2.Value, false);
                txt_rango2.Value = res.linea_num;
                txt_rango2_desc.Text = res.linea_nombre;
                lastrango2 = res.linea_num;
            }
        }

        /// <summary>
        /// Description fields have no validation search; F5 opens the article picker with stock,
        /// called with 0 and an empty string, and copies just the chosen description.
        /// </summary>
        private void txt_rango1_desc_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F5) & (e.Alt == false) & (e.Control == false) & (e.Shift == false) & txt_rango1_desc.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                SamServer.mod_inv_articulos_mini res = clscom.Lista_ArticulosStock(0, "");
                if (res.encontrado == 1)
                {
                    txt_rango1_desc.Text = res.art_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Same as the start description but writes into the end description.
        /// </summary>
        private void txt_rango2_desc_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F5) & (e.Alt == false) & (e.Control == false) & (e.Shift == false) & txt_rango2_desc.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                SamServer.mod_inv_articulos_mini res = clscom.Lista_ArticulosStock(0, "");
                if (res.encontrado == 1)
                {
                    txt_rango2_desc.Text = res.art_descripcion;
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
