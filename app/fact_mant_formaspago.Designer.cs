namespace sam3_api
{
    partial class fact_mant_formaspago
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Campo("fpago_numero", tipo_campo.entero, "Numero:", 10, 48, 90, true);
            this.Campo("fpago_descripcion", tipo_campo.texto, "Descripcion:", 203, 48, 250);
            this.Campo("fpago_dias_gracia", tipo_campo.entero, "Dias gracia:", 556, 48, 90);
            this.Campo("fpago_num_pagos", tipo_campo.entero, "Num pagos:", 749, 48, 90);
            this.Campo("fpago_dias", tipo_campo.entero, "Dias:", 10, 72, 90);
            this.Campo("fpago_permitido", tipo_campo.entero, "Permitido:", 203, 72, 90);
            this.Campo("fpago_considcred", tipo_campo.entero, "Considcred:", 396, 72, 90);
            this.Lista_Crear();
            this.Name = "fact_mant_formaspago";
            this.Text = "Formas de pago";
            this.ResumeLayout(false);
        }
    }
}
