/*
 * Edits one coupon campaign in a dialog, either creating it or changing an existing one. The
 * caller picks the mode with Transacc_Crear or Transacc_Modificar, each of which loads branch and
 * product-line lists and the server date or stored record from the "srv_fact" API. Branch and line
 * codes are typed or picked with F5, and each field's Tag holds the last code that was resolved,
 * so Validating looks a code up again only when it changes. Saving sends one mod_fact_promcupones
 * to the API with an esnuevo flag and closes with DialogResult.OK on success. Window position is
 * restored on Load and saved on FormClosed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using tormerix;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using SamServer;

namespace sam3_api
{
    public partial class fact_mant_cupones_data : Form
    {
        /// <summary>
        /// Shared helper for API calls, message boxes, list pickers, lookups and form validation.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Set by Transacc_Crear or Transacc_Modificar; chooses the focused field in Shown and the
        /// esnuevo flag sent on save.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// Read by FormClosing to decide whether to ask before discarding; both Transacc methods
        /// reset it to false after filling the form.
        /// </summary>
        private bool m_editado;

        public long m_return_id = 0;
        /// <summary>
        /// Filled from the API response and used by the F5 picker and by BuscarSucursal; stays null
        /// if no valid response has arrived.
        /// </summary>
        private System.Collections.Generic.List<mod_mant_sucursales_mini> m_sucursales;
        /// <summary>
        /// Product lines from the same response, shared by both line fields for picking and lookup.
        /// </summary>
        private System.Collections.Generic.List<mod_inv_lineas_mini>      m_lineas;

        public fact_mant_cupones_data()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uses the current Left and Top as defaults, so the first open keeps the designer's
        /// centred position.
        /// </summary>
        private void cxp_mant_proveedores_data_Load(object sender, EventArgs e)
        {
            //RESTAURAR LA POSICION DE LA VENTANA
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top  = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            txt_campania.BackColor = sam3_styles.ColorBackVentas1;

            loadcircle.Stop();
            // Each lookup field's Tag starts at 0 to match its initial Value of 0, so Validating
            // skips a lookup until the user types a different code.
            txt_sucursal.Tag = 0;
            txt_linea1.Tag   = 0;
            txt_linea2.Tag   = 0;

            //CARGAR ESTRUCTURAS DE CONSULTA
            CargarListas();
        }



        /// <summary>
        /// A new record starts on the campaign code; an existing one starts on the description,
        /// because campaign and branch are disabled in that mode.
        /// </summary>
        private void fact_mant_descuentos_data_Shown(object sender, EventArgs e)
        {
            if (m_estado == e_estado.e_estado_crear)
            {
                txt_campania.Focus();
                txt_campania.SelectAll();
            }
            else
            {
                txt_descripcion.Focus();
                txt_descripcion.SelectAll();
            }
        }


        /// <summary>
        /// Asks only when the user closes and the dialog did not end in a successful save;
        /// answering no sets e.Cancel and keeps the form open.
        /// </summary>
        private void cxp_mant_proveedores_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_editado && e.CloseReason == CloseReason.UserClosing && this.DialogResult != DialogResult.OK)
            {
                if (clscom.msgyesno("Desea perder los cambios realizados al registro?")) { } else { e.Cancel = true; }
            }
        }

        private void cxp_mant_proveedores_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work from any field: Escape goes through the cancel
        /// button's Close, which can raise the discard prompt, and F10 runs the save.
        /// </summary>
        private void cxp_mant_proveedores_data_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cerrar.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F10 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
                return;
            }
        }


        /// <summary>
        /// Each item holds a visible caption and a code separated by ";"; column 1 keeps the code
        /// hidden, and the save and RowChange code read it from there.
        /// </summary>
        private void CargarListas()
        {
            combo_tipocupon.ClearItems();
            combo_tipocupon.AddItem("VENTA;V");
            combo_tipocupon.AddItem("LINEA;L");
            combo_tipocupon.Splits[0].DisplayColumns[0].Width = 90;
            combo_tipocupon.Splits[0].DisplayColumns[1].Visible = false;
        }

        
        /// <summary>
        /// Defaults to the local clock and replaces it with the server's FECHAACTUAL when the init
        /// call succeeds. The end date is set 30 days after the start; for example, a start of
        /// 01/03/2024 gives 31/03/2024. Selecting index 0 relies on CargarListas having filled the
        /// combo.
        /// </summary>
        public async void Transacc_Crear()
        {
            this.Text = "Creando Campaña (Cupón)";
            m_estado = e_estado.e_estado_crear;
            DateTime fechaactual = DateTime.Now;

            loadcircle.Start();
            // The defaults below are applied even when the response is not valid, so the form can
            // still be filled by hand.
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_mant_cupones_data_init", "", true);
                if (resp.valido)
                {
                    JObject j = JsonConvert.DeserializeObject<JObject>(resp.content);
                    m_sucursales  = JsonConvert.DeserializeObject<System.Collections.Generic.List<mod_mant_sucursales_mini>>(j["mant_sucursales"].ToString());
                    m_lineas      = JsonConvert.DeserializeObject<System.Collections.Generic.List<mod_inv_lineas_mini>>(j["inv_lineas"].ToString());
                    fechaactual   = Mycls.todate(j["config"].First["FECHAACTUAL"]);

                    //HABILITAR BOTONES
                    cmd_grabar.Enabled = true;
                }

                //CARGAR EL NUEVO REGISTRO
                txt_campania.Enabled = true; 
                txt_sucursal.Enabled = true;
                txt_sucursal_desc.Text = "[TODAS LAS SUCURSALES]";
                combo_tipocupon.SelectedIndex = 0;
               
                txt_fechainicio.Value = fechaactual;
                txt_fechafinal.Value = fechaactual.AddDays(30);
                txt_campania.Focus();
            }
            catch (Exception ex) { clscom.msgerror_ex(ex); }
            // Defaults set here are not edits, so m_editado is cleared after the form has been
            // filled.
            loadcircle.Stop();
            m_editado = false;
        }


        /// <summary>
        /// Campaign and branch together pick the record to load. Both fields are disabled at the
        /// end of the method, whether or not the load succeeds, so the key can't be changed.
        /// </summary>
        public async void Transacc_Modificar(string campania, int sucursal)
        {
            this.Text = "Modificando Campaña (Cupón)";
            m_estado = e_estado.e_estado_modificar;
            txt_campania.Text = campania;

            loadcircle.Start();
            try
            {
                mod_apiresp resp = await clscom.Api_Get("srv_fact", "fact_mant_cupones_data_get", "campania=" + campania + "&sucursal=" + sucursal, true);
                if (resp.valido)
                {
                    JObject j = JsonConvert.DeserializeObject<JObject>(resp.content);
                    m_sucursales  = JsonConvert.DeserializeObject<System.Collections.Generic.List<mod_mant_sucursales_mini>>(j["mant_sucursales"].ToString());
                    m_lineas      = JsonConvert.DeserializeObject<System.Collections.Generic.List<mod_inv_lineas_mini>>(j["inv_lineas"].ToString());
                    // The response carries a list; only its first element is used, and if the list
                    // is empty nothing below is filled.
                    mod_fact_promcupones mov = JsonConvert.DeserializeObject<System.Collections.Generic.List<mod_fact_promcupones>>(
                            j["fact_promcupones"].ToString(), clscom.ApiSettingNullable()).FirstOrDefault();
                    if (mov != null)
                    {
                        txt_sucursal.Value          = mov.prmcup_sucursal;
                        // Resolves the branch description and syncs the Tag with the loaded code,
                        // so the first Validating does not look it up again.
                        BuscarSucursal();
                        txt_descripcion.Text        = mov.prmcup_descripcion;
                        // Each date is copied only when it passes the validity check; otherwise
                        // the control keeps its current value.
                        if (Mycls.isdatevalid(mov.prmcup_fechaini))
                        {
                            txt_fechainicio.Value   = mov.prmcup_fechaini;
                        }
                        if (Mycls.isdatevalid(mov.prmcup_fechafin))
                        {
                            txt_fechafinal.Value    = mov.prmcup_fechafin;
                        }
                        
                        txt_leyenda1.Text           = mov.prmcup_leyenda1;
                        txt_leyenda2.Text           = mov.prmcup_leyenda2;
                        // Finds the row whose hidden code column (index 1) exactly matches the
                        // stored type, so the visible caption follows the saved code.
                        combo_tipocupon.SelectedIndex = combo_tipocupon.FindStringExact(mov.prmcup_tipo, 0, 1);

                        // The line codes are loaded after the type is selected, and each is
                        // resolved at once to fill its description and Tag.
                        txt_linea1.Value            = mov.prmcup_categoria1;
                        Linea1Buscar();
                        txt_linea2.Value            = mov.prmcup_categoria2;
                        Linea2Buscar();
                        txt_valormin.Value          = mov.prmcup_valormin;

                        switch_clientforzdat.Checked = (mov.prmcup_clientforzdat == 1);
                        // The warning label follows the switch here as well as in its
                        // CheckedChanged handler.
                        label_forzardatoscliente.Visible = switch_clientforzdat.Checked;

                        switch_clientincluir.Checked = (mov.prmcup_clientincluir == 1);

                        switch_activo.Checked       = (mov.prmcup_activo == 1);
                        
                        //HABILITAR BOTONES
                        cmd_grabar.Enabled = true;
                    }
                }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex); }
            loadcircle.Stop();

            txt_campania.Enabled = false; 
            txt_sucursal.Enabled = false;
            txt_descripcion.Focus();
            m_editado = false;
        }


        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e);
        }

        private void EventoSoloEnter_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Marks the form as changed so that closing asks first.
        /// </summary>
        private void EventoSimple_Editado(object sender, EventArgs e)
        {
            m_editado = true;
        }



        /// <summary>
        /// Two checks run before anything is sent: the include-client option needs
        /// force-client-data, and AppValidarForma must pass. On success the dialog closes with OK,
        /// so FormClosing skips the discard prompt and the spinner is not stopped. On failure or an
        /// exception the spinner stops and the form stays open.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            //VALIDAR QUE SI INCLUIR CON DATOS, ESTE FORZAR DATOS ACTIVO
            if (switch_clientincluir.Checked && !switch_clientforzdat.Checked)
            {
                clscom.msgexcl("Debe seleccionar Forzar datos de cliente para usar esta opción.");
                return;
            }
            //VALIDAR ANTES DE GUARDAR   
            if (!clscom.AppValidarForma(this))
            {
                clscom.msgexcl("Existen campos no validados, por favor revise los datos de la transacción.");
                return;
            }

            loadcircle.Start();
            try
            {
                // Reads the hidden code ("V" or "L") of the selected row, not its caption.
                string tipocupon = combo_tipocupon.Columns[1].CellValue(combo_tipocupon.SelectedIndex).ToString();

                mod_fact_promcupones mov     = new mod_fact_promcupones();
                mov.prmcup_campania          = txt_campania.Text;
                mov.prmcup_sucursal          = Mycls.toint(txt_sucursal.Value);
                mov.prmcup_descripcion       = txt_descripcion.Text;
                mov.prmcup_fechaini          = Mycls.todate(txt_fechainicio.Value);
                mov.prmcup_fechafin          = Mycls.todate(txt_fechafinal.Value);
                mov.prmcup_leyenda1          = txt_leyenda1.Text;
                mov.prmcup_leyenda2          = txt_leyenda2.Text;
                mov.prmcup_tipo              = tipocupon;
                mov.prmcup_categoria1        = Mycls.toint(txt_linea1.Value);
                mov.prmcup_categoria2        = Mycls.toint(txt_linea2.Value);
                mov.prmcup_valormin          = Mycls.todec(txt_valormin.Value);
                // Each switch is stored as 1 when checked and 0 when not.
                mov.prmcup_clientforzdat     = Mycls.toint(switch_clientforzdat.Checked == true ? 1 : 0);
                mov.prmcup_clientincluir     = Mycls.toint(switch_clientincluir.Checked == true ? 1 : 0);
                mov.prmcup_activo            = Mycls.toint(switch_activo.Checked == true ? 1 : 0);

                // esnuevo is "1" only in create mode and tells the server whether to insert or
                // update.
                mod_apiresp resp = await clscom.Api_Post(mov, "srv_fact", "fact_mant_cupones_data_save",
                    "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0") ) ;
                if (resp.valido)
                {
                    DialogResult = DialogResult.OK;
                    this.Close();
                    return;
                }
            }
            catch (Exception ex) { clscom.msgerror_ex(ex); }
            loadcircle.Stop();
        }


        /// <summary>
        /// F5 opens the branch picker; any other key goes to the shared key handler. A pick sets
        /// Tag and Value together so Validating does not repeat the lookup, then moves focus on
        /// with a TAB.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_mant_sucursales_mini sel = clscom.Lista_SucursalesCLS(m_sucursales);
                if (sel.encontrado == 1)
                {
                    txt_sucursal.Tag = sel.suc_numero;
                    txt_sucursal.Value = sel.suc_numero;
                    // Branch number 0 stands for every branch and gets the fixed caption instead
                    // of a description.
                    if (sel.suc_numero == 0)
                    {
                        txt_sucursal_desc.Text = "[TODAS LAS SUCURSALES]";
                    }
                    else
                    {
                        txt_sucursal_desc.Text = sel.suc_descripcion;
                    }
                    SendKeys.Send("{TAB}");
                    return;
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e);
            }
        }

        /// <summary>
        /// Looks up only when the typed code differs from the last resolved one in Tag; for
        /// example, with Tag 0 and a typed 5, BuscarSucursal runs.
        /// </summary>
        private void txt_sucursal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                BuscarSucursal();
            }
        }

        /// <summary>
        /// A code above 0 is searched in m_sucursales, and the field takes the number the search
        /// returns, which may be 0. Zero, a negative value or an empty field resets to 0, meaning
        /// all branches.
        /// </summary>
        private void BuscarSucursal()
        {
            if(Mycls.toint(txt_sucursal.Value) > 0)
            {
                mod_mant_sucursales_mini sel = clscom.Search_SucursalCLS(m_sucursales, txt_sucursal.Value);
                txt_sucursal.Tag = sel.suc_numero;
                txt_sucursal.Value = sel.suc_numero;
                if(sel.suc_numero == 0)
                {
                    txt_sucursal_desc.Text = "[TODAS LAS SUCURSALES]";
                }
                else
                {
                    txt_sucursal_desc.Text = sel.suc_descripcion;
                }
            }
            else
            {
                txt_sucursal.Tag = 0;
                txt_sucursal.Value = 0;
                txt_sucursal_desc.Text = "[TODAS LAS SUCURSALES]";
            }
        }

        /// <summary>
        /// Type "L" enables both line fields. Type "V" disables them and clears their codes and
        /// descriptions, so a sale-type coupon is saved with both lines at 0.
        /// </summary>
        private void combo_tipocupon_RowChange(object sender, EventArgs e)
        {
            string tipocupon = combo_tipocupon.Columns[1].CellValue(combo_tipocupon.SelectedIndex).ToString();

            //HABILITAR/INHABILITAR LINEA 1 Y 2
            txt_linea1.Enabled = (tipocupon == "L" ? true : false );
            txt_linea2.Enabled = (tipocupon == "L" ? true : false );

            if (tipocupon == "V")
            {
                txt_linea1.Value            = 0;
                txt_linea1_desc.Text        = "";
                txt_linea2.Value            = 0;
                txt_linea2_desc.Text        = "";
            }
        }

        /*LINEA 1 BUSCAR*/
        private void txt_linea1_KeyDown(object sender, KeyEventArgs e)
        {
            // Same picker pattern as the branch field, using the shared line list.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_inv_lineas_mini sel = clscom.Lista_LineasCLS(m_lineas);
                if (sel.encontrado == 1)
                {
                    txt_linea1.Tag      = sel.linea_num;
                    txt_linea1.Value    = sel.linea_num;
                    txt_linea1_desc.Text = sel.linea_nombre;
                    SendKeys.Send("{TAB}");
                    return;
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e);
            }
        }

        private void txt_linea1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Compares the last resolved code with the current one so an unchanged value skips the
            // lookup.
            if (Mycls.toint(txt_linea1.Tag) != Mycls.toint(txt_linea1.Value))
            {
                Linea1Buscar();
            }
        }

        /// <summary>
        /// A code above 0 takes the number and name from the lookup result, and Tag is updated to
        /// match. Anything else resets code, name and Tag to empty or 0.
        /// </summary>
        private void Linea1Buscar()
        {
            if (Mycls.toint(txt_linea1.Value) > 0)
            {
                mod_inv_lineas_mini sel = clscom.Search_LineasCLS(m_lineas, txt_linea1.Value) ;
                txt_linea1.Value        = sel.linea_num;
                txt_linea1_desc.Text    = sel.linea_nombre;
                txt_linea1.Tag          = sel.linea_num;
            }
            else
            {
                txt_linea1.Value        = 0;
                txt_linea1_desc.Text    = "";
                txt_linea1.Tag          = 0;
            }
        }

        /*LINEA 2 BUSCAR*/
        private void txt_linea2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress  = true;
                e.Handled           = true;
                mod_inv_lineas_mini sel = clscom.Lista_LineasCLS(m_lineas);
                if (sel.encontrado == 1)
                {
                    txt_linea2.Tag      = sel.linea_num;
                    txt_linea2.Value    = sel.linea_num;
                    txt_linea2_desc.Text = sel.linea_nombre;
                    SendKeys.Send("{TAB}");
                    return;
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e);
            }
        }

        private void txt_linea2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Re-resolves only when the code differs from the one stored in Tag.
            if (Mycls.toint(txt_linea2.Tag) != Mycls.toint(txt_linea2.Value))
            {
                Linea2Buscar();
            }
        }

        /// <summary>
        /// Same rule as Linea1Buscar, applied to the second line field.
        /// </summary>
        private void Linea2Buscar()
        {
            if (Mycls.toint(txt_linea2.Value) > 0)
            {
                mod_inv_lineas_mini sel = clscom.Search_LineasCLS(m_lineas, txt_linea2.Value);
                txt_linea2.Value        = sel.linea_num;
                txt_linea2_desc.Text    = sel.linea_nombre;
                txt_linea2.Tag          = sel.linea_num;
            }
            else
            {
                txt_linea2.Value        = 0;
                txt_linea2_desc.Text    = "";
                txt_linea2.Tag          = 0;
            }
        }

        /// <summary>
        /// Reverts the switch when force-client-data is off. Setting Checked to false raises this
        /// handler again, but then the condition is false, so it does not loop.
        /// </summary>
        private void switch_clientincluir_ValueChanged(object sender, EventArgs e)
        {
            if (switch_clientincluir.Checked && !switch_clientforzdat.Checked)
            {
                clscom.msgexcl("Debe seleccionar Forzar datos de cliente para usar esta opción.");
                switch_clientincluir.Checked = false;
            }
        }

        /// <summary>
        /// The warning label is shown exactly while force-client-data is on.
        /// </summary>
        private void switch_clientforzdat_ValueChanged(object sender, EventArgs e)
        {
            label_forzardatoscliente.Visible = switch_clientforzdat.Checked;
        }
    }
}
