/*
 * Collects a report type, seller, branch, cut-off date and printer, then builds a
 * customer-portfolio report on the server and prints it. When the form is shown, the server sends
 * the branch table and the printer list is loaded. The print handler makes four staged requests to
 * the same server program, marked START, CXC, CHE and DEV, in that order. It then passes END to
 * Report_Init and prints the result. The branch and seller boxes keep their last resolved number
 * in Tag, so a lookup runs only when the typed value differs from it.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class cxc_rep_cartera_vend
    {
        /// <summary>
        /// Shared helper that makes every server call, opens the lookup lists and builds and prints
        /// the report.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Filled only when the init request in the Shown handler succeeds; the F5 branch list and
        /// the branch validation both read it.
        /// </summary>
        DataTable dt_sucursales;
        /// <summary>
        /// Start time of the current print run, used for the elapsed-time message.
        /// </summary>
        DateTime m_inicio;

        public cxc_rep_cartera_vend()
        {
            InitializeComponent();
        }

        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            // Restores the position saved in FormClosed under this form's Name, falling back to
            // the designer position.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            loadcircle.Stop();
            // Matches the initial Value of 0, so leaving the seller box still at 0 triggers no
            // employee search.
            txt_vendedor.Tag = 0;
        }

        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Escape and F10 before the focused control does;
            // Escape only cancels when the printer list is closed, but the key is swallowed either
            // way.
            if (e.KeyCode == Keys.Escape && (e.Alt == false) && (e.Shift == false) && (e.Control == false))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (combo_impresora.DroppedDown == false)
                    cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && (e.Alt == false) && (e.Shift == false) && (e.Control == false))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            // Inicializar datos
            txt_fecha2.Value = DateTime.Now.Date;
            txt_fecha2.Tag = DateTime.Now.Date;

            // If this request is not valid, dt_sucursales stays unset and no printers are loaded,
            // but the report-type list is still filled below.
            mod_apiresp api_respuesta = await clscom.Api_Get("srv_cxc", "cxc_rep_clientes_init", "", true, e_servidor.central);
            if (api_respuesta.valido == true)
            {
                var rpt = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(api_respuesta.content);
                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(rpt["mant_sucursales"].ToString());
                clscom.App_CargarImpresoras(combo_impresora);
            }


            // carga listas
            CargarListas();
        }

        private void CargarListas()
        {
            combo_tiporeporte.ClearItems();
            // Each item is "display;code", which gives two columns; the hidden second column holds
            // the code that the print handler maps to a server program.
            combo_tiporeporte.AddItem("DETALLADO;DETALLE");
            combo_tiporeporte.AddItem("RESUMIDO;RESUMEN");
            combo_tiporeporte.Splits[0].DisplayColumns[0].Width = 120;
            combo_tiporeporte.Splits[0].DisplayColumns[1].Visible = false;
            // Preselecting the first item means the print handler always finds a selection to
            // read.
            combo_tiporeporte.SelectedIndex = 0;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void cmd_imprimir_Click(object sender, EventArgs e)
        {
            // Disables the inputs and buttons before the first await, so the user cannot start a
            // second run while one is in progress.
            enablecontrols(false);
            try
            {
                // Variables
                string mi_id = combo_tiporeporte.Columns[1].CellValue(combo_tiporeporte.SelectedIndex).ToString();
                // With seller 15 and branch 2, the parameter string becomes
                // "sesionid=<ID>&vend=15&suc=2&fecha2=" followed by the date as yyyy-MM-dd.
                DateTime mi_fecha2 = Mycls.todate(txt_fecha2.Value);
                int mi_sucursal = Mycls.toint(txt_sucursal.Value);
                Int64 mi_vendedor = Mycls.tolng(txt_vendedor.Value);
                string sesionid = clscom.Report_GetUniqueSesion().ToUpper();
                m_inicio = DateTime.Now;
                label_mensaje.Text = "PROCESANDO REPORTE";

                // PROGRAMA
                string mi_prog = "";
                // There are only the two list items, so exactly one of these assignments runs.
                if (mi_id == "DETALLE") mi_prog = "cxc_reps_cartera_vend_det";
                if (mi_id == "RESUMEN") mi_prog = "cxc_reps_cartera_vend_res";

                // Parametros iniciales
                string mi_param = "sesionid=" + sesionid
                                + "&vend=" + mi_vendedor.ToString()
                                + "&suc=" + mi_sucursal.ToString()
                                + "&fecha2=" + mi_fecha2.ToString("yyyy-MM-dd");

                // Inicializar
                if ((await clscom.Api_Get("srv_cxc", mi_prog, mi_param + "&posicion=START", true, e_servidor.central)).valido == false)
                {
                    enablecontrols(true);
                    return;
                }

                // CXC
                label_mensaje.Text = "PROCESANDO REPORTE: CARTERA DE CLIENTES";
                // Each stage sends the same parameters with a different posicion, all under one
                // sesionid. A stage that is not valid re-enables the form and stops, so later
                // stages never run.
                if ((await clscom.Api_Get("srv_cxc", mi_prog, mi_param + "&posicion=CXC", true, e_servidor.central)).valido == false)
                {
                    enablecontrols(true);
                    return;
                }

                // CHEQUES
                label_mensaje.Text = "PROCESANDO REPORTE: CARTERA DE VALORES";
                if ((await clscom.Api_Get("srv_cxc", mi_prog, mi_param + "&posicion=CHE", true, e_servidor.central)).valido == false)
                {
                    enablecontrols(true);
                    return;
                }

                // NOTAS DE CREDITO
                label_mensaje.Text = "PROCESANDO REPORTE: CARTERA DE N/C";
                if ((await clscom.Api_Get("srv_cxc", mi_prog, mi_param + "&posicion=DEV", true, e_servidor.central)).valido == false)
                {
                    enablecontrols(true);
                    return;
                }

                // Procesar los datos
                clscom.Report_Init("srv_cxc", mi_prog, mi_param + "&posicion=END", "tmp_cxc_cartera", "", "", "");

                // Parametros
                clscom.Report_Addparam("periodo", " AL " + mi_fecha2.ToString("dd/MM/yyyy"));
                // A 0 branch or seller adds no caption parameter; the 0 is still sent to the
                // server in mi_param.
                if (mi_sucursal > 0) clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
                if (mi_vendedor > 0) clscom.Report_Addparam("cliente", txt_vendedor_nombre.Text);

                // Imprimir reporte
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);

                // informe
                label_mensaje.Text = "REPORTE INICIADO: " + m_inicio.ToString("HH:mm:ss") + "   FINALIZADO: " + DateTime.Now.ToString("HH:mm:ss") + "   TIEMPO: " + Mycls.datediff("S", m_inicio, DateTime.Now).ToString() + "s";
            }
            catch (Exception exc)
            {
                // After the error is shown, control falls through to the re-enable call below.
                clscom.msgerror_ex(exc, "", "");
            }

            enablecontrols(true);
        }

        /// <summary>
        /// The spinner runs while the inputs are disabled; only top-level controls are visited.
        /// </summary>
        private void enablecontrols(bool value)
        {
            if (value == false)
            {
                loadcircle.Start();
            }
            else
            {
                loadcircle.Stop();
            }

            foreach (Control obj in Controls)
            {
                // The status label and spinner stay enabled, so progress text and animation remain
                // visible during a run.
                if ((obj.Name != "label_mensaje") && (obj.Name != "loadcircle"))
                    obj.Enabled = value;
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
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // F5 picks a branch from the cached table; setting Tag together with Value stops
                // the Validated handler from searching again.
                SamServer.mod_mant_sucursales_mini suc_resp = clscom.Lista_SucursalesDT(dt_sucursales);
                if (suc_resp.encontrado == 1)
                {
                    txt_sucursal.Tag = suc_resp.suc_numero;
                    txt_sucursal.Value = suc_resp.suc_numero;
                    txt_sucursal_desc.Text = suc_resp.suc_descripcion;
                    // Moves focus to the next control once a branch has been chosen.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// Looks up a branch only when the typed number differs from the last resolved one, then
        /// overwrites Value, Tag and the description with the search result.
        /// </summary>
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            // Detectar cambios
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                // BUSCAR NUEVO
                SamServer.mod_mant_sucursales_mini suc_resp = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);
                txt_sucursal.Tag = suc_resp.suc_numero;
                txt_sucursal.Value = suc_resp.suc_numero;
                txt_sucursal_desc.Text = suc_resp.suc_descripcion;
            }
        }

        private void txt_vendedor_KeyDown(object sender, KeyEventArgs e)
        {
            // Opens the employee list only while the seller box is editable.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_vendedor.ReadOnly == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                SamServer.mod_rol_empleados_mini empl_tmp = clscom.Lista_Empleados(true, false, 0);
                if (empl_tmp.encontrado == 1)
                {
                    txt_vendedor.Value = empl_tmp.empl_numero;
                    txt_vendedor.Tag = empl_tmp.empl_numero;
                    txt_vendedor_nombre.Text = empl_tmp.empl_nombre_comp;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// Unlike the branch handler, Tag is reset after the if in every case. For example, with
        /// Tag 0 and 15 typed, the search runs, Value becomes the returned number, and Tag then
        /// takes that number.
        /// </summary>
        private async void txt_vendedor_Validated(object sender, EventArgs e)
        {
            if (Mycls.tolng(txt_vendedor.Tag) != Mycls.tolng(txt_vendedor.Value))
            {
                var empl_tmp = await clscom.Search_Empleado(txt_vendedor.Value, true, false, 0, true);
                txt_vendedor.Value = empl_tmp.empl_numero;
                txt_vendedor_nombre.Text = empl_tmp.empl_nombre_comp;
            }
            txt_vendedor.Tag = Mycls.tolng(txt_vendedor.Value);
        }
    }
}
