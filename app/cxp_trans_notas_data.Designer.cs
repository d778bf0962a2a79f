namespace sam3_api
{
    partial class cxp_trans_notas_data
    {
        private System.ComponentModel.IContainer components = null;

        internal C1.Win.C1Input.C1TextBox txt_tipotrans;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal C1.Win.C1Input.C1NumericEdit txt_proveedor;
        internal C1.Win.C1Input.C1TextBox txt_proveedor_nombre;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1Input.C1NumericEdit txt_total;
        internal System.Windows.Forms.Label label_estado;
        internal tormerix.sam_spinner loadcircle;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;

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
            this.txt_tipotrans = new C1.Win.C1Input.C1TextBox();
            this.txt_numero = new C1.Win.C1Input.C1NumericEdit();
            this.txt_fecha = new C1.Win.C1Input.C1DateEdit();
            this.txt_hora = new C1.Win.C1Input.C1DateEdit();
            this.txt_proveedor = new C1.Win.C1Input.C1NumericEdit();
            this.txt_proveedor_nombre = new C1.Win.C1Input.C1TextBox();
            this.txt_concepto = new C1.Win.C1Input.C1TextBox();
            this.grid_detalle = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.txt_total = new C1.Win.C1Input.C1NumericEdit();
            this.label_estado = new System.Windows.Forms.Label();
            this.loadcircle = new tormerix.sam_spinner();
            this.cmd_grabar = new tormerix.sam_button();
            this.cmd_cancelar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).BeginInit();
            this.SuspendLayout();

            this.Lbl("# Transacción:", 6, 8);
            this.Put(this.txt_tipotrans, "txt_tipotrans", 100, 8, 36);
            this.Put(this.txt_numero, "txt_numero", 140, 8, 76);
            this.txt_tipotrans.Enabled = false;
            this.txt_numero.Enabled = false;
            this.Put(this.label_estado, "label_estado", 560, 8, 180);
            this.label_estado.Font = new System.Drawing.Font("Times New Roman", 11.25F, System.Drawing.FontStyle.Bold);
            this.Put(this.loadcircle, "loadcircle", 750, 2, 40, 36);
            this.Lbl("Fecha:", 6, 32);
            this.Put(this.txt_fecha, "txt_fecha", 100, 32, 90);
            this.Put(this.txt_hora, "txt_hora", 194, 32, 60);
            this.txt_hora.Enabled = false;
            this.txt_hora.CustomFormat = "HH:mm";
            this.txt_hora.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.Lbl("Proveedor:", 6, 56);
            this.Put(this.txt_proveedor, "txt_proveedor", 100, 56, 70);
            this.Put(this.txt_proveedor_nombre, "txt_proveedor_nombre", 174, 56, 400);
            this.txt_proveedor_nombre.Enabled = false;
            this.Lbl("Concepto:", 6, 80);
            this.Put(this.txt_concepto, "txt_concepto", 100, 80, 690);
            this.txt_concepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Put(this.grid_detalle, "grid_detalle", 6, 108, 784, 260);
            this.grid_detalle.ColumnInfo = "7,0,1,1,0,95,Columns:0{Name:\"tipo\";Caption:\"Tipo\";DataType:System.String;Width:50;}\t"
                + "1{Name:\"tipodesc\";Caption:\"Descripción\";DataType:System.String;Width:170;AllowEditing:False;}\t"
                + "2{Name:\"cuenta\";Caption:\"Cuenta\";DataType:System.String;Width:110;}\t"
                + "3{Name:\"cuentadesc\";Caption:\"Nombre de la cuenta\";DataType:System.String;Width:220;AllowEditing:False;}\t"
                + "4{Name:\"anexo\";Caption:\"Anexo\";DataType:System.Int64;Width:70;}\t"
                + "5{Name:\"sucursal\";Caption:\"Suc.\";DataType:System.Int32;Width:40;}\t"
                + "6{Name:\"valor\";Caption:\"Valor\";DataType:System.Decimal;Width:100;Format:\"N2\";}";
            this.Lbl("Total:", 580, 374, 80);
            this.Put(this.txt_total, "txt_total", 664, 374, 126);
            this.txt_total.Enabled = false;
            this.Put(this.cmd_grabar, "cmd_grabar", 6, 374, 92, 32);
            this.cmd_grabar.Text = "Grabar";
            this.cmd_grabar.ShortCut = "CTRL-G";
            this.cmd_grabar.ImageIcon = tormerix.SamIcon.save;
            this.cmd_grabar.Enabled = false;
            this.Put(this.cmd_cancelar, "cmd_cancelar", 102, 374, 92, 32);
            this.cmd_cancelar.Text = "Cancelar";
            this.cmd_cancelar.ShortCut = "ESC";
            this.cmd_cancelar.ImageIcon = tormerix.SamIcon.cancel;

            this.txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_concepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventoSimple_KeyDown);
            this.txt_proveedor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_proveedor_KeyDown);
            this.txt_proveedor.Validated += new System.EventHandler(this.txt_proveedor_Validated);
            this.grid_detalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_detalle_KeyDown);
            this.grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.grid_detalle_AfterEdit);
            this.cmd_grabar.Click += new System.EventHandler(this.cmd_grabar_Click);
            this.cmd_cancelar.Click += new System.EventHandler(this.cmd_cancelar_Click);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(798, 414);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "cxp_trans_notas_data";
            this.Text = "Proveedores: Nota";
            this.Load += new System.EventHandler(this.cxp_trans_notas_data_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cxp_trans_notas_data_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.cxp_trans_notas_data_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cxp_trans_notas_data_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid_detalle)).EndInit();
            this.ResumeLayout(false);
        }

        private void Put(System.Windows.Forms.Control c, string name, int x, int y, int w, int h = 20)
        {
            c.Name = name;
            c.Location = new System.Drawing.Point(x, y);
            c.Size = new System.Drawing.Size(w, h);
            c.TabIndex = this.Controls.Count;
            this.Controls.Add(c);
        }

        private void Lbl(string text, int x, int y, int w = 90)
        {
            this.Put(new System.Windows.Forms.Label { Text = text, BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D, TextAlign = System.Drawing.ContentAlignment.MiddleLeft, TabStop = false }, "", x, y, w);
        }
    }
}
