namespace sam3_api
{
    partial class caj_cons_cajas_saldo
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
        internal C1.Win.C1Input.C1TextBox txt_caja;
        internal C1.Win.C1Input.C1TextBox txt_caja_desc;
        internal C1.Win.C1Input.C1DateEdit txt_fechadesde;
        internal C1.Win.C1Input.C1DateEdit txt_fechahasta;
        internal C1.Win.C1Input.C1NumericEdit txt_saldoant;
        internal C1.Win.C1Input.C1NumericEdit txt_total_debe;
        internal C1.Win.C1Input.C1NumericEdit txt_total_haber;
        internal C1.Win.C1Input.C1NumericEdit txt_total_saldo;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_lista;
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_listar;
        internal tormerix.sam_button cmd_consultar;
        internal tormerix.sam_button cmd_imprimir;
        internal tormerix.sam_button cmd_close;

        private void InitializeComponent()
        {
            SuspendLayout();
            ban_ui.Etiqueta(this, "Caja:", 12, 12);
            txt_caja = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 100, 12, 80);
            txt_caja_desc = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 183, 12, 300);
            ban_ui.Etiqueta(this, "Desde:", 12, 36);
            txt_fechadesde = ban_ui.Campo(this, new C1.Win.C1Input.C1DateEdit(), 100, 36, 90, false);
            txt_fechadesde.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            ban_ui.Etiqueta(this, "Hasta:", 200, 36, 60);
            txt_fechahasta = ban_ui.Campo(this, new C1.Win.C1Input.C1DateEdit(), 263, 36, 90, false);
            txt_fechahasta.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            cmd_listar = ban_ui.Boton(this, tormerix.SamIcon.refresh, "Ver", "", 383, 30, new System.EventHandler(cmd_listar_Click));
            ban_ui.Etiqueta(this, "Saldo anterior:", 500, 36, 95);
            txt_saldoant = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 598, 36, 100);
            grid_lista = ban_ui.Grilla(this, 1, "", 12, 64, 686, 330);
            grid_lista.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(grid_lista_SetupEditor);
            ban_ui.Etiqueta(this, "Totales:", 280, 400);
            txt_total_debe = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 368, 400, 105);
            txt_total_haber = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 478, 400, 105);
            txt_total_saldo = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 588, 400, 110);
            loadcircle = ban_ui.Espera(this, 20, 432);
            cmd_consultar = ban_ui.Boton(this, tormerix.SamIcon.search, "Consultar", "F5", 378, 432, new System.EventHandler(cmd_consultar_Click));
            cmd_imprimir = ban_ui.Boton(this, tormerix.SamIcon.printer, "Imprimir", "Ctrl+P", 488, 432, new System.EventHandler(cmd_imprimir_Click));
            cmd_close = ban_ui.Boton(this, tormerix.SamIcon.salir, "Cerrar", "Esc", 598, 432, new System.EventHandler(cmd_close_Click));
            ban_ui.Forma(this, "caj_cons_cajas_saldo", "Cajas: Saldo y movimientos", 712, 476);
            Load += new System.EventHandler(caj_cons_cajas_saldo_Load);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(caj_cons_cajas_saldo_FormClosed);
            KeyDown += new System.Windows.Forms.KeyEventHandler(caj_cons_cajas_saldo_KeyDown);
            ResumeLayout(false);
        }
    }
}
