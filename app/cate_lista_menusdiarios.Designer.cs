// Designer code of cate_lista_menusdiarios, written for this screen from the code that uses it.
namespace sam3_api
{
    partial class cate_lista_menusdiarios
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
            this.loadcircle = new tormerix.sam_spinner();
            this.grid_lista = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.cmd_ok = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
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
            // loadcircle
            // 
            this.loadcircle.Location = new System.Drawing.Point(500, 2);
            this.loadcircle.Name = "loadcircle";
            this.loadcircle.Size = new System.Drawing.Size(45, 40);
            this.loadcircle.TabStop = false;
            // 
            // grid_lista
            // 
            this.grid_lista.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_lista.AllowEditing = false;
            this.grid_lista.ColumnInfo = "6,1,1,1,0,95,Columns:0{Width:14;}\t1{Name:\"mnu_cliente\";Caption:\"Cliente\";DataType:System.Int64;Width:70;}\t2{Name:\"cliente_nombre\";Caption:\"Nombre\";DataType:System.String;Width:200;}\t3{Name:\"mnu_sucursal\";Caption:\"Suc.\";DataType:System.Int32;Width:40;}\t4{Name:\"suc_descripcion\";Caption:\"Sucursal\";DataType:System.String;Width:120;}\t5{Name:\"mnu_fecha\";Caption:\"Fecha\";DataType:System.DateTime;Width:80;}";
            this.grid_lista.Rows.DefaultSize = 19;
            this.grid_lista.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.grid_lista.Location = new System.Drawing.Point(5, 45);
            this.grid_lista.Name = "grid_lista";
            this.grid_lista.Size = new System.Drawing.Size(540, 250);
            this.grid_lista.TabIndex = 1;
            this.grid_lista.DoubleClick += this.grid_lista_DoubleClick;
            this.grid_lista.KeyDown += this.grid_lista_KeyDown;
            // 
            // cmd_ok
            // 
            this.cmd_ok.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_ok.ImageIcon = tormerix.SamIcon.ok;
            this.cmd_ok.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_ok.Location = new System.Drawing.Point(340, 300);
            this.cmd_ok.Name = "cmd_ok";
            this.cmd_ok.Size = new System.Drawing.Size(100, 32);
            this.cmd_ok.TabIndex = 2;
            this.cmd_ok.Text = "Aceptar";
            this.cmd_ok.Click += this.cmd_ok_Click;
            // 
            // cmd_cancelar
            // 
            this.cmd_cancelar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cancelar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_cancelar.ShortCut = "ESC";
            this.cmd_cancelar.Location = new System.Drawing.Point(445, 300);
            this.cmd_cancelar.Name = "cmd_cancelar";
            this.cmd_cancelar.Size = new System.Drawing.Size(100, 32);
            this.cmd_cancelar.TabIndex = 3;
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.Click += this.cmd_cancelar_Click;
            // 
            // cate_lista_menusdiarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 338);
            this.Controls.Add(this.cmd_cancelar);
            this.Controls.Add(this.cmd_ok);
            this.Controls.Add(this.grid_lista);
            this.Controls.Add(this.loadcircle);
            this.Controls.Add(this.txt_buscar);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "cate_lista_menusdiarios";
            this.Text = "Catering: Menús diarios";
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
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_button cmd_ok;
        internal tormerix.sam_button cmd_cancelar;
    }
}
