/*
 * Lets the user pick a range by line number or by description, a warehouse, a cut-off date and a
 * printer, then requests the existence listing report. Shown fills the range list, calls the
 * inventory init API for the server date and the warehouses, and enables Imprimir only when that
 * call is valid. A row change in the range combo enables either the number boxes or the
 * description boxes and clears all four. lastrango1 and lastrango2 cache the last resolved line
 * numbers, so leaving a number box searches the server only when its value has changed. The window
 * position is saved per user on close and restored on load.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using brilevia;
using e_servidor = sam3_api.e_servidor;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace sam3_api
{
    public partial class inv_rep_listexistxfecha : Form
    {
        /// <summary>
        /// Line number last resolved into each number box, starting at 0; the Validating handlers
        /// compare the box against it to skip a repeat search.
        /// </summary>
        private int lastrango1;
        private int lastrango2;
        /// <summary>
        /// Range type applied last; it starts empty so any type differs from it on the first row
        /// change and the inputs get set up.
        /// </summary>
        private string lastrango="";
        /// <summary>
        /// Shared client used here for the init call, the line and article pickers, error messages
        /// and the report calls.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        public inv_rep_listexistxfecha() { InitializeComponent(); }

        /// <summary>
        /// Restores the saved position, falling back to the designer's Left and Top when no setting
        /// exists, and stops the spinner so it stays idle until a print starts.
        /// </summary>
        private void inv_rep_kardexstock_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            this.Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            loadcircle.Stop();
        }
        /// <summary>
        /// Saves the position under the form Name, which is the key Load reads back.
        /// </summary>
        private void inv_rep_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
            
        }
        /// <summary>
        /// KeyPreview is on, so these keys reach the form first. Esc is swallowed even while the
        /// range or printer list is open, but it closes the form only when neither is dropped down;
        /// F10 triggers printing.
        /// </summary>
        private void inv_rep_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (combo_rango.DroppedDown == false &&
                    combo_impresora.DroppedDown == false)
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }
        
        /// <summary>
        /// The range list and today's date are set before the await. If the init call fails, the
        /// date stays today, the warehouse combo stays unfilled and Imprimir stays disabled.
        /// Printers load either way.
        /// </summary>
        private async void inv_rep_kardexstock_Shown(object sender, EventArgs e)
        {
            CargarListas();
            txt_fechacorte.Value =DateTime.Now.Date;

            mod_apiresp dapi = await clscom.Api_Get("srv_inv", "inv_reps_general_init", "", true, e_servidor.central);
            if (dapi.valido)
            {
                JObject r = JsonConvert.DeserializeObject<JObject>(dapi.content);
                // The server's FECHAACTUAL, taken from the first config entry, replaces the local
                // date.
                txt_fechacorte.Value = Mycls.todate(r["config"].First["FECHAACTUAL"]);
                CargarBodegas((JArray)r["inv_bodegas"]);
                cmd_imprimir.Enabled = true;
            }
            CargarImpresoras();
            combo_rango.Focus();
        }
        /// <summary>
        /// Each item is "display;key"; column 1 holds the hidden key that RowChange and printing
        /// compare against "LINEA" and "DESCRIPCION".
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
        /// Row 0 is a blank entry with key 0, meaning no warehouse filter. Each warehouse is shown
        /// with a two-digit number, so number 3 named Norte becomes "03 - Norte" with key "3". A
        /// malformed entry is reported and leaves the list partly filled.
        /// </summary>
        private void CargarBodegas(JArray bodegas)
        {
            try
            {
                combo_bodega.ClearItems();
                combo_bodega.AddItem(";0");
                foreach (JToken r in bodegas)
                {
                    combo_bodega.AddItem(Mycls.toint(r["bod_numero"]).ToString("00") + " - " + r["bod_nombre"].ToString() + ";" + r["bod_numero"].ToString());
                }
                combo_bodega.Splits[0].DisplayColumns[1].Visible = false;
                combo_bodega.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

        }

        /// <summary>
        /// The preview row gets key V and each installed printer gets key G; printing passes the
        /// visible column 0 text.
        /// </summary>
        private void CargarImpresoras()
        {
            combo_impresora.ClearItems();
            combo_impresora.AddItem("[VISTA PRELIMINAR];V");
            foreach (string s in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                combo_impresora.AddItem(s + ";G");
            }
            combo_impresora.Splits[0].DisplayColumns[0].Width = 250;
            combo_impresora.Splits[0].DisplayColumns[1].Visible = false;
            combo_impresora.Sort(0, C1.Win.C1List.SortDirEnum.Ascending);
            combo_impresora.SelectedIndex = 0;
            // The preview row is then selected by its V key, wherever the sort put it.
            combo_impresora.SelectedIndex = combo_impresora.FindStringExact("V", 0, 1);
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The button stays disabled and the spinner runs while the report is built and sent.
        /// Because they are reset after the catch, both are restored on error too. Both number and
        /// description bounds go into the query whatever the range type.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
           
            try
            {
                
                cmd_imprimir.Enabled = false;
                loadcircle.Start();
                // Reads the hidden key of the selected row, not its display text.
                string rangotipo = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
                int bodega = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
                DateTime FechaCorte = Mycls.todate(txt_fechacorte.Value);
                string param = "rango=" + rangotipo; //LINEA O DESCRIPCION
                param += "&linea1=" + txt_rango1.Value.ToString() +"&linea2=" + txt_rango2.Value.ToString();
                param += "&desc1=" + Mycls.apiparamsendclean(txt_rango1_desc.Text) + "&desc2=" + Mycls.apiparamsendclean(txt_rango2_desc.Text);
                // Dates go to the server as yyyy-MM-dd so the query does not depend on the
                // workstation culture; e.g. 5 March 2024 is sent as 2024-03-05. Descriptions are
                // escaped, so a '&' or '=' in them stays part of the value.
                param += "&bod=" + bodega.ToString() + "&fecha=" + FechaCorte.ToString("yyyy-MM-dd") + "&impcosto=0&limite=0";
                clscom.Report_Init("srv_inv", "inv_reps_listexistencia_fecha", param, "inv_articulos", "", "", "");

                // The header date uses dd/MM/yyyy, unlike the query date.
                clscom.Report_Addparam("corte", FechaCorte.ToString("dd/MM/yyyy"));
                if (rangotipo == "LINEA")
                {
                    // Line numbers are padded to four digits, so 7 with name "TORNILLOS" gives
                    // "0007 TORNILLOS". A zero matches the format's third section and prints as a
                    // blank before the space.
                    clscom.Report_Addparam("desde", (Mycls.toint(txt_rango1.Value)).ToString("0000;-0000; ") + " "  +txt_rango1_desc.Text);
                    clscom.Report_Addparam("hasta", (Mycls.toint(txt_rango2.Value)).ToString("0000;-0000; ") + " "  +txt_rango2_desc.Text);

                }
                else if (rangotipo == "DESCRIPCION")
                {
                    clscom.Report_Addparam("desde", txt_rango1_desc.Text);
                    clscom.Report_Addparam("hasta", txt_rango2_desc.Text);
                }
             
                // The warehouse header is added only when a real warehouse is chosen; the blank
                // row has key 0. Its display text, such as "03 - Norte", is used.
                if (bodega > 0)
                {
                    clscom.Report_Addparam("bodega", combo_bodega.Text);
                }
               

                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        #region "EVENTOS GENERICOS"
        /// <summary>
        /// Shared key handler for the combos and the date box, delegated to sam3_core.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        #endregion

        #region "Controles"
        /// <summary>
        /// Acts only when the range type actually changes. It enables the inputs for that type and
        /// clears all four values, so that a bound left over from the other mode is not sent in the
        /// query.
        /// </summary>
        private void combo_reporte_RowChange(object sender, EventArgs e)
        {
            string r=combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
            if (lastrango!=r)
            {
                if (r=="LINEA")
                {
                    txt_rango1.Enabled = true;
                    txt_rango2.Enabled = true;
                    txt_rango1_desc.Enabled = false;
                    txt_rango2_desc.Enabled = false;
                }
                else if (r=="DESCRIPCION")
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
                lastrango = r;
            }
        }
        /// <summary>
        /// F5 opens the line picker, but only while the box is enabled. A pick fills both bounds
        /// with the same line and sets both caches, so the following Validating events do not
        /// search again. Other keys get Enter handling.
        /// </summary>
        private  void txt_rango1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_rango1.Enabled==true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_inv_lineas_mini l= clscom.Lista_Lineas();
                if (l.encontrado == 1)
                {
                    txt_rango1.Value = l.linea_num;
                    txt_rango1_desc.Text = l.linea_nombre;
                    lastrango1 = l.linea_num;
                    lastrango2 = l.linea_num;
                    txt_rango2.Value = l.linea_num;
                    txt_rango2_desc.Text = l.linea_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// If the typed number differs from the cache, for example 15 after 12, it searches that
        /// line. The found number and name are written back and copied to the end bound, and focus
        /// moves there. As the handler is async void, the event has returned before the search
        /// ends, so validation is never cancelled.
        /// </summary>
        private async void txt_rango1_Validating(object sender, CancelEventArgs e)
        {
            if (lastrango1!=Mycls.toint(txt_rango1.Value))
            {
                SamServer.mod_inv_lineas_mini l = await clscom.Search_Linea(txt_rango1.Value, false);
                txt_rango1.Value = l.linea_num;
                txt_rango1_desc.Text = l.linea_nombre;
                lastrango1 = l.linea_num;
                txt_rango2.Value = l.linea_num;
                txt_rango2_desc.Text = l.linea_nombre;
                txt_rango2.Focus();
                this.txt_rango2.SelectAll();
            }
        }
        /// <summary>
        /// Picks only the end line and updates its cache; the start bound is untouched.
        /// </summary>
        private void txt_rango2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_rango1.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_inv_lineas_mini l = clscom.Lista_Lineas();
                if (l.encontrado == 1)
                {
                    txt_rango2.Value = l.linea_num;
                    txt_rango2_desc.Text = l.linea_nombre;
                    lastrango2 = l.linea_num;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// Resolves the end line the same way as the start, without touching the start bound or
        /// moving focus.
        /// </summary>
        private async void txt_rango2_Validating(object sender, CancelEventArgs e)
        {
            if (lastrango2 != Mycls.toint(txt_rango2.Value))
            {
                SamServer.mod_inv_lineas_mini l = await clscom.Search_Linea(txt_rango2.Value, false);
                txt_rango2.Value = l.linea_num;
                txt_rango2_desc.Text = l.linea_nombre;
                lastrango2 = l.linea_num;
            }
        }
        /// <summary>
        /// F5 opens the article stock picker and copies only the chosen description into the start
        /// bound.
        /// </summary>
        private void txt_rango1_desc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_rango1_desc.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_inv_articulos_mini l = clscom.Lista_ArticulosStock(0, "");
                if (l.encontrado == 1)
                {
                    txt_rango1_desc.Text = l.art_descripcion;

                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        /// <summary>
        /// Same picker for the end description bound.
        /// </summary>
        private void txt_rango2_desc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_rango2_desc.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_inv_articulos_mini l = clscom.Lista_ArticulosStock(0, "");
                if (l.encontrado == 1)
                {
                    txt_rango2_desc.Text = l.art_descripcion;

                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        #endregion


    }
}
