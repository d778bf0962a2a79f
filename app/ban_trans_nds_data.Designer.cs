namespace sam3_api
{
    partial class ban_trans_nds_data
    {
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1TextBox txt_banco;
        internal C1.Win.C1Input.C1TextBox txt_banco_desc;
        internal C1.Win.C1Input.C1TextBox txt_beneficiario;
        internal C1.Win.C1Input.C1TextBox txt_papeleta;
        internal C1.Win.C1Input.C1NumericEdit txt_valor;

        private void InitializeComponent()
        {
            SuspendLayout();
            ban_ui.Etiqueta(this, "Transacción:", 12, 12);
            txt_tipo = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 100, 12, 35);
            txt_numero = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 138, 12, 80, true, "0");
            ban_ui.Etiqueta(this, "Fecha:", 240, 12, 60);
            txt_fecha = ban_ui.Campo(this, new C1.Win.C1Input.C1DateEdit(), 303, 12, 90, false);
            txt_fecha.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            ban_ui.Etiqueta(this, "Sucursal:", 12, 36);
            txt_sucursal = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 100, 36, 35, true, "00");
            txt_sucursal_desc = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 138, 36, 255);
            ban_ui.Etiqueta(this, "Banco:", 12, 60);
            txt_banco = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 100, 60, 90, false);
            txt_banco.KeyDown += new System.Windows.Forms.KeyEventHandler(txt_banco_KeyDown);
            txt_banco.Validated += new System.EventHandler(txt_banco_Validated);
            txt_banco_desc = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 193, 60, 300);
            ban_ui.Etiqueta(this, "Beneficiario:", 12, 84);
            txt_beneficiario = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 100, 84, 393, false);
            txt_beneficiario.MaxLength = 240;
            txt_beneficiario.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            ban_ui.Etiqueta(this, "Documento:", 12, 108);
            txt_papeleta = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 100, 108, 120, false);
            txt_papeleta.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            ban_ui.Etiqueta(this, "Valor:", 330, 108, 60);
            txt_valor = ban_ui.Campo(this, new C1.Win.C1Input.C1NumericEdit(), 393, 108, 100, false);
            txt_valor.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            txt_valor.Validated += new System.EventHandler(txt_valor_Validated);
            ban_ui.Etiqueta(this, "Concepto:", 12, 132);
            txt_concepto = ban_ui.Campo(this, new C1.Win.C1Input.C1TextBox(), 100, 132, 608, false);
            txt_concepto.MaxLength = 240;
            txt_concepto.KeyDown += new System.Windows.Forms.KeyEventHandler(EventoSimple_KeyDown);
            Name = "ban_trans_nds_data";
            Text = "Bancos: Nota de débito";
            ban_ui.Nombrar(this);
            ResumeLayout(false);
        }
    }
}
