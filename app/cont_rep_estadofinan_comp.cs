/*
 * Dialog that collects two periods, a balance type, a level limit and a printer, then has the
 * shared sam3_apiclass instance build and print a comparative report. Load restores the saved
 * window position, fills the month, printer and choice lists, and sets default years and months;
 * closing saves the position again. Printing reads the hidden value column of each choice list and
 * turns each year/month pair into a date through the end-of-year or end-of-month helper. It sends
 * those dates as post data to Report_Init, adds period captions and config, and prints to the
 * selected printer. Escape closes the form, F10 prints, and picking a balance type shows or hides
 * the month lists.
 */
using System;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class cont_rep_estadofinan_comp : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared by Load, which fills the month and printer lists, and by the print handler, which
        /// builds and sends the report.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        public cont_rep_estadofinan_comp()
        {
            InitializeComponent();
        }

        private void cont_rep_movimientos_Load(object sender, EventArgs e)
        {
            // Restores the position saved in the FormClosed handler, passing the current value as
            // the fallback argument.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // The spinner only runs while a report is being printed.
            loadcircle.Stop();
            //mostrar los combos de los meses
            clscom.App_CargarMeses(combo_mes1, false);
            clscom.App_CargarMeses(combo_mes2, false);
            clscom.App_CargarImpresoras(combo_impresora);
            //cargar los anios por default
            txt_anio1.Value = DateTime.Now.AddYears(-1).Year;
            txt_anio2.Value = DateTime.Now.Year;
            // Selects the previous month by its number as text; for example, in January
            // AddMonths(-1).Month is 12, so "12" is looked up.
            combo_mes1.SelectedIndex = combo_mes1.FindStringExact(DateTime.Now.AddMonths(-1).Month.ToString(), 0, 1);
            combo_mes2.SelectedIndex = combo_mes2.FindStringExact(DateTime.Now.AddMonths(-1).Month.ToString(), 0, 1);
            CargarListas();
        }
        private void cont_rep_movimientos_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        private void cont_rep_movimientos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // While any of these lists is dropped down, Escape is still consumed but does not
                // close the form.
                if (combo_tiposaldo.DroppedDown || combo_mes1.DroppedDown || combo_mes2.DroppedDown || combo_impresora.DroppedDown) { } else { cmd_cancelar.PerformClick(); }
                return;
            }
            else if (e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }
        private void cont_rep_movimientos_Shown(object sender, EventArgs e)
        {
        }
        private void CargarListas()
        {
            //tipo de saldo
            combo_tiposaldo.ClearItems();
            // Each item is "caption;value". Column 1 holds the value that is read later; 1 means
            // annual and 0 means monthly.
            combo_tiposaldo.AddItem("ANUAL;1");
            combo_tiposaldo.AddItem("MENSUAL;0");
            // The caption column fills the combo and the value column is hidden, so only the
            // caption shows.
            combo_tiposaldo.Splits[0].DisplayColumns[0].Width = combo_tiposaldo.Width;
            combo_tiposaldo.Splits[0].DisplayColumns[1].Visible = false;
            // ANUAL is selected by default, which matches the month lists starting hidden in the
            // designer.
            combo_tiposaldo.SelectedIndex = 0;
            //niveles
            combo_nivel.ClearItems();
            combo_nivel.AddItem("7;7");
            combo_nivel.AddItem("6;6");
            combo_nivel.AddItem("5;5");
            combo_nivel.AddItem("4;4");
            combo_nivel.Splits[0].DisplayColumns[0].Width = combo_nivel.Width;
            combo_nivel.Splits[0].DisplayColumns[1].Visible = false;
            combo_nivel.SelectedIndex = 0;
        }
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            //deshabilitar el boton y activar la bola de espera
            cmd_imprimir.Enabled = false;
            // The button stays disabled until the lines after the try/catch run, so a second click
            // cannot start another print.
            loadcircle.Start();
            try
            {
                int mes1 = Mycls.toint(this.combo_mes1.Columns[1].CellValue(combo_mes1.SelectedIndex));
                int mes2 = Mycls.toint(this.combo_mes2.Columns[1].CellValue(combo_mes2.SelectedIndex));
                int _tiposaldo = Mycls.toint(this.combo_tiposaldo.Columns[1].CellValue(combo_tiposaldo.SelectedIndex));
                int nivel = Mycls.toint(this.combo_nivel.Columns[1].CellValue(combo_nivel.SelectedIndex));
                // In both modes the selected month is read, even while the month lists are hidden.
                // Annual mode passes the first day of that month and year to dateendofyear;
                // monthly mode passes it to dateendofmonth.
                DateTime _date1 = _tiposaldo == 1 ? Mycls.dateendofyear(new DateTime(Mycls.toint(this.txt_anio1.Value), mes1, 1)) : Mycls.dateendofmonth(new DateTime(Mycls.toint(this.txt_anio1.Value), mes1, 1));
                DateTime _date2 = _tiposaldo == 1 ? Mycls.dateendofyear(new DateTime(Mycls.toint(this.txt_anio2.Value), mes2, 1)) : Mycls.dateendofmonth(new DateTime(Mycls.toint(this.txt_anio2.Value), mes2, 1));

                // Dates go out as yyyy-MM-dd. acumulado carries the raw balance type, 1 or 0.
                string postdata = "fecha1=" + _date1.ToString("yyyy-MM-dd")
                    + "&fecha2=" + _date2.ToString("yyyy-MM-dd")
                    + "&acumulado=" + _tiposaldo.ToString()
                    + "&nivel=" + nivel.ToString();

                //inicializar el reporte
                clscom.Report_Init("srv_cont", "cont_rep_estadofinanciero_comp", postdata, "tmp_cont_saldos");
                if (_tiposaldo == 1)
                {
                    // Annual captions show only the years, for example "PERIODOS ANUALES: 2 vs 3"
                    // when the two year fields hold 2 and 3.
                    clscom.Report_Addparam("periodo", "PERIODOS ANUALES: " + this.txt_anio1.Value.ToString() + " vs " + this.txt_anio2.Value.ToString());
                    clscom.Report_Addparam("periodo1", this.txt_anio1.Value.ToString());
                    clscom.Report_Addparam("periodo2", this.txt_anio2.Value.ToString());
                }
                else
                {
                    clscom.Report_Addparam("periodo", "PERIODOS MENSUALES: " + combo_mes1.Text + "/" + this.txt_anio1.Value.ToString() + " vs " + combo_mes2.Text + "/" + this.txt_anio2.Value.ToString());
                    clscom.Report_Addparam("periodo1", combo_mes1.Text + "/" + this.txt_anio1.Value.ToString());
                    clscom.Report_Addparam("periodo2", combo_mes2.Text + "/" + this.txt_anio2.Value.ToString());
                }

                //configurar el reporte
                clscom.Report_AddConfig("cierre", "cierre");
                clscom.Report_AddConfig("info", "info");

                //imprimir el reporte
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString());         
            }
            catch (Exception ex)
            {
                // Any failure while building or printing is reported here and not thrown further.
                clscom.msgerror_ex(ex);
            }
            // Runs after both the success and the error path, so the spinner stops and the button
            // is enabled again.
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer wires every input's KeyDown to this shared handler.
            sam3_core.KeysProcessEvent(sender, e);
        }
        private void combo_tiposaldo_RowChange(object sender, EventArgs e)
        {
            // The designer wires this to the balance-type combo's RowChange. Value 1 (annual)
            // hides both month lists; any other value shows them.
            if (Mycls.toint(this.combo_tiposaldo.Columns[1].CellValue(combo_tiposaldo.SelectedIndex)) == 1)
            {
                combo_mes1.Visible = false;
                combo_mes2.Visible = false;
            }
            else
            {
                combo_mes1.Visible = true;
                combo_mes2.Visible = true;
            }
        }


    }

}
