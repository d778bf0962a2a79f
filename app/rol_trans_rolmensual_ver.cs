/*
 * Shows one monthly payroll record, picked by branch and number. Transacc_Cargar is called after
 * construction and does the loading. It fetches the record from the srv_rol service and fills the
 * header, day counts, income, deductions and provisions. It also keeps the income and deduction
 * detail lists in fields, which the F7 and F8 dialogs receive. The jornal date range comes from
 * the response's config block and drives the jornal label, its button and the date passed to the
 * jornal detail form. Change handlers set m_editado, which the closing handler checks before
 * asking whether to discard changes; window position is restored on load and saved on close.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using sam3_api;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class rol_trans_rolmensual_ver : Form
    {
        /// <summary>
        /// Set true by the change handlers and read in FormClosing to decide whether to ask before
        /// closing. Transacc_Cargar resets it to false once the controls are filled.
        /// </summary>
        private bool m_editado;
        /// <summary>
        /// Jornal period bounds read from the response's config block. They stay DateTime.MinValue
        /// until a load succeeds, and the end date is the one the jornal button passes on.
        /// </summary>
        private DateTime m_jornal_fechaini = DateTime.MinValue; DateTime m_jornal_fechafin = DateTime.MinValue;
        /// <summary>
        /// Payroll date of the loaded record, taken from the master row.
        /// </summary>
        private DateTime m_fecharol;

        /// <summary>
        /// Income detail rows. This stays null unless a response carries a rol_mens_ing key, and it
        /// is handed as is to the income detail dialog.
        /// </summary>
        private List<mod_rol_mens_ing> rol_mens_ing;
        /// <summary>
        /// Deduction detail rows, filled only from a rol_mens_desc key and handed to the deduction
        /// detail dialog.
        /// </summary>
        private List<mod_rol_mens_desc> rol_mens_desc;

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label Label1;
        private tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1NumericEdit txt_empleado;
        internal C1.Win.C1Input.C1TextBox txt_empleado_nombre;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label label6;
        internal C1.Win.C1Input.C1TextBox txt_observacion;
        internal System.Windows.Forms.Label label7;
        internal System.Windows.Forms.Label label8;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_nombre;
        internal System.Windows.Forms.Label label9;
        internal C1.Win.C1Input.C1NumericEdit txt_anio;
        internal C1.Win.C1Input.C1TextBox txt_periodo;
        internal C1.Win.C1Input.C1NumericEdit txt_quincena;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal System.Windows.Forms.Label label10;
        internal C1.Win.C1Input.C1NumericEdit txt_sueldo_basico;
        internal System.Windows.Forms.Label label4;
        internal C1.Win.C1Input.C1NumericEdit txt_sueldo_empleado;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1Input.C1NumericEdit txt_dias_periodo;
        internal C1.Win.C1Input.C1NumericEdit txt_dias_faltados;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1NumericEdit txt_dias_enfermedad;
        internal System.Windows.Forms.Label label12;
        internal C1.Win.C1Input.C1NumericEdit txt_dias_laborados;
        internal System.Windows.Forms.Label label13;
        internal C1.Win.C1Input.C1NumericEdit txt_dias_vacaciones;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.Label label14;
        internal System.Windows.Forms.Label label15;
        internal System.Windows.Forms.Label label16;
        internal System.Windows.Forms.Label label17;
        internal System.Windows.Forms.Label label18;
        internal System.Windows.Forms.Label label19;
        internal System.Windows.Forms.Label label26;
        internal C1.Win.C1Input.C1NumericEdit txt_total_arecibir;
        internal System.Windows.Forms.Label label20;
        internal System.Windows.Forms.Label label21;
        internal System.Windows.Forms.Label label22;
        internal System.Windows.Forms.Label label23;
        internal System.Windows.Forms.Label label24;
        internal System.Windows.Forms.Label label25;
        internal System.Windows.Forms.Label label27;
        internal System.Windows.Forms.Label label28;
        internal System.Windows.Forms.Label label29;
        internal System.Windows.Forms.Label label30;
        internal System.Windows.Forms.Label label31;
        internal System.Windows.Forms.Label label32;
        internal C1.Win.C1Input.C1NumericEdit txt_ing_sueldolab;
        internal C1.Win.C1Input.C1NumericEdit txt_ing_incrementsitgeo;
        internal C1.Win.C1Input.C1NumericEdit txt_ing_total;
        internal C1.Win.C1Input.C1NumericEdit txt_ing_otros;
        internal C1.Win.C1Input.C1NumericEdit txt_ing_horasext;
        internal C1.Win.C1Input.C1NumericEdit txt_ing_enfermedad;
        internal C1.Win.C1Input.C1NumericEdit txt_egr_total;
        internal C1.Win.C1Input.C1NumericEdit txt_egr_otros;
        internal C1.Win.C1Input.C1NumericEdit txt_egr_renta;
        internal C1.Win.C1Input.C1NumericEdit txt_egr_iess;
        internal C1.Win.C1Input.C1NumericEdit txt_egr_reduccemerg;
        internal C1.Win.C1Input.C1NumericEdit txt_egr_antquinc;
        internal C1.Win.C1Input.C1NumericEdit txt_prov_decterc;
        internal C1.Win.C1Input.C1NumericEdit txt_prov_deccuart;
        internal C1.Win.C1Input.C1NumericEdit txt_prov_patronal;
        internal C1.Win.C1Input.C1NumericEdit txt_prov_fondreserva;
        internal C1.Win.C1Input.C1NumericEdit txt_prov_vacaciones;
        internal C1.Win.C1Input.C1TextBox txt_egr_reduccemergprc;
        internal C1.Win.C1Input.C1TextBox txt_ing_enfermedadprc;
        internal C1.Win.C1Input.C1Label label_anulada;
        internal C1.Win.C1Input.C1NumericEdit txt_prov_total;
        internal C1.Win.C1Input.C1NumericEdit txt_dias_correccion;
        internal System.Windows.Forms.Label label33;
        internal C1.Win.C1Input.C1NumericEdit txt_egr_cobertconyuge;
        internal System.Windows.Forms.Label label34;
        private tormerix.sam_button cmd_veringresos;
        private tormerix.sam_button cmd_veregresos;
        private tormerix.sam_button cmd_jornalver;
        internal System.Windows.Forms.Label label_jornal;

        /// <summary>
        /// Helper instance used here for the API call, yes/no and error messages, and the JSON
        /// serializer settings applied when reading the response.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        public rol_trans_rolmensual_ver()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles form load. It stops the spinner and restores the last saved position from
        /// per-user settings keyed by the form's Name, with the current Left and Top as defaults
        /// when nothing is stored. It then tints the identity and total fields with the roles
        /// palette.
        /// </summary>
        private void cate_mant_recetas_data_Load(System.Object sender, System.EventArgs e)
        {
            loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            this.txt_sucursal.BackColor = sam3_styles.ColorBackRoles1;
            this.txt_sucursal_nombre.BackColor = sam3_styles.ColorBackRoles1;
            this.txt_numero.BackColor = sam3_styles.ColorBackRoles2;
            this.txt_sueldo_basico.BackColor = sam3_styles.ColorBackRoles1;
            this.txt_sueldo_empleado.BackColor = sam3_styles.ColorBackRoles1;

            this.txt_ing_total.BackColor = sam3_styles.ColorBackRoles1;
            this.txt_egr_total.BackColor = sam3_styles.ColorBackRoles1;
            this.txt_total_arecibir.BackColor = sam3_styles.ColorBackRoles2;


        }

        private void cate_mant_recetas_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt appears only when all three hold: something was edited, the user closed
            // the window, and the dialog result is not OK. Closes made from code, or with an OK
            // result, skip it. The & operator evaluates every operand, which only reads plain
            // bools here.
            if (m_editado == true & e.CloseReason == CloseReason.UserClosing & this.DialogResult != DialogResult.OK)
            {
                // Answering no cancels the close and keeps the form open with its values.
                if (clscom.msgyesno("Desea perder los cambios realizados al registro?", "") == false)
                {
                    e.Cancel = true;
                }
            }
        }

        private void cate_mant_recetas_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves under the same Name and keys that the load handler reads, so the next opening
            // returns to this spot.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        private void cate_mant_recetas_data_KeyDown(object sender, KeyEventArgs e)
        {
            //Esta linea evita que se ejecute el audio de operaciones no permitidas de windows
            if (e.KeyCode == Keys.F6 || e.KeyCode == Keys.F7 || e.KeyCode == Keys.F8)
            {
                // Plain F6, F7 and F8 are swallowed here so Windows does not play its not-allowed
                // sound, per the note above. F6 gets no further action; F7 and F8 are acted on
                // again below.
                if (e.Alt == false & e.Control == false & e.Shift == false)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }

            // Shortcuts act only with no Alt, Ctrl or Shift held. Escape presses cancel, F7 opens
            // the income detail and F8 the deduction detail. Each goes through PerformClick, so
            // the button's own Click handler does the work.
            if (e.KeyCode == Keys.Escape & e.Alt == false & e.Control == false & e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cancelar.PerformClick();
            }
            else if(e.KeyCode == Keys.F7 & e.Alt == false & e.Control == false & e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_veringresos.PerformClick();
            }
            else if (e.KeyCode == Keys.F8 & e.Alt == false & e.Control == false & e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_veregresos.PerformClick();
            }
        }

        /// <summary>
        /// Declared async void, so callers cannot await it; exceptions raised inside are caught
        /// below, reported, and the form is closed. Branch and number are shown before the request,
        /// so they are visible while the spinner runs.
        /// </summary>
        public async void Transacc_Cargar(int sucursal, long numero)
        {
            try
            {
                loadcircle.Start();
                txt_sucursal.Value = sucursal;
                txt_numero.Value = numero;


                // The query string is built by concatenation: branch 3 and number 120 give
                // suc=3&num=120.
                mod_apiresp resp = await clscom.Api_Get("srv_rol", "rol_trans_pagomensual_get", "suc=" + sucursal + "&num=" + numero,true, e_servidor.local);
                if (resp.valido)
                {
                    // The body is parsed once as a JObject so its separate blocks (rol_mens_pagos,
                    // config, rol_mens_ing, rol_mens_desc) can be read by key.
                    JObject resp_jobj = JsonConvert.DeserializeObject<JObject>(resp.content);

                    // rol_mens_pagos is an array; only its first element is read as the master
                    // record, using the serializer settings from clscom.
                    mod_rol_mens_pagos maestro = JsonConvert.DeserializeObject<mod_rol_mens_pagos>(resp_jobj["rol_mens_pagos"].First.ToString(), clscom.ApiSettingNullable());

                    // The first element of the config block also supplies the basic wage read
                    // further down.
                    m_jornal_fechaini = Mycls.todate(resp_jobj["config"].First["JORNAL_FECHAINI"]);
                    m_jornal_fechafin = Mycls.todate(resp_jobj["config"].First["JORNAL_FECHAFIN"]);
                    // Only when the record flags existing jornales is the label filled with both
                    // bounds in day/month/year form and the jornal button enabled. Otherwise both
                    // keep their design-time state.
                    if (maestro.mesrol_jornalesexist == 1)
                    {
                        label_jornal.Text = "Jornal: [" + m_jornal_fechaini.ToString("dd/MM/yyyy") + " - " + m_jornal_fechafin.ToString("dd/MM/yyyy") + "]";
                        cmd_jornalver.Enabled = true;
                    }

                    txt_sucursal_nombre.Text = maestro.suc_descripcion;
                    txt_anio.Value = maestro.mesrol_anio;
                    txt_periodo.Text = Mycls.datenameofmonth(maestro.mesrol_mes);
                    txt_quincena.Value = maestro.mesrol_quincena; m_fecharol = maestro.mesrol_fecha;

                    txt_empleado.Value = maestro.mesrol_empleado;
                    txt_empleado_nombre.Text = maestro.empl_nombre_comp;

                    txt_sueldo_empleado.Value = maestro.mesrol_sueldo;
                    txt_sueldo_basico.Value = Mycls.todec(resp_jobj["config"].First["SUELDOBASICO"]); 
                    txt_observacion.Text = maestro.mesrol_observaciones;
                    txt_dias_periodo.Value = maestro.mesrol_periodo;
                    txt_dias_faltados.Value = maestro.mesrol_dh_falta;
                    txt_dias_enfermedad.Value = maestro.mesrol_dh_enf;
                    txt_dias_laborados.Value = maestro.mesrol_dh_lab;
                    txt_dias_vacaciones.Value = maestro.mesrol_dh_vac;
                    txt_dias_correccion.Value = maestro.mesrol_dh_correcc;


                    txt_ing_incrementsitgeo.Value = maestro.empl_incsitgeo;
                    txt_ing_sueldolab.Value = maestro.mesrol_ing_laborado;
                    // Fractions are shown as whole percentages, so a subsidy of 0.5 formats as
                    // 50%.
                    txt_ing_enfermedadprc.Text = maestro.mesrol_subsidio.ToString("0%");
                    txt_ing_enfermedad.Value = maestro.mesrol_ing_enferm;
                    txt_ing_horasext.Value = maestro.mesrol_ing_hextras;
                    txt_ing_otros.Value = maestro.mesrol_ing_otros;
                    txt_ing_total.Value = maestro.mesrol_ing_total;

                    txt_egr_antquinc.Value = maestro.mesrol_egr_antquin;
                    txt_egr_reduccemergprc.Text = maestro.mesrol_egr_redemergprc.ToString("0%"); ; 
                    txt_egr_reduccemerg.Value = maestro.mesrol_egr_redemergval;
                    txt_egr_iess.Value = maestro.mesrol_egr_aportac;
                    txt_egr_cobertconyuge.Value = maestro.mesrol_egr_cobertcony;
                    txt_egr_renta.Value = maestro.mesrol_egr_renta;
                    txt_egr_otros.Value = maestro.mesrol_egr_otros;
                    txt_egr_total.Value = maestro.mesrol_egr_total;

                    txt_total_arecibir.Value = maestro.mesrol_val_recibir;



                    txt_prov_decterc.Value = maestro.mesrol_prov_13;
                    txt_prov_deccuart.Value = maestro.mesrol_prov_14;
                    txt_prov_patronal.Value = maestro.mesrol_prov_aport;
                    txt_prov_fondreserva.Value = maestro.mesrol_prov_fondo;
                    txt_prov_vacaciones.Value = maestro.mesrol_prov_vac;
                    // The provisions total is summed here from the five provision fields rather
                    // than read from the record. For example, 10 + 8 + 12 + 5 + 4 shows 39.
                    txt_prov_total.Value = maestro.mesrol_prov_13 + maestro.mesrol_prov_14 + maestro.mesrol_prov_aport + maestro.mesrol_prov_fondo + maestro.mesrol_prov_vac;

                    //anulado
                    if (maestro.mesrol_anulado == 1) label_anulada.Visible = true;

                    //ingresos
                    if (resp_jobj["rol_mens_ing"] != null)
                    {
                        // Each detail list is replaced only when its key is present. When the key
                        // is absent the field keeps its previous value, which is null on a first
                        // load.
                        rol_mens_ing = JsonConvert.DeserializeObject<List<mod_rol_mens_ing>>(resp_jobj["rol_mens_ing"].ToString(), clscom.ApiSettingNullable());
                    }

                    //egresos
                    if (resp_jobj["rol_mens_desc"] != null)
                    {
                        rol_mens_desc = JsonConvert.DeserializeObject<List<mod_rol_mens_desc>>(resp_jobj["rol_mens_desc"].ToString(), clscom.ApiSettingNullable());
                    }
                }
                else this.Close();

                // Setting control values above can raise the TextChanged and ValueChanged
                // handlers, which set m_editado. Clearing it afterwards keeps a freshly loaded
                // record from triggering the discard prompt. This line also runs after Close in
                // the invalid-response branch.
                m_editado = false;
            }
            catch (Exception ex)
            {
                // Any failure while calling or parsing is reported before closing. For example, a
                // response without a config or rol_mens_pagos block throws when First is read on
                // the missing token.
                clscom.msgerror_ex(ex, "", "");
                this.Close();
            }
            // Sits outside the try, so the spinner stops on both the success and the error path.
            loadcircle.Stop();
        }

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void EventoSimple_TextChanged(System.Object sender, System.EventArgs e)
        {
            // Any text change marks the record as edited for the closing check.
            m_editado = true;
        }

        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Passes the key event on to the shared sam3_core handler.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSimple_SoloEnter(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }


        private void EventoSimple_ValueChanged(System.Object sender, System.EventArgs e)
        {
            // Value changes in numeric controls and row changes in the combo handler below set the
            // same flag.
            m_editado = true;
        }

        private void combo_categoria_RowChange(System.Object sender, System.EventArgs e)
        {
            m_editado = true;
        }


        private void cmd_veringresos_Click(object sender, EventArgs e)
        {
            // Shown modally and then disposed explicitly, because a form shown with ShowDialog is
            // not disposed when it closes.
            rol_trans_rolmensual_ver_ing frm = new rol_trans_rolmensual_ver_ing(rol_mens_ing);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void cmd_veregresos_Click(object sender, EventArgs e)
        {
            // Same pattern as the income dialog, using the deduction rows kept by Transacc_Cargar.
            rol_trans_rolmensual_ver_egr frm = new rol_trans_rolmensual_ver_egr(rol_mens_desc);
            frm.ShowDialog();
            frm.Dispose();
        }

        private void cmd_jornalver_Click(object sender, EventArgs e)
        {
            // Mycls.tolng turns the employee control's value into a long for the jornal query.
            long empleado = Mycls.tolng(txt_empleado.Value);

            // An already open rol_cons_jornales_det is looked up by name and reused. A new one is
            // created as a child of this form's MDI parent only when none is found.
            rol_cons_jornales_det frm = (rol_cons_jornales_det)sam3_core.FormaGetObj("rol_cons_jornales_det");
            if (frm == null) { frm = new rol_cons_jornales_det(); frm.MdiParent = this.MdiParent; }
            // Only the employee and the jornal end date are passed; the start date serves just the
            // label.
            frm.Transacc_Consultar(empleado, m_jornal_fechafin);
            // Shown non-modally, so it stays open independently of this form, and Focus brings a
            // reused instance forward.
            frm.Show();
            frm.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; the base Form then
            // releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
