/*
 * Closes daily sales for one branch and cash register over a range of dates with a single server
 * request. On load it fetches the configuration, the branch and cash-register tables and the
 * default values, fills the fields, and asks the server for the last closing of the chosen branch
 * and register. The branch and register fields follow one pattern: Tag keeps the last resolved
 * value, the Validated handler looks up a changed value in the loaded tables, and each lookup
 * calls GetUltCierre to refresh the last-closing display and the colour of the start date.
 * Processing checks the range locally, asks for confirmation and posts the branch, register and
 * both dates, closing the form only when the reply is valid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using C1.Win.C1Input;
namespace sam3_api
{
    /// <summary>
    /// Both date fields and the branch and caja fields are edited here. The last-closing date and
    /// number are only shown, and are filled from server replies.
    /// </summary>
    public class fact_proc_cierrediario_lote : System.Windows.Forms.Form
    {
        private string m_permiso_proccont = "";
        private int m_config_enlaceind = 0;
        /// <summary>
        /// Holds the start date from the previous Validating pass of txt_fechacierre. That handler
        /// compares against it.
        /// </summary>
        private DateTime last_fecha = DateTime.MinValue;
        /// <summary>
        /// While this is still DateTime.MinValue, every real date is after it, so the pink test in
        /// GetUltCierre would always be true.
        /// </summary>
        private DateTime hoy = DateTime.MinValue;
        /// <summary>
        /// Filled from mant_sucursales in the init reply. BuscarSucursal and the F5 list both
        /// search this table, so branch lookups depend on Load having filled it.
        /// </summary>
        private DataTable dt_sucursales;
        /// <summary>
        /// Filled from caja_cuentas in the init reply. Each search passes the branch number with
        /// it.
        /// </summary>
        private DataTable dt_cajas;
        /// <summary>
        /// One helper instance serves server calls, table lookups and message boxes for the whole
        /// form.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Designer container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Label Label4;
        internal C1.Win.C1Input.C1NumericEdit txt_ultnum;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1DateEdit txt_ultcierre;
        internal tormerix.sam_button cmd_procesar;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fechacierre;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1TextBox txt_caja_desc;
        internal C1.Win.C1Input.C1TextBox txt_caja;
        internal C1.Win.C1Input.C1DateEdit txt_hasta;


        /// <summary>
        /// Only builds the controls. All data arrives in the Load handler.
        /// </summary>
        public fact_proc_cierrediario_lote()

        {
            InitializeComponent();
        }
        /// <summary>
        /// Because this is async void, Load returns at the first await and the form is shown while
        /// the init request runs. Fields can therefore be edited before the defaults arrive.
        /// </summary>
        private async void fact_proc_cierrediario_Load(System.Object sender, System.EventArgs e)
        {
            this.loadcircle.Stop();
            // Position is read from per-user settings keyed by the form Name, with the designer
            // position as the fallback. FormClosed writes it back.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // Tags are set before any await, because the Validated handlers call ToString and
            // toint on them.
            this.txt_caja.Tag = "";
            this.txt_sucursal.Tag = 0;
            try
            {
                this.loadcircle.Start();
                // The init request sends no query. If valido is false, nothing below runs and the
                // fields keep their designer values, with branch 0 and an empty caja.
                mod_apiresp apiresp = await clscom.Api_Get("srv_fact", "fact_proc_cierrediariofact_init", "", true, 
                    sam3_api.e_servidor.local);
                if (apiresp.valido == true)
                {
                    // json["config"].First is the first row of the config array, and every config
                    // value below is read from that row.
                    var json = JsonConvert.DeserializeObject<JObject>(apiresp.content);
                    // hoy is set to the last day of the month before the server's FECHAACTUAL, so
                    // a server date of 15 March gives 28 or 29 February. GetUltCierre uses it as
                    // the upper limit for both dates.
                    hoy = Mycls.dateendofmonth(Mycls.todate(json["config"].First["FECHAACTUAL"]).AddMonths(-1));
                    this.txt_hasta.Value = Mycls.dateendofmonth(Mycls.todate(json["config"].First["FECHAACTUAL"]).AddMonths(-1));
                    // The default range is that whole previous month, from its first day to hoy.
                    // This is always more than 2 days, so the default passes the minimum-range
                    // check.
                    this.txt_fechacierre.Value = Mycls.datebeginofmonth(this.txt_hasta.Value);
                    m_permiso_proccont = json["config"].First["PERMISO_PROCESOCONT"].ToString();
                    m_config_enlaceind = Mycls.toint(json["config"].First["CONFIG_ENLACEINDIVIDUAL"]);
                    // Each table is deserialized from its JSON array into a DataTable, held for
                    // local lookups for the life of the form.
                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(json["mant_sucursales"].ToString());
                    dt_cajas = JsonConvert.DeserializeObject<DataTable>(json["caja_cuentas"].ToString());
                    var suc_default = Mycls.toint(json["config"].First["SUCURSAL_DEFAULT"]);
                    var caja_default = json["config"].First["DEFAULT_CAJA"].ToString().Trim();

                    // Setting Value in code does not raise Validated, so BuscarSucursal is called
                    // explicitly to resolve the branch.
                    this.txt_sucursal.Value = suc_default;
                    BuscarSucursal();
                    // This overwrites any caja that BuscarSucursal took from the branch, so the
                    // configured default is the one that gets looked up.
                    this.txt_caja.Text = caja_default;
                    // Tag is set from the lookup result rather than from the default, so
                    // txt_caja_Validated later compares against the code that was actually
                    // resolved.
                    SamServer.mod_caja_cuentas_mini cuenta = clscom.Search_CajaDT(dt_cajas, caja_default, false, suc_default);
                    txt_caja.Tag = cuenta.caja_cuenta;
                    this.txt_caja.Text = cuenta.caja_cuenta;
                    this.txt_caja_desc.Text = cuenta.caja_descripcion;
                    // BuscarSucursal above already called GetUltCierre with the branch's caja.
                    // Calling it again here uses the configured default caja, which may differ.
                    GetUltCierre();
                }
            }
            catch (Exception ex)
            {
                // A missing key in the reply also lands here. Fields filled before the failure
                // keep their values.
                clscom.msgerror_ex(ex, "", "");
            }
            // This runs even if loading failed, so focus always starts on the branch field.
            this.txt_sucursal.SelectAll();

            this.loadcircle.Stop();
        }
        /// <summary>
        /// Saves the position that Load restores.
        /// </summary>
        private void fact_proc_cierrediario_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// KeyPreview is true, so this handler sees keys before the focused control does.
        /// </summary>
        private void fact_proc_cierrediario_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Escape with any modifier held falls through to the focused control.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // When the date calendar is open, Escape only closes the calendar and does not
                // close the form.
                if (this.txt_fechacierre.DroppedDown == false)
                {
                    // Goes through the button's Click handler, so closing always takes the same
                    // path.
                    this.cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                // F10 is swallowed so the default menu activation does not take focus from the
                // form.
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }
        private void fact_proc_cierrediario_Shown(System.Object sender, System.EventArgs e)
        {
        }


        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by both date fields and the last-number field. The key is handed to
        /// sam3_core.KeysProcessEvent with true.
        /// </summary>
        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Only the start date has a Validating handler. Changing just the end date does not
        /// refresh the colour until another field calls GetUltCierre.
        /// </summary>
        private void txt_fechacierre_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // last_fecha starts at DateTime.MinValue, so the first validation always runs the
            // lookup. After that, leaving the field without changing the date sends no request.
            if (last_fecha != Mycls.todate(this.txt_fechacierre.Value))
            {
                GetUltCierre();
            }
            // This is saved after the comparison, so the next pass compares against the date just
            // validated.
            last_fecha = Mycls.todate(this.txt_fechacierre.Value);
        }
        /// <summary>
        /// This is async void, and callers do not wait for it. The closing shown can therefore
        /// arrive after the user has changed branch or cash register again, and the last reply to
        /// arrive wins.
        /// </summary>
        private async void GetUltCierre()
        {
            try
            {
                var sucursal = Mycls.toint(this.txt_sucursal.Value);
                var caja = this.txt_caja.Text;
                // A branch of 0 or an empty caja skips the request and goes to the else branch,
                // which clears the display.
                if (sucursal > 0 && caja!="")
                {
                    // The caja text is added to the query without escaping, so a code containing &
                    // or = would split into extra parameters.
                    var url = "suc=" + sucursal.ToString() + "&caja=" + caja;
                    if (Mycls.isdatevalid(this.txt_fechacierre.Value) == true)
                    {
                        url = url + "&fecha=" + Mycls.todate(this.txt_fechacierre.Value).ToString("yyyy-MM-dd");
                    }
                    else
                    {
                        // With no valid start date, today's client date is sent instead, so the
                        // server still gets a fecha parameter.
                        url = url + "&fecha=" + DateTime.Now.ToString("yyyy-MM-dd");
                    }
                    // The reply's first config row carries CIERRE_FOUND, CIERRE_FECHA and
                    // CIERRE_NUMERO. When valido is false, the display keeps whatever it showed
                    // before.
                    var apiresp = await clscom.Api_Get("srv_fact", "fact_proc_cierrediariofact_ultcierre",
                        url, true, e_servidor.local);
                    if (apiresp.valido == true)
                    {
                        var json = JsonConvert.DeserializeObject<JObject>(apiresp.content);
                        // Example: with the last closing on the 10th, a start date of the 10th is
                        // pink because of the <= test. The 11th is white if neither date is after
                        // hoy.
                        if (Mycls.toint(json["config"].First["CIERRE_FOUND"]) == 1)
                        {
                            this.txt_ultcierre.Value = Mycls.todate(json["config"].First["CIERRE_FECHA"]);
                            this.txt_ultnum.Value = Mycls.tolng(json["config"].First["CIERRE_NUMERO"]);
                            // Pink marks a start date that is on or before the last closing, or a
                            // start or end date after hoy. This is only a warning colour;
                            // cmd_procesar_Click does not check these conditions again.
                            if (Mycls.todate(this.txt_fechacierre.Value) <= Mycls.todate(this.txt_ultcierre.Value)
                                || Mycls.todate(this.txt_fechacierre.Value) > hoy
                                || Mycls.todate(this.txt_hasta.Value) > hoy)
                            {
                                this.txt_fechacierre.BackColor = Color.LightPink;
                            }
                            else
                            {
                                this.txt_fechacierre.BackColor = Color.White;
                            }
                        }
                        else
                        {
                            this.txt_ultcierre.Value = null;
                            this.txt_ultnum.Value = 0;
                            // This colour is the same near-white the read-only fields use, so "no
                            // closing found" looks different from both the white OK state and the
                            // pink warning.
                            this.txt_fechacierre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
                        }
                    }
                }
                else
                {
                    // No request is sent here, and the display is reset to the same state as "no
                    // closing found".
                    this.txt_ultcierre.Value = null;
                    this.txt_ultnum.Value = 0;
                    this.txt_fechacierre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        /// <summary>
        /// The checks run in order and stop at the first failure. Each check moves focus to the
        /// field to correct.
        /// </summary>
        private async void cmd_procesar_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // A branch of 0 means none was chosen. The end date is only compared with the
                // start date below.
                if (Mycls.toint(this.txt_sucursal.Value) == 0 
                    || this.txt_caja.Text=="" 
                    || Mycls.isdatevalid(this.txt_fechacierre.Value)==false)
                {
                    clscom.msgerror("Debe seleccionar sucursal, caja y fecha a cerrar antes de grabar", "");
                    this.txt_sucursal.Focus();
                    return;
                }
                // A negative difference means the end date comes before the start date. This check
                // runs before the minimum-length one so that a reversed range gets its own
                // message.
                if (Mycls.datediff("D", Mycls.todate(this.txt_fechacierre.Value), Mycls.todate(this.txt_hasta.Value)) <0)
                {
                    clscom.msgerror("Rango de fecha no válido.","");
                    this.txt_hasta.Focus();
                    return;
                }
                // Mycls.datediff counts whole days from start to end, so 2 means three calendar
                // days inclusive, e.g. the 1st to the 3rd. Ranges of one or two days are turned
                // away because they belong to the ordinary daily closing process.
                if (Mycls.datediff("D", Mycls.todate(this.txt_fechacierre.Value), Mycls.todate(this.txt_hasta.Value)) < 2)
                {
                    clscom.msgerror("Rango de lote no es suficiente, para procesar 1 o 2 días use el proceso normal.", "");
                    this.txt_hasta.Focus();
                    return;
                }
                // A difference of 31 allows up to 32 calendar days inclusive, so a range from the
                // 1st of one month to the 1st of the next still passes this check.
                if (Mycls.datediff("D", Mycls.todate(this.txt_fechacierre.Value), Mycls.todate(this.txt_hasta.Value)) > 31)
                {
                    clscom.msgerror("Rango de lote no puede ser mayor a 31 días.", "");
                    this.txt_hasta.Focus();
                    return;
                }

                // Answering no returns before the spinner starts, so no request is sent.
                if (clscom.msgyesno("Cerrar ventas diarias por lote en las fechas indicadas?","") == false) { return; }
                this.loadcircle.Start();
                var sucursal = Mycls.toint(this.txt_sucursal.Value);
                // The branch, caja and both dates are sent in the url string in yyyy-MM-dd form.
                // The caja text is added unescaped, as in GetUltCierre.
                var url = "suc=" + sucursal + "&caja=" + this.txt_caja.Text + "&fechaini="
                    + Mycls.todate(this.txt_fechacierre.Value).ToString("yyyy-MM-dd")
                    + "&fechafin=" + Mycls.todate(this.txt_hasta.Value).ToString("yyyy-MM-dd");
                var apiresp = await clscom.Api_Post(null, "srv_fact", "fact_proc_cierrediariofactlote_save", url, true,
                    e_servidor.local);
                // When valido is false, nothing is shown here and the form stays open for another
                // attempt.
                if (apiresp.valido == true)
                {
                    clscom.msginfo("Proceso terminado con éxito.", "");
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            // The spinner is also stopped after a failed or rejected post. On success the form is
            // already closed when this line runs.
            this.loadcircle.Stop();
        }

        /// <summary>
        /// F5 with no modifiers opens the branch list. Every other key goes to
        /// sam3_core.KeysProcessEventSoloEnter.
        /// </summary>
        private void txt_sucursal_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                mod_mant_sucursales_mini resp = this.clscom.Lista_SucursalesDT(dt_sucursales);
                if (resp.encontrado == 1)
                {
                    // Tag is set before BuscarSucursal, so a branch the lookup rejects falls back
                    // to the number just picked.
                    this.txt_sucursal.Tag = resp.suc_numero;
                    this.txt_sucursal.Value = resp.suc_numero;
                    BuscarSucursal();
                    // The TAB moves focus on, and the Validated pass that follows finds Tag equal
                    // to Value, so no second lookup runs.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Runs only after focus leaves the field. A typed number equal to Tag does nothing.
        /// </summary>
        private void txt_sucursal_Validated(System.Object sender, System.EventArgs e)
        {
            // Tag holds the last branch number that was accepted. A value of 0 or less goes back
            // to that number instead of clearing the branch.
            if (Mycls.toint(this.txt_sucursal.Tag) != Mycls.toint(this.txt_sucursal.Value))
            {
                if (Mycls.toint(this.txt_sucursal.Value) > 0)
                {
                    BuscarSucursal();
                }
                else
                {
                    this.txt_sucursal.Value = Mycls.toint(this.txt_sucursal.Tag);
                }
            }
        }

        /// <summary>
        /// Resolves txt_sucursal.Value against dt_sucursales and sets Tag, the description and the
        /// caja. It then refreshes the last closing, and GetUltCierre runs whether or not the
        /// branch was found.
        /// </summary>
        private bool BuscarSucursal()
        {
            bool encontro = false;
            try
            {
                mod_mant_sucursales_mini resp = clscom.Search_SucursalDT(dt_sucursales, this.txt_sucursal.Value, true);
                if (resp.encontrado == 1)
                {
                    // Tag and Value take the number as stored in the table, so the next Validated
                    // pass sees no change.
                    this.txt_sucursal.Tag = resp.suc_numero;
                    this.txt_sucursal.Value = resp.suc_numero;
                    this.txt_sucursal_desc.Text = resp.suc_descripcion;
                    // A branch with its own cash account replaces the typed caja. Otherwise the
                    // current caja is checked again against the new branch.
                    if (resp.suc_cta_caja != "")
                    {
                        this.txt_caja.Text = resp.suc_cta_caja;
                    }
                    // The caja is looked up with the new branch number, and Tag and Text both take
                    // the result. txt_caja_Validated then sees them equal and skips a second
                    // lookup.
                    SamServer.mod_caja_cuentas_mini chequera = clscom.Search_CajaDT(dt_cajas, this.txt_caja.Text, false, resp.suc_numero);
                    txt_caja.Tag = chequera.caja_cuenta;
                    this.txt_caja.Text = chequera.caja_cuenta;
                    this.txt_caja_desc.Text = chequera.caja_descripcion;
                }
                else
                {
                    // An unknown branch number goes back to the last accepted one, so the caja and
                    // its description stay consistent with the branch shown.
                    this.txt_sucursal.Value = Mycls.toint(this.txt_sucursal.Tag);
                }
                GetUltCierre();
            }
            catch (System.Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            return encontro;
        }

        /// <summary>
        /// F5 lists only the cajas passed through Lista_CajasDT with the current branch number. If
        /// the branch is 0, that number is 0.
        /// </summary>
        private void txt_caja_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.Handled = true;
                int sucursal = Mycls.toint(this.txt_sucursal.Value);
                mod_caja_cuentas_mini resp = this.clscom.Lista_CajasDT(this.dt_cajas, sucursal);
                if (resp.encontrado == 1)
                {
                    // Tag and Text are set together, so the Validated pass after the TAB below
                    // finds no change.
                    this.txt_caja.Tag = resp.caja_cuenta;
                    this.txt_caja.Text = resp.caja_cuenta;
                    this.txt_caja_desc.Text = resp.caja_descripcion;
                    GetUltCierre();
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }

        }

        private void txt_caja_Validated(System.Object sender, System.EventArgs e)
        {
            // Tag holds the caja code that was last resolved. The lookup only runs when the text
            // differs, so tabbing through the field sends no request.
            if (this.txt_caja.Tag.ToString() != this.txt_caja.Text)
            {
                // The description is cleared first, so an emptied caja leaves no stale text beside
                // it.
                txt_caja_desc.Text = "";
                if (this.txt_caja.Text != "")
                {
                    int sucursal = Mycls.toint(this.txt_sucursal.Value);
                    // The lookup runs against the branch currently shown, and its result replaces
                    // the typed text.
                    mod_caja_cuentas_mini chequera = clscom.Search_CajaDT(dt_cajas, this.txt_caja.Text, false, sucursal);
                    txt_caja.Tag = chequera.caja_cuenta;
                    this.txt_caja.Text = chequera.caja_cuenta;
                    this.txt_caja_desc.Text = chequera.caja_descripcion;
                    GetUltCierre();
                }
                // This runs even when the text is empty, so clearing the caja is remembered and
                // does not start another lookup.
                this.txt_caja.Tag = this.txt_caja.Text;
            }
        }

        /// <summary>
        /// Standard form cleanup. The designer container is released before the base class disposes
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires every handler used above. The tab order runs branch, caja,
        /// start date and end date, then the display fields and the two buttons. The display fields
        /// are disabled or read-only, and KeyPreview is set so the form's KeyDown sees Escape and
        /// F10 first.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_proc_cierrediario_lote));
            this.Label4 = new System.Windows.Forms.Label();
            this.txt_ultnum = new C1.Win.C1Input.C1NumericEdit();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_ultcierre = new C1.Win.C1Input.C1DateEdit();
            this.cmd_procesar = new tormerix.sam_button();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_fechacierre = new C1.Win.C1Input.C1DateEdit();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_caja_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_caja = new C1.Win.C1Input.C1TextBox();
            this.txt_hasta = new C1.Win.C1Input.C1DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ultnum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ultcierre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechacierre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hasta)).BeginInit();
            this.SuspendLayout();
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(229, 105);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(49, 20);
            this.Label4.TabIndex = 358;
            this.Label4.Text = "#";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ultnum
            // 
            this.txt_ultnum.AcceptsEscape = false;
            this.txt_ultnum.AutoSize = false;
            this.txt_ultnum.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_ultnum.CustomFormat = "0";
            this.txt_ultnum.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_ultnum.DisplayFormat.CustomFormat = "0";
            this.txt_ultnum.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ultnum.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_ultnum.EditFormat.CustomFormat = "#########";
            this.txt_ultnum.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ultnum.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_ultnum.Enabled = false;
            this.txt_ultnum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ultnum.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_ultnum.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ultnum.Location = new System.Drawing.Point(283, 103);
            this.txt_ultnum.Margin = new System.Windows.Forms.Padding(2);
            this.txt_ultnum.MaxLength = 9;
            this.txt_ultnum.Name = "txt_ultnum";
            this.txt_ultnum.NullText = "0";
            this.txt_ultnum.Size = new System.Drawing.Size(91, 24);
            this.txt_ultnum.TabIndex = 5;
            this.txt_ultnum.Tag = null;
            ((System.Windows.Forms.TextBox)this.txt_ultnum).TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_ultnum.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_ultnum.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_ultnum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Location = new System.Drawing.Point(35, 105);
            this.Label3.Margin = new System.Windows.Forms.Padding(2);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(78, 20);
            this.Label3.TabIndex = 356;
            this.Label3.Text = "Ultimo cierre:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_ultcierre
            // 
            this.txt_ultcierre.AutoSize = false;
            this.txt_ultcierre.BackColor = System.Drawing.Color.White;
            this.txt_ultcierre.Calendar.DayNameLength = 1;
            this.txt_ultcierre.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_ultcierre.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_ultcierre.EditMask = "##/##/####";
            this.txt_ultcierre.ExitOnLastChar = true;
            this.txt_ultcierre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ultcierre.FormatType = (C1.Win.C1Input.FormatTypeEnum)18;
            this.txt_ultcierre.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_ultcierre.Location = new System.Drawing.Point(116, 105);
            this.txt_ultcierre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_ultcierre.MaskInfo.AutoTabWhenFilled = true;
            this.txt_ultcierre.Name = "txt_ultcierre";
            this.txt_ultcierre.ReadOnly = true;
            this.txt_ultcierre.Size = new System.Drawing.Size(91, 20);
            this.txt_ultcierre.TabIndex = 4;
            this.txt_ultcierre.Tag = null;
            this.txt_ultcierre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_ultcierre.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_ultcierre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_procesar
            // 
            this.cmd_procesar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_procesar.ImageIcon = (tormerix.SamIcon)46;
            this.cmd_procesar.Text = "Procesar";
            this.cmd_procesar.ShortCut = "ENTER";
            this.cmd_procesar.Location = new System.Drawing.Point(99, 150);
            this.cmd_procesar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_procesar.Name = "cmd_procesar";
            this.cmd_procesar.Size = new System.Drawing.Size(92, 32);
            this.cmd_procesar.TabIndex = 6;
            this.cmd_procesar.Click += new System.EventHandler(this.cmd_procesar_Click);
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(431, 2);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(73, 63);
            this.loadcircle.TabIndex = 354;
            this.loadcircle.TabStop = false;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(229, 71);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(49, 20);
            this.Label5.TabIndex = 353;
            this.Label5.Text = "Hasta:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(35, 71);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(78, 20);
            this.Label6.TabIndex = 352;
            this.Label6.Text = "Fecha cierre:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fechacierre
            // 
            this.txt_fechacierre.AutoSize = false;
            this.txt_fechacierre.BackColor = System.Drawing.Color.White;
            this.txt_fechacierre.Calendar.DayNameLength = 1;
            this.txt_fechacierre.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fechacierre.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_fechacierre.EditMask = "##/##/####";
            this.txt_fechacierre.ExitOnLastChar = true;
            this.txt_fechacierre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fechacierre.FormatType = (C1.Win.C1Input.FormatTypeEnum)18;
            this.txt_fechacierre.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fechacierre.Location = new System.Drawing.Point(116, 71);
            this.txt_fechacierre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fechacierre.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fechacierre.Name = "txt_fechacierre";
            this.txt_fechacierre.Size = new System.Drawing.Size(91, 20);
            this.txt_fechacierre.TabIndex = 2;
            this.txt_fechacierre.Tag = null;
            this.txt_fechacierre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fechacierre.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fechacierre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fechacierre.Validating += new System.ComponentModel.CancelEventHandler(this.txt_fechacierre_Validating);
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(35, 47);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(78, 20);
            this.Label2.TabIndex = 351;
            this.Label2.Text = "Caja:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(35, 23);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(78, 20);
            this.Label1.TabIndex = 350;
            this.Label1.Text = "Sucursal:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = (tormerix.SamIcon)13;
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(303, 150);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 7;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_desc.Location = new System.Drawing.Point(159, 23);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            ((System.Windows.Forms.TextBoxBase)this.txt_sucursal_desc).ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(162, 20);
            this.txt_sucursal_desc.TabIndex = 409;
            this.txt_sucursal_desc.TabStop = false;
            this.txt_sucursal_desc.Tag = null;
            this.txt_sucursal_desc.TextDetached = true;
            this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_sucursal_desc.WordWrap = false;
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.AcceptsEscape = false;
            this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = System.Drawing.Color.FromArgb(216, 254, 214);
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(116, 23);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
            this.txt_sucursal.TabIndex = 0;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validated += new System.EventHandler(this.txt_sucursal_Validated);
            // 
            // txt_caja_desc
            // 
            this.txt_caja_desc.AcceptsEscape = false;
            this.txt_caja_desc.AutoSize = false;
            this.txt_caja_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_caja_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_caja_desc.DateTimeInput = false;
            this.txt_caja_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_caja_desc.Enabled = false;
            this.txt_caja_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_caja_desc.Location = new System.Drawing.Point(248, 47);
            this.txt_caja_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_caja_desc.MaxLength = 240;
            this.txt_caja_desc.Name = "txt_caja_desc";
            this.txt_caja_desc.NumericInput = false;
            ((System.Windows.Forms.TextBoxBase)this.txt_caja_desc).ReadOnly = true;
            this.txt_caja_desc.Size = new System.Drawing.Size(249, 20);
            this.txt_caja_desc.TabIndex = 413;
            this.txt_caja_desc.TabStop = false;
            this.txt_caja_desc.Tag = null;
            this.txt_caja_desc.TextDetached = true;
            this.txt_caja_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_caja_desc.WordWrap = false;
            // 
            // txt_caja
            // 
            this.txt_caja.AcceptsEscape = false;
            this.txt_caja.AutoSize = false;
            this.txt_caja.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_caja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_caja.DateTimeInput = false;
            this.txt_caja.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_caja.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_caja.Location = new System.Drawing.Point(116, 47);
            this.txt_caja.Margin = new System.Windows.Forms.Padding(2);
            this.txt_caja.MaxLength = 49;
            this.txt_caja.Name = "txt_caja";
            this.txt_caja.NumericInput = false;
            this.txt_caja.Size = new System.Drawing.Size(128, 20);
            this.txt_caja.TabIndex = 1;
            this.txt_caja.Tag = null;
            this.txt_caja.TextDetached = true;
            this.txt_caja.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_caja.WordWrap = false;
            this.txt_caja.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_caja_KeyDown);
            this.txt_caja.Validated += new System.EventHandler(this.txt_caja_Validated);
            // 
            // txt_hasta
            // 
            this.txt_hasta.AutoSize = false;
            this.txt_hasta.BackColor = System.Drawing.Color.White;
            this.txt_hasta.Calendar.DayNameLength = 1;
            this.txt_hasta.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_hasta.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_hasta.EditMask = "##/##/####";
            this.txt_hasta.ExitOnLastChar = true;
            this.txt_hasta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_hasta.FormatType = (C1.Win.C1Input.FormatTypeEnum)18;
            this.txt_hasta.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_hasta.Location = new System.Drawing.Point(282, 71);
            this.txt_hasta.Margin = new System.Windows.Forms.Padding(2);
            this.txt_hasta.MaskInfo.AutoTabWhenFilled = true;
            this.txt_hasta.Name = "txt_hasta";
            this.txt_hasta.Size = new System.Drawing.Size(91, 20);
            this.txt_hasta.TabIndex = 3;
            this.txt_hasta.Tag = null;
            this.txt_hasta.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_hasta.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_hasta.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // fact_proc_cierrediario_lote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 196);
            this.Controls.Add(this.txt_hasta);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_caja_desc);
            this.Controls.Add(this.txt_caja);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.txt_ultnum);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_ultcierre);
            this.Controls.Add(this.cmd_procesar);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_fechacierre);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.cmd_cancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fact_proc_cierrediario_lote";
            this.ShowInTaskbar = false;
            this.Text = "Ventas: Cierre diario de facturación por lote";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_proc_cierrediario_FormClosed);
            this.Load += new System.EventHandler(this.fact_proc_cierrediario_Load);
            this.Shown += new System.EventHandler(this.fact_proc_cierrediario_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_proc_cierrediario_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_ultnum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ultcierre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fechacierre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_caja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_hasta)).EndInit();
            this.ResumeLayout(false);

        }


    }
}
