/*
 * A small form collects a year, month, branch, cost center and level limit and sends them to the
 * report service to print an annual tabulated income statement on a chosen printer. When it is
 * first shown it fills the month and printer lists, defaults to the previous month, loads branch
 * and cost center tables from the server and then fills the level list. The branch and center
 * boxes keep the last resolved number in Tag, so a lookup runs only when the typed value changes,
 * while F5 opens a picker over the same tables. Window position is saved and restored per user
 * under the form name.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class cont_rep_estadoresult_tab : Form
    {
        /// <summary>
        /// The two tables stay unassigned until the server call in the Shown handler succeeds; both
        /// lookups and both F5 pickers read them.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        DataTable dt_sucursales;
        DataTable dt_centros;

        public cont_rep_estadoresult_tab()
        {
            InitializeComponent();
        }

        private void cont_rep_movimientos_Load(object sender, EventArgs e)
        {
            // The current Left and Top are the defaults used when no position was saved by
            // FormClosed.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            loadcircle.Stop();
            // Tag starts at 0 to match the designer's initial Value of 0, so leaving an untouched
            // box triggers no lookup.
            txt_centro.Tag = 0;
            txt_sucursal.Tag = 0;
        }

        private void cont_rep_movimientos_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(Name, "top", this.Top);
        }

        private void cont_rep_movimientos_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see Esc first; it closes the form only when none of the
            // three combos has its list dropped down.
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (this.combo_mes.DroppedDown == false && this.combo_nivel.DroppedDown == false && this.combo_impresora.DroppedDown == false)
                {
                    this.cmd_cancelar.PerformClick();
                }
                return;
            }
            if (e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_imprimir.PerformClick();
            }
        }

        private async void cont_rep_movimientos_Shown(object sender, EventArgs e)
        {            
            clscom.App_CargarMeses(this.combo_mes, false);
            clscom.App_CargarImpresoras(this.combo_impresora);

            // Both defaults come from one month back, so in January the form proposes December of
            // the prior year.
            this.txt_anio.Value = DateTime.Now.AddMonths(-1).Year;
            // Searches column 1 from row 0 for the month number as text; the print handler reads
            // the same column as the month.
            this.combo_mes.SelectedIndex = combo_mes.FindStringExact(DateTime.Now.AddMonths(-1).Month.ToString(), 0, 1);

            mod_apiresp x1 = await clscom.Api_Get("srv_cont", "cont_rep_general_init", "", true);
            if (x1.valido)
            {
                Newtonsoft.Json.Linq.JObject x2 = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(x1.content);

                this.dt_sucursales = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(x2["mant_sucursales"].ToString());
                this.dt_centros = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(x2["cont_centcostos"].ToString());
                this.clscom.App_CargarImpresoras(this.combo_impresora);
            }

            // Runs whether or not the server call succeeded.
            this.CargarListas();
        }

        private void CargarListas()
        {
            this.combo_nivel.ClearItems();
            // Each item is "display;value" and fills two columns; the hidden second column is what
            // printing reads as the level, and index 0 selects 7.
            this.combo_nivel.AddItem("7;7");
            this.combo_nivel.AddItem("6;6");
            this.combo_nivel.AddItem("5;5");
            this.combo_nivel.AddItem("4;4");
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
            // The button and spinner are restored after the try/catch, so a failed print still
            // re-enables printing.
            cmd_imprimir.Enabled = false;
            this.loadcircle.Start();            
            try
            {
                int xmes = Mycls.toint(this.combo_mes.Columns[1].CellValue(this.combo_mes.SelectedIndex));
                int xsuc = Mycls.toint(this.txt_sucursal.Value);
                int xcentro = Mycls.toint(this.txt_centro.Value);
                int xnivel = Mycls.toint(this.combo_nivel.Columns[1].CellValue(this.combo_nivel.SelectedIndex));

                // An invalid year such as 0 makes the DateTime constructor throw, which the catch
                // below reports.
                DateTime xperiodo = Mycls.dateendofmonth(new DateTime(Mycls.toint(this.txt_anio.Value), xmes, 1));

                // With year 2024, month 12, level 7 and no branch or center the query is
                // "anio=2024&mes=12&nivel=7&suc=0&centro=0".
                string x1 = "anio=" + this.txt_anio.Value.ToString() + "&mes=" + xmes.ToString() + "&nivel=" + xnivel.ToString() + "&suc=" + xsuc.ToString() + "&centro=" + xcentro.ToString();

                this.clscom.Report_Init("srv_cont", "cont_rep_estadoresult_tab", x1, "tmp_cont_saldos", "", "", "");
                this.clscom.Report_Addparam("periodo", "PERIODO ANUAL A " + this.combo_mes.Text + "/" + this.txt_anio.Value.ToString());
                // A zero branch or center adds no caption parameter to the report.
                if (xsuc>0)
                {
                    this.clscom.Report_Addparam("sucursal", this.txt_sucursal_desc.Text);
                }
                if (xcentro > 0)
                {
                    this.clscom.Report_Addparam("centro", this.txt_centro_desc.Text);
                }

                this.clscom.Report_AddConfig("cierre", "cierre");
                this.clscom.Report_AddConfig("info", "info");

                // Column 0 of the selected printer row supplies the printer name.
                this.clscom.Report_PrintExt2(this.combo_impresora.Columns[0].CellValue(this.combo_impresora.SelectedIndex).ToString(), "", true, true);
            }
            catch (Exception ex)
            {
                this.clscom.msgerror_ex(ex, "", "");
            }
            this.loadcircle.Stop();
            this.cmd_imprimir.Enabled = true;
        }        
        
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 without modifiers opens the branch picker over the loaded table; any other key
            // goes to the shared key handler.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                var xreturn = this.clscom.Lista_SucursalesDT(dt_sucursales);

                if (xreturn.encontrado==1)
                {
                    // Setting Tag together with Value keeps the Validated handler from repeating
                    // the lookup, and the Tab moves focus on.
                    this.txt_sucursal.Tag = xreturn.suc_numero;
                    this.txt_sucursal.Value = xreturn.suc_numero;
                    this.txt_sucursal_desc.Text = xreturn.suc_descripcion;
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
            // Only a number different from the last resolved one is searched; the search result
            // overwrites Tag, Value and the description, so the box shows whatever number the
            // search returns.
            if (Mycls.toint(this.txt_sucursal.Tag) != Mycls.toint(this.txt_sucursal.Value))
            {
                SamServer.mod_mant_sucursales_mini xc = clscom.Search_SucursalDT(dt_sucursales, this.txt_sucursal.Value, false);
                this.txt_sucursal.Tag = xc.suc_numero;
                this.txt_sucursal.Value = xc.suc_numero;
                this.txt_sucursal_desc.Text = xc.suc_descripcion;
            }
        }

        private void txt_centro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                var xreturn = this.clscom.Lista_ContCentrosDT(dt_centros);

                // Same flow as the branch picker: a result of 1 fills the number, Tag and name,
                // then tabs on.
                if (xreturn.encontrado == 1)
                {
                    this.txt_centro.Tag = xreturn.cent_num;
                    this.txt_centro.Value = xreturn.cent_num;
                    this.txt_centro_desc.Text = xreturn.cent_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        private void txt_centro_Validated(object sender, EventArgs e)
        {
            // Mirrors the branch check: a changed number is searched and the returned center
            // number and name replace what was typed.
            if (Mycls.toint(this.txt_centro.Tag) != Mycls.toint(this.txt_centro.Value))
            {
                SamServer.mod_cont_centcostos xc = clscom.Search_ContCentrosDT(dt_centros, this.txt_centro.Value, false);
                this.txt_centro.Tag = xc.cent_num;
                this.txt_centro.Value = xc.cent_num;
                this.txt_centro_desc.Text = xc.cent_nombre;
            }
        }
    }
}
