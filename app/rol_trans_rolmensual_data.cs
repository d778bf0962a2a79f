/*
 * A data-entry form for one monthly payroll record. Transacc_Cargar fetches the record by branch
 * and number from the "srv_rol" API and fills the day counts, income, deduction, provision and
 * total fields. It also keeps the employee and configuration values in m_ fields. The Load handler
 * must already have filled the two percentage combos, because Transacc_Cargar selects rows in
 * them. Saving sends the on-screen values and both detail lists back in one POST. Cancelling calls
 * a cancel endpoint. Any user close is redirected to the cancel button unless m_mustclose has been
 * set first.
 */
using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using SamServer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using brilevia;
using tormerix;
using sam3_resources;


namespace sam3_api {
    public partial class rol_trans_rolmensual_data : Form {

        /// <summary>
        /// Set to true just before each programmatic Close, so the FormClosing handler lets the
        /// close through instead of sending it to the cancel button.
        /// </summary>
        private bool m_mustclose;
        /// <summary>
        /// Shared helper for API GET/POST calls, JSON settings and the error and yes/no dialogs
        /// used throughout the form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Period of the loaded record; m_mes and m_quincena are sent back on save because
        /// txt_periodo shows only the month name, not its number.
        /// </summary>
        private int m_anio;
        private int m_mes;
        private int m_quincena;

        /// <summary>
        /// Jornal values from the config and the record; m_jornalesexist is sent back on save as it
        /// was loaded.
        /// </summary>
        private decimal m_jornal1raquinc;
        private int m_jornalesexist;
       
        /// <summary>
        /// Employee and configuration values copied from the load response and kept for the rest of
        /// the form's life.
        /// </summary>
        private decimal m_sueldobasico;
        private decimal m_empl_incsitgeo;
        private decimal m_empl_antic_prc;
        private int m_mesrol_beneficios;
        private int m_mesrol_ant_benef;
        private int m_config_anticipiess;
        /// <summary>
        /// Keeps the MinValue default when the record is loaded without a valid benefit date.
        /// </summary>
        private DateTime m_fecha = DateTime.MinValue;
        private DateTime m_jornal_fechaini = DateTime.MinValue;
        private DateTime m_jornal_fechafin = DateTime.MinValue;

        private decimal m_empl_reducemergprc = 0;
        private int m_empl_cobertconyuge = 0;
        private int m_empl_paga13ro = 0;
        private int m_empl_paga14to = 0;
        private int m_empl_pagafondo = 0;
        private string m_mesrol_horario = "";
        private decimal m_config_aporteempleado = 0;
        private decimal m_config_aporteconyuge = 0;
        private decimal m_config_aportepatronal = 0;
        private decimal m_config_fondoreserva = 0;
        private DateTime m_empl_fecha_benef = DateTime.MinValue;

        /// <summary>
        /// Detail lines of other incomes and other deductions. They stay null if the response lacks
        /// the matching key, and the same list objects are posted on save.
        /// </summary>
        private List<mod_rol_mens_ing> rol_mens_ing = null;
        private List<mod_rol_mens_desc> rol_mens_desc = null;

        private IContainer components;
        internal Label Label1;
        internal sam_spinner loadcircle;
        internal C1NumericEdit txt_empleado;
        internal C1TextBox txt_empleado_nombre;
        internal Label label2;
        internal Label label6;
        internal C1TextBox txt_observacion;
        internal Label label7;
        internal Label label8;
        internal C1NumericEdit txt_sucursal;
        internal C1TextBox txt_sucursal_nombre;
        internal Label label9;
        internal C1NumericEdit txt_anio;
        internal C1TextBox txt_periodo;
        internal C1NumericEdit txt_quincena;
        internal C1NumericEdit txt_numero;
        internal Label label10;
        internal C1NumericEdit txt_sueldo_basico;
        internal Label label4;
        internal C1NumericEdit txt_sueldo_empleado;
        internal Label label3;
        internal C1NumericEdit txt_dias_periodo;
        internal C1NumericEdit txt_dias_faltados;
        internal Label label5;
        internal C1NumericEdit txt_dias_enfermedad;
        internal Label label12;
        internal C1NumericEdit txt_dias_laborados;
        internal Label label13;
        internal C1NumericEdit txt_dias_vacaciones;
        internal Label label11;
        internal Label label14;
        internal Label label15;
        internal Label label16;
        internal Label label17;
        internal Label label18;
        internal Label label19;
        internal Label label26;
        internal C1NumericEdit txt_total_arecibir;
        internal Label label20;
        internal Label label21;
        internal Label label22;
        internal Label label23;
        internal Label label24;
        internal Label label25;
        internal Label label27;
        internal Label label28;
        internal Label label29;
        internal Label label30;
        internal Label label31;
        internal Label label32;
        internal C1NumericEdit txt_ing_sueldolab;
        internal C1NumericEdit txt_ing_incrementsitgeo;
        internal C1NumericEdit txt_ing_total;
        internal C1NumericEdit txt_ing_otros;
        internal C1NumericEdit txt_ing_horasext;
        internal C1NumericEdit txt_ing_enfermedad;
        internal C1Combo combo_ing_enfermedad;
        internal C1NumericEdit txt_egr_total;
        internal C1NumericEdit txt_egr_otros;
        internal C1NumericEdit txt_egr_renta;
        internal C1NumericEdit txt_egr_iess;
        internal C1NumericEdit txt_egr_reduccemerg;
        internal C1Combo combo_egr_reduccemerg;
        internal C1NumericEdit txt_egr_antquinc;
        internal C1NumericEdit txt_prov_decterc;
        internal C1NumericEdit txt_prov_deccuart;
        internal C1NumericEdit txt_prov_patronal;
        internal C1NumericEdit txt_prov_fondreserva;
        internal C1NumericEdit txt_prov_vacaciones;
        internal C1NumericEdit txt_prov_total;
        internal C1NumericEdit txt_dias_correccion;
        internal Label label33;
        private sam_button cmd_grabar;
        private sam_button cmd_cancelar;
        internal C1NumericEdit txt_egr_cobertconyuge;
        internal Label label34;
        private sam_button cmd_jornalborrar;
        private sam_button cmd_jornalver;
        private sam_button cmd_veregresos;
        private sam_button cmd_veringresos;
        internal Label label_jornal;


        public rol_trans_rolmensual_data() {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on form load: restores the saved window position, colours the key amount fields and
        /// fills the percentage combos that Transacc_Cargar later selects from.
        /// </summary>
        private void cate_mant_recetas_data_Load(object sender, EventArgs e) {

            loadcircle.Stop();

            // Position is stored per user under the form's Name; the current position is the
            // fallback when nothing is saved yet.
            this.Left = sam3_core.GetSettingUsrInt(Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(Name, "top", this.Top);

            txt_sueldo_basico.BackColor = sam3_styles.ColorBackRoles1;
            txt_sueldo_empleado.BackColor = sam3_styles.ColorBackRoles1;
            txt_numero.BackColor = sam3_styles.ColorBackRoles2;

            txt_ing_total.BackColor = sam3_styles.ColorBackRoles1;
            txt_egr_total.BackColor = sam3_styles.ColorBackRoles1;
            txt_total_arecibir.BackColor = sam3_styles.ColorBackRoles2;

            CargarListas();
        }

        /// <summary>
        /// Only Windows shutdown or Task Manager closes, or a close after m_mustclose is set, pass
        /// through. Any other close is cancelled and handed to the cancel button, so the user gets
        /// the cancel prompt and the server cancel call.
        /// </summary>
        private void cate_mant_recetas_data_FormClosing(object sender, FormClosingEventArgs e) {
            if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing
                && e.CloseReason != CloseReason.WindowsShutDown && !m_mustclose) {
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }

        }

        private void cate_mant_recetas_data_FormClosed(object sender, FormClosedEventArgs e) {
            // Saves the last position so the next Load puts the window back in the same place.
            sam3_core.SaveSettingUsrInt(Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(Name, "top", this.Top);
        }

        /// <summary>
        /// Plain F6, F7, F8 and F10 are always swallowed, so F6 and F10 do nothing here. Escape
        /// cancels, F7 and F8 open the income and deduction views, and Ctrl+G saves only while the
        /// save button is enabled.
        /// </summary>
        private void cate_mant_recetas_data_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F6 || e.KeyCode == Keys.F7 || e.KeyCode == Keys.F8 || e.KeyCode == Keys.F10) {
                if (!e.Alt && !e.Control && !e.Shift) {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cancelar.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F7 && !e.Alt && !e.Control && !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_veringresos.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F8 && !e.Alt && !e.Control && !e.Shift) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_veregresos.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.G && e.Control && !e.Alt && !e.Shift) {
                if (cmd_grabar.Enabled) {
                    cmd_grabar.PerformClick();
                }
                return;
            }


        }

        /// <summary>
        /// Each item is "text;value", giving a visible label column and a hidden value column. For
        /// example "25%;25" shows 25% and keeps 25 in column 1 for lookups and saving.
        /// </summary>
        private void CargarListas() {

            combo_ing_enfermedad.ClearItems();
            combo_ing_enfermedad.AddItem("0%;0");
            combo_ing_enfermedad.AddItem("25%;25");
            combo_ing_enfermedad.AddItem("50%;50");
            combo_ing_enfermedad.AddItem("100%;100");
            combo_ing_enfermedad.Splits[0].DisplayColumns[1].Visible = false;
            combo_ing_enfermedad.Splits[0].DisplayColumns[0].Width = 30;
            // Index 0 (0%) is the default until Transacc_Cargar selects the stored percentage.
            combo_ing_enfermedad.SelectedIndex = 0;

            combo_egr_reduccemerg.ClearItems();
            combo_egr_reduccemerg.AddItem("0%;0");
            combo_egr_reduccemerg.AddItem("25%;25");
            combo_egr_reduccemerg.AddItem("45%;45");
            combo_egr_reduccemerg.AddItem("50%;50");
            combo_egr_reduccemerg.Splits[0].DisplayColumns[1].Visible = false;
            combo_egr_reduccemerg.Splits[0].DisplayColumns[0].Width = 30;
            combo_egr_reduccemerg.SelectedIndex = 0;

        }

        /// <summary>
        /// Public entry point that loads a record by branch and number. Being async void, the
        /// caller cannot await it, so exceptions are caught here and shown with msgerror_ex.
        /// </summary>
        public async void Transacc_Cargar(int sucursal, long numero) {

            try {

                loadcircle.Start();
                txt_sucursal.Value = sucursal;
                txt_numero.Value = numero;

                // For branch 1 and number 250 the query string is "tipo=M&suc=1&num=250".
                mod_apiresp apiresp = await clscom.Api_Get("srv_rol", "rol_trans_pagomensual_mod",
                    "tipo=M" + "&suc=" + sucursal.ToString() + "&num=" + numero.ToString(), true);
                if (apiresp.valido) {

                    // The response is a JSON object whose keys hold arrays; only the first element
                    // of rol_mens_pagos and of config is used.
                    var js = JsonConvert.DeserializeObject<JObject>(apiresp.content);

                    var rol = JsonConvert.DeserializeObject<mod_rol_mens_pagos>(
                        js["rol_mens_pagos"].First.ToString(), clscom.ApiSettingNullable());

                    m_jornal_fechaini = Mycls.todate(js["config"].First["JORNAL_FECHAINI"]);
                    m_jornal_fechafin = Mycls.todate(js["config"].First["JORNAL_FECHAFIN"]);

                    m_jornal1raquinc = Mycls.todec(js["config"].First["HEXTRAS_1RAQUINC"]);
                    int horasingmanual = Mycls.toint(js["config"].First["HEXTRAS_INGMANUAL"]);

                    m_jornalesexist = rol.mesrol_jornalesexist;
                    // The jornal buttons are enabled here only when the record has jornales. This
                    // method never disables them.
                    if (rol.mesrol_jornalesexist == 1) {
                        label_jornal.Text = "Jornal: [" + m_jornal_fechaini.ToString("dd/MM/yyyy")
                                                      + " - " + m_jornal_fechafin.ToString("dd/MM/yyyy") + "]";
                        cmd_jornalver.Enabled = true;
                        cmd_jornalborrar.Enabled = true;
                    }

                    // The detail lists are read only when their keys are present, so the otros
                    // sums below can stay zero.
                    if (js["rol_mens_ing"] != null) {
                        rol_mens_ing = JsonConvert.DeserializeObject<List<mod_rol_mens_ing>>(
                            js["rol_mens_ing"].ToString(),clscom.ApiSettingNullable());
                    }

                    if (js["rol_mens_desc"] != null) {
                        rol_mens_desc = JsonConvert.DeserializeObject<List<mod_rol_mens_desc>>(
                            js["rol_mens_desc"].ToString(), clscom.ApiSettingNullable());
                    }

                    txt_sucursal_nombre.Text = rol.suc_descripcion;
                    txt_anio.Value = rol.mesrol_anio;
                    txt_periodo.Text = Mycls.datenameofmonth(rol.mesrol_mes);
                    txt_quincena.Value = rol.mesrol_quincena;
                    m_anio = rol.mesrol_anio;
                    m_mes = rol.mesrol_mes;
                    m_quincena = rol.mesrol_quincena;
                    m_fecha = rol.mesrol_fecha;

                    txt_empleado.Value = rol.mesrol_empleado;
                    txt_empleado_nombre.Text = rol.empl_nombre_comp;
                    txt_sueldo_empleado.Value = rol.mesrol_sueldo;
                    // The base salary from config fills both the display field and m_sueldobasico.
                    txt_sueldo_basico.Value = Mycls.todec(js["config"].First["SUELDOBASICO"]);

                    m_mesrol_horario = rol.mesrol_horario;
                    m_mesrol_beneficios = rol.mesrol_beneficios;
                    m_mesrol_ant_benef = rol.mesrol_ant_benef;
                    m_config_anticipiess = Mycls.toint(js["config"].First["ANTICPAIESSSUELD"]);
                    m_empl_reducemergprc = rol.empl_reducemergprc;
                    m_empl_cobertconyuge = rol.empl_cobertconyuge;
                    m_empl_paga13ro = rol.empl_paga13ro;
                    m_empl_paga14to = rol.empl_paga14to;
                    m_empl_pagafondo = rol.empl_pagafondo;
                    // An invalid benefit date leaves m_empl_fecha_benef at its MinValue default.
                    if (Mycls.isdatevalid(rol.empl_fecha_benef)) {
                        m_empl_fecha_benef = rol.empl_fecha_benef;
                    }

                    m_sueldobasico = Mycls.todec(js["config"].First["SUELDOBASICO"]);
                    m_config_aporteempleado = Mycls.todec(js["config"].First["APORTEEMPLEADO"]);
                    m_config_aporteconyuge = Mycls.todec(js["config"].First["APORTECONYUGE"]);
                    m_config_aportepatronal = Mycls.todec(js["config"].First["APORTEPATRONAL"]);
                    m_config_fondoreserva = Mycls.todec(js["config"].First["FONDORESERVA"]);

                    txt_observacion.Text = rol.mesrol_observaciones;
                    txt_dias_periodo.Value = rol.mesrol_periodo;

                    // Each editable day count also keeps its loaded value in Tag, next to the
                    // Value the user can change.
                    txt_dias_faltados.Value = rol.mesrol_dh_falta;
                    txt_dias_faltados.Tag = rol.mesrol_dh_falta;
                    txt_dias_enfermedad.Value = rol.mesrol_dh_enf;
                    txt_dias_enfermedad.Tag = rol.mesrol_dh_enf;
                    txt_dias_laborados.Value = rol.mesrol_dh_lab;
                    txt_dias_vacaciones.Value = rol.mesrol_dh_vac;
                    txt_dias_vacaciones.Tag = rol.mesrol_dh_vac;
                    txt_dias_correccion.Value = rol.mesrol_dh_correcc;
                    txt_dias_correccion.Tag = rol.mesrol_dh_correcc;

                    txt_ing_incrementsitgeo.Value = rol.empl_incsitgeo;
                    m_empl_incsitgeo = rol.empl_incsitgeo;
                    m_empl_antic_prc = rol.empl_antic_prc;
                    txt_ing_sueldolab.Value = rol.mesrol_ing_laborado;
                    // Finds the row whose hidden value column holds the stored subsidy percentage.
                    // A stored 50 becomes "50" and selects the "50%" row, index 2.
                    combo_ing_enfermedad.SelectedIndex = combo_ing_enfermedad.FindStringExact(
                        rol.mesrol_subsidio.ToString("0"), 0, 1);
                    txt_ing_enfermedad.Value = rol.mesrol_ing_enferm;
                    txt_ing_horasext.Value = rol.mesrol_ing_hextras;
                    txt_ing_horasext.Tag = rol.mesrol_ing_hextras;

                    // With manual overtime entry the overtime field is editable and the jornal
                    // buttons are hidden. Otherwise the field is read-only and the jornal buttons
                    // are shown.
                    if (horasingmanual == 1) {
                        txt_ing_horasext.Enabled = true;
                        cmd_jornalborrar.Visible = false;
                        cmd_jornalver.Visible = false;
                    } else {
                        txt_ing_horasext.Enabled = false;
                        cmd_jornalborrar.Visible = true;
                        cmd_jornalver.Visible = true;
                    }

                    // Other incomes are the sum of ing_valor over all income lines; with no list
                    // the sum is 0.
                    decimal ingotros = 0;
                    if (rol_mens_ing != null) {
                        foreach (mod_rol_mens_ing d in rol_mens_ing) {
                            ingotros += d.ing_valor;
                        }
                    }
                    txt_ing_otros.Value = ingotros;
                    // Income total is worked, sick-pay, overtime and other incomes rounded to 2
                    // decimals, e.g. 400 + 0 + 25.50 + 10 = 435.50.
                    txt_ing_total.Value = Mycls.round(rol.mesrol_ing_laborado + rol.mesrol_ing_enferm +
                         rol.mesrol_ing_hextras + ingotros, 2);

                    txt_egr_antquinc.Value = rol.mesrol_egr_antquin;
                    // Same lookup as the sick-pay combo, here on the stored emergency-reduction
                    // percentage.
                    combo_egr_reduccemerg.SelectedIndex = combo_egr_reduccemerg.FindStringExact(
                        rol.mesrol_egr_redemergprc.ToString("0"), 0, 1);
                    txt_egr_reduccemerg.Value = rol.mesrol_egr_redemergval;
                    txt_egr_iess.Value = rol.mesrol_egr_aportac;
                    txt_egr_cobertconyuge.Value = rol.mesrol_egr_cobertcony;
                    txt_egr_renta.Value = rol.mesrol_egr_renta;
                    txt_egr_renta.Tag = rol.mesrol_egr_renta;

                    // Other deductions are the sum of desc_abono over all deduction lines.
                    decimal egrotros = 0;
                    if (rol_mens_desc != null) {
                        foreach (mod_rol_mens_desc d in rol_mens_desc) {
                            egrotros += d.desc_abono;
                        }
                    }
                    txt_egr_otros.Value = egrotros;
                    // Deduction total sums the quincena advance, emergency reduction,
                    // contribution, spouse coverage, income tax and other deductions, rounded to 2
                    // decimals.
                    txt_egr_total.Value = Mycls.round(rol.mesrol_egr_antquin + rol.mesrol_egr_redemergval +
                        rol.mesrol_egr_aportac + rol.mesrol_egr_cobertcony + rol.mesrol_egr_renta + egrotros, 2);

                    // Net pay is the two rounded totals subtracted and rounded again, e.g. 435.50
                    // - 120.25 = 315.25.
                    txt_total_arecibir.Value = Mycls.round(Mycls.todec(txt_ing_total.Value) - Mycls.todec(txt_egr_total.Value), 2);

                    txt_prov_decterc.Value = rol.mesrol_prov_13;
                    txt_prov_deccuart.Value = rol.mesrol_prov_14;
                    txt_prov_patronal.Value = rol.mesrol_prov_aport;
                    txt_prov_fondreserva.Value = rol.mesrol_prov_fondo;
                    txt_prov_vacaciones.Value = rol.mesrol_prov_vac;
                    // The provision total is the plain sum of the five stored provisions and is
                    // not rounded here.
                    txt_prov_total.Value = rol.mesrol_prov_13 + rol.mesrol_prov_14 + rol.mesrol_prov_aport
                        + rol.mesrol_prov_fondo + rol.mesrol_prov_vac;

                    // Last step of a successful load, after every control and m_ field has been
                    // assigned.
                    CalcularSueldo();

                } else {
                    // When the API response is not valid, the form closes at once, with
                    // m_mustclose set so FormClosing does not reroute it to cancel.
                    m_mustclose = true;
                    Close();
                }
                cmd_grabar.Enabled = true;

            } catch (Exception ex) {
                clscom.msgerror_ex(ex);
            }
            // The spinner is stopped whether the load succeeded, failed or threw.
            loadcircle.Stop();
        }


        /// <summary>
        /// Saves the record. It first checks every deduction line's document date; the first
        /// invalid one stops the save with its id, branch padded to two digits (branch 3 gives
        /// "03"). The user must then confirm, and both buttons stay disabled while the POST runs.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e) {

            if (rol_mens_desc != null) {
                foreach (mod_rol_mens_desc d in rol_mens_desc) {
                    if (!Mycls.isdatevalid(d.desc_doc_fecha)) {
                        clscom.msgerror("Documento " +
                            d.desc_deb_tipo + "-" + d.desc_deb_suc.ToString("00") + "-" + d.desc_deb_num.ToString() +
                            " no es válido en la lista de egresos");
                        return;
                    }
                }
            }

            bool grabadocorrectamente = false;
            // This also stops a second save while one is running, because the button is disabled
            // for the whole POST.
            if (!cmd_grabar.Enabled) {
                return;
            }
            try {

                if (!clscom.msgyesno("Grabar cambios realizados al rol?")) {
                    return;
                }

                cmd_grabar.Enabled = false;
                cmd_cancelar.Enabled = false;
                loadcircle.Start();


                // One payload carries the header and both detail lists. The lists are the same
                // objects that were loaded.
                grp_rol_mens_pagos post = new grp_rol_mens_pagos();
                post.mens_pagos = new mod_rol_mens_pagos();
                post.mens_desc = rol_mens_desc;
                post.mens_ing = rol_mens_ing;


                post.mens_pagos.mesrol_tiporol = "M";
                post.mens_pagos.mesrol_sucursal = Mycls.toint(txt_sucursal.Value);
                post.mens_pagos.mesrol_numero = Mycls.tolng(txt_numero.Value);
                post.mens_pagos.mesrol_anio = Mycls.toint(txt_anio.Value);
                // Month, quincena and date come from the m_ fields set at load, not from controls.
                post.mens_pagos.mesrol_mes = m_mes;
                post.mens_pagos.mesrol_quincena = m_quincena;
                post.mens_pagos.mesrol_empleado = Mycls.tolng(txt_empleado.Value);
                post.mens_pagos.mesrol_fecha = m_fecha;
                post.mens_pagos.mesrol_nombre = txt_empleado_nombre.Text;
                post.mens_pagos.mesrol_sueldo = Mycls.todec(txt_sueldo_empleado.Value);
                post.mens_pagos.mesrol_beneficios = m_mesrol_beneficios;
                post.mens_pagos.mesrol_ant_benef = m_mesrol_ant_benef;
                post.mens_pagos.mesrol_horario = m_mesrol_horario;
                // mesrol_periodo is read from txt_dias_periodo, the field that was loaded from
                // mesrol_periodo.
                post.mens_pagos.mesrol_periodo = Mycls.toint(txt_dias_periodo.Value);
                post.mens_pagos.mesrol_dh_falta = Mycls.todec(txt_dias_faltados.Value);
                post.mens_pagos.mesrol_dh_enf = Mycls.todec(txt_dias_enfermedad.Value);
                post.mens_pagos.mesrol_dh_lab = Mycls.todec(txt_dias_laborados.Value);
                post.mens_pagos.mesrol_dh_vac = Mycls.todec(txt_dias_vacaciones.Value);
                post.mens_pagos.mesrol_dh_correcc = Mycls.todec(txt_dias_correccion.Value);
                // The subsidy saved is the hidden value column of the selected row, e.g. row
                // "25%;25" gives 25.
                post.mens_pagos.mesrol_subsidio = Mycls.todec(combo_ing_enfermedad.Columns[1].CellValue(combo_ing_enfermedad.SelectedIndex));
                post.mens_pagos.mesrol_ing_laborado = Mycls.todec(txt_ing_sueldolab.Value);
                post.mens_pagos.mesrol_ing_enferm = Mycls.todec(txt_ing_enfermedad.Value);
                post.mens_pagos.mesrol_ing_hextras = Mycls.todec(txt_ing_horasext.Value);
                // These header fields are always posted as zero and are not read from any control.
                post.mens_pagos.mesrol_ing_fondo = 0;
                post.mens_pagos.mesrol_ing_otros = Mycls.todec(txt_ing_otros.Value);
                post.mens_pagos.mesrol_ing_total = Mycls.todec(txt_ing_total.Value);
                post.mens_pagos.mesrol_egr_antquin = Mycls.todec(txt_egr_antquinc.Value);
                post.mens_pagos.mesrol_egr_aportac = Mycls.todec(txt_egr_iess.Value);
                post.mens_pagos.mesrol_egr_cobertcony = Mycls.todec(txt_egr_cobertconyuge.Value);
                post.mens_pagos.mesrol_egr_renta = Mycls.todec(txt_egr_renta.Value);
                post.mens_pagos.mesrol_egr_redemergprc = 0;
                post.mens_pagos.mesrol_egr_redemergval = 0;
                post.mens_pagos.mesrol_egr_otros = Mycls.todec(txt_egr_otros.Value);
                post.mens_pagos.mesrol_egr_total = Mycls.todec(txt_egr_total.Value);
                post.mens_pagos.mesrol_val_recibir = Mycls.todec(txt_total_arecibir.Value);
                post.mens_pagos.mesrol_prov_13 = Mycls.todec(txt_prov_decterc.Value);
                post.mens_pagos.mesrol_prov_14 = Mycls.todec(txt_prov_deccuart.Value);
                post.mens_pagos.mesrol_prov_aport = Mycls.todec(txt_prov_patronal.Value);
                post.mens_pagos.mesrol_prov_fondo = Mycls.todec(txt_prov_fondreserva.Value);
                post.mens_pagos.mesrol_prov_vac = Mycls.todec(txt_prov_vacaciones.Value);
                post.mens_pagos.mesrol_observaciones = txt_observacion.Text;
                // Always posted as 1 by this form.
                post.mens_pagos.mesrol_primerproc = 1;

                post.mens_pagos.mesrol_jornalesexist = m_jornalesexist;

                mod_apiresp apiresp = await clscom.Api_Post(post, "srv_rol", "rol_trans_pagomensual_save");

                // On success the list form, if open, reloads its grid so it shows the saved values
                // before this form closes.
                if (apiresp.valido) {

                    grabadocorrectamente = true;

                    rol_trans_rolmensual f1 = (rol_trans_rolmensual)sam3_core.FormaGetObj("rol_trans_rolmensual");
                    if (f1 != null) {
                        f1.GridLista_Cargar(true);
                    }

                }

            } catch (Exception ex) {
                clscom.msgerror_ex(ex);
            }

            // On failure or exception the form stays open with both buttons re-enabled so the user
            // can retry or cancel.
            if (grabadocorrectamente) {
                m_mustclose = true;
                Close();
            } else {
                loadcircle.Stop();
                cmd_grabar.Enabled = true;
                cmd_cancelar.Enabled = true;
            }
        }

        /// <summary>
        /// Cancels after confirmation: the result of the server cancel call is not checked. The
        /// list form is refreshed and the form closes. Answering no leaves the form open, which
        /// also covers closes redirected here by FormClosing.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e) {

            try {
                if (clscom.msgyesno("Cancelar cambios al rol actual?")) {

                    await clscom.Api_Get("srv_rol", "rol_trans_pagomensual_cancel",
                        "tipo=M" + "&suc=" + txt_sucursal.Value.ToString() +
                        "&num=" + txt_numero.Value.ToString(), true);

                    rol_trans_rolmensual f1 = (rol_trans_rolmensual)sam3_core.FormaGetObj("rol_trans_rolmensual");
                    if (f1 != null) {
                        f1.GridLista_Cargar(true);
                    }

                    m_mustclose = true;
                    Close();
                }

            } catch (Exception ex) {
                clscom.msgerror_ex(ex);
            }

        }

        private void EventoSimple_TextChanged(object sender, EventArgs e) {
        }
        /// <summary>
        /// Key handling for the input controls is passed to the shared sam3_core routine with its
        /// flag set to true.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e) {
            sam3_core.KeysProcessEvent(sender, e, true);
        }
        /// <summary>
        /// Variant for controls that use only the shared Enter-key handling.
        /// </summary>
        private void EventoSimple_SoloEnter(object sender, KeyEventArgs e) {
            sam3_core.KeysProcessEventSoloEnter(e);
        }
        private void EventoSimple_ValueChanged(object sender, EventArgs e) {
        }
        private void combo_categoria_RowChange(object sender, EventArgs e) {
        }
    }
}
