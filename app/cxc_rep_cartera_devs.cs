/*
 * Collects an optional customer, an optional branch and a cut-off date, then sends a credit-note
 * portfolio report to the selected printer. On Load the saved window position is restored. On
 * Shown the date is set to today, and one init call loads both the branch table and the printer
 * list. The customer and branch number fields fill in their names either through an F5 picker or,
 * on leaving the field, through a search that runs only when the number differs from the one kept
 * in the field's Tag. The print button turns the three inputs into a query string and report
 * captions, Escape and F10 press the two buttons, and the position is saved on close.
 */
using System;
using System.Data;
using System.Drawing;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using brilevia;
using SamServer;

namespace sam3_api
{
    /// <summary>
    /// Dialog for the report of outstanding credit notes as of a cut-off date, optionally narrowed
    /// to one branch and one customer; its window position is kept per user under the form's Name.
    /// </summary>
    public class cxc_rep_cartera_devs : System.Windows.Forms.Form
    {
        /// <summary>
        /// Branch list from the init call; it stays null if that call is not valid, and the F5
        /// lookup and validation of the branch field both read it.
        /// </summary>
        private DataTable dt_sucursales;

        private System.ComponentModel.IContainer components;

        internal System.Windows.Forms.Label Label8;
        /// <summary>
        /// Stopped on Load, then started and stopped around each print so it only spins while the
        /// report request is running.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label6;
        /// <summary>
        /// Cut-off date; its Value feeds both the request date and the "periodo" caption.
        /// </summary>
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        /// <summary>
        /// Filled by App_CargarImpresoras from the init response; the first column of the selected
        /// row is the printer value passed to Report_PrintExt2.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        /// <summary>
        /// Holds a branch number; its Tag keeps the last number resolved by the picker or the
        /// search.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal C1.Win.C1Input.C1Label C1Label13;

        /// <summary>
        /// One helper instance serves the init call, both lookups and the report; the print handler
        /// calls Report_Init first and then Report_Addparam and Report_PrintExt2 on this same
        /// object.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        public cxc_rep_cartera_devs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the saved position, falling back to the designer's Left and Top when nothing is
        /// stored yet.
        /// </summary>
        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // Load runs before the window is displayed, so stopping here keeps the spinner idle
            // until a print starts it.
            loadcircle.Stop();
        }

        /// <summary>
        /// Stores the position under the same Name keys the Load handler reads.
        /// </summary>
        private void fact_rep_xvend_resfacts_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void fact_rep_xvend_resfacts_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            var keyCode = e.KeyCode;
            // KeyPreview is on, so Escape reaches the form first; while the printer list is
            // dropped down the key is swallowed without closing the dialog.
            if (keyCode == System.Windows.Forms.Keys.Escape
                && !e.Alt
                && !e.Shift
                && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (!combo_impresora.DroppedDown)
                {
                    cmd_cancelar.PerformClick();
                    return;
                }
            }
            else if (keyCode == System.Windows.Forms.Keys.F10
                     && !e.Alt
                     && !e.Shift
                     && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // PerformClick runs the same handler as a mouse click, so F10 also disables the
                // controls and shows the spinner.
                cmd_imprimir.PerformClick();
            }
        }

        /// <summary>
        /// The date field's Tag gets the same value as its Value, matching the Tag-versus-Value
        /// change check the lookup fields use.
        /// </summary>
        private async void fact_rep_xvend_resfacts_Shown(System.Object sender, System.EventArgs e)
        {
            // Value and Tag are set before the await, so the date is in place even if the init
            // call fails.
            txt_fecha2.Value = DateTime.Now.Date;
            txt_fecha2.Tag = DateTime.Now.Date;
            mod_apiresp resp = await clscom.Api_Get("srv_cxc", "cxc_rep_clientes_init");
            // The printer list is only filled when the init response is valid, so on failure the
            // combo can stay empty.
            if (resp.valido)
            {
                JObject data = JsonConvert.DeserializeObject<JObject>(resp.content);
                // The branch table sits under the "mant_sucursales" property of the response; it
                // is turned back into JSON text so Json.NET can build a DataTable from it.
                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(data["mant_sucursales"].ToString());
                clscom.App_CargarImpresoras(combo_impresora);
            }
            CargarListas();
        }

        private void CargarListas()
        {
        }

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Controls stay disabled and the spinner runs until the print call returns; the catch
        /// routes every failure to the error message, so the controls are always enabled again
        /// afterwards.
        /// </summary>
        private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
        {
            enablecontrols(false);
            loadcircle.Start();
            try
            {
                // The branch is read as int and the customer as long, the same types the two
                // Validated handlers use when they compare Tag and Value.
                DateTime sTime = Mycls.todate(txt_fecha2.Value);
                int sucursal = Mycls.toint(txt_sucursal.Value);
                long cliente = Mycls.tolng(txt_cliente.Value);
                string dataname = "cxc_reps_cartera_devol";
                // Zero for branch or customer is sent as is; e.g. branch 0, customer 0, cut-off 31
                // Jan 2024 gives "cliente=0&suc=0&fecha2=2024-01-31".
                string jsonbody = "cliente=" + cliente + "&suc=" + sucursal + "&fecha2=" + sTime.ToString("yyyy-MM-dd");
                clscom.Report_Init("srv_cxc", dataname, jsonbody, "tmp_cxc_cartera");
                // The caption uses dd/MM/yyyy while the request uses yyyy-MM-dd, so the two
                // formats differ on purpose.
                clscom.Report_Addparam("periodo", " AL " + sTime.ToString("dd/MM/yyyy"));
                // Only a positive number adds a filter caption; a zero field leaves the caption
                // out.
                if (sucursal > 0)
                {
                    clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
                }
                if (cliente > 0)
                {
                    clscom.Report_Addparam("cliente", txt_cliente_nombre.Text);
                }
                // Sends the first column of the selected printer row; this needs a selection in
                // the combo.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // These steps come after the try/catch, so they run whether the report succeeded or an
            // exception went to msgerror_ex.
            loadcircle.Stop();
            enablecontrols(true);
        }

        private void enablecontrols(bool value)
        {
            // Only direct children of the form are switched, which is enough here because every
            // control sits on the form itself.
            foreach (System.Windows.Forms.Control control in Controls)
            {
                control.Enabled = value;
            }
        }

        private void EventoSimple_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Shared key handling for the date field and the printer combo, which have no lookup
            // of their own.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_fecha1_Validated(System.Object sender, System.EventArgs e)
        {
        }

        private void txt_sucursal_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            var keyCode = e.KeyCode;
            if (keyCode == System.Windows.Forms.Keys.F5
                && !e.Alt
                && !e.Control
                && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // F5 opens the branch picker over the loaded list; TAB moves on only after a pick.
                mod_mant_sucursales_mini resp2 = clscom.Lista_SucursalesDT(dt_sucursales);
                // Only encontrado equal to 1 counts as a pick; any other value leaves the number,
                // Tag and description unchanged.
                if (resp2.encontrado == 1)
                {
                    txt_sucursal.Tag = resp2.suc_numero;
                    txt_sucursal.Value = resp2.suc_numero;
                    txt_sucursal_desc.Text = resp2.suc_descripcion;
                    // The Tag is set together with the Value so the Validated handler that follows
                    // sees no change and skips a second search.
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        private void txt_sucursal_Validated(System.Object sender, System.EventArgs e)
        {
            // Tag holds the last resolved number; a search runs only when the typed value differs
            // from it.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                // The number and description are taken from the search result rather than the
                // typed text, and Tag is set to match so the next Validated runs no search until
                // the number is edited again.
                mod_mant_sucursales_mini resp2 = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value);
                txt_sucursal.Tag = resp2.suc_numero;
                txt_sucursal.Value = resp2.suc_numero;
                txt_sucursal_desc.Text = resp2.suc_descripcion;
            }
        }

        private void txt_cliente_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            var keyCode = e.KeyCode;
            if (keyCode == System.Windows.Forms.Keys.F5
                && !e.Alt
                && !e.Control
                && !e.Shift
                && txt_cliente.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // Unlike the branch picker, this lookup receives no preloaded table.
                mod_cxc_clientes_mini resp2 = clscom.Lista_Clientes();
                if (resp2.encontrado == 1)
                {
                    txt_cliente.Tag = resp2.cliente_num;
                    txt_cliente.Value = resp2.cliente_num;
                    txt_cliente_nombre.Text = resp2.cliente_nombre;
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            else
            {
                // Other keys go to KeysProcessEventSoloEnter instead of the KeysProcessEvent used
                // by the branch field.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// The async search finishes after focus has already moved, so the name field can fill in
        /// later than the number.
        /// </summary>
        private async void txt_cliente_Validated(System.Object sender, System.EventArgs e)
        {
            if (Mycls.tolng(txt_cliente.Tag) != Mycls.tolng(txt_cliente.Value))
            {
                // Tag is updated only after the await returns, so if Validated fires again before
                // that with a different number, a second search starts.
                mod_cxc_clientes_mini resp = await clscom.Search_Cliente(txt_cliente.Value);
                txt_cliente.Tag = resp.cliente_num;
                txt_cliente.Value = resp.cliente_num;
                txt_cliente_nombre.Text = resp.cliente_nombre;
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
        /// Builds the controls and wires every handler in this form; KeyPreview lets the form-level
        /// KeyDown see Escape and F10 before the focused control, and CancelButton points at the
        /// cancel button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_rep_cartera_devs));
            Label8 = new System.Windows.Forms.Label();
            loadcircle = new tormerix.sam_spinner();
            Label6 = new System.Windows.Forms.Label();
            txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            combo_impresora = new C1.Win.C1List.C1Combo();
            Label4 = new System.Windows.Forms.Label();
            cmd_cancelar = new tormerix.sam_button();
            cmd_imprimir = new tormerix.sam_button();
            txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            label1 = new System.Windows.Forms.Label();
            txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            C1Label13 = new C1.Win.C1Input.C1Label();
            ((System.ComponentModel.ISupportInitialize)txt_fecha2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)combo_impresora).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_sucursal_desc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_sucursal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_cliente_nombre).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_cliente).BeginInit();
            ((System.ComponentModel.ISupportInitialize)C1Label13).BeginInit();
            SuspendLayout();
            //
            // Label8
            //
            Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label8.Location = new System.Drawing.Point(12, 59);
            Label8.Margin = new System.Windows.Forms.Padding(2);
            Label8.Name = "Label8";
            Label8.Size = new System.Drawing.Size(92, 20);
            Label8.TabIndex = 355;
            Label8.Text = "Sucursal:";
            Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // loadcircle
            //
            loadcircle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            loadcircle.Location = new System.Drawing.Point(428, 5);
            loadcircle.Margin = new System.Windows.Forms.Padding(2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new System.Drawing.Size(72, 64);
            loadcircle.TabIndex = 353;
            loadcircle.TabStop = false;
            //
            // Label6
            //
            Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label6.Location = new System.Drawing.Point(12, 85);
            Label6.Margin = new System.Windows.Forms.Padding(2);
            Label6.Name = "Label6";
            Label6.Size = new System.Drawing.Size(92, 20);
            Label6.TabIndex = 351;
            Label6.Text = "Fecha de corte:";
            Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txt_fecha2
            //
            txt_fecha2.AutoSize = false;
            txt_fecha2.BackColor = System.Drawing.Color.White;
            txt_fecha2.Calendar.DayNameLength = 1;
            txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            txt_fecha2.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)218;
            txt_fecha2.EditMask = "##/##/####";
            txt_fecha2.ExitOnLastChar = true;
            txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_fecha2.FormatType = (C1.Win.C1Input.FormatTypeEnum)18;
            txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_fecha2.Location = new System.Drawing.Point(110, 85);
            txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            txt_fecha2.Name = "txt_fecha2";
            txt_fecha2.Size = new System.Drawing.Size(91, 20);
            txt_fecha2.TabIndex = 2;
            txt_fecha2.Tag = null;
            txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            //
            // combo_impresora
            //
            combo_impresora.AllowColMove = false;
            combo_impresora.AutoCompletion = true;
            combo_impresora.AutoDropDown = true;
            combo_impresora.AutoSize = false;
            combo_impresora.Caption = "";
            combo_impresora.CaptionHeight = 17;
            combo_impresora.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            combo_impresora.ColumnCaptionHeight = 17;
            combo_impresora.ColumnFooterHeight = 17;
            combo_impresora.ColumnHeaders = false;
            combo_impresora.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            combo_impresora.ContentHeight = 14;
            combo_impresora.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_impresora.DeadAreaBackColor = System.Drawing.Color.Empty;
            combo_impresora.EditorBackColor = System.Drawing.Color.White;
            combo_impresora.ExtendRightColumn = true;
            combo_impresora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            combo_impresora.Images.Add((System.Drawing.Image)resources.GetObject("combo_impresora.Images"));
            combo_impresora.LimitToList = true;
            combo_impresora.Location = new System.Drawing.Point(110, 130);
            combo_impresora.Margin = new System.Windows.Forms.Padding(2);
            combo_impresora.MatchEntryTimeout = 2000L;
            combo_impresora.MaxDropDownItems = 10;
            combo_impresora.MaxLength = 32767;
            combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            combo_impresora.Name = "combo_impresora";
            combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            combo_impresora.Size = new System.Drawing.Size(297, 20);
            combo_impresora.SuperBack = true;
            combo_impresora.TabIndex = 3;
            combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            //
            // Label4
            //
            Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label4.Location = new System.Drawing.Point(12, 130);
            Label4.Margin = new System.Windows.Forms.Padding(2);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(92, 20);
            Label4.TabIndex = 350;
            Label4.Text = "Impresora:";
            Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // cmd_cancelar
            //
            cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cmd_cancelar.ImageIcon = (tormerix.SamIcon)10;
            cmd_cancelar.Text = "Cancelar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Location = new System.Drawing.Point(288, 169);
            cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            cmd_cancelar.TabIndex = 9;
            cmd_cancelar.Click += new System.EventHandler(cmd_cancelar_Click);
            //
            // cmd_imprimir
            //
            cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            cmd_imprimir.ImageIcon = (tormerix.SamIcon)45;
            cmd_imprimir.Text = "Imprimir";
            cmd_imprimir.ShortCut = "F10";
            cmd_imprimir.Location = new System.Drawing.Point(99, 169);
            cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            cmd_imprimir.Name = "cmd_imprimir";
            cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            cmd_imprimir.TabIndex = 8;
            cmd_imprimir.Click += new System.EventHandler(cmd_imprimir_Click);
            //
            // txt_sucursal_desc
            //
            txt_sucursal_desc.AcceptsEscape = false;
            txt_sucursal_desc.AutoSize = false;
            txt_sucursal_desc.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_sucursal_desc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_sucursal_desc.DateTimeInput = false;
            txt_sucursal_desc.DisabledForeColor = System.Drawing.Color.Black;
            txt_sucursal_desc.Enabled = false;
            txt_sucursal_desc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_sucursal_desc.Location = new System.Drawing.Point(153, 59);
            txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            txt_sucursal_desc.MaxLength = 240;
            txt_sucursal_desc.Name = "txt_sucursal_desc";
            txt_sucursal_desc.NumericInput = false;
            txt_sucursal_desc.ReadOnly = true;
            txt_sucursal_desc.Size = new System.Drawing.Size(213, 20);
            txt_sucursal_desc.TabIndex = 425;
            txt_sucursal_desc.TabStop = false;
            txt_sucursal_desc.Tag = null;
            txt_sucursal_desc.TextDetached = true;
            txt_sucursal_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_sucursal_desc.WordWrap = false;
            //
            // txt_sucursal
            //
            txt_sucursal.AcceptsEscape = false;
            txt_sucursal.AutoSize = false;
            txt_sucursal.BackColor = System.Drawing.Color.White;
            txt_sucursal.CustomFormat = "0";
            txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            txt_sucursal.DisplayFormat.FormatType = (C1.Win.C1Input.FormatTypeEnum)2;
            txt_sucursal.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            txt_sucursal.EditFormat.CustomFormat = "00";
            txt_sucursal.EditFormat.FormatType = (C1.Win.C1Input.FormatTypeEnum)2;
            txt_sucursal.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_sucursal.FormatType = (C1.Win.C1Input.FormatTypeEnum)2;
            txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_sucursal.Location = new System.Drawing.Point(110, 59);
            txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            txt_sucursal.MaxLength = 9;
            txt_sucursal.Name = "txt_sucursal";
            txt_sucursal.NullText = "0";
            txt_sucursal.Size = new System.Drawing.Size(39, 20);
            txt_sucursal.TabIndex = 1;
            txt_sucursal.Tag = null;
            txt_sucursal.Value = 0m;
            txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_sucursal_KeyDown);
            txt_sucursal.Validated += new System.EventHandler(txt_sucursal_Validated);
            //
            // label1
            //
            label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(12, 35);
            label1.Margin = new System.Windows.Forms.Padding(2);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(92, 20);
            label1.TabIndex = 429;
            label1.Text = "Cliente:";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // txt_cliente_nombre
            //
            txt_cliente_nombre.AcceptsEscape = false;
            txt_cliente_nombre.AutoSize = false;
            txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_cliente_nombre.DateTimeInput = false;
            txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
            txt_cliente_nombre.Enabled = false;
            txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_cliente_nombre.Location = new System.Drawing.Point(169, 35);
            txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(2);
            txt_cliente_nombre.MaxLength = 240;
            txt_cliente_nombre.Name = "txt_cliente_nombre";
            txt_cliente_nombre.NumericInput = false;
            txt_cliente_nombre.ReadOnly = true;
            txt_cliente_nombre.Size = new System.Drawing.Size(305, 20);
            txt_cliente_nombre.TabIndex = 438;
            txt_cliente_nombre.TabStop = false;
            txt_cliente_nombre.Tag = null;
            txt_cliente_nombre.TextDetached = true;
            txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_cliente_nombre.WordWrap = false;
            //
            // txt_cliente
            //
            txt_cliente.AcceptsEscape = false;
            txt_cliente.AutoSize = false;
            txt_cliente.BackColor = System.Drawing.Color.White;
            txt_cliente.CustomFormat = "0";
            txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            txt_cliente.DisplayFormat.CustomFormat = "0";
            txt_cliente.DisplayFormat.FormatType = (C1.Win.C1Input.FormatTypeEnum)2;
            txt_cliente.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            txt_cliente.EditFormat.CustomFormat = "#########";
            txt_cliente.EditFormat.FormatType = (C1.Win.C1Input.FormatTypeEnum)2;
            txt_cliente.EditFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)216;
            txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_cliente.FormatType = (C1.Win.C1Input.FormatTypeEnum)2;
            txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            txt_cliente.Location = new System.Drawing.Point(110, 35);
            txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            txt_cliente.MaxLength = 9;
            txt_cliente.Name = "txt_cliente";
            txt_cliente.NullText = "0";
            txt_cliente.Size = new System.Drawing.Size(55, 20);
            txt_cliente.TabIndex = 0;
            txt_cliente.Tag = null;
            txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txt_cliente.Value = 0m;
            txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_cliente_KeyDown);
            txt_cliente.Validated += new System.EventHandler(txt_cliente_Validated);
            //
            // C1Label13
            //
            C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            C1Label13.Location = new System.Drawing.Point(192, 3);
            C1Label13.Margin = new System.Windows.Forms.Padding(1);
            C1Label13.Name = "C1Label13";
            C1Label13.Size = new System.Drawing.Size(308, 24);
            C1Label13.TabIndex = 441;
            C1Label13.Tag = null;
            C1Label13.Text = ".: Cartera de devoluciones (N/C) :.";
            C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            C1Label13.TextDetached = true;
            //
            // cxc_rep_cartera_devs
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cmd_cancelar;
            ClientSize = new System.Drawing.Size(500, 209);
            Controls.Add(C1Label13);
            Controls.Add(loadcircle);
            Controls.Add(txt_cliente_nombre);
            Controls.Add(txt_cliente);
            Controls.Add(label1);
            Controls.Add(txt_sucursal_desc);
            Controls.Add(txt_sucursal);
            Controls.Add(Label8);
            Controls.Add(Label6);
            Controls.Add(txt_fecha2);
            Controls.Add(combo_impresora);
            Controls.Add(Label4);
            Controls.Add(cmd_cancelar);
            Controls.Add(cmd_imprimir);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "cxc_rep_cartera_devs";
            Text = "Clientes: Cartera devoluciones (N/C)";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(fact_rep_xvend_resfacts_FormClosed);
            Load += new System.EventHandler(fact_rep_xvend_resfacts_Load);
            Shown += new System.EventHandler(fact_rep_xvend_resfacts_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(fact_rep_xvend_resfacts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)txt_fecha2).EndInit();
            ((System.ComponentModel.ISupportInitialize)combo_impresora).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_sucursal_desc).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_sucursal).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_cliente_nombre).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_cliente).EndInit();
            ((System.ComponentModel.ISupportInitialize)C1Label13).EndInit();
            ResumeLayout(false);
        }
    }
}
