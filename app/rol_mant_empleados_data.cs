/*
 * Edits one employee record through the srv_rol service. A Transacc_ method fetches the record, or
 * only the lookup tables for id 0, fills the controls and enables save; cmd_grabar_Click then
 * checks the form, builds a mod_rol_empleados and posts it with an esnuevo flag. Each lookup field
 * keeps its last accepted value in Tag, and its Validating handler resolves changes against the
 * DataTables cached at load time, replacing both the number and its description. Change events set
 * m_edited, which FormClosing uses to ask before discarding. The window position is read on Load
 * and saved on FormClosed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    /// <summary>
    /// Create/edit window for one employee record. Call Transacc_Crear or Transacc_Modificar after
    /// construction; both load the lookup tables that the branch, group and department searches
    /// read, and only a successful load enables the save button.
    /// </summary>
    public class rol_mant_empleados_data : Form
    {
        /// <summary>
        /// Decides whether the save call sends esnuevo=1 or esnuevo=0, and whether the number
        /// returned by the server is written back into txt_numero.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// Dirty flag checked on close. It is cleared at the end of both load methods so that
        /// values filled in by code do not count as user edits.
        /// </summary>
        private bool m_edited;
        /// <summary>
        /// Marital-status code as loaded. It is sent back on save only when the combo has no
        /// selected row, for example when the loaded code matched none of the items.
        /// </summary>
        private string m_estcivil;

        /// <summary>
        /// Lookup tables taken from the load response and passed to the branch, group and
        /// department list and search helpers. They stay null until a load succeeds.
        /// </summary>
        private DataTable dt_sucursales;
        private DataTable dt_grupos;
        private DataTable dt_departamentos;
        /// <summary>
        /// These values have no control on the form. They are held only so they are sent back
        /// unchanged on save, with defaults applied when creating or when the server sends
        /// something else.
        /// </summary>
        private string empl_status = "";
        private string empl_tipopago = "";
        private string empl_horario = "";
        /// <summary>
        /// Period and advance percentage are 30 and 50 on create. On edit the period is forced to
        /// 30, while the percentage keeps the loaded value.
        /// </summary>
        private int empl_periodo;
        private decimal empl_antic_prc;

        /// <summary>
        /// Helper used by this form for API calls, message boxes, document checks and lookup
        /// pickers.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Started while a load request is pending and stopped when the load method ends, whether
        /// or not the load succeeded.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal Label Label31;
        internal Label Label26;
        internal Label Label18;
        internal Label Label17;
        internal Label Label7;
        internal Label Label16;
        internal Label Label12;
        internal Label Label13;
        internal Label Label14;
        internal Label Label15;
        internal Label Label4;
        internal Label Label2;
        internal Label Label1;
        /// <summary>
        /// Disabled in InitializeComponent. It shows the employee number, which stays 0 on create
        /// until the server returns the new one.
        /// </summary>
        internal C1NumericEdit txt_numero;
        internal C1TextBox txt_telefonos;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_grabar;
        internal C1TextBox txt_nombrecompleto;
        internal C1TextBox txt_ciudad;
        internal C1NumericEdit txt_jefe;
        internal C1Combo combo_documento;
        internal C1TextBox txt_documento;
        internal C1DateEdit txt_fechanac;
        internal C1TextBox txt_jefe_nombre;
        internal C1TextBox txt_cargo;
        internal C1TextBox txt_email;
        internal C1TextBox txt_afiliacion;
        internal C1TextBox txt_domicilio;
        internal Label label_docvalidado;
        internal C1TextBox txt_sucursal_desc;
        internal C1NumericEdit txt_sucursal;
        internal C1TextBox txt_grupo_desc;
        internal C1NumericEdit txt_grupo;
        internal Label label6;
        internal C1TextBox txt_departamento_desc;
        internal C1NumericEdit txt_departamento;
        internal Label label5;
        internal Label label8;
        internal C1TextBox txt_apellidopaterno;
        internal Label label9;
        internal C1TextBox txt_apellidomaterno;
        internal Label label11;
        internal C1TextBox txt_nombre;
        internal tormerix.sam_switch switch_vendedor;
        internal C1NumericEdit txt_cargasfamiliares;
        internal Label label3;
        internal Label Label21;
        internal C1Combo combo_estadocivil;

        /// <summary>
        /// Only builds the controls. No data is loaded until Transacc_Crear or Transacc_Modificar
        /// is called.
        /// </summary>
        public rol_mant_empleados_data()
        {
            InitializeComponent();
        }

        private void cxc_mant_clientes_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            // The combo items added here are what Transacc_Cargar searches with FindStringExact,
            // so the combos must be filled before a record is loaded into them.
            CargarVariosCombos();

            //* carga posicion guardada en el registro
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);


            // The number, document and branch boxes take the roles color from sam3_styles in place
            // of the white set in InitializeComponent.
            txt_numero.BackColor = sam3_styles.ColorBackRoles1;
            txt_documento.BackColor = sam3_styles.ColorBackRoles1;
            txt_sucursal.BackColor = sam3_styles.ColorBackRoles1;

        }

        private void cxc_mant_clientes_data_Shown(object sender, EventArgs e)
        {
           
        }

        private void cxc_mant_clientes_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks for confirmation only when the user closes the window with unsaved edits. After
            // a successful save DialogResult is OK, so Close() goes through without asking.
            if (m_edited && e.CloseReason == CloseReason.UserClosing && DialogResult != DialogResult.OK && clscom.msgyesno("Desea perder los cambios realizados al registro?") == false)
            {
                e.Cancel = true;
            }
        }

        private void cxc_mant_clientes_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            //* guarda posicion en el registro del usuario
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void cxc_mant_clientes_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Escape or F10 is handled; with Alt, Control or Shift held, the key
            // passes on. KeyPreview is on for the form, so this runs before the focused control
            // sees the key.
            if(e.KeyCode == Keys.Escape && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // When the document combo is open, Escape is swallowed but the window stays open,
                // so the key only closes the list and does not cancel the whole form.
                if(combo_documento.DroppedDown == false)
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }

        /// <summary>
        /// async void: callers cannot await it, so the form may be shown before the lookup tables
        /// arrive. Save stays disabled until they do.
        /// </summary>
        public async void Transacc_Crear()
        {
            Text = "Creando Empleado.";
            // m_estado is set before the request, so a later save sends esnuevo=1 even though the
            // number box stays 0 until the server answers.
            m_estado = e_estado.e_estado_crear;

            try
            {
                loadcircle.Start();
                // id=0 asks only for the lookup tables. If the response is invalid, the tables
                // stay null and save stays disabled.
                mod_apiresp resp = await clscom.Api_Get("srv_rol", "rol_mant_empleados_get", "id=0", true);
                if(resp.valido == true)
                {
                    // The response is one JSON object with each table as an array under its own
                    // key. A missing key makes the indexer return null and ToObject throw, and the
                    // catch reports it.
                    JObject root = JObject.Parse(resp.content);
                    dt_sucursales = root["mant_sucursales"].ToObject<DataTable>();
                    dt_grupos = root["fact_grupos"].ToObject<DataTable>();
                    dt_departamentos = root["rol_dptos"].ToObject<DataTable>();

                    // The Tags hold the last validated value of each field. Seeding them with
                    // empty strings and zeros lets the Validating and Validated handlers call
                    // Tag.ToString() and compare it with the current value without hitting null.
                    txt_documento.Tag = "";
                    txt_grupo.Tag = 0;
                    txt_sucursal.Tag = 0;
                    txt_jefe.Tag = 0;
                    txt_nombre.Tag = "";
                    txt_apellidopaterno.Tag = "";
                    txt_apellidomaterno.Tag = "";
                    // Defaults for the fields that cannot be edited here: status A, payment type
                    // M, schedule D, period 30 and advance percentage 50.
                    empl_status = "A";
                    empl_tipopago = "M";
                    empl_horario = "D";
                    empl_periodo = 30;
                    empl_antic_prc = 50;

                    // Save is enabled only here and at the matching point in Transacc_Modificar,
                    // after all three tables have been set.
                    this.cmd_grabar.Enabled = true;
                }
                else
                {
                    // se deja esperando que cierre o mande reset
                }
                // Reset again after the finally-like block below, because focusing and selecting
                // can fire change events.
                m_edited = false;
            }
            catch (Exception ex)
            {
                // Errors, including a response whose shape does not match, are shown to the user
                // and leave save disabled.
                clscom.msgerror_ex(ex);
            }

            // This runs after both success and failure, because the catch does not return.
            loadcircle.Stop();
            // Focus lands on the branch number, which is the first editable field in the tab order
            // now that the number box is disabled.
            txt_sucursal.Focus();
            txt_sucursal.SelectAll();
            m_edited = false;
        }

        /// <summary>
        /// Loads the employee with the given number together with the lookup tables. Like
        /// Transacc_Crear it is async void, so it returns to the caller at the first await.
        /// </summary>
        public async void Transacc_Modificar(long numero)
        {
            Text = "Modificando Empleado.";
            // Selects esnuevo=0 on save and keeps the loaded number in txt_numero.
            m_estado = e_estado.e_estado_modificar;
            try
            {
                loadcircle.Start();
                // Passes the employee number as id, so the response carries the record plus the
                // same three lookup tables.
                mod_apiresp resp = await clscom.Api_Get("srv_rol", "rol_mant_empleados_get", "id=" + numero.ToString(), true);
                if (resp.valido == true)
                {
                    JObject root = JObject.Parse(resp.content);

                    // Takes only the first row of rol_empleados. An empty array makes First null,
                    // and the exception is reported by the catch.
                    mod_rol_empleados rec = JsonConvert.DeserializeObject<mod_rol_empleados>(root["rol_empleados"].First.ToString(), clscom.ApiSettingNullable());
                    dt_sucursales = root["mant_sucursales"].ToObject<DataTable>();
                    dt_grupos = root["fact_grupos"].ToObject<DataTable>();
                    dt_departamentos = root["rol_dptos"].ToObject<DataTable>();

                    // Transacc_Cargar must run before ValidaDoc, because ValidaDoc reads the
                    // document type and number it fills in. ValidaDoc also sets m_edited, which is
                    // cleared again at the end of this method.
                    Transacc_Cargar(rec);
                    ValidaDoc();
                    this.cmd_grabar.Enabled = true;
                }
                else
                {
                    //* no se hace nada, se espera a que cierre la ventana o mande reset
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }

            loadcircle.Stop();
            txt_sucursal.Focus();
            txt_sucursal.SelectAll();
            // Setting Value and Text in Transacc_Cargar fires the TextChanged and ValueChanged
            // handlers, which set m_edited. This last line clears those as well.
            m_edited = false;
        }

        /// <summary>
        /// Copies one server record into the controls and keeps the fields that cannot be edited
        /// here for saving. Any exception is rethrown to the catch in Transacc_Modificar.
        /// </summary>
        private void Transacc_Cargar(mod_rol_empleados empleado)
        {
            try
            {
                txt_numero.Value = empleado.empl_numero;

                // Each Tag is set to the same value as its control, so the following Validating
                // check sees no change and skips a search that is not needed.
                txt_sucursal.Tag = empleado.empl_sucursal;
                txt_sucursal.Value = empleado.empl_sucursal;
                txt_sucursal_desc.Text = empleado.suc_descripcion;

                txt_departamento.Tag = empleado.empl_dpto;
                txt_departamento.Value = empleado.empl_dpto;
                txt_departamento_desc.Text = empleado.dpto_nombre;

                txt_nombre.Text = empleado.empl_nombres;
                txt_apellidopaterno.Text = empleado.empl_apellpat;
                txt_apellidomaterno.Text = empleado.empl_apellmat;

                txt_nombre.Tag = empleado.empl_nombres;
                txt_apellidopaterno.Tag = empleado.empl_apellpat;
                txt_apellidomaterno.Tag = empleado.empl_apellmat;

                // The stored full name is shown exactly as received. It is rebuilt only when a
                // name or surname field later changes and its Validated handler runs.
                txt_nombrecompleto.Text = empleado.empl_nombre_comp;

                // Searches column 1, which holds the hidden code. If no row matches, the index is
                // -1.
                combo_documento.SelectedIndex = combo_documento.FindStringExact(empleado.empl_tdoc ?? "", 0, 1);
                
                // Tag is set before Text, so txt_documento_Validating treats the loaded number as
                // already checked.
                txt_documento.Tag = empleado.empl_doc;
                txt_documento.Text = empleado.empl_doc;
                
                txt_domicilio.Text = empleado.empl_domicilio;
                txt_telefonos.Text = empleado.empl_telefono;
                txt_ciudad.Text = empleado.empl_ciudad;
                txt_email.Text = empleado.empl_email;
                txt_afiliacion.Text = empleado.empl_afiliacion;
                txt_cargo.Text = empleado.empl_cargo;

                // A date that Mycls.isdatevalid rejects leaves the date box null, so it shows
                // blank.
                if(Mycls.isdatevalid(empleado.empl_fecha_nac) == true) 
                {
                    txt_fechanac.Value = empleado.empl_fecha_nac;
                }
                else
                {
                    txt_fechanac.Value = null;
                }

                txt_cargasfamiliares.Value = empleado.empl_cargas;
                m_estcivil = empleado.empl_estcivil;
                // Uses the same hidden-column search as the document type. An unknown code gives
                // index -1, and m_estcivil keeps that code for saving.
                combo_estadocivil.SelectedIndex = combo_estadocivil.FindStringExact(empleado.empl_estcivil, 0, 1);
                // Any value other than 1 shows as NO.
                switch_vendedor.Checked = empleado.empl_es_vendedor == 1;

                txt_jefe.Value = empleado.empl_jefevta;
                txt_jefe.Tag = empleado.empl_jefevta;
                txt_jefe_nombre.Text = empleado.jefe_nombre;

                txt_grupo.Tag = empleado.empl_grupoventa;
                txt_grupo.Value = empleado.empl_grupoventa;
                txt_grupo_desc.Text = empleado.grupo_descripcion;

  
                // variables no editables asi que solo se guardan para ser enviadas
                empl_status = empleado.empl_status;
                empl_tipopago = empleado.empl_tipopago;
                empl_horario =empleado.empl_horario;
                empl_periodo = empleado.empl_periodo;
                empl_antic_prc = empleado.empl_antic_prc;
                // forzar si viene vacio
                if(empl_status.Trim() == "")
                {
                    empl_status = "A";
                }
                // Payment type and schedule are overwritten whenever they differ, not only when
                // they are empty. For example, a loaded schedule N is saved as D.
                if(empl_tipopago.Trim() != "M")
                {
                    empl_tipopago = "M";
                }
                if(empl_horario.Trim() != "D")
                {
                    empl_horario = "D";
                }
                // The period is forced to 30 the same way, while empl_antic_prc keeps whatever was
                // loaded.
                if(empl_periodo != 30)
                {
                    empl_periodo = 30;
                }

            }
            catch (Exception)
            {
                // Rethrows with the original stack, so the catch in Transacc_Modificar shows the
                // error and save stays disabled.
                throw;
            }
        }

        /// <summary>
        /// Each item is "display;code". Column 1, the code, is hidden, and that code is what gets
        /// saved and what the combos search on load.
        /// </summary>
        private void CargarVariosCombos()
        {

            // Clearing first lets this run again without duplicating items.
            combo_documento.ClearItems();
            combo_documento.AddItem("CEDULA;C");
            combo_documento.AddItem("PASAPORTE;P");
            combo_documento.Splits[0].DisplayColumns[1].Visible = false;
            // Starts on the first item, so a new record defaults to CEDULA.
            combo_documento.SelectedIndex = 0;


            combo_estadocivil.ClearItems();
            // The first marital-status row has an empty code, so "not specified" is a selectable
            // value that gets saved as an empty string.
            combo_estadocivil.AddItem(";");
            combo_estadocivil.AddItem("SOLTERO(A);S");
            combo_estadocivil.AddItem("CASADO(A);C");
            combo_estadocivil.AddItem("DIVORCIADO(A);D");
            combo_estadocivil.AddItem("UNION L.;U");
            combo_estadocivil.AddItem("VIUDO(A);V");
            combo_estadocivil.Splits[0].DisplayColumns[1].Visible = false;
            // Starts on the empty first row, which is saved as an empty code unless the user
            // changes it.
            combo_estadocivil.SelectedIndex = 0;
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Close goes through FormClosing, so unsaved edits still ask for confirmation on this
            // path.
            Close();
        }

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // valida datos
            if (txt_nombre.Text.Trim().Length < 2)
            {
                clscom.msgexcl("Ingrese un nombre válido.");
                txt_nombrecompleto.Focus();
                return;
            }

            if (txt_apellidopaterno.Text.Trim().Length < 2)
            {
                clscom.msgexcl("Ingrese un apellido paterno válido.");
                txt_nombrecompleto.Focus();
                return;
            }

            // Employee number 1 can be saved only by a supervisor session. This applies whether
            // the record is being created or edited.
            if(Mycls.tolng(txt_numero.Value) == 1 && sam3_core.m_usersession.usuario_supervisor != 1)
            {
                clscom.msgexcl("Solo supervisor puede modificar a empleado #1.");
                return;
            }

            // The number is trimmed in the control itself, so the value validated and the value
            // sent are the same string.
            txt_documento.Text = txt_documento.Text.Trim();
            // Trimming happens before the empty check, so a number made only of spaces counts as
            // empty.
            if (txt_documento.Text == "")
            {
                clscom.msgexcl("Ingrese un documento de identificación válido.");
                txt_documento.Focus();
                return;
            }

            // valida documento
            bool validodocumento = false;
            // Takes the first letter of the displayed text. This gives C or P only because the
            // display names CEDULA and PASAPORTE start with the same letters as their codes.
            string tipodoc = combo_documento.Text.Substring(0, 1);
            if(tipodoc == "P")
            {
                validodocumento = clscom.Valida_Pasaporte(txt_documento.Text);
            }
            if (tipodoc == "C")
            {
                validodocumento = clscom.Valida_Cedula(txt_documento.Text);
            }
            // Any other first letter leaves validodocumento false, so the save is refused.
            if(validodocumento == false)
            {
                clscom.msgexcl("Documento no es válido.");
                combo_documento.Focus();
                return;
            }

            // Disabled while the request is pending so that repeated clicks or F10 cannot send two
            // saves. It is enabled again only if the save fails.
            cmd_grabar.Enabled = false;

            // The record is built entirely from the controls and the held fields; nothing from the
            // loaded record object is reused.
            mod_rol_empleados reg = new mod_rol_empleados();
            reg.empl_numero = Mycls.tolng(txt_numero.Value);
            reg.empl_sucursal = Mycls.toint(txt_sucursal.Value);
            reg.empl_dpto = Mycls.toint(txt_departamento.Value);
            // empl_frente and empl_categoria have no control and are always sent as 0 and an empty
            // string.
            reg.empl_frente = 0;
            reg.empl_apellpat = txt_apellidopaterno.Text;
            reg.empl_apellmat = txt_apellidomaterno.Text;
            reg.empl_nombres = txt_nombre.Text;
            reg.empl_nombre_comp = txt_nombrecompleto.Text;
            // Stores the hidden code rather than the display text, so CEDULA is saved as C.
            reg.empl_tdoc = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
            reg.empl_doc = txt_documento.Text;
            reg.empl_domicilio = txt_domicilio.Text;
            reg.empl_telefono = txt_telefonos.Text;
            reg.empl_ciudad = txt_ciudad.Text;
            reg.empl_email = txt_email.Text;
            reg.empl_afiliacion = txt_afiliacion.Text;
            // An empty or invalid birth date leaves empl_fecha_nac at the model's default value.
            if (Mycls.isdatevalid(txt_fechanac.Value))
            {
                reg.empl_fecha_nac = Mycls.todate(txt_fechanac.Value);
            }
            reg.empl_cargo = txt_cargo.Text;
            reg.empl_status = this.empl_status;
            reg.empl_tipopago = this.empl_tipopago;
            reg.empl_horario = this.empl_horario;
            reg.empl_periodo = this.empl_periodo;
            reg.empl_antic_prc = this.empl_antic_prc;
            // The code column is read only when a row is selected. With index -1, the code loaded
            // in Transacc_Cargar is sent instead.
            reg.empl_estcivil = combo_estadocivil.SelectedIndex >= 0 ? combo_estadocivil.Columns[1].CellValue(combo_estadocivil.SelectedIndex).ToString() : m_estcivil;
            reg.empl_cargas = Mycls.toint(txt_cargasfamiliares.Value);
            // The switch maps to 1 for SI and 0 for NO.
            reg.empl_es_vendedor = (switch_vendedor.Checked == true) ? 1 : 0;
            reg.empl_categoria = "";
            reg.empl_jefevta = Mycls.tolng(txt_jefe.Value);
            reg.empl_grupoventa = Mycls.toint(txt_grupo.Value);

            // Awaited on the UI thread, with save disabled until the response arrives.
            mod_apiresp resp = await clscom.Api_Post(reg, "srv_rol", "rol_mant_empleados_save", "esnuevo=" + ((m_estado == e_estado.e_estado_crear) ? "1" : "0"));
            if (resp.valido == true)
            {
                if (m_estado == e_estado.e_estado_crear)
                {
                    // On create, the server returns the new employee number as a JSON number,
                    // which is shown here before the window closes.
                    txt_numero.Value = Newtonsoft.Json.JsonConvert.DeserializeObject<long>(resp.content);
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // On failure the form stays open with the entered values, and the user can try to
                // save again.
                cmd_grabar.Enabled = true;
                txt_nombrecompleto.Focus();
            }
        }


        /// <summary>
        /// F5 opens the employee picker unless the box is read-only. A pick sets Value, Tag and
        /// name together, then Tab moves on, so Validating finds Tag equal to Value and does not
        /// search again. Other keys go to the shared key handler.
        /// </summary>
        private void txt_jefe_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && this.txt_jefe.ReadOnly == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                mod_rol_empleados_mini rec = clscom.Lista_Empleados(true, false, 0);
                if(rec.encontrado == 1)
                {
                    txt_jefe.Value = rec.empl_numero;
                    txt_jefe.Tag = rec.empl_numero;
                    txt_jefe_nombre.Text = rec.empl_nombre_comp;
                    SendKeys.Send("{TAB}");
                }
                else
                {
                    // deja enfocado para buscar nuevamente si guste
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// The handler is async void and never sets Cancel, so focus leaves the box before the
        /// search finishes and the result is written back afterwards.
        /// </summary>
        private async void txt_jefe_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The search runs only when the typed value differs from the last accepted one.
            // Whatever the search returns, including an empty result, replaces the value, so an
            // unknown number is not kept.
            if (Mycls.tolng(txt_jefe.Tag) != Mycls.tolng(txt_jefe.Value))
            {
                mod_rol_empleados_mini rec = await clscom.Search_Empleado(txt_jefe.Value, true, false, 0, true);
                txt_jefe.Value = rec.empl_numero;
                txt_jefe.Tag = rec.empl_numero;
                txt_jefe_nombre.Text = rec.empl_nombre_comp;
                txt_jefe.Tag = Mycls.tolng(txt_jefe.Value);
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Enter-only variant, used by the switch and by the branch, group and department boxes for
        /// keys other than F5.
        /// </summary>
        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        private void combo_documento_RowChange(object sender, EventArgs e)
        {
            if(combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString() == "P")
            {
                // Both branches do the same thing. Any change of type re-checks the number
                // currently entered.
                ValidaDoc();
            }
            else
            {
                ValidaDoc();
            }
            m_edited = true;
        }

        private void txt_documento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Re-validates only after the text has actually changed, using the Tag as the last
            // checked value.
            if (txt_documento.Tag.ToString() != txt_documento.Text)
            {
                ValidaDoc();
            }
        }

        /// <summary>
        /// Checks the entered number against the rule for the selected type, shows or hides the
        /// verified label, and records the text in Tag as the last checked value. It runs on load,
        /// when the document type changes and when the number text has changed.
        /// </summary>
        private void ValidaDoc()
        {
            bool valido = false;
            // Uses the hidden code column, unlike cmd_grabar_Click, which takes the first letter
            // of the display text.
            string tipodoc = combo_documento.Columns[1].CellValue(combo_documento.SelectedIndex).ToString();
            if (tipodoc == "C")
            {
                valido = clscom.Valida_Cedula(txt_documento.Text);
            }
            if (tipodoc == "P")
            {
                valido = clscom.Valida_Pasaporte(txt_documento.Text);
            }

            // The "verified" label is only an indicator and blocks nothing. cmd_grabar_Click
            // validates the document again on its own before saving.
            label_docvalidado.Visible = valido;
            // Tag is updated even when the number is invalid, so the same text is not checked
            // again until it changes.
            txt_documento.Tag = txt_documento.Text;
            m_edited = true;
        }

        /// <summary>
        /// Wired to the marital-status combo's RowChange.
        /// </summary>
        private void EventoSimple_RowChange(object sender, EventArgs e)
        {
            m_edited = true;
        }

        /// <summary>
        /// Dirty-flag handler wired to TextChanged and ValueChanged on most inputs and to the
        /// switch's Click.
        /// </summary>
        private void EventoSimple_TextChanged(object sender, EventArgs e)
        {
            m_edited = true;
        }

        /// <summary>
        /// F5 opens the picker over dt_sucursales. A pick sets Tag before Value so the next
        /// Validating sees no change, then Tab moves on. Other keys get only the Enter handling.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;

                // Picks from the table loaded with the record, not from a new server query. If
                // loading failed, the table is null.
                mod_mant_sucursales_mini rec = clscom.Lista_SucursalesDT(dt_sucursales);
                if (rec.encontrado == 1)
                {
                    txt_sucursal.Tag = rec.suc_numero;
                    txt_sucursal.Value = rec.suc_numero;
                    txt_sucursal_desc.Text = rec.suc_descripcion;
                    SendKeys.Send("{TAB}");
                }
                else
                {
                    // deja enfocado para buscar nuevamente si guste
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_sucursal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Branch, group and department follow the same rule: a change is resolved against the
            // cached table, and the returned record replaces both the number and its description.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                // For example, typing 7 while Tag holds 3 runs the search, and typing 3 again does
                // nothing. The record the search returns is written even if the number was not
                // found.
                mod_mant_sucursales_mini rec = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, true);
                txt_sucursal.Tag = rec.suc_numero;
                txt_sucursal.Value = rec.suc_numero;
                txt_sucursal_desc.Text = rec.suc_descripcion;
            }
        }

        /// <summary>
        /// Same F5 picker pattern as the branch box, using dt_grupos.
        /// </summary>
        private void txt_grupo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;

                mod_fact_grupos_mini rec = clscom.Lista_GruposDT(dt_grupos);
                if (rec.encontrado == 1)
                {
                    txt_grupo.Tag = rec.grupo_numero;
                    txt_grupo.Value = rec.grupo_numero;
                    txt_grupo_desc.Text = rec.grupo_descripcion;
                    SendKeys.Send("{TAB}");
                }
                else
                {
                    // deja enfocado para buscar nuevamente si guste
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Tag and Value go through Mycls.toint because Tag holds the number set by the picker or
        /// the loaded record, while Value is the control's numeric value.
        /// </summary>
        private void txt_grupo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Mycls.toint(txt_grupo.Tag) != Mycls.toint(txt_grupo.Value))
            {
                mod_fact_grupos_mini rec = clscom.Search_GruposDT(dt_grupos, txt_grupo.Value, true);
                txt_grupo.Tag = rec.grupo_numero;
                txt_grupo.Value = rec.grupo_numero;
                txt_grupo_desc.Text = rec.grupo_descripcion;
            }
        }

        /// <summary>
        /// Same F5 picker pattern as the branch box, using dt_departamentos.
        /// </summary>
        private void txt_departamento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;

                mod_rol_dptos_mini rec = clscom.Lista_DepartamentosDT(dt_departamentos);
                if (rec.encontrado == 1)
                {
                    txt_departamento.Tag = rec.dpto_numero;
                    txt_departamento.Value = rec.dpto_numero;
                    txt_departamento_desc.Text = rec.dpto_nombre;
                    SendKeys.Send("{TAB}");
                }
                else
                {
                    // deja enfocado para buscar nuevamente si guste
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_departamento_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Mycls.toint(txt_departamento.Tag) != Mycls.toint(txt_departamento.Value))
            {
                mod_rol_dptos_mini rec = clscom.Search_DepartamentosDT(dt_departamentos, txt_departamento.Value, true);
                txt_departamento.Tag = rec.dpto_numero;
                txt_departamento.Value = rec.dpto_numero;
                txt_departamento_desc.Text = rec.dpto_nombre;
            }
        }

        /// <summary>
        /// The full name is rebuilt as paternal surname, maternal surname, then names. For example,
        /// PEREZ + GOMEZ + ANA gives "PEREZ GOMEZ ANA". If the maternal surname is empty, a double
        /// space is left in the middle.
        /// </summary>
        private void txt_apellidopaterno_Validated(object sender, EventArgs e)
        {
            if (txt_apellidopaterno.Tag.ToString() != txt_apellidopaterno.Text)
            {
                txt_nombrecompleto.Text = txt_apellidopaterno.Text.Trim() + " " + txt_apellidomaterno.Text.Trim() + " " + txt_nombre.Text.Trim();
                txt_apellidopaterno.Tag = txt_apellidopaterno.Text;
                m_edited = true;
            }
        }

        /// <summary>
        /// Same rebuild as for the paternal surname. The three handlers differ only in which Tag
        /// they compare and update.
        /// </summary>
        private void txt_apellidomaterno_Validated(object sender, EventArgs e)
        {
            if (txt_apellidomaterno.Tag.ToString() != txt_apellidomaterno.Text)
            {
                txt_nombrecompleto.Text = txt_apellidopaterno.Text.Trim() + " " + txt_apellidomaterno.Text.Trim() + " " + txt_nombre.Text.Trim();
                txt_apellidomaterno.Tag = txt_apellidomaterno.Text;
                m_edited = true;
            }
        }

        private void txt_nombre_Validated(object sender, EventArgs e)
        {
            if (txt_nombre.Tag.ToString() != txt_nombre.Text)
            {
                txt_nombrecompleto.Text = txt_apellidopaterno.Text.Trim() + " " + txt_apellidomaterno.Text.Trim() + " " + txt_nombre.Text.Trim();
                txt_nombre.Tag = txt_nombre.Text;
                m_edited = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every handler above. Numeric boxes raise ValueChanged and
        /// text boxes raise TextChanged, both into the dirty flag. The branch, group, department
        /// and boss boxes also get F5 KeyDown and Validating handlers. Save starts disabled, and
        /// KeyPreview is on for the form-level Escape and F10 handling.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_mant_empleados_data));
            this.loadcircle = new tormerix.sam_spinner();
            this.Label31 = new Label();
            this.Label26 = new Label();
            this.Label18 = new Label();
            this.Label17 = new Label();
            this.Label7 = new Label();
            this.Label16 = new Label();
            this.Label12 = new Label();
            this.Label13 = new Label();
            this.Label14 = new Label();
            this.Label15 = new Label();
            this.Label4 = new Label();
            this.Label2 = new Label();
            this.Label1 = new Label();
            this.txt_numero = new C1NumericEdit();
            this.txt_telefonos = new C1TextBox();
            this.txt_nombrecompleto = new C1TextBox();
            this.txt_ciudad = new C1TextBox();
            this.txt_jefe = new C1NumericEdit();
            this.combo_documento = new C1Combo();
            this.txt_documento = new C1TextBox();
            this.txt_fechanac = new C1DateEdit();
            this.txt_jefe_nombre = new C1TextBox();
            this.txt_cargo = new C1TextBox();
            this.txt_email = new C1TextBox();
            this.txt_afiliacion = new C1TextBox();
            this.txt_domicilio = new C1TextBox();
            this.label_docvalidado = new Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.txt_sucursal_desc = new C1TextBox();
            this.txt_sucursal = new C1NumericEdit();
            this.txt_grupo_desc = new C1TextBox();
            this.txt_grupo = new C1NumericEdit();
            this.label6 = new Label();
            this.txt_departamento_desc = new C1TextBox();
            this.txt_departamento = new C1NumericEdit();
            this.label5 = new Label();
            this.label8 = new Label();
            this.txt_apellidopaterno = new C1TextBox();
            this.label9 = new Label();
            this.txt_apellidomaterno = new C1TextBox();
            this.label11 = new Label();
            this.txt_nombre = new C1TextBox();
            this.switch_vendedor = new tormerix.sam_switch();
            this.txt_cargasfamiliares = new C1NumericEdit();
            this.label3 = new Label();
            this.Label21 = new Label();
            this.combo_estadocivil = new C1Combo();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_telefonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombrecompleto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ciudad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_jefe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_documento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_documento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechanac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_jefe_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cargo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_afiliacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_domicilio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_grupo_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_grupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_departamento_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_departamento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_apellidopaterno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_apellidomaterno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cargasfamiliares)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_estadocivil)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new Point(609, 1);
            this.loadcircle.Margin = new Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new Size(83, 73);
            this.loadcircle.TabIndex = 384;
            this.loadcircle.TabStop = false;
            this.loadcircle.Stop();
            // 
            // Label31
            // 
            this.Label31.BorderStyle = BorderStyle.Fixed3D;
            this.Label31.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label31.Location = new Point(6, 244);
            this.Label31.Margin = new Padding(2);
            this.Label31.Name = "Label31";
            this.Label31.Size = new Size(93, 20);
            this.Label31.TabIndex = 383;
            this.Label31.Text = "F.Nacimiento:";
            this.Label31.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label26
            // 
            this.Label26.BorderStyle = BorderStyle.Fixed3D;
            this.Label26.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label26.Location = new Point(346, 173);
            this.Label26.Margin = new Padding(2);
            this.Label26.Name = "Label26";
            this.Label26.Size = new Size(105, 20);
            this.Label26.TabIndex = 377;
            this.Label26.Text = "Ciudad:";
            this.Label26.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label18
            // 
            this.Label18.BorderStyle = BorderStyle.Fixed3D;
            this.Label18.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label18.Location = new Point(346, 5);
            this.Label18.Margin = new Padding(2);
            this.Label18.Name = "Label18";
            this.Label18.Size = new Size(105, 20);
            this.Label18.TabIndex = 370;
            this.Label18.Text = "Sucursal:";
            this.Label18.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label17
            // 
            this.Label17.BorderStyle = BorderStyle.Fixed3D;
            this.Label17.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label17.Location = new Point(6, 172);
            this.Label17.Margin = new Padding(2);
            this.Label17.Name = "Label17";
            this.Label17.Size = new Size(93, 20);
            this.Label17.TabIndex = 369;
            this.Label17.Text = "Teléfonos:";
            this.Label17.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = BorderStyle.Fixed3D;
            this.Label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label7.Location = new Point(6, 293);
            this.Label7.Margin = new Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(93, 20);
            this.Label7.TabIndex = 366;
            this.Label7.Text = "Jefe de ventas:";
            this.Label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label16
            // 
            this.Label16.BorderStyle = BorderStyle.Fixed3D;
            this.Label16.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label16.Location = new Point(6, 269);
            this.Label16.Margin = new Padding(2);
            this.Label16.Name = "Label16";
            this.Label16.Size = new Size(93, 20);
            this.Label16.TabIndex = 364;
            this.Label16.Text = "Es vendedor:";
            this.Label16.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label12
            // 
            this.Label12.BorderStyle = BorderStyle.Fixed3D;
            this.Label12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label12.Location = new Point(346, 219);
            this.Label12.Margin = new Padding(2);
            this.Label12.Name = "Label12";
            this.Label12.Size = new Size(105, 20);
            this.Label12.TabIndex = 363;
            this.Label12.Text = "Cargo:";
            this.Label12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label13
            // 
            this.Label13.BorderStyle = BorderStyle.Fixed3D;
            this.Label13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label13.Location = new Point(6, 220);
            this.Label13.Margin = new Padding(2);
            this.Label13.Name = "Label13";
            this.Label13.Size = new Size(93, 20);
            this.Label13.TabIndex = 362;
            this.Label13.Text = "Afiliación:";
            this.Label13.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label14
            // 
            this.Label14.BorderStyle = BorderStyle.Fixed3D;
            this.Label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new Point(6, 196);
            this.Label14.Margin = new Padding(2);
            this.Label14.Name = "Label14";
            this.Label14.Size = new Size(93, 20);
            this.Label14.TabIndex = 361;
            this.Label14.Text = "Correo electrónic:";
            this.Label14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label15
            // 
            this.Label15.BorderStyle = BorderStyle.Fixed3D;
            this.Label15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label15.Location = new Point(6, 148);
            this.Label15.Margin = new Padding(2);
            this.Label15.Name = "Label15";
            this.Label15.Size = new Size(93, 20);
            this.Label15.TabIndex = 360;
            this.Label15.Text = "Domicilio:";
            this.Label15.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = BorderStyle.Fixed3D;
            this.Label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new Point(6, 124);
            this.Label4.Margin = new Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(93, 20);
            this.Label4.TabIndex = 355;
            this.Label4.Text = "Documento";
            this.Label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = BorderStyle.Fixed3D;
            this.Label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new Point(6, 100);
            this.Label2.Margin = new Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(93, 20);
            this.Label2.TabIndex = 354;
            this.Label2.Text = "Nombre complet:";
            this.Label2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = BorderStyle.Fixed3D;
            this.Label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new Point(6, 5);
            this.Label1.Margin = new Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(93, 20);
            this.Label1.TabIndex = 353;
            this.Label1.Text = "Número:";
            this.Label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_numero
            // 
            this.txt_numero.AcceptsEscape = false;
            this.txt_numero.AutoSize = false;
            this.txt_numero.BackColor = Color.White;
            this.txt_numero.CustomFormat = "0";
            this.txt_numero.DisabledForeColor = Color.Black;
            this.txt_numero.DisplayFormat.CustomFormat = "0";
            this.txt_numero.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_numero.DisplayFormat.Inherit = ((FormatInfoInheritFlags)(216));
            this.txt_numero.EditFormat.CustomFormat = "#########";
            this.txt_numero.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_numero.EditFormat.Inherit = ((FormatInfoInheritFlags)(216));
            this.txt_numero.Enabled = false;
            this.txt_numero.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_numero.ImagePadding = new Padding(0);
            this.txt_numero.Location = new Point(105, 5);
            this.txt_numero.Margin = new Padding(2);
            this.txt_numero.MaxLength = 9;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.NullText = "0";
            this.txt_numero.Size = new Size(64, 20);
            this.txt_numero.TabIndex = 0;
            this.txt_numero.TabStop = false;
            this.txt_numero.Tag = null;
            this.txt_numero.TextAlign = HorizontalAlignment.Right;
            this.txt_numero.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_numero.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_numero.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_numero.ValueChanged += new EventHandler(this.EventoSimple_TextChanged);
            this.txt_numero.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_telefonos
            // 
            this.txt_telefonos.AcceptsEscape = false;
            this.txt_telefonos.AutoSize = false;
            this.txt_telefonos.CharacterCasing = CharacterCasing.Upper;
            this.txt_telefonos.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_telefonos.Location = new Point(105, 173);
            this.txt_telefonos.Margin = new Padding(2);
            this.txt_telefonos.MaxLength = 20;
            this.txt_telefonos.Name = "txt_telefonos";
            this.txt_telefonos.NumericInput = false;
            this.txt_telefonos.Size = new Size(157, 20);
            this.txt_telefonos.TabIndex = 10;
            this.txt_telefonos.Tag = null;
            this.txt_telefonos.TextDetached = true;
            this.txt_telefonos.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_telefonos.WordWrap = false;
            this.txt_telefonos.TextChanged += new EventHandler(this.EventoSimple_TextChanged);
            this.txt_telefonos.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_nombrecompleto
            // 
            this.txt_nombrecompleto.AcceptsEscape = false;
            this.txt_nombrecompleto.AutoSize = false;
            this.txt_nombrecompleto.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_nombrecompleto.CharacterCasing = CharacterCasing.Upper;
            this.txt_nombrecompleto.DateTimeInput = false;
            this.txt_nombrecompleto.DisabledForeColor = Color.Black;
            this.txt_nombrecompleto.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_nombrecompleto.Location = new Point(105, 100);
            this.txt_nombrecompleto.Margin = new Padding(2);
            this.txt_nombrecompleto.MaxLength = 120;
            this.txt_nombrecompleto.Name = "txt_nombrecompleto";
            this.txt_nombrecompleto.NumericInput = false;
            this.txt_nombrecompleto.ReadOnly = true;
            this.txt_nombrecompleto.Size = new Size(565, 20);
            this.txt_nombrecompleto.TabIndex = 6;
            this.txt_nombrecompleto.TabStop = false;
            this.txt_nombrecompleto.Tag = null;
            this.txt_nombrecompleto.TextDetached = true;
            this.txt_nombrecompleto.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_nombrecompleto.WordWrap = false;
            this.txt_nombrecompleto.TextChanged += new EventHandler(this.EventoSimple_TextChanged);
            this.txt_nombrecompleto.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_ciudad
            // 
            this.txt_ciudad.AcceptsEscape = false;
            this.txt_ciudad.AutoSize = false;
            this.txt_ciudad.CharacterCasing = CharacterCasing.Upper;
            this.txt_ciudad.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_ciudad.Location = new Point(456, 173);
            this.txt_ciudad.Margin = new Padding(2);
            this.txt_ciudad.MaxLength = 15;
            this.txt_ciudad.Name = "txt_ciudad";
            this.txt_ciudad.NumericInput = false;
            this.txt_ciudad.Size = new Size(150, 20);
            this.txt_ciudad.TabIndex = 11;
            this.txt_ciudad.Tag = null;
            this.txt_ciudad.TextDetached = true;
            this.txt_ciudad.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_ciudad.WordWrap = false;
            this.txt_ciudad.TextChanged += new EventHandler(this.EventoSimple_TextChanged);
            this.txt_ciudad.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_jefe
            // 
            this.txt_jefe.AcceptsEscape = false;
            this.txt_jefe.AutoSize = false;
            this.txt_jefe.BackColor = Color.White;
            this.txt_jefe.CustomFormat = "0";
            this.txt_jefe.DisplayFormat.CustomFormat = "0";
            this.txt_jefe.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_jefe.DisplayFormat.Inherit = ((FormatInfoInheritFlags)(216));
            this.txt_jefe.EditFormat.CustomFormat = "#########";
            this.txt_jefe.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_jefe.EditFormat.Inherit = ((FormatInfoInheritFlags)(216));
            this.txt_jefe.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_jefe.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_jefe.ImagePadding = new Padding(0);
            this.txt_jefe.Location = new Point(105, 293);
            this.txt_jefe.Margin = new Padding(2);
            this.txt_jefe.MaxLength = 9;
            this.txt_jefe.Name = "txt_jefe";
            this.txt_jefe.NullText = "0";
            this.txt_jefe.Size = new Size(61, 20);
            this.txt_jefe.TabIndex = 19;
            this.txt_jefe.Tag = null;
            this.txt_jefe.TextAlign = HorizontalAlignment.Right;
            this.txt_jefe.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_jefe.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_jefe.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_jefe.ValueChanged += new EventHandler(this.EventoSimple_TextChanged);
            this.txt_jefe.KeyDown += new KeyEventHandler(this.txt_jefe_KeyDown);
            this.txt_jefe.Validating += new System.ComponentModel.CancelEventHandler(this.txt_jefe_Validating);
            // 
            // combo_documento
            // 
            this.combo_documento.AllowSort = false;
            this.combo_documento.AutoCompletion = true;
            this.combo_documento.AutoDropDown = true;
            this.combo_documento.AutoSize = false;
            this.combo_documento.Caption = "";
            this.combo_documento.CaptionHeight = 0;
            this.combo_documento.CharacterCasing = CharacterCasing.Upper;
            this.combo_documento.ColumnCaptionHeight = 17;
            this.combo_documento.ColumnFooterHeight = 17;
            this.combo_documento.ColumnHeaders = false;
            this.combo_documento.ContentHeight = 14;
            this.combo_documento.DataMode = DataModeEnum.AddItem;
            this.combo_documento.DeadAreaBackColor = Color.Empty;
            this.combo_documento.ExtendRightColumn = true;
            this.combo_documento.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.combo_documento.Images.Add(((Image)(resources.GetObject("combo_documento.Images"))));
            this.combo_documento.ItemHeight = 15;
            this.combo_documento.LimitToList = true;
            this.combo_documento.Location = new Point(105, 125);
            this.combo_documento.Margin = new Padding(2);
            this.combo_documento.MatchEntryTimeout = ((long)(2000));
            this.combo_documento.MaxDropDownItems = ((short)(10));
            this.combo_documento.MaxLength = 32767;
            this.combo_documento.MouseCursor = Cursors.Default;
            this.combo_documento.Name = "combo_documento";
            this.combo_documento.RowSubDividerColor = Color.DarkGray;
            this.combo_documento.Size = new Size(111, 20);
            this.combo_documento.TabIndex = 7;
            this.combo_documento.RowChange += new EventHandler(this.combo_documento_RowChange);
            this.combo_documento.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_documento.PropBag = resources.GetString("combo_documento.PropBag");
            // 
            // txt_documento
            // 
            this.txt_documento.AcceptsEscape = false;
            this.txt_documento.AutoSize = false;
            this.txt_documento.BackColor = Color.White;
            this.txt_documento.CharacterCasing = CharacterCasing.Upper;
            this.txt_documento.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_documento.Location = new Point(223, 125);
            this.txt_documento.Margin = new Padding(2);
            this.txt_documento.MaxLength = 13;
            this.txt_documento.Name = "txt_documento";
            this.txt_documento.NumericInput = false;
            this.txt_documento.Size = new Size(108, 20);
            this.txt_documento.TabIndex = 8;
            this.txt_documento.Tag = null;
            this.txt_documento.TextDetached = true;
            this.txt_documento.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_documento.WordWrap = false;
            this.txt_documento.TextChanged += new EventHandler(this.EventoSimple_TextChanged);
            this.txt_documento.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_documento.Validating += new System.ComponentModel.CancelEventHandler(this.txt_documento_Validating);
            // 
            // txt_fechanac
            // 
            this.txt_fechanac.AutoSize = false;
            this.txt_fechanac.BackColor = Color.White;
            this.txt_fechanac.Calendar.DayNameLength = 1;
            this.txt_fechanac.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechanac.DisplayFormat.Inherit = ((FormatInfoInheritFlags)(218));
            this.txt_fechanac.EditMask = "##/##/####";
            this.txt_fechanac.EmptyAsNull = true;
            this.txt_fechanac.ExitOnLastChar = true;
            this.txt_fechanac.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechanac.FormatType = ((FormatTypeEnum)(18));
            this.txt_fechanac.ImagePadding = new Padding(0);
            this.txt_fechanac.Location = new Point(105, 244);
            this.txt_fechanac.Margin = new Padding(2);
            this.txt_fechanac.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechanac.Name = "txt_fechanac";
            this.txt_fechanac.Size = new Size(102, 20);
            this.txt_fechanac.TabIndex = 15;
            this.txt_fechanac.Tag = null;
            this.txt_fechanac.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_fechanac.VisibleButtons = DropDownControlButtonFlags.DropDown;
            this.txt_fechanac.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fechanac.ValueChanged += new EventHandler(this.EventoSimple_TextChanged);
            // 
            // txt_jefe_nombre
            // 
            this.txt_jefe_nombre.AcceptsEscape = false;
            this.txt_jefe_nombre.AutoSize = false;
            this.txt_jefe_nombre.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_jefe_nombre.CharacterCasing = CharacterCasing.Upper;
            this.txt_jefe_nombre.DateTimeInput = false;
            this.txt_jefe_nombre.DisabledForeColor = Color.Black;
            this.txt_jefe_nombre.Enabled = false;
            this.txt_jefe_nombre.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_jefe_nombre.Location = new Point(171, 293);
            this.txt_jefe_nombre.Margin = new Padding(2);
            this.txt_jefe_nombre.MaxLength = 240;
            this.txt_jefe_nombre.Name = "txt_jefe_nombre";
            this.txt_jefe_nombre.NumericInput = false;
            this.txt_jefe_nombre.ReadOnly = true;
            this.txt_jefe_nombre.Size = new Size(359, 20);
            this.txt_jefe_nombre.TabIndex = 27;
            this.txt_jefe_nombre.TabStop = false;
            this.txt_jefe_nombre.Tag = null;
            this.txt_jefe_nombre.TextDetached = true;
            this.txt_jefe_nombre.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_jefe_nombre.WordWrap = false;
            this.txt_jefe_nombre.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_cargo
            // 
            this.txt_cargo.AcceptsEscape = false;
            this.txt_cargo.AutoSize = false;
            this.txt_cargo.CharacterCasing = CharacterCasing.Upper;
            this.txt_cargo.DateTimeInput = false;
            this.txt_cargo.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_cargo.Location = new Point(456, 219);
            this.txt_cargo.Margin = new Padding(2);
            this.txt_cargo.MaxLength = 20;
            this.txt_cargo.Name = "txt_cargo";
            this.txt_cargo.NumericInput = false;
            this.txt_cargo.Size = new Size(208, 20);
            this.txt_cargo.TabIndex = 14;
            this.txt_cargo.Tag = null;
            this.txt_cargo.TextDetached = true;
            this.txt_cargo.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_cargo.WordWrap = false;
            this.txt_cargo.TextChanged += new EventHandler(this.EventoSimple_TextChanged);
            this.txt_cargo.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_email
            // 
            this.txt_email.AcceptsEscape = false;
            this.txt_email.AutoSize = false;
            this.txt_email.DateTimeInput = false;
            this.txt_email.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_email.Location = new Point(105, 196);
            this.txt_email.Margin = new Padding(2);
            this.txt_email.MaxLength = 80;
            this.txt_email.Name = "txt_email";
            this.txt_email.NumericInput = false;
            this.txt_email.Size = new Size(346, 20);
            this.txt_email.TabIndex = 12;
            this.txt_email.Tag = null;
            this.txt_email.TextDetached = true;
            this.txt_email.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_email.WordWrap = false;
            this.txt_email.TextChanged += new EventHandler(this.EventoSimple_TextChanged);
            this.txt_email.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_afiliacion
            // 
            this.txt_afiliacion.AcceptsEscape = false;
            this.txt_afiliacion.AutoSize = false;
            this.txt_afiliacion.CharacterCasing = CharacterCasing.Upper;
            this.txt_afiliacion.DateTimeInput = false;
            this.txt_afiliacion.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_afiliacion.Location = new Point(105, 220);
            this.txt_afiliacion.Margin = new Padding(2);
            this.txt_afiliacion.MaxLength = 13;
            this.txt_afiliacion.Name = "txt_afiliacion";
            this.txt_afiliacion.NumericInput = false;
            this.txt_afiliacion.Size = new Size(111, 20);
            this.txt_afiliacion.TabIndex = 13;
            this.txt_afiliacion.Tag = null;
            this.txt_afiliacion.TextDetached = true;
            this.txt_afiliacion.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_afiliacion.WordWrap = false;
            this.txt_afiliacion.TextChanged += new EventHandler(this.EventoSimple_TextChanged);
            this.txt_afiliacion.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_domicilio
            // 
            this.txt_domicilio.AcceptsEscape = false;
            this.txt_domicilio.AutoSize = false;
            this.txt_domicilio.CharacterCasing = CharacterCasing.Upper;
            this.txt_domicilio.DateTimeInput = false;
            this.txt_domicilio.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_domicilio.Location = new Point(105, 149);
            this.txt_domicilio.Margin = new Padding(2);
            this.txt_domicilio.MaxLength = 120;
            this.txt_domicilio.Name = "txt_domicilio";
            this.txt_domicilio.NumericInput = false;
            this.txt_domicilio.Size = new Size(552, 20);
            this.txt_domicilio.TabIndex = 9;
            this.txt_domicilio.Tag = null;
            this.txt_domicilio.TextDetached = true;
            this.txt_domicilio.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_domicilio.WordWrap = false;
            this.txt_domicilio.TextChanged += new EventHandler(this.EventoSimple_TextChanged);
            this.txt_domicilio.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label_docvalidado
            // 
            this.label_docvalidado.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label_docvalidado.ForeColor = Color.FromArgb(192, 0, 0);
            this.label_docvalidado.Location = new Point(361, 125);
            this.label_docvalidado.Margin = new Padding(2);
            this.label_docvalidado.Name = "label_docvalidado";
            this.label_docvalidado.Size = new Size(257, 20);
            this.label_docvalidado.TabIndex = 385;
            this.label_docvalidado.Text = "** DOCUMENTO VERIFICADO **";
            this.label_docvalidado.TextAlign = ContentAlignment.MiddleLeft;
            this.label_docvalidado.Visible = false;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new Point(391, 351);
            this.cmd_cancelar.Margin = new Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new Size(92, 32);
            this.cmd_cancelar.TabIndex = 22;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Location = new Point(197, 351);
            this.cmd_grabar.Margin = new Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new Size(92, 32);
            this.cmd_grabar.TabIndex = 21;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Click += new EventHandler(this.cmd_grabar_Click);
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_sucursal_desc.CharacterCasing = CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_desc.Location = new Point(499, 5);
            this.txt_sucursal_desc.Margin = new Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new Size(162, 20);
            this.txt_sucursal_desc.TabIndex = 409;
            this.txt_sucursal_desc.TabStop = false;
            this.txt_sucursal_desc.Tag = null;
            this.txt_sucursal_desc.TextDetached = true;
            this.txt_sucursal_desc.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_sucursal_desc.WordWrap = false;
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.AcceptsEscape = false;
            this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = Color.White;
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = ((FormatInfoInheritFlags)(216));
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((FormatInfoInheritFlags)(216));
            this.txt_sucursal.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new Padding(0);
            this.txt_sucursal.Location = new Point(456, 5);
            this.txt_sucursal.Margin = new Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new Size(39, 20);
            this.txt_sucursal.TabIndex = 1;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_sucursal.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.ValueChanged += new EventHandler(this.EventoSimple_TextChanged);
            this.txt_sucursal.Validating += new System.ComponentModel.CancelEventHandler(this.txt_sucursal_Validating);
            // 
            // txt_grupo_desc
            // 
            this.txt_grupo_desc.AcceptsEscape = false;
            this.txt_grupo_desc.AutoSize = false;
            this.txt_grupo_desc.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_grupo_desc.CharacterCasing = CharacterCasing.Upper;
            this.txt_grupo_desc.DateTimeInput = false;
            this.txt_grupo_desc.DisabledForeColor = Color.Black;
            this.txt_grupo_desc.Enabled = false;
            this.txt_grupo_desc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_grupo_desc.Location = new Point(137, 317);
            this.txt_grupo_desc.Margin = new Padding(2);
            this.txt_grupo_desc.MaxLength = 240;
            this.txt_grupo_desc.Name = "txt_grupo_desc";
            this.txt_grupo_desc.NumericInput = false;
            this.txt_grupo_desc.ReadOnly = true;
            this.txt_grupo_desc.Size = new Size(180, 20);
            this.txt_grupo_desc.TabIndex = 412;
            this.txt_grupo_desc.TabStop = false;
            this.txt_grupo_desc.Tag = null;
            this.txt_grupo_desc.TextDetached = true;
            this.txt_grupo_desc.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_grupo_desc.WordWrap = false;
            // 
            // txt_grupo
            // 
            this.txt_grupo.AcceptsEscape = false;
            this.txt_grupo.AutoSize = false;
            this.txt_grupo.BackColor = Color.White;
            this.txt_grupo.CustomFormat = "0";
            this.txt_grupo.DisabledForeColor = SystemColors.WindowText;
            this.txt_grupo.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_grupo.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_grupo.DisplayFormat.Inherit = ((FormatInfoInheritFlags)(216));
            this.txt_grupo.EditFormat.CustomFormat = "00";
            this.txt_grupo.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_grupo.EditFormat.Inherit = ((FormatInfoInheritFlags)(216));
            this.txt_grupo.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_grupo.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_grupo.ImagePadding = new Padding(0);
            this.txt_grupo.Location = new Point(105, 317);
            this.txt_grupo.Margin = new Padding(2);
            this.txt_grupo.MaxLength = 9;
            this.txt_grupo.Name = "txt_grupo";
            this.txt_grupo.NullText = "0";
            this.txt_grupo.Size = new Size(28, 20);
            this.txt_grupo.TabIndex = 20;
            this.txt_grupo.Tag = null;
            this.txt_grupo.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_grupo.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_grupo.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_grupo.KeyDown += new KeyEventHandler(this.txt_grupo_KeyDown);
            this.txt_grupo.ValueChanged += new EventHandler(this.EventoSimple_TextChanged);
            this.txt_grupo.Validating += new System.ComponentModel.CancelEventHandler(this.txt_grupo_Validating);
            // 
            // label6
            // 
            this.label6.BorderStyle = BorderStyle.Fixed3D;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(6, 317);
            this.label6.Margin = new Padding(2);
            this.label6.Name = "label6";
            this.label6.Size = new Size(93, 20);
            this.label6.TabIndex = 410;
            this.label6.Text = "Grupo asignado:";
            this.label6.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_departamento_desc
            // 
            this.txt_departamento_desc.AcceptsEscape = false;
            this.txt_departamento_desc.AutoSize = false;
            this.txt_departamento_desc.BackColor = Color.FromArgb(255, 255, 254);
            this.txt_departamento_desc.CharacterCasing = CharacterCasing.Upper;
            this.txt_departamento_desc.DateTimeInput = false;
            this.txt_departamento_desc.DisabledForeColor = Color.Black;
            this.txt_departamento_desc.Enabled = false;
            this.txt_departamento_desc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_departamento_desc.Location = new Point(148, 29);
            this.txt_departamento_desc.Margin = new Padding(2);
            this.txt_departamento_desc.MaxLength = 240;
            this.txt_departamento_desc.Name = "txt_departamento_desc";
            this.txt_departamento_desc.NumericInput = false;
            this.txt_departamento_desc.ReadOnly = true;
            this.txt_departamento_desc.Size = new Size(182, 20);
            this.txt_departamento_desc.TabIndex = 415;
            this.txt_departamento_desc.TabStop = false;
            this.txt_departamento_desc.Tag = null;
            this.txt_departamento_desc.TextDetached = true;
            this.txt_departamento_desc.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_departamento_desc.WordWrap = false;
            // 
            // txt_departamento
            // 
            this.txt_departamento.AcceptsEscape = false;
            this.txt_departamento.AutoSize = false;
            this.txt_departamento.BackColor = Color.White;
            this.txt_departamento.CustomFormat = "0";
            this.txt_departamento.DisabledForeColor = SystemColors.WindowText;
            this.txt_departamento.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_departamento.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_departamento.DisplayFormat.Inherit = ((FormatInfoInheritFlags)(216));
            this.txt_departamento.EditFormat.CustomFormat = "00";
            this.txt_departamento.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_departamento.EditFormat.Inherit = ((FormatInfoInheritFlags)(216));
            this.txt_departamento.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_departamento.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_departamento.ImagePadding = new Padding(0);
            this.txt_departamento.Location = new Point(105, 29);
            this.txt_departamento.Margin = new Padding(2);
            this.txt_departamento.MaxLength = 9;
            this.txt_departamento.Name = "txt_departamento";
            this.txt_departamento.NullText = "0";
            this.txt_departamento.Size = new Size(39, 20);
            this.txt_departamento.TabIndex = 2;
            this.txt_departamento.Tag = null;
            this.txt_departamento.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_departamento.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_departamento.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_departamento.KeyDown += new KeyEventHandler(this.txt_departamento_KeyDown);
            this.txt_departamento.ValueChanged += new EventHandler(this.EventoSimple_TextChanged);
            this.txt_departamento.Validating += new System.ComponentModel.CancelEventHandler(this.txt_departamento_Validating);
            // 
            // label5
            // 
            this.label5.BorderStyle = BorderStyle.Fixed3D;
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(6, 29);
            this.label5.Margin = new Padding(2);
            this.label5.Name = "label5";
            this.label5.Size = new Size(93, 20);
            this.label5.TabIndex = 413;
            this.label5.Text = "Departamento:";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BorderStyle = BorderStyle.Fixed3D;
            this.label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new Point(6, 53);
            this.label8.Margin = new Padding(2);
            this.label8.Name = "label8";
            this.label8.Size = new Size(93, 20);
            this.label8.TabIndex = 417;
            this.label8.Text = "Apellido paterno:";
            this.label8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_apellidopaterno
            // 
            this.txt_apellidopaterno.AcceptsEscape = false;
            this.txt_apellidopaterno.AutoSize = false;
            this.txt_apellidopaterno.CharacterCasing = CharacterCasing.Upper;
            this.txt_apellidopaterno.DateTimeInput = false;
            this.txt_apellidopaterno.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_apellidopaterno.Location = new Point(105, 53);
            this.txt_apellidopaterno.Margin = new Padding(2);
            this.txt_apellidopaterno.MaxLength = 30;
            this.txt_apellidopaterno.Name = "txt_apellidopaterno";
            this.txt_apellidopaterno.NumericInput = false;
            this.txt_apellidopaterno.Size = new Size(225, 20);
            this.txt_apellidopaterno.TabIndex = 3;
            this.txt_apellidopaterno.Tag = null;
            this.txt_apellidopaterno.TextDetached = true;
            this.txt_apellidopaterno.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_apellidopaterno.WordWrap = false;
            this.txt_apellidopaterno.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_apellidopaterno.Validated += new EventHandler(this.txt_apellidopaterno_Validated);
            // 
            // label9
            // 
            this.label9.BorderStyle = BorderStyle.Fixed3D;
            this.label9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new Point(346, 54);
            this.label9.Margin = new Padding(2);
            this.label9.Name = "label9";
            this.label9.Size = new Size(105, 20);
            this.label9.TabIndex = 419;
            this.label9.Text = "Apellido materno:";
            this.label9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_apellidomaterno
            // 
            this.txt_apellidomaterno.AcceptsEscape = false;
            this.txt_apellidomaterno.AutoSize = false;
            this.txt_apellidomaterno.CharacterCasing = CharacterCasing.Upper;
            this.txt_apellidomaterno.DateTimeInput = false;
            this.txt_apellidomaterno.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_apellidomaterno.Location = new Point(456, 54);
            this.txt_apellidomaterno.Margin = new Padding(2);
            this.txt_apellidomaterno.MaxLength = 30;
            this.txt_apellidomaterno.Name = "txt_apellidomaterno";
            this.txt_apellidomaterno.NumericInput = false;
            this.txt_apellidomaterno.Size = new Size(225, 20);
            this.txt_apellidomaterno.TabIndex = 4;
            this.txt_apellidomaterno.Tag = null;
            this.txt_apellidomaterno.TextDetached = true;
            this.txt_apellidomaterno.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_apellidomaterno.WordWrap = false;
            this.txt_apellidomaterno.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_apellidomaterno.Validated += new EventHandler(this.txt_apellidomaterno_Validated);
            // 
            // label11
            // 
            this.label11.BorderStyle = BorderStyle.Fixed3D;
            this.label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(6, 77);
            this.label11.Margin = new Padding(2);
            this.label11.Name = "label11";
            this.label11.Size = new Size(93, 20);
            this.label11.TabIndex = 421;
            this.label11.Text = "Nombres:";
            this.label11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txt_nombre
            // 
            this.txt_nombre.AcceptsEscape = false;
            this.txt_nombre.AutoSize = false;
            this.txt_nombre.CharacterCasing = CharacterCasing.Upper;
            this.txt_nombre.DateTimeInput = false;
            this.txt_nombre.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_nombre.Location = new Point(105, 77);
            this.txt_nombre.Margin = new Padding(2);
            this.txt_nombre.MaxLength = 60;
            this.txt_nombre.Name = "txt_nombre";
            this.txt_nombre.NumericInput = false;
            this.txt_nombre.Size = new Size(406, 20);
            this.txt_nombre.TabIndex = 5;
            this.txt_nombre.Tag = null;
            this.txt_nombre.TextDetached = true;
            this.txt_nombre.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_nombre.WordWrap = false;
            this.txt_nombre.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_nombre.Validated += new EventHandler(this.txt_nombre_Validated);
            // 
            // switch_vendedor
            // 
            this.switch_vendedor.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.switch_vendedor.Location = new Point(105, 269);
            this.switch_vendedor.Name = "switch_vendedor";
            this.switch_vendedor.OffBackColor = SystemColors.Control;
            this.switch_vendedor.TextOff = "NO";
            this.switch_vendedor.OffTextColor = Color.Gray;
            this.switch_vendedor.OnBackColor = Color.FromArgb(128, 255, 128);
            this.switch_vendedor.TextOn = "SI";
            this.switch_vendedor.OnTextColor = Color.Black;
            this.switch_vendedor.Size = new Size(52, 20);
            this.switch_vendedor.TabIndex = 17;
            this.switch_vendedor.KeyDown += new KeyEventHandler(this.EventoSimple_SoloEnter);
            this.switch_vendedor.Click += new EventHandler(this.EventoSimple_TextChanged);
            // 
            // txt_cargasfamiliares
            // 
            this.txt_cargasfamiliares.AcceptsEscape = false;
            this.txt_cargasfamiliares.AutoSize = false;
            this.txt_cargasfamiliares.BackColor = Color.White;
            this.txt_cargasfamiliares.CustomFormat = "0";
            this.txt_cargasfamiliares.DisabledForeColor = SystemColors.WindowText;
            this.txt_cargasfamiliares.DisplayFormat.CustomFormat = "0 ";
            this.txt_cargasfamiliares.DisplayFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_cargasfamiliares.DisplayFormat.Inherit = ((FormatInfoInheritFlags)(216));
            this.txt_cargasfamiliares.EditFormat.CustomFormat = "0";
            this.txt_cargasfamiliares.EditFormat.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_cargasfamiliares.EditFormat.Inherit = ((FormatInfoInheritFlags)(216));
            this.txt_cargasfamiliares.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txt_cargasfamiliares.FormatType = FormatTypeEnum.CustomFormat;
            this.txt_cargasfamiliares.ImagePadding = new Padding(0);
            this.txt_cargasfamiliares.Location = new Point(515, 243);
            this.txt_cargasfamiliares.Margin = new Padding(2);
            this.txt_cargasfamiliares.MaxLength = 9;
            this.txt_cargasfamiliares.Name = "txt_cargasfamiliares";
            this.txt_cargasfamiliares.NullText = "0";
            this.txt_cargasfamiliares.Size = new Size(39, 20);
            this.txt_cargasfamiliares.TabIndex = 16;
            this.txt_cargasfamiliares.Tag = null;
            this.txt_cargasfamiliares.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_cargasfamiliares.VerticalAlign = VerticalAlignEnum.Middle;
            this.txt_cargasfamiliares.VisibleButtons = DropDownControlButtonFlags.None;
            this.txt_cargasfamiliares.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_cargasfamiliares.ValueChanged += new EventHandler(this.EventoSimple_TextChanged);
            // 
            // label3
            // 
            this.label3.BorderStyle = BorderStyle.Fixed3D;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(346, 243);
            this.label3.Margin = new Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new Size(165, 20);
            this.label3.TabIndex = 423;
            this.label3.Text = "Cant. familiares dependientes:";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label21
            // 
            this.Label21.BorderStyle = BorderStyle.Fixed3D;
            this.Label21.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label21.Location = new Point(346, 267);
            this.Label21.Margin = new Padding(2);
            this.Label21.Name = "Label21";
            this.Label21.Size = new Size(105, 20);
            this.Label21.TabIndex = 425;
            this.Label21.Text = "Est.Civil:";
            this.Label21.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // combo_estadocivil
            // 
            this.combo_estadocivil.AllowSort = false;
            this.combo_estadocivil.AutoCompletion = true;
            this.combo_estadocivil.AutoDropDown = true;
            this.combo_estadocivil.AutoSize = false;
            this.combo_estadocivil.Caption = "";
            this.combo_estadocivil.CaptionHeight = 0;
            this.combo_estadocivil.CharacterCasing = CharacterCasing.Upper;
            this.combo_estadocivil.ColumnCaptionHeight = 16;
            this.combo_estadocivil.ColumnFooterHeight = 16;
            this.combo_estadocivil.ColumnHeaders = false;
            this.combo_estadocivil.ContentHeight = 14;
            this.combo_estadocivil.DataMode = DataModeEnum.AddItem;
            this.combo_estadocivil.DeadAreaBackColor = Color.Empty;
            this.combo_estadocivil.ExtendRightColumn = true;
            this.combo_estadocivil.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.combo_estadocivil.Images.Add(((Image)(resources.GetObject("combo_estadocivil.Images"))));
            this.combo_estadocivil.ItemHeight = 15;
            this.combo_estadocivil.LimitToList = true;
            this.combo_estadocivil.Location = new Point(456, 267);
            this.combo_estadocivil.Margin = new Padding(2);
            this.combo_estadocivil.MatchEntryTimeout = ((long)(2000));
            this.combo_estadocivil.MaxDropDownItems = ((short)(10));
            this.combo_estadocivil.MaxLength = 32767;
            this.combo_estadocivil.MouseCursor = Cursors.Default;
            this.combo_estadocivil.Name = "combo_estadocivil";
            this.combo_estadocivil.RowSubDividerColor = Color.DarkGray;
            this.combo_estadocivil.Size = new Size(133, 20);
            this.combo_estadocivil.TabIndex = 18;
            this.combo_estadocivil.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_estadocivil.RowChange += new EventHandler(this.EventoSimple_RowChange);
            this.combo_estadocivil.PropBag = resources.GetString("combo_estadocivil.PropBag");
            // 
            // rol_mant_empleados_data
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(692, 389);
            this.Controls.Add(this.Label21);
            this.Controls.Add(this.combo_estadocivil);
            this.Controls.Add(this.txt_cargasfamiliares);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.switch_vendedor);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_nombre);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_apellidomaterno);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_apellidopaterno);
            this.Controls.Add(this.txt_departamento_desc);
            this.Controls.Add(this.txt_departamento);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_grupo_desc);
            this.Controls.Add(this.txt_grupo);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.label_docvalidado);
            this.Controls.Add(this.Label31);
            this.Controls.Add(this.Label26);
            this.Controls.Add(this.Label18);
            this.Controls.Add(this.Label17);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label16);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label15);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.txt_telefonos);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.txt_nombrecompleto);
            this.Controls.Add(this.txt_ciudad);
            this.Controls.Add(this.txt_jefe);
            this.Controls.Add(this.combo_documento);
            this.Controls.Add(this.txt_documento);
            this.Controls.Add(this.txt_fechanac);
            this.Controls.Add(this.txt_jefe_nombre);
            this.Controls.Add(this.txt_cargo);
            this.Controls.Add(this.txt_email);
            this.Controls.Add(this.txt_afiliacion);
            this.Controls.Add(this.txt_domicilio);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rol_mant_empleados_data";
            this.ShowInTaskbar = false;
            this.Text = "Datos de empleado";
            this.FormClosing += new FormClosingEventHandler(this.cxc_mant_clientes_data_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.cxc_mant_clientes_data_FormClosed);
            this.Load += new EventHandler(this.cxc_mant_clientes_data_Load);
            this.Shown += new EventHandler(this.cxc_mant_clientes_data_Shown);
            this.KeyDown += new KeyEventHandler(this.cxc_mant_clientes_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_telefonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombrecompleto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ciudad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_jefe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_documento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_documento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechanac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_jefe_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cargo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_email)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_afiliacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_domicilio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_grupo_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_grupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_departamento_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_departamento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_apellidopaterno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_apellidomaterno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cargasfamiliares)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_estadocivil)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
