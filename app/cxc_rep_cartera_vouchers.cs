/*
 * Collects a client, a branch, a cut-off date and a printer, then prints a receivables report
 * through sam3_apiclass. When the form is shown, it loads the branch table and the printer list
 * from the server. Key handlers map Esc to close, F10 to print and F5 to the pick lists. The
 * Validated handlers turn typed numbers into names, and each field's Tag keeps the last number
 * that was resolved, so a lookup runs only when the value changes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class cxc_rep_cartera_vouchers : Form
    {
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Set in the Shown handler only when the init call returns a valid response; the branch F5
        /// list and branch validation both read it.
        /// </summary>
        private DataTable dt_sucursales;

        public cxc_rep_cartera_vouchers()
        {
            InitializeComponent();
        }

        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            // Restores the position that FormClosed stores under this form's Name with the keys
            // "left" and "top".
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            loadcircle.Stop();
        }

        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            // Only an unmodified Esc counts. KeyPreview is on, so the form sees the key before the
            // focused control does. While the printer drop-down is open, the key is consumed
            // without closing the form.
            if ((e.KeyCode == Keys.Escape) && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (!combo_impresora.DroppedDown)
                {
                    this.cmd_cancelar.PerformClick();
                }
            }
            else if ((e.KeyCode == Keys.F10) && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                this.cmd_imprimir.PerformClick();
            }
        }

        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            // Tag gets the same date as Value, matching the Tag-as-last-value pattern the other
            // inputs use.
            txt_fecha2.Value = DateTime.Now.Date;
            txt_fecha2.Tag = DateTime.Now.Date;

            // The branch table and the printer list are filled only if this response is valid.
            mod_apiresp x = await clscom.Api_Get("srv_cxc", "cxc_rep_clientes_init", "", true, e_servidor.local);
            if (x.valido)
            {
                var o = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(x.content);

                //Sucursales.
                dt_sucursales = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(o["mant_sucursales"].ToString());
                
                //Cargar impresoras.
                clscom.App_CargarImpresoras(combo_impresora);
            }
            
            CargarListas();
        }

        private void CargarListas()
        {

        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            // Disables every top-level control while printing so the report cannot be started
            // twice; the lines after the catch re-enable them whether printing succeeded or
            // failed.
            enablecontrols(false);
            loadcircle.Start();
            try
            {
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                int sucursal = Mycls.toint(txt_sucursal.Value);
                long cliente = Mycls.tolng(txt_cliente.Value);

                string file = "cxc_reps_cartera_vouchers";
                // For example, client 15 and branch 2 give "cliente=15&suc=2&fecha2=" followed by
                // the date formatted as year-month-day.
                string param = "cliente=" + cliente.ToString() + "&suc=" + sucursal.ToString() + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");

                clscom.Report_Init("srv_cxc", file, param, "tmp_cxc_cartera", "", "", "");
                ////Parámetros...
                clscom.Report_Addparam("periodo", " AL " + fecha2.ToString("dd/MM/yyyy"));
                // Branch and client captions are added only for values above zero; a zero filter
                // adds no caption.
                if (sucursal > 0) { clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text); }
                if (cliente > 0) { clscom.Report_Addparam("cliente", txt_cliente_nombre.Text); }

                //Imprimir
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
            }
            catch (Exception f)
            {
                // Any failure above, including the printing call, is reported here instead of
                // propagating out of the click handler.
                clscom.msgerror_ex(f, "", "");
            }

            loadcircle.Stop();
            enablecontrols(true);
        }
        private void enablecontrols(bool value)
        {
            // Covers only the form's direct children; nested controls follow their parent's
            // Enabled state.
            foreach (Control i in this.Controls)
            {
                i.Enabled = value;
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
            if ((e.KeyCode == Keys.F5) && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_mant_sucursales_mini x = clscom.Lista_SucursalesDT(dt_sucursales);
                if (x.encontrado == 1)
                {
                    txt_sucursal.Tag = x.suc_numero;
                    txt_sucursal.Value = x.suc_numero;
                    txt_sucursal_desc.Text = x.suc_descripcion;
                    // The TAB moves focus on and fires Validated; because Tag already equals
                    // Value, no second lookup runs.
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
            // Tag holds the last resolved branch number, so the search runs only after the user
            // types a different one. The field is then overwritten with the number the search
            // returns.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                SamServer.mod_mant_sucursales_mini x = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);

                txt_sucursal.Tag = x.suc_numero;
                txt_sucursal.Value = x.suc_numero;
                txt_sucursal_desc.Text = x.suc_descripcion;
            }
        }

        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the client list only while the field is enabled; any other key goes to the
            // Enter-only key handler.
            if ((e.KeyCode == Keys.F5) && !e.Alt && !e.Control && !e.Shift && txt_cliente.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                SamServer.mod_cxc_clientes_mini x = clscom.Lista_Clientes();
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
            if (Mycls.tolng(txt_cliente.Tag) != Mycls.tolng(txt_cliente.Value))
            {
                // Tag, Value and name are assigned only after the awaited search completes, so
                // until then the field shows the typed number with the old name.
                SamServer.mod_cxc_clientes_mini x = await clscom.Search_Cliente(txt_cliente.Value, true);
                txt_cliente.Tag = x.cliente_num;
                txt_cliente.Value = x.cliente_num;
                txt_cliente_nombre.Text = x.cliente_nombre;
            }
        }
    }
}
