/*
 * Drives a stock movements report form. On Shown it fills the report-kind and movement combos
 * locally, then makes one call to the "srv_inv" service to get warehouses, lines, movement types,
 * the current date and a cost permission, and fills the remaining filters from that. Each filter
 * combo keeps a hidden second column holding the code used in the request, and most start with a
 * blank row whose code is 0. Changing the movement refilters the type list from a cached array,
 * and choosing the detail report enables the article box, whose code is checked against the server
 * on validation. Printing reads the selections, builds a query string and captions, and sends the
 * report to the chosen printer or to preview.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class inv_rep_movimientos : Form
    {
        /// <summary>
        /// Single client instance used for the init request, article lookups and the Report_Init,
        /// Report_Addparam and Report_PrintExt2 sequence during printing.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Start date last seen by txt_fecha1_Validating, so the end date is reset only when the
        /// start date really changes.
        /// </summary>
        System.DateTime lastfecha1;

        /// <summary>
        /// Article code last accepted; validation skips the server lookup while the box still holds
        /// this text. Cleared when the summary report is chosen.
        /// </summary>
        String last_articulo = "";

        public inv_rep_movimientos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Movement types from the init response, kept so CargarTipoIE can refilter without another
        /// request; null until Shown gets a valid response.
        /// </summary>
        private Newtonsoft.Json.Linq.JArray m_tipoei;

        private void inv_rep_kardexstock_Load(object sender, EventArgs e)
        {
            // Restores the position saved under this form's name, falling back to the designer
            // position.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // The spinner runs only while printing, so it is stopped at load.
            loadcircle.Stop();
        }

        private void inv_rep_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// Form-level shortcuts, which work because KeyPreview is on: Escape with no modifier
        /// closes the form and F10 with no modifier prints; any modifier leaves the key alone.
        /// </summary>
        private void inv_rep_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false
                    && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // When one of these four combos is dropped down, the key is still swallowed but
                // the form is not closed.
                if (combo_bodega.DroppedDown == false
                    && combo_linea.DroppedDown == false
                    && combo_reporte.DroppedDown == false
                    && combo_impresora.DroppedDown == false
                    )
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && e.Alt == false
                    && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }

        }

        private async void inv_rep_kardexstock_Shown(object sender, EventArgs e)
        {
            // The local lists are filled before the await, so they are ready even if the request
            // fails.
            combo_reporte.ClearItems();
            combo_reporte.AddItem("RESUMEN");
            combo_reporte.AddItem("DETALLE");
            combo_reporte.SelectedIndex = 0;

            combo_movimiento.ClearItems();
            // Items are "display;code"; the part after the semicolon becomes hidden column 1,
            // which CargarTipoIE and printing read.
            combo_movimiento.AddItem("INGRESOS;I");
            combo_movimiento.AddItem("EGRESOS;E");
            combo_movimiento.Splits[0].DisplayColumns[1].Visible = false;
            combo_movimiento.SelectedIndex = 0;

            // If the response is not valid, warehouse, line and type combos stay empty, the dates
            // keep their designer values and only the printer list is still loaded.
            mod_apiresp resp = await clscom.Api_Get("srv_inv", "inv_reps_general_init", "", true, e_servidor.local);
            if (resp.valido == true)
            {
                var jsondata = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(resp.content);
                CargarBodegas((Newtonsoft.Json.Linq.JArray)jsondata["inv_bodegas"]);
                CargarLineas((Newtonsoft.Json.Linq.JArray)jsondata["inv_lineas"]);
                // Cached before CargarTipoIE so the first fill uses the default INGRESOS code "I".
                m_tipoei = (Newtonsoft.Json.Linq.JArray)jsondata["inv_tipo_ie"];
                CargarTipoIE();

                // Both dates start at the server's current date; lastfecha1 is primed so leaving
                // the start box unedited does not reset the end date.
                txt_fecha1.Value = Mycls.todate(jsondata["config"].First["FECHAACTUAL"]);
                lastfecha1 = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = txt_fecha1.Value;

                // Without execute permission on the key given by PERMISO_COSTOS, cost printing is
                // forced off and locked.
                if (sam3_core.PermisoLeerEspecifico(jsondata["config"].First["PERMISO_COSTOS"].ToString(), e_permiso.e_perm_ejec, false) == false)
                {
                    switch_impcostos.Checked = false;
                    switch_impcostos.Enabled = false;
                }
                else
                {
                    switch_impcostos.Enabled = true;
                }
            }

            CargarImpresoras();
            combo_reporte.Focus();
        }

        /// <summary>
        /// Builds rows such as number 3 with name "CENTRAL" into "03 - CENTRAL;3", after a blank
        /// row with code 0. An exception is shown through msgerror_ex and may leave the combo
        /// partly filled.
        /// </summary>
        private void CargarBodegas(Newtonsoft.Json.Linq.JArray bodegas)
        {
            try
            {
                combo_bodega.ClearItems();
                combo_bodega.AddItem(";0");
                foreach (var item in bodegas)
                {
                    combo_bodega.AddItem(Mycls.toint(item["bod_numero"]).ToString("00") + " - "
                                        + item["bod_nombre"].ToString() + ";" + item["bod_numero"].ToString()
                                        );
                }
                combo_bodega.Splits[0].DisplayColumns[1].Visible = false;
                combo_bodega.SelectedIndex = 0;
            }
            catch (Exception excepcion)
            {
                clscom.msgerror_ex(excepcion);
            }
        }

        /// <summary>
        /// Keeps only the types whose ie_tipo equals the selected movement code. For example, with
        /// EGRESOS selected only "E" rows follow the blank ";0" row, and the selection goes back to
        /// that blank row on every rebuild.
        /// </summary>
        private void CargarTipoIE()
        {
            try
            {
                if (m_tipoei == null)
                    return;
                if (combo_movimiento.SelectedIndex < 0)
                    return;

                String tipomov = combo_movimiento.Columns[1].CellValue(combo_movimiento.SelectedIndex).ToString();

                combo_tipoie.ClearItems();
                combo_tipoie.AddItem(";0");
                foreach (var item in m_tipoei)
                {
                    if (item["ie_tipo"].ToString() == tipomov)
                    {
                        combo_tipoie.AddItem(Mycls.toint(item["ie_num"]).ToString("00") + " - "
                                            + item["ie_desc"].ToString() + ";" + item["ie_num"].ToString()
                                            );
                    }
                }
                combo_tipoie.Splits[0].DisplayColumns[1].Visible = false;
                combo_tipoie.SelectedIndex = 0;
            }
            catch (Exception excepcion)
            {
                clscom.msgerror_ex(excepcion);
            }

        }

        /// <summary>
        /// Same pattern as the warehouse list, but the name is shown without a numeric prefix.
        /// </summary>
        private void CargarLineas(Newtonsoft.Json.Linq.JArray lineas)
        {
            try
            {
                combo_linea.ClearItems();
                combo_linea.AddItem(";0");
                foreach (var item in lineas)
                {
                    combo_linea.AddItem(item["linea_nombre"].ToString() + ";" + item["linea_num"].ToString()
                                        );
                }
                combo_linea.Splits[0].DisplayColumns[1].Visible = false;
                combo_linea.SelectedIndex = 0;
            }
            catch (Exception excepcion)
            {
                clscom.msgerror_ex(excepcion);
            }
        }

        /// <summary>
        /// Puts a preview entry with code "V" first, then each installed printer with code "G".
        /// Printing passes the display text from column 0.
        /// </summary>
        private void CargarImpresoras()
        {
            combo_impresora.ClearItems();
            combo_impresora.AddItem("[VISTA PRELIMINAR];" + "V");
            foreach (String printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                combo_impresora.AddItem(printer + ";" + "G");
            }

            combo_impresora.Splits[0].DisplayColumns[0].Width = 250;
            combo_impresora.Splits[0].DisplayColumns[1].Visible = false;

            // The list is sorted after it is filled, so row 0 is whichever entry sorts first; the
            // preview row is then selected by its V key.
            combo_impresora.Sort(0, C1.Win.C1List.SortDirEnum.Ascending);
            combo_impresora.SelectedIndex = 0;
            // Looks in hidden column 1, starting at row 0, for the exact code "V". That row is
            // always added above, so preview is preselected.
            combo_impresora.SelectedIndex = combo_impresora.FindStringExact("V", 0, 1);
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            // The button stays disabled and the spinner runs until Report_PrintExt2 returns,
            // because this handler runs synchronously.
            cmd_imprimir.Enabled = false;
            loadcircle.Start();

            DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
            DateTime fecha2 = Mycls.todate(txt_fecha2.Value);

            // Codes come from hidden column 1 at each selected row; the blank rows give 0 for
            // type, warehouse and line.
            string tipomovcode = combo_movimiento.Columns[1].CellValue(combo_movimiento.SelectedIndex).ToString();
            int ietipoid = Mycls.toint(combo_tipoie.Columns[1].CellValue(combo_tipoie.SelectedIndex));

            int bodnum = Mycls.toint(combo_bodega.Columns[1].CellValue(combo_bodega.SelectedIndex));
            int lineanum = Mycls.toint(combo_linea.Columns[1].CellValue(combo_linea.SelectedIndex));


            String pars = "";
            String detailreport = "";
            // Detail adds art with the typed code and uses the _det report; summary leaves art
            // out. Both give a string like
            // "ie=I&tipoie=0&linea=0&bod=0&impcosto=0&fecha1=...&fecha2=...", with dates as
            // yyyy-MM-dd.
            if (combo_reporte.Text == "DETALLE")
            {
                pars = "ie=" + tipomovcode + "&tipoie=" + ietipoid.ToString()
                            + "&linea=" + lineanum.ToString()
                            + "&art=" + txt_articulo.Text
                            + "&bod=" + bodnum.ToString()
                            + "&impcosto=" + (switch_impcostos.Checked ? "1" : "0");
                pars += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                detailreport = "inv_reps_movimientos_det";
            }
            else
            {
                pars = "ie=" + tipomovcode + "&tipoie=" + ietipoid.ToString()
                            + "&linea=" + lineanum.ToString()
                            + "&bod=" + bodnum.ToString()
                            + "&impcosto=" + (switch_impcostos.Checked ? "1" : "0");
                pars += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                detailreport = "inv_reps_movimientos_res";
            }

            if (combo_reporte.Text == "DETALLE")
            {
                // The detail report names two data tables, inv_articulos and inv_trndet, while the
                // summary names only inv_trndet.
                clscom.Report_Init("srv_inv", detailreport, pars, "inv_articulos", "inv_trndet", "", "");
            }
            else
            {
                clscom.Report_Init("srv_inv", detailreport, pars, "inv_trndet", "", "", "");
            }


            // The movement caption is always added; type, warehouse and line captions are added
            // only when a non-blank row with a code above 0 is chosen.
            clscom.Report_Addparam("movimiento", combo_movimiento.Text);
            if (ietipoid > 0)
                clscom.Report_Addparam("tipo", combo_tipoie.Text);
            if (bodnum > 0)
                clscom.Report_Addparam("bodega", combo_bodega.Text);
            if (lineanum > 0)
                clscom.Report_Addparam("linea", combo_linea.Text);

            // The period caption uses day-first dates joined by " AL ".
            clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));

            if (combo_reporte.Text == "DETALLE" && txt_articulo.Text != "")
                clscom.Report_Addparam("articulo", txt_descripcion.Text);

            // Preview sends "[VISTA PRELIMINAR]"; any other row sends the printer name.
            clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString()
                                                , "", true, true);


            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void switch_impcostos_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// When the start date changes, the end date moves to the last day of that start date's
        /// month.
        /// </summary>
        private void txt_fecha1_Validating(object sender, CancelEventArgs e)
        {
            if (lastfecha1 != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                lastfecha1 = Mycls.todate(txt_fecha1.Value);
            }
        }

        private void txt_articulo_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the article picker. On a hit it fills the code and description and sets
            // last_articulo, so validation skips the lookup, then tabs on.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                SamServer.mod_inv_articulos_mini det = clscom.Lista_ArticulosStock(0, "");
                if (det.encontrado == 1)
                {
                    last_articulo = det.art_codigo;
                    txt_articulo.Text = det.art_codigo;
                    txt_descripcion.Text = det.art_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                // Any other key goes to the Enter-only key helper.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Being async void, validation does not wait for the search: e.Cancel is never set and
        /// focus moves on before the result arrives. The returned code and description then replace
        /// the typed text.
        /// </summary>
        private async void txt_articulo_Validating(object sender, CancelEventArgs e)
        {
            if (last_articulo != txt_articulo.Text)
            {
                SamServer.mod_inv_articulos_mini det = await clscom.Search_Articulo(txt_articulo.Text, 0, false);
                last_articulo = det.art_codigo;
                txt_articulo.Text = det.art_codigo;
                txt_descripcion.Text = det.art_descripcion;
            }
        }

        private void combo_reporte_RowChange(object sender, EventArgs e)
        {
            // Only the detail report uses an article; summary clears the code, the description and
            // last_articulo and disables both boxes.
            if (combo_reporte.Text == "DETALLE")
            {
                txt_articulo.Enabled = true;
                txt_descripcion.Enabled = true;
            }
            else
            {
                txt_articulo.Text = "";
                last_articulo = "";
                txt_descripcion.Text = "";
                txt_articulo.Enabled = false;
                txt_descripcion.Enabled = false;
            }

        }

        /// <summary>
        /// Rebuilds the type list for the new movement code and resets it to the blank row.
        /// </summary>
        private void combo_movimiento_RowChange(object sender, EventArgs e)
        {
            CargarTipoIE();
        }
    }
}
