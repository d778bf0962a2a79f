/*
 * Drives a Windows Forms screen for one processing period and its employees, talking to the
 * srv_rol service. When the form is shown, JornalInit loads branches, closing dates, the cut day,
 * an existence flag and a permission from the service and proposes a start and end date.
 * Processing calls JornalDefault and switches the form into edit mode. Leaving calls JornalInit
 * again, and deleting posts a deletion and then calls JornalInit. The closing dates and the end
 * date in txt_fecha2 make up the query string of every later request, so JornalInit must run
 * before the other actions. Function keys map to the buttons, and entering an employee resolves
 * the employee and loads their data.
 */
using C1.Win.C1Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using tormerix;
using sam3_resources;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace sam3_api
{
    public partial class rol_trans_jornales : Form
    {
        /// <summary>
        /// Both closing dates stay DateTime.MinValue until a valid init response arrives. They are
        /// sent as yyyy-MM-dd in the query string of every later request.
        /// </summary>
        private DateTime m_cierrerolmensual = DateTime.MinValue;
        private DateTime m_cierreroljornal = DateTime.MinValue;
        /// <summary>
        /// Day of the month used to build the proposed end date. It is zero until loaded.
        /// </summary>
        private int m_diacorte=0;
        /// <summary>
        /// A value of 1 shows the delete button. When the value is zero, processing first asks for
        /// confirmation in a dialog.
        /// </summary>
        private int m_jornalexiste = 0;

        sam3_apiclass clscom=new sam3_apiclass();
        /// <summary>
        /// Permission text from the init config, checked before a deletion.
        /// </summary>
        private string m_permiso = "";

        /// <summary>
        /// Created empty, not null, in form_Load.
        /// </summary>
        grpmem_rol_jornales rol_jornales_empl;
        private List<mod_mant_sucursales_mini> m_sucursales;

        /// <summary>
        /// When jor_indice is above zero, the config button saves this row through RowEditSave
        /// before opening its dialog.
        /// </summary>
        mem_rol_jornales m_rowedit_jornal = new mem_rol_jornales();
        /// <summary>
        /// These three grid styles are created in form_Load: blue, red, and red bold.
        /// </summary>
        CellStyle NewStyleSab;
        CellStyle NewStyleDom;
        CellStyle NewStyleFer;
        bool isBusy = false;
        private bool isLoading;

        private System.ComponentModel.IContainer components;
        internal sam_spinner loadcircle;
        internal C1FlexGrid grid_lista;
        internal Label label2;
        internal C1Label C1Label13;
        internal C1DateEdit txt_fecha2;
        internal C1DateEdit txt_fecha1;
        internal Label Label4;
        internal C1NumericEdit txt_empleado;
        internal C1TextBox txt_empleado_nombre;
        private sam_button cmd_salir;
        internal C1NumericEdit txt_empl_diasbase;
        internal Label label9;
        private sam_button cmd_jornalconfigurar;
        private sam_button cmd_vermarcas;
        internal Label label1;
        internal Label label6;
        private sam_button cmd_jornalprocesar;
        private Panel panel_jornal;
        private sam_button cmd_jornalborrar;
        private sam_button cmd_jornalsalir;
        internal Label label8;
        internal C1NumericEdit txt_empl_horasbase;
        internal Label label3;
        internal C1NumericEdit txt_diasbase_global;
        private sam_button cmd_feriados;
        private sam_button cmd_actualizar;
        private sam_button cmd_importmarcs;
        internal sam_switch switch_empl_calhorasext;
        internal C1NumericEdit txt_valor_100;
        internal Label label5;
        internal C1NumericEdit txt_horas_valid_100;
        internal Label label7;
        internal C1NumericEdit txt_horas_real_100;
        internal Label label10;
        internal C1NumericEdit txt_horas_real_125;
        internal C1NumericEdit txt_horas_valid_125;
        internal C1NumericEdit txt_valor_125;
        internal C1NumericEdit txt_horas_real_150;
        internal C1NumericEdit txt_horas_valid_150;
        internal C1NumericEdit txt_valor_150;
        internal C1NumericEdit txt_horas_real_200;
        internal C1NumericEdit txt_horas_valid_200;
        internal C1NumericEdit txt_valor_200;
        internal C1NumericEdit txt_total_horasextras;
        internal Label label11;
        internal C1NumericEdit txt_valorhora;
        internal Label label_valorhora;
        private Panel panel_totales;
        internal C1NumericEdit txt_empl_sueldo;
        internal Label label12;
        internal Label label13;
        internal C1NumericEdit txt_empl_anticprc;
        internal C1NumericEdit txt_total_sueldobase;
        internal Label label14;

        public rol_trans_jornales()
        {
            InitializeComponent();
        }

        private void form_Load(object sender, EventArgs e)
        {
           
            // Restores the position saved in form_FormClosed, using the current Left and Top as
            // defaults.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            // These buttons take the slot of the processing button, which is hidden whenever they
            // are shown.
            cmd_jornalsalir.Top = cmd_jornalprocesar.Top;
            cmd_importmarcs.Top = cmd_jornalprocesar.Top;

            // Setting MaxSize and DefaultSize to the same value fixes every row at 21 pixels.
            grid_lista.Rows.MaxSize = 21;
            grid_lista.Rows.DefaultSize = 21;
            grid_lista.SelectionMode = SelectionModeEnum.ColumnRange;
            grid_lista.HighLight = HighLightEnum.WithFocus;
            grid_lista.FocusRect = FocusRectEnum.Solid;
            // Transparent backgrounds leave only borders to mark a selection: a 1-pixel gray
            // border on the focused cell and 2-pixel horizontal gray borders on the highlighted
            // range.
            grid_lista.Styles.Highlight.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.BackColor = System.Drawing.Color.Transparent;
            grid_lista.Styles.Focus.Border.Style = BorderStyleEnum.Solid;
            grid_lista.Styles.Focus.Border.Width = 1;
            grid_lista.Styles.Focus.Border.Color = System.Drawing.Color.Gray;
            grid_lista.Styles.Highlight.Border.Style = BorderStyleEnum.Solid;
            grid_lista.Styles.Highlight.Border.Width = 2;
            grid_lista.Styles.Highlight.Border.Direction = BorderDirEnum.Horizontal;
            grid_lista.Styles.Highlight.Border.Color = System.Drawing.Color.Gray;

            NewStyleSab = grid_lista.Styles.Add("NewStyleSab");
            NewStyleSab.ForeColor = System.Drawing.Color.Blue;
            NewStyleDom = grid_lista.Styles.Add("NewStyleDom");
            NewStyleDom.ForeColor = System.Drawing.Color.Red;
            NewStyleFer = grid_lista.Styles.Add("NewStyleFer");
            NewStyleFer.ForeColor = System.Drawing.Color.Red;
            // The bold font is built from the style's current font, so family and size are kept.
            System.Drawing.Font FgFontFecha = NewStyleFer.Font;
            NewStyleFer.Font = new System.Drawing.Font(FgFontFecha, System.Drawing.FontStyle.Bold);

            rol_jornales_empl = new grpmem_rol_jornales();
            rol_jornales_empl.jornales = new List<mem_rol_jornales>();
        }

        /// <summary>
        /// The handler awaits JornalInit here rather than in Load, so the service call runs after
        /// the form is visible.
        /// </summary>
        private async void form_Shown(object sender, EventArgs e)
        {
            await JornalInit();
        }

        private void form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window does not report its normal on-screen position, so nothing is
            // saved in that state.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // With a grid editor open, Escape is left to the editor to cancel the edit.
                // Otherwise Escape moves focus from the grid to the employee box, leaves edit mode
                // when that button is visible, or else closes the form.
                if (grid_lista.Editor == null)
                {
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    if (grid_lista.Focused)
                    {
                        txt_empleado.Focus();
                    }
                    else if (cmd_jornalsalir.Visible)
                    {
                        cmd_jornalsalir.PerformClick();
                    }
                    else
                    {
                        cmd_salir.PerformClick();
                    }
                }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Shift && !e.Alt && cmd_jornalborrar.Visible)
            {
                // F3, F6 and F7 share one else-if chain with Escape, so at most one of them runs.
                // Each needs its button visible, and F6 also needs it enabled.
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_jornalborrar.PerformClick();
            }
            else if (e.KeyCode == Keys.F6 && !e.Control && !e.Shift && !e.Alt && cmd_jornalconfigurar.Visible && (cmd_jornalconfigurar.Enabled))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_jornalconfigurar.PerformClick();
            }
            else if (e.KeyCode == Keys.F7 && !e.Control && !e.Shift && !e.Alt && cmd_importmarcs.Visible)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_importmarcs.PerformClick();
            }


            // F8, F9 and F11 are separate checks after the chain. F9 returns early, so F11 is not
            // tested on the same key. F9 and F11 depend only on Enabled.
            if (e.KeyCode == Keys.F8 && !e.Control && !e.Alt && !e.Shift && cmd_jornalprocesar.Visible)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_jornalprocesar.PerformClick();
            }

            if (e.KeyCode == Keys.F9 && !e.Control && !e.Alt && !e.Shift && cmd_feriados.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_feriados.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.F11 && !e.Control && !e.Shift && !e.Alt && (cmd_actualizar.Enabled))
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_actualizar.PerformClick();
            }
        }

        /// <summary>
        /// Resets the form to its initial state and proposes a date range from the server config.
        /// </summary>
        private async System.Threading.Tasks.Task JornalInit()
        {
            try
            {
                loadcircle.Start();
                // If the response is not valid, the fields keep their earlier values and the dates
                // below are still computed from them.
                var resp = await this.clscom.Api_Get("srv_rol", "rol_trans_jornales_init", "", true);
                if (resp.valido)
                {
                    var m_response = JsonConvert.DeserializeObject<JObject>(resp.content);                   
                    this.m_sucursales = JsonConvert.DeserializeObject<List<mod_mant_sucursales_mini>>(m_response["mant_sucursales"].ToString());
                    // All config values come from the first element of the config array.
                    this.m_cierrerolmensual = Mycls.todate(m_response["config"].First["CIERRE_ROLMENSUAL"]);
                    this.m_cierreroljornal = Mycls.todate(m_response["config"].First["CIERRE_ROLJORNAL"]);
                    this.m_diacorte = Mycls.toint(m_response["config"].First["DIA_CORTE"]);
                    this.m_jornalexiste = Mycls.toint(m_response["config"].First["EXISTEJORNAL"]);
                    this.m_permiso = m_response["config"].First["PERMISO_PAGOS"].ToString();
                }

                // With an invalid closing date, both date boxes and the processing button keep
                // their previous state.
                if (Mycls.isdatevalid(this.m_cierreroljornal))
                {
                    // The start date is the day after closing, so a closing date of 2024-03-20
                    // gives 2024-03-21.
                    txt_fecha1.Value = this.m_cierreroljornal.AddDays(1);
                    if (this.m_cierreroljornal.Day <= 15 && this.m_cierreroljornal.Day < this.m_diacorte)
                    {
                        // A closing date on or before the 15th and before the cut day keeps the end
                        // date in the same month. Example: closing 2024-03-10 with cut day 25 gives an end date of
                        // 2024-03-25.
                        txt_fecha2.Value = new DateTime(this.m_cierreroljornal.Year, this.m_cierreroljornal.Month, this.m_diacorte);
                    }
                    else
                    {
                        // Any other closing date moves the end date into the next month;
                        // the day of that date is m_diacorte. Example: closing 2024-03-20
                        // with cut day 5 gives an end date of 2024-04-05; a cut day past that month's
                        // last day is capped at it. The DateTime constructor throws when m_diacorte
                        // is zero, and the catch below then shows the error.
                        DateTime mes_siguiente = this.m_cierreroljornal.AddMonths(1);
                        txt_fecha2.Value = new DateTime(mes_siguiente.Year, mes_siguiente.Month, Math.Min(this.m_diacorte, DateTime.DaysInMonth(mes_siguiente.Year, mes_siguiente.Month)));
                    }
                    // Processing is offered whenever a closing date exists. Deletion is offered
                    // only when the existence flag is 1.
                    cmd_jornalprocesar.Visible = true;
                    cmd_jornalborrar.Visible = this.m_jornalexiste==1;
                }
                // These run on every call, so returning from edit mode hides the edit controls and
                // the processing button takes its slot again.
                cmd_jornalsalir.Visible = false;
                cmd_importmarcs.Visible = false;
                panel_jornal.Visible = false;
                panel_totales.Visible = false;
                label_valorhora.Visible = false;
                txt_valorhora.Visible = false;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // These steps run even after an exception. Value and Tag are set equal so
            // txt_empleado_Validated starts no search. The end date is re-enabled because
            // processing locks it.
            txt_empleado.Value = 0;
            txt_empleado.Tag = 0;
            txt_fecha2.Enabled = true;
            txt_fecha2.Focus();
            loadcircle.Stop();            
        }

        /// <summary>
        /// Sends both closing dates and the current end date, then shows DIAS_BASE in
        /// txt_diasbase_global. It shows 0 when the response is not valid or an exception occurs.
        /// </summary>
        private async System.Threading.Tasks.Task JornalDefault()
        {
            try
            {
                loadcircle.Start();
                int m_diasbase = 0;

                string p1 = "cierrerol=" + m_cierrerolmensual.ToString("yyyy-MM-dd") + "&";
                p1 += "cierrejornal=" + m_cierreroljornal.ToString("yyyy-MM-dd") + "&";
                p1 += "fechafinal=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd");
                var resp = await this.clscom.Api_Get("srv_rol", "rol_trans_jornales_default", p1, true);                
                if (resp.valido)
                {
                    var sam_response = JsonConvert.DeserializeObject<JObject>(resp.content);
                    m_diasbase = Mycls.toint(sam_response["config"].First["DIAS_BASE"]);
                }
                txt_diasbase_global.Value = m_diasbase;
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        private async void cmd_jornalprocesar_Click(object sender, EventArgs e)
        {
            bool crear_jornal = false;
            // With no existing record the user must confirm with OK in rol_trans_jornales_proc.
            // The dialog is disposed either way.
            if (this.m_jornalexiste == 0)
            {
                var frm_proc = new rol_trans_jornales_proc();
                if (frm_proc.ShowDialog() == DialogResult.OK)
                {
                    crear_jornal = true;
                }
                frm_proc.Dispose();
            }
            else
            {
                crear_jornal = true;
            }

            if (crear_jornal)
            {

                // Awaited first so the global base days are filled in before the panels appear.
                await JornalDefault();

                cmd_jornalprocesar.Visible = false;
                cmd_jornalborrar.Visible = false;
                cmd_jornalsalir.Visible = true;
                cmd_importmarcs.Visible = true;
                // The end date is locked so every later request sends the same fechafinal that
                // JornalDefault used.
                txt_fecha2.Enabled = false;

                panel_jornal.Visible = true;
                panel_totales.Visible = true;
                label_valorhora.Visible = true;
                txt_valorhora.Visible = true;

                txt_empleado.Focus();
            }
        }

        private async void cmd_jornalsalir_Click(object sender, EventArgs e)
        {
            // Clears the employee first, then JornalInit reloads the config and restores the
            // initial layout.
            JornalEmpleadoLimpiar();
            await JornalInit();
        }
        private async void cmd_jornalborrar_Click(object sender, EventArgs e)
        {
            // The permission is checked before the confirmation, so an unauthorized user is never
            // asked.
            if (!sam3_core.PermisoLeerEspecifico(this.m_permiso, e_permiso.e_perm_ejec, false))
            {
                clscom.msgexcl("Usuario No autorizado.");
                return;
            }

            try
            {
                if (clscom.msgyesno("Elimina el jornal en proceso?"))
                {
                    string p1 = "cierrerol=" + m_cierrerolmensual.ToString("yyyy-MM-dd") + "&";
                    p1 += "cierrejornal=" + m_cierreroljornal.ToString("yyyy-MM-dd") + "&";
                    p1 += "fechafinal=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd");
                    // On success JornalInit reloads the flags, so the delete button reflects the
                    // new state. On failure the form stays as it is.
                    var resp = await this.clscom.Api_Post("", "srv_rol", "rol_trans_jornales_delper", p1, true);                    
                    if (resp.valido)
                    {
                        await JornalInit();
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            loadcircle.Stop();
        }

        private async void cmd_jornalconfig_Click(object sender, EventArgs e)
        {
            try
            {

                // A pending row edit is saved first so the reload at the end does not drop it.
                if(m_rowedit_jornal.jor_indice> 0)
                {
                    await RowEditSave();
                }

                long empl_numero = Mycls.tolng(txt_empleado.Value);
                // An employee number of zero or less only beeps and opens no dialog.
                if (empl_numero>0)
                {
                    int diasbase = Mycls.toint(txt_empl_diasbase.Value);
                    decimal horasbase = Mycls.todec(txt_empl_horasbase.Value);
                    bool pagarhorasext = switch_empl_calhorasext.Checked;

                    // The dialog starts with the current employee settings. The new values are
                    // read from its controls only after OK.
                    var configfrm = new rol_trans_jornales_config(diasbase,horasbase,pagarhorasext);
                    if (configfrm.ShowDialog() == DialogResult.OK)
                    {
                        int resp_diasbase = Mycls.toint(configfrm.txt_empl_diasbase.Value);
                        decimal resp_horasbase = Mycls.todec(configfrm.txt_empl_horasbase.Value);
                        bool resp_pagarhorasext = configfrm.switch_empl_calhorasext.Checked;

                        // The query has this form:
                        // cierrerol=2024-02-29&cierrejornal=2024-03-20&fechafinal=2024-04-05&empleado=12&diasbase=30&horasbase=8&pagarhorasext=1,
                        // with the flag sent as 1 or 0.
                        string p1 = "cierrerol=" + m_cierrerolmensual.ToString("yyyy-MM-dd");
                        p1 += "&cierrejornal=" + m_cierreroljornal.ToString("yyyy-MM-dd");
                        p1 += "&fechafinal=" + Mycls.todate(txt_fecha2.Value).ToString("yyyy-MM-dd");
                        p1 += "&empleado=" + empl_numero.ToString() + "&diasbase="+resp_diasbase.ToString();
                        p1 += "&horasbase=" + resp_horasbase.ToString()+ "&pagarhorasext="+ (resp_pagarhorasext ? "1":"0");

                        var resp = await this.clscom.Api_Post("", "srv_rol", "rol_trans_jornales_setconfig", p1, true);                        
                        if (resp.valido)
                        {
                            // The on-screen settings change only after the server accepts them,
                            // and then the employee data is reloaded.
                            txt_empl_diasbase.Value = resp_diasbase;
                            txt_empl_horasbase.Value = resp_horasbase;
                            switch_empl_calhorasext.Checked = resp_pagarhorasext;
                            await JornalEmpleadoCargar(false);
                        }
                    }
                    configfrm.Dispose();
                }
                else
                {
                    sam3_styles.Beep();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }

        private async void txt_empleado_KeyDown(object sender, KeyEventArgs e)
        {
            
            // F5 opens the employee list only while the box is editable. Every other key goes to
            // sam3_core.KeysProcessEvent.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_empleado.ReadOnly)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                mod_rol_empleados_mini retval = clscom.Lista_Empleados(false,false,0);
                if (retval.encontrado == 1)
                {
                    // Tag and Value are set together so the following Validated event sees no
                    // change and does not search a second time.
                    txt_empleado.Tag = retval.empl_numero;
                    txt_empleado.Value = retval.empl_numero;
                    await EncontrarEmpleado();
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e);
            }
            
        }
        private async void txt_empleado_Validated(object sender, EventArgs e)
        {
            // Tag holds the last number handled. A search runs only when the typed value differs
            // from it, and Tag is updated afterwards in every case.
            if (Mycls.tolng(txt_empleado.Tag) != Mycls.tolng(txt_empleado.Value))
            {
                await EncontrarEmpleado();
            }
            txt_empleado.Tag = Mycls.tolng(txt_empleado.Value);
        }
        
        /// <summary>
        /// Looks up the typed employee number and loads that employee's data. A number of 0 or
        /// less, or one not found, clears the employee instead, without a lookup in the first case.
        /// </summary>
        private async System.Threading.Tasks.Task EncontrarEmpleado()
        {
            bool valido = false;
            if (Mycls.tolng(txt_empleado.Value) > 0)
            {
                var retval = await clscom.Search_Empleado(txt_empleado.Value, false, false,0,false);
                if (retval.encontrado == 1)
                {
                    // The box takes the number returned by the search, with the full name shown
                    // beside it.
                    txt_empleado.Value = retval.empl_numero;
                    txt_empleado_nombre.Text = retval.empl_nombre_comp;

                    await JornalEmpleadoCargar(false);
                    valido = true;
                }
            }
            if (!valido)
            {
                JornalEmpleadoLimpiar();
            }
        }

    }
}
