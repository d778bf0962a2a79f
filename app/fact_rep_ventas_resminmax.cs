/*
 * A dialog collects filters for a sales summary report with min/max and sends them to the
 * "srv_fact" report service. When the form is shown it loads branch and group tables plus the
 * server's current date. Those tables back the F5 pick lists and the Validated lookups for branch
 * and group without further server calls. Each lookup field keeps its last accepted value in Tag,
 * so its Validated handler only looks up again when the typed value differs. Printing builds a
 * query string and caption parameters, then calls Report_Init, Report_Addparam and
 * Report_PrintExt2 on clscom in that order.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data;
using SamServer;


namespace sam3_api
{
   public partial class fact_rep_ventas_resminmax : Form
    {
        /// <summary>
        /// Shared helper through which this form makes its API calls, fills its pick lists and
        /// lookups, and builds and prints the report.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public fact_rep_ventas_resminmax()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the saved window position. combo_rango.Tag is set to an empty string because
        /// combo_rango_RowChange calls Tag.ToString(). The empty value also differs from both range
        /// codes, so the first selection always sets up the range fields.
        /// </summary>
        private void fact_rep_xvend_resfacts_Load(object sender, System.EventArgs e)
        {
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            loadcircle.Stop();
            combo_rango.Tag = "";
        }

        /// <summary>
        /// Saves the position under the form's Name, the same key that Load reads.
        /// </summary>
        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. An Esc pressed while either
        /// combo list is dropped down is swallowed without closing the form. F10 prints through the
        /// button so both paths share its handler.
        /// </summary>
        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (!combo_rango.DroppedDown && !combo_impresora.DroppedDown)
                    cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        /// <summary>
        /// Cached lists filled in the Shown handler. They stay null if that API call fails, and the
        /// branch and group F5 and Validated handlers pass them to clscom as they are.
        /// </summary>
        private DataTable dt_sucursales;
        private DataTable dt_grupos;

        /// <summary>
        /// The server's date moved back one month is run through the end-of-month and
        /// begin-of-month helpers to give the default period. Each date's Tag is set to its value,
        /// so txt_fecha1_Validated does not treat the default as a user change. CargarListas runs
        /// even when the call fails; in that case the dates and printer list are left unset.
        /// </summary>
        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            mod_apiresp resAPI = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "grupos=1&cajas=1", true);
            if (resAPI.valido)
            {
                JObject jsonres = JsonConvert.DeserializeObject<JObject>(resAPI.content);
                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(jsonres["mant_sucursales"].ToString());
                dt_grupos = JsonConvert.DeserializeObject<DataTable>(jsonres["fact_grupos"].ToString());
                DateTime mlmTime = Mycls.dateendofmonth(Mycls.todate(jsonres["config"].First["FECHAACTUAL"]).AddMonths(-1));
                txt_fecha2.Tag = mlmTime;
                txt_fecha2.Value = mlmTime;
                txt_fecha1.Value = Mycls.datebeginofmonth(mlmTime);
                txt_fecha1.Tag = Mycls.datebeginofmonth(mlmTime);
                clscom.App_CargarImpresoras(combo_impresora);
            }
            CargarListas();
        }
        /// <summary>
        /// Each item is "code;display", split into two columns. Column 0 is shown and column 1 is
        /// hidden. The hidden code column is what RowChange and the print handler read. Selecting
        /// row 0 makes RowChange switch the form into LINEA mode.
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

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The button is disabled and the spinner started for the duration of the run. Any
        /// exception, including one from a combo with no selected row, is reported by msgerror_ex.
        /// The code after the catch then always restores the button and stops the spinner.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                cmd_imprimir.Enabled = false;
                loadcircle.Start();

                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                var rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
                int sucursal = Mycls.toint(txt_sucursal.Value);
                int idgrupo = Mycls.toint(txt_grupo.Value);

                string imp_modo = combo_impresora.Columns[1].CellValue(combo_impresora.SelectedIndex).ToString();
                if (imp_modo == "G")
                {
                    string impname = combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString();
                }
                // Both the numeric and the text bounds are sent whatever the mode. The unused pair
                // is left at 0 or empty by RowChange. Text bounds pass through apiparamsendclean
                // before being appended, and dates use yyyy-MM-dd.
                string url = "rango=" + rango;
                url += "&linea1=" + txt_rango1.Value.ToString() + "&linea2=" + txt_rango2.Value.ToString();
                url += "&desc1=" + Mycls.apiparamsendclean(txt_rango1_desc.Text) + "&desc2=" + Mycls.apiparamsendclean(txt_rango2_desc.Text);
                url += "&suc=" + sucursal.ToString() + "&grupo=" + idgrupo.ToString();
                url += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                clscom.Report_Init("srv_fact", "fact_rep_ventas_resminmax", url, "fact_fact_det");


                clscom.Report_Addparam("rango", rango);
                if (rango == "LINEA")
                {
                    clscom.Report_Addparam("desde", Mycls.toint(txt_rango1.Value).ToString("0000;-0000; ") + " " + txt_rango1_desc.Text);
                    clscom.Report_Addparam("hasta", Mycls.toint(txt_rango2.Value).ToString("0000;-0000; ") + " " + txt_rango2_desc.Text);
                }
                else if (rango == "DESCRIPCION")
                {
                    clscom.Report_Addparam("desde", txt_rango1_desc.Text);
                    clscom.Report_Addparam("hasta", txt_rango2_desc.Text);
                }
                // A branch or group of 0 means no filter, so its caption is left out.
                if (sucursal > 0) clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
                if (idgrupo > 0) clscom.Report_Addparam("grupo", txt_grupo_desc.Text);
                // The period caption uses day-first dates joined by " AL ".
                clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
                // Column 0 of the printer combo holds the printer name passed to the print call.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
            }
            catch (Exception err)
            {
                clscom.msgerror_ex(err);
            }

            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        /// <summary>
        /// Comparing with Tag makes the handler act only when the range mode really changes.
        /// Re-selecting the same mode keeps the entered bounds. On a switch, the fields for the
        /// other mode are disabled and all four bounds are cleared before the new mode is stored in
        /// Tag.
        /// </summary>
        private void combo_rango_RowChange(object sender, EventArgs e)
        {
            var rango = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
            if (combo_rango.Tag.ToString() != rango)
            {
                if (rango == "LINEA")
                {
                    txt_rango1.Enabled = true; txt_rango2.Enabled = true;
                    txt_rango1_desc.Enabled = false; txt_rango2_desc.Enabled = false;
                }
                else if (rango == "DESCRIPCION")
                {
                    txt_rango1.Enabled = false; txt_rango2.Enabled = false;
                    txt_rango1_desc.Enabled = true; txt_rango2_desc.Enabled = true;
                }
                txt_rango1.Value = 0; txt_rango2.Value = 0;
                txt_rango1_desc.Text = ""; txt_rango2_desc.Text = "";
                combo_rango.Tag = rango;
            }
        }

        /// <summary>
        /// F5 only opens the line picker while this field is enabled. A pick fills both bounds with
        /// the same line and sets both Tags, so the Validated handlers that follow do not look the
        /// line up again. Tab then moves focus on. Any other key goes to KeysProcessEventSoloEnter.
        /// </summary>
        private void txt_rango1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango1.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_inv_lineas_mini row = clscom.Lista_Lineas();
                if (row.encontrado == 1)
                {
                    txt_rango1.Tag = row.linea_num; txt_rango2.Tag = row.linea_num;
                    txt_rango1.Value = row.linea_num; txt_rango1_desc.Text = row.linea_nombre;
                    txt_rango2.Value = row.linea_num; txt_rango2_desc.Text = row.linea_nombre;
                    SendKeys.Send("{TAB}");
                    return;
                }
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Runs only when the typed number differs from the last accepted one. The lookup result
        /// overwrites both bounds, so a new start also resets the end. Focus then moves to the end
        /// field with its text selected, ready to widen the range.
        /// </summary>
        private async void txt_rango1_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_rango1.Tag) != Mycls.toint(txt_rango1.Value))
            {
                mod_inv_lineas_mini jsLinea = await clscom.Search_Linea(txt_rango1.Value, false);
                txt_rango1.Tag = jsLinea.linea_num; txt_rango2.Tag = jsLinea.linea_num;
                txt_rango1.Value = jsLinea.linea_num; txt_rango1_desc.Text = jsLinea.linea_nombre;
                txt_rango2.Value = jsLinea.linea_num; txt_rango2_desc.Text = jsLinea.linea_nombre;
                txt_rango2.Focus(); txt_rango2.SelectAll();
            }
        }

        /// <summary>
        /// Same as the start-field picker, but only the end bound and its Tag are changed.
        /// </summary>
        private void txt_rango2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango2.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_inv_lineas_mini row = clscom.Lista_Lineas();
                if (row.encontrado == 1)
                {
                    txt_rango2.Tag = row.linea_num;
                    txt_rango2.Value = row.linea_num; txt_rango2_desc.Text = row.linea_nombre;
                    SendKeys.Send("{TAB}");
                    return;
                }
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Looks up and replaces only the end bound, leaving the start untouched.
        /// </summary>
        private async void txt_rango2_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_rango2.Tag) != Mycls.toint(txt_rango2.Value))
            {
                mod_inv_lineas_mini jsLinea = await clscom.Search_Linea(txt_rango2.Value, false);
                txt_rango2.Tag = jsLinea.linea_num;
                txt_rango2.Value = jsLinea.linea_num;
                txt_rango2_desc.Text = jsLinea.linea_nombre;
            }
        }

        /// <summary>
        /// In DESCRIPCION mode the article picker copies only the description text. There is no Tag
        /// or code for this field, so typed text is sent as it is.
        /// </summary>
        private void txt_rango1_desc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango1_desc.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_inv_articulos_mini row = clscom.Lista_ArticulosStock(0, "");
                if (row.encontrado == 1)
                {
                    txt_rango1_desc.Text = row.art_descripcion;
                    SendKeys.Send("{TAB}");
                    return;
                }
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void txt_rango2_desc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_rango2_desc.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_inv_articulos_mini row = clscom.Lista_ArticulosStock(0, "");
                if (row.encontrado == 1)
                {
                    txt_rango2_desc.Text = row.art_descripcion;
                    SendKeys.Send("{TAB}");
                    return;
                }
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// The branch picker works on the cached table. Unlike the range fields, other keys go to
        /// the general KeysProcessEvent.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_mant_sucursales_mini row = clscom.Lista_SucursalesDT(dt_sucursales);
                if (row.encontrado == 1)
                {
                    txt_sucursal.Tag = row.suc_numero;
                    txt_sucursal.Value = row.suc_numero; txt_sucursal_desc.Text = row.suc_descripcion;
                    SendKeys.Send("{TAB}");
                    return;
                }
            }
            else
                sam3_core.KeysProcessEvent(sender, e);
        }

        /// <summary>
        /// Resolves the typed branch number against the cached table, with no server call. The
        /// result's number and description replace what was typed.
        /// </summary>
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                mod_mant_sucursales_mini jsSucursal = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);
                txt_sucursal.Tag = jsSucursal.suc_numero;
                txt_sucursal.Value = jsSucursal.suc_numero;
                txt_sucursal_desc.Text = jsSucursal.suc_descripcion;
            }
        }

        /// <summary>
        /// Group picker over the cached group table, mirroring the branch field.
        /// </summary>
        private void txt_grupo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_fact_grupos_mini row = clscom.Lista_GruposDT(dt_grupos);
                if (row.encontrado == 1)
                {
                    txt_grupo.Tag = row.grupo_numero;
                    txt_grupo.Value = row.grupo_numero; txt_grupo_desc.Text = row.grupo_descripcion;
                    SendKeys.Send("{TAB}");
                    return;
                }
            }
            else
                sam3_core.KeysProcessEvent(sender, e);
        }

        /// <summary>
        /// Resolves the typed group number against the cached table and replaces the typed value
        /// with the result.
        /// </summary>
        private void txt_grupo_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_grupo.Tag) != Mycls.toint(txt_grupo.Value))
            {
                mod_fact_grupos_mini jsGrupo = clscom.Search_GruposDT(dt_grupos, txt_grupo.Value, false);
                txt_grupo.Tag = jsGrupo.grupo_numero;
                txt_grupo.Value = jsGrupo.grupo_numero;
                txt_grupo_desc.Text = jsGrupo.grupo_descripcion;
            }
        }

        /// <summary>
        /// A changed start date moves the end date to the end of the start date's month through the
        /// helper, and records the new start in Tag. An end date chosen earlier is overwritten, so
        /// the end should be set after the start.
        /// </summary>
        private void txt_fecha1_Validated(object sender, EventArgs e)
        {
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                txt_fecha1.Tag = txt_fecha1.Value;
            }
        }
    }
}
