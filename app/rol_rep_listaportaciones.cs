/*
 * Collects a branch, an employee and a date range, then asks the "srv_rol" service to print its
 * contributions report on the chosen printer. When the form is shown, one init call fills the
 * cached branch and department tables and the printer list, and the default period is derived from
 * the payroll close date. Each lookup field keeps its last resolved value in Tag. The Validated
 * handlers compare Tag with Value, so a lookup runs only after the user changes the number. The
 * window position is saved per user on close and restored on the next Load.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
	public partial class rol_rep_listaportaciones
	{
		
		/// <summary>
		/// Shared API client used for the init fetch, the branch and employee lookups, the printer
		/// list and report printing.
		/// </summary>
		sam3_apiclass clscom = new sam3_apiclass();
        public rol_rep_listaportaciones()
		{

			InitializeComponent();
		}

		private void fact_rep_xvend_resfacts_Load(System.Object sender, System.EventArgs e) {

			// The settings key is the form Name; the designer position is the fallback when no
			// value is stored.
			this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
			this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

			loadcircle.Stop();
			txt_sucursal.Tag = 0;
		}

		private void fact_rep_xvend_resfacts_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e) {
			sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
			sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
		}

		/// <summary>
		/// Works at form level because KeyPreview is on. Escape is skipped while the printer list
		/// is dropped down, so that key closes the list instead of the form.
		/// </summary>
		private void fact_rep_xvend_resfacts_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e) {

			switch (e.KeyCode) {
				case Keys.Escape:
					if (!(e.Alt | e.Shift | e.Control)) {
						if (!combo_impresora.DroppedDown) {
							e.SuppressKeyPress = true;
							e.Handled = true;
							cmd_cancelar.PerformClick();
						}
					}
					break;
				case Keys.F10:
					if (!(e.Alt | e.Shift | e.Control)) {
						e.SuppressKeyPress = true;
						e.Handled = true;
						cmd_imprimir.PerformClick();
					}
					break;
			}
		}

		private async void fact_rep_xvend_resfacts_Shown(System.Object sender, System.EventArgs e) {

            CargarListas();

            DateTime fecha_desde = DateTime.MinValue;
            DateTime fechacierre = DateTime.MinValue;

            // If the call fails, fechacierre stays MinValue, the tables stay null and the printer
            // list is not filled, but the default dates below are still set.
            mod_apiresp api = await clscom.Api_Get("srv_rol", "rol_rep_general_init", "", true, e_servidor.local);
            if (api.valido)
            {

                JObject jsonData = JsonConvert.DeserializeObject<JObject>(api.content);
                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(jsonData["mant_sucursales"].ToString());
                dt_dptos = JsonConvert.DeserializeObject<DataTable>(jsonData["rol_dptos"].ToString());

                fechacierre = Mycls.todate(jsonData["config"].First["CIERRE_ROLMENSUAL"]);

                clscom.App_CargarImpresoras(combo_impresora);

            }

            // A close date on the 15th makes the end date dateendofmonth of the same day one month
            // earlier; any other close date is used as the end date as it is. The start date is
            // always the beginning of the end date's month.
            if (fechacierre.Day == 15) {
                fecha_desde = Mycls.dateendofmonth(fechacierre.AddMonths(-1));
            } else {
                fecha_desde = fechacierre;
            }

            txt_fecha2.Value = fecha_desde;
            // Tags match the Values, so Validated sees no change until the user edits a field.
            txt_fecha2.Tag = fecha_desde;
            txt_fecha1.Value = Mycls.datebeginofmonth(fecha_desde);
            txt_fecha1.Tag = Mycls.datebeginofmonth(fecha_desde);

            //Silo establezco limpio
            txt_sucursal.Value = 0;
            txt_sucursal.Tag = 0;
            txt_sucursal_desc.Text = "";

            txt_empleado.Value = 0;
            txt_empleado.Tag = 0;
		}

        private void CargarListas()
        {

        }

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
		{

			// Every control is disabled while the report runs. Re-enabling after the try/catch
			// means an error shown by msgerror_ex still leaves the form usable.
			enablecontrols(false);
			loadcircle.Start();

			try {

				int csuc = Mycls.toint (txt_sucursal.Value);
				long cempleado = Mycls.tolng(txt_empleado.Value);

                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);

                // Dates go to the server as yyyy-MM-dd, while the "periodo" caption uses
                // dd/MM/yyyy. A branch or employee of 0 is still sent, as 0.
                string param = "suc=" + csuc.ToString() 
                    + "&empleado=" + cempleado.ToString() 
                    + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");

                clscom.Report_Init("srv_rol", "rol_reps_listaportaciones", param, "", "rol_aportaciones", "", "");

                clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
                // Branch and employee captions are added only when that filter is above zero.
                if (csuc>0)
                {
                    clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
                }

                if (cempleado > 0)
                {
                    clscom.Report_Addparam("empleado", txt_empleado_nombre.Text);
                }

				// The printer name is read from the first column of the selected combo row.
				clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);

			} catch (Exception ex) {
				clscom.msgerror_ex(ex, "", "");
			}

			loadcircle.Stop();
			enablecontrols(true);
		}

		private void enablecontrols(bool value) {

			// Only the form's direct child controls are toggled.
			foreach ( Control txt in this.Controls) {
				txt.Enabled = value;
			}

		}

		private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
			sam3_core.KeysProcessEvent(sender, e, true);
		}


		/// <summary>
		/// F5 opens a branch picker over the cached dt_sucursales. A pick sets both Tag and Value,
		/// so Validated does not search again, and TAB then moves focus on.
		/// </summary>
		private void txt_sucursal_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
			if (e.KeyCode == Keys.F5 && !(e.Alt | e.Control | e.Shift)) {
				e.SuppressKeyPress = true;
				e.Handled = true;

				SamServer.mod_mant_sucursales_mini x = clscom.Lista_SucursalesDT(dt_sucursales);
				if (x.encontrado == 1) {
					txt_sucursal.Tag = x.suc_numero;
					txt_sucursal.Value = x.suc_numero;
					txt_sucursal_desc.Text = x.suc_descripcion;

					System.Windows.Forms.SendKeys.Send("{TAB}");
				}
			} else {
				sam3_core.KeysProcessEvent(sender, e, true);
			}
		}

		private void txt_sucursal_Validated(System.Object sender, System.EventArgs e) {
			// The lookup result's number and description replace the typed value. Tag is set to
			// the same number, so an unchanged value is not searched again.
			if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value)) {
				SamServer.mod_mant_sucursales_mini x = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);
				txt_sucursal.Tag = x.suc_numero;
				txt_sucursal.Value = x.suc_numero;
				txt_sucursal_desc.Text = x.suc_descripcion;
			}
		}

        private void txt_fecha1_Validated(System.Object sender, System.EventArgs e)
        {
            // Editing the start date moves the end date to dateendofmonth of the new start. If the
            // start date is unchanged, the end date is left alone.
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {

                txt_fecha1.Value = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                this.txt_fecha1.Tag = txt_fecha1.Value;

            }
        }


        private void txt_cliente_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e) {
			// The employee picker opens only while the field is editable.
			if (e.KeyCode == Keys.F5 && !(e.Alt | e.Control | e.Shift) && !(txt_empleado.ReadOnly)) {
				e.Handled = true;
				e.SuppressKeyPress = true;

				SamServer.mod_rol_empleados_mini x = clscom.Lista_Empleados(false, false, 0);
				if (x.encontrado == 1) {
					txt_empleado.Value = x.empl_numero;
					txt_empleado.Tag = x.empl_numero;
					txt_empleado_nombre.Text = x.empl_nombre_comp;

					System.Windows.Forms.SendKeys.Send("{TAB}");
				}
			} else {
				sam3_core.KeysProcessEvent(sender, e, true);
			}
		}

		private async void txt_cliente_Validated(System.Object sender, System.EventArgs e) {

			if (Mycls.tolng(txt_empleado.Tag) != Mycls.tolng(txt_empleado.Value))
			{
				SamServer.mod_rol_empleados_mini x = await clscom.Search_Empleado(txt_empleado.Value, false, false, 0, true);

				txt_empleado.Value = x.empl_numero;
				txt_empleado_nombre.Text = x.empl_nombre_comp;
			}
			// Runs on both paths, so Tag always holds the value that was checked last.
			txt_empleado.Tag = Mycls.tolng(txt_empleado.Value);
		}

        /// <summary>
        /// Filled in Shown and null until the init call succeeds.
        /// </summary>
        DataTable dt_sucursales;
        DataTable dt_dptos;

    }
}
