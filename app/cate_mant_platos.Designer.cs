// Designer code of cate_mant_platos, written for this screen from the code that uses it.
namespace sam3_api
{
    partial class cate_mant_platos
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
            this.txt_buscar = new C1.Win.C1Input.C1TextBox();
            this.label_registros = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_nuevo = new tormerix.sam_button();
            this.cmd_modificar = new tormerix.sam_button();
            this.cmd_consultar = new tormerix.sam_button();
            this.cmd_eliminar = new tormerix.sam_button();
            this.cmd_salir = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 20);
            this.label1.TabStop = false;
            this.label1.Text = "Buscar:";
            // 
            // txt_buscar
            // 
            this.txt_buscar.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_buscar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_buscar.Location = new System.Drawing.Point(65, 10);
            this.txt_buscar.Name = "txt_buscar";
            this.txt_buscar.Size = new System.Drawing.Size(300, 20);
            this.txt_buscar.TabIndex = 0;
            this.txt_buscar.KeyDown += this.txt_buscar_KeyDown;
            // 
            // label_registros
            // 
            this.label_registros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_registros.Location = new System.Drawing.Point(380, 10);
            this.label_registros.Name = "label_registros";
            this.label_registros.Size = new System.Drawing.Size(150, 20);
            this.label_registros.TabStop = false;
            this.label_registros.Text = "";
            // 
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(600, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(45, 40);
            this.loadcircle.TabStop = false;
            // 
            // grid_lista
            // 
            this.grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.ColumnInfo = "6,1,1,1,0,95,Columns:0{Width:14;}\t1{Name:\"plato_id\";Caption:\"Código\";DataType:System.String;Width:80;}\t2{Name:\"plato_descripcion\";Caption:\"Descripción\";DataType:System.String;Width:270;}\t3{Name:\"plato_tipo\";Caption:\"Tipo\";DataType:System.String;Width:60;}\t4{Name:\"hor_descripcion\";Caption:\"Horario\";DataType:System.String;Width:120;}\t5{Name:\"plato_total_cal\";Caption:\"Kcal\";DataType:System.Decimal;Format:\"N2\";TextAlign:RightCenter;Width:70;}";
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Location = new System.Drawing.Point(5, 45);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Size = new System.Drawing.Size(640, 330);
            this.grid_lista.TabIndex = 1;
            this.grid_lista.DoubleClick += this.grid_lista_DoubleClick;
            // 
            // cmd_nuevo
            // 
            this.cmd_nuevo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_nuevo.ImageIcon = tormerix.SamIcon.add;
            this.cmd_nuevo.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_nuevo.ShortCut = "F2";
            this.cmd_nuevo.Location = new System.Drawing.Point(5, 380);
            this.cmd_nuevo.Name = "cmd_nuevo";
            this.cmd_nuevo.Size = new System.Drawing.Size(100, 32);
            this.cmd_nuevo.TabIndex = 2;
            this.cmd_nuevo.Text = "Nuevo";
            this.cmd_nuevo.Click += this.cmd_nuevo_Click;
            // 
            // cmd_modificar
            // 
            this.cmd_modificar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_modificar.ImageIcon = tormerix.SamIcon.pencil;
            this.cmd_modificar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_modificar.ShortCut = "F3";
            this.cmd_modificar.Location = new System.Drawing.Point(110, 380);
            this.cmd_modificar.Name = "cmd_modificar";
            this.cmd_modificar.Size = new System.Drawing.Size(100, 32);
            this.cmd_modificar.TabIndex = 3;
            this.cmd_modificar.Text = "Modificar";
            this.cmd_modificar.Click += this.cmd_modificar_Click;
            // 
            // cmd_consultar
            // 
            this.cmd_consultar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_consultar.ImageIcon = tormerix.SamIcon.search;
            this.cmd_consultar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_consultar.Location = new System.Drawing.Point(215, 380);
            this.cmd_consultar.Name = "cmd_consultar";
            this.cmd_consultar.Size = new System.Drawing.Size(100, 32);
            this.cmd_consultar.TabIndex = 4;
            this.cmd_consultar.Text = "Consultar";
            this.cmd_consultar.Click += this.cmd_consultar_Click;
            // 
            // cmd_eliminar
            // 
            this.cmd_eliminar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmd_eliminar.ImageIcon = tormerix.SamIcon.minus;
            this.cmd_eliminar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_eliminar.Location = new System.Drawing.Point(320, 380);
            this.cmd_eliminar.Name = "cmd_eliminar";
            this.cmd_eliminar.Size = new System.Drawing.Size(100, 32);
            this.cmd_eliminar.TabIndex = 5;
            this.cmd_eliminar.Text = "Eliminar";
            this.cmd_eliminar.Click += this.cmd_eliminar_Click;
            // 
            // cmd_salir
            // 
            this.cmd_salir.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_salir.ImageIcon = tormerix.SamIcon.salir;
            this.cmd_salir.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_salir.ShortCut = "ESC";
            this.cmd_salir.Location = new System.Drawing.Point(545, 380);
            this.cmd_salir.Name = "cmd_salir";
            this.cmd_salir.Size = new System.Drawing.Size(100, 32);
            this.cmd_salir.TabIndex = 6;
            this.cmd_salir.Text = "Salir";
            this.cmd_salir.Click += this.cmd_salir_Click;
            // 
            // cate_mant_platos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 418);
            this.Controls.Add(this.cmd_salir);
            this.Controls.Add(this.cmd_eliminar);
            this.Controls.Add(this.cmd_consultar);
            this.Controls.Add(this.cmd_modificar);
            this.Controls.Add(this.cmd_nuevo);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.label_registros);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "cate_mant_platos";
            this.Text = "Catering: Platos";
            this.Load += this.form_Load;
            this.Shown += this.form_Shown;
            this.FormClosed += this.form_FormClosed;
            this.KeyDown += this.form_KeyDown;
            ((System.ComponentModel.ISupportInitialize)(this.txt_buscar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid_lista)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Label label1;
        internal C1.Win.C1Input.C1TextBox txt_buscar;
        internal System.Windows.Forms.Label label_registros;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_nuevo;
        internal tormerix.sam_button cmd_modificar;
        internal tormerix.sam_button cmd_consultar;
        internal tormerix.sam_button cmd_eliminar;
        internal tormerix.sam_button cmd_salir;
    }
}
