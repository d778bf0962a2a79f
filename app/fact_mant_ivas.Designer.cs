namespace sam3_api
{
    partial class fact_mant_ivas
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Campo("iva_codigo", tipo_campo.entero, "Codigo:", 10, 48, 90, true);
            this.Campo("iva_descripcion", tipo_campo.texto, "Descripcion:", 203, 48, 250);
            this.Campo("iva_valor", tipo_campo.decimales, "Valor:", 556, 48, 90);
            this.Campo("iva_fvalidez", tipo_campo.fecha, "Fvalidez:", 749, 48, 95);
            this.Campo("iva_fhasta", tipo_campo.fecha, "Fhasta:", 10, 72, 95);
            this.Campo("iva_cuenta", tipo_campo.texto, "Cuenta:", 208, 72, 120);
            this.Campo("iva_activo", tipo_campo.entero, "Activo:", 431, 72, 90);
            this.Lista_Crear();
            this.Name = "fact_mant_ivas";
            this.Text = "Tarifas de IVA";
            this.ResumeLayout(false);
        }
    }
}
