/*
 * A modal voiding prompt that shows a transaction's branch, number, date, client and amount in
 * disabled, read-only fields and accepts input only in the reason box. Nothing in this form writes
 * the display fields, so they show whatever values they hold when the dialog opens. On Load the
 * three identifier boxes get a shared style color and the window moves to the position last saved
 * for this user. Aceptar checks the reason before closing. FormClosed then stores the position on
 * every exit path.
 */
using brilevia;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// Modal dialog whose DialogResult is OK only after a voiding reason passes the length check in
    /// cmd_grabar_Click; every other way out leaves it Cancel.
    /// </summary>
    public class cxc_trans_anulacion : System.Windows.Forms.Form
    {
        #region Codigo Generado por Diseñador(no modificar este codigo en el editor de codigo, debe utilizar el editor de windows form)

        public cxc_trans_anulacion() : base()
        {
            InitializeComponent();
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        /// <summary>
        /// The only editable field. It takes the first tab stop, upper-cases typed text and holds
        /// at most 120 characters, so an accepted reason is 5 to 120 characters after trimming.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_motivo;
        internal C1.Win.C1Input.C1NumericEdit txt_total;
        internal C1.Win.C1Input.C1NumericEdit txt_trans_numero;
        internal C1.Win.C1Input.C1TextBox txt_trans_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_trans_sucursal;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal C1.Win.C1Input.C1TextBox txt_cliente_nombre;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// cmd_grabar has no designer DialogResult, so only its Click handler can produce OK.
        /// cmd_cancelar carries Cancel and is also the form's CancelButton, so Esc acts like it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_trans_anulacion));
            this.Label7 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_motivo = new C1.Win.C1Input.C1TextBox();
            this.txt_total = new C1.Win.C1Input.C1NumericEdit();
            this.txt_trans_numero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_trans_tipo = new C1.Win.C1Input.C1TextBox();
            this.txt_trans_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.C1Label13 = new C1.Win.C1Input.C1Label();
            this.txt_cliente_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_motivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_tipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            this.SuspendLayout();
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(270, 55);
            this.Label7.Margin = new System.Windows.Forms.Padding(2);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(75, 20);
            this.Label7.TabIndex = 351;
            this.Label7.Text = "Fecha:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label5
            // 
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label5.Location = new System.Drawing.Point(25, 126);
            this.Label5.Margin = new System.Windows.Forms.Padding(2);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(85, 20);
            this.Label5.TabIndex = 349;
            this.Label5.Text = "Motivo:";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Location = new System.Drawing.Point(25, 102);
            this.Label4.Margin = new System.Windows.Forms.Padding(2);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(85, 20);
            this.Label4.TabIndex = 348;
            this.Label4.Text = "Valor:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Location = new System.Drawing.Point(25, 79);
            this.Label2.Margin = new System.Windows.Forms.Padding(2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(85, 20);
            this.Label2.TabIndex = 346;
            this.Label2.Text = "Cliente:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(25, 55);
            this.Label1.Margin = new System.Windows.Forms.Padding(2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(85, 20);
            this.Label1.TabIndex = 345;
            this.Label1.Text = "# Transacción:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.ImageIcon = ((tormerix.SamIcon)(36));
            this.cmd_grabar.Text = "Aceptar";
            this.cmd_grabar.ShortCut = "ENTER";
            this.cmd_grabar.Location = new System.Drawing.Point(125, 160);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(92, 32);
            this.cmd_grabar.TabIndex = 1;
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = ((tormerix.SamIcon)(10));
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(310, 160);
            this.cmd_cancelar.Margin = new System.Windows.Forms.Padding(2);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 2;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // txt_motivo
            // 
            this.txt_motivo.AcceptsEscape = false;
            this.txt_motivo.AutoSize = false;
            this.txt_motivo.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_motivo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_motivo.DateTimeInput = false;
            this.txt_motivo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_motivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_motivo.Location = new System.Drawing.Point(115, 126);
            this.txt_motivo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_motivo.MaxLength = 120;
            this.txt_motivo.Name = "txt_motivo";
            this.txt_motivo.NumericInput = false;
            this.txt_motivo.Size = new System.Drawing.Size(395, 20);
            this.txt_motivo.TabIndex = 0;
            this.txt_motivo.Tag = null;
            this.txt_motivo.TextDetached = true;
            this.txt_motivo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_motivo.WordWrap = false;
            this.txt_motivo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_total
            // 
            this.txt_total.AcceptsEscape = false;
            this.txt_total.AutoSize = false;
            this.txt_total.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_total.CustomFormat = "0.00";
            this.txt_total.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_total.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_total.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total.Enabled = false;
            this.txt_total.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total.Location = new System.Drawing.Point(115, 102);
            this.txt_total.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total.Name = "txt_total";
            this.txt_total.NullText = "0";
            this.txt_total.ReadOnly = true;
            this.txt_total.Size = new System.Drawing.Size(90, 20);
            this.txt_total.TabIndex = 10;
            this.txt_total.TabStop = false;
            this.txt_total.Tag = null;
            this.txt_total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total.Value = 0m;
            this.txt_total.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_total.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_total.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_trans_numero
            // 
            this.txt_trans_numero.AcceptsEscape = false;
            this.txt_trans_numero.AutoSize = false;
            this.txt_trans_numero.BackColor = System.Drawing.Color.White;
            this.txt_trans_numero.CustomFormat = "00";
            this.txt_trans_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_trans_numero.DisplayFormat.CustomFormat = "0";
            this.txt_trans_numero.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_numero.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_trans_numero.EditFormat.CustomFormat = "00";
            this.txt_trans_numero.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_numero.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_trans_numero.Enabled = false;
            this.txt_trans_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trans_numero.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_numero.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_trans_numero.Location = new System.Drawing.Point(175, 55);
            this.txt_trans_numero.Margin = new System.Windows.Forms.Padding(2);
            this.txt_trans_numero.MaxLength = 3;
            this.txt_trans_numero.Name = "txt_trans_numero";
            this.txt_trans_numero.NullText = "0";
            this.txt_trans_numero.ReadOnly = true;
            this.txt_trans_numero.Size = new System.Drawing.Size(69, 20);
            this.txt_trans_numero.TabIndex = 2;
            this.txt_trans_numero.TabStop = false;
            this.txt_trans_numero.Tag = null;
            this.txt_trans_numero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_trans_numero.Value = 0m;
            this.txt_trans_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_trans_numero.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_trans_numero.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_trans_tipo
            // 
            this.txt_trans_tipo.AcceptsEscape = false;
            this.txt_trans_tipo.AutoSize = false;
            this.txt_trans_tipo.BackColor = System.Drawing.Color.White;
            this.txt_trans_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_trans_tipo.DateTimeInput = false;
            this.txt_trans_tipo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_trans_tipo.Enabled = false;
            this.txt_trans_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trans_tipo.Location = new System.Drawing.Point(115, 55);
            this.txt_trans_tipo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_trans_tipo.MaxLength = 80;
            this.txt_trans_tipo.Name = "txt_trans_tipo";
            this.txt_trans_tipo.NumericInput = false;
            this.txt_trans_tipo.ReadOnly = true;
            this.txt_trans_tipo.Size = new System.Drawing.Size(33, 20);
            this.txt_trans_tipo.TabIndex = 0;
            this.txt_trans_tipo.TabStop = false;
            this.txt_trans_tipo.Tag = null;
            this.txt_trans_tipo.TextDetached = true;
            this.txt_trans_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_trans_tipo.WordWrap = false;
            this.txt_trans_tipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_trans_sucursal
            // 
            this.txt_trans_sucursal.AcceptsEscape = false;
            this.txt_trans_sucursal.AutoSize = false;
            this.txt_trans_sucursal.BackColor = System.Drawing.Color.White;
            this.txt_trans_sucursal.CustomFormat = "00";
            this.txt_trans_sucursal.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_trans_sucursal.DisplayFormat.CustomFormat = "00";
            this.txt_trans_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_sucursal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_trans_sucursal.EditFormat.CustomFormat = "00";
            this.txt_trans_sucursal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_sucursal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_trans_sucursal.Enabled = false;
            this.txt_trans_sucursal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_trans_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_trans_sucursal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_trans_sucursal.Location = new System.Drawing.Point(151, 55);
            this.txt_trans_sucursal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_trans_sucursal.MaxLength = 3;
            this.txt_trans_sucursal.Name = "txt_trans_sucursal";
            this.txt_trans_sucursal.NullText = "0";
            this.txt_trans_sucursal.ReadOnly = true;
            this.txt_trans_sucursal.Size = new System.Drawing.Size(21, 20);
            this.txt_trans_sucursal.TabIndex = 1;
            this.txt_trans_sucursal.TabStop = false;
            this.txt_trans_sucursal.Tag = null;
            this.txt_trans_sucursal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_trans_sucursal.Value = 0m;
            this.txt_trans_sucursal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_trans_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_trans_sucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // C1Label13
            // 
            this.C1Label13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.C1Label13.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.C1Label13.Location = new System.Drawing.Point(7, 14);
            this.C1Label13.Margin = new System.Windows.Forms.Padding(2);
            this.C1Label13.Name = "C1Label13";
            this.C1Label13.Size = new System.Drawing.Size(503, 22);
            this.C1Label13.TabIndex = 338;
            this.C1Label13.Tag = null;
            this.C1Label13.Text = "Anulación de transacción, ingrese un motivo para ejecutar el proceso.";
            this.C1Label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.C1Label13.TextDetached = true;
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.AcceptsEscape = false;
            this.txt_cliente_nombre.AutoSize = false;
            this.txt_cliente_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_cliente_nombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cliente_nombre.DateTimeInput = false;
            this.txt_cliente_nombre.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente_nombre.Enabled = false;
            this.txt_cliente_nombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cliente_nombre.Location = new System.Drawing.Point(115, 78);
            this.txt_cliente_nombre.Margin = new System.Windows.Forms.Padding(2);
            this.txt_cliente_nombre.MaxLength = 240;
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.NumericInput = false;
            this.txt_cliente_nombre.ReadOnly = true;
            this.txt_cliente_nombre.Size = new System.Drawing.Size(395, 20);
            this.txt_cliente_nombre.TabIndex = 4;
            this.txt_cliente_nombre.TabStop = false;
            this.txt_cliente_nombre.Tag = null;
            this.txt_cliente_nombre.TextDetached = true;
            this.txt_cliente_nombre.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_cliente_nombre.WordWrap = false;
            this.txt_cliente_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_fecha
            // 
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.FromArgb(255, 255, 254);
            this.txt_fecha.Calendar.DayNameLength = 1;
            this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)(((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.NullText) 
            | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_fecha.EditMask = "##/##/####";
            this.txt_fecha.Enabled = false;
            this.txt_fecha.ExitOnLastChar = true;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.LongDate;
            this.txt_fecha.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_fecha.Location = new System.Drawing.Point(348, 55);
            this.txt_fecha.Margin = new System.Windows.Forms.Padding(2);
            this.txt_fecha.MaskInfo.AutoTabWhenFilled = true;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.ReadOnly = true;
            this.txt_fecha.Size = new System.Drawing.Size(83, 20);
            this.txt_fecha.TabIndex = 3;
            this.txt_fecha.TabStop = false;
            this.txt_fecha.Tag = null;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_fecha.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cxc_trans_anulacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cancelar;
            this.ClientSize = new System.Drawing.Size(535, 200);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_motivo);
            this.Controls.Add(this.txt_total);
            this.Controls.Add(this.txt_trans_numero);
            this.Controls.Add(this.txt_trans_tipo);
            this.Controls.Add(this.txt_trans_sucursal);
            this.Controls.Add(this.C1Label13);
            this.Controls.Add(this.txt_cliente_nombre);
            this.Controls.Add(this.txt_fecha);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cxc_trans_anulacion";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Anulación de transacción";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fact_trans_facturas_anul_FormClosed);
            this.Load += new System.EventHandler(this.fact_trans_facturas_anul_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_motivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_tipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_trans_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.C1Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente_nombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        /// <summary>
        /// Used here only to show the validation error message.
        /// </summary>
        sam3_apiclass clscom = new sam3_apiclass();

        #region EVENTOS NUEVO, GRABAR, IMPRIMIR, DESHACER, ELIMINAR
        private void fact_trans_facturas_anul_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Replaces the designer back colors of the branch, type and number boxes with the
            // shared client style color at load time.
            txt_trans_tipo.BackColor = sam3_styles.ColorBackClientes1;
            txt_trans_sucursal.BackColor = sam3_styles.ColorBackClientes1;
            txt_trans_numero.BackColor = sam3_styles.ColorBackClientes1;

            // Restores this user's last position, keyed by the form Name; with nothing saved, the
            // position set by CenterParent is kept.
            this.Left = (int)sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = (int)sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);
        }

        private void fact_trans_facturas_anul_FormClosed(System.Object eventSender, System.Windows.Forms.FormClosedEventArgs eventArgs)
        {
            // Runs on every close, accepted or cancelled, so the next open reappears here.
            sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
            sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
        }
        #endregion
        #region Eventos
        private void cmd_cancelar_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // DialogResult is left as Cancel, as the class summary requires.
            this.Close();
        }

        private void EventoSimple_KeyDown(System.Object eventSender, System.Windows.Forms.KeyEventArgs eventArgs)
        {
            // Every field's KeyDown is sent to the shared key handler.
            sam3_core.KeysProcessEvent(eventSender, eventArgs, true);
        }

        private void cmd_grabar_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // The reason is trimmed before counting, so blank or padded input does not pass: "  AB
            // " counts as 2 and is rejected, while "ERROR" (5) is accepted.
            if (this.txt_motivo.Text.Trim().Length < 5)
            {
                clscom.msgerror("Debe ingresar el motivo de anulación", "");
                // The dialog stays open with its result unchanged, and focus returns to the reason
                // so it can be corrected.
                this.txt_motivo.Focus();
                return;
            }
            // Callers go ahead with the void only on OK; Cancel, Esc and the close box all return
            // Cancel.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        #endregion
    }
}
