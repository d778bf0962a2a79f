/*
 * A dialog that collects filters for a stock listing report and sends them to the server to be
 * printed or previewed. The filters are a range by line number or by description, a warehouse,
 * whether zero-stock items are listed, and an output target. On Shown it fills the range choices,
 * fetches the warehouse list from "inv_reps_general_init" and lists the installed printers, and it
 * enables Print only when that fetch is valid. Changing the range type switches which pair of
 * bound inputs is editable and clears both pairs. The line-number bounds resolve through picker
 * and search calls, which keep lastrango1/lastrango2 in step so an unchanged number is not
 * searched again.
 */
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class inv_rep_listexitencias : Form
    {
        /// <summary>
        /// Last line number resolved for the start bound; Validating compares the typed value
        /// against it to decide whether a server search is needed.
        /// </summary>
        private int lastrango1;
        /// <summary>
        /// Last line number resolved for the end bound, used the same way by txt_rango2_Validating
        /// and also set when the start bound is picked with F5.
        /// </summary>
        private int lastrango2;
        /// <summary>
        /// Range key last applied by combo_reporte_RowChange; it starts empty, so the first row
        /// change always sets up the inputs.
        /// </summary>
        private string lastrango = "";
        sam3_apiclass clscom = new sam3_apiclass();

      
       
        public inv_rep_listexitencias()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the position stored under this form's name, falling back to the designer
        /// position when no value is stored.
        /// </summary>
        private void inv_rep_kardexstock_Load(System.Object sender, System.EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            loadcircle.Stop();
        }

        /// <summary>
        /// Stores the position under the same keys that Load reads back.
        /// </summary>
        private void inv_rep_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// The form receives keys before its controls (KeyPreview), so these shortcuts work from
        /// any field.
        /// </summary>
        private void inv_rep_kardexstock_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape & e.Alt == false & e.Shift == false & e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Escape is still swallowed while the range or printer list is dropped down, but
                // Close is not clicked then.
                if (combo_rango.DroppedDown == false && combo_impresora.DroppedDown == false)
                {
                    cmd_cancelar.PerformClick();
                }
            }


            if (e.KeyCode == System.Windows.Forms.Keys.F10 & e.Alt == false & e.Shift == false & e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        /// <summary>
        /// The warehouse request is awaited, so the printer list and focus are set only after the
        /// response arrives; on an invalid response the warehouses stay empty and Print stays
        /// disabled.
        /// </summary>
        private async void inv_rep_kardexstock_Shown(object sender, EventArgs e)
        {
            CargarListas();
            string datasend = "";
            mod_apiresp resultado_http = await clscom.Api_Get("srv_inv", "inv_reps_general_init", datasend);
            if (resultado_http.valido == true)
            {
                JObject fulldata = JsonConvert.DeserializeObject<JObject>(resultado_http.content);

                CargarBodegas((JArray)fulldata["inv_bodegas"]);

                cmd_imprimir.Enabled = true;
            }

            CargarImpresoras();

            combo_rango.Focus();
        }

        /// <summary>
        /// Each item is "display;key": column 1 is hidden, and the code reads it as the range key.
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
        /// The leading ";0" row is a blank choice with id 0; printing treats 0 as no warehouse
        /// filter. A warehouse with bod_numero 3 and bod_nombre "CENTRAL" becomes the row "03 -
        /// CENTRAL;3".
        /// </summary>
        private void CargarBodegas(JArray bodegas)
        {
            try
            {
                combo_bodega.ClearItems();
                combo_bodega.AddItem(";0");
                foreach (JToken item in bodegas)
                {
                    combo_bodega.AddItem(Mycls.toint(item["bod_numero"]).ToString("00") + " - " + item["bod_nombre"].ToString() + ";" + item["bod_numero"].ToString());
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
        /// The preview row has the key "V" and each installed printer has the key "G"; the list is
        /// sorted ascending on the displayed name.
        /// </summary>
        private void CargarImpresoras()
        {
            combo_impresora.ClearItems();
            combo_impresora.AddItem("[VISTA PRELIMINAR];V");
            foreach (string item in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                combo_impresora.AddItem(item + ";G");
            }
            combo_impresora.Splits[0].DisplayColumns[0].Width = 250;
            combo_impresora.Splits[0].DisplayColumns[1].Visible = false;
            combo_impresora.Sort(0, C1.Win.C1List.SortDirEnum.ASC);
            combo_impresora.SelectedIndex = 0;
            // The preview row is then selected by its V key, wherever the sort put it.
            combo_impresora.SelectedIndex = combo_impresora.FindStringExact("V", 0, 1);
        }

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The button is disabled and the spinner started before the work, and both are restored
        /// after the try/catch, so they are reset whether printing succeeded or threw.
        /// </summary>
        private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                cmd_imprimir.Enabled = false;
                loadcircle.Start();
                // Reads the hidden key column ("LINEA" or "DESCRIPCION") of the selected range
                // row.
                string oneorrange = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
                int bodega_id = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
                int org_stockcero = switch_impstockcero.Checked == true ? 1 : 0;

                // Both the line and description bounds are always sent; the rango value tells the
                // server which pair applies. Description text is URL-encoded, so an "&" or "=" in
                // a description stays inside its own value.
                string datasend = "rango=" + oneorrange;
                datasend = datasend + "&linea1=" + txt_rango1.Value.ToString() + "&linea2=" + txt_rango2.Value.ToString();
                datasend = datasend + "&desc1=" + Mycls.apiparamsendclean(txt_rango1_desc.Text) + "&desc2=" + Mycls.apiparamsendclean(txt_rango2_desc.Text);
                // The warehouse id is 0 for the blank row; impcosto and limite are always sent as
                // 0.
                datasend = datasend + "&bod=" + bodega_id.ToString() + "&impcosto=0&liststockcero=" + org_stockcero.ToString() + "&limite=0";

                // The query string above selects the data, while the Report_Addparam values that
                // follow are display texts for the report.
                clscom.Report_Init("srv_inv", "inv_reps_listadoexistencia", datasend, "inv_articulos");
                clscom.Report_Addparam("rango", oneorrange);
                if(oneorrange == "LINEA")
                {
                    clscom.Report_Addparam("desde", Mycls.toint(txt_rango1.Value).ToString("0000;-0000; ") + " " + txt_rango1_desc.Text);
                    clscom.Report_Addparam("hasta", Mycls.toint(txt_rango2.Value).ToString("0000;-0000; ") + " " + txt_rango2_desc.Text);
                }else if (oneorrange == "DESCRIPCION")
                {
                    clscom.Report_Addparam("desde", txt_rango1_desc.Text);
                    clscom.Report_Addparam("hasta", txt_rango2_desc.Text);
                }
                // The warehouse caption is added only for a specific warehouse and uses the
                // displayed text, such as "03 - CENTRAL".
                if (bodega_id > 0)
                {
                    clscom.Report_Addparam("bodega", combo_bodega.Text);
                }
                
                
                
          

                // Passes the displayed text of the chosen row, "[VISTA PRELIMINAR]" or the printer
                // name, rather than its V/G key.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString());
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();
            cmd_imprimir.Enabled = true;

        }


        #region "EventosComunes"

        private void EventoSimple_KeyDown(System.Object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSimple_SoloEnter(System.Object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }
        #endregion

        /// <summary>
        /// Acting only when the key differs from lastrango keeps typed bounds when the same range
        /// type is chosen again.
        /// </summary>
        private void combo_reporte_RowChange(object sender, EventArgs e)
        {
            string onerange = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
            if (lastrango != onerange)
            {
                if (onerange == "LINEA")
                {
                    txt_rango1.Enabled = true;
                    txt_rango2.Enabled = true;
                    txt_rango1_desc.Enabled = false;
                    txt_rango2_desc.Enabled = false;
                }
                else if (onerange == "DESCRIPCION")
                {
                    txt_rango1.Enabled = false;
                    txt_rango2.Enabled = false;
                    txt_rango1_desc.Enabled = true;
                    txt_rango2_desc.Enabled = true;
                }
                // Both pairs are reset on every switch, so values entered for the other range type
                // are never sent.
                txt_rango1.Value = 0;
                txt_rango2.Value = 0;
                txt_rango1_desc.Text = "";
                txt_rango2_desc.Text = "";
                lastrango = onerange;
            }

        }

        /// <summary>
        /// F5 works only while the line inputs are enabled. A picked line fills both bounds, giving
        /// a one-line range, and updates both last-values so the Validating raised by the Tab does
        /// not search again.
        /// </summary>
        private void txt_rango1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F5 & e.Alt == false & e.Control == false & e.Shift == false && txt_rango1.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_inv_lineas_mini résultado = clscom.Lista_Lineas();
                if (résultado.encontrado == 1)
                {
                    txt_rango1.Value = résultado.linea_num;
                    txt_rango1_desc.Text = résultado.linea_nombre;
                    lastrango1 = résultado.linea_num;
                    lastrango2 = résultado.linea_num;
                    txt_rango2.Value = résultado.linea_num;
                    txt_rango2_desc.Text = résultado.linea_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                // Keys other than F5 go to the shared Enter handling.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// The handler is async void, so the Validating event finishes before the search returns,
        /// and the result overwrites the typed number and name. For example, typing 12 when
        /// lastrango1 is 5 searches for 12 and copies the result into both bounds.
        /// </summary>
        private async void txt_rango1_Validating(object sender, CancelEventArgs e)
        {
            if (lastrango1 != Mycls.toint(txt_rango1.Value))
            {
                mod_inv_lineas_mini résultado = await clscom.Search_Linea(txt_rango1.Value);
                txt_rango1.Value = résultado.linea_num;
                txt_rango1_desc.Text = résultado.linea_nombre;
                lastrango1 = résultado.linea_num;
                txt_rango2.Value = résultado.linea_num;
                txt_rango2_desc.Text = résultado.linea_nombre;
                // Focus moves to the end bound so the copied value can be overtyped at once.
                txt_rango2.Focus();
                txt_rango2.SelectAll();
            }
        }

        private void txt_rango2_KeyDown(object sender, KeyEventArgs e)
        {
            // This checks txt_rango1.Enabled, which combo_reporte_RowChange always toggles
            // together with txt_rango2.
            if (e.KeyCode == System.Windows.Forms.Keys.F5 & e.Alt == false & e.Control == false & e.Shift == false && txt_rango1.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_inv_lineas_mini résultado = clscom.Lista_Lineas();
                if (résultado.encontrado == 1)
                {
                    // Only the end bound changes here, so a start bound that was already chosen is
                    // kept.
                    txt_rango2.Value = résultado.linea_num;
                    txt_rango2_desc.Text = résultado.linea_nombre;
                    lastrango2 = résultado.linea_num;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        private async void txt_rango2_Validating(object sender, CancelEventArgs e)
        {
            // Only the end bound is searched and overwritten; the start bound is left as it is.
            if (lastrango2 != Mycls.toint(txt_rango2.Value))
            {
                mod_inv_lineas_mini résultado = await clscom.Search_Linea(txt_rango2.Value);
                txt_rango2.Value = résultado.linea_num;
                txt_rango2_desc.Text = résultado.linea_nombre;
                lastrango2 = résultado.linea_num;
            }
          
        }

        private void txt_rango1_desc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F5 & e.Alt == false & e.Control == false & e.Shift == false && txt_rango1_desc.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // The article picker returns a description that fills only the start text bound;
                // the end bound is left for its own F5.
                mod_inv_articulos_mini résultado = clscom.Lista_ArticulosStock(0, "");
                if (résultado.encontrado == 1)
                {
                    
                    txt_rango1_desc.Text = résultado.art_descripcion;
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
            if (e.KeyCode == System.Windows.Forms.Keys.F5 & e.Alt == false & e.Control == false & e.Shift == false && txt_rango2_desc.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Same picker as the start bound, filling only the end description.
                mod_inv_articulos_mini résultado = clscom.Lista_ArticulosStock(0, "");
                if (résultado.encontrado == 1)
                {

                    txt_rango2_desc.Text = résultado.art_descripcion;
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
