// Designer code of cate_trans_menus_data, written for this screen from the code that uses it.
namespace sam3_api
{
    partial class cate_trans_menus_data
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txt_cliente = new C1.Win.C1Input.C1NumericEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_sucursal = new C1.Win.C1Input.C1NumericEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_horario = new C1.Win.C1Input.C1TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_opcion = new C1.Win.C1Input.C1NumericEdit();
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_agregar = new tormerix.sam_button();
            this.cmd_quitar = new tormerix.sam_button();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_opcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 20);
            this.label1.TabStop = false;
            this.label1.Text = "Cliente:";
            // 
            // txt_cliente
            // 
            this.txt_cliente.CustomFormat = "0";
            this.txt_cliente.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.DisplayFormat.CustomFormat = "0";
            this.txt_cliente.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_cliente.NullText = "0";
            this.txt_cliente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_cliente.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_cliente.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_cliente.Enabled = false;
            this.txt_cliente.Location = new System.Drawing.Point(65, 10);
            this.txt_cliente.Name = "txt_cliente";
            this.txt_cliente.Size = new System.Drawing.Size(80, 20);
            this.txt_cliente.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(155, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 20);
            this.label2.TabStop = false;
            this.label2.Text = "Sucursal:";
            // 
            // txt_sucursal
            // 
            this.txt_sucursal.CustomFormat = "00";
            this.txt_sucursal.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.DisplayFormat.CustomFormat = "00";
            this.txt_sucursal.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_sucursal.NullText = "0";
            this.txt_sucursal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_sucursal.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_sucursal.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_sucursal.Enabled = false;
            this.txt_sucursal.Location = new System.Drawing.Point(215, 10);
            this.txt_sucursal.Name = "txt_sucursal";
            this.txt_sucursal.Size = new System.Drawing.Size(35, 20);
            this.txt_sucursal.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(260, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 20);
            this.label3.TabStop = false;
            this.label3.Text = "Fecha:";
            // 
            // txt_fecha
            // 
            this.txt_fecha.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fecha.DisplayFormat.CustomFormat = "dd/MM/yyyy";
            this.txt_fecha.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_fecha.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_fecha.Enabled = false;
            this.txt_fecha.Location = new System.Drawing.Point(310, 10);
            this.txt_fecha.Name = "txt_fecha";
            this.txt_fecha.Size = new System.Drawing.Size(90, 20);
            this.txt_fecha.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(10, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 20);
            this.label4.TabStop = false;
            this.label4.Text = "Horario:";
            // 
            // txt_horario
            // 
            this.txt_horario.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_horario.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_horario.Enabled = false;
            this.txt_horario.Location = new System.Drawing.Point(65, 36);
            this.txt_horario.Name = "txt_horario";
            this.txt_horario.Size = new System.Drawing.Size(185, 20);
            this.txt_horario.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(260, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 20);
            this.label5.TabStop = false;
            this.label5.Text = "Opción:";
            // 
            // txt_opcion
            // 
            this.txt_opcion.CustomFormat = "0";
            this.txt_opcion.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_opcion.DisplayFormat.CustomFormat = "0";
            this.txt_opcion.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_opcion.NullText = "0";
            this.txt_opcion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_opcion.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_opcion.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_opcion.Enabled = false;
            this.txt_opcion.Location = new System.Drawing.Point(310, 36);
            this.txt_opcion.Name = "txt_opcion";
            this.txt_opcion.Size = new System.Drawing.Size(35, 20);
            this.txt_opcion.TabIndex = 4;
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(590, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(45, 40);
            this.loadcircle.TabStop = false;
            // 
            // grid_detalle
            // 
            this.grid_detalle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_detalle.AllowEditing = true;
            this.grid_detalle.ColumnInfo = "8,1,1,1,0,95,Columns:0{Width:14;}\t1{Name:\"categoria\";Caption:\"Cat.\";DataType:System.Int32;Width:40;}\t2{Name:\"catdesc\";Caption:\"Categoría\";DataType:System.String;Width:120;}\t3{Name:\"indice\";Caption:\"Ind.\";DataType:System.Int32;Width:35;}\t4{Name:\"receta\";Caption:\"Receta\";DataType:System.String;Width:80;}\t5{Name:\"descripcion\";Caption:\"Descripción\";DataType:System.String;Width:220;}\t6{Name:\"calorias\";Caption:\"Kcal\";DataType:System.Decimal;Format:\"N2\";TextAlign:RightCenter;Width:60;}\t7{Name:\"cantidad\";Caption:\"Cantidad\";DataType:System.Int64;Width:60;}";
            this.grid_detalle.Rows.DefaultSize = 19;
            this.grid_detalle.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_detalle.Location = new System.Drawing.Point(5, 65);
            this.grid_detalle.Name = "grid_detalle";
            this.grid_detalle.Size = new System.Drawing.Size(630, 250);
            this.grid_detalle.TabIndex = 5;
            this.grid_detalle.AfterEdit += this.grid_detalle_AfterEdit;
            this.grid_detalle.KeyDown += this.grid_detalle_KeyDown;
            // 
            // cmd_agregar
            // 
            this.cmd_agregar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_agregar.ImageIcon = tormerix.SamIcon.add;
            this.cmd_agregar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_agregar.ShortCut = "Ins";
            this.cmd_agregar.Location = new System.Drawing.Point(5, 320);
            this.cmd_agregar.Name = "cmd_agregar";
            this.cmd_agregar.Size = new System.Drawing.Size(100, 32);
            this.cmd_agregar.TabIndex = 6;
            this.cmd_agregar.Text = "Agregar";
            this.cmd_agregar.Click += this.cmd_agregar_Click;
            // 
            // cmd_quitar
            // 
            this.cmd_quitar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_quitar.ImageIcon = tormerix.SamIcon.minus;
            this.cmd_quitar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_quitar.Location = new System.Drawing.Point(110, 320);
            this.cmd_quitar.Name = "cmd_quitar";
            this.cmd_quitar.Size = new System.Drawing.Size(100, 32);
            this.cmd_quitar.TabIndex = 7;
            this.cmd_quitar.Text = "Quitar";
            this.cmd_quitar.Click += this.cmd_quitar_Click;
            // 
            // cmd_grabar
            // 
            this.cmd_grabar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_grabar.Enabled = false;
            this.cmd_grabar.Location = new System.Drawing.Point(430, 320);
            this.cmd_grabar.Name = "cmd_grabar";
            this.cmd_grabar.Size = new System.Drawing.Size(100, 32);
            this.cmd_grabar.TabIndex = 8;
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.Click += this.cmd_grabar_Click;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_cancelar.ShortCut = "ESC";
            this.cmd_cancelar.Location = new System.Drawing.Point(535, 320);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(100, 32);
            this.cmd_cancelar.TabIndex = 9;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += this.cmd_cancelar_Click;
            // 
            // cate_trans_menus_data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 358);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_grabar);
            this.Controls.Add(this.cmd_quitar);
            this.Controls.Add(this.cmd_agregar);
            this.Controls.Add(this.grid_detalle);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_opcion);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_horario);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_fecha);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_sucursal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_cliente);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "cate_trans_menus_data";
            this.Text = "Catering: Menú del día";
            this.Load += this.form_Load;
            this.FormClosed += this.form_FormClosed;
            this.KeyDown += this.form_KeyDown;
            ((System.ComponentModel.ISupportInitialize)(this.txt_cliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_opcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1NumericEdit txt_cliente;
        internal System.Windows.Forms.Label label2;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal System.Windows.Forms.Label label3;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal System.Windows.Forms.Label label4;
        internal C1.Win.C1Input.C1TextBox txt_horario;
        internal System.Windows.Forms.Label label5;
        internal C1.Win.C1Input.C1NumericEdit txt_opcion;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal tormerix.sam_button cmd_agregar;
        internal tormerix.sam_button cmd_quitar;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
    }
}
