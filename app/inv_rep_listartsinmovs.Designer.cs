using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class inv_rep_listartsinmovs
    {

        [DebuggerStepThrough()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        // NOTE: El Diseñador de Windows Forms necesita el siguiente procedimiento
        // Se puede modificar usando el Diseñador de Windows Form.  
        // No lo modifique con el editor de código.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(inv_rep_listartsinmovs));
            Label1 = new Label();
            combo_bodega = new C1.Win.C1List.C1Combo();
            Label7 = new Label();
            loadcircle = new tormerix.sam_spinner();
            combo_impresora = new C1.Win.C1List.C1Combo();
            Label4 = new Label();
            Label3 = new Label();
            cmd_cancelar = new tormerix.sam_button();
            cmd_imprimir = new tormerix.sam_button();
            txt_dias = new C1.Win.C1Input.C1NumericEdit();
            combo_linea = new C1.Win.C1List.C1Combo();
            ((System.ComponentModel.ISupportInitialize)combo_bodega).BeginInit();
            ((System.ComponentModel.ISupportInitialize)combo_impresora).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_dias).BeginInit();
            ((System.ComponentModel.ISupportInitialize)combo_linea).BeginInit();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.BorderStyle = BorderStyle.Fixed3D;
            Label1.Location = new Point(47, 67);
            Label1.Margin = new Padding(2, 2, 2, 2);
            Label1.Name = "Label1";
            Label1.Size = new Size(84, 20);
            Label1.TabIndex = 364;
            Label1.Text = "Días referenc.:";
            Label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // combo_bodega
            // 
            combo_bodega.AllowColMove = false;
            combo_bodega.AllowSort = false;
            combo_bodega.AutoCompletion = true;
            combo_bodega.AutoSize = false;
            combo_bodega.Caption = "";
            combo_bodega.CaptionHeight = 17;
            combo_bodega.CharacterCasing = CharacterCasing.Upper;
            combo_bodega.ColumnCaptionHeight = 17;
            combo_bodega.ColumnFooterHeight = 17;
            combo_bodega.ColumnHeaders = false;
            combo_bodega.ContentHeight = 14;
            combo_bodega.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_bodega.DeadAreaBackColor = Color.Empty;
            combo_bodega.EditorBackColor = Color.White;
            combo_bodega.EditorForeColor = Color.FromArgb(0, 0, 1);
            combo_bodega.ExtendRightColumn = true;
            combo_bodega.Font = new Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_bodega.Images.Add((Image)resources.GetObject("combo_bodega.Images"));
            combo_bodega.KeepForeColor = true;
            combo_bodega.LimitToList = true;
            combo_bodega.Location = new Point(135, 43);
            combo_bodega.Margin = new Padding(2, 2, 2, 2);
            combo_bodega.MatchEntryTimeout = (long)2000;
            combo_bodega.MaxDropDownItems = (short)10;
            combo_bodega.MaxLength = 32767;
            combo_bodega.MouseCursor = Cursors.Default;
            combo_bodega.Name = "combo_bodega";
            combo_bodega.RowSubDividerColor = Color.DarkGray;
            combo_bodega.Size = new Size(250, 20);
            combo_bodega.SuperBack = true;
            combo_bodega.TabIndex = 1;
            combo_bodega.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_bodega.PropBag = resources.GetString("combo_bodega.PropBag");
            // 
            // Label7
            // 
            Label7.BorderStyle = BorderStyle.Fixed3D;
            Label7.Location = new Point(47, 19);
            Label7.Margin = new Padding(2, 2, 2, 2);
            Label7.Name = "Label7";
            Label7.Size = new Size(84, 20);
            Label7.TabIndex = 361;
            Label7.Text = "Línea:";
            Label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            loadcircle.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            loadcircle.Location = new Point(392, 2);
            loadcircle.Margin = new Padding(2, 2, 2, 2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new Size(72, 64);
            loadcircle.TabIndex = 360;
            loadcircle.TabStop = false;
            // 
            // combo_impresora
            // 
            combo_impresora.AllowColMove = false;
            combo_impresora.AutoCompletion = true;
            combo_impresora.AutoDropDown = true;
            combo_impresora.AutoSize = false;
            combo_impresora.Caption = "";
            combo_impresora.CaptionHeight = 17;
            combo_impresora.CharacterCasing = CharacterCasing.Upper;
            combo_impresora.ColumnCaptionHeight = 17;
            combo_impresora.ColumnFooterHeight = 17;
            combo_impresora.ColumnHeaders = false;
            combo_impresora.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            combo_impresora.ContentHeight = 14;
            combo_impresora.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_impresora.DeadAreaBackColor = Color.Empty;
            combo_impresora.EditorBackColor = Color.White;
            combo_impresora.ExtendRightColumn = true;
            combo_impresora.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_impresora.Images.Add((Image)resources.GetObject("combo_impresora.Images"));
            combo_impresora.LimitToList = true;
            combo_impresora.Location = new Point(135, 91);
            combo_impresora.Margin = new Padding(2, 2, 2, 2);
            combo_impresora.MatchEntryTimeout = (long)2000;
            combo_impresora.MaxDropDownItems = (short)10;
            combo_impresora.MaxLength = 32767;
            combo_impresora.MouseCursor = Cursors.Default;
            combo_impresora.Name = "combo_impresora";
            combo_impresora.RowSubDividerColor = Color.DarkGray;
            combo_impresora.Size = new Size(297, 20);
            combo_impresora.SuperBack = true;
            combo_impresora.TabIndex = 3;
            combo_impresora.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            Label4.BorderStyle = BorderStyle.Fixed3D;
            Label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label4.Location = new Point(47, 91);
            Label4.Margin = new Padding(2, 2, 2, 2);
            Label4.Name = "Label4";
            Label4.Size = new Size(84, 20);
            Label4.TabIndex = 357;
            Label4.Text = "Impresora:";
            Label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            Label3.BorderStyle = BorderStyle.Fixed3D;
            Label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label3.Location = new Point(47, 43);
            Label3.Margin = new Padding(2, 2, 2, 2);
            Label3.Name = "Label3";
            Label3.Size = new Size(84, 20);
            Label3.TabIndex = 356;
            Label3.Text = "Bodega:";
            Label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;
            cmd_cancelar.DialogResult = DialogResult.Cancel;
            cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            cmd_cancelar.Text = "Cerrar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Location = new Point(293, 145);
            cmd_cancelar.Margin = new Padding(2, 2, 2, 2);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.Size = new Size(92, 32);
            cmd_cancelar.TabIndex = 5;
            cmd_cancelar.Click += new System.EventHandler(cmd_cancelar_Click);
            // 
            // cmd_imprimir
            // 
            cmd_imprimir.AccessibleRole = AccessibleRole.PushButton;
            cmd_imprimir.ImageIcon = tormerix.SamIcon.save;
            cmd_imprimir.Text = "Imprimir";
            cmd_imprimir.ShortCut = "F10";
            cmd_imprimir.Location = new Point(98, 145);
            cmd_imprimir.Margin = new Padding(2, 2, 2, 2);
            cmd_imprimir.Name = "cmd_imprimir";
            cmd_imprimir.Size = new Size(92, 32);
            cmd_imprimir.TabIndex = 4;
            cmd_imprimir.Click += new System.EventHandler(cmd_imprimir_Click);
            // 
            // txt_dias
            // 
            txt_dias.AcceptsEscape = false;
            txt_dias.AutoSize = false;
            txt_dias.BackColor = Color.White;
            txt_dias.CustomFormat = "0";
            txt_dias.DisabledForeColor = Color.Black;
            txt_dias.DisplayFormat.CustomFormat = "0;-0; ";
            txt_dias.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_dias.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_dias.EditFormat.CustomFormat = "#########";
            txt_dias.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_dias.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd;
            txt_dias.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_dias.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_dias.ImagePadding = new Padding(0, 0, 0, 0);
            txt_dias.Location = new Point(135, 67);
            txt_dias.Margin = new Padding(2, 2, 2, 2);
            txt_dias.MaxLength = 9;
            txt_dias.Name = "txt_dias";
            txt_dias.NullText = "0";
            txt_dias.Size = new Size(55, 20);
            txt_dias.TabIndex = 2;
            txt_dias.Tag = null;
            txt_dias.TextAlign = HorizontalAlignment.Right;
            txt_dias.Value = 0m;
            txt_dias.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_dias.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_dias.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            // 
            // combo_linea
            // 
            combo_linea.AllowColMove = false;
            combo_linea.AllowSort = false;
            combo_linea.AutoCompletion = true;
            combo_linea.AutoSize = false;
            combo_linea.Caption = "";
            combo_linea.CaptionHeight = 17;
            combo_linea.CharacterCasing = CharacterCasing.Upper;
            combo_linea.ColumnCaptionHeight = 17;
            combo_linea.ColumnFooterHeight = 17;
            combo_linea.ColumnHeaders = false;
            combo_linea.ContentHeight = 14;
            combo_linea.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_linea.DeadAreaBackColor = Color.Empty;
            combo_linea.EditorBackColor = Color.White;
            combo_linea.EditorForeColor = Color.FromArgb(0, 0, 1);
            combo_linea.ExtendRightColumn = true;
            combo_linea.Font = new Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_linea.Images.Add((Image)resources.GetObject("combo_linea.Images"));
            combo_linea.KeepForeColor = true;
            combo_linea.LimitToList = true;
            combo_linea.Location = new Point(135, 19);
            combo_linea.Margin = new Padding(2, 2, 2, 2);
            combo_linea.MatchEntryTimeout = (long)2000;
            combo_linea.MaxDropDownItems = (short)10;
            combo_linea.MaxLength = 32767;
            combo_linea.MouseCursor = Cursors.Default;
            combo_linea.Name = "combo_linea";
            combo_linea.RowSubDividerColor = Color.DarkGray;
            combo_linea.Size = new Size(250, 20);
            combo_linea.SuperBack = true;
            combo_linea.TabIndex = 0;
            combo_linea.KeyDown += new KeyEventHandler(EventoSimple_KeyDown);
            combo_linea.PropBag = resources.GetString("combo_linea.PropBag");
            // 
            // inv_rep_listartsinmovs
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(464, 185);
            Controls.Add(combo_linea);
            Controls.Add(loadcircle);
            Controls.Add(txt_dias);
            Controls.Add(Label1);
            Controls.Add(combo_bodega);
            Controls.Add(Label7);
            Controls.Add(combo_impresora);
            Controls.Add(Label4);
            Controls.Add(Label3);
            Controls.Add(cmd_cancelar);
            Controls.Add(cmd_imprimir);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "inv_rep_listartsinmovs";
            Text = "Stock: Listado de artículos sin movimientos";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(inv_rep_kardexstock_FormClosed);
            Load += new System.EventHandler(inv_rep_kardexstock_Load);
            Shown += new System.EventHandler(inv_rep_kardexstock_Shown);
            KeyDown += new KeyEventHandler(inv_rep_kardexstock_KeyDown);
            ((System.ComponentModel.ISupportInitialize)combo_bodega).EndInit();
            ((System.ComponentModel.ISupportInitialize)combo_impresora).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_dias).EndInit();
            ((System.ComponentModel.ISupportInitialize)combo_linea).EndInit();
            ResumeLayout(false);
        }

        internal Label Label1;
        internal C1.Win.C1List.C1Combo combo_bodega;
        internal Label Label7;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal Label Label4;
        internal Label Label3;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1NumericEdit txt_dias;
        internal C1.Win.C1List.C1Combo combo_linea;
    }
}
