using System.ComponentModel;

namespace sam3_api
{
    partial class cont_rep_cuentasutilizadas
    {
        internal C1.Win.C1List.C1Combo combo_periodo;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal tormerix.sam_button cmd_cancelar;
        internal tormerix.sam_button cmd_imprimir;
        internal C1.Win.C1Input.C1NumericEdit txt_anio;
        internal System.Windows.Forms.Label label1;
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cont_rep_cuentasutilizadas));
            this.combo_periodo = new C1.Win.C1List.C1Combo();
            this.loadcircle = new tormerix.sam_spinner();
            this.combo_impresora = new C1.Win.C1List.C1Combo();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_imprimir = new tormerix.sam_button();
            this.txt_anio = new C1.Win.C1Input.C1NumericEdit();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio)).BeginInit();
            this.SuspendLayout();
            // 
            // combo_periodo
            // 
            this.combo_periodo.AllowColMove = false;
            this.combo_periodo.AllowSort = false;
            this.combo_periodo.AutoCompletion = true;
            this.combo_periodo.AutoDropDown = true;
            this.combo_periodo.AutoSize = false;
            this.combo_periodo.Caption = "";
            this.combo_periodo.CaptionHeight = 17;
            this.combo_periodo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.combo_periodo.ColumnCaptionHeight = 17;
            this.combo_periodo.ColumnFooterHeight = 17;
            this.combo_periodo.ColumnHeaders = false;
            this.combo_periodo.ContentHeight = 14;
            this.combo_periodo.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
            this.combo_periodo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.combo_periodo.DropdownPosition = C1.Win.C1List.DropdownPositionEnum.CenterBottom;
            this.combo_periodo.DropDownWidth = 220;
            this.combo_periodo.EditorBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.combo_periodo.ExtendRightColumn = true;
            this.combo_periodo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_periodo.Images.Add(((System.Drawing.Image)(resources.GetObject("combo_periodo.Images"))));
            this.combo_periodo.LimitToList = true;
            this.combo_periodo.Location = new System.Drawing.Point(144, 40);
            this.combo_periodo.MatchEntryTimeout = ((long)(2000));
            this.combo_periodo.MaxDropDownItems = ((short)(10));
            this.combo_periodo.MaxLength = 32767;
            this.combo_periodo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_periodo.Name = "combo_periodo";
            this.combo_periodo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_periodo.Size = new System.Drawing.Size(140, 20);
            this.combo_periodo.SuperBack = true;
            this.combo_periodo.TabIndex = 1;
            this.combo_periodo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_periodo.PropBag = resources.GetString("combo_periodo.PropBag");
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(414, 1);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(78, 69);
            this.loadcircle.TabIndex = 353;
            this.loadcircle.TabStop = false;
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
            this.combo_impresora.Location = new System.Drawing.Point(144, 65);
            this.combo_impresora.MatchEntryTimeout = ((long)(2000));
            this.combo_impresora.MaxDropDownItems = ((short)(10));
            this.combo_impresora.MaxLength = 32767;
            this.combo_impresora.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.combo_impresora.Name = "combo_impresora";
            this.combo_impresora.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.combo_impresora.Size = new System.Drawing.Size(297, 20);
            this.combo_impresora.SuperBack = true;
            this.combo_impresora.TabIndex = 2;
            this.combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.combo_impresora.PropBag = resources.GetString("combo_impresora.PropBag");
            // 
            // Label4
            // 
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new System.Drawing.Point(60, 65);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(78, 20);
            this.Label4.TabIndex = 350;
            this.Label4.Text = "Impresora:";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(60, 40);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(78, 20);
            this.Label3.TabIndex = 349;
            this.Label3.Text = "Mes:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.arrowleft;
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(288, 116);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 4;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_imprimir
            // 
            this.cmd_imprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_imprimir.ImageIcon = tormerix.SamIcon.printer;
            this.cmd_imprimir.Text = "Imprimir";
            this.cmd_imprimir.ShortCut = "F10";
            this.cmd_imprimir.Location = new System.Drawing.Point(93, 116);
            this.cmd_imprimir.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_imprimir.Name = "cmd_imprimir";
            this.cmd_imprimir.Size = new System.Drawing.Size(92, 32);
            this.cmd_imprimir.TabIndex = 3;
            this.cmd_imprimir.Click += new System.EventHandler(this.cmd_imprimir_Click);
            // 
            // txt_anio
            // 
            this.txt_anio.AcceptsEscape = false;
            this.txt_anio.AutoSize = false;
            this.txt_anio.BackColor = System.Drawing.Color.White;
            this.txt_anio.CustomFormat = "0";
            this.txt_anio.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_anio.DisplayFormat.CustomFormat = "0";
            this.txt_anio.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.ThousandsSeparator) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Trim)));
            this.txt_anio.EditFormat.CustomFormat = "#########";
            this.txt_anio.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.FormatType | C1.Win.C1Input.FormatInfoInheritFlags.ThousandsSeparator) 
            | C1.Win.C1Input.FormatInfoInheritFlags.DecimalSeparator) 
            | C1.Win.C1Input.FormatInfoInheritFlags.Trim)));
            this.txt_anio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_anio.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_anio.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_anio.Location = new System.Drawing.Point(144, 16);
            this.txt_anio.Margin = new System.Windows.Forms.Padding(2);
            this.txt_anio.MaxLength = 4;
            this.txt_anio.Name = "txt_anio";
            this.txt_anio.NullText = "0";
            this.txt_anio.Size = new System.Drawing.Size(45, 20);
            this.txt_anio.TabIndex = 0;
            this.txt_anio.Tag = null;
            this.txt_anio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_anio.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_anio.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txt_anio.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_anio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(60, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 20);
            this.label1.TabIndex = 354;
            this.label1.Text = "Año:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cont_rep_cuentasutilizadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 164);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_anio);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_imprimir);
            this.Controls.Add(this.combo_periodo);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.combo_impresora);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cont_rep_cuentasutilizadas";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contab: Listado de cuentas utilizadas";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cont_rep_movimientos_FormClosed);
            this.Load += new System.EventHandler(this.cont_rep_movimientos_Load);
            this.Shown += new System.EventHandler(this.cont_rep_movimientos_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cont_rep_movimientos_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.combo_periodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combo_impresora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_anio)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
