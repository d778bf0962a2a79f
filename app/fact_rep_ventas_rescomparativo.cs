/*
 * Collects the options for a comparative sales report and sends them to the report service. The
 * options are a range mode (by line number or by description) with start and end values, an
 * optional branch, a unit (quantities or values), two date periods and a printer. On Shown the
 * form loads branch data and the server's current date from "fact_rep_general_init", seeds both
 * periods from that date, loads the printers and fills the two option combos. Each lookup box
 * keeps its last resolved value in Tag, and combo_rango.Tag keeps the last applied range mode, so
 * Validated and RowChange only act on a real change. cmd_imprimir_Click turns all of this into a
 * query string plus header parameters and prints.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Input;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    public partial class fact_rep_ventas_rescomparativo : System.Windows.Forms.Form
    {
        /// <summary>
        /// One API client serves every server call, lookup list, printer load and report step on
        /// this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        
        /// <summary>
        /// Filled in Shown only when the init call succeeds, and the branch lookups read it from
        /// here, so it stays null if that call fails.
        /// </summary>
        DataTable dt_sucursales;
        DataTable dt_grupos;

        public fact_rep_ventas_rescomparativo()
        {
            InitializeComponent();
        }
       
        /// <summary>
        /// Restores the position saved by FormClosed under this form's Name. Tag is set to ""
        /// because combo_rango_RowChange calls Tag.ToString() and needs a non-null value the first
        /// time a row is picked.
        /// </summary>
        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            this.Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            loadcircle.Stop();
            combo_rango.Tag = "";
        }

        /// <summary>
        /// Stores the final position so the next Load can restore it.
        /// </summary>
        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control does.
        /// </summary>
        private void fact_rep_xvend_resfacts_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // While the range or printer list is open, Escape is swallowed without closing the
                // form. The list gets to close first, and a second Escape cancels.
                if (combo_rango.DroppedDown == false && combo_impresora.DroppedDown == false)
                {
                    cmd_cancelar.PerformClick();
                    return;
                }
            }
            else if (e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
            return;
        }

        /// <summary>
        /// Async: the dates and printers only appear after the server replies, and CargarListas
        /// runs whether or not the reply was valid.
        /// </summary>
        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_rep_general_init", "grupos=1&cajas=1");
            if (resp.valido == true)
            {
                JObject jsondata = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(resp.content);

                dt_sucursales = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(jsondata["mant_sucursales"].ToString());
                dt_grupos = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(jsondata["fact_grupos"].ToString());

                // Period #1 is the month before the server's FECHAACTUAL: the end date is that
                // month's end, and the start is the first day of the same month. Period #2 ends
                // the day before period #1 starts and begins on the first day of its month. With a
                // current date of 10/03, this gives 01/02 to 28/02 and 01/01 to 31/01.
                txt_fecha2.Value = Mycls.dateendofmonth(Mycls.todate(jsondata["config"].First["FECHAACTUAL"]).AddMonths(-1));
                // The Tag is seeded with the same start date, so txt_fecha1_Validated sees no
                // change and leaves all four dates as set here.
                txt_fecha1.Tag = Mycls.datebeginofmonth(txt_fecha2.Value);
                txt_fecha1.Value = Mycls.datebeginofmonth(txt_fecha2.Value);
                txt_fechaant2.Value = Mycls.todate(txt_fecha1.Value).AddDays(-1);
                txt_fechaant1.Value = Mycls.datebeginofmonth(txt_fechaant2.Value);

                clscom.App_CargarImpresoras(combo_impresora); /*Cargar impresoras*/
            }

            CargarListas();
        }

        /// <summary>
        /// Each item is "display;code". Column 1, which is hidden, holds the code that RowChange
        /// and printing read. Index 0 becomes the default, which is LINEA and CANTIDADES.
        /// </summary>
        private void CargarListas()
        {
            combo_rango.ClearItems();
            combo_rango.AddItem("LINEA;LINEA");
            combo_rango.AddItem("DESCRIPCION;DESCRIPCION");
            combo_rango.Splits[0].DisplayColumns[0].Width = 120;
            combo_rango.Splits[0].DisplayColumns[1].Visible = false;
            combo_rango.SelectedIndex = 0;

            combo_unidad.ClearItems();
            combo_unidad.AddItem("CANTIDADES;CANTIDADES");
            // The display text "VALORES $" goes to the report header, while the code "VALORES"
            // goes to the query string.
            combo_unidad.AddItem("VALORES $;VALORES");
            combo_unidad.Splits[0].DisplayColumns[0].Width = 120;
            combo_unidad.Splits[0].DisplayColumns[1].Visible = false;
            combo_unidad.SelectedIndex = 0;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled and the spinner started to block a second click. Both are
                // restored after the try/catch, so an exception also re-enables the button.
                cmd_imprimir.Enabled = false;
                loadcircle.Start();

                DateTime fecha1;
                DateTime fecha2;
                DateTime fechaant1;
                DateTime fechaant2;
                string unirangoname;
                int id;
                string unidad;

                fecha1 = Mycls.todate(txt_fecha1.Value);
                fecha2 = Mycls.todate(txt_fecha2.Value);
                fechaant1 = Mycls.todate(txt_fechaant1.Value);
                fechaant2 = Mycls.todate(txt_fechaant2.Value);

                unirangoname = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();
                // A branch of 0 (the box's default and NullText) means no branch filter. In that
                // case the header line for the branch is also skipped further down.
                id = Mycls.toint(txt_sucursal.Value);
                unidad = combo_unidad.Columns[1].CellValue(combo_unidad.SelectedIndex).ToString();

                string param = "rango=" + unirangoname;
                // Both the line numbers and the descriptions are always sent, whatever the range
                // mode. The mode in "rango" lets the receiver tell which pair applies.
                param = param + "&linea1=" + txt_rango1.Value.ToString();
                param = param + "&linea2=" + txt_rango2.Value.ToString();
                // Only the free-text descriptions go through apiparamsendclean; the numbers, codes
                // and dates are added as they are.
                param = param + "&desc1=" + Mycls.apiparamsendclean(txt_rango1_desc.Text);
                param = param + "&desc2=" + Mycls.apiparamsendclean(txt_rango2_desc.Text);
                param = param + "&suc=" + id.ToString();
                param = param + "&unidad=" + unidad;
                // Dates are sent as yyyy-MM-dd, while the header strings below use dd/MM/yyyy.
                param = param + "&fecha1=" + fecha1.ToString("yyyy-MM-dd");
                param = param + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                param = param + "&fechaant1=" + fechaant1.ToString("yyyy-MM-dd");
                param = param + "&fechaant2=" + fechaant2.ToString("yyyy-MM-dd");

                clscom.Report_Init("srv_fact", "fact_rep_ventas_rescomparativo", param, "fact_fact_det");
                clscom.Report_Addparam("rango", unirangoname);
                if (unirangoname == "LINEA")
                {
                    // The format "0000;-0000; " pads to four digits: 7 becomes "0007", -7 becomes
                    // "-0007", and 0 becomes a single space. The line name follows after a space.
                    clscom.Report_Addparam("desde", Mycls.toint(txt_rango1.Value).ToString("0000;-0000; ") + " " + txt_rango1_desc.Text);
                    clscom.Report_Addparam("hasta", Mycls.toint(txt_rango2.Value).ToString("0000;-0000; ") + " " + txt_rango2_desc.Text);
                }
                else if(unirangoname == "DESCRIPCION")
                {
                    clscom.Report_Addparam("desde", txt_rango1_desc.Text);
                    clscom.Report_Addparam("hasta", txt_rango2_desc.Text);
                }
                if (id > 0)
                {
                    clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
                }
                clscom.Report_Addparam("unidad", combo_unidad.Text);
                clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
                clscom.Report_Addparam("periodo2", fechaant1.ToString("dd/MM/yyyy") + " AL " + fechaant2.ToString("dd/MM/yyyy"));

                // The printer name is taken from column 0 of the selected printer row. The final
                // argument is true.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true);
            }
             catch (Exception ex) { clscom.msgerror_ex(ex); }


            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        /// <summary>
        /// Default key handling for the date, combo and printer fields. It hands off to
        /// sam3_core.KeysProcessEvent with true.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Fires on every row change, but only a different mode code resets anything. Switching
        /// modes enables the matching pair of inputs and disables the other pair. It also clears
        /// all four range fields, so old values from one mode never reach a report in the other
        /// mode.
        /// </summary>
        private void combo_rango_RowChange(object sender, EventArgs e)
        {
            var itemdata = combo_rango.Columns[1].CellValue(combo_rango.SelectedIndex).ToString();

            if (combo_rango.Tag.ToString() != itemdata)
            {
                if (itemdata == "LINEA")
                {
                    txt_rango1.Enabled = true;
                    txt_rango2.Enabled = true;
                    txt_rango1_desc.Enabled = false;
                    txt_rango2_desc.Enabled = false;
                }
                else if (itemdata == "DESCRIPCION")
                {
                    txt_rango1.Enabled = false;
                    txt_rango2.Enabled = false;
                    txt_rango1_desc.Enabled = true;
                    txt_rango2_desc.Enabled = true;
                }
                // This clearing also runs for a code other than LINEA or DESCRIPCION, and in that
                // case the enabled states are left as they were.
                txt_rango1.Value = 0;
                txt_rango2.Value = 0;
                txt_rango1_desc.Text = "";
                txt_rango2_desc.Text = "";
                // The applied mode is stored here for the comparison above.
                combo_rango.Tag = itemdata;
            }
        }

        #region "MINI FUNCIONES"
        /// <summary>
        /// The lookup runs only when the typed value differs from the last resolved one, kept in
        /// Tag. Example: Tag 12 and Value 12 skips the search, while Value 15 triggers it.
        /// </summary>
        private async void txt_rango1_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_rango1.Tag) != Mycls.toint(txt_rango1.Value))
            {
                var x= await clscom.Search_Linea(txt_rango1.Value, false);
                // The end field and its Tag are filled with the same line, so a single line
                // becomes the default range. Because txt_rango2.Tag now matches,
                // txt_rango2_Validated does not search again when focus moves on.
                txt_rango1.Tag = x.linea_num;
                txt_rango2.Tag = x.linea_num;
                txt_rango1.Value = x.linea_num;
                txt_rango1_desc.Text = x.linea_nombre;
                txt_rango2.Value = x.linea_num;
                txt_rango2_desc.Text = x.linea_nombre;
                txt_rango2.Focus();
                txt_rango2.SelectAll();
            }
        }
        /// <summary>
        /// F5 opens the line list only while the field is enabled. Any other key, and F5 when
        /// disabled, goes to KeysProcessEventSoloEnter.
        /// </summary>
        private void txt_rango1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_rango1.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var x = clscom.Lista_Lineas();
                if (x.encontrado == 1)
                {
                    // Tag is set before Value so the Validated handler that follows treats the
                    // pick as already resolved.
                    txt_rango1.Tag = x.linea_num;
                    txt_rango2.Tag = x.linea_num;
                    txt_rango1.Value = x.linea_num;
                    txt_rango1_desc.Text = x.linea_nombre;
                    txt_rango2.Value = x.linea_num;
                    txt_rango2_desc.Text = x.linea_nombre;
                    SendKeys.Send("{TAB}");
                    return;
                }
            }
            else sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Same change check as the start field, but only the end line and its description are
        /// updated.
        /// </summary>
        private async void txt_rango2_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_rango2.Tag) != Mycls.toint(txt_rango2.Value))
            {
                var x = await clscom.Search_Linea(txt_rango2.Value, false);
                txt_rango2.Tag = x.linea_num;
                txt_rango2.Value = x.linea_num;
                txt_rango2_desc.Text = x.linea_nombre;
            }
        }
        private void txt_rango2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_rango2.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var x = clscom.Lista_Lineas();
                if (x.encontrado == 1)
                {
                    txt_rango2.Tag = x.linea_num;
                    txt_rango2.Value = x.linea_num;
                    txt_rango2_desc.Text = x.linea_nombre;
                    SendKeys.Send("{TAB}");
                    return;
                }
            }
            else sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// The description fields take a chosen article's description as free text. No Tag or
        /// number is tracked for them.
        /// </summary>
        private void txt_rango1_desc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_rango1_desc.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var x = clscom.Lista_ArticulosStock(0, "");
                if (x.encontrado == 1)
                {
                    txt_rango1_desc.Text = x.art_descripcion;
                    SendKeys.Send("{TAB}");
                    return;
                }
            }
            else sam3_core.KeysProcessEventSoloEnter(e);
        }
        private void txt_rango2_desc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_rango2_desc.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var x = clscom.Lista_ArticulosStock(0, "");
                if (x.encontrado == 1)
                {
                    txt_rango2_desc.Text = x.art_descripcion;
                    SendKeys.Send("{TAB}");
                    return;
                }
            }
            else sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// The lookup runs against the locally loaded dt_sucursales table, not the server. The
        /// number and name shown are both taken from the result.
        /// </summary>
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                var x = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);
                txt_sucursal.Tag = x.suc_numero;
                txt_sucursal.Value = x.suc_numero;
                txt_sucursal_desc.Text = x.suc_descripcion;
            }
        }

        /// <summary>
        /// Unlike the range fields, keys other than F5 fall back to the full EventoSimple_KeyDown
        /// handling.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var x = clscom.Lista_SucursalesDT(dt_sucursales);
                if (x.encontrado == 1)
                {
                    txt_sucursal.Tag = x.suc_numero;
                    txt_sucursal.Value = x.suc_numero;
                    txt_sucursal_desc.Text = x.suc_descripcion;
                    SendKeys.Send("{TAB}");
                    return;
                }
            }
            else EventoSimple_KeyDown(sender, e);
        }

        private void txt_fecha1_Validated(object sender, EventArgs e)
        {
            // The comparison is against the last start date applied, which Shown seeds. Leaving
            // the field unchanged therefore keeps any manual edits made to the other three dates.
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha1.Tag = txt_fecha1.Value;

                // Changing the start date sets period #1 to the end of that month and puts period
                // #2 in the month just before. Example: 15/02 gives 15/02 to end of February, and
                // 01/01 to 31/01.
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                txt_fechaant2.Value = Mycls.todate(Mycls.datebeginofmonth(txt_fecha1.Value)).AddDays(-1);
                txt_fechaant1.Value = Mycls.datebeginofmonth(txt_fechaant2.Value);
            }
        }

        #endregion
    }
}
