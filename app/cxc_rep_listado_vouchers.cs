/*
 * Collects a report type, client, branch, date range and printer, then prints a voucher listing
 * through the shared API client. When the form is first shown, it sets default dates, loads the
 * branch table and the printer list from the server, and fills the report-type list. Each lookup
 * field stores its last accepted value in Tag, so its Validated handler only searches when the
 * typed value has changed. Printing disables the form, builds a query string and the report
 * parameters, sends the report to the chosen printer, and then enables the form again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    public partial class cxc_rep_listado_vouchers : Form
    {
        public cxc_rep_listado_vouchers()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The single API client used for server calls, branch and client lookups, and report
        /// building and printing.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Filled in the Shown handler from the "mant_sucursales" part of the init response; both
        /// branch lookups read it, and it stays null if that call is not valid.
        /// </summary>
        DataTable dt_sucursales;


        /// <summary>
        /// The position is read under the form Name with the keys "left" and "top", which are the
        /// same keys FormClosed writes.
        /// </summary>
        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            this.Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            loadcircle.Stop();
        }

        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// Keys only count with no modifier. When the printer list is dropped down, Escape is
        /// consumed but does not close the form.
        /// </summary>
        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (combo_impresora.DroppedDown == false)
                    cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        private async void fact_rep_xvend_resfacts_Shown(System.Object sender, System.EventArgs e)
        {

            // Limpiar la hora de las fechas
            txt_fecha2.Value = System.DateTime.Now.Date;
            // Tag keeps the accepted date next to Value. For example, opened mid-month, the start
            // date becomes the first day of that month and the end date becomes today.
            txt_fecha2.Tag = System.DateTime.Now.Date;
            txt_fecha1.Value = Mycls.datebeginofmonth(System.DateTime.Now.Date);
            txt_fecha1.Tag = Mycls.datebeginofmonth(System.DateTime.Now.Date);

            // If the response is not valid, the branch table and printer list stay unloaded, but
            // the report types are still filled.
            var x = await clscom.Api_Get("srv_cxc", "cxc_rep_clientes_init", "", true, e_servidor.local);
            if (x.valido == true)
            {
                JObject y = JsonConvert.DeserializeObject<JObject>(x.content);
                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(y["mant_sucursales"].ToString());
                clscom.App_CargarImpresoras(combo_impresora);
            }

            CargarListas();

        }

        /// <summary>
        /// Each row is "text;code". Column 0 is shown, and the hidden column 1 holds the code sent
        /// as rep; "TODAS" has an empty code. The first row is selected by default.
        /// </summary>
        private void CargarListas()
        {
            combo_reporte.ClearItems();
            combo_reporte.AddItem("TODAS;");
            combo_reporte.AddItem("PAGADAS;P");
            combo_reporte.AddItem("NO PAGADAS;N");
            combo_reporte.Splits[0].DisplayColumns[0].Width = 100;
            combo_reporte.Splits[0].DisplayColumns[1].Visible = false;
            combo_reporte.SelectedIndex = 0;
        }


        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Because the catch swallows exceptions, the spinner stop and the re-enable always run
        /// after a failure.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            enablecontrols(false);
            loadcircle.Start();
            try
            {
                var fechacorte = Mycls.todate(txt_fecha1.Value);
                var fechacorte2 = Mycls.todate(txt_fecha2.Value);
                int suc = Mycls.toint(txt_sucursal.Value);
                long cliente = Mycls.tolng(txt_cliente.Value);
                // Reads the hidden code of the selected row, for example "P" for PAGADAS or an
                // empty string for TODAS.
                string id = combo_reporte.Columns[1].CellValue(combo_reporte.SelectedIndex).ToString();

                string rptname = "cxc_reps_listado_vouchers";
                // Dates are sent as yyyy-MM-dd. A client or branch of 0 is still sent as 0, for
                // example "rep=N&cliente=0&suc=0&fecha1=...".
                string url = "rep=" + id + "&cliente=" + cliente.ToString() + "&suc=" + suc.ToString() + "&fecha1=" + fechacorte.ToString("yyyy-MM-dd") + "&fecha2=" + fechacorte2.ToString("yyyy-MM-dd");
                clscom.Report_Init("srv_cxc", rptname, url, "tmp_cxc_cartera");
                clscom.Report_Addparam("periodo", "DEL " + fechacorte.ToString("dd/MM/yyyy") + " AL " + fechacorte2.ToString("dd/MM/yyyy"));
                // The branch and client captions are added only when a positive number was
                // entered.
                if (suc > 0)
                    clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
                if (cliente > 0)
                    clscom.Report_Addparam("cliente", txt_cliente_nombre.Text);
                // The printer name comes from column 0 of the selected printer row.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString());


            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            enablecontrols(true);
        }

        /// <summary>
        /// Only touches the form's direct child controls.
        /// </summary>
        void enablecontrols(bool value)
        {
            foreach (var Control in this.Controls)
            {
                ((Control)Control).Enabled = value;
            }
        }


        void EventoSimple_KeyDown(Object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        /// <summary>
        /// F5 opens the branch picker on the cached table. A pick sets Tag as well, so Validated
        /// does not search again, and then focus moves on with a Tab.
        /// </summary>
        private void txt_sucursal_KeyDown(System.Object sender, KeyEventArgs e)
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
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e);
            }
        }

        private void txt_sucursal_Validated(System.Object sender, System.EventArgs e)
        {
            // Searches only when the value differs from Tag. The result overwrites the value, the
            // Tag and the description together.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                var x = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value);
                txt_sucursal.Tag = x.suc_numero;
                txt_sucursal.Value = x.suc_numero;
                txt_sucursal_desc.Text = x.suc_descripcion;
            }
        }

        private void txt_cliente_KeyDown(System.Object sender, KeyEventArgs e)
        {
            // F5 runs the client picker only while the field is enabled. Other keys go to the
            // Enter-only key processing.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_cliente.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var x = clscom.Lista_Clientes();
                if (x.encontrado == 1)
                {
                    txt_cliente.Tag = x.cliente_num;
                    txt_cliente.Value = x.cliente_num;
                    txt_cliente_nombre.Text = x.cliente_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private async void txt_cliente_Validated(object sender, EventArgs e)
        {
            // Uses the same Tag comparison as the branch field, but the client search is awaited.
            if (Mycls.tolng(txt_cliente.Tag) != Mycls.tolng(txt_cliente.Value))
            {
                var x = await clscom.Search_Cliente(txt_cliente.Value);
                txt_cliente.Tag = x.cliente_num;
                txt_cliente.Value = x.cliente_num;
                txt_cliente_nombre.Text = x.cliente_nombre;
            }
        }

        private void txt_fecha1_Validated(System.Object sender, System.EventArgs e)
        {
            // A new start date resets the end date to the end of that month. For example, a start
            // on the 10th gives an end on the last day of that month. The Tag update stops later
            // validations from resetting the end date again.
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha1.Value = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                txt_fecha1.Tag = txt_fecha1.Value;
            }
        }

    }

}
