/*
 * Edits one local sale line of an ATS period in a window that a caller opens with Transacc_Crear
 * for a new line or Transacc_Modificar for an existing one. Either method fetches catalogues,
 * config and, when modifying, the stored row from srv_sri, fills the combos and works out the
 * period dates; Grabar stays disabled until that reply is valid. The user edits the fields, where
 * changing the id type refilters the comprobantes and leaving the id field looks up the customer.
 * Grabar checks the input, posts the line to sri_trans_ventas_save, refreshes any open list window
 * and closes. Shared flags coordinate the handlers: m_cargando mutes RowChange while loading,
 * last_cliente prevents repeat lookups, m_mustclose lets Close through and m_estado picks insert
 * or update.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using SamServer;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// One instance edits a single sale line, and the caller must call one of the two Transacc_
    /// methods after constructing it, because the constructor leaves every list empty.
    /// </summary>
    public class sri_trans_ventas_data : Form
    {
        /// <summary>
        /// Set by Transacc_Crear or Transacc_Modificar and read only when saving, where it becomes
        /// the esnuevo flag of the post.
        /// </summary>
        private e_estado m_estado;


        /// <summary>
        /// First day of the period, computed together with m_fecha_fin from the SEMESTRAL setting.
        /// </summary>
        private DateTime m_fecha_ini;
        /// <summary>
        /// Last day of the last month of the period; its year and month are what the save posts as
        /// ven_anio and ven_mes.
        /// </summary>
        private DateTime m_fecha_fin;
        /// <summary>
        /// IVA rate as a percentage read from config VALOR_IVA; every use divides it by 100 first,
        /// so 12 means 12%.
        /// </summary>
        private decimal m_iva;
        /// <summary>
        /// True while code fills and selects list rows, so combo_tipoid_RowChange returns without
        /// touching comprobantes or customer fields.
        /// </summary>
        private bool m_cargando;
        /// <summary>
        /// Once true, FormClosing stops redirecting the close to the Cancel button; only the
        /// confirmed cancel and a successful save set it.
        /// </summary>
        private bool m_mustclose;
        /// <summary>
        /// Raw sri_comprobantes array kept from the load, so CargarComprobantes can refilter it
        /// whenever the id type changes without another request.
        /// </summary>
        private JArray m_comprobantes;
        /// <summary>
        /// Id last resolved to a customer name; Validating compares the trimmed id with it to
        /// decide whether a lookup is needed. It starts empty, so an empty id needs no lookup.
        /// </summary>
        private string last_cliente = "";
        /// <summary>
        /// Carries every server call and message box in the form.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        private IContainer components;
        /// <summary>
        /// Spinner shown while a load or save request runs.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal C1.Win.C1List.C1Combo combo_fpago4;
        internal C1.Win.C1List.C1Combo combo_fpago3;
        internal C1.Win.C1List.C1Combo combo_tipocliente;
        internal Label label_tipocliente;
        internal C1.Win.C1List.C1Combo combo_fpago2;
        internal C1.Win.C1List.C1Combo combo_fpago1;
        internal Label Label14;
        internal C1.Win.C1List.C1Combo combo_relacionado;
        internal Label Label15;
        internal Label Label16;
        internal C1.Win.C1List.C1Combo combo_comprobante;
        internal C1.Win.C1List.C1Combo combo_tipoemision;
        internal C1.Win.C1List.C1Combo combo_tipoid;
        internal Label Label9;
        internal Label Label10;
        internal Label Label11;
        internal Label Label12;
        internal Label Label13;
        internal Label Label5;
        internal Label Label6;
        internal Label Label7;
        internal Label Label8;
        internal Label Label4;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal C1.Win.C1Input.C1TextBox txt_identificacion;
        internal Label Label3;
        internal Label Label2;
        internal Label Label1;
        internal C1.Win.C1Input.C1NumericEdit txt_compivamedele;
        internal C1.Win.C1Input.C1NumericEdit txt_montoice;
        internal C1.Win.C1Input.C1TextBox txt_periodo;
        internal C1.Win.C1Input.C1NumericEdit txt_retiva;
        internal C1.Win.C1Input.C1NumericEdit txt_retfuente;
        internal C1.Win.C1Input.C1NumericEdit txt_montoiva;
        internal C1.Win.C1Input.C1NumericEdit txt_baseimpmayorcero;
        internal C1.Win.C1Input.C1NumericEdit txt_baseimpcero;
        internal C1.Win.C1Input.C1NumericEdit txt_baseimpnoobjiva;
        internal C1.Win.C1Input.C1NumericEdit txt_cantidad;

        /// <summary>
        /// Only builds the controls; Grabar starts disabled from InitializeComponent.
        /// </summary>
        public sri_trans_ventas_data()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Restores the window position saved per user under this form's name.
        /// </summary>
        private void comp_trans_compras_data_Load(object sender, EventArgs e)
        {
            this.loadcircle.Stop();
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// Counterpart of the Load handler, storing the position under the same form Name so the
        /// next instance opens where this one closed.
        /// </summary>
        private void comp_trans_compras_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window reports off-screen coordinates, so its position is not saved.
            if (this.WindowState == FormWindowState.Minimized)
                return;
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// Every user close, including the title-bar X, is turned into the Cancel button so it asks
        /// for confirmation. Shutdown, Task Manager or m_mustclose pass straight through.
        /// </summary>
        private void comp_trans_compras_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.WindowsShutDown || e.CloseReason == CloseReason.WindowsShutDown || (e.CloseReason == CloseReason.TaskManagerClosing || m_mustclose))
                return;
            // Vetoing the close and clicking Cancel means that a user close only completes through
            // the Yes answer in cmd_cancelar_Click.
            e.Cancel = true;
            this.cmd_cancelar.PerformClick();
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this handler sees each key before the
        /// focused control does.
        /// </summary>
        private void comp_trans_compras_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Esc is caught here; with a modifier it falls to the Ctrl+G branch, which
            // ignores it.
            if (e.KeyCode == Keys.Escape & !e.Control & !e.Shift & !e.Alt)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // While any list is dropped down, Esc is left to close that list instead of
                // cancelling the form.
                if (this.combo_comprobante.DroppedDown || this.combo_fpago1.DroppedDown || (this.combo_fpago2.DroppedDown || this.combo_fpago3.DroppedDown) || (this.combo_fpago4.DroppedDown || this.combo_relacionado.DroppedDown || (this.combo_tipocliente.DroppedDown || this.combo_tipoemision.DroppedDown)) || this.combo_tipoid.DroppedDown)
                    return;
                // Esc takes the same confirmed path as the Cancel button and the title-bar X.
                this.cmd_cancelar.PerformClick();
            }
            else
            {
                // Ctrl+G does nothing while Grabar is disabled, so the shortcut cannot save during
                // a load or a pending save.
                if (e.KeyCode != Keys.G || !e.Control || (e.Shift || e.Alt) || !this.cmd_grabar.Enabled)
                    return;
                // Marking the key handled keeps the focused control from also receiving Ctrl+G.
                e.Handled = true;
                e.SuppressKeyPress = true;
                this.cmd_grabar.PerformClick();
            }
        }

        private void comp_trans_compras_data_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each combo row is "text;code[;letter]". Column 1 holds the code sent to the server and
        /// is hidden; column 2 of combo_tipoid holds the letter CambiaTipoID checks.
        /// </summary>
        public void CargarListas()
        {
            // combo_relacionado has a single column, so the save compares its Text with "SI"
            // instead of reading a code.
            this.combo_relacionado.ClearItems();
            this.combo_relacionado.AddItem("NO");
            this.combo_relacionado.AddItem("SI");
            // Index 0 is the default for a new line; Transacc_Modificar may change it later.
            this.combo_relacionado.SelectedIndex = 0;
            this.combo_tipoid.ClearItems();
            // For example, the row "CEDULA;5;C" shows CEDULA, sends 5 as ven_tpidcliente and gives
            // CambiaTipoID the letter C.
            this.combo_tipoid.AddItem("RUC;4;R");
            this.combo_tipoid.AddItem("CEDULA;5;C");
            this.combo_tipoid.AddItem("PASAPORTE;6;P");
            this.combo_tipoid.AddItem("CONSUMIDOR FINAL;7;F");
            this.combo_tipoid.Splits[0].DisplayColumns[1].Visible = false;
            this.combo_tipoid.Splits[0].DisplayColumns[1].Visible = false;
            // RUC becomes the initial type; CargarComprobantes relies on this selection, so
            // callers set m_cargando first to keep RowChange from reacting to it.
            this.combo_tipoid.SelectedIndex = 0;
            this.combo_tipocliente.ClearItems();
            // The hidden codes 1 and 2 follow row order, and the save sends SelectedIndex + 1
            // rather than reading this column.
            this.combo_tipocliente.AddItem("PERSONA NATURAL;1");
            this.combo_tipocliente.AddItem("SOCIEDAD;2");
            this.combo_tipocliente.Splits[0].DisplayColumns[1].Visible = false;
            this.combo_tipocliente.SelectedIndex = 0;
            this.combo_tipoemision.ClearItems();
            // Column 1 holds F or E, which the save posts as ven_tipoem.
            this.combo_tipoemision.AddItem("FISICO;F");
            this.combo_tipoemision.AddItem("ELECTRONICO;E");
            this.combo_tipoemision.Splits[0].DisplayColumns[1].Visible = false;
            this.combo_tipoemision.SelectedIndex = 0;
        }

        /// <summary>
        /// All four payment combos get the same rows. A leading ";0" row lets a slot stay empty
        /// with code 0, and the label pads the code to two digits (3 becomes "03").
        /// </summary>
        private void CargarFPago(JArray fpagos)
        {
            // All four combos are rebuilt from the same array in the same order, so a given code
            // sits at the same index in each.
            this.combo_fpago1.ClearItems();
            this.combo_fpago2.ClearItems();
            this.combo_fpago3.ClearItems();
            this.combo_fpago4.ClearItems();
            this.combo_fpago1.AddItem(";0");
            this.combo_fpago2.AddItem(";0");
            this.combo_fpago3.AddItem(";0");
            this.combo_fpago4.AddItem(";0");
            foreach (JToken fpago in fpagos)
            {
                // For an fpag_codigo of 1 with description D, the row is "01 - D;1", and hidden
                // column 1 keeps the unpadded code used for saving and for FindStringExact.
                this.combo_fpago1.AddItem(Mycls.toint(fpago["fpag_codigo"]).ToString("00") + " - " + fpago["fpag_descripcion"].ToString() + ";" + fpago["fpag_codigo"].ToString());
                this.combo_fpago2.AddItem(Mycls.toint(fpago["fpag_codigo"]).ToString("00") + " - " + fpago["fpag_descripcion"].ToString() + ";" + fpago["fpag_codigo"].ToString());
                this.combo_fpago3.AddItem(Mycls.toint(fpago["fpag_codigo"]).ToString("00") + " - " + fpago["fpag_descripcion"].ToString() + ";" + fpago["fpag_codigo"].ToString());
                this.combo_fpago4.AddItem(Mycls.toint(fpago["fpag_codigo"]).ToString("00") + " - " + fpago["fpag_descripcion"].ToString() + ";" + fpago["fpag_codigo"].ToString());
            }
            // Hidden only after the rows exist, because the columns come from the rows added.
            this.combo_fpago1.Splits[0].DisplayColumns[1].Visible = false;
            this.combo_fpago2.Splits[0].DisplayColumns[1].Visible = false;
            this.combo_fpago3.Splits[0].DisplayColumns[1].Visible = false;
            this.combo_fpago4.Splits[0].DisplayColumns[1].Visible = false;
        }

        /// <summary>
        /// Rebuilds the comprobante list for the current id type. A type is kept when its
        /// tcomp_secuencial contains that type's two-digit code; for RUC (4) it must contain "04".
        /// The blank ";0" row is always first. Without m_comprobantes only that row remains.
        /// </summary>
        private void CargarComprobantes()
        {
            this.combo_comprobante.ClearItems();
            this.combo_comprobante.AddItem(";0");
            if (this.m_comprobantes == null)
                return;
            // Reads the hidden code (4 to 7) of the selected id type from column 1.
            int tipoid = Mycls.toint(this.combo_tipoid.Columns[1].CellValue(this.combo_tipoid.SelectedIndex));
            foreach (JToken jtoken in this.m_comprobantes)
            {
                // The test is a substring search: with CEDULA selected it looks for "05", so a
                // tcomp_secuencial containing both "04" and "05" appears under RUC and CEDULA
                // alike. For a tcomp_codigo of 18 the row is "018 - D;18;18-D".
                if (jtoken["tcomp_secuencial"].ToString().IndexOf(tipoid.ToString("00")) >= 0)
                    this.combo_comprobante.AddItem(Mycls.toint(jtoken["tcomp_codigo"]).ToString("000") + " - " + jtoken["tcomp_descripcion"].ToString() + ";" + jtoken["tcomp_codigo"].ToString() + ";" + jtoken["tcomp_codigo"].ToString() + "-" + jtoken["tcomp_descripcion"].ToString());
            }
            if (this.combo_comprobante.ListCount <= 0)
                return;
            // Columns 1 and 2 are code and code-description; only the padded label stays visible.
            this.combo_comprobante.Splits[0].DisplayColumns[1].Visible = false;
            this.combo_comprobante.Splits[0].DisplayColumns[2].Visible = false;
            // The blank row is selected, so the user must choose a comprobante; the save rejects
            // its code 0.
            this.combo_comprobante.SelectedIndex = 0;
        }

        /// <summary>
        /// The method is async void, so it returns to the caller at the first await and the caller
        /// cannot wait for the load; the spinner marks the wait.
        /// </summary>
        public async void Transacc_Crear(int anio, int mes)
        {
            // Builds the form for a new sale line in the period ending in anio/mes. mes must be
            // 1..12 because it indexes meses directly. Save stays disabled unless the server reply
            // is valid, but the period fields below are set either way.
            string[] meses = new string[12]
            {
        "ENERO",
        "FEBRERO",
        "MARZO",
        "ABRIL",
        "MAYO",
        "JUNIO",
        "JULIO",
        "AGOSTO",
        "SEPTIEMBRE",
        "OCTUBRE",
        "NOVIEMBRE",
        "DICIEMBRE"
            };
            // If the request fails, semestral stays 0 and the period is shown and dated as a
            // single month.
            int semestral = 0;
            this.m_estado = e_estado.e_estado_crear;
            this.loadcircle.Start();
            try
            {
                // Zero and empty document keys ask the server for the period's catalogues and
                // config without an existing sale.
                mod_apiresp resp = await this.clscom.Api_Get("srv_sri", "sri_trans_ventas_get", "anio=" + anio.ToString() + "&mes=" + mes.ToString() + "&tdoc=0&doc=&tcomp=0&temi=", true, e_servidor.local);
                if (resp.valido)
                {
                    JObject jobject = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // m_cargando stays true while the lists are filled, so combo_tipoid_RowChange
                    // does not reload comprobantes or reset the customer on each programmatic
                    // selection.
                    this.m_cargando = true;
                    this.CargarListas();
                    this.m_comprobantes = (JArray)jobject["sri_comprobantes"];
                    // config is read as an array, and only its first element supplies VALOR_IVA
                    // and SEMESTRAL.
                    this.m_iva = Mycls.todec(jobject["config"].First[(object)"VALOR_IVA"]);
                    semestral = Mycls.toint(jobject["config"].First[(object)"SEMESTRAL"]);
                    // Runs after CargarListas because the filter reads the tipo de identificación
                    // already selected there (RUC at index 0).
                    this.CargarComprobantes();
                    this.CargarFPago((JArray)jobject["sri_formaspago"]);
                    this.m_cargando = false;
                    // Grabar is enabled only here, once every list is filled.
                    this.cmd_grabar.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // The error is shown and execution continues, so the title, period text and dates
                // are still set below.
                this.clscom.msgerror_ex(ex, "", "");
            }
            this.Text = "ATS: Creando Venta local";
            // For mes 6 with SEMESTRAL 1 the text is anio, "-JUNIO" and " SEMESTRAL"; mes 13 or 0
            // would throw IndexOutOfRangeException here.
            this.txt_periodo.Text = anio.ToString() + "-" + meses[mes - 1] + (semestral == 1 ? " SEMESTRAL" : "");
            // With SEMESTRAL = 1 the range covers six months ending in mes. For mes = 6 it runs
            // from 1 Jan to 30 Jun; otherwise both dates fall in the same month.
            this.m_fecha_fin = Mycls.dateendofmonth(new DateTime(anio, mes, 1));
            // Year and month both come from the same shifted date, so a range can cross a year:
            // mes 3 semestral gives an end of 31 March and a start of 1 October of the previous
            // year.
            DateTime inicio = this.m_fecha_fin.AddMonths(semestral == 1 ? -5 : 0);
            int year = inicio.Year;
            inicio = this.m_fecha_fin.AddMonths(semestral == 1 ? -5 : 0);
            int month = inicio.Month;
            this.m_fecha_ini = new DateTime(year, month, 1);
            // Stops the spinner on success and on failure.
            this.loadcircle.Stop();
        }

        /// <summary>
        /// Loads one existing sale, identified by period, id type, document, comprobante type and
        /// emission type. Those key fields are then locked, because they select the record being
        /// replaced.
        /// </summary>
        public async void Transacc_Modificar(
          int anio,
          int mes,
          int tdoc,
          string doc,
          int tcomp,
          string temi)
        {
            string[] meses = new string[12]
            {
        "ENERO",
        "FEBRERO",
        "MARZO",
        "ABRIL",
        "MAYO",
        "JUNIO",
        "JULIO",
        "AGOSTO",
        "SEPTIEMBRE",
        "OCTUBRE",
        "NOVIEMBRE",
        "DICIEMBRE"
            };
            // Stays 0 if the load fails, and then the period is treated as monthly.
            int semestral = 0;
            this.m_estado = e_estado.e_estado_modificar;
            this.loadcircle.Start();
            try
            {
                // Same endpoint as Transacc_Crear, but the five key values pick an existing row,
                // which comes back in sri_ventas.
                mod_apiresp resp = await this.clscom.Api_Get("srv_sri", "sri_trans_ventas_get", "anio=" + anio.ToString() + "&mes=" + mes.ToString() + "&tdoc=" + tdoc.ToString() + "&doc=" + doc + "&tcomp=" + tcomp.ToString() + "&temi=" + temi, true, e_servidor.local);
                if (resp.valido)
                {
                    JObject jobject = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // Only the first row of sri_ventas is used; an empty array throws here and is
                    // reported by the catch.
                    mod_sri_ventas modSriVentas = JsonConvert.DeserializeObject<mod_sri_ventas>(((JToken)jobject["sri_ventas"].First).ToString());
                    this.m_cargando = true;
                    this.CargarListas();
                    this.m_comprobantes = (JArray)jobject["sri_comprobantes"];
                    this.m_iva = Mycls.todec(jobject["config"].First[(object)"VALOR_IVA"]);
                    semestral = Mycls.toint(jobject["config"].First[(object)"SEMESTRAL"]);
                    // Payment rows do not depend on the id type, so this call can come before the
                    // id type is selected.
                    this.CargarFPago((JArray)jobject["sri_formaspago"]);
                    // The saved id type must be selected before CargarComprobantes, since the
                    // comprobante list is filtered by it. Otherwise FindStringExact on the
                    // comprobante code could miss.
                    this.combo_tipoid.SelectedIndex = this.combo_tipoid.FindStringExact(modSriVentas.ven_tpidcliente.ToString(), 0, 1);
                    this.CargarComprobantes();
                    // Applies the consumer-final and passport rules to the controls before the
                    // saved id and name overwrite the text boxes below.
                    this.CambiaTipoID();
                    // The lookup runs against the list just filtered for the id type.
                    this.combo_comprobante.SelectedIndex = this.combo_comprobante.FindStringExact(modSriVentas.ven_tipocomprobante.ToString(), 0, 1);
                    // Any stored value other than "E" shows as FISICO.
                    if (modSriVentas.ven_tipoem == "E")
                        this.combo_tipoemision.SelectedIndex = 1;
                    else
                        this.combo_tipoemision.SelectedIndex = 0;
                    // Written after CambiaTipoID, so the stored id and name replace whatever that
                    // method put in the text boxes.
                    this.txt_identificacion.Text = modSriVentas.ven_idcliente;
                    // Seeding last_cliente stops the Validating handler from repeating the
                    // customer lookup for the loaded id.
                    this.last_cliente = modSriVentas.ven_idcliente;
                    this.txt_cliente_nombre.Text = modSriVentas.ven_denocli;
                    // Tipo de cliente is only kept for code 6 (PASAPORTE); the combo's codes 1 and
                    // 2 map to indexes 0 and 1.
                    if (modSriVentas.ven_tpidcliente == 6)
                        this.combo_tipocliente.SelectedIndex = modSriVentas.ven_tipocliente - 1;
                    // Only "S" selects SI; any other stored value shows NO.
                    if (modSriVentas.ven_parterel == "S")
                        this.combo_relacionado.SelectedIndex = 1;
                    else
                        this.combo_relacionado.SelectedIndex = 0;
                    this.txt_cantidad.Value = modSriVentas.ven_numerocomprobantes;
                    this.txt_baseimpnoobjiva.Value = modSriVentas.ven_basenograiva;
                    this.txt_baseimpcero.Value = modSriVentas.ven_baseimponible;
                    this.txt_baseimpmayorcero.Value = modSriVentas.ven_baseimpgrav;
                    // The stored IVA amount is shown as saved, not recomputed. ValidateIVA only
                    // colours it against the current rate.
                    this.txt_montoiva.Value = modSriVentas.ven_montoiva;
                    this.ValidateIVA();
                    this.txt_montoice.Value = modSriVentas.ven_montoice;
                    this.txt_retiva.Value = modSriVentas.ven_valorretiva;
                    this.txt_retfuente.Value = modSriVentas.ven_valorretrenta;
                    this.txt_compivamedele.Value = modSriVentas.ven_compivamedel;
                    // A stored 0 matches the blank ";0" row, so an empty payment slot reloads as
                    // empty.
                    this.combo_fpago1.SelectedIndex = this.combo_fpago1.FindStringExact(modSriVentas.ven_formapago1.ToString(), 0, 1);
                    this.combo_fpago2.SelectedIndex = this.combo_fpago2.FindStringExact(modSriVentas.ven_formapago2.ToString(), 0, 1);
                    this.combo_fpago3.SelectedIndex = this.combo_fpago3.FindStringExact(modSriVentas.ven_formapago3.ToString(), 0, 1);
                    this.combo_fpago4.SelectedIndex = this.combo_fpago4.FindStringExact(modSriVentas.ven_formapago4.ToString(), 0, 1);
                    this.m_cargando = false;
                    // Grabar is enabled only after every field has been filled from the stored
                    // row.
                    this.cmd_grabar.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                this.clscom.msgerror_ex(ex, "", "");
            }
            this.loadcircle.Stop();
            // These lines run after the try, so the key fields are disabled even when the load
            // failed.
            this.combo_tipoid.Enabled = false;
            this.txt_identificacion.Enabled = false;
            this.combo_tipoemision.Enabled = false;
            this.combo_comprobante.Enabled = false;
            this.txt_periodo.Text = anio.ToString() + "-" + meses[mes - 1] + (semestral == 1 ? " SEMESTRAL" : "");
            this.m_fecha_fin = Mycls.dateendofmonth(new DateTime(anio, mes, 1));
            DateTime inicio = this.m_fecha_fin.AddMonths(semestral == 1 ? -5 : 0);
            int year = inicio.Year;
            inicio = this.m_fecha_fin.AddMonths(semestral == 1 ? -5 : 0);
            int month = inicio.Month;
            this.m_fecha_ini = new DateTime(year, month, 1);
            this.Text = "Modificando Venta Local";
        }

        /// <summary>
        /// Cancel asks for confirmation. m_mustclose is set before Close so FormClosing lets the
        /// close through instead of calling this handler again.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            // Runs for the Cancel button, for Esc and for every user close redirected by
            // FormClosing.
            try
            {
                if (this.clscom.msgyesno("Cancelar la transacción actual?", ""))
                {
                    this.m_mustclose = true;
                    // Close raises FormClosing again, and m_mustclose makes it return without
                    // cancelling.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                this.clscom.msgerror_ex(ex, "", "");
            }
            // Runs after both answers; after No it restores the buttons and stops the spinner, so
            // the form stays usable.
            this.cmd_cancelar.Enabled = true;
            this.cmd_grabar.Enabled = true;
            this.loadcircle.Stop();
        }

        /// <summary>
        /// Checks run in order and stop at the first failure with focus on the offending control.
        /// While the post is pending both buttons are disabled so it cannot be sent twice.
        /// </summary>
        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // A No answer leaves everything as it was, with no check and no post.
            if (this.clscom.msgyesno("Grabar transacción en curso?", ""))
            {
                string mensaje = "";
                bool cancel = false;
                bool grabadocorrectamente = false;
                try
                {
                    // Clears any highlight ValidateIVA left on the IVA amount before the checks
                    // start.
                    this.txt_montoiva.BackColor = Color.White;
                    // Code 0 can only come from a blank row; the id type list has none, so this
                    // check mainly guards the comprobante.
                    int tipoid = Mycls.toint(this.combo_tipoid.Columns[1].CellValue(this.combo_tipoid.SelectedIndex));
                    int tipocomprobante = Mycls.toint(this.combo_comprobante.Columns[1].CellValue(this.combo_comprobante.SelectedIndex));
                    // Code 0 is the blank leading row, so it means nothing was chosen.
                    if (tipoid == 0)
                    {
                        this.clscom.msgerror("Seleccione un tipo de identificación.", "");
                        this.combo_tipoid.Focus();
                        return;
                    }
                    if (tipocomprobante == 0)
                    {
                        this.clscom.msgerror("Seleccione un tipo de comprobante.", "");
                        this.combo_comprobante.Focus();
                        return;
                    }
                    // Zero documents passes; only a negative count is rejected.
                    if (Mycls.toint(this.txt_cantidad.Value) < 0)
                    {
                        this.clscom.msgerror("Ingrese una cantidad de documentos válidos.", "");
                        this.txt_cantidad.Focus();
                        return;
                    }
                    // Focus goes to the 0% base even when a different base is the negative one.
                    if (Mycls.todec(this.txt_baseimpcero.Value) < 0M || Mycls.todec(this.txt_baseimpnoobjiva.Value) < 0M || Mycls.todec(this.txt_baseimpmayorcero.Value) < 0M)
                    {
                        this.clscom.msgerror("Ingrese un valor correcto.", "");
                        this.txt_baseimpcero.Focus();
                        return;
                    }
                    // The emission list has only two rows, so this fails only when no row is
                    // selected (index -1).
                    if (this.combo_tipoemision.SelectedIndex != 0 && this.combo_tipoemision.SelectedIndex != 1)
                    {
                        this.clscom.msgerror("Debe seleccionar el tipo de emisión del documento!", "");
                        this.combo_tipoemision.Focus();
                        return;
                    }
                    if (!cancel)
                    {
                        // Both buttons stay disabled until the post answers, and Esc or Ctrl+G
                        // also go through these buttons.
                        this.loadcircle.Start();
                        this.cmd_cancelar.Enabled = false;
                        this.cmd_grabar.Enabled = false;
                        // ven_tipocliente is SelectedIndex + 1, so SOCIEDAD at index 1 is sent as
                        // 2; ven_parterel becomes "S" or "N" from the visible text, and
                        // ven_compivasolid is always sent as 0.
                        mod_sri_ventas oData = new mod_sri_ventas()
                        {
                            ven_anio = this.m_fecha_fin.Year,
                            ven_mes = this.m_fecha_fin.Month,
                            ven_tpidcliente = tipoid,
                            ven_idcliente = this.txt_identificacion.Text,
                            ven_denocli = this.txt_cliente_nombre.Text,
                            ven_tipocliente = this.combo_tipocliente.SelectedIndex + 1,
                            ven_parterel = this.combo_relacionado.Text == "SI" ? "S" : "N",
                            ven_tipocomprobante = tipocomprobante,
                            ven_tipoem = this.combo_tipoemision.Columns[1].CellValue(this.combo_tipoemision.SelectedIndex).ToString(),
                            ven_numerocomprobantes = (long)Mycls.toint(this.txt_cantidad.Value),
                            ven_basenograiva = Mycls.todec(this.txt_baseimpnoobjiva.Value),
                            ven_baseimponible = Mycls.todec(this.txt_baseimpcero.Value),
                            ven_baseimpgrav = Mycls.todec(this.txt_baseimpmayorcero.Value),
                            ven_montoiva = Mycls.todec(this.txt_montoiva.Value),
                            ven_montoice = Mycls.todec(this.txt_montoice.Value),
                            ven_valorretiva = Mycls.todec(this.txt_retiva.Value),
                            ven_valorretrenta = Mycls.todec(this.txt_retfuente.Value),
                            ven_compivasolid = 0.0M,
                            ven_compivamedel = Mycls.todec(this.txt_compivamedele.Value)
                        };
                        // A payment combo with no row selected is sent as 0, the same code as its
                        // blank first row.
                        if (this.combo_fpago1.SelectedIndex >= 0)
                            oData.ven_formapago1 = Mycls.toint(this.combo_fpago1.Columns[1].CellValue(this.combo_fpago1.SelectedIndex));
                        else
                            oData.ven_formapago1 = 0;
                        // Same rule as the first slot: -1 is sent as 0.
                        if (this.combo_fpago2.SelectedIndex >= 0)
                            oData.ven_formapago2 = Mycls.toint(this.combo_fpago2.Columns[1].CellValue(this.combo_fpago2.SelectedIndex));
                        else
                            oData.ven_formapago2 = 0;
                        if (this.combo_fpago3.SelectedIndex >= 0)
                            oData.ven_formapago3 = Mycls.toint(this.combo_fpago3.Columns[1].CellValue(this.combo_fpago3.SelectedIndex));
                        else
                            oData.ven_formapago3 = 0;
                        if (this.combo_fpago4.SelectedIndex >= 0)
                            oData.ven_formapago4 = Mycls.toint(this.combo_fpago4.Columns[1].CellValue(this.combo_fpago4.SelectedIndex));
                        else
                            oData.ven_formapago4 = 0;
                        // esnuevo tells the server whether to insert or update, based on whether
                        // the form was opened by Transacc_Crear or Transacc_Modificar.
                        if ((await this.clscom.Api_Post(oData, "srv_sri", "sri_trans_ventas_save", "esnuevo=" + (this.m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local)).valido)
                        {
                            // Only a valid reply sets the flag that closes the form below.
                            grabadocorrectamente = true;
                            // Refreshes the list window if it is open, so the saved line appears
                            // there.
                            sri_trans_ventas mForms = (sri_trans_ventas)sam3_core.FormaGetObj("sri_trans_ventas");
                            // FormaGetObj returns null when the list window is not open, and then
                            // nothing is refreshed.
                            if (mForms != null)
                                mForms.Lista_Cargar(true);
                        }
                    }
                    else
                        this.clscom.msgerror("[VERIFICACIONES] " + Environment.NewLine + mensaje, "");
                }
                catch (Exception ex)
                {
                    // Errors from the checks or the post land here, and the buttons are restored
                    // below.
                    this.clscom.msgerror_ex(ex, "", "");
                }
                // Only a successful save closes the form. Any validation stop, error or rejected
                // post leaves it open with the buttons re-enabled.
                if (grabadocorrectamente)
                {
                    // m_mustclose lets this Close pass FormClosing without asking for
                    // confirmation.
                    this.m_mustclose = true;
                    this.Close();
                }
                else
                {
                    // Undoes the disabling done before the post, so the user can correct the data
                    // and try again.
                    this.loadcircle.Stop();
                    this.cmd_grabar.Enabled = true;
                    this.cmd_cancelar.Enabled = true;
                }
            }
        }

        /// <summary>
        /// F5 with no modifiers opens the customer picker unless the id box is read-only; other
        /// keys go to sam3_core.KeysProcessEventSoloEnter.
        /// </summary>
        private void txt_identificacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 & !e.Alt & !e.Control & !e.Shift & !this.txt_identificacion.ReadOnly)
            {
                using (cxc_lista_clientes_pos listaClientesMini = new cxc_lista_clientes_pos())
                {
                    if (listaClientesMini.ShowDialog() == DialogResult.OK)
                    {
                        this.txt_identificacion.Text = listaClientesMini.m_return.cliente_doc;
                        this.txt_cliente_nombre.Text = listaClientesMini.m_return.cliente_nombre;
                        // Seeding last_cliente with the picked id makes the Validating that
                        // follows skip a redundant server lookup.
                        this.last_cliente = this.txt_identificacion.Text;
                        // The TAB moves focus on as if the user had left the field, which raises
                        // Validating.
                        SendKeys.Send("{TAB}");
                    }
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else
                sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Looks up the customer only when the trimmed id differs from the last one resolved. An
        /// empty id clears the name without a server call.
        /// </summary>
        private async void txt_identificacion_Validating(object sender, CancelEventArgs e)
        {
            // The trimmed text is written back, so both the comparison and the saved ven_idcliente
            // use it.
            this.txt_identificacion.Text = this.txt_identificacion.Text.Trim();
            if (!(this.last_cliente != this.txt_identificacion.Text))
                return;
            if (this.txt_identificacion.Text != "")
                await this.EncontrarCliente();
            else
                this.txt_cliente_nombre.Text = "";
            // Also covers the empty-id branch, which never reaches EncontrarCliente.
            this.last_cliente = this.txt_identificacion.Text;
        }

        /// <summary>
        /// Fills the name from the customer search by document. When the reply is not valid the
        /// name is cleared, and the method returns false.
        /// </summary>
        private async Task<bool> EncontrarCliente()
        {
            bool r_encontro = false;
            // id=0 and bydoc=1 go with the typed document, so the search is by document text.
            mod_apiresp resp = await this.clscom.Api_Get("srv_cxc", "cxc_search_clientes", "id=0&doc=" + this.txt_identificacion.Text + "&bydoc=1", true, e_servidor.local);
            if (resp.valido)
            {
                // The reply is read as one customer object, and only its name is copied.
                mod_cxc_clientes modCxcClientes = JsonConvert.DeserializeObject<mod_cxc_clientes>(resp.content);
                this.txt_cliente_nombre.Text = modCxcClientes.cliente_nombre;
                r_encontro = true;
            }
            else
                this.txt_cliente_nombre.Text = "";
            // Recorded even when the search fails, so the same unknown id is not looked up again
            // until it changes.
            this.last_cliente = this.txt_identificacion.Text;
            return r_encontro;
        }

        /// <summary>
        /// Shared by most inputs; each one's key handling is passed to sam3_core.KeysProcessEvent
        /// together with the sender.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// Ignored while the form is loading; on a user change the comprobante list and the
        /// customer fields follow the new id type.
        /// </summary>
        private void combo_tipoid_RowChange(object sender, EventArgs e)
        {
            if (this.m_cargando)
                return;
            // Order matters: the comprobante list is rebuilt for the new type first, and then
            // CambiaTipoID adjusts the customer fields.
            this.CargarComprobantes();
            this.CambiaTipoID();
        }

        /// <summary>
        /// For CONSUMIDOR FINAL the id and name are fixed and locked. Leaving that type clears the
        /// fixed id so it is not saved under another type. Tipo de cliente is only shown for
        /// PASAPORTE.
        /// </summary>
        private void CambiaTipoID()
        {
            // Reads the letter in column 2 (R, C, P or F) of the selected row.
            string tipoid = this.combo_tipoid.Columns[2].CellValue(this.combo_tipoid.SelectedIndex).ToString();
            if (tipoid == "F")
            {
                // This fixed id is the value the other two branches test for when they clear the
                // fields.
                this.txt_identificacion.Text = "9999999999999";
                this.txt_cliente_nombre.Text = "CONSUMIDOR FINAL";
                this.txt_identificacion.Enabled = false;
                this.txt_cliente_nombre.Enabled = false;
                this.combo_tipocliente.Visible = false;
                this.label_tipocliente.Visible = false;
            }
            else if (tipoid == "P")
            {
                // Switching from CONSUMIDOR FINAL to PASAPORTE blanks the fixed id and name, but
                // an id the user typed for another type is kept.
                if (this.txt_identificacion.Text == "9999999999999")
                {
                    this.txt_identificacion.Text = "";
                    this.txt_cliente_nombre.Text = "";
                }
                this.txt_identificacion.Enabled = true;
                this.txt_cliente_nombre.Enabled = true;
                this.combo_tipocliente.Visible = true;
                this.label_tipocliente.Visible = true;
            }
            else
            {
                if (this.txt_identificacion.Text == "9999999999999")
                {
                    this.txt_identificacion.Text = "";
                    this.txt_cliente_nombre.Text = "";
                }
                this.txt_identificacion.Enabled = true;
                this.txt_cliente_nombre.Enabled = true;
                // RUC and CEDULA share this branch; the customer-type selector stays hidden, so
                // its default index 0 is what gets saved.
                this.combo_tipocliente.Visible = false;
                this.label_tipocliente.Visible = false;
            }
        }

        /// <summary>
        /// Proposes IVA as base × rate, rounded to two places. With m_iva 12 and a base of 123.45
        /// the result is 14.814, shown as 14.81. Any amount typed earlier is overwritten.
        /// </summary>
        private void txt_baseimpmayorcero_Validating(object sender, CancelEventArgs e)
        {
            // This only proposes the amount and does not call ValidateIVA, so any earlier
            // highlight on the IVA box stays until the next save resets it.
            this.txt_montoiva.Value = Mycls.round(Mycls.todec(this.txt_baseimpmayorcero.Value) * (this.m_iva / 100M), 2);
        }

        /// <summary>
        /// Colours the IVA amount against base × rate rounded to cents. With an expected 12.00,
        /// 11.85 is within the 0.20 tolerance and turns yellow, 11.70 turns pink, and exactly 12.00
        /// stays white. The colour does not block saving.
        /// </summary>
        private void ValidateIVA()
        {
            // Both limits are inclusive: with an expected 12.00, an entry of 12.20 is not above
            // 12.20 and so turns yellow, while 12.21 turns pink.
            if (Mycls.todec(this.txt_montoiva.Value) < Math.Round(Mycls.todec(this.txt_baseimpmayorcero.Value) * (this.m_iva / 100M), 2) - Mycls.todec(0.2M) || Mycls.todec(this.txt_montoiva.Value) > Math.Round(Mycls.todec(this.txt_baseimpmayorcero.Value) * (this.m_iva / 100M), 2) + Mycls.todec(0.2M))
                this.txt_montoiva.BackColor = Color.LightPink;
            else if (Mycls.todec(this.txt_montoiva.Value) != Math.Round(Mycls.todec(this.txt_baseimpmayorcero.Value) * (this.m_iva / 100M), 2))
                this.txt_montoiva.BackColor = Color.Yellow;
            else
                this.txt_montoiva.BackColor = Color.White;
        }

        /// <summary>
        /// Disposes the designer container before the base Form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the handlers: Grabar and Cancel clicks, combo_tipoid
        /// RowChange, the id box KeyDown and Validating, the taxed-base Validating,
        /// EventoSimple_KeyDown on the other inputs, and the form Load, Shown, FormClosing,
        /// FormClosed and KeyDown events. Grabar starts disabled, the customer-type selector starts
        /// hidden, and KeyPreview is turned on.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(sri_trans_ventas_data));
            this.loadcircle = new tormerix.sam_spinner();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.combo_fpago4 = new C1.Win.C1List.C1Combo();
            this.combo_fpago3 = new C1.Win.C1List.C1Combo();
            this.combo_tipocliente = new C1.Win.C1List.C1Combo();
            this.label_tipocliente = new Label();
            this.combo_fpago2 = new C1.Win.C1List.C1Combo();
            this.combo_fpago1 = new C1.Win.C1List.C1Combo();
            this.Label14 = new Label();
            this.combo_relacionado = new C1.Win.C1List.C1Combo();
            this.Label15 = new Label();
            this.Label16 = new Label();
            this.combo_comprobante = new C1.Win.C1List.C1Combo();
            this.combo_tipoemision = new C1.Win.C1List.C1Combo();
            this.combo_tipoid = new C1.Win.C1List.C1Combo();
            this.Label9 = new Label();
            this.Label10 = new Label();
            this.Label11 = new Label();
            this.Label12 = new Label();
            this.Label13 = new Label();
            this.Label5 = new Label();
            this.Label6 = new Label();
            this.Label7 = new Label();
            this.Label8 = new Label();
            this.Label4 = new Label();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_identificacion = new C1.Win.C1Input.C1TextBox();
            this.Label3 = new Label();
            this.Label2 = new Label();
            this.Label1 = new Label();
            this.txt_compivamedele = new C1.Win.C1Input.C1NumericEdit();
            this.txt_montoice = new C1.Win.C1Input.C1NumericEdit();
            this.txt_periodo = new C1.Win.C1Input.C1TextBox();
            this.txt_retiva = new C1.Win.C1Input.C1NumericEdit();
            this.txt_retfuente = new C1.Win.C1Input.C1NumericEdit();
            this.txt_montoiva = new C1.Win.C1Input.C1NumericEdit();
            this.txt_baseimpmayorcero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_baseimpcero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_baseimpnoobjiva = new C1.Win.C1Input.C1NumericEdit();
            this.txt_cantidad = new C1.Win.C1Input.C1NumericEdit();
            this.C1Label13.BeginInit();
            this.combo_fpago4.BeginInit();
            this.combo_fpago3.BeginInit();
            this.combo_tipocliente.BeginInit();
            this.combo_fpago2.BeginInit();
            this.combo_fpago1.BeginInit();
            this.combo_relacionado.BeginInit();
            this.combo_comprobante.BeginInit();
            this.combo_tipoemision.BeginInit();
            this.combo_tipoid.BeginInit();
            this.txt_cliente_nombre.BeginInit();
            this.txt_identificacion.BeginInit();
            this.txt_compivamedele.BeginInit();
            this.txt_montoice.BeginInit();
            this.txt_periodo.BeginInit();
            this.txt_retiva.BeginInit();
            this.txt_retfuente.BeginInit();
            this.txt_montoiva.BeginInit();
            this.txt_baseimpmayorcero.BeginInit();
            this.txt_baseimpcero.BeginInit();
            this.txt_baseimpnoobjiva.BeginInit();
            this.txt_cantidad.BeginInit();
            this.SuspendLayout();
            this.loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.loadcircle.Location = new Point(650, 0);
            this.loadcircle.Margin = new Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new Size(59, 54);
            this.loadcircle.TabIndex = 405;
            this.loadcircle.TabStop = false;
            this.C1Label13.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.C1Label13.BorderStyle = BorderStyle.None;
            this.C1Label13.Font = new Font("Times New Roman", 15f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.C1Label13.Location = new Point(483, 0);
            this.C1Label13.Margin = new Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new Size(217, 28);
            this.C1Label13.TabIndex = 404;
            this.C1Label13.Tag = (object)null;
            this.C1Label13.Text = ".: ATS: Venta local :.";
            this.C1Label13.TextAlign = ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            this.cmd_grabar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_grabar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "Ctrl+G";
            this.cmd_grabar.Location = new Point(218, 326);
            this.cmd_grabar.Margin = new Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new Size(92, 32);
            this.cmd_grabar.TabIndex = 21;
            this.cmd_grabar.TabStop = false;
            this.cmd_grabar.Click += new EventHandler(this.cmd_grabar_Click);
            this.cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_cancelar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new Point(410, 326);
            this.cmd_cancelar.Margin = new Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new Size(92, 32);
            this.cmd_cancelar.TabIndex = 22;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new EventHandler(this.cmd_cancelar_Click);
            this.combo_fpago4.AllowColMove = false;
            this.combo_fpago4.AllowSort = false;
            this.combo_fpago4.AutoCompletion = true;
            ((Control)this.combo_fpago4).AutoSize = false;
            this.combo_fpago4.Caption = "";
            this.combo_fpago4.CaptionHeight = 17;
            this.combo_fpago4.CharacterCasing = CharacterCasing.Upper;
            this.combo_fpago4.ColumnCaptionHeight = 17;
            this.combo_fpago4.ColumnFooterHeight = 17;
            this.combo_fpago4.ColumnHeaders = false;
            this.combo_fpago4.ContentHeight = 14;
            this.combo_fpago4.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_fpago4.DeadAreaBackColor = Color.Empty;
            this.combo_fpago4.EditorBackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 254);
            this.combo_fpago4.EditorForeColor = Color.FromArgb(0, 0, 1);
            this.combo_fpago4.ExtendRightColumn = true;
            this.combo_fpago4.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.combo_fpago4.Images.Add((Image)componentResourceManager.GetObject("combo_fpago4.Images"));
            this.combo_fpago4.LimitToList = true;
            this.combo_fpago4.Location = new Point(344, 269);
            this.combo_fpago4.MatchEntryTimeout = 2000L;
            this.combo_fpago4.MaxDropDownItems = (short)10;
            this.combo_fpago4.MaxLength = 32767;
            this.combo_fpago4.MouseCursor = Cursors.Default;
            this.combo_fpago4.Name = "combo_fpago4";
            this.combo_fpago4.RowSubDividerColor = Color.DarkGray;
            this.combo_fpago4.Size = new Size(352, 20);
            this.combo_fpago4.SuperBack = true;
            ((Control)this.combo_fpago4).TabIndex = 20;
            this.combo_fpago4.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_fpago4.PropBag = componentResourceManager.GetString("combo_fpago4.PropBag");
            this.combo_fpago3.AllowColMove = false;
            this.combo_fpago3.AllowSort = false;
            this.combo_fpago3.AutoCompletion = true;
            ((Control)this.combo_fpago3).AutoSize = false;
            this.combo_fpago3.Caption = "";
            this.combo_fpago3.CaptionHeight = 17;
            this.combo_fpago3.CharacterCasing = CharacterCasing.Upper;
            this.combo_fpago3.ColumnCaptionHeight = 17;
            this.combo_fpago3.ColumnFooterHeight = 17;
            this.combo_fpago3.ColumnHeaders = false;
            this.combo_fpago3.ContentHeight = 14;
            this.combo_fpago3.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_fpago3.DeadAreaBackColor = Color.Empty;
            this.combo_fpago3.EditorBackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 254);
            this.combo_fpago3.EditorForeColor = Color.FromArgb(0, 0, 1);
            this.combo_fpago3.ExtendRightColumn = true;
            this.combo_fpago3.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.combo_fpago3.Images.Add((Image)componentResourceManager.GetObject("combo_fpago3.Images"));
            this.combo_fpago3.LimitToList = true;
            this.combo_fpago3.Location = new Point(344, 246);
            this.combo_fpago3.MatchEntryTimeout = 2000L;
            this.combo_fpago3.MaxDropDownItems = (short)10;
            this.combo_fpago3.MaxLength = 32767;
            this.combo_fpago3.MouseCursor = Cursors.Default;
            this.combo_fpago3.Name = "combo_fpago3";
            this.combo_fpago3.RowSubDividerColor = Color.DarkGray;
            this.combo_fpago3.Size = new Size(352, 20);
            this.combo_fpago3.SuperBack = true;
            ((Control)this.combo_fpago3).TabIndex = 19;
            this.combo_fpago3.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_fpago3.PropBag = componentResourceManager.GetString("combo_fpago3.PropBag");
            this.combo_tipocliente.AllowColMove = false;
            this.combo_tipocliente.AllowSort = false;
            this.combo_tipocliente.AutoCompletion = true;
            ((Control)this.combo_tipocliente).AutoSize = false;
            this.combo_tipocliente.Caption = "";
            this.combo_tipocliente.CaptionHeight = 17;
            this.combo_tipocliente.CharacterCasing = CharacterCasing.Upper;
            this.combo_tipocliente.ColumnCaptionHeight = 17;
            this.combo_tipocliente.ColumnFooterHeight = 17;
            this.combo_tipocliente.ColumnHeaders = false;
            this.combo_tipocliente.ContentHeight = 14;
            this.combo_tipocliente.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipocliente.DeadAreaBackColor = Color.Empty;
            this.combo_tipocliente.EditorBackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 254);
            this.combo_tipocliente.EditorForeColor = Color.FromArgb(0, 0, 1);
            this.combo_tipocliente.ExtendRightColumn = true;
            this.combo_tipocliente.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.combo_tipocliente.Images.Add((Image)componentResourceManager.GetObject("combo_tipocliente.Images"));
            this.combo_tipocliente.LimitToList = true;
            this.combo_tipocliente.Location = new Point(451, 32);
            this.combo_tipocliente.MatchEntryTimeout = 2000L;
            this.combo_tipocliente.MaxDropDownItems = (short)10;
            this.combo_tipocliente.MaxLength = 32767;
            this.combo_tipocliente.MouseCursor = Cursors.Default;
            this.combo_tipocliente.Name = "combo_tipocliente";
            this.combo_tipocliente.RowSubDividerColor = Color.DarkGray;
            this.combo_tipocliente.Size = new Size(162, 20);
            this.combo_tipocliente.SuperBack = true;
            ((Control)this.combo_tipocliente).TabIndex = 2;
            ((Control)this.combo_tipocliente).Visible = false;
            this.combo_tipocliente.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipocliente.PropBag = componentResourceManager.GetString("combo_tipocliente.PropBag");
            this.label_tipocliente.BorderStyle = BorderStyle.Fixed3D;
            this.label_tipocliente.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label_tipocliente.Location = new Point(344, 32);
            this.label_tipocliente.Name = "label_tipocliente";
            this.label_tipocliente.Size = new Size(103, 20);
            this.label_tipocliente.TabIndex = 443;
            this.label_tipocliente.Text = "Tipo de cliente:";
            this.label_tipocliente.TextAlign = ContentAlignment.MiddleLeft;
            ((Control)this.label_tipocliente).Visible = false;
            this.combo_fpago2.AllowColMove = false;
            this.combo_fpago2.AllowSort = false;
            this.combo_fpago2.AutoCompletion = true;
            ((Control)this.combo_fpago2).AutoSize = false;
            this.combo_fpago2.Caption = "";
            this.combo_fpago2.CaptionHeight = 17;
            this.combo_fpago2.CharacterCasing = CharacterCasing.Upper;
            this.combo_fpago2.ColumnCaptionHeight = 17;
            this.combo_fpago2.ColumnFooterHeight = 17;
            this.combo_fpago2.ColumnHeaders = false;
            this.combo_fpago2.ContentHeight = 14;
            this.combo_fpago2.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_fpago2.DeadAreaBackColor = Color.Empty;
            this.combo_fpago2.EditorBackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 254);
            this.combo_fpago2.EditorForeColor = Color.FromArgb(0, 0, 1);
            this.combo_fpago2.ExtendRightColumn = true;
            this.combo_fpago2.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.combo_fpago2.Images.Add((Image)componentResourceManager.GetObject("combo_fpago2.Images"));
            this.combo_fpago2.LimitToList = true;
            this.combo_fpago2.Location = new Point(344, 223);
            this.combo_fpago2.MatchEntryTimeout = 2000L;
            this.combo_fpago2.MaxDropDownItems = (short)10;
            this.combo_fpago2.MaxLength = 32767;
            this.combo_fpago2.MouseCursor = Cursors.Default;
            this.combo_fpago2.Name = "combo_fpago2";
            this.combo_fpago2.RowSubDividerColor = Color.DarkGray;
            this.combo_fpago2.Size = new Size(352, 20);
            this.combo_fpago2.SuperBack = true;
            ((Control)this.combo_fpago2).TabIndex = 18;
            this.combo_fpago2.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_fpago2.PropBag = componentResourceManager.GetString("combo_fpago2.PropBag");
            this.combo_fpago1.AllowColMove = false;
            this.combo_fpago1.AllowSort = false;
            this.combo_fpago1.AutoCompletion = true;
            ((Control)this.combo_fpago1).AutoSize = false;
            this.combo_fpago1.Caption = "";
            this.combo_fpago1.CaptionHeight = 17;
            this.combo_fpago1.CharacterCasing = CharacterCasing.Upper;
            this.combo_fpago1.ColumnCaptionHeight = 17;
            this.combo_fpago1.ColumnFooterHeight = 17;
            this.combo_fpago1.ColumnHeaders = false;
            this.combo_fpago1.ContentHeight = 14;
            this.combo_fpago1.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_fpago1.DeadAreaBackColor = Color.Empty;
            this.combo_fpago1.EditorBackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 254);
            this.combo_fpago1.EditorForeColor = Color.FromArgb(0, 0, 1);
            this.combo_fpago1.ExtendRightColumn = true;
            this.combo_fpago1.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.combo_fpago1.Images.Add((Image)componentResourceManager.GetObject("combo_fpago1.Images"));
            this.combo_fpago1.LimitToList = true;
            this.combo_fpago1.Location = new Point(344, 200);
            this.combo_fpago1.MatchEntryTimeout = 2000L;
            this.combo_fpago1.MaxDropDownItems = (short)10;
            this.combo_fpago1.MaxLength = 32767;
            this.combo_fpago1.MouseCursor = Cursors.Default;
            this.combo_fpago1.Name = "combo_fpago1";
            this.combo_fpago1.RowSubDividerColor = Color.DarkGray;
            this.combo_fpago1.Size = new Size(352, 20);
            this.combo_fpago1.SuperBack = true;
            ((Control)this.combo_fpago1).TabIndex = 17;
            this.combo_fpago1.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_fpago1.PropBag = componentResourceManager.GetString("combo_fpago1.PropBag");
            this.Label14.BorderStyle = BorderStyle.Fixed3D;
            this.Label14.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Label14.Location = new Point(344, 175);
            this.Label14.Name = "Label14";
            this.Label14.Size = new Size(103, 20);
            this.Label14.TabIndex = 442;
            this.Label14.Text = "Formas de pago:";
            this.Label14.TextAlign = ContentAlignment.MiddleLeft;
            this.combo_relacionado.AllowColMove = false;
            this.combo_relacionado.AllowSort = false;
            this.combo_relacionado.AutoCompletion = true;
            ((Control)this.combo_relacionado).AutoSize = false;
            this.combo_relacionado.Caption = "";
            this.combo_relacionado.CaptionHeight = 17;
            this.combo_relacionado.CharacterCasing = CharacterCasing.Upper;
            this.combo_relacionado.ColumnCaptionHeight = 17;
            this.combo_relacionado.ColumnFooterHeight = 17;
            this.combo_relacionado.ColumnHeaders = false;
            this.combo_relacionado.ContentHeight = 14;
            this.combo_relacionado.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_relacionado.DeadAreaBackColor = Color.Empty;
            this.combo_relacionado.EditorBackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 254);
            this.combo_relacionado.EditorForeColor = Color.FromArgb(0, 0, 1);
            this.combo_relacionado.ExtendRightColumn = true;
            this.combo_relacionado.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.combo_relacionado.Images.Add((Image)componentResourceManager.GetObject("combo_relacionado.Images"));
            this.combo_relacionado.LimitToList = true;
            this.combo_relacionado.Location = new Point(501, 104);
            this.combo_relacionado.MatchEntryTimeout = 2000L;
            this.combo_relacionado.MaxDropDownItems = (short)10;
            this.combo_relacionado.MaxLength = 32767;
            this.combo_relacionado.MouseCursor = Cursors.Default;
            this.combo_relacionado.Name = "combo_relacionado";
            this.combo_relacionado.RowSubDividerColor = Color.DarkGray;
            this.combo_relacionado.Size = new Size(46, 20);
            this.combo_relacionado.SuperBack = true;
            ((Control)this.combo_relacionado).TabIndex = 7;
            this.combo_relacionado.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_relacionado.PropBag = componentResourceManager.GetString("combo_relacionado.PropBag");
            this.Label15.BorderStyle = BorderStyle.Fixed3D;
            this.Label15.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Label15.Location = new Point(344, 104);
            this.Label15.Name = "Label15";
            this.Label15.Size = new Size(152, 20);
            this.Label15.TabIndex = 441;
            this.Label15.Text = "Cliente es relacionado:";
            this.Label15.TextAlign = ContentAlignment.MiddleLeft;
            this.Label16.BorderStyle = BorderStyle.Fixed3D;
            this.Label16.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Label16.Location = new Point(344, 128);
            this.Label16.Name = "Label16";
            this.Label16.Size = new Size(152, 20);
            this.Label16.TabIndex = 440;
            this.Label16.Text = "Compensación medios elect.";
            this.Label16.TextAlign = ContentAlignment.MiddleLeft;
            this.combo_comprobante.AllowColMove = false;
            this.combo_comprobante.AllowSort = false;
            this.combo_comprobante.AutoCompletion = true;
            ((Control)this.combo_comprobante).AutoSize = false;
            this.combo_comprobante.Caption = "";
            this.combo_comprobante.CaptionHeight = 17;
            this.combo_comprobante.CharacterCasing = CharacterCasing.Upper;
            this.combo_comprobante.ColumnCaptionHeight = 17;
            this.combo_comprobante.ColumnFooterHeight = 17;
            this.combo_comprobante.ColumnHeaders = false;
            this.combo_comprobante.ContentHeight = 14;
            this.combo_comprobante.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_comprobante.DeadAreaBackColor = Color.Empty;
            this.combo_comprobante.EditorBackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 254);
            this.combo_comprobante.EditorForeColor = Color.FromArgb(0, 0, 1);
            this.combo_comprobante.ExtendRightColumn = true;
            this.combo_comprobante.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.combo_comprobante.Images.Add((Image)componentResourceManager.GetObject("combo_comprobante.Images"));
            this.combo_comprobante.LimitToList = true;
            this.combo_comprobante.Location = new Point(146, 80);
            this.combo_comprobante.MatchEntryTimeout = 2000L;
            this.combo_comprobante.MaxDropDownItems = (short)10;
            this.combo_comprobante.MaxLength = 32767;
            this.combo_comprobante.MouseCursor = Cursors.Default;
            this.combo_comprobante.Name = "combo_comprobante";
            this.combo_comprobante.RowSubDividerColor = Color.DarkGray;
            this.combo_comprobante.Size = new Size(550, 20);
            this.combo_comprobante.SuperBack = true;
            ((Control)this.combo_comprobante).TabIndex = 5;
            this.combo_comprobante.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_comprobante.PropBag = componentResourceManager.GetString("combo_comprobante.PropBag");
            this.combo_tipoemision.AllowColMove = false;
            this.combo_tipoemision.AllowSort = false;
            this.combo_tipoemision.AutoCompletion = true;
            ((Control)this.combo_tipoemision).AutoSize = false;
            this.combo_tipoemision.Caption = "";
            this.combo_tipoemision.CaptionHeight = 17;
            this.combo_tipoemision.CharacterCasing = CharacterCasing.Upper;
            this.combo_tipoemision.ColumnCaptionHeight = 17;
            this.combo_tipoemision.ColumnFooterHeight = 17;
            this.combo_tipoemision.ColumnHeaders = false;
            this.combo_tipoemision.ContentHeight = 14;
            this.combo_tipoemision.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipoemision.DeadAreaBackColor = Color.Empty;
            this.combo_tipoemision.EditorBackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 254);
            this.combo_tipoemision.EditorForeColor = Color.FromArgb(0, 0, 1);
            this.combo_tipoemision.ExtendRightColumn = true;
            this.combo_tipoemision.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.combo_tipoemision.Images.Add((Image)componentResourceManager.GetObject("combo_tipoemision.Images"));
            this.combo_tipoemision.LimitToList = true;
            this.combo_tipoemision.Location = new Point(146, 104);
            this.combo_tipoemision.MatchEntryTimeout = 2000L;
            this.combo_tipoemision.MaxDropDownItems = (short)10;
            this.combo_tipoemision.MaxLength = 32767;
            this.combo_tipoemision.MouseCursor = Cursors.Default;
            this.combo_tipoemision.Name = "combo_tipoemision";
            this.combo_tipoemision.RowSubDividerColor = Color.DarkGray;
            this.combo_tipoemision.Size = new Size(159, 20);
            this.combo_tipoemision.SuperBack = true;
            ((Control)this.combo_tipoemision).TabIndex = 6;
            this.combo_tipoemision.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipoemision.PropBag = componentResourceManager.GetString("combo_tipoemision.PropBag");
            this.combo_tipoid.AllowColMove = false;
            this.combo_tipoid.AllowSort = false;
            this.combo_tipoid.AutoCompletion = true;
            ((Control)this.combo_tipoid).AutoSize = false;
            this.combo_tipoid.Caption = "";
            this.combo_tipoid.CaptionHeight = 17;
            this.combo_tipoid.CharacterCasing = CharacterCasing.Upper;
            this.combo_tipoid.ColumnCaptionHeight = 17;
            this.combo_tipoid.ColumnFooterHeight = 17;
            this.combo_tipoid.ColumnHeaders = false;
            this.combo_tipoid.ContentHeight = 14;
            this.combo_tipoid.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipoid.DeadAreaBackColor = Color.Empty;
            this.combo_tipoid.EditorBackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 254);
            this.combo_tipoid.EditorForeColor = Color.FromArgb(0, 0, 1);
            this.combo_tipoid.ExtendRightColumn = true;
            this.combo_tipoid.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.combo_tipoid.Images.Add((Image)componentResourceManager.GetObject("combo_tipoid.Images"));
            this.combo_tipoid.LimitToList = true;
            this.combo_tipoid.Location = new Point(146, 32);
            this.combo_tipoid.MatchEntryTimeout = 2000L;
            this.combo_tipoid.MaxDropDownItems = (short)10;
            this.combo_tipoid.MaxLength = 32767;
            this.combo_tipoid.MouseCursor = Cursors.Default;
            this.combo_tipoid.Name = "combo_tipoid";
            this.combo_tipoid.RowSubDividerColor = Color.DarkGray;
            this.combo_tipoid.Size = new Size(173, 20);
            this.combo_tipoid.SuperBack = true;
            ((Control)this.combo_tipoid).TabIndex = 1;
            this.combo_tipoid.RowChange += new EventHandler(this.combo_tipoid_RowChange);
            this.combo_tipoid.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipoid.PropBag = componentResourceManager.GetString("combo_tipoid.PropBag");
            this.Label9.BorderStyle = BorderStyle.Fixed3D;
            this.Label9.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Label9.Location = new Point(6, 294);
            this.Label9.Name = "Label9";
            this.Label9.Size = new Size(136, 20);
            this.Label9.TabIndex = 439;
            this.Label9.Text = "Renta retenida:";
            this.Label9.TextAlign = ContentAlignment.MiddleLeft;
            this.Label10.BorderStyle = BorderStyle.Fixed3D;
            this.Label10.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Label10.Location = new Point(6, 270);
            this.Label10.Name = "Label10";
            this.Label10.Size = new Size(136, 20);
            this.Label10.TabIndex = 438;
            this.Label10.Text = "IVA Retenido:";
            this.Label10.TextAlign = ContentAlignment.MiddleLeft;
            this.Label11.BorderStyle = BorderStyle.Fixed3D;
            this.Label11.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Label11.Location = new Point(6, 223);
            this.Label11.Name = "Label11";
            this.Label11.Size = new Size(136, 20);
            this.Label11.TabIndex = 437;
            this.Label11.Text = "Monto de IVA:";
            this.Label11.TextAlign = ContentAlignment.MiddleLeft;
            this.Label12.BorderStyle = BorderStyle.Fixed3D;
            this.Label12.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Label12.Location = new Point(6, 247);
            this.Label12.Name = "Label12";
            this.Label12.Size = new Size(136, 20);
            this.Label12.TabIndex = 436;
            this.Label12.Text = "Monto de ICE:";
            this.Label12.TextAlign = ContentAlignment.MiddleLeft;
            this.Label13.BorderStyle = BorderStyle.Fixed3D;
            this.Label13.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Label13.Location = new Point(6, 200);
            this.Label13.Name = "Label13";
            this.Label13.Size = new Size(136, 20);
            this.Label13.TabIndex = 435;
            this.Label13.Text = "Base imponible mayor 0%:";
            this.Label13.TextAlign = ContentAlignment.MiddleLeft;
            this.Label5.BorderStyle = BorderStyle.Fixed3D;
            this.Label5.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Label5.Location = new Point(6, 175);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(136, 20);
            this.Label5.TabIndex = 434;
            this.Label5.Text = "Base imponible 0%:";
            this.Label5.TextAlign = ContentAlignment.MiddleLeft;
            this.Label6.BorderStyle = BorderStyle.Fixed3D;
            this.Label6.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Label6.Location = new Point(6, 151);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(136, 20);
            this.Label6.TabIndex = 433;
            this.Label6.Text = "Base imp. no obj. IVA:";
            this.Label6.TextAlign = ContentAlignment.MiddleLeft;
            this.Label7.BorderStyle = BorderStyle.Fixed3D;
            this.Label7.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Label7.Location = new Point(6, 104);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(136, 20);
            this.Label7.TabIndex = 432;
            this.Label7.Text = "Tipo emisión:";
            this.Label7.TextAlign = ContentAlignment.MiddleLeft;
            this.Label8.BorderStyle = BorderStyle.Fixed3D;
            this.Label8.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Label8.Location = new Point(6, 128);
            this.Label8.Name = "Label8";
            this.Label8.Size = new Size(136, 20);
            this.Label8.TabIndex = 431;
            this.Label8.Text = "Cantidad documentos:";
            this.Label8.TextAlign = ContentAlignment.MiddleLeft;
            this.Label4.BorderStyle = BorderStyle.Fixed3D;
            this.Label4.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Label4.Location = new Point(6, 80);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(136, 20);
            this.Label4.TabIndex = 430;
            this.Label4.Text = "Comprobante:";
            this.Label4.TextAlign = ContentAlignment.MiddleLeft;
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 254);
            this.txt_cliente_nombre.CharacterCasing = CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = Color.Black;
            this.txt_cliente_nombre.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_cliente_nombre.Location = new Point(256, 56);
            this.txt_cliente_nombre.Margin = new Padding(1);
            this.txt_cliente_nombre.MaxLength = 240;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.Size = new Size(441, 20);
            ((Control)this.txt_cliente_nombre).TabIndex = 4;
            this.txt_cliente_nombre.Tag = (object)null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cliente_nombre.WordWrap = false;
            this.txt_cliente_nombre.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_identificacion.AcceptsEscape = false;
            this.txt_identificacion.AutoSize = false;
            this.txt_identificacion.BackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 254);
            this.txt_identificacion.CharacterCasing = CharacterCasing.Upper;
            this.txt_identificacion.DateTimeInput = false;
            this.txt_identificacion.DisabledForeColor = Color.Black;
            this.txt_identificacion.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_identificacion.Location = new Point(146, 56);
            this.txt_identificacion.Margin = new Padding(1);
            this.txt_identificacion.MaxLength = 15;
            this.txt_identificacion.Name = "txt_identificacion";
            this.txt_identificacion.NumericInput = false;
            this.txt_identificacion.Size = new Size(106, 20);
            ((Control)this.txt_identificacion).TabIndex = 3;
            this.txt_identificacion.Tag = (object)null;
            this.txt_identificacion.TextDetached = true;
            this.txt_identificacion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_identificacion.WordWrap = false;
            this.txt_identificacion.KeyDown += new KeyEventHandler(this.txt_identificacion_KeyDown);
            this.txt_identificacion.Validating += new CancelEventHandler(this.txt_identificacion_Validating);
            this.Label3.BorderStyle = BorderStyle.Fixed3D;
            this.Label3.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Label3.Location = new Point(6, 56);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(136, 20);
            this.Label3.TabIndex = 429;
            this.Label3.Text = "Identificación cliente:";
            this.Label3.TextAlign = ContentAlignment.MiddleLeft;
            this.Label2.BorderStyle = BorderStyle.Fixed3D;
            this.Label2.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Label2.Location = new Point(6, 8);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(136, 20);
            this.Label2.TabIndex = 428;
            this.Label2.Text = "Periodo:";
            this.Label2.TextAlign = ContentAlignment.MiddleLeft;
            this.Label1.BorderStyle = BorderStyle.Fixed3D;
            this.Label1.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.Label1.Location = new Point(6, 32);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(136, 20);
            this.Label1.TabIndex = 427;
            this.Label1.Text = "Tipo Identificación:";
            this.Label1.TextAlign = ContentAlignment.MiddleLeft;
            this.txt_compivamedele.AcceptsEscape = false;
            this.txt_compivamedele.AutoSize = false;
            this.txt_compivamedele.BackColor = Color.White;
            this.txt_compivamedele.CustomFormat = "0.00";
            this.txt_compivamedele.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_compivamedele.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_compivamedele.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_compivamedele.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_compivamedele.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_compivamedele.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_compivamedele.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_compivamedele.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_compivamedele.ImagePadding = new Padding(0);
            this.txt_compivamedele.Location = new Point(501, 128);
            this.txt_compivamedele.Name = "txt_compivamedele";
            this.txt_compivamedele.NullText = "0";
            this.txt_compivamedele.Size = new Size(111, 20);
            ((Control)this.txt_compivamedele).TabIndex = 9;
            this.txt_compivamedele.Tag = (object)null;
            this.txt_compivamedele.TextAlign = HorizontalAlignment.Right;
            this.txt_compivamedele.Value = new Decimal(new int[4]);
            this.txt_compivamedele.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_compivamedele.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_compivamedele.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_montoice.AcceptsEscape = false;
            this.txt_montoice.AutoSize = false;
            this.txt_montoice.BackColor = Color.White;
            this.txt_montoice.CustomFormat = "0.00";
            this.txt_montoice.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_montoice.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_montoice.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_montoice.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_montoice.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_montoice.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_montoice.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_montoice.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_montoice.ImagePadding = new Padding(0);
            this.txt_montoice.Location = new Point(146, 247);
            this.txt_montoice.Name = "txt_montoice";
            this.txt_montoice.NullText = "0";
            this.txt_montoice.Size = new Size(106, 20);
            ((Control)this.txt_montoice).TabIndex = 14;
            this.txt_montoice.Tag = (object)null;
            this.txt_montoice.TextAlign = HorizontalAlignment.Right;
            this.txt_montoice.Value = new Decimal(new int[4]);
            this.txt_montoice.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_montoice.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_montoice.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_periodo.AcceptsEscape = false;
            this.txt_periodo.AutoSize = false;
            this.txt_periodo.BackColor = Color.FromArgb(byte.MaxValue, byte.MaxValue, 192);
            this.txt_periodo.CharacterCasing = CharacterCasing.Upper;
            this.txt_periodo.DateTimeInput = false;
            this.txt_periodo.DisabledForeColor = Color.Black;
            this.txt_periodo.Enabled = false;
            this.txt_periodo.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_periodo.Location = new Point(146, 8);
            this.txt_periodo.Margin = new Padding(1);
            this.txt_periodo.MaxLength = 80;
            this.txt_periodo.Name = "txt_periodo";
            this.txt_periodo.NumericInput = false;
            this.txt_periodo.ReadOnly = true;
            this.txt_periodo.Size = new Size(173, 20);
            ((Control)this.txt_periodo).TabIndex = 0;
            ((Control)this.txt_periodo).TabStop = false;
            this.txt_periodo.Tag = (object)null;
            this.txt_periodo.TextDetached = true;
            this.txt_periodo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_periodo.WordWrap = false;
            this.txt_periodo.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_retiva.AcceptsEscape = false;
            this.txt_retiva.AutoSize = false;
            this.txt_retiva.BackColor = Color.White;
            this.txt_retiva.CustomFormat = "0.00";
            this.txt_retiva.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_retiva.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_retiva.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_retiva.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_retiva.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retiva.ImagePadding = new Padding(0);
            this.txt_retiva.Location = new Point(146, 270);
            this.txt_retiva.Name = "txt_retiva";
            this.txt_retiva.NullText = "0";
            this.txt_retiva.Size = new Size(106, 20);
            ((Control)this.txt_retiva).TabIndex = 15;
            this.txt_retiva.Tag = (object)null;
            this.txt_retiva.TextAlign = HorizontalAlignment.Right;
            this.txt_retiva.Value = new Decimal(new int[4]);
            this.txt_retiva.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_retiva.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_retiva.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_retfuente.AcceptsEscape = false;
            this.txt_retfuente.AutoSize = false;
            this.txt_retfuente.BackColor = Color.White;
            this.txt_retfuente.CustomFormat = "0.00";
            this.txt_retfuente.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_retfuente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retfuente.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_retfuente.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_retfuente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retfuente.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_retfuente.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_retfuente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_retfuente.ImagePadding = new Padding(0);
            this.txt_retfuente.Location = new Point(146, 294);
            this.txt_retfuente.Name = "txt_retfuente";
            this.txt_retfuente.NullText = "0";
            this.txt_retfuente.Size = new Size(106, 20);
            ((Control)this.txt_retfuente).TabIndex = 16;
            this.txt_retfuente.Tag = (object)null;
            this.txt_retfuente.TextAlign = HorizontalAlignment.Right;
            this.txt_retfuente.Value = new Decimal(new int[4]);
            this.txt_retfuente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_retfuente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_retfuente.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_montoiva.AcceptsEscape = false;
            this.txt_montoiva.AutoSize = false;
            this.txt_montoiva.BackColor = Color.White;
            this.txt_montoiva.CustomFormat = "0.00";
            this.txt_montoiva.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_montoiva.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_montoiva.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_montoiva.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_montoiva.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_montoiva.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_montoiva.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_montoiva.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_montoiva.ImagePadding = new Padding(0);
            this.txt_montoiva.Location = new Point(146, 223);
            this.txt_montoiva.Name = "txt_montoiva";
            this.txt_montoiva.NullText = "0";
            this.txt_montoiva.Size = new Size(106, 20);
            ((Control)this.txt_montoiva).TabIndex = 13;
            this.txt_montoiva.Tag = (object)null;
            this.txt_montoiva.TextAlign = HorizontalAlignment.Right;
            this.txt_montoiva.Value = new Decimal(new int[4]);
            this.txt_montoiva.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_montoiva.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_montoiva.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_baseimpmayorcero.AcceptsEscape = false;
            this.txt_baseimpmayorcero.AutoSize = false;
            this.txt_baseimpmayorcero.BackColor = Color.White;
            this.txt_baseimpmayorcero.CustomFormat = "0.00";
            this.txt_baseimpmayorcero.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimpmayorcero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpmayorcero.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_baseimpmayorcero.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimpmayorcero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpmayorcero.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_baseimpmayorcero.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_baseimpmayorcero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpmayorcero.ImagePadding = new Padding(0);
            this.txt_baseimpmayorcero.Location = new Point(146, 199);
            this.txt_baseimpmayorcero.Name = "txt_baseimpmayorcero";
            this.txt_baseimpmayorcero.NullText = "0";
            this.txt_baseimpmayorcero.Size = new Size(106, 20);
            ((Control)this.txt_baseimpmayorcero).TabIndex = 12;
            this.txt_baseimpmayorcero.Tag = (object)null;
            this.txt_baseimpmayorcero.TextAlign = HorizontalAlignment.Right;
            this.txt_baseimpmayorcero.Value = new Decimal(new int[4]);
            this.txt_baseimpmayorcero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_baseimpmayorcero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_baseimpmayorcero.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_baseimpmayorcero.Validating += new CancelEventHandler(this.txt_baseimpmayorcero_Validating);
            this.txt_baseimpcero.AcceptsEscape = false;
            this.txt_baseimpcero.AutoSize = false;
            this.txt_baseimpcero.BackColor = Color.White;
            this.txt_baseimpcero.CustomFormat = "0.00";
            this.txt_baseimpcero.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimpcero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpcero.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_baseimpcero.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimpcero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpcero.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_baseimpcero.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_baseimpcero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpcero.ImagePadding = new Padding(0);
            this.txt_baseimpcero.Location = new Point(146, 175);
            this.txt_baseimpcero.Name = "txt_baseimpcero";
            this.txt_baseimpcero.NullText = "0";
            this.txt_baseimpcero.Size = new Size(106, 20);
            ((Control)this.txt_baseimpcero).TabIndex = 11;
            this.txt_baseimpcero.Tag = (object)null;
            this.txt_baseimpcero.TextAlign = HorizontalAlignment.Right;
            this.txt_baseimpcero.Value = new Decimal(new int[4]);
            this.txt_baseimpcero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_baseimpcero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_baseimpcero.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_baseimpnoobjiva.AcceptsEscape = false;
            this.txt_baseimpnoobjiva.AutoSize = false;
            this.txt_baseimpnoobjiva.BackColor = Color.White;
            this.txt_baseimpnoobjiva.CustomFormat = "0.00";
            this.txt_baseimpnoobjiva.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimpnoobjiva.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpnoobjiva.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_baseimpnoobjiva.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_baseimpnoobjiva.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpnoobjiva.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_baseimpnoobjiva.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_baseimpnoobjiva.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_baseimpnoobjiva.ImagePadding = new Padding(0);
            this.txt_baseimpnoobjiva.Location = new Point(146, 151);
            this.txt_baseimpnoobjiva.Name = "txt_baseimpnoobjiva";
            this.txt_baseimpnoobjiva.NullText = "0";
            this.txt_baseimpnoobjiva.Size = new Size(106, 20);
            ((Control)this.txt_baseimpnoobjiva).TabIndex = 10;
            this.txt_baseimpnoobjiva.Tag = (object)null;
            this.txt_baseimpnoobjiva.TextAlign = HorizontalAlignment.Right;
            this.txt_baseimpnoobjiva.Value = new Decimal(new int[4]);
            this.txt_baseimpnoobjiva.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_baseimpnoobjiva.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_baseimpnoobjiva.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_cantidad.AcceptsEscape = false;
            this.txt_cantidad.AutoSize = false;
            this.txt_cantidad.BackColor = Color.White;
            this.txt_cantidad.CustomFormat = "0.00";
            this.txt_cantidad.DisplayFormat.CustomFormat = "#,###,##0";
            this.txt_cantidad.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cantidad.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_cantidad.EditFormat.CustomFormat = "#,###,##0";
            this.txt_cantidad.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cantidad.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            this.txt_cantidad.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.txt_cantidad.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cantidad.ImagePadding = new Padding(0);
            this.txt_cantidad.Location = new Point(146, 128);
            this.txt_cantidad.Name = "txt_cantidad";
            this.txt_cantidad.NullText = "0";
            this.txt_cantidad.Size = new Size(51, 20);
            ((Control)this.txt_cantidad).TabIndex = 8;
            this.txt_cantidad.Tag = (object)null;
            this.txt_cantidad.TextAlign = HorizontalAlignment.Right;
            this.txt_cantidad.Value = new Decimal(new int[4]);
            this.txt_cantidad.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cantidad.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cantidad.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(708, 363);
            this.Controls.Add((Control)this.combo_fpago4);
            this.Controls.Add((Control)this.combo_fpago3);
            this.Controls.Add((Control)this.combo_tipocliente);
            this.Controls.Add((Control)this.label_tipocliente);
            this.Controls.Add((Control)this.combo_fpago2);
            this.Controls.Add((Control)this.combo_fpago1);
            this.Controls.Add((Control)this.Label14);
            this.Controls.Add((Control)this.combo_relacionado);
            this.Controls.Add((Control)this.Label15);
            this.Controls.Add((Control)this.Label16);
            this.Controls.Add((Control)this.combo_comprobante);
            this.Controls.Add((Control)this.combo_tipoemision);
            this.Controls.Add((Control)this.combo_tipoid);
            this.Controls.Add((Control)this.Label9);
            this.Controls.Add((Control)this.Label10);
            this.Controls.Add((Control)this.Label11);
            this.Controls.Add((Control)this.Label12);
            this.Controls.Add((Control)this.Label13);
            this.Controls.Add((Control)this.Label5);
            this.Controls.Add((Control)this.Label6);
            this.Controls.Add((Control)this.Label7);
            this.Controls.Add((Control)this.Label8);
            this.Controls.Add((Control)this.Label4);
            this.Controls.Add((Control)this.txt_cliente_nombre);
            this.Controls.Add((Control)this.txt_identificacion);
            this.Controls.Add((Control)this.Label3);
            this.Controls.Add((Control)this.Label2);
            this.Controls.Add((Control)this.Label1);
            this.Controls.Add((Control)this.txt_compivamedele);
            this.Controls.Add((Control)this.txt_montoice);
            this.Controls.Add((Control)this.txt_periodo);
            this.Controls.Add((Control)this.txt_retiva);
            this.Controls.Add((Control)this.txt_retfuente);
            this.Controls.Add((Control)this.txt_montoiva);
            this.Controls.Add((Control)this.txt_baseimpmayorcero);
            this.Controls.Add((Control)this.txt_baseimpcero);
            this.Controls.Add((Control)this.txt_baseimpnoobjiva);
            this.Controls.Add((Control)this.txt_cantidad);
            this.Controls.Add((Control)this.loadcircle);
            this.Controls.Add((Control)this.cmd_grabar);
            this.Controls.Add((Control)this.cmd_cancelar);
            this.Controls.Add((Control)this.C1Label13);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "sri_trans_ventas_data";
            this.ShowInTaskbar = false;
            this.Text = "ATS: Venta local";
            this.FormClosing += new FormClosingEventHandler(this.comp_trans_compras_data_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.comp_trans_compras_data_FormClosed);
            this.Load += new EventHandler(this.comp_trans_compras_data_Load);
            this.Shown += new EventHandler(this.comp_trans_compras_data_Shown);
            this.KeyDown += new KeyEventHandler(this.comp_trans_compras_data_KeyDown);
            this.C1Label13.EndInit();
            this.combo_fpago4.EndInit();
            this.combo_fpago3.EndInit();
            this.combo_tipocliente.EndInit();
            this.combo_fpago2.EndInit();
            this.combo_fpago1.EndInit();
            this.combo_relacionado.EndInit();
            this.combo_comprobante.EndInit();
            this.combo_tipoemision.EndInit();
            this.combo_tipoid.EndInit();
            this.txt_cliente_nombre.EndInit();
            this.txt_identificacion.EndInit();
            this.txt_compivamedele.EndInit();
            this.txt_montoice.EndInit();
            this.txt_periodo.EndInit();
            this.txt_retiva.EndInit();
            this.txt_retfuente.EndInit();
            this.txt_montoiva.EndInit();
            this.txt_baseimpmayorcero.EndInit();
            this.txt_baseimpcero.EndInit();
            this.txt_baseimpnoobjiva.EndInit();
            this.txt_cantidad.EndInit();
            this.ResumeLayout(false);
        }
    }
}
