/*
 * Collects the filters for a sales summary report (branch, group, line, date range, report type
 * and printer) and has the server build and print it. When the form is shown, one API call loads
 * the branch and group tables, the current date and the printer list. The F5 pickers and the
 * validation handlers then resolve codes against those tables. Each code field keeps its last
 * resolved code in Tag, and a new lookup runs only when Value no longer matches Tag. The print
 * handler turns the fields into a query string, sets up the report, adds header texts and sends it
 * to the chosen printer.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using sam3_api;
using System;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class fact_rep_ventas_res
    {
        /// <summary>
        /// Filled only when the init call in Shown succeeds; the branch and group pickers and
        /// validators read these tables without calling the server again.
        /// </summary>
        private System.Data.DataTable dt_sucursales;
        private System.Data.DataTable dt_grupos;
        /// <summary>
        /// The print handler calls Report_Init, then Report_Addparam, then Report_PrintExt2 on this
        /// same instance, in that order.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public fact_rep_ventas_res()
        {
            InitializeComponent();
        }

        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            // Reads back the position saved in FormClosed under this form's Name, using the
            // current Left/Top when nothing has been stored yet.
            this.Left = (int)sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = (int)sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // The spinner runs only while a print is being prepared, so it starts stopped.
            loadcircle.Stop();
        }
        
        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape  && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // Escape is swallowed either way, but it closes the form only when no combo list
                // is dropped down.
                if (combo_reporte.DroppedDown == false && combo_impresora.DroppedDown == false)
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // Same action as the F10 shortcut shown on the print button.
                cmd_imprimir.PerformClick();
            }
        }

        /// <summary>
        /// Runs once the window is visible. Dates, tables and printers are set only on a valid
        /// reply, but the report list and the line field are prepared either way.
        /// </summary>
        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {

            mod_apiresp resultado = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "grupos=1&cajas=1");
            if (resultado.valido)
            {
                JObject resultado_container = JsonConvert.DeserializeObject<JObject>(resultado.content);
                dt_sucursales = JsonConvert.DeserializeObject<System.Data.DataTable>(resultado_container["mant_sucursales"].ToString());
                dt_grupos = JsonConvert.DeserializeObject<System.Data.DataTable>(resultado_container["fact_grupos"].ToString());

                // Tag gets the same date so fecha1_Validated does not treat the initial value as a
                // user change. The default range is the single current day.
                txt_fecha1.Tag = Mycls.todate(resultado_container["config"].First["FECHAACTUAL"]);
                txt_fecha1.Value = Mycls.todate(resultado_container["config"].First["FECHAACTUAL"]);
                txt_fecha2.Value = txt_fecha1.Value;
                txt_fecha2.Tag = txt_fecha1.Value;

                // Fills the printer combo, whose column 0 is the name passed to Report_PrintExt2
                // and whose column 1 is the print type compared to "G".
                clscom.App_CargarImpresoras(combo_impresora);
            }

            CargarListas();

            txt_linea.Enabled = true;
        }
        private void CargarListas()
        {
            combo_reporte.ClearItems();

            // Each item is "caption;code". The hidden second column holds the code read by
            // RowChange and by the print handler.
            combo_reporte.AddItem("RESUMEN POR ARTICULOS;ARTICULOS"); ;
            combo_reporte.AddItem("RESUMEN POR LINEAS;LINEAS");
            combo_reporte.AddItem("RESUMEN DE IVA;IVA"); 

            combo_reporte.Splits[0].DisplayColumns[0].Width = 120;
            combo_reporte.Splits[0].DisplayColumns[1].Visible = false;
            // Makes ARTICULOS the default report, the only type that sends a line filter.
            combo_reporte.SelectedIndex = 0;


        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
                this.Close();
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {            
            // The button stays disabled and the spinner runs for the whole print. Both are
            // restored after the catch, so an error shown by msgerror_ex does not leave the form
            // locked.
            try
            {
                // Convertir la fechaseleccionada en datetime
                cmd_imprimir.Enabled = false;
                loadcircle.Start();
                DateTime fecha_desde = Mycls.todate(txt_fecha1.Value);
                DateTime fecha_hasta = Mycls.todate(txt_fecha2.Value);

                /// Que tipo de reporte que quiero imprimir
                string tipo_reporte = combo_reporte.Columns[1].CellValue(combo_reporte.SelectedIndex).ToString();
                // Empty code fields read as zero, and zero means the filter is not shown in the
                // report header.
                int sucursal = Mycls.toint(txt_sucursal.Value);
                int grupo = Mycls.toint(txt_grupo.Value);
                int linea = Mycls.toint(txt_linea.Value);

                /// por que forma de impresion
                string tipo_impresion = combo_impresora.Columns[1].CellValue(combo_impresora.SelectedIndex).ToString();
                if (tipo_impresion == "G")
                {
                    string impresora = combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString();
            }


                string param = "reporte=" + tipo_reporte +
                               "&suc=" + sucursal.ToString() +
                               "&grupo=" + grupo.ToString();
                if (tipo_reporte == "ARTICULOS")
                {
                    param = param + "&linea=" + linea.ToString();
                }
                param = param + "&fecha1=" + fecha_desde.ToString("yyyy-MM-dd") +
                                "&fecha2=" + fecha_hasta.ToString("yyyy-MM-dd");



                // ARTICULOS and LINEAS share one server report and IVA uses another; these are the
                // three codes the combo offers.
                if (tipo_reporte == "ARTICULOS" || tipo_reporte == "LINEAS")
                {
                    clscom.Report_Init("srv_fact", "fact_rep_ventas_resumen", param, "fact_fact_det", "", "", "");                 
                }
                if (tipo_reporte == "IVA")
                {
                    clscom.Report_Init("srv_fact", "fact_rep_ventas_resxiva", param, "fact_fact_det", "", "", "");
                }
                // Header texts are added only for non-zero codes and come from the description
                // boxes that the lookups fill.
                if (sucursal > 0)
                {
                    clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
                }
                if (grupo > 0)
                {
                    clscom.Report_Addparam("grupo", txt_grupo_desc.Text);
                }
                if (linea > 0 && tipo_reporte == "ARTICULOS")
                {
                    clscom.Report_Addparam("linea", txt_linea_desc.Text);
                }
                // The period header uses day-first dates, such as "01/03/…" AL "31/03/…".
                clscom.Report_Addparam("periodo", fecha_desde.ToString("dd/MM/yyyy") + " AL " + fecha_hasta.ToString("dd/MM/yyyy"));



                // The printer name comes from column 0 of the selected printer row.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);


            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }



        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Plain fields hand every key to the shared sam3_core handler.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_linea_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// F5 opens the line picker, and any other key goes to the shared handler.
        /// </summary>
        private void txt_linea_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                var x = clscom.Lista_Lineas();
                if (x.encontrado == 1)
                {

                    // Tag is set along with Value so the Validating that follows the TAB sees no
                    // change and skips a second lookup.
                    this.txt_linea.Tag = x.linea_num;
                    this.txt_linea.Value = x.linea_num;
                    this.txt_linea_desc.Text = x.linea_nombre;
                    SendKeys.Send("{TAB}");


                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// As an async void handler, it returns at the await, so focus moves on before the lookup
        /// completes. The code, description and Tag are written when the result arrives, and the
        /// returned code may replace what was typed.
        /// </summary>
        private async void txt_linea_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Mycls.toint(txt_linea.Tag) != Mycls.toint(txt_linea.Value))
            {
                var x = await clscom.Search_Linea(txt_linea.Value);
                this.txt_linea.Value = x.linea_num;
                this.txt_linea_desc.Text = x.linea_nombre;
                this.txt_linea.Tag = x.linea_num;
            }
        }

        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // Picks from the branch table loaded in Shown instead of querying the server.
                var x = clscom.Lista_SucursalesDT(dt_sucursales);
                if (x.encontrado == 1)
                {

                    this.txt_sucursal.Tag = x.suc_numero;
                    this.txt_sucursal.Value = x.suc_numero;
                    this.txt_sucursal_desc.Text = x.suc_descripcion;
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
            // A lookup runs only when the typed code differs from the last resolved one. The code,
            // description and Tag are then all taken from the result.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                var x = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value);
                this.txt_sucursal.Tag = x.suc_numero;
                this.txt_sucursal.Value = x.suc_numero;
                this.txt_sucursal_desc.Text = x.suc_descripcion;
            }
        }

        private void txt_grupo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // Picks from the group table loaded in Shown. A chosen group is stored the same
                // way as a branch.
                var x = clscom.Lista_GruposDT(dt_grupos);
                if (x.encontrado == 1)
                {

                    this.txt_grupo.Tag = x.grupo_numero;
                    this.txt_grupo.Value = x.grupo_numero;
                    this.txt_grupo_desc.Text = x.grupo_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        private void txt_grupo_Validated(object sender, EventArgs e)
        {
            // Works like the branch check, but against dt_grupos.
            if (Mycls.toint(txt_grupo.Tag) != Mycls.toint(txt_grupo.Value))
            {
                var x = clscom.Search_GruposDT(dt_grupos, txt_grupo.Value);
                this.txt_grupo.Tag = x.grupo_numero;
                this.txt_grupo.Value = x.grupo_numero;
                this.txt_grupo_desc.Text = x.grupo_descripcion;
            }
        }

        private void txt_fecha1_Validated(object sender, EventArgs e)
        {
            // When the start date changes, the end date moves to the last day of that month. For
            // example, any day in March gives an end of 31 March. Updating Tag means leaving the
            // field again without a change keeps a hand-edited end date.
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha1.Value = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                txt_fecha1.Tag = txt_fecha1.Value;
            }
        }

        private void combo_reporte_RowChange(object sender, EventArgs e)
        {
            // The LINEAS report takes no line filter. The code and its Tag are reset to zero so no
            // lookup fires, and the field is disabled until another report type is chosen.
            if (combo_reporte.Columns[1].CellValue(combo_reporte.SelectedIndex).ToString() == "LINEAS")
            {
                this.txt_linea.Tag = 0;
                this.txt_linea.Value = 0;
                this.txt_linea_desc.Text = "";
                this.txt_linea.Enabled = false;
            }
            else
            {
                this.txt_linea.Enabled = true;
            }
        }
    }
}
