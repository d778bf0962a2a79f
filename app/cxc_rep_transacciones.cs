/*
 * Collects a transaction type, an optional client and branch, a date range, a note subtype and a
 * printer, then has the server build the transaction report and sends it to the chosen printer. On
 * Shown both dates start at today, one API call returns the branch and note-type tables, and the
 * lists are filled; each change of transaction type rebuilds the note-type list filtered by that
 * type's code. Each input's Tag holds its last accepted value, so the Validated handlers only look
 * things up again when the value really changed. The window position is read from user settings on
 * Load and written back on close.
 */
using C1.Win.C1Input;
using System;
using System.Data;
using System.Windows.Forms;
using SamServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public partial class cxc_rep_transacciones
    {
        /// <summary>
        /// Filled in Shown from "mant_sucursales"; stays null when the init call fails, and both
        /// branch lookups read it.
        /// </summary>
        private DataTable dt_sucursales;
        /// <summary>
        /// Filled in Shown from "cxc_tiponotas"; CargarTipoNotas checks for null, so only the blank
        /// entry appears when the init call failed.
        /// </summary>
        private DataTable dt_tiponotas;
        private sam3_apiclass clscom = new sam3_apiclass();

        public cxc_rep_transacciones()
        {
            InitializeComponent();
        }

        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            // The current Left and Top are the defaults used when no saved position exists.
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
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                // While the transaction or printer list is dropped down, Escape is consumed but
                // the form stays open.
                if (!combo_transaccion.DroppedDown && !combo_impresora.DroppedDown)
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true; e.Handled = true;  // ignora la tecla
                cmd_imprimir.PerformClick();
            }
        }

        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            // Tag is set equal to Value so that txt_fecha1_Validated sees no change until the user
            // edits the date.
            txt_fecha1.Value = DateTime.Now.Date;
            txt_fecha1.Tag = DateTime.Now.Date;

            txt_fecha2.Value = txt_fecha1.Value;
            txt_fecha2.Tag = txt_fecha1.Value;

            // On failure both tables stay null and no printers are loaded, but the lists below are
            // still filled.
            mod_apiresp apiResult = await clscom.Api_Get("srv_cxc", "cxc_rep_clientes_init", "", true);
            if (apiResult.valido)
            {
                JObject resContent = JsonConvert.DeserializeObject<JObject>(apiResult.content);
                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(resContent["mant_sucursales"].ToString());
                dt_tiponotas = JsonConvert.DeserializeObject<DataTable>(resContent["cxc_tiponotas"].ToString());
                clscom.App_CargarImpresoras(combo_impresora);
            }

            // CargarListas must run first, because it sets SelectedIndex to 0 and CargarTipoNotas
            // reads the code of the selected transaction.
            CargarListas();
            CargarTipoNotas();
        }
        private void CargarListas()
        {
            combo_transaccion.ClearItems();
            // Each item is "text;code": column 0 is shown and hidden column 1 holds the code sent
            // as tipo and matched against cxctnot_tipo.
            combo_transaccion.AddItem("PAGOS DE CLIENTES;PAG");
            combo_transaccion.AddItem("NOTAS DE CREDITO;CRE");
            combo_transaccion.AddItem("NOTAS DE DEBITO;DEB");

            combo_transaccion.Splits[0].DisplayColumns[0].Width = 120;
            combo_transaccion.Splits[0].DisplayColumns[1].Visible = false;
            combo_transaccion.SelectedIndex = 0;
        }

        public void CargarTipoNotas()
        {
            try
            {
                // With no selected row this call throws, and the catch below reports the error.
                string letra = combo_transaccion.Columns[1].CellValue(combo_transaccion.SelectedIndex).ToString();

                combo_tiponota.ClearItems();
                // The blank first entry has an empty code and means no note-type filter;
                // cmd_imprimir then sends an empty tipocrdb and adds no tipocrdb report parameter.
                combo_tiponota.AddItem(";");
                if (dt_tiponotas != null)
                {
                    foreach (DataRow registro in dt_tiponotas.Rows)
                    {
                        if(registro["cxctnot_tipo"].ToString() == letra)
                        {
                            // A row with abreviacion "AB" and descripcion "XYZ" shows as "[AB]
                            // XYZ" and carries the code "AB".
                            combo_tiponota.AddItem("[" + registro["cxctnot_abreviacion"].ToString() + "] " + registro["cxctnot_descripcion"].ToString() + ";" + registro["cxctnot_abreviacion"].ToString());
                        }
                    }
                    // After the blank entry the count is at least 1, so this branch runs whenever
                    // the table exists, and selection returns to the blank entry.
                    if (combo_tiponota.ListCount > 0)
                    {
                        combo_tiponota.Splits[0].DisplayColumns[1].Visible = false;
                        combo_tiponota.SelectedIndex = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            // The controls are re-enabled after the catch, so the form is usable again even when
            // building or printing the report throws.
            enablecontrols(false);
            loadcircle.Start();
            try
            {
                DateTime fecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                string tipo = combo_transaccion.Columns[1].CellValue(combo_transaccion.SelectedIndex).ToString();
                int suc_numero = Mycls.toint(txt_sucursal.Value);
                long cliente = Mycls.tolng(txt_cliente.Value);
                string tipocrdb = combo_tiponota.Columns[1].CellValue(combo_tiponota.SelectedIndex).ToString();
                string api_url = "cxc_reps_transacciones_res";
                // With PAG, no client, no branch and no note type, this gives
                // "tipo=PAG&cliente=0&suc=0&tipocrdb=", followed by both dates as yyyy-MM-dd.
                string api_params = "tipo=" + tipo + "&cliente=" + cliente.ToString() + "&suc=" + suc_numero.ToString() + "&tipocrdb=" + tipocrdb;
                api_params += "&fecha1=" + fecha1.ToString("yyyy-MM-dd") + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                clscom.Report_Init("srv_cxc", api_url, api_params, "cxc_notas");
                clscom.Report_Addparam("periodo", fecha1.ToString("dd/MM/yyyy") + " AL " + fecha2.ToString("dd/MM/yyyy"));
                // A zero branch or client means no filter, so its label is added only when a value
                // above zero was entered.
                if (suc_numero > 0 ) { clscom.Report_Addparam("sucursal", this.txt_sucursal_desc.Text); }
                if (cliente > 0) { clscom.Report_Addparam("cliente", this.txt_cliente_nombre.Text); }
                if (tipocrdb != "" ) { clscom.Report_Addparam("tipocrdb", this.combo_tiponota.Text); }
                // The printer name comes from column 0 of the selected printer row.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString());
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
            enablecontrols(true);
        }

        private void enablecontrols(bool value)
        {
            // Only the form's direct children are toggled, and every control here is one of them.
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
            // When the start date differs from its Tag, the end date is replaced by
            // Mycls.dateendofmonth of the new start date, which overwrites an end date the user
            // set earlier.
            if (Mycls.todate(txt_fecha1.Tag) != Mycls.todate(txt_fecha1.Value))
            {
                txt_fecha1.Value = Mycls.todate(txt_fecha1.Value);
                txt_fecha2.Value = Mycls.dateendofmonth(txt_fecha1.Value);
                txt_fecha1.Tag = txt_fecha1.Value;
            }
        }

        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                // The F5 picker searches the cached branch table; when a pick is made, Tag, value
                // and description are set together so txt_sucursal_Validated skips a second
                // lookup, and TAB moves on.
                mod_mant_sucursales_mini x = clscom.Lista_SucursalesDT(dt_sucursales);
                if (x.encontrado == 1)
                {
                    txt_sucursal.Tag = x.suc_numero;
                    txt_sucursal.Value = x.suc_numero;
                    this.txt_sucursal_desc.Text = x.suc_descripcion;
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
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                // The lookup result's number and description replace what was typed, whether or
                // not a match was found.
                mod_mant_sucursales_mini x = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value);
                txt_sucursal.Tag = x.suc_numero;
                txt_sucursal.Value = x.suc_numero;
                this.txt_sucursal_desc.Text = x.suc_descripcion;
            }
        }

        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the picker only while the field is enabled.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_cliente.Enabled)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                mod_cxc_clientes_mini x = clscom.Lista_Clientes();
                if (x.encontrado == 1)
                {
                    txt_cliente.Tag = x.cliente_num;
                    txt_cliente.Value = x.cliente_num;
                    this.txt_cliente_nombre.Text = x.cliente_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                // Unlike the branch field, every other key goes to the Enter-only key handler.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }
        private async void txt_cliente_Validated(object sender, EventArgs e)
        {
            if (Mycls.tolng(txt_cliente.Tag) != Mycls.tolng(txt_cliente.Value))
            {
                // Tag and name are updated only after the awaited lookup returns.
                mod_cxc_clientes_mini x = await clscom.Search_Cliente(txt_cliente.Value);

                txt_cliente.Tag = x.cliente_num;
                txt_cliente.Value = x.cliente_num;
                this.txt_cliente_nombre.Text = x.cliente_nombre;
            }
        }

        private void combo_transaccion_RowChange(object sender, EventArgs e)
        {
            // Rebuilding the list also resets the note-type selection to the blank entry.
            CargarTipoNotas();
        }
    }
}
