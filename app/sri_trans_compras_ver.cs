/*
 * Shows one purchase transaction, read-only, after fetching it from a server API. The caller
 * builds the form and then calls Transacc_Consultar with a year, a month and an id. That method
 * sends a GET to "srv_sri"/"sri_trans_compras_ver" and deserializes the reply into
 * SamServer.grp_sri_compras. It then copies the header record into text and numeric boxes and the
 * two child lists into grid_retenciones and grid_reembolsos. Load and FormClosed restore and save
 * the window position per user, keyed by the form name. Escape with no modifier keys clicks
 * cmd_cerrar, and errors are reported through clscom.msgerror_ex.
 */
using System;
using System.Windows.Forms;
using sam3_api;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class sri_trans_compras_ver : Form
    {
        /// <summary>
        /// Container for designer-created components; Dispose releases it when the form is disposed
        /// with disposing set to true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Busy indicator: Transacc_Consultar starts it before the request and stops it once the
        /// fields are filled or an error has been reported.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_cerrar;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label Label9;
        internal C1.Win.C1Input.C1TextBox txt_observacion;
        internal C1.Win.C1Input.C1TextBox txt_fecharegistro;
        internal C1.Win.C1Input.C1TextBox txt_fechaemision;
        internal C1.Win.C1Input.C1TextBox txt_comprobante;
        internal C1.Win.C1Input.C1TextBox txt_sustento;
        internal C1.Win.C1Input.C1TextBox txt_tipoprov;
        internal C1.Win.C1Input.C1TextBox txt_parterel;
        internal C1.Win.C1Input.C1TextBox txt_tipoidprov;
        internal System.Windows.Forms.Label Label17;
        internal C1.Win.C1Input.C1NumericEdit txt_id;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label label_tipoprov;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1TextBox txt_identificacion;
        internal C1.Win.C1Input.C1NumericEdit txt_montoice;
        internal C1.Win.C1Input.C1NumericEdit txt_montoiva;
        internal C1.Win.C1Input.C1NumericEdit txt_baseimpgrav;
        internal C1.Win.C1Input.C1NumericEdit txt_baseimp;
        internal C1.Win.C1Input.C1NumericEdit txt_baseimpnograv;
        internal C1.Win.C1Input.C1TextBox txt_doc_autorizacion;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_secuencial;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_local;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_establecimiento;
        internal C1.Win.C1Input.C1TextBox txt_proveedor;
        internal C1.Win.C1Input.C1TextBox txt_periodo;
        /// <summary>
        /// Holds the retention, payment, complement and reimbursement pages, each filled from a
        /// different part of the same response.
        /// </summary>
        internal System.Windows.Forms.TabControl tab_compras;
        internal System.Windows.Forms.TabPage tab_retencion;
        internal C1.Win.C1Input.C1TextBox txt_ret1_fecha;
        internal System.Windows.Forms.Label Label26;
        internal System.Windows.Forms.Label Label25;
        internal C1.Win.C1Input.C1NumericEdit txt_retiva50;
        internal System.Windows.Forms.Label Label22;
        internal System.Windows.Forms.Label Label23;
        internal System.Windows.Forms.Label Label24;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.Label Label19;
        internal System.Windows.Forms.Label Label20;
        internal System.Windows.Forms.Label Label21;
        internal C1.Win.C1Input.C1NumericEdit txt_retiva20;
        internal C1.Win.C1Input.C1NumericEdit txt_retiva10;
        /// <summary>
        /// Lists the retention lines from json.sri_compras_air, one row per item after the header
        /// row.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_retenciones;
        internal C1.Win.C1Input.C1TextBox txt_ret1_autorizacion;
        internal C1.Win.C1Input.C1NumericEdit txt_ret1_secuencial;
        internal C1.Win.C1Input.C1NumericEdit txt_ret1_estab;
        internal C1.Win.C1Input.C1NumericEdit txt_ret1_local;
        internal C1.Win.C1Input.C1NumericEdit txt_retiva100;
        internal C1.Win.C1Input.C1NumericEdit txt_retiva70;
        internal C1.Win.C1Input.C1NumericEdit txt_retiva30;
        internal System.Windows.Forms.TabPage tab_formapago;
        internal C1.Win.C1Input.C1TextBox txt_pago_paisefecreggen;
        internal C1.Win.C1Input.C1TextBox txt_pago_extsujretnorleg;
        internal C1.Win.C1Input.C1TextBox txt_pago_aplicconvdobtrib;
        internal C1.Win.C1Input.C1TextBox txt_fpago2;
        internal C1.Win.C1Input.C1TextBox txt_fpago1;
        internal C1.Win.C1Input.C1TextBox txt_pago_locext;
        internal System.Windows.Forms.Label Label31;
        internal System.Windows.Forms.Label Label32;
        internal System.Windows.Forms.Label Label27;
        internal System.Windows.Forms.Label Label28;
        internal System.Windows.Forms.Label Label29;
        internal System.Windows.Forms.Label Label30;
        internal System.Windows.Forms.TabPage tab_complemento;
        internal C1.Win.C1Input.C1TextBox txt_doc_mod_comp;
        internal System.Windows.Forms.Label Label33;
        internal System.Windows.Forms.Label Label34;
        internal System.Windows.Forms.Label Label35;
        internal C1.Win.C1Input.C1TextBox txt_doc_mod_auth;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_mod_sec;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_mod_ptoemi;
        internal C1.Win.C1Input.C1NumericEdit txt_doc_mod_estab;
        internal System.Windows.Forms.TabPage tab_reembolsos;
        /// <summary>
        /// Lists the reimbursement documents from json.sri_compras_reemb; its cells are written by
        /// column name, so the designer must define those column keys.
        /// </summary>
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_reembolsos;
        internal C1.Win.C1Input.C1TextBox txt_pago_tipregfisext;
        internal System.Windows.Forms.Label label36;
        internal C1.Win.C1Input.C1TextBox txt_pago_paisefecparfis;
        internal System.Windows.Forms.Label label37;
        internal C1.Win.C1Input.C1TextBox txt_pago_denomregfisc;
        internal System.Windows.Forms.Label label38;

        /// <summary>
        /// Only builds the controls; the fields stay empty until Transacc_Consultar is called.
        /// </summary>
        public sri_trans_compras_ver()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared helper used for both the API call and error reporting in this form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();


        /// <summary>
        /// Stops the spinner so it is idle until a query starts. It then places the form at the
        /// last saved position, falling back to the designer position when nothing has been saved.
        /// </summary>
        private void comp_trans_compras_data_Load(object sender, EventArgs e)
        {
            this.loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// Saves the position only when the window is not minimized, because Windows reports
        /// off-screen coordinates for minimized windows and restoring those would place the form
        /// out of view.
        /// </summary>
        private void comp_trans_compras_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void comp_trans_compras_data_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The plain & evaluates all four conditions, so Escape counts only when Ctrl, Shift
            // and Alt are all up; Shift+Escape, for example, is ignored.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape & !e.Control & !e.Shift & !e.Alt)
            {
                // Marks the key as consumed so no control on the form also reacts to Escape, then
                // routes closing through the button's Click handlers.
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_cerrar.PerformClick();
            }
        }

        private void comp_trans_compras_data_Shown(object sender, EventArgs e)
        {

        }

        // -------------------------------------------------------------------
        // CODIGO PRINICIPAL DEL FORMULARIO
        // -------------------------------------------------------------------
        public async void Transacc_Consultar(int anio, int mes, long id)
        {
            // The spinner runs for the whole query; the matching Stop sits after the try/catch, so
            // it is reached on both success and a caught error.
            loadcircle.Start();
            try
            {
                string[] meses = new string[] { "ENERO", "FEBRERO", "MARZO", "ABRIL", "MAYO", "JUNIO", "JULIO", "AGOSTO", "SEPTIEMBRE", "OCTUBRE", "NOVIEMBRE", "DICIEMBRE" };
                int semestral = 0;
                string parametros = "";
                // Builds the query string in the order anio, mes, id; for example, mes 3 and id 42
                // end in "&mes=3&id=42".
                parametros = "anio=" + anio.ToString() + "&mes=" + mes.ToString() + "&id=" + id.ToString();
                var response = new mod_apiresp();
                // Awaiting here returns control to the UI thread while the request runs. Because
                // the method is async void, the surrounding try/catch is the only place its
                // exceptions are handled.
                response = await clscom.Api_Get("srv_sri", "sri_trans_compras_ver", parametros);
                if (response.valido == true)
                {
                    var json = JsonConvert.DeserializeObject<SamServer.grp_sri_compras>(response.content);
                    // Kept outside the success branch so the period text below can still be built,
                    // with no suffix, when the response is not valid.
                    semestral = json.sri_compras.comp_semestral;

                    // formatea los datos
                    txt_id.Value = json.sri_compras.comp_id;
                    // Code and description are joined as "[code] text" with two-digit padding, so
                    // code 1 shows as "[01] " followed by the description.
                    txt_sustento.Text = "[" + json.sri_compras.comp_codsustento.ToString("00") + "] " + json.sri_compras.sust_descripcion;
                    // Codes 1, 2 and 3 set the identification-type text; any other code leaves the
                    // box as it was.
                    if (json.sri_compras.comp_tpidprov == 1)
                    {
                        txt_tipoidprov.Text = "RUC";
                    }
                    else if (json.sri_compras.comp_tpidprov == 2)
                    {
                        txt_tipoidprov.Text = "CEDULA";
                    }
                    else if (json.sri_compras.comp_tpidprov == 3)
                    {
                        txt_tipoidprov.Text = "PASAPORTE";
                        if (json.sri_compras.comp_tipoprov == 1)
                        {
                            txt_tipoidprov.Text = "PERSONA NATURAL";
                        }
                        else if (json.sri_compras.comp_tipoprov == 2)
                        {
                            txt_tipoidprov.Text = "SOCIEDAD";
                        }
                    }
                    // Only the value 1 counts as related party; every other value, including 0,
                    // shows "NO".
                    txt_parterel.Text = (json.sri_compras.comp_parterel == 1) ? "SI" : "NO";
                    txt_identificacion.Text = json.sri_compras.comp_idprov;
                    txt_proveedor.Text = json.sri_compras.comp_denoprov;
                    // The voucher type is padded to three digits, so type 4 shows as "[004] "
                    // followed by its description.
                    txt_comprobante.Text = "[" + json.sri_compras.comp_tipocomprobante.ToString("000") + "] " + json.sri_compras.tcomp_descripcion;
                    txt_doc_establecimiento.Value = json.sri_compras.comp_establecimiento;
                    txt_doc_local.Value = json.sri_compras.comp_puntoemision;
                    txt_doc_secuencial.Value = json.sri_compras.comp_secuencial;
                    txt_doc_autorizacion.Text = json.sri_compras.comp_autorizacion;
                    txt_fecharegistro.Text = json.sri_compras.comp_fecharegistro.ToString("dd/MM/yyyy");
                    txt_fechaemision.Text = json.sri_compras.comp_fechaemision.ToString("dd/MM/yyyy");
                    // Each amount goes through Mycls.round with 2 before it is assigned to its
                    // numeric box.
                    txt_baseimp.Value = Mycls.round(json.sri_compras.comp_baseimponible, 2);
                    txt_baseimpgrav.Value = Mycls.round(json.sri_compras.comp_baseimpgrav, 2);
                    txt_baseimpnograv.Value = Mycls.round(json.sri_compras.comp_basenograiva, 2);
                    txt_montoiva.Value = Mycls.round(json.sri_compras.comp_montoiva, 2);
                    txt_montoice.Value = Mycls.round(json.sri_compras.comp_montoice, 2);
                    txt_retiva10.Value = Mycls.round(json.sri_compras.comp_valretiva10, 2);
                    txt_retiva20.Value = Mycls.round(json.sri_compras.comp_valretiva20, 2);
                    txt_retiva30.Value = Mycls.round(json.sri_compras.comp_valretiva30, 2);

                    txt_retiva50.Value = Mycls.round(json.sri_compras.comp_valretiva50, 2);
                    txt_retiva70.Value = Mycls.round(json.sri_compras.comp_valretiva70, 2);
                    txt_retiva100.Value = Mycls.round(json.sri_compras.comp_valretiva100, 2);

                    txt_ret1_estab.Value = json.sri_compras.comp_estabretencion1;
                    txt_ret1_local.Value = json.sri_compras.comp_ptoemiretencion1;
                    txt_ret1_secuencial.Value = json.sri_compras.comp_secretencion1;
                    txt_ret1_autorizacion.Text = json.sri_compras.comp_autretencion1;

                    // The retention date is written only when Mycls.isdatevalid accepts it;
                    // otherwise the box keeps whatever text it already had.
                    if (Mycls.isdatevalid(json.sri_compras.comp_fechaemiret1))
                    {
                        txt_ret1_fecha.Text = json.sri_compras.comp_fechaemiret1.ToString("dd/MM/yyyy");
                    }
                    // A payment-method code of zero or less leaves the box untouched; a code of 5,
                    // for example, shows as "[05] " followed by its description.
                    if (json.sri_compras.comp_fpago1 > 0)
                    {
                        txt_fpago1.Text = "[" + json.sri_compras.comp_fpago1.ToString("00") + "] " + json.sri_compras.fpag_descripcion1;
                    }
                    if (json.sri_compras.comp_fpago2 > 0)
                    {
                        txt_fpago2.Text = "[" + json.sri_compras.comp_fpago2.ToString("00") + "] " + json.sri_compras.fpag_descripcion2;
                    }
                    txt_observacion.Text = json.sri_compras.comp_observacion;

                    // 1 maps to LOCAL and 2 to EXTERIOR; any other value clears the box.
                    txt_pago_locext.Text = (json.sri_compras.comp_pago_locext == 1) ? "LOCAL" : (json.sri_compras.comp_pago_locext == 2) ? "EXTERIOR" : "";
                    // The foreign-payment details apply only to EXTERIOR. In every other case they
                    // are cleared, so values from an earlier load on the same form do not remain.
                    if(json.sri_compras.comp_pago_locext == 2)
                    {
                        // Tax regime 1, 2 and 3 map to GENERAL, PARAISO FISCAL and PREFERENTE; any
                        // other value gives an empty box.
                        txt_pago_tipregfisext.Text = (json.sri_compras.comp_pago_tipregfisext == 1) ? "GENERAL" : (json.sri_compras.comp_pago_tipregfisext == 2) ? "PARAISO FISCAL" : (json.sri_compras.comp_pago_tipregfisext == 3) ? "PREFERENTE" : "";
                        txt_pago_paisefecreggen.Text = json.sri_compras.pais_descripcion;
                        txt_pago_paisefecparfis.Text = json.sri_compras.paraiso_descripcion;
                        txt_pago_denomregfisc.Text = json.sri_compras.comp_pago_denomregfisc;
                        // Both flags show "SI" only for the value 1 and "NO" for anything else.
                        txt_pago_aplicconvdobtrib.Text = (json.sri_compras.comp_pago_aplicconvdobtrib == 1) ? "SI" : "NO";
                        txt_pago_extsujretnorleg.Text = (json.sri_compras.comp_pago_extsujretnorleg == 1) ? "SI" : "NO";
                    }
                    else
                    {
                        txt_pago_tipregfisext.Text = "";
                        txt_pago_paisefecreggen.Text = "";
                        txt_pago_paisefecparfis.Text = "";
                        txt_pago_denomregfisc.Text = "";
                        txt_pago_aplicconvdobtrib.Text = "";
                        txt_pago_extsujretnorleg.Text = "";
                    }
                    // Only voucher types 4, 5, 47 and 48 fill the modified-document fields on the
                    // complement page; for other types those fields are not touched.
                    if (json.sri_compras.comp_tipocomprobante == 4 | json.sri_compras.comp_tipocomprobante == 5 | json.sri_compras.comp_tipocomprobante == 47 | json.sri_compras.comp_tipocomprobante == 48)
                    {
                        // The modified document's type is shown like the main voucher, as "[ddd] "
                        // plus its description.
                        txt_doc_mod_comp.Text = "[" + json.sri_compras.comp_docmodificado.ToString("000") + "] " + json.sri_compras.tcomp_descripcion_mod;
                        txt_doc_mod_estab.Value = json.sri_compras.comp_estabmodificado;
                        txt_doc_mod_ptoemi.Value = json.sri_compras.comp_ptoemimodificado;
                        txt_doc_mod_sec.Value = json.sri_compras.comp_secmodificado;
                        txt_doc_mod_auth.Text = json.sri_compras.comp_autmodificado;                        
                    }
                    // Grilla de Retenciones    
                    grid_retenciones.Rows.Count = 1;
                    grid_retenciones.Rows.Count = 1;
                    foreach (var iterationVariable in json.sri_compras_air)
                    {
                        // AddItem splits the string on tabs and fills the columns from left to
                        // right, so the order of the values here must match the grid's column
                        // order.
                        grid_retenciones.AddItem(iterationVariable.compair_codretair + sam3_core.vbTab + iterationVariable.ret_descripcion + sam3_core.vbTab + Mycls.round(iterationVariable.compair_baseimpair, 2).ToString() + sam3_core.vbTab + iterationVariable.compair_porcentajeair.ToString() + sam3_core.vbTab + Mycls.round(iterationVariable.compair_valretair, 2).ToString() + sam3_core.vbTab + sam3_core.vbTab + iterationVariable.compair_imrentasoc.ToString() + sam3_core.vbTab + iterationVariable.compair_anioutdiv.ToString());
                        // AddItem appends at the end, so Rows.Count - 1 is the row just added. Its
                        // dividend payment date is set only when it is valid, and left empty
                        // otherwise.
                        if (Mycls.isdatevalid(iterationVariable.compair_fechapagodiv))
                        {
                            grid_retenciones[grid_retenciones.Rows.Count - 1, "fechapagodiv"] = iterationVariable.compair_fechapagodiv;
                        }
                        else
                        {
                            grid_retenciones[grid_retenciones.Rows.Count - 1, "fechapagodiv"] = "";
                        }
                    }
                    // Grilla de Reembolsos
                    grid_reembolsos.Rows.Count = 1;
                    foreach (var reembolso in json.sri_compras_reemb)
                    {
                        // Reimbursement id types 1, 2 and 3 become the letters R, C and P; any
                        // other value becomes an empty string.
                        string tipoid = (reembolso.compr_tpidprovreemb == 1) ? "R" : (reembolso.compr_tpidprovreemb == 2) ? "C" : (reembolso.compr_tpidprovreemb == 3) ? "P" : "";
                        // Appends a blank row and then fills it column by column by key.
                        // Rows.Count - 1 addresses that new row for every assignment in this loop.
                        grid_reembolsos.AddItem("");
                        grid_reembolsos[grid_reembolsos.Rows.Count - 1, "comprobante"] = reembolso.compr_tipocomprobantereemb;
                        grid_reembolsos[grid_reembolsos.Rows.Count - 1, "tipoid"] = tipoid;
                        grid_reembolsos[grid_reembolsos.Rows.Count - 1, "id"] = reembolso.compr_idprovreemb;
                        grid_reembolsos[grid_reembolsos.Rows.Count - 1, "estab"] = reembolso.compr_establecimientoreemb;
                        grid_reembolsos[grid_reembolsos.Rows.Count - 1, "punto"] = reembolso.compr_puntoemisionreemb;
                        grid_reembolsos[grid_reembolsos.Rows.Count - 1, "secuencial"] = reembolso.compr_secuencialreemb;
                        grid_reembolsos[grid_reembolsos.Rows.Count - 1, "fecha"] = reembolso.compr_fechaemisionreemb;
                        grid_reembolsos[grid_reembolsos.Rows.Count - 1, "autorizacion"] = reembolso.compr_autorizacionreemb;
                        grid_reembolsos[grid_reembolsos.Rows.Count - 1, "baseimp"] = reembolso.compr_baseimponiblereemb;
                        grid_reembolsos[grid_reembolsos.Rows.Count - 1, "baseimpgrav"] = reembolso.compr_baseimpgravreemb;
                        grid_reembolsos[grid_reembolsos.Rows.Count - 1, "baseimpnograv"] = reembolso.compr_basenograivareemb;
                        grid_reembolsos[grid_reembolsos.Rows.Count - 1, "montoiva"] = reembolso.compr_montoivaremb;
                        grid_reembolsos[grid_reembolsos.Rows.Count - 1, "montoice"] = reembolso.compr_montoicereemb;
                    }
                }
                else
                {
                    // An invalid response closes the form instead of showing a partly filled
                    // record.
                    this.Close();
                }
                // The month is a 1-based index into meses, so mes 3 with semestral 1 gives "-MARZO
                // SEMESTRAL" after the year. A month outside 1–12 throws and is reported by the
                // catch below.
                txt_periodo.Text = anio.ToString() + "-" + meses[mes - 1] + ((semestral == 1) ? " SEMESTRAL" : "");
                // Puts focus on the identification box once loading is done.
                txt_identificacion.Focus();
            }
            catch (Exception ex)
            {
                // Any failure, whether in the request, the deserialization or the field
                // assignment, is reported here. Execution then falls through to stop the spinner.
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
        }
        /// <summary>
        /// Closes the form; an exception thrown during closing is reported instead of being left
        /// unhandled.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            // Key handling is delegated to sam3_core.KeysProcessEvent with the flag set to true;
            // its exact behavior is defined there.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Standard disposal pattern: the components container is released only on an explicit
        /// dispose, never from a finalizer, and the base Form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
