/*
 * Lets the user pick filters for a customer listing and send them to the report service. When the
 * form is shown, it fills the fixed lists and printers and sets default dates, then awaits one
 * server call that supplies customer types and a permission code. Row changes on the report and
 * limit combos show or hide the date and group inputs. Printing builds a query string from the
 * selections, picks a server routine by the report text and prints to the chosen printer. The
 * vendor code and name stay matched through an F5 picker or through validation, with Tag holding
 * the last resolved code.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace sam3_api
{
	public partial class cxc_rep_clientes : Form
    {
        public cxc_rep_clientes()
        {
            InitializeComponent();
        }
        private tormerix.sam_button cmd_imprimir;
        private tormerix.sam_button cmd_cancelar;
        /// <summary>
        /// Shared helper for API calls, printer lists, message boxes and the report pipeline used
        /// by the print handler.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Stays empty unless the init call on Shown succeeds; it is read again each time a report
        /// is printed.
        /// </summary>
        private string m_permiso_exportreps = "";

        private void cxc_rep_clientes_Load(System.Object sender, System.EventArgs e)
        {
            // Reads the position saved in FormClosed under the same form Name keys; the current
            // Left and Top are the defaults when nothing is stored yet.
            this.Left = Convert.ToInt32(sam3_core.GetSettingUsrInt(this.Name, "left", this.Left));
            this.Top = Convert.ToInt32(sam3_core.GetSettingUsrInt(this.Name, "top", this.Top));
            // The spinner stays idle until Shown starts it for the async load.
            loadcircle.Stop();
        }

        private void cxc_rep_clientes_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cxc_rep_clientes_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Escape) & !e.Alt & !e.Shift & !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // An open dropdown in any of these three combos swallows Escape without closing
                // the form, so a first Escape only dismisses the list.
                if (!combo_reporte.DroppedDown & !combo_tipocliente.DroppedDown & !combo_impresora.DroppedDown)
                    cmd_cancelar.PerformClick();
            }
            else if ((e.KeyCode == Keys.F10) & !e.Alt & !e.Shift & !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        /// <summary>
        /// The local lists and dates are set before the await, so the form is usable while the
        /// request runs. The printer list is loaded before the request and loaded again after a
        /// valid reply.
        /// </summary>
        private async void cxc_rep_clientes_Shown(System.Object sender, System.EventArgs e)
        {
            loadcircle.Start();
            CargarListas();
            clscom.App_CargarImpresoras(combo_impresora);
            txt_fecha1.Value = Mycls.datebeginofmonth(DateTime.Now.Date);
            txt_fecha2.Value = Mycls.dateendofmonth(DateTime.Now.Date);
            var x = await clscom.Api_Get("srv_cxc", "cxc_rep_clientes_init", "");
            if (x.valido)
            {
                var y = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(x.content);
                CargarTipoClientes((Newtonsoft.Json.Linq.JArray)y["cxc_tipclientes"]);
                clscom.App_CargarImpresoras(combo_impresora);
                // Takes PERMISO_EXPORTREPS from the first element of the config array in the
                // reply.
                m_permiso_exportreps = y["config"].First["PERMISO_EXPORTREPS"].ToString();
            }
            loadcircle.Stop();
        }

        private void CargarListas()
        {
            this.combo_reporte.ClearItems();
            this.combo_reporte.AddItem("LISTADO GENERAL");
            this.combo_reporte.AddItem("LISTADO RESUMIDO");
            this.combo_reporte.AddItem("LISTADO POR VENDEDOR");
            this.combo_reporte.AddItem("LISTADO DE CUMPLEAÑEROS");
            combo_reporte.Splits[0].DisplayColumns[0].Width = 220;
            this.combo_reporte.SelectedIndex = 0;
            this.combo_tdocumento.ClearItems();
            this.combo_tdocumento.AddItem("TODOS;");
            this.combo_tdocumento.AddItem("CEDULA;C");
            this.combo_tdocumento.AddItem("RUC;R");
            this.combo_tdocumento.AddItem("PASAPORTE;P");
            combo_tdocumento.Splits[0].DisplayColumns[0].Width = 100;
            combo_tdocumento.Splits[0].DisplayColumns[1].Visible = false;
            this.combo_tdocumento.SelectedIndex = 0;
            this.combo_limite.ClearItems();
            this.combo_limite.AddItem("TODOS LOS CLIENTES ENCONTRADOS;0");
            this.combo_limite.AddItem("5,000 CLIENTES;5000");
            this.combo_limite.AddItem("10,000 CLIENTES;10000");
            this.combo_limite.AddItem("20,000 CLIENTES;20000");
            this.combo_limite.AddItem("30,000 CLIENTES;30000");
            this.combo_limite.AddItem("40,000 CLIENTES;40000");
            this.combo_limite.AddItem("60,000 CLIENTES;60000");
            combo_limite.Splits[0].DisplayColumns[0].Width = 220;
            combo_limite.Splits[0].DisplayColumns[1].Visible = false;
            this.combo_limite.SelectedIndex = 0;
        }

        /// <summary>
        /// The leading ";0" row is a blank entry with code 0, which the print handler treats as no
        /// type filter. A row with num 3 and description A becomes "03  A;3". If the array is
        /// empty, only that blank row is added, and the widths and selection are left unset.
        /// </summary>
        private void CargarTipoClientes(Newtonsoft.Json.Linq.JArray jsondata)
        {
            combo_tipocliente.ClearItems();
            combo_tipocliente.AddItem(";0");
            if (jsondata.Count > 0)
            {
                foreach (Newtonsoft.Json.Linq.JToken jitem in jsondata)
                    combo_tipocliente.AddItem(Mycls.toint(jitem["cxctp_num"]).ToString("00") + "  " + jitem["cxctp_desc"].ToString() + ";" + jitem["cxctp_num"].ToString());
                combo_tipocliente.Splits[0].DisplayColumns[0].Width = 250;
                combo_tipocliente.Splits[0].DisplayColumns[1].Visible = false;
                combo_tipocliente.SelectedIndex = 0;
            }
        }

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void EventoSimple_KeyDown(Object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
        {
            // If a limit is set, the group number must be at least 1. For example, limit 5000 with
            // group 2 sends "&limit=5000&offset=2", with the group value passed as it stands.
            long nolimit = Mycls.tolng(combo_limite.Columns[1].CellValue(combo_limite.SelectedIndex));
            if (nolimit > 0 & Mycls.toint(txt_grupo.Value) <= 0)
            { clscom.msgexcl("# de grupo de registros no puede ser cero o negativo.", ""); return; }
            loadcircle.Start();
            // Disabling the button blocks a second click during printing. It is re-enabled after
            // the catch, so a failure does not leave it disabled.
            cmd_imprimir.Enabled = false;
            try
            {
                string strtr = "";
                int nTipoCliente = Mycls.toint(combo_tipocliente.Columns[1].CellValue(combo_tipocliente.SelectedIndex));
                string strdoc = combo_tdocumento.Columns[1].CellValue(combo_tdocumento.SelectedIndex).ToString();
                long nvend = Mycls.tolng(txt_vendedor.Value);
                DateTime dfecha1 = Mycls.todate(txt_fecha1.Value);
                DateTime dfecha2 = Mycls.todate(txt_fecha2.Value);
                bool nversqlreport = sam3_core.PermisoLeerEspecifico(m_permiso_exportreps, e_permiso.e_perm_cons);
                // The choice goes by the displayed report text. The general and birthday listings
                // share one routine and differ only by the cumple flag.
                if (combo_reporte.Columns[0].CellValue(combo_reporte.SelectedIndex).ToString() == "LISTADO GENERAL" || combo_reporte.Columns[0].CellValue(combo_reporte.SelectedIndex).ToString() == "LISTADO DE CUMPLEAÑEROS")
                    strtr = "cxc_rep_clientes_normal";
                else if (combo_reporte.Columns[0].CellValue(combo_reporte.SelectedIndex).ToString() == "LISTADO RESUMIDO")
                    strtr = "cxc_rep_clientes_resumido";
                else if (combo_reporte.Columns[0].CellValue(combo_reporte.SelectedIndex).ToString() == "LISTADO POR VENDEDOR")
                    strtr = "cxc_rep_clientes_xvend";
                int ncumpl = combo_reporte.Columns[0].CellValue(combo_reporte.SelectedIndex).ToString() == "LISTADO DE CUMPLEAÑEROS" ? 1 : 0;
                // Sample result: "tipo=3&vend=0&cumple=0&tdoc=C", then "&limit=0&offset=1". The
                // date pair is inserted only for the birthday listing.
                string str = "tipo=" + nTipoCliente + "&vend=" + nvend + "&cumple=" + ncumpl + "&tdoc=" + strdoc;
                if (ncumpl == 1)
                    str += "&fecha1=" + dfecha1.ToString("yyyy-MM-dd") + "&fecha2=" + dfecha2.ToString("yyyy-MM-dd");
                str += "&limit=" + nolimit + "&offset=" + txt_grupo.Value;
                clscom.Report_Init("srv_cxc", strtr, str, "cxc_clientes", "", "", "");
                // The type caption is sent only when a real type is selected. The vendor name is
                // always sent, even when it is empty.
                if (nTipoCliente > 0)
                    clscom.Report_Addparam("tipocliente", combo_tipocliente.Columns[0].CellValue(combo_tipocliente.SelectedIndex).ToString());
                clscom.Report_Addparam("vendedor", txt_vendedor_nombre.Text);
                clscom.Report_AddConfig("resultado", "registros");
                if (ncumpl == 1)
                    clscom.Report_Addparam("periodo", dfecha1.ToString("dd/MM/yyyy") + " AL " + dfecha2.ToString("dd/MM/yyyy"));
                // The printer is taken from the first column of the selected row. The permission
                // result is passed along as a flag.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", nversqlreport, true);
            }
            catch (Exception ex)
            { clscom.msgerror_ex(ex); }
            cmd_imprimir.Enabled = true;
            loadcircle.Stop();
        }

        private void combo_reporte_RowChange(System.Object sender, System.EventArgs e)
        {
            // The date range matters only for the birthday listing, so it is visible only then.
            bool visiblepanel = combo_reporte.Columns[0].CellValue(combo_reporte.SelectedIndex).ToString() == "LISTADO DE CUMPLEAÑEROS";
            label_fecha1.Visible = visiblepanel;
            label_fecha2.Visible = visiblepanel;
            txt_fecha1.Visible = visiblepanel;
            txt_fecha2.Visible = visiblepanel;
        }

        private void combo_limite_RowChange(System.Object sender, System.EventArgs e)
        {
            // The group input is relevant only when a numeric limit is chosen. Hiding it does not
            // reset its value.
            if (Mycls.tolng(combo_limite.Columns[1].CellValue(combo_limite.SelectedIndex)) > 0)
            {
                label_grupo.Visible = true;
                txt_grupo.Visible = true;
            }
            else
            {
                label_grupo.Visible = false;
                txt_grupo.Visible = false;
            }
        }

        private void txt_vendedor_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F5 opens the employee picker unless the field is read-only. On a match, it sets the
            // code, Tag and name, then tabs on. With no match, the key is still consumed.
            if (e.KeyCode == Keys.F5 & !e.Alt & !e.Control & !e.Shift & !txt_vendedor.ReadOnly)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                SamServer.mod_rol_empleados_mini ret = clscom.Lista_Empleados(true, false);
                if (ret.encontrado == 1)
                {
                    txt_vendedor.Value = ret.empl_numero;
                    txt_vendedor.Tag = ret.empl_numero;
                    txt_vendedor_nombre.Text = ret.empl_nombre_comp;
                    SendKeys.Send("{TAB}");
                    return;
                }
            }
            else
                sam3_core.KeysProcessEvent(sender, e, true);
        }

        private async void txt_vendedor_Validated(System.Object sender, System.EventArgs e)
        {
            // Tag holds the code that was last resolved, so the lookup runs only after the user
            // changes the value. The search result replaces both the code and the name, and Tag is
            // then synced to the final code.
            if (Mycls.tolng(txt_vendedor.Tag) != Mycls.tolng(txt_vendedor.Value))
            {
                var ret = await clscom.Search_Empleado(txt_vendedor.Value, true, false);
                txt_vendedor.Value = ret.empl_numero;
                txt_vendedor_nombre.Text = ret.empl_nombre_comp;
            }
            txt_vendedor.Tag = Mycls.tolng(txt_vendedor.Value);
        }
    }
}
