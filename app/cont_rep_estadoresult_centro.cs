/*
 * Collects a year, month, balance type, branch range and printer, then sends a report request
 * built from those values. Load restores the saved window position, fills the month, printer and
 * balance-type lists and defaults to the previous month. Shown then fetches the branch table from
 * the server. The F5 list and the Validated search both read that table. Each branch box keeps its
 * last resolved number in Tag, so a branch is looked up again only when the typed value differs
 * from Tag.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1List;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    public partial class cont_rep_estadoresult_centro : Form
    {
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Branch table from the init response in Shown. It stays unset if that call is not valid.
        /// </summary>
        private DataTable dt_sucursales;

        public cont_rep_estadoresult_centro()
        {
            InitializeComponent();
        }

        private void cont_rep_movimientos_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            loadcircle.Stop();
            clscom.App_CargarMeses(combo_mes);
            clscom.App_CargarImpresoras(combo_impresora);

            // Using the previous month means that in January the year drops by one and the month
            // becomes 12.
            txt_anio.Value = DateTime.Now.AddMonths(-1).Year;
            // Matches the month number in column 1, the same column the print handler reads back
            // as the month.
            combo_mes.SelectedIndex = combo_mes.FindStringExact(DateTime.Now.AddMonths(-1).Month.ToString(), 0, 1);

            // A zero Tag matches the zero initial Value, so Validated skips the search until the
            // number changes.
            txt_sucursal_ini.Tag = 0;
            txt_sucursal_fin.Tag = 0;

            CargarListas();
        }
        private void cont_rep_movimientos_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);

        }

        private void cont_rep_movimientos_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is swallowed either way. The form closes only when none of the three lists is
            // dropped down, so Escape on an open list does not close the form.
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                if (combo_mes.DroppedDown == false &&
                    combo_tiposaldo.DroppedDown == false &&
                    combo_impresora.DroppedDown == false)
                {
                    cmd_cancelar.PerformClick();
                }
                return;
            }

            if (e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                cmd_imprimir.PerformClick();
                return;
            }
        }

        private async void cont_rep_movimientos_Shown(object sender, EventArgs e)
        {
            mod_apiresp rp;

            // On a non-valid response the branch table stays unset and the printer list keeps the
            // items from Load.
            rp = await clscom.Api_Get("srv_cont", "cont_rep_general_init", "");
            if (rp.valido == true)
            {
                JObject jSon = JObject.Parse(rp.content);

                dt_sucursales = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(jSon["mant_sucursales"].ToString());


                clscom.App_CargarImpresoras(combo_impresora);
            }

        }

        void CargarListas()
        {
            combo_tiposaldo.ClearItems();
            // The text after ';' goes to column 1. The print handler sends that column as the
            // acumulado flag: 1 for accumulated, 0 for monthly.
            combo_tiposaldo.AddItem("ACUMULADO;1");
            combo_tiposaldo.AddItem("MENSUAL;0");
            // Column 0 fills the combo width while column 1, the flag, stays hidden.
            combo_tiposaldo.Splits[0].DisplayColumns[0].Width = combo_tiposaldo.Width;
            combo_tiposaldo.Splits[0].DisplayColumns[1].Visible = false;
            combo_tiposaldo.SelectedIndex = 0;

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
                int v_fila = Mycls.toint(combo_mes.Columns[1].CellValue(combo_mes.SelectedIndex));
                int acumulado = Mycls.toint(combo_tiposaldo.Columns[1].CellValue(combo_tiposaldo.SelectedIndex));
                // The result, formatted yyyy-MM-dd, becomes the fecha parameter. For example, year
                // 2024, month 3, accumulated and both branches 0 give "fecha=<that
                // date>&acumulado=1&sucini=0&sucfin=0".
                DateTime fec = Mycls.dateendofmonth(new DateTime(Mycls.toint(txt_anio.Value), v_fila, 1));
                int sucini = Mycls.toint(txt_sucursal_ini.Value);
                int sucfin = Mycls.toint(txt_sucursal_fin.Value);

                string qform = "fecha=" + fec.ToString("yyyy-MM-dd") + "&acumulado=" + acumulado.ToString() + "&sucini=" + sucini.ToString() + "&sucfin=" + sucfin.ToString();

                clscom.Report_Init("srv_cont", "cont_rep_estadoresult_centro", qform, "tmp_cont_saldos");
                // The parentheses make the monthly label "MENSUAL DEL <first day> AL <fec>", while
                // the accumulated label is "ACUMULADO AL <fec>". MMM follows the current culture
                // before uppercasing.
                clscom.Report_Addparam("periodo", (acumulado == 1 ? "ACUMULADO AL " : "MENSUAL DEL " + Mycls.datebeginofmonth(fec).ToString("dd-MMM-yyyy").ToUpper() + " AL ") + fec.ToString("dd-MMM-yyyy").ToUpper());
                // The branch range line is added only when either bound is nonzero. With both at 0
                // the report gets no branch parameter.
                if (sucini > 0 || sucfin > 0) { clscom.Report_Addparam("sucursal", "DESDE " + txt_sucursal_ini_desc.Text + "   HASTA: " + txt_sucursal_fin_desc.Text); }
                clscom.Report_AddConfig("cierre", "cierre");
                clscom.Report_AddConfig("info", "info");
                // Adds twelve pairs, sucursal_01 to head_01 through sucursal_12 to head_12.
                for (int i = 1; i <= 12; i++)
                {
                    clscom.Report_AddConfig("sucursal_" + i.ToString("00"), "head_" + i.ToString("00"));
                }
                // Column 0 of the selected printer row is passed as the printer name.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString());
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            // Runs after both success and a caught error, so the button and spinner are always
            // restored.
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void txt_sucursal_ini_KeyDown(object sender, KeyEventArgs e)
        {
            // Only an unmodified F5 opens the branch list; every other key goes to the shared key
            // handler.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false) { e.SuppressKeyPress = true; e.Handled = true; }
            else { sam3_core.KeysProcessEvent(sender, e); return; }

            mod_mant_sucursales_mini x;
            x = clscom.Lista_SucursalesDT(dt_sucursales);
            if (x.encontrado == 1)
            {
                txt_sucursal_ini.Tag = x.suc_numero;
                txt_sucursal_ini.Value = x.suc_numero;
                txt_sucursal_ini_desc.Text = x.suc_descripcion;

                // The TAB moves focus on and fires Validated. Since Tag already equals Value, that
                // handler does not search again.
                SendKeys.Send("{TAB}");
            }
        }

        private void txt_sucursal_ini_Validated(object sender, EventArgs e)
        {
            // Searches only when the typed number differs from the last resolved one. The search
            // result then overwrites Tag, Value and the description together.
            if (Mycls.toint(txt_sucursal_ini.Tag) != Mycls.toint(txt_sucursal_ini.Value))
            {
                mod_mant_sucursales_mini x;
                x = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal_ini.Value);
                txt_sucursal_ini.Tag = x.suc_numero;
                txt_sucursal_ini.Value = x.suc_numero;
                txt_sucursal_ini_desc.Text = x.suc_descripcion;
            }
        }

        private void txt_sucursal_fin_KeyDown(object sender, KeyEventArgs e)
        {
            // Same flow as the start branch, applied to the end-of-range controls.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false) { e.SuppressKeyPress = true; e.Handled = true; }
            else { sam3_core.KeysProcessEvent(sender, e); return; }

            mod_mant_sucursales_mini x;
            x = clscom.Lista_SucursalesDT(dt_sucursales);
            if (x.encontrado == 1)
            {
                txt_sucursal_fin.Tag = x.suc_numero;
                txt_sucursal_fin.Value = x.suc_numero;
                txt_sucursal_fin_desc.Text = x.suc_descripcion;

                SendKeys.Send("{TAB}");
            }
        }

        private void txt_sucursal_fin_Validated(object sender, EventArgs e)
        {
            // Mirrors the start-branch validation for the end of the range.
            if (Mycls.toint(txt_sucursal_fin.Tag) != Mycls.toint(txt_sucursal_fin.Value))
            {
                mod_mant_sucursales_mini x;
                x = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal_fin.Value);
                txt_sucursal_fin.Tag = x.suc_numero;
                txt_sucursal_fin.Value = x.suc_numero;
                txt_sucursal_fin_desc.Text = x.suc_descripcion;
            }
        }
    }
}
