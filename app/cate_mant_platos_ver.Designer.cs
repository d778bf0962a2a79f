namespace sam3_api
{
    partial class cate_mant_platos_ver : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cate_mant_platos_ver));
            this.Label17 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_total_cal = new C1.Win.C1Input.C1NumericEdit();
            this.txt_codigo = new C1.Win.C1Input.C1TextBox();
            this.cmd_cancelar = new tormerix.sam_button();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.loadcircle = new tormerix.sam_spinner();
            this.txt_horario = new C1.Win.C1Input.C1TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_tipo = new C1.Win.C1Input.C1TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_cal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipo)).BeginInit();
            this.SuspendLayout();
            // 
            // Label17
            // 
            this.Label17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label17.Location = new System.Drawing.Point(479, 385);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(50, 19);
            this.Label17.TabIndex = 287;
            this.Label17.Text = "Totales:";
            this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label10
            // 
            this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label10.Location = new System.Drawing.Point(238, 5);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(59, 20);
            this.Label10.TabIndex = 281;
            this.Label10.Text = "Horario:";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(5, 29);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(74, 20);
            this.Label2.TabIndex = 275;
            this.Label2.Text = "Descripción:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(5, 5);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(74, 20);
            this.Label1.TabIndex = 274;
            this.Label1.Text = "Código:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_total_cal
            // 
            this.txt_total_cal.AcceptsEscape = false;
            this.txt_total_cal.AutoSize = false;
            this.txt_total_cal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_total_cal.CustomFormat = "0.00";
            this.txt_total_cal.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_total_cal.DisplayFormat.CustomFormat = "#,##0.00";
            this.txt_total_cal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_cal.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_cal.EditFormat.CustomFormat = "0.00";
            this.txt_total_cal.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_cal.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_total_cal.Enabled = false;
            this.txt_total_cal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_total_cal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_total_cal.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_total_cal.Location = new System.Drawing.Point(534, 384);
            this.txt_total_cal.Margin = new System.Windows.Forms.Padding(2);
            this.txt_total_cal.Name = "txt_total_cal";
            this.txt_total_cal.NullText = "0";
            this.txt_total_cal.Size = new System.Drawing.Size(83, 19);
            this.txt_total_cal.TabIndex = 19;
            this.txt_total_cal.Tag = null;
            this.txt_total_cal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_total_cal.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_total_cal.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_total_cal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_total_cal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_codigo
            // 
            this.txt_codigo.AcceptsEscape = false;
            this.txt_codigo.AutoSize = false;
            this.txt_codigo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_codigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_codigo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_codigo.Enabled = false;
            this.txt_codigo.Location = new System.Drawing.Point(82, 5);
            this.txt_codigo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_codigo.MaxLength = 20;
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.NumericInput = false;
            this.txt_codigo.Size = new System.Drawing.Size(130, 20);
            this.txt_codigo.TabIndex = 0;
            this.txt_codigo.Tag = null;
            this.txt_codigo.TextDetached = true;
            this.txt_codigo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_codigo.WordWrap = false;
            this.txt_codigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cerrar;
            this.cmd_cancelar.Text = "Cerrar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Location = new System.Drawing.Point(5, 379);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cancelar.TabIndex = 8;
            this.cmd_cancelar.TabStop = false;
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = System.Drawing.Color.White;
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.DateTimeInput = false;
            this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.Location = new System.Drawing.Point(82, 29);
            this.txt_descripcion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descripcion.MaxLength = 80;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.ReadOnly = true;
            this.txt_descripcion.Size = new System.Drawing.Size(550, 20);
            this.txt_descripcion.TabIndex = 4;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion.WordWrap = false;
            this.txt_descripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // grid_detalle
            // 
            this.grid_detalle.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_detalle.AllowEditing = false;
            this.grid_detalle.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.grid_detalle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_detalle.AutoClipboard = true;
            this.grid_detalle.AutoGenerateColumns = false;
            this.grid_detalle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_detalle.ColumnInfo = resources.GetString("grid_detalle.ColumnInfo");
            this.grid_detalle.Enabled = false;
            this.grid_detalle.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_detalle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_detalle.HighLight = C1.Win.C1FlexGrid.HighLightEnum.Never;
            this.grid_detalle.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_detalle.Location = new System.Drawing.Point(5, 55);
            this.grid_detalle.Margin = new System.Windows.Forms.Padding(2);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Rows.Count = 1;
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.Rows.MaxSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.grid_detalle.Size = new System.Drawing.Size(639, 319);
            this.grid_detalle.StyleInfo = resources.GetString("grid_detalle.StyleInfo");
            this.grid_detalle.TabIndex = 5;
            this.grid_detalle.Click += new System.EventHandler(this.grid_detalle_Click);
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(597, 369);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(47, 42);
            this.loadcircle.TabIndex = 364;
            this.loadcircle.TabStop = false;
            // 
            // txt_horario
            // 
            this.txt_horario.AcceptsEscape = false;
            this.txt_horario.AutoSize = false;
            this.txt_horario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_horario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_horario.DateTimeInput = false;
            this.txt_horario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_horario.Location = new System.Drawing.Point(303, 5);
            this.txt_horario.Margin = new System.Windows.Forms.Padding(2);
            this.txt_horario.MaxLength = 80;
            this.txt_horario.Name = "txt_horario";
            this.txt_horario.NumericInput = false;
            this.txt_horario.ReadOnly = true;
            this.txt_horario.Size = new System.Drawing.Size(134, 20);
            this.txt_horario.TabIndex = 1;
            this.txt_horario.Tag = null;
            this.txt_horario.TextDetached = true;
            this.txt_horario.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_horario.WordWrap = false;
            // 
            // label5
            // 
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(463, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 20);
            this.label5.TabIndex = 393;
            this.label5.Text = "Tipo:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_tipo
            // 
            this.txt_tipo.AcceptsEscape = false;
            this.txt_tipo.AutoSize = false;
            this.txt_tipo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_tipo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tipo.DateTimeInput = false;
            this.txt_tipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tipo.Location = new System.Drawing.Point(515, 5);
            this.txt_tipo.Margin = new System.Windows.Forms.Padding(2);
            this.txt_tipo.MaxLength = 80;
            this.txt_tipo.Name = "txt_tipo";
            this.txt_tipo.NumericInput = false;
            this.txt_tipo.ReadOnly = true;
            this.txt_tipo.Size = new System.Drawing.Size(117, 20);
            this.txt_tipo.TabIndex = 3;
            this.txt_tipo.Tag = null;
            this.txt_tipo.TextDetached = true;
            this.txt_tipo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_tipo.WordWrap = false;
            // 
            // cate_mant_platos_ver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 414);
            this.Controls.Add(this.txt_tipo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_horario);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.Label17);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txt_total_cal);
            this.Controls.Add(this.txt_codigo);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.txt_descripcion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "cate_mant_comidas_ver";
            this.ShowInTaskbar = false;
            this.Text = "Catering: Consultando plato/platillo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cate_mant_recetas_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cate_mant_recetas_data_FormClosed);
            this.Load += new System.EventHandler(this.cate_mant_recetas_data_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cate_mant_recetas_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txt_total_cal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_codigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tipo)).EndInit();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal C1.Win.C1Input.C1NumericEdit txt_total_cal;
        internal C1.Win.C1Input.C1TextBox txt_codigo;
        private tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1Input.C1TextBox txt_horario;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1TextBox txt_tipo;
    }
}
