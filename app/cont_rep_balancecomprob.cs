/*
 * Collects a year, a start and end month, an optional account range and a printer, then asks
 * clscom to build and print the trial balance report from the server. Load restores the saved
 * window position, fills the three combos and preselects last month; FormClosed saves the position
 * again. The account boxes resolve codes two ways, through an F5 list lookup or through a search
 * on Validating, and each writes the account name into its read-only description box. The
 * last_cuenta fields are shared between the two Validating handlers, so a lookup runs only when
 * the code has changed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using tormerix;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class cont_rep_balancecomprob : Form
    {
        // Clases

        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Hold the last validated account codes so that leaving a box without editing it does not
        /// search again; txt_cuenta1_Validating also sets last_cuenta2 after copying its code into
        /// the end box.
        /// </summary>
        private string last_cuenta1 = "";
        private string last_cuenta2 = "";

        public cont_rep_balancecomprob()
        {
            InitializeComponent();
        }


        private void cont_rep_movimientos_Load(object sender, EventArgs e)
        {
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            loadcircle.Stop();

            clscom.App_CargarMeses(combo_periodo1, false);
            clscom.App_CargarMeses(combo_periodo2, false);
            clscom.App_CargarImpresoras(combo_impresora);

            // The year and both months come from one month back, so in January AddMonths(-1) gives
            // December and the year rolls back with it. FindStringExact looks for the month number
            // as text in column 1, starting at row 0.
            txt_anio.Value = DateTime.Now.AddMonths(-1).Year;
            combo_periodo1.SelectedIndex = combo_periodo1.FindStringExact(DateTime.Now.AddMonths(-1).Month.ToString(), 0, 1);
            combo_periodo2.SelectedIndex = combo_periodo2.FindStringExact(DateTime.Now.AddMonths(-1).Month.ToString(), 0, 1);
        }

        private void cont_rep_movimientos_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control. Escape closes
        /// the form only when no combo list is dropped down, so the first Escape in an open list
        /// does not close the form. Neither key acts if Alt, Shift or Control is held.
        /// </summary>
        private void cont_rep_movimientos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && (e.Alt == false) && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                if (combo_periodo1.DroppedDown == false && combo_periodo2.DroppedDown == false && combo_impresora.DroppedDown == false)
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && (e.Alt == false) && e.Shift == false && e.Control == false)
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

        /// <summary>
        /// The button is disabled and the spinner started before the work, then restored after the
        /// try/catch, so any exception reported by msgerror_ex still leaves printing enabled.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            cmd_imprimir.Enabled = false;
            loadcircle.Start();

            try
            {
                // Column 1 of each month combo holds the month number, read at the selected row.
                int mes1 = Mycls.toint(combo_periodo1.Columns[1].CellValue(combo_periodo1.SelectedIndex));
                int mes2 = Mycls.toint(combo_periodo2.Columns[1].CellValue(combo_periodo2.SelectedIndex));

                DateTime fecha1 = new DateTime(Mycls.toint(txt_anio.Value), mes1, 1);
                // For example, with year 2 and months 3 to 5, fecha1 is the first of March and
                // fecha2 is the first of May passed through Mycls.dateendofmonth.
                DateTime fecha2 = Mycls.dateendofmonth(new DateTime(Mycls.toint(txt_anio.Value), mes2, 1));

                // The server receives cta1, cta2, fecha1 and fecha2 as a query string, with the
                // dates in yyyy-MM-dd. With both accounts blank it starts "cta1=&cta2=".
                string prm_server = "cta1=" + txt_cuenta1.Text + "&cta2=" + txt_cuenta2.Text;
                // INFORME
                prm_server = prm_server + "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                clscom.Report_Init("srv_cont", "cont_rep_balancecomprob", prm_server,  "tmp_cont_saldos", "", "", "");
                // The printed period uses dd/MM/yyyy, unlike the server dates.
                clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));

                // The "cuentas" caption is added only when at least one account code is not blank.
                if (txt_cuenta1.Text.Trim() != "" || txt_cuenta2.Text.Trim() != "") clscom.Report_Addparam("cuentas", "DESDE: " + txt_cuenta1.Text.Trim() + " HASTA: " + txt_cuenta2.Text.Trim());

                // The printer name is read from column 0 of the selected printer row.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);

            }
            catch (Exception ex) { clscom.msgerror_ex(ex); }


            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        /// <summary>
        /// F5 opens the account list. On a hit, the chosen code and name fill both the start and
        /// end boxes, so the range covers one account, and a TAB moves focus on. Any other key goes
        /// to KeysProcessEventSoloEnter.
        /// </summary>
        private void txt_cuenta1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                SamServer.mod_cont_cuentas_mini item;

                item = clscom.Lista_Cuentas(txt_cuenta1.Text, "", true);

                if (item.encontrado == 1)
                {
                    txt_cuenta1.Text = item.cta_codigo;
                    txt_cuenta2.Text = txt_cuenta1.Text;

                    txt_descripcion1.Text = item.cta_nombre;
                    txt_descripcion2.Text = item.cta_nombre;

                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// The code is trimmed before it is compared with last_cuenta1. A found account fills its
        /// name and copies code and name into the end box. Otherwise only the description is
        /// cleared and the typed code stays. e.Cancel is never set.
        /// </summary>
        private async void txt_cuenta1_Validating(object sender, CancelEventArgs e)
        {
            txt_cuenta1.Text = txt_cuenta1.Text.Trim();

            if (last_cuenta1 != txt_cuenta1.Text)
            {
                if (txt_cuenta1.Text != "")
                {
                    SamServer.mod_cont_cuentas_mini item;

                    item = await clscom.Search_Cuenta(txt_cuenta1.Text);

                    if (item.encontrado == 1)
                    {
                        txt_descripcion1.Text = item.cta_nombre;

                        txt_cuenta2.Text = txt_cuenta1.Text;
                        txt_descripcion2.Text = item.cta_nombre;
                        last_cuenta2 = txt_cuenta2.Text;
                    }
                    else
                    {
                        txt_descripcion1.Text = "";
                    }
                }
                else
                {
                    txt_descripcion1.Text = "";
                }

                last_cuenta1 = txt_cuenta1.Text;
            }
        }

        /// <summary>
        /// Unlike the start box, a hit here changes only the end code and its description.
        /// </summary>
        private void txt_cuenta2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // busca cuenta

                SamServer.mod_cont_cuentas_mini item;

                item = clscom.Lista_Cuentas(txt_cuenta2.Text, "", true);

                if (item.encontrado == 1)
                {
                    txt_cuenta2.Text = item.cta_codigo;
                    txt_descripcion2.Text = item.cta_nombre;

                    // enviamos TAB
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }


            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Works like the start box's handler but never touches the start fields. last_cuenta2 is
        /// updated whenever the code has changed, found or not.
        /// </summary>
        private async void txt_cuenta2_Validating(object sender, CancelEventArgs e)
        {
            txt_cuenta2.Text = txt_cuenta2.Text.Trim();

            if (last_cuenta2 != txt_cuenta2.Text)
            {
                // chequeamos contenido
                if (txt_cuenta2.Text != "")
                {
                    SamServer.mod_cont_cuentas_mini item;

                    item = await clscom.Search_Cuenta(txt_cuenta2.Text);

                    if (item.encontrado == 1)
                    {
                        txt_descripcion2.Text = item.cta_nombre;
                    }
                    else
                    {
                        txt_descripcion2.Text = "";
                    }
                }
                else
                {
                    txt_descripcion2.Text = "";
                }

                last_cuenta2 = txt_cuenta2.Text;
            }
        }

        /// <summary>
        /// Choosing a start month moves the end month to the same month, so the range covers one
        /// month until a later end month is picked; mes2 here holds the start month's number.
        /// </summary>
        private void combo_periodo1_RowChange(object sender, EventArgs e)
        {
            int mes2 = Mycls.toint(combo_periodo1.Columns[1].CellValue(combo_periodo1.SelectedIndex));
            combo_periodo2.SelectedIndex = combo_periodo2.FindStringExact(mes2.ToString(), 0, 1);
        }
    }
}
