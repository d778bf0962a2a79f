namespace sam3_api
{
    partial class cont_rep_base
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
        internal C1.Win.C1Input.C1DateEdit txt_fecha1;
        internal C1.Win.C1Input.C1DateEdit txt_fecha2;
        internal System.Windows.Forms.Label label_cuenta;
        internal C1.Win.C1Input.C1TextBox txt_cuenta;
        internal C1.Win.C1Input.C1TextBox txt_cuenta_desc;
        internal C1.Win.C1List.C1Combo combo_impresora;
        internal tormerix.sam_spinner loadcircle;
        internal tormerix.sam_button cmd_imprimir;
        internal tormerix.sam_button cmd_cancelar;

        private void InitializeComponent()
        {
            SuspendLayout();
            ban_ui.Etiqueta(this, "Desde:", 12, 12);
            txt_fecha1 = ban_ui.Campo(this, new C1.Win.C1Input.C1DateEdit(), 100, 12, 90, false);
            txt_fecha1.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            ban_ui.Etiqueta(this, "Hasta:", 12, 36);
            txt_fecha2 = ban_ui.Campo(this, new C1.Win.C1Input.C1DateEdit(), 100, 36, 90, false);
            txt_fecha2.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            label_cuenta = ban_ui.Etiqueta(this, "Banco:", 12, 60);
            txt_cuenta = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 100, 60, 90, false);
            txt_cuenta.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_cuenta_KeyDown);
            txt_cuenta.TextChanged += new System.EventHandler(txt_cuenta_TextChanged);
            txt_cuenta_desc = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 193, 60, 260);
            ban_ui.Etiqueta(this, "Impresora:", 12, 84);
            combo_impresora = new C1.Win.C1List.C1Combo { Location = new System.Drawing.Point(100, 84), Size = new System.Drawing.Size(353, 20) };
            combo_impresora.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            Controls.Add(combo_impresora);
            loadcircle = ban_ui.Espera(this, 12, 120);
            cmd_imprimir = ban_ui.Boton(this, tormerix.SamIcon.printer, "Imprimir", "F10", 243, 120, new System.EventHandler(cmd_imprimir_Click));
            cmd_cancelar = ban_ui.Boton(this, tormerix.SamIcon.salir, "Cerrar", "Esc", 353, 120, new System.EventHandler(cmd_cancelar_Click));
            ban_ui.Forma(this, "cont_rep_base", "Reporte", 465, 164);
            Load += new System.EventHandler(cont_rep_base_Load);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(cont_rep_base_FormClosed);
            KeyDown += new System.Windows.Forms.KeyEventHandler(cont_rep_base_KeyDown);
            ResumeLayout(false);
        }
    }
}
