/*
 * A window titled "Ventas: Costo de venta resumido por vendedor" collects a branch code, a
 * warehouse code, a date range and a printer, then prints a report built from them. When the
 * window is first shown, one server call fills two lookup tables and the start date. The F5 and
 * Validated handlers resolve codes against those cached tables, and each field's Tag holds its
 * last resolved value. Printing first posts a preliminary processing call. Only if that call
 * succeeds does it build the report query and captions. The window position is saved per user on
 * close and restored on load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SamServer;

namespace sam3_api
{
    public partial class fact_rep_costo_vtaresvend : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Filled only by the Shown handler, and only when the init call returns valid; every later
        /// lookup reads these tables instead of calling the server again.
        /// </summary>
        private DataTable dt_sucursales;
        private DataTable dt_bodegas;

        public fact_rep_costo_vtaresvend()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The print path calls this helper in order: Report_Init, then Report_Addparam, then
        /// Report_PrintExt2.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        private void inv_rep_kardexstock_Load(System.Object sender, System.EventArgs e)
        {
            // Restores the position that the FormClosed handler saves under the same form Name and
            // keys.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // The spinner stays stopped until a print starts it.
            loadcircle.Stop();
        }

        private void inv_rep_kardexstock_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void inv_rep_kardexstock_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The designer sets KeyPreview, so this handler sees keys before the focused control
            // does. The shortcuts fire only with no modifier held.
            if (e.KeyCode == global::System.Windows.Forms.Keys.Escape & !e.Alt & !e.Shift & !e.Control)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                // While the printer list is dropped down, Escape is swallowed and the form stays
                // open.
                if (!combo_impresora.DroppedDown) { cmd_cancelar.PerformClick(); } 
            }
            else if (e.KeyCode == global::System.Windows.Forms.Keys.F10 & !e.Alt & !e.Shift & !e.Control)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                // Going through the button means F10 gets the same disable-and-spinner handling as
                // a mouse click.
                cmd_imprimir.PerformClick();
            }
        }

        private async void inv_rep_kardexstock_Shown(System.Object sender, System.EventArgs e)
        {
            var objrespuesta = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "grupos=0", true, e_servidor.local);
            if (objrespuesta.valido)
            {
                var jobject = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(objrespuesta.content);
                dt_sucursales = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(jobject["mant_sucursales"].ToString());
                dt_bodegas = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(jobject["inv_bodegas"].ToString());
                // A warehouse code already entered is resolved again against the freshly loaded
                // table to fill in its description.
                if (Mycls.toint(txt_bodega.Value) > 0) 
                {
                    txt_bodega_Validated(txt_bodega, null);
                }

                // Value and Tag are both set, so the date Validated handler sees no change until
                // the user edits the date. The range starts as the single current day.
                txt_fecha1.Value = Mycls.todate(jobject["config"].First["FECHAACTUAL"]);
                txt_fecha1.Tag = Mycls.todate(jobject["config"].First["FECHAACTUAL"]);
                txt_fecha2.Value = txt_fecha1.Value;
                txt_fecha2.Tag = txt_fecha1.Value;
            }
            // The printer list loads even when the init call fails.
            clscom.App_CargarImpresoras(combo_impresora);
        }
        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private async void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled while the awaits run, which blocks a second print from
                // a click or F10.
                cmd_imprimir.Enabled = false;
                loadcircle.Start();
                bool eserror = false;

                // If this post is not valid, nothing is printed and no message is shown here.
                var objrespuesta = await clscom.Api_Post(null, "srv_inv", "inv_proc_preliminar_parcial", "", true, e_servidor.local);
                if (!objrespuesta.valido) { eserror = true; }

                if (!eserror)
                {
                    DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                    DateTime fecha2 = Mycls.todate(txt_fecha2.Value);

                    // For warehouse 3 and branch 0, the string is
                    // "bod=3&suc=0&fecha1=yyyy-MM-dd&fecha2=yyyy-MM-dd", with the dates in ISO
                    // order.
                    var p_datajson = "bod=" + txt_bodega.Value.ToString();
                    p_datajson  += "&suc=" + txt_sucursal.Value.ToString();
                    p_datajson  += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");

                    clscom.Report_Init("srv_fact", "fact_rep_cost_ventaresvend", p_datajson, "fact_fact_det", "", "", "");
                    clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));

                    // A zero code still goes into the query as 0 but adds no caption parameter.
                    if (Mycls.toint(txt_bodega.Value) > 0)
                    {
                        clscom.Report_Addparam("bodega", txt_bodega_desc.Text);
                    }
                    if (Mycls.toint(txt_sucursal.Value) > 0) 
                    {
                        clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
                    }

                    // The printer path is read from the first column of the selected row.
                    var ruta_impresora = combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString();
                    clscom.Report_PrintExt2(ruta_impresora, "", true, true);
                }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex, "", ""); }
            // This sits after the try/catch, so it also runs when an exception was caught and
            // reported.
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        /// <summary>
        /// The date fields and the printer list share this key handling.
        /// </summary>
        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        #region "Menu Consultas"
        /// <summary>
        /// F5 opens a pick list over the cached table. Only a result of exactly 1 is accepted.
        /// Setting Tag equal to Value keeps the following Validated handler from searching again,
        /// and TAB then moves focus on.
        /// </summary>
        private void txt_bodega_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == global::System.Windows.Forms.Keys.F5 & !e.Alt & !e.Control & !e.Shift)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                var objconsulta = clscom.Lista_BodegasDT(dt_bodegas);
                if (objconsulta.encontrado == 1)
                {
                    txt_bodega.Tag = objconsulta.bod_numero;
                    txt_bodega.Value = objconsulta.bod_numero;
                    txt_bodega_desc.Text = objconsulta.bod_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else 
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        private void txt_bodega_Validated(object sender, EventArgs e)
        {
            // Tag holds the last resolved code, so the search runs only when the typed code
            // differs from it. The result overwrites the typed code as well as the description.
            if (Mycls.toint(txt_bodega.Tag) != Mycls.toint(txt_bodega.Value))
            {
                var result = clscom.Search_BodegaDT(dt_bodegas, txt_bodega.Value, false);
                txt_bodega.Tag = result.bod_numero;
                txt_bodega.Value = result.bod_numero;
                txt_bodega_desc.Text = result.bod_nombre;
            }
        }

        private void txt_sucursal_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == global::System.Windows.Forms.Keys.F5 & !e.Alt & !e.Control & !e.Shift)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                var objconsulta = clscom.Lista_SucursalesDT(dt_sucursales);
                if (objconsulta.encontrado == 1)
                {
                    txt_sucursal.Tag = objconsulta.suc_numero;
                    txt_sucursal.Value = objconsulta.suc_numero;
                    txt_sucursal_desc.Text = objconsulta.suc_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            // Same Tag check and write-back as the warehouse field, against the branch table.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                var result = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);
                txt_sucursal.Tag = result.suc_numero;
                txt_sucursal.Value = result.suc_numero;
                txt_sucursal_desc.Text = result.suc_descripcion;
            }
        }

        private void txt_fecha1_Validated(System.Object sender, System.EventArgs e)
        {
            // Changing the start date moves the end date to the end of that month. For example, a
            // start on the 10th of a 30-day month sets the end to the 30th. Updating Tag means
            // that leaving the field again without an edit keeps a hand-changed end date.
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha1.Value = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                txt_fecha1.Tag = txt_fecha1.Value;
            }
        }
        #endregion
    }
}
