/*
 * Shows a dialog for printing a salary report. The user picks a branch, a department, a hire-date
 * range, an exit-date range and a printer. On Shown the form loads the printers and fetches the
 * branch and department tables from the server. Those tables feed the F5 pick lists and the
 * lookups in the Validated handlers, which fill the read-only description boxes. Each code box
 * keeps its last accepted number in Tag, so a lookup runs only when the typed value differs from
 * Tag. The window position is restored on Load and saved when the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class rol_rep_sueldos : Form
    {
        public rol_rep_sueldos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared helper used for API calls, printer loading, table lookups and report building.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();


        /// <summary>
        /// Both tables stay null until the init call in the Shown handler returns a valid response,
        /// and they stay null if that call fails.
        /// </summary>
        DataTable dt_sucursales;
        DataTable dt_dptos;

        private void cxc_rep_clientes_Load(object sender, EventArgs e)
        {
            // Position is read per form name, using the designer's current coordinates as the
            // fallback.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            loadcircle.Stop();
        }

        private void cxc_rep_clientes_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// Form-level shortcuts; the designer sets KeyPreview, so these run before the focused
        /// control's own handlers.
        /// </summary>
        private void cxc_rep_clientes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && (!e.Alt && !e.Shift && !e.Control))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Escape cancels the form only while the printer list is not dropped down.
                if (!combo_impresora.DroppedDown == true)
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && (!e.Alt && !e.Shift && !e.Control))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        private async void cxc_rep_clientes_Shown(object sender, EventArgs e)
        {
            loadcircle.Start();
            CargarListas();
            clscom.App_CargarImpresoras(combo_impresora);
            // Awaited so the form stays responsive while the spinner shows.
            mod_apiresp y = await clscom.Api_Get("srv_rol", "rol_rep_general_init", "", true, e_servidor.local);
            if (y.valido == true)
            {
                // Envio OK. Proceso los datos obtenidos
                Newtonsoft.Json.Linq.JObject resultado = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(y.content);
                // The response is one JSON object whose "mant_sucursales" and "rol_dptos" members
                // each hold a table.
                dt_sucursales = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(resultado["mant_sucursales"].ToString());
                dt_dptos = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(resultado["rol_dptos"].ToString());
                clscom.App_CargarImpresoras(combo_impresora);
            }
            loadcircle.Stop();

        }

        private void CargarListas()
        {
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            loadcircle.Start();
            // The button stays disabled until the report is sent or an error is shown, which
            // blocks a second click meanwhile.
            cmd_imprimir.Enabled = false;
            try
            {
                int suc = Mycls.toint(txt_sucursal.Value);
                int dpto = Mycls.toint(txt_dpto.Value);
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                DateTime fechasal1 = Mycls.todate(txt_fechasal1.Value);
                DateTime fechasal2 = Mycls.todate(txt_fechasal2.Value);
                // Builds the report query, e.g. branch 3 with no department gives "suc=3&dpto=0"
                // followed by the four date pairs, each in yyyy-MM-dd form.
                string q = "suc=" + suc.ToString() + "&dpto=" + dpto.ToString();
                q = q + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                q = q + "&fechasal1=" + fechasal1.ToString("yyyy-MM-dd") + "&fechasal2=" + fechasal2.ToString("yyyy-MM-dd");
                clscom.Report_Init("srv_rol", "rol_rep_sueldos", q, "rol_sueldos", "", "", "");
                // The hire range caption is added only when at least one end is a valid date, and
                // is printed as "dd/MM/yyyy->dd/MM/yyyy".
                if (Mycls.isdatevalid(fecha1) || Mycls.isdatevalid(fecha2))
                {
                    clscom.Report_Addparam("fingreso", fecha1.ToString("dd/MM/yyyy") + "->" + fecha2.ToString("dd/MM/yyyy"));
                }
                if (Mycls.isdatevalid(fechasal1) || Mycls.isdatevalid(fechasal2))
                {
                    clscom.Report_Addparam("fsalida", fechasal1.ToString("dd/MM/yyyy") + "->" + fechasal2.ToString("dd/MM/yyyy"));
                }
                // The printer name comes from the first column of the selected printer row.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // Reached after both the success and the catch paths, so the button and spinner always
            // recover.
            cmd_imprimir.Enabled = true;
            loadcircle.Stop();
        }

        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && (!e.Alt && !e.Control && !e.Shift))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // F5 opens a pick list built from dt_sucursales. Only a result with encontrado ==
                // 1 changes the fields.
                SamServer.mod_mant_sucursales_mini ret = clscom.Lista_SucursalesDT(dt_sucursales);
                if (ret.encontrado == 1)
                {
                    // Tag is set to the same number as Value, so the Validated handler that
                    // follows sees no change and skips a second lookup.
                    txt_sucursal.Tag = ret.suc_numero;
                    txt_sucursal.Value = ret.suc_numero;
                    txt_sucursal_desc.Text = ret.suc_descripcion;
                    // Moves focus to the next field after a pick.
                    SendKeys.Send("{TAB}");
                    return;
                }

            }
            else
            {
                // All other keys go to the shared key handler.
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            // Searches only when the typed number differs from the last accepted one. The returned
            // number and description are applied whatever the search found.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                // select
                SamServer.mod_mant_sucursales_mini ret = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);
                txt_sucursal.Tag = ret.suc_numero;
                txt_sucursal.Value = ret.suc_numero;
                txt_sucursal_desc.Text = ret.suc_descripcion;
            }
        }

        private void txt_dpto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && (!e.Alt && !e.Control && !e.Shift))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_rol_dptos_mini ret = clscom.Lista_DepartamentosDT(dt_dptos);
                if (ret.encontrado == 1)
                {
                    txt_dpto.Tag = ret.dpto_numero;
                    txt_dpto.Value = ret.dpto_numero;
                    txt_dpto_desc.Text = ret.dpto_nombre;
                    SendKeys.Send("{TAB}");
                    return;
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        private void txt_dpto_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_dpto.Tag) != Mycls.toint(txt_dpto.Value))
            {
                // A value of 0 or less means no department filter, so Tag is reset to 0 and the
                // description is cleared.
                if (Mycls.toint(txt_dpto.Value) > 0)
                {
                    // select
                    SamServer.mod_rol_dptos_mini ret = clscom.Search_DepartamentosDT(dt_dptos, txt_dpto.Value, false);
                    if (ret.encontrado == 1)
                    {
                        txt_dpto.Tag = ret.dpto_numero;
                        txt_dpto.Value = ret.dpto_numero;
                        txt_dpto_desc.Text = ret.dpto_nombre;
                    }
                    else
                    {
                        // An unknown department reverts to the last accepted number. For example,
                        // with Tag 4, typing 9 with no match restores 4.
                        txt_dpto.Value = Mycls.toint(txt_dpto.Tag);
                    }
                }
                else
                {
                    txt_dpto.Tag = 0;
                    txt_dpto_desc.Text = "";
                }                
            }
        }
    }
}
