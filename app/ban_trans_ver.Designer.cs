namespace sam3_api
{
    partial class ban_trans_ver
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        internal C1.Win.C1Input.C1TextBox txt_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1TextBox txt_cuenta;
        internal C1.Win.C1Input.C1TextBox txt_cuenta_desc;
        internal C1.Win.C1Input.C1TextBox txt_beneficiario;
        internal C1.Win.C1Input.C1TextBox txt_documento;
        internal C1.Win.C1Input.C1NumericEdit txt_valor;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1Input.C1NumericEdit txt_totaldebitos;
        internal C1.Win.C1Input.C1NumericEdit txt_totalcreditos;
        internal System.Windows.Forms.Label label_cuenta;
        internal System.Windows.Forms.Label label_anulada;
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_imprimir;
        internal tormerix.sam_button cmd_cerrar;

        private void InitializeComponent()
        {
            SuspendLayout();
            label_anulada = new System.Windows.Forms.Label { Location = new System.Drawing.Point(560, 12), Size = new System.Drawing.Size(120, 20), Text = "ANULADA", ForeColor = System.Drawing.Color.Red, Visible = false };
            Controls.Add(label_anulada);
            ban_ui.Etiqueta(this, "Transacción:", 12, 12);
            txt_tipo = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 100, 12, 35);
            txt_numero = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 138, 12, 80, true, "0");
            ban_ui.Etiqueta(this, "Fecha:", 240, 12, 60);
            txt_fecha = ban_ui.Campo(this, new C1.Win.C1Input.C1DateEdit(), 303, 12, 90);
            ban_ui.Etiqueta(this, "Sucursal:", 12, 36);
            txt_sucursal = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 100, 36, 35, true, "00");
            txt_sucursal_desc = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 138, 36, 255);
            label_cuenta = ban_ui.Etiqueta(this, "Cuenta:", 12, 60);
            txt_cuenta = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 100, 60, 90);
            txt_cuenta_desc = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 193, 60, 300);
            ban_ui.Etiqueta(this, "Beneficiario:", 12, 84);
            txt_beneficiario = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 100, 84, 393);
            ban_ui.Etiqueta(this, "Documento:", 12, 108);
            txt_documento = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 100, 108, 120);
            ban_ui.Etiqueta(this, "Valor:", 330, 108, 60);
            txt_valor = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 393, 108, 100);
            ban_ui.Etiqueta(this, "Concepto:", 12, 132);
            txt_concepto = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 100, 132, 580);
            grid_detalle = ban_ui.Grilla(this, 7, "1{Name:\"cuenta\";Caption:\"Cuenta\";DataType:System.String;Width:90;}\t2{Name:\"descripcion\";Caption:\"Descripción\";DataType:System.String;Width:250;}\t3{Name:\"anexo\";Caption:\"Anexo\";DataType:System.Int64;Width:60;}\t4{Name:\"suc\";Caption:\"Suc\";DataType:System.Int32;Width:40;}\t5{Name:\"debito\";Caption:\"Débito\";DataType:System.Decimal;Format:\"N2\";Width:95;}\t6{Name:\"credito\";Caption:\"Crédito\";DataType:System.Decimal;Format:\"N2\";Width:95;}", 12, 160, 668, 230);
            grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(grid_detalle_SetupEditor);
            ban_ui.Etiqueta(this, "Totales:", 380, 396);
            txt_totaldebitos = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 468, 396, 95);
            txt_totalcreditos = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 566, 396, 95);
            loadcircle = ban_ui.Espera(this, 20, 428);
            cmd_imprimir = ban_ui.Boton(this, tormerix.SamIcon.printer, "Imprimir", "Ctrl+P", 470, 428, new System.EventHandler(cmd_imprimir_Click));
            cmd_cerrar = ban_ui.Boton(this, tormerix.SamIcon.salir, "Cerrar", "Esc", 580, 428, new System.EventHandler(cmd_cerrar_Click));
            ban_ui.Forma(this, "ban_trans_ver", "Bancos: Transacción", 694, 472);
            Load += new System.EventHandler(ban_trans_ver_Load);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(ban_trans_ver_FormClosed);
            KeyDown += new System.Windows.Forms.KeyEventHandler(ban_trans_ver_KeyDown);
            ResumeLayout(false);
        }
    }
}
