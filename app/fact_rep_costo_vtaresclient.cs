/*
 * Form for the "cost of sales summarised by customer" report. When shown, it fetches branches,
 * warehouses and the current date from the server, caches the first two as tables, and loads the
 * printer list. In the branch and warehouse code fields, F5 opens a picker over the cached tables,
 * and a typed code is resolved on Validated. Each field's Tag holds the last resolved value, so a
 * lookup only runs when the value has changed. Printing first posts a preliminary processing
 * request, then builds the report's query string and heading parameters from the fields and sends
 * the report to the chosen printer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using sam3_resources;
using sam3_resources.Properties;

namespace sam3_api {
    public partial class fact_rep_costo_vtaresclient : Form 
    {
        /// <summary>
        /// Filled in the Shown handler from the server response; it stays null if that request is
        /// not valid, and both code fields search it.
        /// </summary>
        DataTable dt_sucursales;
        DataTable dt_bodegas;
        /// <summary>
        /// Single API client used for requests, list pickers, code lookups, printer loading and
        /// report building.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        public fact_rep_costo_vtaresclient()
        {
            InitializeComponent();
        }

        #region eventos

        /// <summary>
        /// Restores the saved window position, using the current Left and Top as defaults when
        /// nothing has been saved under the form's Name.
        /// </summary>
        private void inv_rep_kardexstock_Load(object sender, EventArgs e)
        {
            // levantar las posiciones del formulario
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // fijar propiedades
            loadcircle.Stop();
        }

        private void inv_rep_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void inv_rep_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape with no modifiers closes the form, except while the printer list is dropped
            // down, so the first Escape only closes the list.
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // variable que indica que el control esta en estado abierto en un combo, en este caso, no debe de cerrarse si se encuentra activo
                if (combo_impresora.DroppedDown == false)
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false)
            {
                // F10 with no modifiers runs the same path as clicking Print.
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
                return;
            }
        }

        /// <summary>
        /// The tables and dates are set only when the init response is valid, but printers are
        /// loaded either way.
        /// </summary>
        private async void inv_rep_kardexstock_Shown(object sender, EventArgs e)
        {
            mod_apiresp r2 = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "grupos=0", true);
            if (r2.valido == true)
            {
                var r3json = JsonConvert.DeserializeObject<JObject>(r2.content);
                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(r3json["mant_sucursales"].ToString());
                dt_bodegas = JsonConvert.DeserializeObject<DataTable>(r3json["inv_bodegas"].ToString());
                // A warehouse code that is already nonzero can be resolved to its name only now,
                // because the warehouses table has just been loaded.
                if (Mycls.toint(txt_bodega.Value) > 0)
                {
                    txt_bodega_Validated(txt_bodega, null);
                }
                // fechas
                txt_fecha1.Value = Mycls.todate(r3json["config"].First["FECHAACTUAL"]);
                // Tag mirrors Value so that txt_fecha1_Validated does not treat the server date as
                // a user change.
                txt_fecha1.Tag = Mycls.todate(r3json["config"].First["FECHAACTUAL"]);
                // The range starts as a single day, the current date on both ends.
                txt_fecha2.Value = txt_fecha1.Value;
                txt_fecha2.Tag = txt_fecha1.Value;
            }
            clscom.App_CargarImpresoras(combo_impresora);
        }
        #endregion

        #region botones

        private void cmd_cancelar_Click(object sender, EventArgs e){Close();}        

        private async void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled and the spinner runs for the whole request; both are
                // restored after the catch, so errors also reset them.
                cmd_imprimir.Enabled = false;
                loadcircle.Start();
                bool eserror = false;
                // procesar primero
                var r2 = await clscom.Api_Post(null, "srv_inv", "inv_proc_preliminar_parcial", "", true);
                // Only a valid response from the preliminary processing lets the report be built
                // and printed.
                if (r2.valido == false) { eserror = true; }
                if (eserror == false)
                {
                    DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                    DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                    // With warehouse 3 and branch 0, the query string becomes
                    // "bod=3&suc=0&fecha1=yyyy-MM-dd&fecha2=yyyy-MM-dd".
                    var param1 = "bod=" + txt_bodega.Value.ToString();
                    param1 += "&suc=" + txt_sucursal.Value.ToString();
                    param1 += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                    clscom.Report_Init("srv_fact", "fact_rep_cost_ventaresclient", param1, "fact_fact_det", "", "", "");
                    clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
                    // A code of zero means no filter, so the warehouse or branch heading parameter
                    // is added only for a nonzero code.
                    if (Mycls.toint(txt_bodega.Value) > 0) { clscom.Report_Addparam("bodega", txt_bodega_desc.Text); }
                    if (Mycls.toint(txt_sucursal.Value) > 0) { clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text); }
                    // The printer passed is the value in the first column of the combo's selected
                    // row.
                    clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
                }
            } 
            catch (System.Exception ex) { clscom.msgerror_ex(ex,"",""); }
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        #endregion

        #region controles

        private void txt_bodega_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // buscar
                mod_inv_bodegas r1 = clscom.Lista_BodegasDT(dt_bodegas);
                // encontrado equal to 1 marks a pick. Tag is set together with Value so the
                // following Validated sees no change and skips a second search, and the TAB moves
                // focus onward.
                if (r1.encontrado == 1)
                {
                    txt_bodega.Tag = r1.bod_numero;
                    txt_bodega.Value = r1.bod_numero;
                    txt_bodega_desc.Text = r1.bod_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else { sam3_core.KeysProcessEvent(sender, e, true); }
        }

        private void txt_bodega_Validated(object sender, EventArgs e)
        {
            // The search runs only when the typed code differs from the last resolved one. Its
            // result replaces both Value and Tag, so the field always shows what the search
            // returned.
            if (Mycls.toint(txt_bodega.Tag) != Mycls.toint(txt_bodega.Value))
            {
                mod_inv_bodegas r1 = clscom.Search_BodegaDT(dt_bodegas, txt_bodega.Value, false);
                txt_bodega.Tag = r1.bod_numero;
                txt_bodega.Value = r1.bod_numero;
                txt_bodega_desc.Text = r1.bod_nombre;
            }
        }

        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // buscar
                mod_mant_sucursales_mini r1 = clscom.Lista_SucursalesDT(dt_sucursales);
                if (r1.encontrado == 1)
                {
                    txt_sucursal.Tag = r1.suc_numero;
                    txt_sucursal.Value = r1.suc_numero;
                    txt_sucursal_desc.Text = r1.suc_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else { sam3_core.KeysProcessEvent(sender, e, true); }
        }

        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            // Same change check as the warehouse field, against the cached branches table.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                mod_mant_sucursales_mini r1 = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);
                txt_sucursal.Tag = r1.suc_numero;
                txt_sucursal.Value = r1.suc_numero;
                txt_sucursal_desc.Text = r1.suc_descripcion;
            }
        }

        private void txt_fecha1_Validated(object sender, EventArgs e)
        {
            // When the start date changes, the end date moves to the end of the new start date's
            // month. For example, picking any day in a month sets the end to that month's last
            // day. An end date set by hand is therefore overwritten.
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
