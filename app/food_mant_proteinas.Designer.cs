namespace sam3_api
{
    partial class food_mant_proteinas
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(food_mant_proteinas));
            this.loadcircle = new tormerix.sam_spinner();
            this.panel_datos = new System.Windows.Forms.Panel();
            this.cmd_seleccionar = new System.Windows.Forms.Button();
            this.cmd_cancelar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.txt_color = new C1.Win.C1Input.C1TextBox();
            this.txt_id = new C1.Win.C1Input.C1NumericEdit();
            this.txt_descripcion = new C1.Win.C1Input.C1TextBox();
            this.panel_lista = new System.Windows.Forms.Panel();
            this.grid_lista = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.panel_comandos = new System.Windows.Forms.Panel();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_close = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.panel_datos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_color)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).BeginInit();
            this.panel_lista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            this.panel_comandos.SuspendLayout();
            this.SuspendLayout();
            // 
            // loadcircle
            // 
            this.loadcircle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadcircle.BackColor = System.Drawing.SystemColors.Control;
            this.loadcircle.Location = new System.Drawing.Point(400, 521);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(47, 42);
            this.loadcircle.SpinStarInnerRadius = 6;
            this.loadcircle.SpinStarPadding = 4;
            this.loadcircle.SpinThickness = 5;
            this.loadcircle.TabIndex = 195;
            this.loadcircle.Visible = true;
            // 
            // panel_datos
            // 
            this.panel_datos.Controls.Add(this.cmd_seleccionar);
            this.panel_datos.Controls.Add(this.cmd_cancelar);
            this.panel_datos.Controls.Add(this.cmd_grabar);
            this.panel_datos.Controls.Add(this.Label8);
            this.panel_datos.Controls.Add(this.Label7);
            this.panel_datos.Controls.Add(this.Label3);
            this.panel_datos.Controls.Add(this.txt_color);
            this.panel_datos.Controls.Add(this.txt_id);
            this.panel_datos.Controls.Add(this.txt_descripcion);
            this.panel_datos.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_datos.Location = new System.Drawing.Point(0, 335);
            this.panel_datos.Name = "panel_datos";
            this.panel_datos.Size = new System.Drawing.Size(447, 153);
            this.panel_datos.TabIndex = 193;
            this.panel_datos.Visible = false;
            // 
            // cmd_seleccionar
            // 
            this.cmd_seleccionar.Location = new System.Drawing.Point(197, 60);
            this.cmd_seleccionar.Name = "cmd_seleccionar";
            this.cmd_seleccionar.Size = new System.Drawing.Size(107, 21);
            this.cmd_seleccionar.TabIndex = 4;
            this.cmd_seleccionar.TabStop = false;
            this.cmd_seleccionar.Text = "[F5] Seleccionar";
            this.cmd_seleccionar.UseVisualStyleBackColor = true;
            this.cmd_seleccionar.Click += new System.EventHandler(this.cmd_seleccionar_Click);
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_cancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_cancelar.Image = null;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.Location = new System.Drawing.Point(264, 107);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.ShortCut = "Esc";
            this.cmd_cancelar.Size = new System.Drawing.Size(94, 34);
            this.cmd_cancelar.TabIndex = 6;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_grabar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_grabar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_grabar.Image = null;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Location = new System.Drawing.Point(79, 107);
            this.cmd_grabar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.ShortCut = "F10";
            this.cmd_grabar.Size = new System.Drawing.Size(94, 34);
            this.cmd_grabar.TabIndex = 5;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            // 
            // Label8
            // 
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label8.Location = new System.Drawing.Point(4, 13);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(98, 20);
            this.Label8.TabIndex = 357;
            this.Label8.Text = "ID:";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label7
            // 
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label7.Location = new System.Drawing.Point(4, 37);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(98, 20);
            this.Label7.TabIndex = 356;
            this.Label7.Text = "Descripción:";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Label3
            // 
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label3.Location = new System.Drawing.Point(4, 60);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(98, 20);
            this.Label3.TabIndex = 354;
            this.Label3.Text = "Color:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_color
            // 
            this.txt_color.AcceptsEscape = false;
            this.txt_color.AutoSize = false;
            this.txt_color.BackColor = System.Drawing.Color.White;
            this.txt_color.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_color.DateTimeInput = false;
            this.txt_color.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_color.Location = new System.Drawing.Point(107, 60);
            this.txt_color.Margin = new System.Windows.Forms.Padding(2);
            this.txt_color.MaxLength = 5;
            this.txt_color.Name = "txt_color";
            this.txt_color.NumericInput = false;
            this.txt_color.ReadOnly = true;
            this.txt_color.Size = new System.Drawing.Size(87, 20);
            this.txt_color.TabIndex = 3;
            this.txt_color.Tag = null;
            this.txt_color.TextDetached = true;
            this.txt_color.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_color.WordWrap = false;
            this.txt_color.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_color_KeyDown);
            // 
            // txt_id
            // 
            this.txt_id.AcceptsEscape = false;
            this.txt_id.AutoSize = false;
            this.txt_id.BackColor = System.Drawing.Color.White;
            this.txt_id.CustomFormat = "00;00; ";
            this.txt_id.DisplayFormat.CustomFormat = "0;0;";
            this.txt_id.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.DisplayFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_id.EditFormat.CustomFormat = "###;###; ";
            this.txt_id.EditFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.EditFormat.Inherit = ((C1.Win.C1Input.FormatInfoInheritFlags)((((C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart) 
            | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd)));
            this.txt_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_id.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_id.ImagePadding = new System.Windows.Forms.Padding(0);
            this.txt_id.Location = new System.Drawing.Point(107, 14);
            this.txt_id.Margin = new System.Windows.Forms.Padding(2);
            this.txt_id.MaxLength = 3;
            this.txt_id.Name = "txt_id";
            this.txt_id.NullText = "0";
            this.txt_id.ReadOnly = true;
            this.txt_id.Size = new System.Drawing.Size(27, 20);
            this.txt_id.TabIndex = 1;
            this.txt_id.TabStop = false;
            this.txt_id.Tag = null;
            this.txt_id.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_id.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txt_id.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_id.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_id.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // txt_descripcion
            // 
            this.txt_descripcion.AcceptsEscape = false;
            this.txt_descripcion.AutoSize = false;
            this.txt_descripcion.BackColor = System.Drawing.Color.White;
            this.txt_descripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_descripcion.DateTimeInput = false;
            this.txt_descripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_descripcion.Location = new System.Drawing.Point(107, 37);
            this.txt_descripcion.Margin = new System.Windows.Forms.Padding(2);
            this.txt_descripcion.MaxLength = 30;
            this.txt_descripcion.Name = "txt_descripcion";
            this.txt_descripcion.NumericInput = false;
            this.txt_descripcion.Size = new System.Drawing.Size(300, 20);
            this.txt_descripcion.TabIndex = 2;
            this.txt_descripcion.Tag = null;
            this.txt_descripcion.TextDetached = true;
            this.txt_descripcion.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_descripcion.WordWrap = false;
            this.txt_descripcion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            // 
            // panel_lista
            // 
            this.panel_lista.Controls.Add(this.grid_lista);
            this.panel_lista.Controls.Add(this.txt_buscar);
            this.panel_lista.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_lista.Location = new System.Drawing.Point(0, 0);
            this.panel_lista.Name = "panel_lista";
            this.panel_lista.Size = new System.Drawing.Size(447, 335);
            this.panel_lista.TabIndex = 192;
            // 
            // grid_lista
            // 
            this.grid_lista.AccessibleName = "Table";
            this.grid_lista.AllowEditing = false;
            this.grid_lista.AllowGrouping = false;
            this.grid_lista.AllowStandardTab = true;
            this.grid_lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_lista.AutoGenerateColumns = false;
            this.grid_lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grid_lista.Location = new System.Drawing.Point(4, 32);
            this.grid_lista.Margin = new System.Windows.Forms.Padding(2);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.RowHeaderWidth = 22D;
            this.grid_lista.RowHeight = 21;
            this.grid_lista.SelectionUnit = Syncfusion.WinForms.DataGrid.Enums.SelectionUnit.Cell;
            this.grid_lista.Size = new System.Drawing.Size(439, 298);
            this.grid_lista.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));
            this.grid_lista.Style.CellStyle.Font.Size = 8F;
            this.grid_lista.Style.CurrentCellStyle.BorderThickness = Syncfusion.WinForms.DataGrid.Styles.GridBorderWeight.Thin;
            this.grid_lista.Style.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.grid_lista.Style.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.grid_lista.Style.RowHeaderStyle.Font.Size = 8F;
            this.grid_lista.Style.SelectionStyle.BackColor = System.Drawing.Color.Transparent;
            this.grid_lista.TabIndex = 0;
            this.grid_lista.Click += new System.EventHandler(this.grid_lista_Click);
            // 
            // txt_buscar
            // 
            this.txt_buscar.AcceptsEscape = false;
            this.txt_buscar.AutoSize = false;
            this.txt_buscar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(254)))));
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.DateTimeInput = false;
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.Enabled = false;
            this.txt_buscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_buscar.Location = new System.Drawing.Point(4, 4);
            this.txt_buscar.Margin = new System.Windows.Forms.Padding(2);
            this.txt_buscar.MaxLength = 20;
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.NumericInput = false;
            this.txt_buscar.Size = new System.Drawing.Size(300, 24);
            this.txt_buscar.TabIndex = 5;
            this.txt_buscar.Tag = null;
            this.txt_buscar.TextDetached = true;
            this.txt_buscar.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txt_buscar.WordWrap = false;
            // 
            // panel_comandos
            // 
            this.panel_comandos.Controls.Add(this.cmd_nuevo);
            this.panel_comandos.Controls.Add(this.cmd_eliminar);
            this.panel_comandos.Controls.Add(this.cmd_close);
            this.panel_comandos.Controls.Add(this.cmd_modificar);
            this.panel_comandos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_comandos.Location = new System.Drawing.Point(0, 667);
            this.panel_comandos.Name = "panel_comandos";
            this.panel_comandos.Size = new System.Drawing.Size(447, 44);
            this.panel_comandos.TabIndex = 194;
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_nuevo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_nuevo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_nuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_nuevo.Image = null;
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.Location = new System.Drawing.Point(3, 5);
            this.cmd_nuevo.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.ShortCut = "F4";
            this.cmd_nuevo.Size = new System.Drawing.Size(94, 34);
            this.cmd_nuevo.TabIndex = 7;
            this.cmd_nuevo.TabStop = false;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.Click += new System.EventHandler(this.cmd_nuevo_Click);
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_eliminar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_eliminar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_eliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_eliminar.Image = null;
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_eliminar.Location = new System.Drawing.Point(197, 5);
            this.cmd_eliminar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.ShortCut = "F3";
            this.cmd_eliminar.Size = new System.Drawing.Size(94, 34);
            this.cmd_eliminar.TabIndex = 9;
            this.cmd_eliminar.TabStop = false;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.Click += new System.EventHandler(this.cmd_eliminar_Click);
            // 
            // cmd_close
            // 
            this.cmd_close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_close.Image = null;
            this.cmd_close.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_close.Location = new System.Drawing.Point(349, 5);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.ShortCut = "Esc";
            this.cmd_close.Size = new System.Drawing.Size(94, 34);
            this.cmd_close.TabIndex = 10;
            this.cmd_close.TabStop = false;
            this.cmd_close.Text = "Cerrar";
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.cmd_modificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmd_modificar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmd_modificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmd_modificar.Image = null;
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.Location = new System.Drawing.Point(100, 5);
            this.cmd_modificar.Margin = new System.Windows.Forms.Padding(0);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.ShortCut = "F6";
            this.cmd_modificar.Size = new System.Drawing.Size(94, 34);
            this.cmd_modificar.TabIndex = 8;
            this.cmd_modificar.TabStop = false;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.Click += new System.EventHandler(this.cmd_modificar_Click);
            // 
            // food_mant_proteinas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 711);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.panel_datos);
            this.Controls.Add(this.panel_lista);
            this.Controls.Add(this.panel_comandos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "food_mant_proteinas";
            this.ShowInTaskbar = false;
            this.Text = "Food: Proteínas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.food_mant_proteinas_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.inv_mant_marcas_FormClosed);
            this.Load += new System.EventHandler(this.inv_mant_marcas_Load);
            this.Shown += new System.EventHandler(this.inv_mant_marcas_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.inv_mant_marcas_KeyDown);
            this.panel_datos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_color)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_descripcion)).EndInit();
            this.panel_lista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            this.panel_comandos.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        internal tormerix.sam_spinner loadcircle;
        internal System.Windows.Forms.Panel panel_datos;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1TextBox txt_color;
        internal C1.Win.C1Input.C1NumericEdit txt_id;
        internal C1.Win.C1Input.C1TextBox txt_descripcion;
        internal System.Windows.Forms.Panel panel_lista;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal System.Windows.Forms.Panel panel_comandos;
        private tormerix.sam_button cmd_cancelar;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_nuevo;
        private tormerix.sam_button cmd_eliminar;
        private tormerix.sam_button cmd_close;
        private tormerix.sam_button cmd_modificar;
        internal System.Windows.Forms.Button cmd_seleccionar;
        private Syncfusion.WinForms.DataGrid.SfDataGrid grid_lista;
    }
}
