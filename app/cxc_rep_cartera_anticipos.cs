/*
 * Collects a client, a branch and a cut-off date, and sends a request for the
 * "cxc_reps_cartera_anticipos" report to the "srv_cxc" service for printing on the chosen printer.
 * When the form is shown, one init call fills the branch table and the printer list, and the date
 * is set to today. The branch and client numbers are resolved to names either through the F5
 * pickers or on validation. Each field's Tag holds the last resolved number, so a lookup runs only
 * when the typed value changes. The window position is restored on load and saved on close for
 * each user.
 */
using System;
using System.Data;
using System.Windows.Forms;
using brilevia;
using C1.Win.C1List;
using C1.Win.C1FlexGrid;
using Newtonsoft;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;
using SamServer;

namespace sam3_api
{
    public partial class cxc_rep_cartera_anticipos : Form
    {
        public cxc_rep_cartera_anticipos()
        {
            InitializeComponent();
        }
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Filled in Shown from "mant_sucursales"; stays null if the init response is not valid,
        /// and is passed as is to both branch lookups.
        /// </summary>
        private DataTable dt_sucursales;

        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // The spinner runs only while a print request is being built.
            loadcircle.Stop();
        }

        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // While the printer list is dropped down, Escape is swallowed without closing the
                // form.
                if (!combo_impresora.DroppedDown) { cmd_cancelar.PerformClick(); }
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            txt_fecha2.Value = DateTime.Now.Date;
            txt_fecha2.Tag = DateTime.Now.Date;

            // Printers are loaded only when the response is valid, but CargarListas runs in either
            // case.
            mod_apiresp x = await clscom.Api_Get("srv_cxc", "cxc_rep_clientes_init", "", true, e_servidor.local);
            if (x.valido)
            {
                JObject json = JsonConvert.DeserializeObject<JObject>(x.content);
                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(json["mant_sucursales"].ToString());
                clscom.App_CargarImpresoras(combo_impresora);
            }
            CargarListas();
        }

        private void CargarListas()
        {
            
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            // Controls are disabled before the try and re-enabled after the catch, so a failed
            // print still gives the form back to the user.
            enablecontrols(false); loadcircle.Start();
            try
            {
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                int suc = Mycls.toint(txt_sucursal.Value);
                long cliente = Mycls.tolng(txt_cliente.Value);

                string url = "cxc_reps_cartera_anticipos";
                // Client 120, branch 3 and a cut-off date give "cliente=120&suc=3&fecha2="
                // followed by the date in yyyy-MM-dd form.
                string id = "cliente=" + cliente.ToString() + "&suc=" + suc.ToString() + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                clscom.Report_Init("srv_cxc", url, id, "tmp_cxc_cartera", "", "", "");
                clscom.Report_Addparam("periodo", " AL " + fecha2.ToString("dd/MM/yyyy"));
                // A zero number means no filter, so the matching name parameter is left out of the
                // report.
                if (suc > 0) { clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text); }
                if (cliente > 0) { clscom.Report_Addparam("cliente", txt_cliente_nombre.Text); }
                // The printer name is read from the first column of the selected row.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop(); enablecontrols(true);
        }
        private void enablecontrols(bool value)
        {
            // Only the form's top-level controls are toggled.
            foreach (var x in this.Controls)
            {
                ((Control)x).Enabled = value;
            }
        }
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        private void txt_fecha1_Validated(object sender, EventArgs e)
        {
        }

        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            // On a pick, Tag and Value are set to the same number, so the following Validated sees
            // no change and skips a second lookup.
            if (e.KeyCode == Keys.F5 && !e.Alt & !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var suc = clscom.Lista_SucursalesDT(dt_sucursales);
                if (suc.encontrado == 1)
                {
                    txt_sucursal.Tag = suc.suc_numero;
                    txt_sucursal.Value = suc.suc_numero;
                    txt_sucursal_desc.Text = suc.suc_descripcion;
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
            // For example, typing 5 over a Tag of 3 triggers a search, whose result then
            // overwrites the number, the Tag and the description.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                var suc = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);
                txt_sucursal.Tag = suc.suc_numero;
                txt_sucursal.Value = suc.suc_numero;
                txt_sucursal_desc.Text = suc.suc_descripcion;
            }
        }
        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the client picker only while the field is enabled; any other key goes to
            // the Enter-only handler.
            if (e.KeyCode == Keys.F5 && !e.Alt & !e.Control & !e.Shift && txt_cliente.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                var cliente = clscom.Lista_Clientes();
                if (cliente.encontrado == 1)
                {
                    txt_cliente.Tag = cliente.cliente_num;
                    txt_cliente.Value = cliente.cliente_num;
                    txt_cliente_nombre.Text = cliente.cliente_nombre;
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
            // This is the same Tag check as for the branch, but the search is awaited, so the Tag
            // and name update only after the server replies.
            if (Mycls.tolng(txt_cliente.Tag) != Mycls.tolng(txt_cliente.Value))
            {
                var cliente = await clscom.Search_Cliente(txt_cliente.Value, true);
                txt_cliente.Tag = cliente.cliente_num;
                txt_cliente.Value = cliente.cliente_num;
                txt_cliente_nombre.Text = cliente.cliente_nombre;
            }
        }
    }
}
