/*
 * Collects a report type, branch, employee and date range, then has the server print a listing of
 * salaries paid or still to pay. When shown, it fills the report-type combo, loads branch and
 * department tables, the monthly payroll close date and the printer list from one init call, and
 * seeds the date range from that close date. The branch, employee and start-date fields keep their
 * last accepted value in Tag, and their Validated handlers compare Tag with Value to decide
 * whether to look up again. Printing turns the fields into a query string plus header parameters
 * for the report routines on clscom.
 */
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using brilevia;
using SamServer;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class rol_rep_listasueldosxpago : Form
    {
        /// <summary>
        /// One helper object handles every API call, lookup list and report step on this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Stays null until the init call succeeds in the Shown handler; the branch list and search
        /// both read it.
        /// </summary>
        DataTable dt_sucursales;
        DataTable dt_dptos;

        public rol_rep_listasueldosxpago()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting Tag to 0 makes the first branch validation compare against zero, so the default
        /// value triggers no lookup.
        /// </summary>
        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            loadcircle.Stop();

            txt_sucursal.Tag = 0;
        }

        /// <summary>
        /// Saves the window position under the form's Name, which Load reads back next time.
        /// </summary>
        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the controls do. Esc cancels only while
        /// the printer list is closed, which lets Esc close the dropdown without closing the form.
        /// </summary>
        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
            {
                if (combo_impresora.DroppedDown == false)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;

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

        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {           
            // Filled before the await so the report type already has a selection while the server
            // call is pending.
            CargarListas();

            DateTime fechabase = DateTime.MinValue;
            DateTime fechacierre = DateTime.MinValue;

            mod_apiresp resp = await clscom.Api_Get("srv_rol", "rol_rep_general_init");
            if (resp.valido == true)
            {
                JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(data["mant_sucursales"].ToString());
                dt_dptos = JsonConvert.DeserializeObject<DataTable>(data["rol_dptos"].ToString());

                // Reads the close date from the first element of the config array.
                fechacierre = Mycls.todate(data["config"].First["CIERRE_ROLMENSUAL"]);

                clscom.App_CargarImpresoras(combo_impresora);
            }

            // A close on the 15th turns the range into the whole previous month; any other close
            // day, such as the 31st, gives the 1st of that month up to the close date. If the init
            // call fails, the close date stays MinValue, its day is 1, and the range starts and
            // ends there.
            if (fechacierre.Day == 15)
            {
                fechabase = Mycls.dateendofmonth(fechacierre.AddMonths(-1));
            }
            else
            {
                fechabase = fechacierre;

            }

            txt_fecha2.Value = fechabase;
            txt_fecha2.Tag = fechabase;

            txt_fecha1.Value = Mycls.datebeginofmonth(fechabase);
            txt_fecha1.Tag = Mycls.datebeginofmonth(fechabase);

            // Each Tag is set equal to its value so the Validated handlers see no change and skip
            // the lookups.
            txt_sucursal.Value = 0;
            txt_sucursal.Tag = 0;
            txt_sucursal_desc.Text = "";

            txt_empleado.Value = 0;
            txt_empleado.Tag = 0;

        }

        private void CargarListas()
        {
            //tipo reporte
            combo_tiporeporte.ClearItems();
            // Each item is split on the semicolon into two columns: the visible label and a hidden
            // code, N or P, that printing sends as the report value.
            combo_tiporeporte.AddItem("POR PAGAR" + ";" + "N");
            combo_tiporeporte.AddItem("PAGADAS" + ";" + "P");
            combo_tiporeporte.Splits[0].DisplayColumns[0].Width = 120;
            combo_tiporeporte.Splits[0].DisplayColumns[1].Visible = false;
            combo_tiporeporte.SelectedIndex = 0;

        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Controls stay disabled while the spinner runs. Any exception is shown through
        /// msgerror_ex, and the code after the catch still re-enables everything.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            enablecontrols(false);
            loadcircle.Start();

            try
            {               
                string repsel = combo_tiporeporte.Columns[1].CellValue(combo_tiporeporte.SelectedIndex).ToString();

                int sucnum = Mycls.toint(txt_sucursal.Value);

                long empleado = Mycls.tolng(txt_empleado.Value);

                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);

                // For example, with no branch or employee and the N code this gives
                // suc=0&empleado=0&fecha1=…&fecha2=…&reporte=N, with both dates in yyyy-MM-dd.
                string var ="suc="+sucnum.ToString()+"&empleado="+empleado.ToString()+"&fecha1="+fecha1.ToString("yyyy-MM-dd")+"&fecha2="+fecha2.ToString("yyyy-MM-dd")+"&reporte="+repsel;

                clscom.Report_Init("srv_rol", "rol_reps_listsueldosxpago", var, "", "rol_sueldos", "", "");
                clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));

                // A zero branch or employee leaves that header parameter out, so only the period
                // is always sent.
                if (sucnum > 0)
                {
                    clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
                }

                if (empleado > 0)
                {
                    clscom.Report_Addparam("empleado", txt_empleado_nombre.Text);
                }

                // The printer name comes from column 0 of the selected printer row.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "");
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            loadcircle.Stop();
            enablecontrols(true);
        }

        /// <summary>
        /// Walks only the form's direct children, which here is every control, including Cancel.
        /// </summary>
        private void enablecontrols(bool value)
        {
            foreach (Control devControl in this.Controls)
            {
                devControl.Enabled = value;
            }
        }



        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// F5 opens a picker over the cached branch table. A chosen branch sets Tag and Value
        /// together, so Validated sees no change, and a sent TAB moves focus on. Other keys go to
        /// the shared key handler.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                SamServer.mod_mant_sucursales_mini d = clscom.Lista_SucursalesDT(dt_sucursales);
                if (d.encontrado == 1)
                {
                    txt_sucursal.Tag = d.suc_numero;
                    txt_sucursal.Value = d.suc_numero;
                    txt_sucursal_desc.Text = d.suc_descripcion;

                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// Runs a search only when the typed number differs from the last accepted one. The search
        /// result then replaces the number, the Tag and the description.
        /// </summary>
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                SamServer.mod_mant_sucursales_mini d = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);
                txt_sucursal.Tag = d.suc_numero;
                txt_sucursal.Value = d.suc_numero;
                txt_sucursal_desc.Text = d.suc_descripcion;
            }
        }

        /// <summary>
        /// A new start date moves the end date to the last day of the same month, so choosing the
        /// 10th gives a range ending on that month's final day. Tag is updated, so the end date
        /// changes only when the start date itself changes.
        /// </summary>
        private void txt_fecha1_Validated(object sender, EventArgs e)
        {
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha1.Value = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                txt_fecha1.Tag = txt_fecha1.Value;
            }
        }

        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 is ignored while the employee field is read-only.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && !txt_empleado.ReadOnly)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                SamServer.mod_rol_empleados_mini d = clscom.Lista_Empleados(false, false, 0);
                if (d.encontrado == 1)
                {
                    txt_empleado.Value = d.empl_numero;
                    txt_empleado.Tag = d.empl_numero;

                    txt_empleado_nombre.Text = d.empl_nombre_comp;

                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
                      
        }

        /// <summary>
        /// After the await, Tag always takes the resolved number, so the next validation skips the
        /// server search unless the value is edited again.
        /// </summary>
        private async void txt_cliente_Validated(object sender, EventArgs e)
        {           
            if(Mycls.tolng(txt_empleado.Tag) != Mycls.tolng(txt_empleado.Value))
            {

                SamServer.mod_rol_empleados_mini d = await clscom.Search_Empleado(txt_empleado.Value, false, false, 0, true);

                txt_empleado.Value = d.empl_numero;

                txt_empleado_nombre.Text = d.empl_nombre_comp;

            }

            txt_empleado.Tag = Mycls.tolng(txt_empleado.Value);
        }
    }
}
