/*
 * Collects a branch, group, line, date range and printer, then asks the server for the daily sales
 * summary report and prints it. When the window is shown, one server request brings the branch and
 * group tables and the current date; those tables feed the F5 pick lists and typed-number lookups
 * for branch and group, while line lookups go through Lista_Lineas and Search_Linea with no
 * preloaded table. Each code field keeps its last resolved number in Tag, so a lookup runs again
 * only when the typed value differs from it. Printing reads every field, builds a query string and
 * adds caption parameters only for filters above zero.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SamServer;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;


namespace sam3_api
{
    public partial class fact_rep_ventas_resdiarias : Form
    {
        /// <summary>
        /// Filled in the Shown handler; if that request is not valid it stays null and the branch
        /// lookups receive null.
        /// </summary>
        private DataTable dt_sucursales;
        /// <summary>
        /// Filled in the Shown handler together with the branch table; it stays null under the same
        /// condition.
        /// </summary>
        private DataTable dt_grupos;
        private sam3_apiclass clscom = new sam3_apiclass();

        public fact_rep_ventas_resdiarias()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the saved window position, falling back to the current Left and Top, and stops
        /// the spinner until a print starts.
        /// </summary>
        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            loadcircle.Stop();
        }

        /// <summary>
        /// Stores the position that the Load handler reads back on the next opening.
        /// </summary>
        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// With KeyPreview on, the form sees keys before its controls. Escape is swallowed in every
        /// case, but Cancel is clicked only when neither combo list is dropped down; F10 prints.
        /// </summary>
        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (!(combo_reporte.DroppedDown || combo_impresora.DroppedDown))
                {
                    cmd_cancelar.PerformClick();
                    return;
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
        /// Runs after the window appears, so the form is visible while the request is pending. Both
        /// dates start at the server's FECHAACTUAL, and the Tags are set to the same value so
        /// txt_fecha1_Validated does not move the end date until the user changes the start date.
        /// On an invalid response the dates and printer list stay unset, yet the report list is
        /// still loaded and the line field enabled.
        /// </summary>
        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            mod_apiresp res = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "grupos=1&cajas=1", true);
            if (res.valido)
            {
                Newtonsoft.Json.Linq.JObject data = (Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(res.content);
                dt_sucursales = (DataTable)Newtonsoft.Json.JsonConvert.DeserializeObject(data["mant_sucursales"].ToString(), (typeof(DataTable)));
                dt_grupos = (DataTable)Newtonsoft.Json.JsonConvert.DeserializeObject(data["fact_grupos"].ToString(), (typeof(DataTable)));
                txt_fecha1.Tag = Mycls.todate(data["config"].First["FECHAACTUAL"]);
                txt_fecha1.Value = Mycls.todate(data["config"].First["FECHAACTUAL"]);
                txt_fecha2.Value = txt_fecha1.Value;
                txt_fecha2.Tag = txt_fecha1.Value;
                clscom.App_CargarImpresoras(combo_impresora);
            }
            CargarListas();
            txt_linea.Enabled = true;
        }     

        /// <summary>
        /// Loads a single option; the hidden second column holds the code sent as the reporte
        /// argument, and the combo is disabled in the designer, so TOTAL is always selected.
        /// </summary>
        private void CargarListas()
        {
            combo_reporte.ClearItems();
            combo_reporte.AddItem("TOTAL;TOTAL");
            combo_reporte.Splits[0].DisplayColumns[0].Width = 120;
            combo_reporte.Splits[0].DisplayColumns[1].Visible = false;
            combo_reporte.SelectedIndex = 0;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds the query string from the fields; for branch 3 with no group or line it reads
        /// reporte=TOTAL&amp;suc=3&amp;grupo=0&amp;linea=0 followed by both dates in yyyy-MM-dd.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                cmd_imprimir.Enabled = false;
                loadcircle.Start();
                DateTime date1 = Mycls.todate(txt_fecha1.Value);
                DateTime date2 = Mycls.todate(txt_fecha2.Value);
                string reporte = combo_reporte.Columns[1].CellValue(combo_reporte.SelectedIndex).ToString();
                int suc = Mycls.toint(txt_sucursal.Value);
                int grupo = Mycls.toint(txt_grupo.Value);
                int linea = Mycls.toint(txt_linea.Value);
                string args = "reporte=" + reporte + "&suc=" + suc.ToString() + "&grupo=" + grupo.ToString();
                args += "&linea=" + linea.ToString() ;
                args += "&fecha1=" + date1.ToString("yyyy-MM-dd") + "&fecha2=" + date2.ToString("yyyy-MM-dd");
                // Must run before the Report_Addparam calls, which add captions to the report
                // prepared here.
                clscom.Report_Init("srv_fact", "fact_rep_ventas_resdiarias", args, "fact_fact_det");
                // Zero means no filter, so the caption for that filter is left out.
                if (suc > 0)
                {
                    clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
                }
                if (grupo > 0)
                {
                    clscom.Report_Addparam("grupo", txt_grupo_desc.Text);
                }
                if (linea > 0)
                {
                    clscom.Report_Addparam("linea", txt_linea_desc.Text);
                }
                clscom.Report_Addparam("periodo", date1.ToString("dd/MM/yyyy") + " AL " + date2.ToString("dd/MM/yyyy"));
                // The printer name comes from the first column of the selected row. Any exception
                // is shown by msgerror_ex, and the spinner and button are restored after the catch
                // on both paths.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_linea_ValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// F5 opens the line picker; on a pick, Tag and Value are set together so validation sees
        /// no change, then focus moves on with a Tab. Other keys go to the shared key handler.
        /// </summary>
        private void txt_linea_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_inv_lineas_mini lineak = clscom.Lista_Lineas();
                if (lineak.encontrado == 1)
                {
                    txt_linea.Tag = lineak.linea_num;
                    txt_linea.Value = lineak.linea_num;
                    txt_linea_desc.Text = lineak.linea_nombre;
                    SendKeys.Send("{TAB}");
                }
                return;
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// Looks up only when the typed number differs from the last resolved one, then writes back
        /// the number and name the search returns, with Tag kept in step.
        /// </summary>
        private async void txt_linea_Validating(object sender, CancelEventArgs e)
        {
            if (Mycls.toint(txt_linea.Tag) != Mycls.toint(txt_linea.Value))
            {
                mod_inv_lineas_mini linea = await clscom.Search_Linea(txt_linea.Value, false);
                txt_linea.Value = linea.linea_num;
                txt_linea_desc.Text = linea.linea_nombre;
                txt_linea.Tag = linea.linea_num;
            }
        }

        /// <summary>
        /// Same F5 pattern as the line field, but the picker lists the branch table loaded when the
        /// form was shown.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_mant_sucursales_mini sucursalDt = clscom.Lista_SucursalesDT(dt_sucursales);
                if (sucursalDt.encontrado == 1)
                {
                    txt_sucursal.Tag = sucursalDt.suc_numero;
                    txt_sucursal.Value = sucursalDt.suc_numero;
                    txt_sucursal_desc.Text = sucursalDt.suc_descripcion;
                    SendKeys.Send("{TAB}");
                }
                return;
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }
        /// <summary>
        /// Resolves a typed branch number against the loaded table and writes back the returned
        /// number, description and Tag.
        /// </summary>
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                mod_mant_sucursales_mini sucursal = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);
                txt_sucursal.Tag = sucursal.suc_numero;
                txt_sucursal.Value = sucursal.suc_numero;
                txt_sucursal_desc.Text = sucursal.suc_descripcion;
            }
        }

        /// <summary>
        /// Same F5 pattern, listing the group table loaded when the form was shown.
        /// </summary>
        private void txt_grupo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_fact_grupos_mini grupo_dt = clscom.Lista_GruposDT(dt_grupos);
                if (grupo_dt.encontrado == 1)
                {
                    txt_grupo.Tag = grupo_dt.grupo_numero;
                    txt_grupo.Value = grupo_dt.grupo_numero;
                    txt_grupo_desc.Text = grupo_dt.grupo_descripcion;
                    SendKeys.Send("{TAB}");
                }
                return;
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }
        /// <summary>
        /// Resolves a typed group number against the loaded table in the same way as the branch
        /// field.
        /// </summary>
        private void txt_grupo_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_grupo.Tag) != Mycls.toint(txt_grupo.Value))
            {
                mod_fact_grupos_mini grupo = clscom.Search_GruposDT(dt_grupos, txt_grupo.Value, false);
                txt_grupo.Tag = grupo.grupo_numero;
                txt_grupo.Value = grupo.grupo_numero;
                txt_grupo_desc.Text = grupo.grupo_descripcion;
            }
        }

        /// <summary>
        /// When the start date changes, the end date is reset by Mycls.dateendofmonth; a start
        /// moved to the 10th of a month sets the end to that month's last day. Updating Tag keeps a
        /// later validation with no change from overwriting an end date the user edited.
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
    }
}
