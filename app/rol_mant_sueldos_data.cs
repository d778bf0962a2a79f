/*
 * Edits the payroll settings of one employee. Load fills the fixed combo lists, restores the saved
 * window position and applies the role colours. Transacc_Modificar fetches the employee from the
 * srv_rol API, and Transacc_Cargar copies it into the controls. Change handlers set m_edited,
 * which FormClosing uses to ask before discarding work. cmd_grabar_Click packs the controls back
 * into a mod_rol_empleados and posts it; on success the form closes with DialogResult.OK. The
 * switch_rol switch enables or disables every payroll input through EnableControls.
 */
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using SamServer;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class rol_mant_sueldos_data : Form
    {
        /// <summary>
        /// Set to modify by Transacc_Modificar; cmd_grabar_Click checks it for the create state to
        /// decide whether the response carries a new employee number.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// Set by the change handlers wired to the inputs and cleared once loading finishes, so
        /// only user edits trigger the discard prompt.
        /// </summary>
        private bool m_edited;
        /// <summary>
        /// Horario code as loaded; saved instead when combo_horario has no selected row, for
        /// example when the stored code is not in the list.
        /// </summary>
        private string m_horario;
        /// <summary>
        /// Employee type as loaded; saved instead when combo_tipoempl has no selected row.
        /// </summary>
        private string m_subact;

        sam3_apiclass clscom = new sam3_apiclass();
        
        public rol_mant_sueldos_data() { InitializeComponent(); }

        private void cxc_mant_clientes_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            // The combos are filled here, and Transacc_Cargar looks up stored values in these
            // lists.
            CargarVariosCombos();
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);

            txt_numero.BackColor=sam3_styles.ColorBackRoles1;
            txt_sueldo.BackColor = sam3_styles.ColorBackRoles1;
            txt_sucursal.BackColor = sam3_styles.ColorBackRoles1;

            switch_rol.OnBackColor = sam3_styles.ColorBackRoles2;
            switch_jornal.OnBackColor = sam3_styles.ColorBackRoles2;
            switch_beneficio.OnBackColor = sam3_styles.ColorBackRoles2;
            switch_antbenef.OnBackColor = sam3_styles.ColorBackRoles2;
            switch_cobertconyuge.OnBackColor = sam3_styles.ColorBackRoles2;
        }

        private void cxc_mant_clientes_data_Shown(object sender, EventArgs e) { }
        private void cxc_mant_clientes_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when there are edits, the user is closing, and the close did
            // not come from a successful save, which sets DialogResult.OK first. Answering no
            // cancels the close.
            if(m_edited && e.CloseReason== CloseReason.UserClosing && DialogResult != DialogResult.OK && !clscom.msgyesno("Desea perder los cambios realizados al registro?", ""))
            {
                e.Cancel = true;
                return;
            }
        }
        
        private void cxc_mant_clientes_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", Top);
        }

        private void cxc_mant_clientes_data_KeyDown(object sender, KeyEventArgs e)
        {
            // con escape se cierra el formulario 
            if (e.KeyCode == Keys.Escape && !(e.Alt || e.Control || e.Shift))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // The key is already marked handled, so while the horario list is open, Esc does
                // not also cancel the form. KeyPreview lets the form see keys before the focused
                // control.
                if (combo_horario.DroppedDown) return;

                cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.F10 && !(e.Alt || e.Control || e.Shift))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                cmd_grabar.PerformClick();
            }
        }

        //======================== modificar ============================
        // damos todos los datos del empleado
        public async void Transacc_Modificar(Int64 numero)
        {
            // Sets the form to modify mode before the await, so the state is in place while the
            // employee loads.
            Text = "Modificando Empleado.";
            m_estado = e_estado.e_estado_modificar;

            try
            {
                loadcircle.Start();

                // Requests a single employee by id; the loading spinner runs until the call
                // completes or fails.
                mod_apiresp resp = await clscom.Api_Get("srv_rol", "rol_mant_sueldos_get", "id=" + numero.ToString(), true);

                // If the response is not valid, nothing is loaded and the save button keeps the
                // disabled state set in the designer.
                if (resp.valido == true)
                {
                    //responseString tiene todo el JSON que devuelve la API, la tabla empleado la extraemos de esta forma
                    JObject responst = JsonConvert.DeserializeObject<JObject>(resp.content);

                    //convertimos el json del empleado en un obj
                    mod_rol_empleados empleado = JsonConvert.DeserializeObject<mod_rol_empleados>(
                    responst["rol_empleados"].First.ToString(), clscom.ApiSettingNullable());

                    //pasamos todo el empleado a la transacción cargar
                    Transacc_Cargar(empleado);

                    // Saving is only possible after a successful load.
                    cmd_grabar.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();

            txt_sucursal.Focus();
            txt_sucursal.SelectAll();

            // Filling the controls raises their change events, which set m_edited; resetting it
            // here makes the freshly loaded record count as unedited. This runs even when loading
            // failed.
            m_edited = false;
        }

        private void Transacc_Cargar(mod_rol_empleados empleado)
        {
            //transfiere todo los campos del empleado al formulario
            try
            {
                txt_numero.Value = empleado.empl_numero;
                txt_sucursal.Value = empleado.empl_sucursal;
                txt_sucursal_desc.Text = empleado.suc_descripcion;
                txt_nombrecompleto.Text = empleado.empl_nombre_comp;
                switch_rol.Checked = empleado.empl_enrolado==1;
                switch_jornal.Checked = empleado.empl_jornal == 1;
                m_subact = empleado.empl_subact;
                // Searches column 0 from row 0 for an exact match. If no row matches, the index is
                // -1 and saving falls back to m_subact.
                combo_tipoempl.SelectedIndex = combo_tipoempl.FindStringExact(empleado.empl_subact, 0, 0);
                m_horario = empleado.empl_horario;
                // Searches the hidden column 1, which holds the horario code, so the stored code,
                // not the visible text, selects the row.
                combo_horario.SelectedIndex =combo_horario.FindStringExact(empleado.empl_horario, 0, 1);
                txt_periodo.Value = empleado.empl_periodo;
                txt_sueldo.Value = empleado.empl_sueldo;
                txt_incsitgeo.Value = empleado.empl_incsitgeo;
                switch_beneficio.Checked = empleado.empl_beneficios == 1;
                switch_antbenef.Checked = empleado.empl_antic_benef == 1;
                switch_cobertconyuge.Checked = empleado.empl_cobertconyuge == 1;
                // The stored value is used directly as a row index: 0 is ACUMULAR and 1 is PAGAR
                // MENSUAL, following the AddItem order in CargarVariosCombos. The same applies to
                // the next two combos.
                combo_fondo.SelectedIndex = empleado.empl_pagafondo;
                combo_13er.SelectedIndex = empleado.empl_paga13ro;
                combo_14to.SelectedIndex = empleado.empl_paga14to;
                txt_anticsueldo.Value = empleado.empl_antic_prc;
                
                //rellena los campos fecha solo si es una fecha valida
                if (Mycls.isdatevalid(empleado.empl_fecha_ingreso))
                {
                    // Dates failing Mycls.isdatevalid leave the date editor unchanged instead of
                    // showing an invalid date.
                    txt_fechaingr.Value = empleado.empl_fecha_ingreso;
                }

                if (Mycls.isdatevalid(empleado.empl_fecha_salida))
                {
                    txt_fechaegr.Value = empleado.empl_fecha_salida;
                }

                txt_codreloj.Text = empleado.empl_od_reloj;

            }
            catch (Exception ex)
            {
                // Any exception while copying stops loading at that field and is shown to the
                // user; fields already set keep their values.
                clscom.msgerror_ex(ex, "", "");
            }
        }

        private void CargarVariosCombos()
        {
            combo_tipoempl.ClearItems();
            combo_tipoempl.AddItem("NORMAL");
            combo_tipoempl.AddItem("PASANTE");
            combo_tipoempl.SelectedIndex =0;

            combo_horario.ClearItems();
            // The semicolon splits the row into two columns: visible text DIA and the code D,
            // which is what is saved.
            combo_horario.AddItem("DIA;D");
            // Hides the code column so the list shows only the description.
            combo_horario.Splits[0].DisplayColumns[1].Visible = false;
            combo_horario.SelectedIndex =0;

            combo_fondo.ClearItems();
            // Item order defines the stored integer: ACUMULAR is 0 and PAGAR MENSUAL is 1.
            // Reordering these items would change the meaning of saved data.
            combo_fondo.AddItem("ACUMULAR");
            combo_fondo.AddItem("PAGAR MENSUAL");
            combo_fondo.SelectedIndex =0;

            combo_13er.ClearItems();
            combo_13er.AddItem("ACUMULAR");
            combo_13er.AddItem("PAGAR MENSUAL");
            combo_13er.SelectedIndex = 0;

            combo_14to.ClearItems();
            combo_14to.AddItem("ACUMULAR");
            combo_14to.AddItem("PAGAR MENSUAL");
            combo_14to.SelectedIndex = 0;

        }

        /// <summary>
        /// Every payroll input follows switch_rol. When the employee is not included in the
        /// payroll, all of them are disabled, but their values are still sent on save.
        /// </summary>
        private void EnableControls()
        {
            switch_jornal.Enabled = switch_rol.Checked;
            combo_tipoempl.Enabled = switch_rol.Checked;
            combo_horario.Enabled = switch_rol.Checked;
            txt_periodo.Enabled = switch_rol.Checked;
            txt_sueldo.Enabled = switch_rol.Checked;
            txt_incsitgeo.Enabled = switch_rol.Checked;
            switch_beneficio.Enabled = switch_rol.Checked;
            switch_antbenef.Enabled = switch_rol.Checked;
            combo_fondo.Enabled = switch_rol.Checked;
            combo_13er.Enabled = switch_rol.Checked;
            combo_14to.Enabled = switch_rol.Checked;
            txt_anticsueldo.Enabled = switch_rol.Checked;
            txt_fechaingr.Enabled = switch_rol.Checked;
            txt_fechaegr.Enabled = switch_rol.Checked;
            txt_codreloj.Enabled = switch_rol.Checked;
        }

        

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            //desabilita el boton de grabar
            cmd_grabar.Enabled = false;

            // EMPAQUETAMOS LOS DATOS DEL EMPLEADO
            mod_rol_empleados x = new mod_rol_empleados();
            // Values are read back from the controls through the Mycls converters. Combo choices
            // become either the selected row's column text or the combo index.
            x.empl_numero = Mycls.tolng(txt_numero.Value);
            x.empl_sucursal = Mycls.toint(txt_sucursal.Value);
            x.empl_nombre_comp = txt_nombrecompleto.Text;
            x.empl_enrolado = switch_rol.Checked ? 1 : 0;
            x.empl_jornal =  switch_jornal.Checked?1:0;
            // Column 0 is the visible type text; without a selected row, the value loaded into
            // m_subact is sent.
            x.empl_subact=combo_tipoempl.SelectedIndex >= 0 ? combo_tipoempl.Columns[0].CellValue(combo_tipoempl.SelectedIndex).ToString() : m_subact;
            // Column 1 is the hidden horario code, for example D for the DIA row.
            x.empl_horario = combo_horario.SelectedIndex >= 0 ? combo_horario.Columns[1].CellValue(combo_horario.SelectedIndex).ToString() : m_horario;
            x.empl_periodo=Mycls.toint(txt_periodo.Value);
            x.empl_sueldo = Mycls.todec(txt_sueldo.Value);
            x.empl_incsitgeo= Mycls.todec(txt_incsitgeo.Value);
            x.empl_beneficios =  switch_beneficio.Checked?1:0;
            x.empl_antic_benef =  switch_antbenef.Checked?1:0;
            x.empl_cobertconyuge =  switch_cobertconyuge.Checked?1:0;
            x.empl_pagafondo = combo_fondo.SelectedIndex;
            x.empl_paga13ro = combo_13er.SelectedIndex;
            x.empl_paga14to = combo_14to.SelectedIndex;
            x.empl_antic_prc = Mycls.todec(txt_anticsueldo.Value);
            // An empty or invalid date is sent as DateTime.MinValue.
            x.empl_fecha_ingreso =  Mycls.isdatevalid(txt_fechaingr.Value)? Mycls.todate(txt_fechaingr.Value) : DateTime.MinValue;
            x.empl_fecha_salida =  Mycls.isdatevalid(txt_fechaegr.Value)? Mycls.todate(txt_fechaegr.Value) : DateTime.MinValue;
            x.empl_od_reloj = txt_codreloj.Text;

            // Disabling the button before this await prevents a second click from posting the
            // record twice.
            mod_apiresp resp = await clscom.Api_Post(x, "srv_rol", "rol_mant_sueldos_save", "", true);

            //si es valido y si es nuevo actualizamos el numero de empleado
            if (resp.valido)
            {
                if (m_estado == e_estado.e_estado_crear)
                {
                    // In create mode, the response body is the new employee number as JSON,
                    // deserialized to Int64.
                    txt_numero.Value = JsonConvert.DeserializeObject<Int64>(resp.content);
                }

                // Setting OK before Close skips the discard prompt in FormClosing and tells the
                // caller that the save succeeded.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // On a failed save, the button is enabled again so the user can correct the data
                // and retry.
                cmd_grabar.Enabled = true;
                switch_jornal.Focus();
                return;
            }
            
        }

        // Evento que detectan teclas presionadas en un control
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e) { sam3_core.KeysProcessEvent(sender, e, true); }
        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e) { sam3_core.KeysProcessEventSoloEnter(e); }

        private void combo_documento_RowChange(object sender, EventArgs e)
        {
            bool pasante= (combo_horario.Columns[1].CellValue(combo_horario.SelectedIndex).ToString()=="P");
            m_edited = true;
        }
        
        private void EventoSimple_RowChange(object sender, EventArgs e)
        {
            m_edited = true;
        }

        private void EventoSimple_TextChanged(object sender, EventArgs e)
        {
            m_edited = true;
        }

        private void combo_benef_RowChange(object sender, EventArgs e)
        {
            // Row 1, PAGAR MENSUAL, is highlighted with the role colour; any other row restores
            // white. The handler is shared by the fondo, 13er and 14to combos.
            if ((sender as C1Combo).SelectedIndex == 1)
            {
                (sender as C1Combo).EditorBackColor = sam3_styles.ColorBackRoles1;
                return;
            }

            (sender as C1Combo).EditorBackColor = System.Drawing.Color.White;
        }

        
        private void switch_rol_ValueChanged(object sender, EventArgs e)
        {
            // Wired to switch_rol's CheckedChanged, so setting Checked while loading also updates
            // which controls are enabled.
            EnableControls();
        }


    }

}
