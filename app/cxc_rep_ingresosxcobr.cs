/*
 * Collects filters for a report (branch, cash account, customer, date range, payment type,
 * retentions flag, printer) and sends them to the srv_cxc report service. On Shown, one server
 * call fills the branch, cash-account and payment-type tables. The F5 and Validated handlers then
 * resolve typed codes against those tables, or against the server for customers. Each code field
 * keeps its last resolved code in Tag, and Validated looks the code up again only when the field's
 * content differs from that Tag. Printing builds a query string and display labels from the fields
 * and runs the report on the chosen printer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1List;
using SamServer;
using Newtonsoft;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using sam3_resources;
namespace sam3_api
{
    public partial class cxc_rep_ingresosxcobr : Form
    {
        public cxc_rep_ingresosxcobr()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shared helper for every server call, lookup dialog and report step on this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Filled in Shown from one server response; they stay unset if that response is not valid.
        /// </summary>
        DataTable   dt_sucursales,
                    dt_tipopagos,
                    dt_cajas;

        /// <summary>
        /// The empty Tags give the cash-account and payment-type Validated handlers a blank
        /// starting code; txt_tipopago_Validated calls Tag.ToString() directly, so its Tag must be
        /// set before it first runs.
        /// </summary>
        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            loadcircle.Stop();
            txt_caja.Tag = "";
            txt_tipopago.Tag = "";
        }

        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control. Escape is
        /// consumed but leaves the form open while the printer list is dropped down, so it only
        /// closes the list.
        /// </summary>
        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                if (!combo_impresora.DroppedDown) cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        /// <summary>
        /// Both dates start at today, and their Tags hold the same value so txt_fecha1_Validated
        /// sees no change on the first focus exit. Printers are loaded only when the init call is
        /// valid.
        /// </summary>
        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            txt_fecha1.Value = DateTime.Now.Date;
            txt_fecha1.Tag = DateTime.Now.Date;
            txt_fecha2.Value = txt_fecha1.Value;
            txt_fecha2.Tag = txt_fecha1.Value;
            mod_apiresp apires = await clscom.Api_Get("srv_cxc", "cxc_rep_clientes_init", "cajas=1&tipopagos=1");
            if (apires.valido)
            {
                var jcli = JsonConvert.DeserializeObject<JObject>(apires.content);
                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(jcli["mant_sucursales"].ToString());
                dt_cajas = JsonConvert.DeserializeObject<DataTable>(jcli["caja_cuentas"].ToString());
                dt_tipopagos = JsonConvert.DeserializeObject<DataTable>(jcli["cxc_tippagos"].ToString());
                clscom.App_CargarImpresoras(combo_impresora);
            }

            CargarListas();
        }

        void CargarListas()
        {
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Every control is disabled and the spinner runs for the whole print. The catch shows any
        /// error and does not rethrow, so the controls are re-enabled on both success and failure.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            enablecontrols(false);
            loadcircle.Start();
            try
            {
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                Int32 suc = Mycls.toint(txt_sucursal.Value);
                Int64 cli = Mycls.tolng(txt_cliente.Value);

                string reportname = "cxc_reps_ingresosxcobranza";
                // Example: branch 2, no customer, blank cash account and payment type, switch off
                // gives "suc=2&cliente=0&caja=&tipopag=&fecha1=…&fecha2=…&incluyerets=0", with
                // dates in yyyy-MM-dd. A zero or blank value is still sent.
                string xparams = "suc=" + suc.ToString() + "&cliente="+cli.ToString();
                xparams += "&caja=" + txt_caja.Text + "&tipopag=" + txt_tipopago.Text;
                xparams+= "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                xparams += "&incluyerets=" + ((switch_inclrets.Checked || txt_tipopago.Text != "") ? "1" : "0");

                clscom.Report_Init("srv_cxc", reportname, xparams, "cxc_pagos");
                clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
                // Labels are added only for filters that are set; zero and blank mean no filter.
                if (suc > 0) clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
                if (cli > 0) clscom.Report_Addparam("cliente", txt_cliente_nombre.Text);
                if (txt_caja.Text != "") clscom.Report_Addparam("caja", txt_caja_desc.Text);
                if (txt_tipopago.Text != "") clscom.Report_Addparam("tipopago", txt_tipopago_desc.Text);
                clscom.Report_Addparam("incluirrets", ((switch_inclrets.Checked || txt_tipopago.Text != "") ? "SI" : "NO"));

                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex); 
            }
            loadcircle.Stop();
            enablecontrols(true);
            
        }

        /// <summary>
        /// Toggles each direct child of the form, including both buttons, so a second print cannot
        /// start while one runs.
        /// </summary>
        void enablecontrols(bool value)
        {
            foreach (Control ctrl in Controls)
            {
                ctrl.Enabled = value;
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void EventoSimpleSoloEnter_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Acts only when the start date differs from the last one accepted. The end date is then
        /// set to whatever dateendofmonth returns for the new start, and the Tag update stops the
        /// same edit from triggering this again.
        /// </summary>
        private void txt_fecha1_Validated(object sender, EventArgs e)
        {
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha1.Value = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                txt_fecha1.Tag = txt_fecha1.Value;
            }
        }

        /// <summary>
        /// F5 picks from the cached branch table. Tag and Value are set together so Validated sees
        /// no change, and TAB moves focus on. Other keys go to the shared key handler.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                mod_mant_sucursales_mini listasuc = clscom.Lista_SucursalesDT(dt_sucursales);
                if (listasuc.encontrado==1)
                {
                    txt_sucursal.Tag = listasuc.suc_numero;
                    txt_sucursal.Value = listasuc.suc_numero;
                    txt_sucursal_desc.Text = listasuc.suc_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e);
            }

        }

        /// <summary>
        /// Looks the branch up again only when Value differs from the last resolved number. All
        /// three fields take the search result, so the shown code and description always come from
        /// the table lookup.
        /// </summary>
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                mod_mant_sucursales_mini suc = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value);
                txt_sucursal.Tag = suc.suc_numero;   
                txt_sucursal.Value = suc.suc_numero;
                txt_sucursal_desc.Text = suc.suc_descripcion;
            }
        }

        /// <summary>
        /// F5 is honoured only while the field is enabled. Customers are listed by the API helper
        /// rather than from a cached table. Other keys get Enter-only handling.
        /// </summary>
        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_cliente.Enabled)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                mod_cxc_clientes_mini listaxcliente = clscom.Lista_Clientes();
                if (listaxcliente.encontrado==1)
                {
                    txt_cliente.Tag = listaxcliente.cliente_num;
                    txt_cliente.Value = listaxcliente.cliente_num;
                    txt_cliente_nombre.Text = listaxcliente.cliente_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// The lookup is awaited, so Tag and the name are written only after the server answers.
        /// </summary>
        private async void txt_cliente_Validated(object sender, EventArgs e)
        {
            if (Mycls.tolng(txt_cliente.Tag) != Mycls.tolng(txt_cliente.Value))
            {
                mod_cxc_clientes_mini cli = await clscom.Search_Cliente(txt_cliente.Value,true);
                txt_cliente.Tag = cli.cliente_num;
                txt_cliente.Value = cli.cliente_num;
                txt_cliente_nombre.Text = cli.cliente_nombre;
            }
        }

        /// <summary>
        /// Only Handled is set here, not SuppressKeyPress. The dialog is disposed whether or not a
        /// cash account was picked.
        /// </summary>
        private void txt_caja_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true; 
                caja_lista_cajasdt f = new caja_lista_cajasdt(dt_cajas, null);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    txt_caja.Tag = f.m_return.caja_cuenta;
                    txt_caja.Text = f.m_return.caja_cuenta;
                    txt_caja_desc.Text = f.m_return.caja_descripcion;
                    SendKeys.Send("{TAB}");
                }
                f.Dispose();
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// A null or empty Tag counts as "", so a blank field with the initial Tag does not trigger
        /// a lookup.
        /// </summary>
        private void txt_caja_Validated(object sender, EventArgs e)
        {
            if ((Mycls.isstrnullempty(txt_caja.Tag) ? "" : txt_caja.Tag.ToString()) != txt_caja.Text)
            {
                mod_caja_cuentas_mini m = clscom.Search_CajaDT(dt_cajas, txt_caja.Text);
                txt_caja.Tag = m.caja_cuenta;
                txt_caja.Text = m.caja_cuenta;
                txt_caja_desc.Text = m.caja_descripcion;
            }
        }

        /// <summary>
        /// Works like the branch picker, but over the cached payment-type table, keyed by its
        /// abbreviation.
        /// </summary>
        private void txt_tipopago_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                mod_cxc_tippagos listatrans = clscom.Lista_CxCTipoPagoDT(dt_tipopagos);
                if (listatrans.encontrado==1)
                {
                    txt_tipopago.Tag = listatrans.cxctp_abrv;
                    txt_tipopago.Text = listatrans.cxctp_abrv;
                    txt_tipopago_desc.Text = listatrans.cxctp_desc;
                    SendKeys.Send("{TAB}");
                }

            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e);
            }

        }

        /// <summary>
        /// Compares against the abbreviation stored in Tag and resolves it again only on a change,
        /// writing the abbreviation and description back from the table.
        /// </summary>
        private void txt_tipopago_Validated(object sender, EventArgs e)
        {
            if (txt_tipopago.Tag.ToString() != txt_tipopago.Text)
            {
                mod_cxc_tippagos m = clscom.Search_CxCTipoPagoDT(dt_tipopagos, txt_tipopago.Text);
                txt_tipopago.Tag = m.cxctp_abrv;
                txt_tipopago.Text = m.cxctp_abrv;
                txt_tipopago_desc.Text = m.cxctp_desc;
            }
        }
    }
}
