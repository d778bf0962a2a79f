namespace sam3_api
{
    partial class cont_trans_diarios_data
    {
        internal C1.Win.C1List.C1Combo combo_clasificacion;

        private void InitializeComponent()
        {
            SuspendLayout();
            ban_ui.Etiqueta(this, "Transacción:", 12, 12);
            txt_tipo = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 100, 12, 35);
            txt_numero = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 138, 12, 80, true, "0");
            ban_ui.Etiqueta(this, "Fecha:", 12, 36);
            txt_fecha = ban_ui.Campo(this, new C1.Win.C1Input.C1DateEdit(), 100, 36, 90, false);
            txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            ban_ui.Etiqueta(this, "Clasificación:", 12, 60);
            combo_clasificacion = new C1.Win.C1List.C1Combo { Location = new System.Drawing.Point(100, 60), Size = new System.Drawing.Size(250, 20) };
            combo_clasificacion.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            Controls.Add(combo_clasificacion);
            ban_ui.Etiqueta(this, "Concepto:", 12, 84);
            txt_concepto = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 100, 84, 608, false);
            txt_concepto.MaxLength = 240;
            txt_concepto.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            Name = "cont_trans_diarios_data";
            Text = "Contabilidad: Diario";
            ban_ui.Nombrar(this);
            ResumeLayout(false);
        }
    }
}
