using System;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class cont_rep_cuentasutilizadas : Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();
        public cont_rep_cuentasutilizadas()
        {
            InitializeComponent();
        }

        private void cont_rep_movimientos_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            loadcircle.Stop();
            clscom.App_CargarMeses(combo_periodo, true);
            clscom.App_CargarImpresoras(combo_impresora);
            combo_periodo.SelectedIndex = combo_periodo.FindStringExact(DateTime.Now.AddMonths(-1).Month.ToString(), 0, 1);
            txt_anio.Value = DateTime.Now.AddMonths(-1).Year;
        }
        private void cont_rep_movimientos_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        private void cont_rep_movimientos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (!combo_periodo.DroppedDown && !combo_impresora.DroppedDown)
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }
        private void cont_rep_movimientos_Shown(object sender, EventArgs e)
        {

        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            cmd_imprimir.Enabled = false;
            loadcircle.Start();
            try
            {
                var m = Mycls.toint(combo_periodo.Columns[1].CellValue(combo_periodo.SelectedIndex));
                int m2 = 0;
                if (m == 0)
                {
                    m = 1;
                    m2 = 12;
                }
                else
                {
                    m2 = m;
                }
                DateTime f1 = new DateTime(Mycls.toint(txt_anio.Value), m, 1);
                DateTime f2 = Mycls.dateendofmonth(new DateTime(Mycls.toint(txt_anio.Value), m2, 1));
                var pui_par = "fecha1=" + f1.ToString("yyyy-MM-dd") + "&" + "fecha2=" + f2.ToString("yyyy-MM-dd");
                clscom.Report_Init("srv_cont", "cont_rep_cuentasutilizadas", pui_par, "cont_cuentas");
                clscom.Report_Addparam("periodo", f1.ToString("dd/MM/yyyy") + " AL " + f2.ToString("dd/MM/yyyy"));
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString());
            }
            catch (Exception xex)
            {
                clscom.msgerror_ex(xex);
            }
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
    }
}
