/*
 * Collects a report type, customer, branch, cutoff date and printer, then prints one customer's
 * receivables report through the shared clscom helper. Shown loads the branch table and the
 * printer list from a server init call and fills the report types. F5 in the customer and branch
 * number fields opens a picker, and Validated resolves a typed number; both keep the last accepted
 * number in the field's Tag. On print, the form builds a query string and report parameters and
 * sends the report to the chosen printer. Window position is saved per user on close and restored
 * on load.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Report form for one customer's receivables. Customer 0 and branch 0 mean no filter: the
    /// query still sends them, but their labels are left off the printout.
    /// </summary>
    public class cxc_rep_cartera_indiv : Form
    {
        /// <summary>
        /// Branch table parsed from the init response. The F5 picker and the Validated search on
        /// txt_sucursal both read it, so it is null until Shown's init call succeeds.
        /// </summary>
        DataTable dt_sucursales;
        /// <summary>
        /// One helper instance serves every handler: API calls, lookups, printer loading and report
        /// building. In cmd_imprimir_Click the report calls run on this same instance in the order
        /// Report_Init, Report_Addparam, Report_PrintExt2.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();
        private IContainer components;
        internal Label Label8;
        /// <summary>
        /// Spinner that runs only while cmd_imprimir_Click is printing.
        /// </summary>
        internal tormerix.sam_spinner loadcircle;
        internal Label Label6;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal Label Label4;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal Label label1;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        /// <summary>
        /// Two columns per row: column 0 is the visible text and column 1 is the hidden code that
        /// cmd_imprimir_Click reads.
        /// </summary>
        internal C1.Win.C1List.C1Combo combo_tiporeporte;
        internal Label label3;
        internal C1.Win.C1Input.C1Label C1Label13;

        /// <summary>
        /// Only builds the controls. Data is loaded later, in the Shown handler.
        /// </summary>
        public cxc_rep_cartera_indiv()
        {
            this.InitializeComponent();
        }

        private void fact_rep_xvend_resfacts_Load(object sender, EventArgs e)
        {
            // Saved positions are stored per user under this form's Name, and the current Left/Top
            // are used when nothing has been saved yet.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
            // The spinner is stopped here so it stays idle until a print starts it.
            loadcircle.Stop();
        }

        /// <summary>
        /// Saves under the same Name and keys that Load reads, so the next time the form opens it
        /// reappears at this position.
        /// </summary>
        private void fact_rep_xvend_resfacts_FormClosed(object sender, FormClosedEventArgs e)
        {
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }

        /// <summary>
        /// KeyPreview is true in InitializeComponent, so the form sees these keys before the
        /// focused control. Only unmodified Escape and F10 are caught, and both are suppressed so
        /// the focused control does not also act on them.
        /// </summary>
        private void fact_rep_xvend_resfacts_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape only closes the form when no combo list is open, so it closes a dropped-down
            // list first instead of the window.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (!combo_tiporeporte.DroppedDown && !combo_impresora.DroppedDown)
                {
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                cmd_imprimir.PerformClick();
            }
        }

        private async void fact_rep_xvend_resfacts_Shown(object sender, EventArgs e)
        {
            // Tag holds the last accepted value, the same convention the Validated handlers use to
            // skip a lookup when nothing changed.
            txt_fecha2.Value = (DateTime.Now.Date);
            txt_fecha2.Tag = (DateTime.Now.Date);

            // The result exposes valido and content. When it succeeds, content is JSON whose
            // mant_sucursales member becomes the branch DataTable.
            var apiRes = await this.clscom.Api_Get("srv_cxc", "cxc_rep_clientes_init");
            if (apiRes.valido)
            {
                JObject result = JsonConvert.DeserializeObject<JObject>(apiRes.content);
                // dt_sucursales is filled only when the init call succeeds. If it fails, the
                // branch lookups below get a null table.
                dt_sucursales = JsonConvert.DeserializeObject<DataTable>(result["mant_sucursales"].ToString());
                // Printers are loaded only on a successful init. Otherwise combo_impresora stays
                // empty, SelectedIndex can be -1, and printing falls into the catch.
                clscom.App_CargarImpresoras(combo_impresora);
            }
            // This runs whether or not the init call succeeded, so a report type is always
            // preselected.
            CargarListas();
        }

        /// <summary>
        /// ClearItems runs first so that calling this again does not duplicate rows. Each
        /// "text;code" item fills both columns, column 0 is 120 px wide, column 1 is hidden, and
        /// index 0 selects VENCIDA.
        /// </summary>
        private void CargarListas()
        {
            combo_tiporeporte.ClearItems();
            combo_tiporeporte.AddItem("VENCIDA;VENCIDAS");
            combo_tiporeporte.AddItem("POR VENCER;POR VENCER");
            combo_tiporeporte.AddItem("SALDOS;SALDOS");
            combo_tiporeporte.Splits[0].DisplayColumns[0].Width = 120;
            combo_tiporeporte.Splits[0].DisplayColumns[1].Visible = false;
            combo_tiporeporte.SelectedIndex = (0);
        }

        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Printing runs synchronously. All top-level controls are disabled and the spinner runs
        /// until it finishes or throws.
        /// </summary>
        private void cmd_imprimir_Click(object sender, EventArgs e)
        {
            enablecontrols(false);
            loadcircle.Start();
            try
            {
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                // Column 1 holds the hidden code after the ';' in each item from CargarListas. The
                // code is sent to the server and compared below, so it must stay "VENCIDAS", "POR
                // VENCER" or "SALDOS" even if the visible text changes.
                string tipo = (combo_tiporeporte.Columns[1].CellValue(combo_tiporeporte.SelectedIndex)).ToString();
                int sucnum = Mycls.toint(txt_sucursal.Value);
                long cliente = Mycls.tolng(txt_cliente.Value);
                string repid = "cxc_reps_cartera_indiv";
                string labelvenc = "";
                // The label goes to the opposite bucket from the chosen type: overdue prints "POR
                // VENCER" and coming due prints "VENCIDO". SALDOS gets no label at all.
                if (tipo == "VENCIDAS")
                {
                    labelvenc = "POR VENCER";
                }
                else if (tipo == "POR VENCER")
                {
                    labelvenc = "VENCIDO";
                }
                // The server gets the date as yyyy-MM-dd whatever the display format is, e.g.
                // 31/05/2024 on screen is sent as fecha2=2024-05-31.
                string myvar = "tiporep=" + tipo + "&cliente=" + cliente.ToString() + "&suc=" + sucnum.ToString() + "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                clscom.Report_Init("srv_cxc", repid, myvar, "tmp_cxc_cartera");
                // With the same cutoff, periodo becomes " AL 31/05/2024", leading space included.
                clscom.Report_Addparam("periodo", " AL " + fecha2.ToString("dd/MM/yyyy"));
                if (sucnum > 0)
                {
                    clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text);
                }
                if (cliente > 0)
                {
                    clscom.Report_Addparam("cliente", txt_cliente_nombre.Text);
                }
                // Only these two types add labelvenc, so with SALDOS the report never receives
                // that parameter.
                if (tipo == "VENCIDAS" || tipo == "POR VENCER")
                {
                    clscom.Report_Addparam("labelvenc", labelvenc);
                }
                // The printer passed is the column 0 text of the selected printer row.
                clscom.Report_PrintExt2((combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex)).ToString());

            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            // These run after the catch, so the controls are enabled again and the spinner stops
            // even when printing throws.
            loadcircle.Stop();
            enablecontrols(true);
        }

        /// <summary>
        /// The form has no nested containers, so this top-level walk reaches every input, both
        /// buttons, the labels and the spinner.
        /// </summary>
        private void enablecontrols(bool value)
        {
            // This walks only the form's top-level Controls, so it also enables txt_sucursal_desc
            // and txt_cliente_nombre, which the designer creates disabled.
            foreach (Control c in this.Controls)
            {
                Control myctr = c;
                myctr.Enabled = (value);
            }
        }

        /// <summary>
        /// Shared KeyDown for the report type, date and printer fields. Every key is handed to
        /// sam3_core with the same true flag that txt_sucursal uses.
        /// </summary>
        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_fecha1_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unmodified F5 opens the branch list over dt_sucursales. Only encontrado == 1 changes the
        /// field, so cancelling the picker leaves the number, Tag and description as they were.
        /// </summary>
        private void txt_sucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_mant_sucursales_mini myres;
                myres = clscom.Lista_SucursalesDT(dt_sucursales);
                if (myres.encontrado == 1)
                {
                    txt_sucursal.Tag = (myres.suc_numero);
                    txt_sucursal.Value = (myres.suc_numero);
                    txt_sucursal_desc.Text = (myres.suc_descripcion);
                    // Tab moves past the field after a pick from the list. Tag is already set, so
                    // Validated finds no change and does not search again.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                // Every key other than unmodified F5 goes through the same shared handler as the
                // simple fields.
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        private void txt_sucursal_Validated(object sender, EventArgs e)
        {
            // The lookup runs only when the typed number differs from Tag. Tag and Value are then
            // both set from the result, so leaving the field again does not repeat the search.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                SamServer.mod_mant_sucursales_mini myres;
                // Value and description are overwritten with whatever the search returns, so the
                // field shows the resolved branch rather than the raw typed number.
                myres = clscom.Search_SucursalDT(dt_sucursales, txt_sucursal.Value, false);
                txt_sucursal.Tag = (myres.suc_numero);
                txt_sucursal.Value = (myres.suc_numero);
                txt_sucursal_desc.Text = (myres.suc_descripcion);
            }
        }

        /// <summary>
        /// Unlike the branch field, F5 also requires txt_cliente to be enabled, and the client list
        /// is fetched without a local table.
        /// </summary>
        private void txt_cliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && txt_cliente.Enabled)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                SamServer.mod_cxc_clientes_mini myres;
                myres = clscom.Lista_Clientes();
                if (myres.encontrado == 1)
                {
                    txt_cliente.Tag = (myres.cliente_num);
                    txt_cliente.Value = (myres.cliente_num);
                    txt_cliente_nombre.Text = (myres.cliente_nombre);
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                // Other keys go to KeysProcessEventSoloEnter with only the key args, not the
                // shared KeysProcessEvent used by the other fields.
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private async void txt_cliente_Validated(object sender, EventArgs e)
        {
            // Compared as long because the customer number is read with tolng, matching how
            // cmd_imprimir_Click reads it.
            if (Mycls.tolng(txt_cliente.Tag) != Mycls.tolng(txt_cliente.Value))
            {
                SamServer.mod_cxc_clientes_mini myres;
                // The handler is async void, so focus can move on before the name arrives.
                // Printing during that gap uses the previous Tag and name.
                myres = await clscom.Search_Cliente(txt_cliente.Value,true);
                txt_cliente.Tag = (myres.cliente_num);
                txt_cliente.Value = (myres.cliente_num);
                txt_cliente_nombre.Text = (myres.cliente_nombre);
            }
        }

        /// <summary>
        /// The components container is disposed only on an explicit Dispose(true), then the base
        /// Form releases its own resources.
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
        /// Builds and wires all controls. Tab order is report type 0, customer 1, branch 2, date 4,
        /// printer 5, Imprimir 8, Cancelar 9. The two description boxes are disabled, read-only and
        /// skipped by Tab. CancelButton is cmd_cancelar, KeyPreview is on, and Load, Shown,
        /// FormClosed and KeyDown are hooked to this form's handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_rep_cartera_indiv));
            this.Label8 = new Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label6 = new Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new Label();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.combo_tiporeporte = new C1.Win.C1List.C1Combo();
            this.label3 = new Label();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tiporeporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            this.SuspendLayout();
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(12, 59);
            this.Label8.Margin = new System.Windows.Forms.Padding(2);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(92, 20);
            this.Label8.TabIndex = 355;
            this.Label8.Text = "Sucursal:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(428, 5);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.TabIndex = 353;
            this.loadcircle.TabStop = false;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(12, 85);
            this.Label6.Margin = new System.Windows.Forms.Padding(2);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(92, 20);
            this.Label6.TabIndex = 351;
            this.Label6.Text = "Fecha de corte:";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_fecha2
            // 
            this.txt_fecha2.AutoSize = false;
            this.txt_fecha2.BackColor = System.Drawing.Color.White;
            this.txt_fecha2.Calendar.DayNameLength = 1;
            this.txt_fecha2.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.CustomFormat | C1.Win.C1Input.FormatInfoInheritFlags.FormatType) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DateTimeSynthetic) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Classic)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(110, 85);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 4;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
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
            this.combo_impresora.Location = new System.Drawing.Point(110, 130);
            this.combo_impresora.Margin = new System.Windows.Forms.Padding(2);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new System.Drawing.Size(297, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 5;
            this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(12, 130);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(92, 20);
            this.Label4.TabIndex = 350;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(288, 169);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 9;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Location = new System.Drawing.Point(99, 169);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 8;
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
            this.txt_sucursal_desc.Location = new System.Drawing.Point(153, 59);
            this.txt_sucursal_desc.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal_desc.MaxLength = 240;
            this.txt_sucursal_desc.Name = "txt_sucursal_desc";
            this.txt_sucursal_desc.NumericInput = false;
            this.txt_sucursal_desc.ReadOnly = true;
            this.txt_sucursal_desc.Size = new System.Drawing.Size(213, 20);
            this.txt_sucursal_desc.TabIndex = 425;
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
            this.txt_sucursal.BackColor = System.Drawing.Color.White;
            this.txt_sucursal.CustomFormat = "0";
            this.txt_sucursal.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00;00; ";
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.Numeric;
            this.txt_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.DisplayCurrency) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DateTimeSynthetic) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisplayPercent)));
            this.txt_sucursal.EditFormat.CustomFormat = "00";
            this.txt_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.Numeric;
            this.txt_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.EditCurrency) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DateTimeSynthetic) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditPercent)));
            this.txt_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.Numeric;
            this.txt_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_sucursal.Location = new System.Drawing.Point(110, 59);
            this.txt_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_sucursal.MaxLength = 9;
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.Size = new System.Drawing.Size(39, 20);
            this.txt_sucursal.TabIndex = 2;
            this.txt_sucursal.Tag = null;
            this.txt_sucursal.Value = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txt_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_sucursal_KeyDown);
            this.txt_sucursal.Validated += new System.EventHandler(this.txt_sucursal_Validated);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 35);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 20);
            this.label1.TabIndex = 429;
            this.label1.Text = "Cliente:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.txt_cliente_nombre.Location = new System.Drawing.Point(169, 35);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente_nombre.MaxLength = 240;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.ReadOnly = true;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(305, 20);
            this.txt_cliente_nombre.TabIndex = 438;
            this.txt_cliente_nombre.TabStop = false;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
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
            this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.Numeric;
            this.txt_cliente.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.DisplayCurrency) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DateTimeSynthetic) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DisplayPercent)));
            this.txt_cliente.EditFormat.CustomFormat = "#########";
            this.txt_cliente.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.Numeric;
            this.txt_cliente.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.EditCurrency) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DateTimeSynthetic) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EditPercent)));
            this.txt_cliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.Numeric;
            this.txt_cliente.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_cliente.Location = new System.Drawing.Point(110, 35);
            this.txt_cliente.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente.MaxLength = 9;
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.NullText = "0";
            this.txt_cliente.Size = new System.Drawing.Size(55, 20);
            this.txt_cliente.TabIndex = 1;
            this.txt_cliente.Tag = null;
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.Value = (new decimal(new int[] {
            0,
            0,
            0,
            0}));
            this.txt_cliente.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_KeyDown);
            this.txt_cliente.Validated += new System.EventHandler(this.txt_cliente_Validated);
            // 
            // combo_tiporeporte
            // 
            this.combo_tiporeporte.AllowColMove = false;
            this.combo_tiporeporte.AllowSort = false;
            this.combo_tiporeporte.AutoCompletion = true;
            this.combo_tiporeporte.AutoDropDown = true;
            this.combo_tiporeporte.AutoSize = false;
            this.combo_tiporeporte.Caption = "";
            this.combo_tiporeporte.CaptionHeight = 17;
            this.combo_tiporeporte.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_tiporeporte.ColumnCaptionHeight = 17;
            this.combo_tiporeporte.ColumnFooterHeight = 17;
            this.combo_tiporeporte.ColumnHeaders = false;
            this.combo_tiporeporte.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.combo_tiporeporte.ContentHeight = 14;
            this.combo_tiporeporte.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_tiporeporte.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_tiporeporte.EditorBackColor = System.Drawing.Color.White;
            this.combo_tiporeporte.ExtendRightColumn = true;
            this.combo_tiporeporte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_tiporeporte.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_tiporeporte.Images"))));
            this.combo_tiporeporte.LimitToList = true;
            this.combo_tiporeporte.Location = new System.Drawing.Point(110, 11);
            this.combo_tiporeporte.Margin = new System.Windows.Forms.Padding(2);
            this.combo_tiporeporte.MatchEntryTimeout = ((long)(2000));
            this.combo_tiporeporte.MaxDropDownItems = ((short)(10));
            this.combo_tiporeporte.MaxLength = 32767;
            this.combo_tiporeporte.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_tiporeporte.Name = "combo_tiporeporte";
            this.combo_tiporeporte.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_tiporeporte.Size = new System.Drawing.Size(152, 20);
            this.combo_tiporeporte.SuperBack = true;
            this.combo_tiporeporte.TabIndex = 0;
            this.combo_tiporeporte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_tiporeporte.PropBag = resources.GetString("combo_tiporeporte.PropBag");
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 11);
            this.label3.Margin = new System.Windows.Forms.Padding(2);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 20);
            this.label3.TabIndex = 440;
            this.label3.Text = "Tipo de reporte:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(298, 5);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(202, 24);
            this.C1Label13.TabIndex = 441;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Cartera individual :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // cxc_rep_cartera_indiv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(500, 209);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.combo_tiporeporte);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_sucursal_desc);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.txt_fecha2);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_imprimir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cxc_rep_cartera_indiv";
            this.Text = "Clientes: Cartera individual";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_rep_xvend_resfacts_FormClosed);
            this.Load += new System.EventHandler(this.fact_rep_xvend_resfacts_Load);
            this.Shown += new System.EventHandler(this.fact_rep_xvend_resfacts_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_rep_xvend_resfacts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tiporeporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            this.ResumeLayout(false);

        }

    }

}
