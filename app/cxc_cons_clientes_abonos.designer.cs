namespace sam3_api
{
    partial class cxc_cons_clientes_abonos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cxc_cons_clientes_abonos));
            this.txt_fecha = new C1.Win.C1Input.C1TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_valor = new C1.Win.C1Input.C1NumericEdit();
            this.Label2 = new System.Windows.Forms.Label();
            this.txt_referencia = new C1.Win.C1Input.C1TextBox();
            this.txt_numero = new C1.Win.C1Input.C1TextBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.label_saldo = new System.Windows.Forms.Label();
            this.Label19 = new System.Windows.Forms.Label();
            this.txt_saldo = new C1.Win.C1Input.C1NumericEdit();
            this.txt_abonos = new C1.Win.C1Input.C1NumericEdit();
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_cerrar = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_referencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_abonos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_fecha
            // 
            this.txt_fecha.AcceptsEscape = false;
            this.txt_fecha.AutoSize = false;
            this.txt_fecha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_fecha.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_fecha.DateTimeInput = false;
            this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha.Enabled = false;
            this.txt_fecha.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_fecha.Location = new System.Drawing.Point(474, 4);
            this.txt_fecha.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txt_fecha.MaxLength = 80;
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.NumericInput = false;
            this.txt_fecha.ReadOnly = true;
            this.txt_fecha.Size = new System.Drawing.Size(83, 20);
            this.txt_fecha.TabIndex = 3;
            this.txt_fecha.TabStop = false;
            this.txt_fecha.Tag = null;
            this.txt_fecha.TextDetached = true;
            this.txt_fecha.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_fecha.WordWrap = false;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Location = new System.Drawing.Point(579, 4);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(55, 20);
            this.Label3.TabIndex = 366;
            this.Label3.Text = "Valor:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_valor
            // 
            this.txt_valor.AcceptsEscape = false;
            this.txt_valor.AutoSize = false;
            this.txt_valor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_valor.CustomFormat = "0.00";
            this.txt_valor.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_valor.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_valor.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_valor.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_valor.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_valor.Enabled = false;
            this.txt_valor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_valor.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_valor.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_valor.Location = new System.Drawing.Point(638, 4);
            this.txt_valor.Name = "txt_valor";
            this.txt_valor.NullText = "0";
            this.txt_valor.ReadOnly = true;
            this.txt_valor.Size = new System.Drawing.Size(102, 20);
            this.txt_valor.TabIndex = 4;
            this.txt_valor.TabStop = false;
            this.txt_valor.Tag = null;
            this.txt_valor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_valor.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_valor.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_valor.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // Label2
            // 
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label2.Location = new System.Drawing.Point(240, 5);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(29, 20);
            this.Label2.TabIndex = 364;
            this.Label2.Text = "Ref:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_referencia
            // 
            this.txt_referencia.AcceptsEscape = false;
            this.txt_referencia.AutoSize = false;
            this.txt_referencia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_referencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_referencia.DateTimeInput = false;
            this.txt_referencia.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_referencia.Enabled = false;
            this.txt_referencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_referencia.Location = new System.Drawing.Point(273, 4);
            this.txt_referencia.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txt_referencia.MaxLength = 80;
            this.txt_referencia.Name = "txt_referencia";
            this.txt_referencia.NumericInput = false;
            this.txt_referencia.ReadOnly = true;
            this.txt_referencia.Size = new System.Drawing.Size(125, 20);
            this.txt_referencia.TabIndex = 2;
            this.txt_referencia.TabStop = false;
            this.txt_referencia.Tag = null;
            this.txt_referencia.TextDetached = true;
            this.txt_referencia.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_referencia.WordWrap = false;
            // 
            // txt_numero
            // 
            this.txt_numero.AcceptsEscape = false;
            this.txt_numero.AutoSize = false;
            this.txt_numero.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_numero.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_numero.DateTimeInput = false;
            this.txt_numero.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_numero.Enabled = false;
            this.txt_numero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numero.Location = new System.Drawing.Point(39, 4);
            this.txt_numero.Margin = new System.Windows.Forms.Padding(1, 1, 1, 1);
            this.txt_numero.MaxLength = 80;
            this.txt_numero.Name = "txt_numero";
            this.txt_numero.NumericInput = false;
            this.txt_numero.ReadOnly = true;
            this.txt_numero.Size = new System.Drawing.Size(178, 20);
            this.txt_numero.TabIndex = 1;
            this.txt_numero.TabStop = false;
            this.txt_numero.Tag = null;
            this.txt_numero.TextDetached = true;
            this.txt_numero.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_numero.WordWrap = false;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(419, 4);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(51, 20);
            this.Label7.TabIndex = 361;
            this.Label7.Text = "Fecha:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label1
            // 
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label1.Location = new System.Drawing.Point(6, 5);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(29, 20);
            this.Label1.TabIndex = 360;
            this.Label1.Text = "ID:";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_saldo
            // 
            this.label_saldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_saldo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_saldo.Location = new System.Drawing.Point(503, 267);
            this.label_saldo.Name = "label_saldo";
            this.label_saldo.Size = new System.Drawing.Size(55, 20);
            this.label_saldo.TabIndex = 359;
            this.label_saldo.Text = "Saldo:";
            this.label_saldo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label19
            // 
            this.Label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label19.Location = new System.Drawing.Point(317, 267);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(55, 20);
            this.Label19.TabIndex = 358;
            this.Label19.Text = "Abonos:";
            this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_saldo
            // 
            this.txt_saldo.AcceptsEscape = false;
            this.txt_saldo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_saldo.AutoSize = false;
            this.txt_saldo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_saldo.CustomFormat = "0.00";
            this.txt_saldo.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_saldo.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldo.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldo.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldo.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_saldo.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldo.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_saldo.Enabled = false;
            this.txt_saldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_saldo.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_saldo.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_saldo.Location = new System.Drawing.Point(562, 267);
            this.txt_saldo.Name = "txt_saldo";
            this.txt_saldo.NullText = "0";
            this.txt_saldo.ReadOnly = true;
            this.txt_saldo.Size = new System.Drawing.Size(102, 20);
            this.txt_saldo.TabIndex = 8;
            this.txt_saldo.TabStop = false;
            this.txt_saldo.Tag = null;
            this.txt_saldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_saldo.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_saldo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_saldo.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // txt_abonos
            // 
            this.txt_abonos.AcceptsEscape = false;
            this.txt_abonos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_abonos.AutoSize = false;
            this.txt_abonos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_abonos.CustomFormat = "0.00";
            this.txt_abonos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_abonos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_abonos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_abonos.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_abonos.EditFormat.CustomFormat = "##,###,##0.00";
            this.txt_abonos.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_abonos.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_abonos.Enabled = false;
            this.txt_abonos.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_abonos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_abonos.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_abonos.Location = new System.Drawing.Point(376, 267);
            this.txt_abonos.Name = "txt_abonos";
            this.txt_abonos.NullText = "0";
            this.txt_abonos.ReadOnly = true;
            this.txt_abonos.Size = new System.Drawing.Size(102, 20);
            this.txt_abonos.TabIndex = 7;
            this.txt_abonos.TabStop = false;
            this.txt_abonos.Tag = null;
            this.txt_abonos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_abonos.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_abonos.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Top;
            this.txt_abonos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.Location = new System.Drawing.Point(261, 253);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(51, 47);
            this.loadcircle.TabIndex = 355;
            this.loadcircle.TabStop = false;
            // 
            // grid_lista
            // 
            this.grid_lista.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.BackColor = System.Drawing.Color.White;
            this.grid_lista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.grid_lista.ColumnInfo = resources.GetString("grid_lista.ColumnInfo");
            this.grid_lista.FocusRect = C1.Win.C1FlexGrid.FocusRectEnum.Heavy;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.grid_lista.ForeColor = System.Drawing.Color.Black;
            this.grid_lista.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.grid_lista.Location = new System.Drawing.Point(5, 32);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Rows.Count = 1;
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Size = new System.Drawing.Size(738, 221);
            this.grid_lista.StyleInfo = resources.GetString("grid_lista.StyleInfo");
            this.grid_lista.TabIndex = 0;
            this.grid_lista.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_lista_KeyDown);
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.ShortCut = "Esc";
            this.cmd_cerrar.Location = new System.Drawing.Point(99, 260);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 6;
            this.cmd_cerrar.TabStop = false;
            this.cmd_cerrar.Click += new System.EventHandler(this.cmd_cerrar_Click);
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_consultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.ShortCut = "F5";
            this.cmd_consultar.Location = new System.Drawing.Point(4, 260);
            this.cmd_consultar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.Size = new System.Drawing.Size(92, 32);
            this.cmd_consultar.TabIndex = 5;
            this.cmd_consultar.TabStop = false;
            this.cmd_consultar.Click += new System.EventHandler(this.cmd_consultar_Click);
            // 
            // cxc_cons_clientes_abonos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmd_cerrar;
            this.ClientSize = new System.Drawing.Size(745, 304);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.txt_valor);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.txt_referencia);
            this.Controls.Add(this.txt_numero);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.label_saldo);
            this.Controls.Add(this.Label19);
            this.Controls.Add(this.txt_saldo);
            this.Controls.Add(this.txt_abonos);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.grid_lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cxc_cons_clientes_abonos";
            this.Text = "Abonos realizados a documentos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxc_cons_abonosdoc_FormClosed);
            this.Load += new System.EventHandler(this.cxc_cons_abonosdoc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_valor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_referencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_numero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_saldo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_abonos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        internal C1.Win.C1Input.C1TextBox txt_fecha;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1NumericEdit txt_valor;
        internal System.Windows.Forms.Label Label2;
        internal C1.Win.C1Input.C1TextBox txt_referencia;
        internal C1.Win.C1Input.C1TextBox txt_numero;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label label_saldo;
        internal System.Windows.Forms.Label Label19;
        internal C1.Win.C1Input.C1NumericEdit txt_saldo;
        internal C1.Win.C1Input.C1NumericEdit txt_abonos;
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_consultar;
        internal tormerix.sam_button cmd_cerrar;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
    }
}
