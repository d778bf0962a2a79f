/*
 * Collects the parameters of a receivables portfolio report (report type, client, branch, cut-off
 * date and printer) and sends them to the report service. When the form is shown it loads startup
 * data from the "srv_cxc" service, keeps the branch table in dt_sucursales for the branch lookups,
 * loads the printers and fills the report type list. Printing disables the form, builds an option
 * string plus label parameters, then calls Report_Init, Report_Addparam and Report_PrintExt2 in
 * that order. The client and branch fields keep their last resolved number in Tag, so Validated
 * looks a value up only when it has changed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    public partial class cxc_rep_cartera_valores : Form
    {

        #region DECLARACIONES

        // Declaraciones Generales
        sam3_apiclass clscom = new sam3_apiclass();

        // Tabla de sucursales
        private System.Data.DataTable dt_sucursales;

        #endregion

        #region INICIO Y CIERRE

        // Inicio del formulario
        public cxc_rep_cartera_valores()
        {
            InitializeComponent();
        }

        // Inicio de parametros de ventana
        private void fact_rep_xvend_resfacts_Load(System.Object sender, System.EventArgs e)
        {
            // The position saved by FormClosed is read under the form's Name; the current Left and
            // Top act as defaults when nothing is stored yet.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // The spinner stays stopped until a print starts it.
            loadcircle.Stop();
        }

        // Cerrando formulario
        private void fact_rep_xvend_resfacts_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        // Capturando eventos del formulario
        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees Escape and F10 before the focused control does.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                // Escape closes the form only when neither combo has its list dropped down.
                if (combo_tiporeporte.DroppedDown == false && combo_impresora.DroppedDown == false)
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        // Form se muestra
        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            // The cut-off date defaults to today with the time part removed.
            txt_fecha2.Value = System.DateTime.Now.Date; txt_fecha2.Tag = System.DateTime.Now.Date;

            #region CARGAR ENCABEZADO

            // Obtener datos
            mod_apiresp resultado = await clscom.Api_Get("srv_cxc", "cxc_rep_clientes_init", "", true);

            // When the call fails, dt_sucursales stays null and no printers are loaded, but the
            // report types are still filled below.
            if (resultado.valido == true)
            {
                // Procesar campos de respuesta
                JObject valoresrecibidos = JsonConvert.DeserializeObject<JObject>(resultado.content);
                // The response is a JSON object whose "mant_sucursales" member holds the branch
                // rows as a serialized table.
                dt_sucursales = JsonConvert.DeserializeObject<System.Data.DataTable>(valoresrecibidos["mant_sucursales"].ToString());

                // Mantenimientos
                clscom.App_CargarImpresoras(combo_impresora);
            }

            #endregion

            // Cargar listas
            CargarListas();
        }

        // Cargar listas
        private void CargarListas()
        {
            // Limpiar elementos
            combo_tiporeporte.ClearItems();

            // Cargar combo con tipos de reporte
            combo_tiporeporte.AddItem("VENCIDA;VENCIDAS");
            // Each item is "shown;value". Column 0 is displayed and column 1 holds the code that
            // printing reads, so "VENCIDA" is shown while "VENCIDAS" is sent.
            combo_tiporeporte.AddItem("POR VENCER;POR VENCER");
            combo_tiporeporte.AddItem("SALDOS;SALDOS");

            // Tamaño de las colunnas
            combo_tiporeporte.Splits[0].DisplayColumns[0].Width = 120;
            // The code column is hidden so only the display text appears.
            combo_tiporeporte.Splits[0].DisplayColumns[1].Visible = false;

            // Seleccionar primer valor
            combo_tiporeporte.SelectedIndex = 0;
        }

        #endregion

        #region BOTONES DE ACCION

        // Cerrar ventana
        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        // Imprimir reporte
        private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
        {
            // Controls are disabled for the whole print so it cannot be started twice. The
            // re-enable after the catch undoes this even when printing throws.
            enablecontrols(false); loadcircle.Start();

            // Parameter conversion happens inside the try, so a failure there also goes to
            // msgerror_ex.
            try
            {

                #region CAPTURAR PARAMETROS

                // fecha de reporte
                DateTime p_fecha_corte = Mycls.todate(txt_fecha2.Value);

                // maeejo del tipo reporte
                string p_tipo_rep = combo_tiporeporte.Columns[1].CellValue(combo_tiporeporte.SelectedIndex).ToString();

                // sucursal
                int p_suc_num = Mycls.toint(txt_sucursal.Value);

                // cliente
                long p_cliente = Mycls.tolng(txt_cliente.Value);

                #endregion

                #region PRINT_DIRECTO

                // Id de reporte
                string infid = "cxc_reps_cartera_valores";

                // Etiqueta de vencimiento
                string unidades_carta_opts = "";

                // Si es Vencida
                if (p_tipo_rep == "VENCIDAS")
                {
                    // The label names the opposite bucket: VENCIDAS gets "POR VENCER" and POR
                    // VENCER gets "VENCIDO". SALDOS gets no label.
                    unidades_carta_opts = "POR VENCER";
                }
                // Si es por vencer
                else if (p_tipo_rep == "POR VENCER")
                {
                    unidades_carta_opts = "VENCIDO";
                }

                // Capturar opciones
                string custom_options = "tiporep=" + p_tipo_rep + "&cliente=" + p_cliente.ToString() + "&suc=" + p_suc_num.ToString() + "&fecha2=" + p_fecha_corte.ToString("yyyy-MM-dd");

                // Ejecucion
                clscom.Report_Init("srv_cxc", infid, custom_options, "tmp_cxc_cartera", "", "", "");

                // Enviar parametros
                clscom.Report_Addparam("periodo", " AL " + p_fecha_corte.ToString("dd/MM/yyyy"));

                // Si sucursal es mayor a 0
                if (p_suc_num > 0)
                {
                    // A branch of 0 adds no sucursal label. The text comes from the description
                    // that the branch lookup filled in.
                    clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
                }

                // Si cliente es mayor a 0
                if (p_cliente > 0)
                {
                    // Likewise, a client of 0 adds no cliente label.
                    clscom.Report_Addparam("cliente", txt_cliente_nombre.Text);
                }

                // Si es Vencida o por vencer
                if (p_tipo_rep == "VENCIDAS" || p_tipo_rep == "POR VENCER")
                {
                    // labelvenc is sent only for the two due-date report types, matching the
                    // branches above.
                    clscom.Report_Addparam("labelvenc", unidades_carta_opts);
                }

                // Imprimir
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);

                #endregion

            }
            // El error controlado
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }

            // This runs after the catch, so the spinner stops and the controls come back whether
            // or not the print failed.
            loadcircle.Stop(); enablecontrols(true);
        }

        // Habilitar o deshabilitar controles
        void enablecontrols(bool value)
        {
            // Only the form's direct child controls are toggled.
            foreach (Control control in this.Controls)
            {
                control.Enabled = value;
            }
        }

        // Estableciendo eventos para controles
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Shared key handling for the date, printer and report type fields.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        #endregion

        #region CONTROLES

        // Si se valida el texto de fecha
        private void txt_fecha1_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// F5 opens the branch picker over the cached dt_sucursales table. Any other key goes to
        /// the shared handler.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                SamServer.mod_mant_sucursales_mini suc = clscom.Lista_SucursalesDT(dt_sucursales);
                if (suc.encontrado == 1)
                {
                    // Tag is set together with Value so txt_sucursal_Validated finds them equal
                    // and skips a second lookup.
                    txt_sucursal.Tag = suc.suc_numero;
                    txt_sucursal.Value = suc.suc_numero;
                    txt_sucursal_desc.Text = suc.suc_descripcion;
                    // Tab moves focus to the next field after a pick.
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }
        
        // Si sucursal se valida
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            // Tag holds the last resolved branch number. For example, with Tag 3 and a typed 5 the
            // search runs, and its result is written to both Tag and Value, so the shown number
            // may differ from what was typed.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                SamServer.mod_mant_sucursales_mini suc = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);
                txt_sucursal.Tag = suc.suc_numero;
                txt_sucursal.Value = suc.suc_numero;
                txt_sucursal_desc.Text = suc.suc_descripcion;
            }
        }

        #endregion

        /// <summary>
        /// Client lookup mirrors the branch one, but the picker queries without a cached table and
        /// runs only while the field is enabled.
        /// </summary>
        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_cliente.Enabled)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                SamServer.mod_cxc_clientes_mini cli = clscom.Lista_Clientes();
                if (cli.encontrado == 1)
                {
                    txt_cliente.Tag = cli.cliente_num;
                    txt_cliente.Value = cli.cliente_num;
                    txt_cliente_nombre.Text = cli.cliente_nombre;
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            else
            {
                // Other keys use the Enter-only handler rather than the shared one used by the
                // branch field.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private async void txt_cliente_Validated(object sender, EventArgs e)
        {
            // Tag and Value are compared the same way as for the branch. The lookup is awaited, so
            // Tag and the name update only after the search returns.
            if (Mycls.tolng(txt_cliente.Tag) != Mycls.tolng(txt_cliente.Value))
            {
                // Respuesta
                mod_cxc_clientes_mini x = await clscom.Search_Cliente(txt_cliente.Value, true);

                // Mapeo
                txt_cliente.Tag = x.cliente_num;
                txt_cliente.Value = x.cliente_num;
                txt_cliente_nombre.Text = x.cliente_nombre;
            }
        }
    }
}
