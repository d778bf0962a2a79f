/*
 * Collects the filters for a general payroll report (branch, date range, employee, printer) and
 * sends them to the report service for printing. On Shown, an async call to the "srv_rol" init
 * endpoint loads the branch table and the payroll closing date, fills the printer list and derives
 * the default date range from that date. The branch and employee boxes keep their last resolved
 * code in Tag, so their Validated handlers search again only when the typed value differs from it.
 * Printing disables the form's controls while the report request is built and sent.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class rol_rep_rolpagosgen : Form
    {
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Filled in Shown from the init response and used by both branch lookups; it stays null if
        /// that call fails.
        /// </summary>
        DataTable dt_sucursales = null;
        DataTable dt_dptos = null;
        public rol_rep_rolpagosgen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the window position saved under this form's Name. The spinner is stopped here
        /// and runs only while printing, and Tag is set to 0 so the first branch validation
        /// compares against zero.
        /// </summary>
        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            // recuperar posicion en la pantalla
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            loadcircle.Stop();

            txt_sucursal.Tag = 0;
        }

        /// <summary>
        /// Writes the position under the same keys Load reads.
        /// </summary>
        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            // grabar posicion en la pantalla
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control. Esc is left
        /// alone while the printer drop-down is open, so it closes the list instead of the form.
        /// </summary>
        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                if (!combo_impresora.DroppedDown)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        /// <summary>
        /// If the init call fails, fechacierre stays DateTime.MinValue, whose Day is 1. The else
        /// branch then gives the 15th of January of year 1.
        /// </summary>
        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            DateTime date1 = DateTime.MinValue;
            DateTime fechacierre = DateTime.MinValue;

            mod_apiresp resp = await clscom.Api_Get("srv_rol", "rol_rep_general_init", "", true, e_servidor.local);
            if (resp.valido)
            {
                JObject resultData = JsonConvert.DeserializeObject<JObject>(resp.content);
                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(resultData["mant_sucursales"].ToString());
                dt_dptos = JsonConvert.DeserializeObject<DataTable>(resultData["rol_dptos"].ToString());
                fechacierre = Mycls.todate(resultData["config"].First["CIERRE_ROLMENSUAL"]);
                clscom.App_CargarImpresoras(combo_impresora);
            }

            // Worked cases: a closing date of 15 March gives the end of March; a closing date of
            // 31 March gives 1 April plus the 15th, that is 15 April.
            if (fechacierre.Day == 15)
            {
                date1 = Mycls.dateendofmonth(fechacierre);
            }
            else
            {
                date1 = new DateTime(fechacierre.AddDays(1).Year, fechacierre.AddDays(1).Month, 15);
            }

            txt_sucursal.Value = 0;
            txt_sucursal.Tag = 0;
            txt_sucursal_desc.Text = "";

            // Each Tag copies its value. fecha1 is the first of the same month, so the range is
            // either the 1st to the 15th or the 1st to the month end.
            txt_fecha2.Value = date1;
            txt_fecha2.Tag = date1;
            txt_fecha1.Value = Mycls.datebeginofmonth(date1);
            txt_fecha1.Tag = Mycls.datebeginofmonth(date1);

        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The request sends dates as yyyy-MM-dd, while the printed period uses dd/MM/yyyy. Any
        /// exception is shown through msgerror_ex and then falls through, so the spinner stops and
        /// the controls are re-enabled after a failure too.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {

            enablecontrols(false);
            loadcircle.Start();

            try
            {
                int sucursal = Mycls.toint(txt_sucursal.Value);
                long empleado = Mycls.tolng(txt_empleado.Value);
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);

                string data = "suc=" + sucursal.ToString()
                    + "&empleado=" + empleado.ToString()
                    + "&fecha1=" + fecha1.ToString("yyyy-MM-dd")
                    + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");

                clscom.Report_Init("srv_rol", "rol_reps_rolpagosgen", data, "config", "rol_pagos");
                clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
                // A code of 0, the NullText of both boxes, adds no branch or employee parameter.
                if (sucursal > 0)
                {
                    clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
                }
                if (empleado > 0)
                {
                    clscom.Report_Addparam("empleado", txt_empleado_nombre.Text);
                }
                // Adds 24 pairs, col_1 with head_1 through col_24 with head_24.
                for (int x = 1; x <= 24; x++)
                {
                    clscom.Report_AddConfig("col_" + x.ToString(), "head_" + x.ToString());
                }
                // The printer name is read from the first column of the selected combo row.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(),"", true, true);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();
            enablecontrols(true);
        }

        /// <summary>
        /// Only the form's direct child controls are toggled.
        /// </summary>
        private void enablecontrols(bool value)
        {
            foreach (var item in Controls)
            {
                ((Control)item).Enabled = value;
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        /// <summary>
        /// The search result replaces the value, the Tag and the description, so the box ends up
        /// showing the code the search returned.
        /// </summary>
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                var sucobj = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value);
                txt_sucursal.Tag = sucobj.suc_numero;
                txt_sucursal.Value = sucobj.suc_numero;
                txt_sucursal_desc.Text = sucobj.suc_descripcion;
            }
        }

        /// <summary>
        /// Tag is set before the TAB is sent, so the Validated handler that follows sees no change
        /// and does not search again. Keys other than a plain F5 go to the shared key handler.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                var res = clscom.Lista_SucursalesDT(dt_sucursales);
                if (res.encontrado == 1)
                {
                    txt_sucursal.Tag = res.suc_numero;
                    txt_sucursal.Value = res.suc_numero;
                    txt_sucursal_desc.Text = res.suc_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else sam3_core.KeysProcessEvent(sender, e);
        }

        /// <summary>
        /// Tag is updated only after the awaited search completes, so it holds the resolved code
        /// rather than the typed one.
        /// </summary>
        private async void txt_empleado_Validated(object sender, EventArgs e)
        {
            if (Mycls.tolng(txt_empleado.Tag) != Mycls.tolng(txt_empleado.Value))
            {
                var emple = await clscom.Search_Empleado(txt_empleado.Value);
                txt_empleado.Value = emple.empl_numero;
                txt_empleado_nombre.Text = emple.empl_nombre_comp ;
            }
            txt_empleado.Tag = Mycls.tolng(txt_empleado.Value);
        }

        /// <summary>
        /// The list opens only when the box is editable. As with the branch box, Tag is set before
        /// the TAB so validation skips the search.
        /// </summary>
        private void txt_empleado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_empleado.ReadOnly)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                var res = clscom.Lista_Empleados();
                if (res.encontrado == 1)
                {
                    txt_empleado.Value = res.empl_numero;
                    txt_empleado.Tag = res.empl_numero;
                    txt_empleado_nombre.Text = res.empl_nombre_comp;
                    SendKeys.Send("{TAB}");
                }
            }
            else sam3_core.KeysProcessEvent(sender, e);
        }
    }
}
