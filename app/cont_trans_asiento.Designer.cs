namespace sam3_api
{
    partial class cont_trans_asiento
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
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1Input.C1NumericEdit txt_totaldebitos;
        internal C1.Win.C1Input.C1NumericEdit txt_totalcreditos;
        internal C1.Win.C1Input.C1NumericEdit txt_diferencia;
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;

        private void InitializeComponent()
        {
            SuspendLayout();
            grid_detalle = ban_ui.Grilla(this, 8, "1{Name:\"cuenta\";Caption:\"Cuenta\";DataType:System.String;Width:100;}\t2{Name:\"descripcion\";Caption:\"Descripción\";DataType:System.String;Width:260;AllowEditing:False;}\t3{Name:\"anexo\";Caption:\"Anexo\";DataType:System.Int64;Width:60;}\t4{Name:\"suc\";Caption:\"Suc\";DataType:System.Int32;Width:40;}\t5{Name:\"debito\";Caption:\"Débito\";DataType:System.Decimal;Format:\"N2\";Width:95;}\t6{Name:\"credito\";Caption:\"Crédito\";DataType:System.Decimal;Format:\"N2\";Width:95;}\t7{Name:\"valido\";DataType:System.Int32;Visible:False;}", 12, 172, 696, 250);
            grid_detalle.StartEdit += new C1.Win.C1FlexGrid.RowColEventHandler(grid_detalle_StartEdit);
            grid_detalle.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(grid_detalle_AfterEdit);
            grid_detalle.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(grid_detalle_SetupEditor);
            grid_detalle.KeyDown += new System.Windows.Forms.KeyEventHandler(grid_detalle_KeyDown);
            ban_ui.Etiqueta(this, "Totales:", 300, 428);
            txt_totaldebitos = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 388, 428, 100);
            txt_totalcreditos = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 491, 428, 100);
            ban_ui.Etiqueta(this, "Diferencia:", 300, 452);
            txt_diferencia = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 388, 452, 100);
            loadcircle = ban_ui.Espera(this, 20, 480);
            cmd_grabar = ban_ui.Boton(this, tormerix.SamIcon.save, "Grabar", "Ctrl+G", 496, 480, new System.EventHandler(cmd_grabar_Click));
            cmd_cancelar = ban_ui.Boton(this, tormerix.SamIcon.cancel, "Cancelar", "Esc", 608, 480, new System.EventHandler(cmd_cancelar_Click));
            ban_ui.Forma(this, "cont_trans_asiento", "Contabilidad: Asiento", 720, 524);
            Load += new System.EventHandler(cont_trans_asiento_Load);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(cont_trans_asiento_FormClosing);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(cont_trans_asiento_FormClosed);
            KeyDown += new System.Windows.Forms.KeyEventHandler(cont_trans_asiento_KeyDown);
            ResumeLayout(false);
        }
    }
}
