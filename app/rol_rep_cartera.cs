/*
 * Collects filters for an employee portfolio report (status, branch, employee, cut-off date and
 * printer) and sends them to a report service for printing. When the form is shown, a server call
 * returns startup data: the branch table is kept in dt_sucursales and the printer list is filled,
 * then the status list is built. The branch and employee fields turn a typed number into a
 * description, either through an F5 picker or when the field is validated. Each field's Tag stores
 * the last resolved number so an unchanged value is not looked up again. Printing turns the
 * filters into a query string, adds caption parameters and prints to the chosen printer while
 * every top-level control is disabled.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1List;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    public class rol_rep_cartera : System.Windows.Forms.Form
    {
        /// <summary>
        /// Branch rows from the startup response, used both by the F5 branch picker and by the
        /// branch search on validation.
        /// </summary>
        private DataTable dt_sucursales;

        /// <summary>
        /// Helper used for the server call, report building and printing, branch and employee
        /// lookups, and error messages.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        #region " Windows Form Designer generated code "

        /// <summary>
        /// Only builds the controls. Data loading waits for the Shown event.
        /// </summary>
        public rol_rep_cartera()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer component container only when disposing is true. The base class
        /// handles everything else.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        internal System.Windows.Forms.Label Label8;
        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Label Label6;
        /// <summary>
        /// Cut-off date. The Shown handler sets its Value and Tag to today.
        /// </summary>
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal tormerix.sam_button cmd_cancelar;

        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        /// <summary>
        /// Branch number. Its Tag holds the last branch resolved, which the Validated handler
        /// compares against.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1TextBox txt_empleado_nombre;
        /// <summary>
        /// Employee number. Load sets its Tag to 0, and the F5 and Validated handlers keep it equal
        /// to the last resolved number.
        /// </summary>
        internal C1.Win.C1Input.C1NumericEdit txt_empleado;
        internal C1.Win.C1List.C1Combo combo_tiporeporte;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1Input.C1Label C1Label13;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rol_rep_cartera));
            this.Label8 = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.Label6 = new System.Windows.Forms.Label();
            this.txt_fecha2 = new C1.Win.C1Input.C1DateEdit();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.txt_sucursal_desc = new C1.Win.C1Input.C1TextBox();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_empleado_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_empleado = new C1.Win.C1Input.C1NumericEdit();
            this.combo_tiporeporte = new C1.Win.C1List.C1Combo();
            this.label3 = new System.Windows.Forms.Label();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tiporeporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            this.SuspendLayout();
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(12, 35);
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
            this.loadcircle.Location = new System.Drawing.Point(429, 2);
            this.loadcircle.Margin = new System.Windows.Forms.Padding(2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(72, 64);
            this.loadcircle.TabIndex = 353;
            this.loadcircle.TabStop = false;
            // 
            // Label6
            // 
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label6.Location = new System.Drawing.Point(12, 83);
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
            this.txt_fecha2.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha2.EditMask = "##/##/####";
            this.txt_fecha2.ExitOnLastChar = true;
            this.txt_fecha2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txt_fecha2.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha2.Location = new System.Drawing.Point(110, 83);
            this.txt_fecha2.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha2.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha2.Name = "txt_fecha2";
            this.txt_fecha2.Size = new System.Drawing.Size(91, 20);
            this.txt_fecha2.TabIndex = 3;
            this.txt_fecha2.Tag = null;
            this.txt_fecha2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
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
            this.txt_sucursal_desc.Location = new System.Drawing.Point(152, 35);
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
            this.txt_sucursal.Location = new System.Drawing.Point(110, 35);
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
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 59);
            this.label1.Margin = new System.Windows.Forms.Padding(2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 20);
            this.label1.TabIndex = 429;
            this.label1.Text = "Empleado:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_empleado_nombre
            // 
            this.txt_empleado_nombre.AcceptsEscape = false;
            this.txt_empleado_nombre.AutoSize = false;
            this.txt_empleado_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_empleado_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_empleado_nombre.DateTimeInput = false;
            this.txt_empleado_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_empleado_nombre.Enabled = false;
            this.txt_empleado_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_empleado_nombre.Location = new System.Drawing.Point(168, 59);
            this.txt_empleado_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_empleado_nombre.MaxLength = 240;
            this.txt_empleado_nombre.Name = "txt_empleado_nombre";
            this.txt_empleado_nombre.NumericInput = false;
            this.txt_empleado_nombre.ReadOnly = true;
            this.txt_empleado_nombre.Size = new System.Drawing.Size(305, 20);
            this.txt_empleado_nombre.TabIndex = 438;
            this.txt_empleado_nombre.TabStop = false;
            this.txt_empleado_nombre.Tag = null;
            this.txt_empleado_nombre.TextDetached = true;
            this.txt_empleado_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_empleado_nombre.WordWrap = false;
            // 
            // txt_empleado
            // 
            this.txt_empleado.AcceptsEscape = false;
            this.txt_empleado.AutoSize = false;
            this.txt_empleado.BackColor = System.Drawing.Color.White;
            this.txt_empleado.CustomFormat = "0";
            this.txt_empleado.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_empleado.DisplayFormat.CustomFormat = "0";
            this.txt_empleado.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empleado.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_empleado.EditFormat.CustomFormat = "#########";
            this.txt_empleado.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empleado.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_empleado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_empleado.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_empleado.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_empleado.Location = new System.Drawing.Point(110, 59);
            this.txt_empleado.Margin = new System.Windows.Forms.Padding(2);
            this.txt_empleado.MaxLength = 9;
            this.txt_empleado.Name = "txt_empleado";
            this.txt_empleado.NullText = "0";
            this.txt_empleado.Size = new System.Drawing.Size(55, 20);
            this.txt_empleado.TabIndex = 2;
            this.txt_empleado.Tag = null;
            this.txt_empleado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_empleado.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_empleado.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_empleado.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_empleado.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_empleado_KeyDown);
            this.txt_empleado.Validated += new System.EventHandler(this.txt_empleado_Validated);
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
            this.combo_tiporeporte.Size = new System.Drawing.Size(130, 20);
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
            this.label3.Text = "Estado:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(265, 2);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(1);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(235, 24);
            this.C1Label13.TabIndex = 441;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = ".: Cartera de empleados :.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.C1Label13.TextDetached = true;
            // 
            // rol_rep_cartera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(500, 209);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.combo_tiporeporte);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_empleado_nombre);
            this.Controls.Add(this.txt_empleado);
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
            this.Name = "rol_rep_cartera";
            this.Text = "Nómina: Cartera de empleados";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_rep_xvend_resfacts_FormClosed);
            this.Load += new System.EventHandler(this.fact_rep_xvend_resfacts_Load);
            this.Shown += new System.EventHandler(this.fact_rep_xvend_resfacts_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fact_rep_xvend_resfacts_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal_desc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_empleado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_tiporeporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion " Windows Form Designer generated code "

        private void fact_rep_xvend_resfacts_Load(System.Object sender, System.EventArgs e)
        {
            // Restores the position saved on close. The designer position is the default when
            // nothing is stored.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
            // The spinner is stopped here and started only inside the print handler, so it shows
            // only while a print runs.
            loadcircle.Stop();
            // Tag holds the last resolved employee number. Starting it at 0 matches the initial
            // Value of 0, so leaving the field untouched triggers no search.
            txt_empleado.Tag = 0;
        }

        private void fact_rep_xvend_resfacts_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Saved under the form's Name with the same keys Load reads, so the next opening
            // restores this position.
            sam3_core.SaveSettingUsrInt(Name, "left", Left);
            sam3_core.SaveSettingUsrInt(Name, "top", Top);
        }

        private void fact_rep_xvend_resfacts_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so these shortcuts reach the form before the
            // focused control. Only unmodified Escape and F10 are acted on, and every other key
            // passes through untouched.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Shift && !e.Control)
            {
                // While either list is dropped down, Escape is left to close the list instead of
                // closing the form.
                if (!combo_tiporeporte.DroppedDown && !combo_impresora.DroppedDown)
                {
                    // Suppressing the key stops the focused control from also processing the
                    // Escape.
                    e.SuppressKeyPress = true; e.Handled = true;
                    cmd_cancelar.PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F10 && !e.Alt && !e.Shift && !e.Control)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                // Routing through the button makes F10 run the same handler as a mouse click.
                cmd_imprimir.PerformClick();
            }
        }

        private async void fact_rep_xvend_resfacts_Shown(System.Object sender, System.EventArgs e)
        {
            // Tag keeps the default cut-off date that the field starts with.
            txt_fecha2.Value = DateTime.Now.Date; txt_fecha2.Tag = DateTime.Now.Date;

            // Awaited inside an async void handler, so the form is already visible and responsive
            // while the startup data loads.
            mod_apiresp data = await clscom.Api_Get("srv_cxc", "cxc_rep_clientes_init", "", true);
            if (data.valido)
            {
                // The response content is read as a JSON object. Its mant_sucursales member is
                // re-serialized and then parsed again as a DataTable.
                var objInit = JsonConvert.DeserializeObject<JObject>(data.content);
                // dt_sucursales is set only here. Until the init call succeeds it is null, and the
                // branch lookup and search below receive that null.
                this.dt_sucursales = JsonConvert.DeserializeObject<DataTable>(objInit["mant_sucursales"].ToString());
                clscom.App_CargarImpresoras(combo_impresora);
            }
            // This runs even when the init call fails, so the status list is always filled. The
            // branch table and the printer list stay empty in that case.
            CargarListas();
        }

        /// <summary>
        /// Builds the status list with one row. In AddItem mode the semicolon splits the text into
        /// the label column and the code column that printing sends as tiporep.
        /// </summary>
        private void CargarListas()
        {
            // Clearing first means a repeated call replaces the row instead of adding a duplicate.
            combo_tiporeporte.ClearItems();
            combo_tiporeporte.AddItem("TODOS;");

            combo_tiporeporte.Splits[0].DisplayColumns[0].Width = 120;
            // Column 1 is the code column and is hidden, so only the label shows.
            combo_tiporeporte.Splits[0].DisplayColumns[1].Visible = false;
            // Selecting row 0 gives the print handler a row to read the status code from.
            combo_tiporeporte.SelectedIndex = 0;
        }

        private void cmd_cancelar_Click(System.Object sender, System.EventArgs e)
        {
            // The same button is the form's CancelButton with DialogResult Cancel, so Escape and
            // this click both end here.
            Close();
        }

        private void cmd_imprimir_Click(System.Object sender, System.EventArgs e)
        {
            // Every top-level control, including both buttons, is disabled for the duration, so a
            // second print cannot start meanwhile. Re-enabling sits after the catch, so controls
            // come back even when printing fails.
            enablecontrols(false);
            loadcircle.Start();
            try
            {
                DateTime fecha2 = Mycls.todate(txt_fecha2.Value);
                // The status code comes from the hidden column 1 of the selected row, not from the
                // visible label.
                string p_tiporep = combo_tiporeporte.Columns[1].CellValue(combo_tiporeporte.SelectedIndex).ToString();
                int suc = Mycls.toint(txt_sucursal.Value);
                long empleado = Mycls.tolng(txt_empleado.Value);

                string repid = "rol_reps_cartera";
                // Zero for branch or employee is sent as "suc=0" or "empleado=0". The date goes as
                // yyyy-MM-dd, while the caption below shows it as dd/MM/yyyy.
                string rep_param = "tiporep=" + p_tiporep + "&empleado=" + empleado.ToString() + "&suc=" + suc.ToString();
                rep_param += "&fecha2=" + fecha2.ToString("yyyy-MM-dd");
                // Report_Init is called before the caption parameters are added and before
                // printing, and this handler keeps that order.
                clscom.Report_Init("srv_rol", repid, rep_param, "tmp_cxc_cartera");

                clscom.Report_Addparam("periodo", " AL " + fecha2.ToString("dd/MM/yyyy"));
                // The branch and employee captions are added only when a specific one was chosen
                // (value > 0).
                if (suc > 0) { clscom.Report_Addparam("sucursal", txt_sucursal_desc.Text); }

                // The employee caption is the name filled by the F5 picker or by the search in
                // txt_empleado_Validated.
                if(empleado > 0) { clscom.Report_Addparam("empleado", txt_empleado_nombre.Text); }

                // Column 0 of the printer list is passed as the printer name.
                clscom.Report_PrintExt2(combo_impresora.Columns[0].CellValue(combo_impresora.SelectedIndex).ToString(), "", true, true);
            }
            catch (Exception ex)
            {
                // The error is shown but not rethrown, so execution continues to the spinner stop
                // and re-enabling below.
                clscom.msgerror_ex(ex, "", "");
            }

            loadcircle.Stop();
            enablecontrols(true);
        }

        private void enablecontrols(bool value)
        {
            // Only the form's direct children are walked. Each is cast to Control to set Enabled.
            foreach ( var ctrl in Controls ) { ((Control)ctrl).Enabled = value; }
        }

        private void EventoSimple_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Shared key handler for the status, date and printer fields. The F5 handlers below
            // fall back to the same call for every other key.
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void txt_fecha1_Validated(System.Object sender, System.EventArgs e)
        {
        }

        private void txt_sucursal_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // F5 with no modifiers opens the branch picker over dt_sucursales. Any other key goes
            // to the shared handler.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)
            {
                e.SuppressKeyPress = true; e.Handled = true;
                SamServer.mod_mant_sucursales_mini dt_rows = clscom.Lista_SucursalesDT(dt_sucursales);
                // Only a result with encontrado equal to 1 fills the field. Any other value leaves
                // the branch as it was.
                if (dt_rows.encontrado == 1)
                {
                    // Tag is set to the same number as Value, so the Validated that follows the
                    // TAB sees no change and skips the search.
                    txt_sucursal.Tag = dt_rows.suc_numero; txt_sucursal.Value = dt_rows.suc_numero;
                    txt_sucursal_desc.Text = dt_rows.suc_descripcion;
                    // The simulated TAB moves focus on to the next field after a pick.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        private void txt_sucursal_Validated(System.Object sender, System.EventArgs e)
        {
            // Tag holds the branch number last resolved. The search runs only when the typed value
            // differs, so tabbing through an unchanged field does not search again.
            if (Mycls.toint(txt_sucursal.Tag) != Mycls.toint(txt_sucursal.Value))
            {
                SamServer.mod_mant_sucursales_mini dt_rows = clscom.Search_SucursalDT(this.dt_sucursales, txt_sucursal.Value, false);
                 // The search's returned number replaces both Value and Tag, so the field shows
                 // the resolved branch number rather than the typed text.
                 txt_sucursal.Tag = dt_rows.suc_numero; txt_sucursal.Value = dt_rows.suc_numero;
                txt_sucursal_desc.Text = dt_rows.suc_descripcion;
            }
        }

        private void txt_empleado_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 opens the employee picker only when the field is not ReadOnly. Otherwise, and for
            // other keys, the shared handler runs.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_empleado.ReadOnly)
            {
                e.Handled = true; e.SuppressKeyPress = true;
                SamServer.mod_rol_empleados_mini row = clscom.Lista_Empleados(false, false, 0);
                // As with branches, only encontrado equal to 1 changes the field.
                if (row.encontrado == 1)
                {
                    // Tag is set along with Value so the Validated triggered by the TAB below does
                    // not look the employee up a second time.
                    txt_empleado.Value = row.empl_numero;
                    txt_empleado.Tag = row.empl_numero;
                    txt_empleado_nombre.Text = row.empl_nombre_comp;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        private async void txt_empleado_Validated(object sender, EventArgs e)
        {
            // Searches only when the number changed since the last lookup.
            if (Mycls.tolng(txt_empleado.Tag) != Mycls.tolng(txt_empleado.Value))
            {
                // The awaited search's number overwrites Value, so a typed number is replaced by
                // whatever employee number the search resolves.
                SamServer.mod_rol_empleados_mini row = await clscom.Search_Empleado(txt_empleado.Value, false, false, 0, true);
                txt_empleado.Value = row.empl_numero;
                txt_empleado_nombre.Text = row.empl_nombre_comp;
            }
            // Tag is refreshed after the await, so the next validation compares against the
            // resolved number.
            txt_empleado.Tag = Mycls.tolng(txt_empleado.Value);
        }
    }
}
