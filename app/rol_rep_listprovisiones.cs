/*
 * Collects a branch, an employee, a date range and a printer, then asks the `srv_rol` service to
 * print the provisions report. On `Shown` the form fetches branch and department tables and the
 * monthly closing date from the central server, fills the printer list and sets default dates. The
 * branch and employee boxes keep their last resolved code in `Tag`; each `Validated` handler
 * compares `Tag` with `Value` to decide whether a new lookup is needed. Window position is
 * restored on load and saved on close, per user.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class rol_rep_listprovisiones : Form
    {

        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Branch table filled by `Shown` and read by both the F5 list and the validation lookup;
        /// it stays null until a valid init response arrives.
        /// </summary>
        DataTable dt_sucursales;
        DataTable dt_dptos;
        public rol_rep_listprovisiones()
        {
            InitializeComponent();
        }
     

        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            loadcircle.Stop();
            txt_sucursal.Tag = 0;

        }

        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);

        }

        /// <summary>
        /// `KeyPreview` is on, so the form sees keys before the focused control. Escape is ignored
        /// while the printer list is dropped down, so it closes the list rather than the form.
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
        /// <summary>
        /// `CargarListas` has an empty body, so all list data comes from the init response below.
        /// </summary>
        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            CargarListas();
            DateTime fechar = DateTime.MinValue;
            DateTime fechacierre = DateTime.MinValue;

            mod_apiresp resp = await clscom.Api_Get("srv_rol", "rol_rep_general_init", "", true, e_servidor.central);
            if (resp.valido == true)
            {

                JObject jsonresp = JsonConvert.DeserializeObject<JObject>(resp.content);

                this.dt_sucursales = JsonConvert.DeserializeObject<DataTable>(jsonresp["mant_sucursales"].ToString());
                this.dt_dptos = JsonConvert.DeserializeObject<DataTable>(jsonresp["rol_dptos"].ToString());
                // The closing date comes from the first row of the `config` array.
                fechacierre = Mycls.todate(jsonresp["config"].First["CIERRE_ROLMENSUAL"]);
                            
                clscom.App_CargarImpresoras(combo_impresora);
            }
            // A closing date on the 15th counts as a mid-month close, so the default period is the
            // whole previous month. If the closing falls on the 15th of one month, `fechar`
            // becomes the last day of the month before and `txt_fecha1` the first day of that
            // month. If the init call fails, `fechacierre` stays `DateTime.MinValue`, whose day is
            // 1, so the else branch is taken.
            if (fechacierre.Day == 15)
            {
                fechar = Mycls.dateendofmonth(fechacierre.AddMonths(-1));
            }
            else
            {
                fechar = fechacierre;
            }

            txt_fecha2.Value = fechar;
            txt_fecha2.Tag = fechar;
            txt_fecha1.Value = Mycls.datebeginofmonth(fechar);
            txt_fecha1.Tag = Mycls.datebeginofmonth(fechar);
            // Each `Tag` is set equal to its `Value` so the `Validated` handlers do not run a
            // lookup for the initial zero.
            txt_sucursal.Value = 0;
            txt_sucursal.Tag = 0;
            txt_sucursal_desc.Text = "";

            txt_empleado.Value = 0;
            txt_empleado.Tag= 0;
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
            // Every top-level control is disabled while printing. The re-enable step after the
            // catch still runs on error, because `msgerror_ex` handles the exception.
            enablecontrols(false); loadcircle.Start();
            try
            {

                int vcodsuc = Mycls.toint(txt_sucursal.Value);
                long empleado = Mycls.tolng(txt_empleado.Value);
                DateTime vfecha_inicio = Mycls.todate(txt_fecha1.Value);
                DateTime vfecha_fin = Mycls.todate(txt_fecha2.Value);

                // Dates go to the service as `yyyy-MM-dd` but are shown in the report header as
                // `dd/MM/yyyy`. A zero branch or employee is sent as `suc=0` or `empleado=0`.
                string id = "suc=" + vcodsuc.ToString() + "&empleado=" + empleado.ToString() + "&fecha1=" + vfecha_inicio.ToString("yyyy-MM-dd") + "&fecha2=" + vfecha_fin.ToString("yyyy-MM-dd");
                clscom.Report_Init("srv_rol", "rol_reps_listprovisiones", id, "", "rol_provisiones", "", "");

                clscom.Report_Addparam("periodo", vfecha_inicio.ToString("dd/MM/yyyy") + " AL " + vfecha_fin.ToString("dd/MM/yyyy"));

                // The branch and employee header parameters are added only for codes above zero,
                // using the names already shown on the form.
                if (vcodsuc > 0)
                {
                    clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
                }
                if (empleado > 0)
                {
                    clscom.Report_Addparam("empleado", txt_empleado_nombre.Text);
                }

                // The printer name is read from the first column of the selected combo row.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop(); enablecontrols(true);

        }

        /// <summary>
        /// Only direct children of the form are toggled; nested controls follow their parent's
        /// `Enabled` state.
        /// </summary>
        private void enablecontrols(bool value)
        {
            foreach (var control in this.Controls)
            {
                ((Control)control).Enabled = value;
            }
        }

        #region "events"

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            // Plain F5 opens a picker over the cached branch table. When a branch is picked, `Tag`
            // is set equal to the new value so `Validated` skips a second lookup. The TAB then
            // moves focus on.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                var lista = clscom.Lista_SucursalesDT(dt_sucursales);
                if (lista.encontrado == 1)
                {
                    txt_sucursal.Tag = lista.suc_numero;
                    txt_sucursal.Value = lista.suc_numero;
                    txt_sucursal_desc.Text = lista.suc_descripcion;
                    SendKeys.Send("{TAB}"); return;
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }

        }
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {

            // A lookup runs only when the typed code differs from the last resolved one. The
            // result overwrites both the code and the description.
            if (Mycls.toint(txt_sucursal.Tag)!= Mycls.toint(txt_sucursal.Value))
            {
                var lista = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);

                txt_sucursal.Tag = lista.suc_numero;
                txt_sucursal.Value = lista.suc_numero;
                txt_sucursal_desc.Text = lista.suc_descripcion;

            }

        }

        private void txt_fecha1_Validated(object sender, EventArgs e)
        {
            // Changing the start date moves the end date to the last day of the start date's
            // month. Picking the 10th gives an end date on the last day of that same month. Edits
            // to `txt_fecha2` alone have no handler.
            if (Mycls.todate(txt_fecha1.Tag)!= Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha1.Value = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                txt_fecha1.Tag = txt_fecha1.Value;
            }
        }

        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the employee picker only while the box is editable. Other keys, including
            // F5 with modifiers, go to the shared key handler.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_empleado.ReadOnly == false)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                var lista = clscom.Lista_Empleados(false, false, 0);
                if (lista.encontrado == 1)
                {
                    txt_empleado.Value = lista.empl_numero;
                    txt_empleado.Tag = lista.empl_numero;
                    txt_empleado_nombre.Text = lista.empl_nombre_comp;
                    SendKeys.Send("{TAB}"); return;
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }

        }


        /// <summary>
        /// The search is awaited, and only then is `Tag` updated. `Tag` is reset from the current
        /// value even when no search ran.
        /// </summary>
        private async void txt_cliente_Validated(object sender, EventArgs e)
        {
            if (Mycls.tolng(txt_empleado.Tag) != Mycls.tolng(txt_empleado.Value))
            {

                var xd = await clscom.Search_Empleado(txt_empleado.Value, false, false, 0, true);

                txt_empleado.Value = xd.empl_numero;
                txt_empleado_nombre.Text = xd.empl_nombre_comp;
            }

            txt_empleado.Tag= Mycls.tolng(txt_empleado.Value);
        }


        #endregion
    }
}
