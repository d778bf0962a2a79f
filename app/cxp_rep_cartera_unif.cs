/*
 * Collects a report type, supplier type, optional supplier number and cut-off date, then builds a
 * unified supplier portfolio report on the server through a series of calls that share one session
 * id. Shown sets the date to today, loads printers when the init call is valid, and fills the two
 * fixed lists. Printing runs the START, CXP, ANT and N/C steps in that order and stops at the
 * first invalid response; only after all succeed is the END step registered as the report source
 * and printed. txt_proveedor.Tag holds the last resolved supplier number, so lookups run only when
 * the typed number changes.
 */
using Newtonsoft.Json.Linq;
using SamServer;
using System;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class cxp_rep_cartera_unif : Form
    {

        #region DECLARACION

        /// <summary>
        /// One instance serves every handler; in cmd_imprimir_Click, Report_Init, Report_Addparam
        /// and Report_PrintExt2 are called on it in that order.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();


        #endregion DECLARACION

        #region FORM

        public cxp_rep_cartera_unif()
        {
            InitializeComponent();
        }
        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            // The key is the form's Name, the same key FormClosed writes, so the position saved on
            // close is read back here.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // The spinner runs only while a report is being built in cmd_imprimir_Click.
            this.loadcircle.Stop();
        }
        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape without modifiers is always consumed, but the form closes only when neither
            // of the two checked lists is open, so the first Escape just closes an open list.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                //si no hay ninguna lista desplegada hace que se cierre el formulario
                if ((combo_tiporeporte.DroppedDown == false) && (combo_impresora.DroppedDown == false))
                {
                    this.cmd_cancelar.PerformClick();
                }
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
            // The cut-off date starts at today's date, and Tag is given the same value.
            txt_fecha2.Value = DateTime.Now.Date;
            txt_fecha2.Tag = DateTime.Now.Date;
            mod_apiresp x = await clscom.Api_Get("srv_cxp", "cxp_rep_proveedores_init");
            // Printers are loaded only when the init call is valid, but CargarListas below runs
            // either way.
            if (x.valido == true)
            {
                JObject a = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(x.content);
                clscom.App_CargarImpresoras(combo_impresora);
            }
            CargarListas();
        }
        private void CargarListas()
        {
            combo_tiporeporte.ClearItems();
            // Each item is "shown;value": column 0 is displayed and the hidden column 1 is what
            // cmd_imprimir_Click sends, so "VENCIDA;VENCIDAS" shows VENCIDA and sends VENCIDAS.
            combo_tiporeporte.AddItem("VENCIDA;VENCIDAS");
            combo_tiporeporte.AddItem("POR VENCER;POR VENCER");
            combo_tiporeporte.AddItem("SALDOS;SALDOS");
            combo_tiporeporte.Splits[0].DisplayColumns[0].Width = 120;
            combo_tiporeporte.Splits[0].DisplayColumns[1].Visible = false;
            combo_tiporeporte.SelectedIndex = 0;

            combo_tipoprov.ClearItems();
            combo_tipoprov.AddItem("TODOS;");
            combo_tipoprov.AddItem("LOCALES;L");
            combo_tipoprov.AddItem("EXTERIOR;E");
            combo_tipoprov.AddItem("OTROS;O");
            combo_tipoprov.Splits[0].DisplayColumns[0].Width = 120;
            combo_tipoprov.Splits[0].DisplayColumns[1].Visible = false;
            combo_tipoprov.SelectedIndex = 0;
        }
        #endregion
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void cmd_imprimir_Click(object sender, EventArgs e)
        {
            // Disabling every control keeps a second run from starting during the awaits; the
            // catch lets the code reach the re-enable at the end even after an error.
            enablecontrols(false);
            loadcircle.Start();
            try
            {
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);

                string sesion = clscom.Report_GetUniqueSesion();
                bool error = false;

                string tiporep = (combo_tiporeporte.Columns[1].CellValue(combo_tiporeporte.SelectedIndex)).ToString();
                string tipoprov = (combo_tipoprov.Columns[1].CellValue(combo_tipoprov.SelectedIndex)).ToString();
                // An empty supplier field is shown as 0 in the designer; 0 is still sent, but the
                // supplier name is added as a parameter only when this is greater than 0.
                long proveedor = Mycls.tolng(txt_proveedor.Value);
                string label = "";
                DateTime m_inicio = DateTime.Now;

                // The label is set to the opposite state of the one chosen: VENCIDAS gives "POR
                // VENCER" and POR VENCER gives "VENCIDO". SALDOS leaves it empty, and then it is
                // not sent.
                if (tiporep == "VENCIDAS")
                {
                    label = "POR VENCER";
                }
                else if (tiporep == "POR VENCER")
                {
                    label = "VENCIDO";
                }

                string param = "tiporep=" + tiporep + "&tipoprov=" + tipoprov + "&proveedor=" + proveedor.ToString() + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");

                // primera parte
                label_mensaje.Text = "PROCESANDO REPORTE: INICIANDO";
                // Every step uses the same sesion, and pos selects the step. If a step is invalid,
                // no later step runs, nothing is printed, and label_mensaje keeps the last
                // progress text.
                mod_apiresp x = await clscom.Api_Get("srv_cxp", "cxp_reps_cartera_unif", "sesion=" + sesion + "&pos=START&" + param);
                if (x.valido == false)
                {
                    error = true;
                }

                // segunda parte saldos
                if (!error)
                {
                    label_mensaje.Text = "PROCESANDO REPORTE: PROCESANDO SALDOS";                    
                    x = await clscom.Api_Get("srv_cxp", "cxp_reps_cartera_unif", "sesion=" + sesion + "&pos=CXP&" + param);
                    if (x.valido == false) { error = true; }
                }

                // tercera parte anticipos
                if (!error)
                {
                    label_mensaje.Text = "PROCESANDO REPORTE: PROCESANDO ANTICIPOS";
                    x = await clscom.Api_Get("srv_cxp", "cxp_reps_cartera_unif", "sesion=" + sesion + "&pos=ANT&" + param);
                    if (x.valido == false) { error = true; }
                }

                // cuarta parte notas de credito
                if (!error)
                {
                    label_mensaje.Text = "PROCESANDO REPORTE: PROCESANDO N/Cs";
                    x = await clscom.Api_Get("srv_cxp", "cxp_reps_cartera_unif", "sesion=" + sesion + "&pos=N/C&" + param);
                    if (x.valido == false) { error = true; }
                }

                if (!error)
                {
                    // The elapsed time is the difference in seconds between m_inicio and the time
                    // now.
                    label_mensaje.Text = "REPORTE INICIADO: " + m_inicio.ToString("HH:mm:ss") + "   FINALIZADO: " + DateTime.Now.ToString("HH:mm:ss") + "   TIEMPO: " + Mycls.datediff("S", m_inicio, DateTime.Now).ToString() + "s";
                    // The END step is not awaited here; it is handed to Report_Init together with
                    // the same session and filters as the earlier steps.
                    clscom.Report_Init("srv_cxp", "cxp_reps_cartera_unif", "sesion=" + sesion + "&pos=END&" + param, "tmp_cxc_cartera", "");

                    clscom.Report_Addparam("periodo", " AL " + fecha2.ToString("dd/MM/yyyy"));

                    if (proveedor > 0)
                    {
                        clscom.Report_Addparam("proveedor", txt_nombre.Text);
                    }
                    if (tipoprov != "")
                    {
                        clscom.Report_Addparam("tipoprov", combo_tipoprov.Text);
                    }
                    if (tiporep == "VENCIDAS" || tiporep == "POR VENCER")
                    {
                        clscom.Report_Addparam("labelvenc", label);
                    }

                    // The printer name is read from column 0 of the selected printer row.
                    clscom.Report_PrintExt2((combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex)).ToString(), "", true, true);
                }
            }
            catch (Exception ex)
            {
                // The exception is shown to the user, and then the spinner stops and the controls
                // are enabled again.
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
            enablecontrols(true);
        }

        private void enablecontrols(bool value)
        {
            // This covers only the direct children of the form.
            foreach (Control x in this.Controls)
            {
                x.Enabled = value;
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }
        private void txt_fecha1_Validated(object sender, EventArgs e)
        {
        }

        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the supplier list only while the field is enabled. A pick sets Tag and
            // Value to the same number, so Validated skips the server search, and TAB then moves
            // focus on.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_proveedor.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_cxp_proveedores_mini x = clscom.Lista_Proveedores();
                if (x.encontrado == 1)
                {
                    txt_proveedor.Tag = x.prov_num;
                    txt_proveedor.Value = x.prov_num;
                    txt_nombre.Text = x.prov_nombre;
                    SendKeys.Send("{TAB}");
                }
            }
            else { sam3_core.KeysProcessEventSoloEnter(e); }
        }
        private async void txt_cliente_Validated(object sender, EventArgs e)
        {
            // The search runs only when the typed number differs from the last resolved one. Its
            // result overwrites both Tag and Value, so they match again afterwards.
            if (Mycls.tolng(txt_proveedor.Tag) != Mycls.tolng(txt_proveedor.Value))
            {
                mod_cxp_proveedores_mini x = await clscom.Search_Proveedor(txt_proveedor.Value, "", true, false);
                txt_proveedor.Tag = x.prov_num;
                txt_proveedor.Value = x.prov_num;
                txt_nombre.Text = x.prov_nombre;
            }
        }

    }

}
