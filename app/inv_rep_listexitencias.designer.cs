using C1.Win.C1List;
using System.Drawing;
using System.Windows.Forms;
namespace sam3_api
{
    partial class inv_rep_listexitencias : global::System.Windows.Forms.Form
    {

        //Form reemplaza a Dispose para limpiar la lista de componentes.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private global::System.ComponentModel.IContainer components;

        //NOTA: el Diseñador de Windows Forms necesita el siguiente procedimiento
        //Puede modificarse utilizando el Diseñador de Windows Forms.
        //No lo modifique con el editor de código.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(inv_rep_listexitencias));
            Label1 = new Label();
            combo_rango = new C1Combo();
            Label7 = new Label();
            loadcircle = new tormerix.sam_spinner();
            combo_impresora = new C1Combo();
            Label4 = new Label();
            Label3 = new Label();
            cmd_cancelar = new tormerix.sam_button();
            cmd_imprimir = new tormerix.sam_button();
            txt_rango2_desc = new C1.Win.C1Input.C1TextBox();
            txt_rango2 = new C1.Win.C1Input.C1NumericEdit();
            txt_rango1_desc = new C1.Win.C1Input.C1TextBox();
            txt_rango1 = new C1.Win.C1Input.C1NumericEdit();
            label2 = new Label();
            combo_bodega = new C1Combo();
            label5 = new Label();
            switch_impstockcero = new tormerix.sam_switch();
            ((System.ComponentModel.ISupportInitialize)combo_rango).BeginInit();
            ((System.ComponentModel.ISupportInitialize)combo_impresora).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_rango2_desc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_rango2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_rango1_desc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txt_rango1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)combo_bodega).BeginInit();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.BorderStyle = BorderStyle.Fixed3D;
            Label1.Location = new Point(11, 13);
            Label1.Margin = new Padding(2, 2, 2, 2);
            Label1.Name = "Label1";
            Label1.Size = new Size(110, 20);
            Label1.TabIndex = 364;
            Label1.Text = "Rango:";
            Label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // combo_rango
            // 
            combo_rango.AllowColMove = false;

            combo_rango.AllowSort = false;
            combo_rango.AutoCompletion = true;
            combo_rango.AutoSize = false;
            combo_rango.Caption = "";
            combo_rango.CaptionHeight = 17;
            combo_rango.CharacterCasing = CharacterCasing.Upper;
            combo_rango.ColumnCaptionHeight = 17;
            combo_rango.ColumnFooterHeight = 17;
            combo_rango.ColumnHeaders = false;
            combo_rango.ContentHeight = 14;
            combo_rango.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_rango.DeadAreaBackColor = Color.Empty;
            combo_rango.EditorBackColor = Color.White;
            combo_rango.EditorForeColor = Color.FromArgb(0, 0, 1);
            combo_rango.ExtendRightColumn = true;
            combo_rango.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_rango.Images.Add((Image)resources.GetObject("combo_rango.Images"));
            combo_rango.KeepForeColor = true;
            combo_rango.LimitToList = true;
            combo_rango.Location = new Point(125, 13);
            combo_rango.Margin = new Padding(2, 2, 2, 2);
            combo_rango.MatchEntryTimeout = 2000L;
            combo_rango.MaxDropDownItems = (short)10;
            combo_rango.MaxLength = 32767;
            combo_rango.MouseCursor = Cursors.Default;
            combo_rango.Name = "combo_rango";
            combo_rango.RowSubDividerColor = Color.DarkGray;
            combo_rango.Size = new Size(144, 20);
            combo_rango.SuperBack = true;
            combo_rango.TabIndex = 0;
            combo_rango.RowChange += combo_reporte_RowChange;
            combo_rango.KeyDown += EventoSimple_KeyDown;
            combo_rango.PropBag = resources.GetString("combo_rango.PropBag");
            // 
            // Label7
            // 
            Label7.BorderStyle = BorderStyle.Fixed3D;
            Label7.Location = new Point(11, 37);
            Label7.Margin = new Padding(2, 2, 2, 2);
            Label7.Name = "Label7";
            Label7.Size = new Size(110, 20);
            Label7.TabIndex = 361;
            Label7.Text = "Línea inicial:";
            Label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // loadcircle
            // 
            loadcircle.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            loadcircle.BackColor = SystemColors.Control;
            loadcircle.Location = new Point(392, 2);
            loadcircle.Margin = new Padding(2, 2, 2, 2);
            loadcircle.Name = "loadcircle";
            loadcircle.Size = new Size(72, 64);
            loadcircle.SpinStarPadding = 4;
            loadcircle.TabIndex = 360;
            loadcircle.Visible = true;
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
            combo_impresora.ComboStyle = ComboStyleEnum.DropdownList;
            combo_impresora.ContentHeight = 14;
            combo_impresora.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            combo_impresora.DeadAreaBackColor = Color.Empty;
            combo_impresora.EditorBackColor = Color.White;
            combo_impresora.ExtendRightColumn = true;
            combo_impresora.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_impresora.Images.Add((Image)resources.GetObject("combo_impresora.Images"));
            combo_impresora.LimitToList = true;
            combo_impresora.Location = new Point(125, 133);
            combo_impresora.Margin = new Padding(2, 2, 2, 2);
            combo_impresora.MatchEntryTimeout = 2000L;
            combo_impresora.MaxDropDownItems = (short)10;
            combo_impresora.MaxLength = 32767;
            combo_impresora.MouseCursor = Cursors.Default;
            combo_impresora.Name = "combo_impresora";
            combo_impresora.RowSubDividerColor = Color.DarkGray;
            combo_impresora.Size = new Size(297, 20);
            combo_impresora.SuperBack = true;
            combo_impresora.TabIndex = 7;
            combo_impresora.KeyDown += EventoSimple_KeyDown;
            combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            Label4.BorderStyle = BorderStyle.Fixed3D;
            Label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label4.Location = new Point(11, 133);
            Label4.Margin = new Padding(2, 2, 2, 2);
            Label4.Name = "Label4";
            Label4.Size = new Size(110, 20);
            Label4.TabIndex = 357;
            Label4.Text = "Impresora:";
            Label4.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            Label3.BorderStyle = BorderStyle.Fixed3D;
            Label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label3.Location = new Point(11, 61);
            Label3.Margin = new Padding(2, 2, 2, 2);
            Label3.Name = "Label3";
            Label3.Size = new Size(110, 20);
            Label3.TabIndex = 356;
            Label3.Text = "Línea final:";
            Label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            cmd_cancelar.AccessibleRole = AccessibleRole.PushButton;

            cmd_cancelar.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_cancelar.DialogResult = DialogResult.Cancel;
            cmd_cancelar.FlatStyle = FlatStyle.Flat;
            cmd_cancelar.Image = null;
            cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            cmd_cancelar.Location = new Point(293, 184);
            cmd_cancelar.Name = "cmd_cancelar";
            cmd_cancelar.ShortCut = "Esc";
            cmd_cancelar.Size = new Size(92, 32);
            cmd_cancelar.TabIndex = 8;
            cmd_cancelar.Text = "Cerrar";
            cmd_cancelar.Click += cmd_cancelar_Click;
            // 
            // cmd_imprimir
            // 
            cmd_imprimir.AccessibleRole = AccessibleRole.PushButton;

            cmd_imprimir.BackgroundImageLayout = ImageLayout.Stretch;
            cmd_imprimir.Enabled = false;
            cmd_imprimir.FlatStyle = FlatStyle.Flat;
            cmd_imprimir.Image = null;
            cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            cmd_imprimir.Location = new Point(98, 184);
            cmd_imprimir.Name = "cmd_imprimir";
            cmd_imprimir.ShortCut = "F10";
            cmd_imprimir.Size = new Size(92, 32);
            cmd_imprimir.TabIndex = 7;
            cmd_imprimir.Text = "Imprimir";
            cmd_imprimir.Click += cmd_imprimir_Click;
            // 
            // txt_rango2_desc
            // 
            txt_rango2_desc.AcceptsEscape = false;
            txt_rango2_desc.AutoSize = false;
            txt_rango2_desc.BackColor = Color.FromArgb(255, 255, 254);
            txt_rango2_desc.CharacterCasing = CharacterCasing.Upper;
            txt_rango2_desc.DateTimeInput = false;
            txt_rango2_desc.DisabledForeColor = Color.Black;
            txt_rango2_desc.Enabled = false;
            txt_rango2_desc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_rango2_desc.Location = new Point(184, 61);
            txt_rango2_desc.Margin = new Padding(2, 2, 2, 2);
            txt_rango2_desc.MaxLength = 240;
            txt_rango2_desc.Name = "txt_rango2_desc";
            txt_rango2_desc.NumericInput = false;
            txt_rango2_desc.Size = new Size(238, 20);
            txt_rango2_desc.TabIndex = 4;
            txt_rango2_desc.Tag = null;
            txt_rango2_desc.TextDetached = true;
            txt_rango2_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_rango2_desc.WordWrap = false;
            txt_rango2_desc.KeyDown += txt_rango2_desc_KeyDown;
            // 
            // txt_rango2
            // 
            txt_rango2.AcceptsEscape = false;
            txt_rango2.AutoSize = false;
            txt_rango2.BackColor = Color.White;
            txt_rango2.CustomFormat = "0";
            txt_rango2.DisabledForeColor = Color.Black;
            txt_rango2.DisplayFormat.CustomFormat = "0;-0; ";
            txt_rango2.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_rango2.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.CultureInfo | C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsMin | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull;
            txt_rango2.EditFormat.CustomFormat = "#########";
            txt_rango2.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_rango2.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.CultureInfo | C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsMin | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull;
            txt_rango2.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_rango2.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_rango2.ImagePadding = new Padding(0, 0, 0, 0);
            txt_rango2.Location = new Point(125, 61);
            txt_rango2.Margin = new Padding(2, 2, 2, 2);
            txt_rango2.MaxLength = 9;
            txt_rango2.Name = "txt_rango2";
            txt_rango2.NullText = "0";
            txt_rango2.Size = new Size(55, 20);
            txt_rango2.TabIndex = 3;
            txt_rango2.Tag = null;
            txt_rango2.TextAlign = HorizontalAlignment.Right;
            txt_rango2.Value = 0m;
            txt_rango2.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_rango2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_rango2.KeyDown += txt_rango2_KeyDown;
            txt_rango2.Validating += txt_rango2_Validating;
            // 
            // txt_rango1_desc
            // 
            txt_rango1_desc.AcceptsEscape = false;
            txt_rango1_desc.AutoSize = false;
            txt_rango1_desc.BackColor = Color.FromArgb(255, 255, 254);
            txt_rango1_desc.CharacterCasing = CharacterCasing.Upper;
            txt_rango1_desc.DateTimeInput = false;
            txt_rango1_desc.DisabledForeColor = Color.Black;
            txt_rango1_desc.Enabled = false;
            txt_rango1_desc.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_rango1_desc.Location = new Point(184, 37);
            txt_rango1_desc.Margin = new Padding(2, 2, 2, 2);
            txt_rango1_desc.MaxLength = 240;
            txt_rango1_desc.Name = "txt_rango1_desc";
            txt_rango1_desc.NumericInput = false;
            txt_rango1_desc.Size = new Size(238, 20);
            txt_rango1_desc.TabIndex = 2;
            txt_rango1_desc.Tag = null;
            txt_rango1_desc.TextDetached = true;
            txt_rango1_desc.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_rango1_desc.WordWrap = false;
            txt_rango1_desc.KeyDown += txt_rango1_desc_KeyDown;
            // 
            // txt_rango1
            // 
            txt_rango1.AcceptsEscape = false;
            txt_rango1.AutoSize = false;
            txt_rango1.BackColor = Color.White;
            txt_rango1.CustomFormat = "0";
            txt_rango1.DisabledForeColor = Color.Black;
            txt_rango1.DisplayFormat.CustomFormat = "0;-0; ";
            txt_rango1.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_rango1.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.CultureInfo | C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsMin | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull;
            txt_rango1.EditFormat.CustomFormat = "#########";
            txt_rango1.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_rango1.EditFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.CultureInfo | C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsMin | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull;
            txt_rango1.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_rango1.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            txt_rango1.ImagePadding = new Padding(0, 0, 0, 0);
            txt_rango1.Location = new Point(125, 37);
            txt_rango1.Margin = new Padding(2, 2, 2, 2);
            txt_rango1.MaxLength = 9;
            txt_rango1.Name = "txt_rango1";
            txt_rango1.NullText = "0";
            txt_rango1.Size = new Size(55, 20);
            txt_rango1.TabIndex = 1;
            txt_rango1.Tag = null;
            txt_rango1.TextAlign = HorizontalAlignment.Right;
            txt_rango1.Value = 0m;
            txt_rango1.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            txt_rango1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            txt_rango1.KeyDown += txt_rango1_KeyDown;
            txt_rango1.Validating += txt_rango1_Validating;
            // 
            // label2
            // 
            label2.BorderStyle = BorderStyle.Fixed3D;
            label2.Location = new Point(11, 109);
            label2.Margin = new Padding(2, 2, 2, 2);
            label2.Name = "label2";
            label2.Size = new Size(110, 20);
            label2.TabIndex = 366;
            label2.Text = "Imp. stock en cero:";
            label2.TextAlign = ContentAlignment.MiddleLeft;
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
            combo_bodega.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            combo_bodega.Images.Add((Image)resources.GetObject("combo_bodega.Images"));
            combo_bodega.KeepForeColor = true;
            combo_bodega.LimitToList = true;
            combo_bodega.Location = new Point(125, 85);
            combo_bodega.Margin = new Padding(2, 2, 2, 2);
            combo_bodega.MatchEntryTimeout = 2000L;
            combo_bodega.MaxDropDownItems = (short)10;
            combo_bodega.MaxLength = 32767;
            combo_bodega.MouseCursor = Cursors.Default;
            combo_bodega.Name = "combo_bodega";
            combo_bodega.RowSubDividerColor = Color.DarkGray;
            combo_bodega.Size = new Size(250, 20);
            combo_bodega.SuperBack = true;
            combo_bodega.TabIndex = 5;
            combo_bodega.KeyDown += EventoSimple_KeyDown;
            combo_bodega.PropBag = resources.GetString("combo_bodega.PropBag");
            // 
            // label5
            // 
            label5.BorderStyle = BorderStyle.Fixed3D;
            label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.Location = new Point(11, 85);
            label5.Margin = new Padding(2, 2, 2, 2);
            label5.Name = "label5";
            label5.Size = new Size(110, 20);
            label5.TabIndex = 368;
            label5.Text = "Bodega:";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // switch_impstockcero
            // 
            switch_impstockcero.BackColor = SystemColors.ActiveCaptionText;
            switch_impstockcero.Font = new Font("Microsoft Sans Serif", 8.25F);
            switch_impstockcero.Location = new Point(125, 109);
            switch_impstockcero.MinimumSize = new Size(40, 22);
            switch_impstockcero.Name = "switch_impstockcero";
            switch_impstockcero.OffBackColor = SystemColors.Control;
            switch_impstockcero.Size = new Size(52, 22);
            switch_impstockcero.TabIndex = 6;
            switch_impstockcero.TextOff = "NO";
            switch_impstockcero.TextOn = "SI";
            switch_impstockcero.UseVisualStyleBackColor = false;
            switch_impstockcero.KeyDown += EventoSimple_SoloEnter;
            // 
            // inv_rep_listexitencias
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(464, 231);
            Controls.Add(switch_impstockcero);
            Controls.Add(combo_bodega);
            Controls.Add(label5);
            Controls.Add(label2);
            Controls.Add(txt_rango2_desc);
            Controls.Add(txt_rango2);
            Controls.Add(txt_rango1_desc);
            Controls.Add(txt_rango1);
            Controls.Add(Label1);
            Controls.Add(combo_rango);
            Controls.Add(Label7);
            Controls.Add(combo_impresora);
            Controls.Add(Label4);
            Controls.Add(Label3);
            Controls.Add(cmd_cancelar);
            Controls.Add(cmd_imprimir);
            Controls.Add(loadcircle);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "inv_rep_listexitencias";
            Text = "Stock: Listado de Existencias";
            FormClosed += inv_rep_kardexstock_FormClosed;
            Load += inv_rep_kardexstock_Load;
            Shown += inv_rep_kardexstock_Shown;
            KeyDown += inv_rep_kardexstock_KeyDown;
            ((System.ComponentModel.ISupportInitialize)combo_rango).EndInit();
            ((System.ComponentModel.ISupportInitialize)combo_impresora).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_rango2_desc).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_rango2).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_rango1_desc).EndInit();
            ((System.ComponentModel.ISupportInitialize)txt_rango1).EndInit();
            ((System.ComponentModel.ISupportInitialize)combo_bodega).EndInit();
            ResumeLayout(false);
        }

        internal Label Label1;
        internal C1.Win.C1List.C1Combo combo_rango;
        internal Label Label7;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal Label Label4;
        internal Label Label3;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1TextBox txt_rango2_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_rango2;
        internal C1.Win.C1Input.C1TextBox txt_rango1_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_rango1;
        internal Label label2;
        internal C1Combo combo_bodega;
        internal Label label5;
        internal tormerix.sam_switch switch_impstockcero;
    }
}
