// Designer code of rol_trans_rolmensual_ver_egr, written for this screen from the code that uses it.
namespace sam3_api
{
    partial class rol_trans_rolmensual_ver_egr
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grid_egresos = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.Label19 = new System.Windows.Forms.Label();
            this.txt_egresos = new C1.Win.C1Input.C1NumericEdit();
            this.cmd_cerrar = new tormerix.sam_button();
            ((System.ComponentModel.ISupportInitialize)(this.grid_egresos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egresos)).BeginInit();
            this.SuspendLayout();
            // 
            // grid_egresos
            // 
            this.grid_egresos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grid_egresos.AllowEditing = false;
            this.grid_egresos.ColumnInfo = "9,0,1,1,0,95,Columns:0{Name:\"desc_tipo\";Caption:\"Tipo\";DataType:System.String;Width:45;}\t1{Name:\"roltnot_descripcion\";Caption:\"Descripción\";DataType:System.String;Width:150;}\t2{Name:\"desc_deb_tipo\";Caption:\"Doc.\";DataType:System.String;Width:40;}\t3{Name:\"desc_deb_suc\";Caption:\"Suc.\";DataType:System.Int32;Width:35;}\t4{Name:\"desc_deb_num\";Caption:\"Número\";DataType:System.Int64;Width:70;}\t5{Name:\"desc_doc_fecha\";Caption:\"Fecha\";DataType:System.DateTime;Width:75;}\t6{Name:\"desc_comentarios\";Caption:\"Comentarios\";DataType:System.String;Width:135;}\t7{Name:\"desc_doc_saldo\";Caption:\"Saldo\";DataType:System.Decimal;Format:\"N2\";TextAlign:RightCenter;Width:70;}\t8{Name:\"desc_abono\";Caption:\"Abono\";DataType:System.Decimal;Format:\"N2\";TextAlign:RightCenter;Width:70;}";
            this.grid_egresos.Rows.DefaultSize = 19;
            this.grid_egresos.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Cell;
            this.grid_egresos.Location = new System.Drawing.Point(5, 5);
            this.grid_egresos.Name = "grid_egresos";
            this.grid_egresos.Size = new System.Drawing.Size(710, 230);
            this.grid_egresos.TabIndex = 0;
            // 
            // Label19
            // 
            this.Label19.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label19.Location = new System.Drawing.Point(223, 242);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(96, 21);
            this.Label19.TabStop = false;
            this.Label19.Text = "Total de egresos:";
            // 
            // txt_egresos
            // 
            this.txt_egresos.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.txt_egresos.CustomFormat = "##,###,##0.00";
            this.txt_egresos.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egresos.DisplayFormat.CustomFormat = "##,###,##0.00";
            this.txt_egresos.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.txt_egresos.NullText = "0";
            this.txt_egresos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_egresos.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            this.txt_egresos.DisabledForeColor = System.Drawing.Color.Black;
            this.txt_egresos.Enabled = false;
            this.txt_egresos.Location = new System.Drawing.Point(325, 242);
            this.txt_egresos.Name = "txt_egresos";
            this.txt_egresos.Size = new System.Drawing.Size(77, 21);
            this.txt_egresos.TabIndex = 1;
            // 
            // cmd_cerrar
            // 
            this.cmd_cerrar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmd_cerrar.ImageIcon = tormerix.SamIcon.cancel;
            this.cmd_cerrar.ImageIconSize = tormerix.SamIconSize.Icon24;
            this.cmd_cerrar.ShortCut = "ESC";
            this.cmd_cerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmd_cerrar.Location = new System.Drawing.Point(622, 242);
            this.cmd_cerrar.Name = "cmd_cerrar";
            this.cmd_cerrar.Size = new System.Drawing.Size(92, 32);
            this.cmd_cerrar.TabIndex = 2;
            this.cmd_cerrar.Text = "Cerrar";
            this.cmd_cerrar.Click += this.cmd_cerrar_Click;
            // 
            // rol_trans_rolmensual_ver_egr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 280);
            this.Controls.Add(this.cmd_cerrar);
            this.Controls.Add(this.txt_egresos);
            this.Controls.Add(this.Label19);
            this.Controls.Add(this.grid_egresos);
            this.KeyPreview = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "rol_trans_rolmensual_ver_egr";
            this.Text = "RRHH: Rol de pago mensual - Egresos";
            this.Load += this.form_Load;
            this.FormClosed += this.form_FormClosed;
            this.KeyDown += this.form_KeyDown;
            ((System.ComponentModel.ISupportInitialize)(this.grid_egresos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_egresos)).EndInit();
            this.ResumeLayout(false);
        }

        internal C1.Win.C1FlexGrid.C1FlexGrid grid_egresos;
        internal System.Windows.Forms.Label Label19;
        internal C1.Win.C1Input.C1NumericEdit txt_egresos;
        internal tormerix.sam_button cmd_cerrar;
    }
}
