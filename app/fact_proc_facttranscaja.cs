/*
 * A form collects a branch, a cash account and a date range, then posts them to the server's
 * "fact_proc_facttranscaja" process after a yes/no confirmation. When the form is shown, one init
 * request returns the server's current date, a config flag and the branch and cash-account tables.
 * Later lookups and F5 pick lists read those tables locally, with no further server calls. Each
 * input keeps its last accepted value in Tag, so the validation handlers skip unchanged input and
 * restore the old value after a bad entry. The spinner runs around both server calls.
 */
namespace sam3_api
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using tormerix;
    using SamServer;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Designer-built form plus hand-written handlers; every handler is wired either in the
    /// constructor or in InitializeComponent.
    /// </summary>
    public class fact_proc_facttranscaja : Form
    {
        private IContainer components;
        internal sam_button cmd_procesar;
        internal sam_spinner loadcircle;
        internal Label Label5;
        internal Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal Label Label2;
        internal Label Label1;
        internal sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1TextBox txt_caja_desc;
        internal C1.Win.C1Input.C1TextBox txt_caja;
        /// <summary>
        /// Shared helper used for dialogs, API calls, table searches and the pick lists.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Copied from CONFIG_ENLACEINDIVIDUAL in the init response and read only once, when
        /// deciding whether to enable processing.
        /// </summary>
        private int m_config_enlaceind;
        /// <summary>
        /// Stays null until the Shown handler gets a valid init response; every branch search and
        /// list reads it.
        /// </summary>
        private DataTable dt_sucursales;
        /// <summary>
        /// Searched by account text within a branch number, so the same table serves any branch.
        /// </summary>
        private DataTable dt_cajas;

        /// <summary>
        /// Load runs before Shown, so the Tags are set before the init data arrives and before any
        /// validation can read them.
        /// </summary>
        public fact_proc_facttranscaja()
        {
            this.Load += new EventHandler(this.fact_proc_cierrediario_Load);
            this.FormClosed += new FormClosedEventHandler(this.fact_proc_cierrediario_FormClosed);
            this.KeyDown += new KeyEventHandler(this.fact_proc_cierrediario_KeyDown);
            this.Shown += new EventHandler(this.fact_proc_cierrediario_Shown);
            this.InitializeComponent();
        }

        /// <summary>
        /// Reached from the Close button and from the Escape key handler.
        /// </summary>
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Waits for the user to confirm, then sends the branch, the account and both dates as one
        /// form-encoded string. Any exception goes to msgerror_ex instead of escaping the async
        /// void handler.
        /// </summary>
        private async void cmd_procesar_Click(object sender, EventArgs e)
        {
            try
            {
                // Returning here skips the spinner and button reset below, which is fine because
                // neither was changed yet.
                if (!this.clscom.msgyesno("Corregir pagos en facturas en la fecha indicada?", ""))
                {
                    return;
                }
                this.loadcircle.Start();
                this.cmd_procesar.Enabled = false;
                int sucursal = Mycls.toint(this.txt_sucursal.Value);
                // Dates go to the server as yyyy-MM-dd regardless of the dd/MM/yyyy display. The
                // branch goes as a whole number.
                string ps_data = "suc=" + sucursal.ToString() + "&caja=" + this.txt_caja.Text + "&fecha1=" + Mycls.todate(this.txt_fecha1.Value).ToString("yyyy-MM-dd");
                ps_data = ps_data + "&fecha2=" + Mycls.todate(this.txt_fecha2.Value).ToString("yyyy-MM-dd");
                // The button was disabled above, so a second click cannot start another post while
                // this one is awaited.
                bool valido = (await this.clscom.Api_Post(null, "srv_fact", "fact_proc_facttranscaja", ps_data, true, e_servidor.local)).valido;
                // Skipped when an exception is thrown, so focus moves to the start date only after
                // the post completes.
                this.txt_fecha1.Focus();
            }
            catch (Exception exception)
            {
                this.clscom.msgerror_ex(exception, "", "");
            }
            // Runs after success and after an error, so the button is usable again in both cases.
            this.loadcircle.Stop();
            this.cmd_procesar.Enabled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shared key handler for both date editors; all of their keys go to the common processor.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void fact_proc_cierrediario_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Position is saved per form Name and read back in the Load handler.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control does.
        /// </summary>
        private void fact_proc_cierrediario_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Escape) && (!e.Alt && (!e.Shift && !e.Control)))
            {
                // Suppressing the key keeps the focused control from also acting on Escape.
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Escape while the calendar is open only closes the calendar; otherwise it closes
                // the form.
                if (!this.txt_fecha1.DroppedDown)
                {
                    this.cmd_cancelar.PerformClick();
                }
            }
            else if (((e.KeyCode == Keys.F10) && (!e.Alt && (!e.Shift && !e.Control))) && this.cmd_procesar.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        private void fact_proc_cierrediario_Load(object sender, EventArgs e)
        {
            // Keeps the spinner hidden until the Shown handler starts it for the init request.
            this.loadcircle.Stop();
            // The current position is the fallback when nothing was saved.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // Tag holds the last accepted branch number. Validation compares against it to skip
            // unchanged input and to restore it on a bad entry.
            this.txt_sucursal.Tag = 0;
            // Tag holds the last accepted cash account, starting empty so the first non-empty
            // entry is looked up.
            this.txt_caja.Tag = "";
        }

        /// <summary>
        /// Runs after the form is visible, so the spinner shows while the init request is awaited.
        /// </summary>
        private async void fact_proc_cierrediario_Shown(object sender, EventArgs e)
        {
            try
            {
                this.loadcircle.Start();
                mod_apiresp result = await this.clscom.Api_Get("srv_fact", "fact_procesos_init", "", true, e_servidor.local);
                if (result.valido)
                {
                    // The response holds a "config" array whose first element carries the date and
                    // the flag, plus the "mant_sucursales" and "caja_cuentas" arrays that become
                    // DataTables.
                    JObject data = JsonConvert.DeserializeObject<JObject>(result.content);
                    // Default range is the whole month before the server's FECHAACTUAL: a current
                    // date in March gives the first through the last day of February.
                    this.txt_fecha1.Value = Mycls.datebeginofmonth(Mycls.todate(data["config"].First["FECHAACTUAL"]).AddMonths(-1));
                    this.txt_fecha2.Value = Mycls.dateendofmonth(Mycls.todate(this.txt_fecha1.Value));
                    // Read before the tables are loaded. If a table fails to deserialize, the flag
                    // is still set but processing stays disabled.
                    this.m_config_enlaceind = Mycls.toint(data["config"].First["CONFIG_ENLACEINDIVIDUAL"]);
                    this.dt_sucursales = JsonConvert.DeserializeObject<DataTable>(data["mant_sucursales"].ToString());
                    this.dt_cajas = JsonConvert.DeserializeObject<DataTable>(data["caja_cuentas"].ToString());
                    // Processing stays disabled, as set in InitializeComponent, unless
                    // CONFIG_ENLACEINDIVIDUAL is exactly 1. A failed init response also leaves it
                    // disabled.
                    if (this.m_config_enlaceind == 1)
                    {
                        this.cmd_procesar.Enabled = true;
                    }
                }
            }
            catch (Exception exception)
            {
                this.clscom.msgerror_ex(exception, "", "");
            }
            // Focus starts on the branch with its text selected, so typing replaces it.
            this.txt_sucursal.SelectAll();
            this.loadcircle.Stop();
        }

        /// <summary>
        /// Looks up the entered branch number. On a match it fills the number and description, then
        /// resolves the cash account within that branch. Every path returns false.
        /// </summary>
        private bool BuscarSucursal()
        {
            bool resultado = false;
            try
            {
                mod_mant_sucursales_mini sucursal = this.clscom.Search_SucursalDT(this.dt_sucursales, this.txt_sucursal.Value, true);
                // Any value other than 1 counts as not found.
                if (sucursal.encontrado == 1)
                {
                    this.txt_sucursal.Tag = sucursal.suc_numero;
                    this.txt_sucursal.Value = sucursal.suc_numero;
                    this.txt_sucursal_desc.Text = sucursal.suc_descripcion;
                    // Keep whatever cash account is already entered when the branch has none of
                    // its own.
                    if (sucursal.suc_cta_caja != "")
                    {
                        this.txt_caja.Text = sucursal.suc_cta_caja;
                    }
                    // The cash account is resolved within the chosen branch, so changing the
                    // branch re-checks the account against that branch.
                    mod_caja_cuentas_mini caja = this.clscom.Search_CajaDT(this.dt_cajas, this.txt_caja.Text, false, sucursal.suc_numero);
                    // Tag and Text get the same value, so the later caja validation sees no change
                    // and does not search again.
                    this.txt_caja.Tag = caja.caja_cuenta;
                    this.txt_caja.Text = caja.caja_cuenta;
                    this.txt_caja_desc.Text = caja.caja_descripcion;
                }
                else
                {
                    // An unknown branch brings back the last accepted number instead of leaving
                    // invalid input.
                    this.txt_sucursal.Value = Mycls.toint(this.txt_sucursal.Tag);
                }
            }
            catch (Exception exception)
            {
                this.clscom.msgerror_ex(exception, "", "");
            }
            return resultado;
        }

        /// <summary>
        /// Designer layout. The Process button starts disabled, and KeyPreview is turned on.
        /// txt_sucursal hooks Validating while txt_caja and txt_fecha1 hook Validated, so the
        /// branch lookup runs before focus leaves the field.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(fact_proc_facttranscaja));
            this.cmd_procesar = new sam_button();
            this.loadcircle = new sam_spinner();
            this.Label5 = new Label();
            this.Label6 = new Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.Label2 = new Label();
            this.Label1 = new Label();
            this.cmd_cancelar = new sam_button();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_caja_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_caja = new C1.Win.C1Input.C1TextBox();
            ((ISupportInitialize)this.txt_fecha2).BeginInit();
            ((ISupportInitialize)this.txt_fecha1).BeginInit();
            ((ISupportInitialize)this.txt_sucursal_desc).BeginInit();
            ((ISupportInitialize)this.txt_sucursal).BeginInit();
            ((ISupportInitialize)this.txt_caja_desc).BeginInit();
            ((ISupportInitialize)this.txt_caja).BeginInit();
            this.SuspendLayout();
            this.cmd_procesar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_procesar.Enabled = false;
            this.cmd_procesar.ImageIcon = SamIcon.none;
            this.cmd_procesar.Text = "Procesar";
            this.cmd_procesar.ShortCut = "ENTER";
            this.cmd_procesar.Location = new System.Drawing.Point(99, 150);
            this.cmd_procesar.Margin = new Padding(2);
            this.cmd_procesar.Name = "cmd_procesar";
            this.cmd_procesar.Size = new Size(92, 32);
            this.cmd_procesar.TabIndex = 6;
            this.cmd_procesar.Click += new EventHandler(this.cmd_procesar_Click);
            this.loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.loadcircle.Location = new System.Drawing.Point(431, 3);
            this.loadcircle.Margin = new Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new Size(73, 63);
            this.loadcircle.TabIndex = 0x162;
            this.loadcircle.TabStop = false;
            this.Label5.BorderStyle = BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(0xe5, 0x47);
            this.Label5.Margin = new Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(0x31, 0x14);
            this.Label5.TabIndex = 0x161;
            this.Label5.Text = "Final:";
            this.Label5.TextAlign = ContentAlignment.MiddleLeft;
            this.Label6.BorderStyle = BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(0x23, 0x47);
            this.Label6.Margin = new Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(0x4e, 0x14);
            this.Label6.TabIndex = 0x160;
            this.Label6.Text = "Fecha inicial:";
            this.Label6.TextAlign = ContentAlignment.MiddleLeft;
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)0xda;
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_fecha2.FormatType = (C1.Win.C1Input.FormatTypeEnum)0x12;
            this.txt_fecha2.ImagePadding = new Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(0x11b, 0x47);
            this.txt_fecha2.Margin = new Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new Size(0x5b, 20);
            this.txt_fecha2.TabIndex = 3;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)0xda;
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_fecha1.FormatType = (C1.Win.C1Input.FormatTypeEnum)0x12;
            this.txt_fecha1.ImagePadding = new Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(0x74, 0x47);
            this.txt_fecha1.Margin = new Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(0x5b, 20);
            this.txt_fecha1.TabIndex = 2;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fecha1.Validated += new EventHandler(this.txt_fechacierre_Validated);
            this.Label2.BorderStyle = BorderStyle.Fixed3D;
            this.Label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label2.Location = new System.Drawing.Point(0x23, 0x2f);
            this.Label2.Margin = new Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(0x4e, 0x14);
            this.Label2.TabIndex = 0x15f;
            this.Label2.Text = "Caja:";
            this.Label2.TextAlign = ContentAlignment.MiddleLeft;
            this.Label1.BorderStyle = BorderStyle.Fixed3D;
            this.Label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label1.Location = new System.Drawing.Point(0x23, 0x17);
            this.Label1.Margin = new Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(0x4e, 0x14);
            this.Label1.TabIndex = 350;
            this.Label1.Text = "Sucursal:";
            this.Label1.TextAlign = ContentAlignment.MiddleLeft;
            this.cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = SamIcon.cancel;
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(0x12f, 150);
            this.cmd_cancelar.Margin = new Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new Size(0x5c, 0x20);
            this.cmd_cancelar.TabIndex = 7;
            this.cmd_cancelar.Click += new EventHandler(this.cmd_cancelar_Click);
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xfe);
            this.txt_sucursal_desc.CharacterCasing = CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_sucursal_desc.Location = new System.Drawing.Point(0x9f, 0x17);
            this.txt_sucursal_desc.Margin = new Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(0xa2, 20);
            this.txt_sucursal_desc.TabIndex = 0x199;
            this.txt_sucursal_desc.TabStop = false;
            this.txt_sucursal_desc.Tag = null;
            this.txt_sucursal_desc.TextDetached = true;
            this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal_desc.WordWrap = false;
            this.txt_sucursal.AcceptsEscape = false;
            this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = System.Drawing.Color.FromArgb(0xd8, 0xfe, 0xd6);
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.FormatType = (C1.Win.C1Input.FormatTypeEnum)2;
            this.txt_sucursal.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)0xd8;
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = (C1.Win.C1Input.FormatTypeEnum)2;
            this.txt_sucursal.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)0xd8;
            this.txt_sucursal.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_sucursal.FormatType = (C1.Win.C1Input.FormatTypeEnum)2;
            this.txt_sucursal.ImagePadding = new Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(0x74, 0x17);
            this.txt_sucursal.Margin = new Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(0x27, 20);
            this.txt_sucursal.TabIndex = 0;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = 0m;
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validating += new CancelEventHandler(this.txt_sucursal_Validated);
            this.txt_caja_desc.AcceptsEscape = false;
            this.txt_caja_desc.AutoSize = false;
            this.txt_caja_desc.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xfe);
            this.txt_caja_desc.CharacterCasing = CharacterCasing.Upper;
            this.txt_caja_desc.DateTimeInput = false;
            this.txt_caja_desc.DisabledForeColor = Color.Black;
            this.txt_caja_desc.Enabled = false;
            this.txt_caja_desc.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_caja_desc.Location = new System.Drawing.Point(0xf8, 0x2f);
            this.txt_caja_desc.Margin = new Padding(2);
            this.txt_caja_desc.MaxLength = 240;
            this.txt_caja_desc.Name = "txt_caja_desc";
            this.txt_caja_desc.NumericInput = false;
            this.txt_caja_desc.ReadOnly = true;
            this.txt_caja_desc.Size = new System.Drawing.Size(0xf9, 20);
            this.txt_caja_desc.TabIndex = 0x19d;
            this.txt_caja_desc.TabStop = false;
            this.txt_caja_desc.Tag = null;
            this.txt_caja_desc.TextDetached = true;
            this.txt_caja_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_caja_desc.WordWrap = false;
            this.txt_caja.AcceptsEscape = false;
            this.txt_caja.AutoSize = false;
            this.txt_caja.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xfe);
            this.txt_caja.CharacterCasing = CharacterCasing.Upper;
            this.txt_caja.DateTimeInput = false;
            this.txt_caja.DisabledForeColor = SystemColors.WindowText;
            this.txt_caja.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txt_caja.Location = new System.Drawing.Point(0x74, 0x2f);
            this.txt_caja.Margin = new Padding(2);
            this.txt_caja.MaxLength = 49;
            this.txt_caja.Name = "txt_caja";
            this.txt_caja.NumericInput = false;
            this.txt_caja.Size = new System.Drawing.Size(0x80, 20);
            this.txt_caja.TabIndex = 1;
            this.txt_caja.Tag = null;
            this.txt_caja.TextDetached = true;
            this.txt_caja.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_caja.WordWrap = false;
            this.txt_caja.KeyDown += new KeyEventHandler(this.txt_caja_KeyDown);
            this.txt_caja.Validated += new EventHandler(this.txt_caja_Validated);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(0x1f9, 0xc4);
            base.Controls.Add(this.loadcircle);
            base.Controls.Add(this.txt_caja_desc);
            base.Controls.Add(this.txt_caja);
            base.Controls.Add(this.txt_sucursal_desc);
            base.Controls.Add(this.txt_sucursal);
            base.Controls.Add(this.cmd_procesar);
            base.Controls.Add(this.Label5);
            base.Controls.Add(this.Label6);
            base.Controls.Add(this.txt_fecha2);
            base.Controls.Add(this.txt_fecha1);
            base.Controls.Add(this.Label2);
            base.Controls.Add(this.Label1);
            base.Controls.Add(this.cmd_cancelar);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.Icon = (Icon)manager.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "fact_proc_facttranscaja";
            base.ShowInTaskbar = false;
            this.Text = "Ventas: Proceso de corrección de pagos de facturas";
            ((ISupportInitialize)this.txt_fecha2).EndInit();
            ((ISupportInitialize)this.txt_fecha1).EndInit();
            ((ISupportInitialize)this.txt_sucursal_desc).EndInit();
            ((ISupportInitialize)this.txt_sucursal).EndInit();
            ((ISupportInitialize)this.txt_caja_desc).EndInit();
            ((ISupportInitialize)this.txt_caja).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// F5 with no modifiers opens the pick list. All other keys go to the shared Enter-only
        /// processor.
        /// </summary>
        private void txt_caja_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the cash account list filtered by the current branch.
            if ((e.KeyCode == Keys.F5) && (!e.Alt && (!e.Control && !e.Shift)))
            {
                e.Handled = true;
                // The list only offers accounts of the branch number currently shown.
                mod_caja_cuentas_mini caja = this.clscom.Lista_CajasDT(this.dt_cajas, Mycls.toint(this.txt_sucursal.Value));
                if (caja.encontrado == 1)
                {
                    this.txt_caja.Tag = caja.caja_cuenta;
                    this.txt_caja.Text = caja.caja_cuenta;
                    this.txt_caja_desc.Text = caja.caja_descripcion;
                    // Tab after a pick moves focus on and runs the next field's validation.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Looks up the typed account only when the text differs from the last accepted value in
        /// Tag. For example, with Tag "" and Text typed, it searches within the current branch and
        /// fills the description.
        /// </summary>
        private void txt_caja_Validated(object sender, EventArgs e)
        {
            if (this.txt_caja.Tag.ToString() != this.txt_caja.Text)
            {
                // Cleared first, so emptying the account also clears its description.
                this.txt_caja_desc.Text = "";
                if (this.txt_caja.Text != "")
                {
                    int sucursal = Mycls.toint(this.txt_sucursal.Value);
                    // Uses the branch number as shown, so an account that belongs to another
                    // branch is not matched here.
                    mod_caja_cuentas_mini caja = this.clscom.Search_CajaDT(this.dt_cajas, this.txt_caja.Text, false, sucursal);
                    this.txt_caja.Tag = caja.caja_cuenta;
                    this.txt_caja.Text = caja.caja_cuenta;
                    this.txt_caja_desc.Text = caja.caja_descripcion;
                }
                // Store the final text, whether it came from the lookup or was left empty, so
                // validating again without a change does nothing.
                this.txt_caja.Tag = this.txt_caja.Text;
            }
        }

        /// <summary>
        /// Hooked only to the start date. For example, changing the start date to 15/03 sets the
        /// end date to 31/03 and stores 15/03 in Tag.
        /// </summary>
        private void txt_fechacierre_Validated(object sender, EventArgs e)
        {
            // Only a real change of the start date resets the end date to the last day of that
            // month. A manually chosen end date survives leaving the start field unchanged.
            if (!DateTime.Equals(Mycls.todate(this.txt_fecha1.Tag), Mycls.todate(this.txt_fecha1.Value)))
            {
                this.txt_fecha2.Value = Mycls.dateendofmonth(this.txt_fecha1.Value);
                // Tag is updated after the end date is set, so the next comparison uses the new
                // start date.
                this.txt_fecha1.Tag = this.txt_fecha1.Value;
            }
        }

        /// <summary>
        /// F5 with no modifiers opens the branch list. All other keys go to the shared Enter-only
        /// processor.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F5) && (!e.Alt && (!e.Control && !e.Shift)))
            {
                e.Handled = true;
                mod_mant_sucursales_mini sucursal = this.clscom.Lista_SucursalesDT(this.dt_sucursales);
                if (sucursal.encontrado == 1)
                {
                    // Tag and Value are set before BuscarSucursal, so a failed lookup restores the
                    // picked number, not the old one.
                    this.txt_sucursal.Tag = sucursal.suc_numero;
                    this.txt_sucursal.Value = sucursal.suc_numero;
                    this.BuscarSucursal();
                    // BuscarSucursal runs after Tag already equals the picked number, so the
                    // validation triggered by the Tab finds no change and does not search again.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Attached to Validating. The CancelEventArgs is never cancelled, so focus always leaves
        /// the field. Example: with Tag 3, Value 3 does nothing, Value 5 searches, and Value 0 goes
        /// back to 3.
        /// </summary>
        private void txt_sucursal_Validated(object sender, CancelEventArgs e)
        {
            if (Mycls.toint(this.txt_sucursal.Tag) != Mycls.toint(this.txt_sucursal.Value))
            {
                // Zero or negative numbers are never searched; they restore the previous branch.
                if (Mycls.toint(this.txt_sucursal.Value) > 0)
                {
                    this.BuscarSucursal();
                }
                else
                {
                    // The restored number equals Tag, so the next validation finds no change.
                    this.txt_sucursal.Value = Mycls.toint(this.txt_sucursal.Tag);
                }
            }
        }
    }
}
