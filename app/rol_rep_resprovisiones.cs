/*
 * A dialog that collects a branch, an employee, a date range and a printer, and prints the
 * provisions summary report through the shared API class. On Shown it fetches initial data from
 * the "srv_rol" service, keeps the branch table for lookups, loads the printer list and sets the
 * default dates from the configured closing date. Each numeric and date input keeps its last
 * accepted value in Tag, so its Validated handler only runs a lookup or adjustment when the user
 * actually changed the value. Printing disables the form, builds a query string plus caption
 * parameters, and sends the report to the selected printer.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class rol_rep_resprovisiones : Form
    {
        
        sam3_apiclass clscom = new sam3_apiclass();
        DataTable dt_sucursales;
        DataTable dt_dptos;

        public rol_rep_resprovisiones()
        {
            InitializeComponent();
        }
        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            // Restores the window position that the FormClosed handler saves under this form's
            // Name; the current Left/Top serve as defaults when nothing is stored.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            this.loadcircle.Stop();
            txt_sucursal.Tag = 0;
        }
        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc only cancels when the printer list is closed, so the first Esc on an open
            // dropdown just closes the list.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                //cancelar
                if (this.combo_impresora.DroppedDown == false)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    this.cmd_cancelar.PerformClick();
                }
            }
            else if(e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_imprimir.PerformClick();
            }
        }
        /// <summary>
        /// async void so the form is painted before the server call; the controls stay usable while
        /// the request is pending.
        /// </summary>
        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            CargarListas();

            DateTime fechapago = new DateTime();
            DateTime fechacierre = new DateTime();

            //obtener parametros necesarios
            mod_apiresp resp = await clscom.Api_Get("srv_rol", "rol_rep_general_init", "", true, e_servidor.local);
            if (resp.valido)
            {
                JObject jtb = JsonConvert.DeserializeObject<JObject>(resp.content);

                //sucursales
                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(jtb["mant_sucursales"].ToString());

                //deptos
                dt_dptos = JsonConvert.DeserializeObject<DataTable>(jtb["rol_dptos"].ToString());

                // The first row of the "config" array provides CIERRE_ROLMENSUAL, which drives the
                // default period below.
                fechacierre = Mycls.todate(jtb["config"].First["CIERRE_ROLMENSUAL"]);

                clscom.App_CargarImpresoras(combo_impresora);
            }

            // A closing on the 15th gives a pay date at the end of the previous month; any other
            // closing day is used as the pay date itself. For example, a closing on 15 March gives
            // 15 February, then the end of February.
            if(fechacierre.Day == 15)
            {
                fechapago = Mycls.dateendofmonth(fechacierre.AddMonths(-1));
            }
            else
            {
                fechapago = fechacierre;
            }

            this.txt_fecha2.Value = fechapago;
            this.txt_fecha2.Tag = fechapago;

            // The start date is the first day of the pay date's month, and it is also stored in
            // Tag so txt_fecha1_Validated does not treat it as a user change.
            this.txt_fecha1.Value = Mycls.datebeginofmonth(fechapago);
            this.txt_fecha1.Tag = Mycls.datebeginofmonth(fechapago);

            this.txt_sucursal.Value = 0;
            this.txt_sucursal.Tag = 0;
            this.txt_sucursal_desc.Text = "";

            txt_empleado.Value = 0;
            txt_empleado.Tag = 0;
        }
        private void CargarListas()
        {

        }
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            enablecontrols(false);
            this.loadcircle.Start();

            try
            {

                // Zero in the branch or employee box is passed to the server as-is in the query
                // string.
                int suc = Mycls.toint(this.txt_sucursal.Value);
                long empleado = Mycls.tolng(this.txt_empleado.Value);
                DateTime fecha1 = Mycls.todate(this.txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(this.txt_fecha2.Value);

                // Dates are sent as yyyy-MM-dd, e.g. "suc=2&empleado=15&fecha1=...&fecha2=...".
                string sqlwhere = "suc=" + suc.ToString() + "&empleado=" + empleado.ToString() + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");

                //inicia parametros
                clscom.Report_Init("srv_rol", "rol_reps_resprovisiones", sqlwhere, "", "rol_provisiones", "", "");
                clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));

                // The branch and employee captions are only added to the report when a non-zero
                // value was chosen.
                if (suc > 0) { clscom.Report_Addparam("sucursal", this.txt_sucursal_desc.Text); }
                if (empleado > 0) { clscom.Report_Addparam("empleado", this.txt_empleado_nombre.Text); }

                //imprimir
                clscom.Report_PrintExt2(this.combo_impresora.Columns[0].CellValue(this.combo_impresora.SelectedIndex).ToString(), "", true, true);
            }
            catch (Exception ex)
            {
                //mostrar error
                this.clscom.msgerror_ex(ex, "", "");
            }

            // These two lines sit after the try/catch, so the spinner stops and the controls are
            // re-enabled even when printing throws.
            this.loadcircle.Stop();
            enablecontrols(true);
        }
        private void enablecontrols(bool value)
        {
            // Only the form's direct child controls are toggled, including both buttons, so the
            // user cannot start a second print while one is running.
            foreach (var ctrl in this.Controls)
            {
                ((Control)ctrl).Enabled = value;
            }
        }
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // F5 opens a picker over the branch table loaded in Shown; the number is written
                // to Tag as well, so the Validated handler skips a second lookup.
                SamServer.mod_mant_sucursales_mini itm = clscom.Lista_SucursalesDT(dt_sucursales);
                if (itm.encontrado == 1)
                {
                    txt_sucursal.Tag = itm.suc_numero;
                    txt_sucursal.Value = itm.suc_numero;
                    txt_sucursal_desc.Text = itm.suc_descripcion;
                    SendKeys.Send("{TAB}");
                    return;
                }
                else
                {
                    return;
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            // Runs the search only when the value differs from Tag; the result overwrites the
            // number, Tag and description together.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                SamServer.mod_mant_sucursales_mini itm = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);
                txt_sucursal.Tag = itm.suc_numero;
                txt_sucursal.Value = itm.suc_numero;
                txt_sucursal_desc.Text = itm.suc_descripcion;
            }
        }

        private void txt_fecha1_Validated(object sender, EventArgs e)
        {
            // Changing the start date moves the end date to the end of that month, so a new start
            // date always resets the whole period to one month.
            if(Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha1.Value = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);

                txt_fecha1.Tag = txt_fecha1.Value;
            }
        }

        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 is ignored while the employee box is ReadOnly.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_empleado.ReadOnly)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                SamServer.mod_rol_empleados_mini itm = clscom.Lista_Empleados(false, false, 0);
                if (itm.encontrado == 1)
                {

                    txt_empleado.Value = itm.empl_numero;
                    txt_empleado.Tag = itm.empl_numero;
                    txt_empleado_nombre.Text = itm.empl_nombre_comp;
                    SendKeys.Send("{TAB}");
                    return;
                }
                else
                {
                    return;
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// The search is awaited, so the name box updates after validation has finished. The Tag is
        /// set last from whatever value results, so the next validation only searches again if the
        /// number changes.
        /// </summary>
        private async void txt_cliente_Validated(object sender, EventArgs e)
        {
            if (Mycls.tolng(txt_empleado.Tag) != Mycls.tolng(txt_empleado.Value))
            {
                SamServer.mod_rol_empleados_mini itm = await clscom.Search_Empleado(txt_empleado.Value, false, false, 0, true);
                txt_empleado.Value = itm.empl_numero;
                txt_empleado_nombre.Text = itm.empl_nombre_comp;
            }

            txt_empleado.Tag = Mycls.tolng(txt_empleado.Value);
        }
    }
}
