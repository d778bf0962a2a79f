/*
 * Collects a branch, customer, date range, emission type, emitted status and printer, then runs a
 * remote invoice/delivery-note report with them. Load restores the saved window position and fills
 * the two fixed filter lists. Shown then asks the inventory service for the branch table and
 * default date, and afterwards fills the printer list. The branch and customer fields keep their
 * last resolved number in Tag, so a lookup runs only when the number changes. Printing turns the
 * filters into a query string plus header captions and hands both to clscom.
 */
#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MyCls = sam3_api.Mycls;
using tormerix;
using C1.Win.C1List;

namespace sam3_api
{
    /// <summary>
    /// Report dialog for invoices and their delivery notes. Each filter becomes a query parameter
    /// for the inventory service, and the chosen values are also sent as captions for the printed
    /// header.
    /// </summary>
    public class inv_rep_guiasfacturas : Form
    {

        /// <summary>
        /// Shared helper for every remote call here: the init request, the report run and its
        /// captions, and the branch and customer pickers and searches.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Start date as of the last check in txt_fecha1_Validating. Only a difference from this
        /// value rewrites the end date.
        /// </summary>
        DateTime lastfecha1;
        /// <summary>
        /// Stays null until the Shown request succeeds. Both the F5 branch picker and the
        /// typed-number search read it.
        /// </summary>
        DataTable dt_sucursales;

        private System.ComponentModel.IContainer components = null;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal System.Windows.Forms.Label Label8;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1List.C1Combo combo_emitida;
        internal System.Windows.Forms.Label label7;
        internal C1.Win.C1List.C1Combo combo_tipoemision;
        internal System.Windows.Forms.Label label3;

        /// <summary>
        /// InitializeComponent wires every event handler below, including the Load, Shown, KeyDown
        /// and FormClosed handlers.
        /// </summary>
        public inv_rep_guiasfacturas()
        {
            InitializeComponent();
        }

        private void inv_rep_kardexstock_Load(object sender, EventArgs e)
        {
            // The position is stored per form name, so each dialog remembers where it was last
            // placed.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            loadcircle.Stop();
            CargarListas();
        }

        /// <summary>
        /// Stores the position under the same form-name keys that Load reads, so the next opening
        /// reuses it.
        /// </summary>
        private void inv_rep_kardexstock_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// KeyPreview is enabled in the designer, so this handler sees Escape and F10 before the
        /// focused control. Both keys count only with no Alt, Shift or Control held.
        /// </summary>
        private void inv_rep_kardexstock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // While the printer list is open, Escape only closes the list. The dialog closes
                // only when the list is shut.
                if (combo_impresora.DroppedDown == false)
                {
                    cmd_cancelar.PerformClick();
                }
                return;
            }
            // F10 goes through the button's click, so it also meets the disabled-button guard in
            // cmd_imprimir_Click.
            if (e.KeyCode == Keys.F10 && e.Alt == false && e.Shift == false && e.Control == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
                return;
            }
        }

        /// <summary>
        /// CargarImpresoras runs only after the awaited request returns, so the printer list stays
        /// empty while the service call is pending.
        /// </summary>
        private async void inv_rep_kardexstock_Shown(object sender, EventArgs e)
        {
            //CARGANDO LISTA DE SUCURSALES
            var data = await clscom.Api_Get("srv_inv", "inv_reps_general_init", "", true, e_servidor.local);
            // If the service call fails, the branch table stays null and the dates keep their
            // designer defaults. The printer list is still loaded.
            if (data.valido == true)
            {
                var xdata = Newtonsoft.Json.JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(data.content);
                // The reply is one JSON object. The "mant_sucursales" array becomes the branch
                // table, and the first "config" entry supplies FECHAACTUAL.
                this.dt_sucursales = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(xdata["mant_sucursales"].ToString());
                // The default date comes from the service configuration, not from the local clock.
                txt_fecha1.Value = MyCls.todate(xdata["config"].First["FECHAACTUAL"]);
                // This sets the baseline the start-date check compares against. Without it, the
                // first validation would overwrite the end date that was just set equal to the
                // start date.
                lastfecha1 = MyCls.todate(txt_fecha1.Value);
                txt_fecha2.Value = txt_fecha1.Value;
            }
            CargarImpresoras();
            txt_sucursal.Focus();
        }

        void CargarImpresoras()
        {
            combo_impresora.ClearItems();
            // The text after ';' fills a second, hidden column, so every row keeps two columns.
            combo_impresora.AddItem("[VISTA PRELIMINAR];V");
            foreach (string i in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                combo_impresora.AddItem(i + ";G");
            }
            // Column settings are applied after the rows are added, because the columns come from
            // the ';'-split item text.
            combo_impresora.Splits[0].DisplayColumns[0].Width = 250;
            combo_impresora.Splits[0].DisplayColumns[1].Visible = false;
            combo_impresora.Sort(0, C1.Win.C1List.SortDirEnum.Ascending);
            combo_impresora.SelectedIndex = 0;
            // The preview row is then selected by its V key, wherever the sort put it.
            combo_impresora.SelectedIndex = combo_impresora.FindStringExact("V", 0, 1);
        }

        void CargarListas()
        {
            //SELECCION DE TIPO EMISION
            combo_tipoemision.ClearItems();
            combo_tipoemision.AddItem("[TODOS];");
            combo_tipoemision.AddItem("NO GUIA;N");
            combo_tipoemision.AddItem("X CLIENTE;C");
            combo_tipoemision.AddItem("X ENTREGAR;E");
            combo_tipoemision.AddItem("CLIENT/ENTREG.;S");
            // This guard keeps the column changes from running on an empty list, where column 1
            // would not exist.
            if (combo_tipoemision.ListCount>0)
            {
                combo_tipoemision.Splits[0].DisplayColumns[1].Visible = false;
                combo_tipoemision.Splits[0].DisplayColumns[0].Width = 70;
                combo_tipoemision.SelectedIndex = 0;
            }
            //SELECCION DE ESTADO
            combo_emitida.ClearItems();
            combo_emitida.AddItem("[TODOS];");
            combo_emitida.AddItem("NO EMITIDA;NO EMITIDA");
            combo_emitida.AddItem("EMITIDA;EMITIDA");
            if (combo_emitida.ListCount > 0)
            {
                combo_emitida.Splits[0].DisplayColumns[1].Visible = false;
                combo_emitida.Splits[0].DisplayColumns[0].Width = 70;
                combo_emitida.SelectedIndex = 0;
            }
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reads every filter, builds the report request, adds captions, prints, and then restores
        /// the controls.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            // The button stays disabled until printing returns, so F10 or a second click cannot
            // start another report meanwhile.
            cmd_imprimir.Enabled = false;
            loadcircle.Start();

            var x_fecha1 = MyCls.todate(txt_fecha1.Value);
            var x_fecha2 = MyCls.todate(txt_fecha2.Value);
            int x_sucursal = MyCls.toint(txt_sucursal.Value);
            long x_cliente = MyCls.tolng(txt_cliente.Value);
            string x_tipoemi = combo_tipoemision.Columns[1].CellValue(combo_tipoemision.SelectedIndex).ToString();
            string x_emitida = combo_emitida.Columns[1].CellValue(combo_emitida.SelectedIndex).ToString();
            // Each value is appended exactly as read. Branch 3, customer 0, type C and status "NO
            // EMITIDA" give "suc=3&cliente=0&fecha1=…&fecha2=…&tipoemi=C&guiaemit=NO EMITIDA". The
            // dates are written as yyyy-MM-dd.
            string param = "suc="+x_sucursal.ToString()+"&cliente="+x_cliente.ToString();
                   param = param + "&fecha1=" + x_fecha1.ToString("yyyy-MM-dd")+"&fecha2=" + x_fecha2.ToString("yyyy-MM-dd");
                   param = param + "&tipoemi=" + x_tipoemi + "&guiaemit=" + x_emitida;
            // The report must be initialised before any Report_Addparam call, because the captions
            // below are added to this request.
            clscom.Report_Init("srv_inv", "inv_reps_guiasfacturas",param,"fact_fact_head");

            // Branch and customer use 0 for "all", so their captions are added only for positive
            // numbers.
            if (x_sucursal > 0) { clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text); }
            if (x_cliente > 0) { clscom.Report_Addparam("cliente", txt_cliente_nombre.Text); }
            if (x_tipoemi != "") { clscom.Report_Addparam("tipoemision", combo_tipoemision.Text); }
            if (x_emitida != "") { clscom.Report_Addparam("guiaemitida", combo_emitida.Text); }
            // The period caption is always added. Both dates are shown as dd/MM/yyyy and joined
            // with " AL ".
            clscom.Report_Addparam("periodo", x_fecha1.ToString("dd/MM/yyyy") + " AL " + x_fecha2.ToString("dd/MM/yyyy"));
            // Column 0 holds the printer name or the preview label. The V/G code in column 1 is
            // not read here.
            clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);

            // The spinner and button are restored only after Report_PrintExt2 returns.
            loadcircle.Stop();
            cmd_imprimir.Enabled = true;
            txt_sucursal.Focus();
        }

        /// <summary>
        /// The date fields and the three combos share this handler, which passes sender and event
        /// to sam3_core.KeysProcessEvent.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void switch_impcostos_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEventSoloEnter(e);
        }

        /// <summary>
        /// Wired to Validating, so the check runs before focus leaves the start date.
        /// </summary>
        private void txt_fecha1_Validating(object sender, CancelEventArgs e)
        {
            // The end date is reset only when the start date really changed. Tabbing through an
            // unchanged start date keeps the end date the user typed.
            if (lastfecha1 != MyCls.todate(txt_fecha1.Value))
            {
                // The end date is recomputed from the new start date with MyCls.dateendofmonth,
                // and the baseline then follows the start date.
                txt_fecha2.Value = MyCls.dateendofmonth(txt_fecha1.Value);
                lastfecha1 = MyCls.todate(txt_fecha1.Value);
            }
        }

        /// <summary>
        /// Only F5 with no modifier opens the picker.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // F5 opens the branch picker over the table loaded at Shown. Keys other than F5 go
                // to the shared key handler.
                var x = clscom.Lista_SucursalesDT(this.dt_sucursales);
                if (x.encontrado == 1)
                {
                    // Tag is set before Value, so the Validated handler sees no change and does
                    // not look the branch up again.
                    txt_sucursal.Tag = x.suc_numero;
                    txt_sucursal.Value = x.suc_numero;
                    txt_sucursal_desc.Text = x.suc_descripcion;
                    // The Tab moves focus on, which fires Validated. Because Tag already matches
                    // Value, no search runs.
                    SendKeys.Send("{TAB}");
                }
                return;
            }
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>
        /// This runs after validation for both typed numbers and picker selections. The Tag check
        /// filters out the picker case.
        /// </summary>
        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            // Tag keeps the last branch number that was resolved. The lookup runs only when the
            // typed number differs from it.
            if (MyCls.toint(txt_sucursal.Tag) != MyCls.toint(txt_sucursal.Value))
            {
                // The result overwrites both the number and the description, and Tag is updated so
                // the next validation of the same number is skipped.
                var x = clscom.Search_SucursalDT(this.dt_sucursales, txt_sucursal.Value, false);
                txt_sucursal.Tag = x.suc_numero;
                txt_sucursal.Value = x.suc_numero;
                txt_sucursal_desc.Text = x.suc_descripcion;
            }

        }

        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 also requires the customer field to be enabled, unlike the branch field.
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false && txt_cliente.Enabled == true)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;

                var x = clscom.Lista_Clientes();
                if (x.encontrado == 1)
                {
                    // Tag is set first for the same reason as the branch field: it avoids a second
                    // customer search after picking from the list.
                    txt_cliente.Tag = x.cliente_num;
                    txt_cliente.Value = x.cliente_num;
                    txt_cliente_nombre.Text = x.cliente_nombre;
                    SendKeys.Send("{TAB}");
                }
                return;
            }
            // Keys other than F5 go to the Enter-only handler rather than the shared
            // KeysProcessEvent used by the branch field.
            sam3_core.KeysProcessEventSoloEnter(e);

        }

        /// <summary>
        /// The search is awaited inside an async void handler. The fields update when it finishes,
        /// after focus may already have moved on.
        /// </summary>
        private async void txt_cliente_Validated(object sender, EventArgs e)
        {
            // Only a changed customer number triggers the remote search. The number and name are
            // then replaced with whatever the search returns.
            if (MyCls.tolng(txt_cliente.Tag) != MyCls.tolng(txt_cliente.Value))
            {
                // The second argument here is true, while the branch search passes false.
                var x = await clscom.Search_Cliente(txt_cliente.Value, true);
                txt_cliente.Tag = x.cliente_num;
                txt_cliente.Value = x.cliente_num;
                txt_cliente_nombre.Text = x.cliente_nombre;
            }
        }

        /// <summary>
        /// Disposes the designer container only when it exists and disposal is explicit, then lets
        /// the base form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The tab order runs branch (1), dates (3, 4), emission type (5),
        /// emitted status (6), customer (7), printer (9), print (10) and close (11). The close
        /// button also carries DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_rep_guiasfacturas));
            this.loadcircle = new tormerix.sam_spinner();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.txt_fecha1 = new C1.Win.C1Input.C1DateEdit();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.Label8 = new System.Windows.Forms.Label();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.combo_emitida = new C1.Win.C1List.C1Combo();
            this.label7 = new System.Windows.Forms.Label();
            this.combo_tipoemision = new C1.Win.C1List.C1Combo();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_emitida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipoemision)).BeginInit();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.BackColor = System.Drawing.SystemColors.Control;
            this.loadcircle.Location = new System.Drawing.Point(424, 2);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.SpinStarPadding = 4;
            this.loadcircle.TabIndex = 360;
            this.loadcircle.Visible = true;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(209, 40);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(40, 20);
            this.Label5.TabIndex = 359;
            this.Label5.Text = "Hasta:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(17, 40);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(84, 20);
            this.Label6.TabIndex = 358;
            this.Label6.Text = "Fecha desde:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(254, 40);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 4;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha1
            // 
            this.txt_fecha1.AutoSize = false;
            this.txt_fecha1.BackColor = System.Drawing.Color.White;
            this.txt_fecha1.Calendar.DayNameLength = 1;
            this.txt_fecha1.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha1.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha1.EditMask = "##/##/####";
            this.txt_fecha1.ExitOnLastChar = true;
            this.txt_fecha1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha1.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txt_fecha1.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha1.Location = new System.Drawing.Point(105, 40);
            this.txt_fecha1.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha1.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha1.Name = "txt_fecha1";
            this.txt_fecha1.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha1.TabIndex = 3;
            this.txt_fecha1.Tag = null;
            this.txt_fecha1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_fecha1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_fecha1.Validating += new System.ComponentModel.CancelEventHandler(this.txt_fecha1_Validating);
            // 
            // combo_impresora
            // 
            this.combo_impresora.AllowColMove = false;
            this.combo_impresora.AutoCompletion = true;
            this.combo_impresora.AutoDropDown = true;
            this.combo_impresora.AutoSize = false;
            this.combo_impresora.Caption = "";
            this.combo_impresora.CaptionHeight = 17;
            this.combo_impresora.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_impresora.ColumnCaptionHeight = 17;
            this.combo_impresora.ColumnFooterHeight = 17;
            this.combo_impresora.ColumnHeaders = false;
            this.combo_impresora.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_impresora.ContentHeight = 14;
            this.combo_impresora.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_impresora.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_impresora.EditorBackColor = System.Drawing.Color.White;
            this.combo_impresora.ExtendRightColumn = true;
            this.combo_impresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_impresora.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_impresora.Images"))));
            this.combo_impresora.LimitToList = true;
            this.combo_impresora.Location = new System.Drawing.Point(105, 146);
            this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new System.Drawing.Size(297, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 9;
            this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(17, 146);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(84, 20);
            this.Label4.TabIndex = 357;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cancelar.Location = new System.Drawing.Point(293, 189);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 11;
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_imprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_imprimir.Image = null;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Location = new System.Drawing.Point(98, 189);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 10;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // txt_sucursal_desc
            // 
            this.txt_sucursal_desc.AcceptsEscape = false;
            this.txt_sucursal_desc.AutoSize = false;
            this.txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_sucursal_desc.DateTimeInput = false;
            this.txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal_desc.Enabled = false;
            this.txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal_desc.Location = new System.Drawing.Point(148, 16);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(213, 20);
            this.txt_sucursal_desc.TabIndex = 2;
            this.txt_sucursal_desc.TabStop = false;
            this.txt_sucursal_desc.Tag = null;
            this.txt_sucursal_desc.TextDetached = true;
            this.txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal_desc.WordWrap = false;
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.AcceptsEscape = false;
            this.txt_sucursal.AutoSize = false;
            this.txt_sucursal.BackColor = System.Drawing.Color.White;
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(105, 16);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
            this.txt_sucursal.TabIndex = 1;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validated += new System.EventHandler(this.txt_sucursal_Validated);
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(17, 16);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(84, 20);
            this.Label8.TabIndex = 427;
            this.Label8.Text = "Sucursal:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_nombre.Enabled = false;
            this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_nombre.Location = new System.Drawing.Point(164, 112);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente_nombre.MaxLength = 240;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.ReadOnly = true;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(305, 20);
            this.txt_cliente_nombre.TabIndex = 8;
            this.txt_cliente_nombre.TabStop = false;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente_nombre.WordWrap = false;
            // 
            // txt_cliente
            // 
            this.txt_cliente.AcceptsEscape = false;
            this.txt_cliente.AutoSize = false;
            this.txt_cliente.BackColor = System.Drawing.Color.White;
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.EditFormat.CustomFormat = "#########";
            this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(105, 112);
            this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.Size = new System.Drawing.Size(55, 20);
            this.txt_cliente.TabIndex = 7;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_KeyDown);
            this.txt_cliente.Validated += new System.EventHandler(this.txt_cliente_Validated);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(17, 112);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 20);
            this.label1.TabIndex = 448;
            this.label1.Text = "Cliente:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_emitida
            // 
            this.combo_emitida.AllowColMove = false;
            this.combo_emitida.AllowSort = false;
            this.combo_emitida.AutoCompletion = true;
            this.combo_emitida.AutoSize = false;
            this.combo_emitida.Caption = "";
            this.combo_emitida.CaptionHeight = 17;
            this.combo_emitida.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_emitida.ColumnCaptionHeight = 17;
            this.combo_emitida.ColumnFooterHeight = 17;
            this.combo_emitida.ColumnHeaders = false;
            this.combo_emitida.ContentHeight = 14;
            this.combo_emitida.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_emitida.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_emitida.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_emitida.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_emitida.ExtendRightColumn = true;
            this.combo_emitida.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_emitida.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_emitida.Images"))));
            this.combo_emitida.KeepForeColor = true;
            this.combo_emitida.LimitToList = true;
            this.combo_emitida.Location = new System.Drawing.Point(105, 88);
            this.combo_emitida.Margin = new System.Windows.Forms.Padding(2);
            this.combo_emitida.MatchEntryTimeout = ((long)(2000));
            this.combo_emitida.MaxDropDownItems = ((short)(10));
            this.combo_emitida.MaxLength = 32767;
            this.combo_emitida.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_emitida.Name = "combo_emitida";
            this.combo_emitida.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_emitida.Size = new System.Drawing.Size(144, 20);
            this.combo_emitida.SuperBack = true;
            this.combo_emitida.TabIndex = 6;
            this.combo_emitida.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_emitida.PropBag = resources.GetString("combo_emitida.PropBag");
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Location = new System.Drawing.Point(17, 88);
            this.label7.Margin = new System.Windows.Forms.Padding(2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 20);
            this.label7.TabIndex = 453;
            this.label7.Text = "Guía emitida:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // combo_tipoemision
            // 
            this.combo_tipoemision.AllowColMove = false;
            this.combo_tipoemision.AllowSort = false;
            this.combo_tipoemision.AutoCompletion = true;
            this.combo_tipoemision.AutoSize = false;
            this.combo_tipoemision.Caption = "";
            this.combo_tipoemision.CaptionHeight = 17;
            this.combo_tipoemision.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tipoemision.ColumnCaptionHeight = 17;
            this.combo_tipoemision.ColumnFooterHeight = 17;
            this.combo_tipoemision.ColumnHeaders = false;
            this.combo_tipoemision.ContentHeight = 14;
            this.combo_tipoemision.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tipoemision.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tipoemision.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_tipoemision.EditorForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(1)))));
            this.combo_tipoemision.ExtendRightColumn = true;
            this.combo_tipoemision.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tipoemision.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tipoemision.Images"))));
            this.combo_tipoemision.KeepForeColor = true;
            this.combo_tipoemision.LimitToList = true;
            this.combo_tipoemision.Location = new System.Drawing.Point(105, 64);
            this.combo_tipoemision.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tipoemision.MatchEntryTimeout = ((long)(2000));
            this.combo_tipoemision.MaxDropDownItems = ((short)(10));
            this.combo_tipoemision.MaxLength = 32767;
            this.combo_tipoemision.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tipoemision.Name = "combo_tipoemision";
            this.combo_tipoemision.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tipoemision.Size = new System.Drawing.Size(144, 20);
            this.combo_tipoemision.SuperBack = true;
            this.combo_tipoemision.TabIndex = 5;
            this.combo_tipoemision.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tipoemision.PropBag = resources.GetString("combo_tipoemision.PropBag");
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Location = new System.Drawing.Point(17, 64);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 20);
            this.label3.TabIndex = 452;
            this.label3.Text = "Tipo emisión:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // inv_rep_guiasfacturas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 230);
            this.Controls.Add(this.combo_emitida);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.combo_tipoemision);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.txt_fecha1);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_imprimir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "inv_rep_guiasfacturas";
            this.Text = "Stock: Facturas con guías emitidas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_rep_kardexstock_FormClosed);
            this.Load += new System.EventHandler(this.inv_rep_kardexstock_Load);
            this.Shown += new System.EventHandler(this.inv_rep_kardexstock_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_rep_kardexstock_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_emitida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tipoemision)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
