/*
 * Dialog that collects a year, month, balance type, level limit and printer, then asks the server
 * for the financial statement report and prints it. Load restores the saved window position, fills
 * the month and printer lists, defaults to the previous month and fills the two fixed lists.
 * Closing saves the position again. The print handler reads the hidden value column of each list,
 * builds the request string and the period caption, and sends both through `clscom`.
 */
using C1.Win.C1List;
using System;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class cont_rep_estadofinan : Form
    {
        /// <summary>
        /// One instance serves both the list loading in Load and the report sequence in the print
        /// handler.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public cont_rep_estadofinan()
        {
            this.InitializeComponent();
        }

        private void cont_rep_movimientos_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            this.loadcircle.Stop();

            clscom.App_CargarMeses(this.combo_mes, false);
            clscom.App_CargarImpresoras(this.combo_impresora);

            // Both lines take the month before today, so a run in January picks December of the
            // previous year. The month is found by exact match on column 1, which holds the month
            // number.
            this.txt_anio.Value = DateTime.Now.AddMonths(-1).Year;
            this.combo_mes.SelectedIndex = this.combo_mes.FindStringExact(DateTime.Now.AddMonths(-1).Month.ToString(), 0, 1);

            CargarListas();
        }

        private void cont_rep_movimientos_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cont_rep_movimientos_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape and F10 act only with no Alt, Shift or Control held.
            if (e.KeyCode == Keys.Escape & e.Alt == false & e.Shift == false & e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                // Escape does not close the form while one of the checked lists is dropped down.
                if (this.combo_mes.DroppedDown == false & this.combo_mes.DroppedDown == false & this.combo_impresora.DroppedDown == false)
                {
                    this.cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 & e.Alt == false & e.Shift == false & e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                this.cmd_imprimir.PerformClick();
            }
        }

        private void cont_rep_movimientos_Shown(object sender, EventArgs e)
        {
        }

        private void CargarListas()
        {
            this.combo_tiposaldo.ClearItems();
            // Each item is "text;value". Column 1 holds the value the print handler reads:
            // ACUMULADO gives 1 and MENSUAL gives 0. The value column is hidden and column 0 fills
            // the combo.
            this.combo_tiposaldo.AddItem("ACUMULADO" + ";" + "1");
            this.combo_tiposaldo.AddItem("MENSUAL" + ";" + "0");

            this.combo_tiposaldo.Splits[0].DisplayColumns[0].Width = this.combo_tiposaldo.Width;
            this.combo_tiposaldo.Splits[0].DisplayColumns[1].Visible = false;
            this.combo_tiposaldo.SelectedIndex = 0;

            this.combo_nivel.ClearItems();
            // Levels run from 7 down to 4, so index 0 selects 7 by default.
            this.combo_nivel.AddItem("7" + ";" + "7");
            this.combo_nivel.AddItem("6" + ";" + "6");
            this.combo_nivel.AddItem("5" + ";" + "5");
            this.combo_nivel.AddItem("4" + ";" + "4");

            this.combo_nivel.Splits[0].DisplayColumns[0].Width = this.combo_nivel.Width;
            this.combo_nivel.Splits[0].DisplayColumns[1].Visible = false;
            this.combo_nivel.SelectedIndex = 0;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            // The button stays disabled and the spinner runs until the try/catch finishes, so a
            // second click cannot start another print. Both are restored after the catch even on
            // error.
            this.cmd_imprimir.Enabled = false;
            this.loadcircle.Start();

            try
            {
                int n_mes = Mycls.toint(this.combo_mes.Columns[1].CellValue(this.combo_mes.SelectedIndex));

                int n_acumulado = Mycls.toint(this.combo_tiposaldo.Columns[1].CellValue(this.combo_tiposaldo.SelectedIndex));
                int n_nivel = Mycls.toint(this.combo_nivel.Columns[1].CellValue(this.combo_nivel.SelectedIndex));

                // The date sent is `dateendofmonth` applied to day 1 of the chosen year and month.
                DateTime dt_fecha = Mycls.dateendofmonth(new DateTime(Mycls.toint(this.txt_anio.Value), n_mes, 1));

                // The request string reads, for example, fecha=yyyy-MM-dd&acumulado=1&nivel=7.
                string s_param =
                 "fecha=" + dt_fecha.ToString("yyyy-MM-dd") +
                 "&acumulado=" + n_acumulado.ToString() + 
                 "&nivel=" + n_nivel.ToString();

                clscom.Report_Init("srv_cont", "cont_rep_estadofinanciero", s_param, "tmp_cont_saldos", "", "", "");

                // The parentheses close around the ternary, so the end date is appended in both
                // cases. Accumulated gives "ACUMULADO AL <end>". Monthly gives "MENSUAL DEL
                // <start> AL <end>".
                clscom.Report_Addparam("periodo", (n_acumulado == 1 ? "ACUMULADO AL " : "MENSUAL DEL " + Mycls.datebeginofmonth(dt_fecha).ToString("dd-MMM-yyyy").ToUpper() + " AL ") + dt_fecha.ToString("dd-MMM-yyyy").ToUpper());

                clscom.Report_AddConfig("cierre", "cierre");
                clscom.Report_AddConfig("info", "info");

                clscom.Report_PrintExt2(this.combo_impresora.Columns[0].CellValue(this.combo_impresora.SelectedIndex).ToString(), "", true, true);
            }
            catch (Exception ex)
            {
                // The exception is reported and then swallowed, so the restore steps below still
                // run.
                clscom.msgerror_ex(ex, "", "");
            }

            this.loadcircle.Stop();
            this.cmd_imprimir.Enabled = true;
        }

        #region TecladoSimple

        /// <summary>
        /// KeyDown for every input control goes through this handler.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        #endregion

    }
}
