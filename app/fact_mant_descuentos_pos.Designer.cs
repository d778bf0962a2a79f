namespace sam3_api
{
    partial class fact_mant_descuentos_pos
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Campo("descp_numero", tipo_campo.entero, "Numero:", 426, 48, 90, true);
            this.Campo("descp_sucursal", tipo_campo.entero, "Sucursal:", 233, 48, 90);
            this.Campo("descp_articulo", tipo_campo.texto, "Articulo:", 619, 48, 120);
            this.Campo("descp_descripcion", tipo_campo.texto, "Descripcion:", 10, 72, 250);
            this.Campo("descp_tipo", tipo_campo.texto, "Tipo:", 10, 48, 120);
            this.Campo("descp_inicial", tipo_campo.entero, "Inicial:", 363, 72, 90);
            this.Campo("descp_final", tipo_campo.entero, "Final:", 556, 72, 90);
            this.Campo("descp_prc", tipo_campo.decimales, "Prc:", 749, 72, 90);
            this.Campo("descp_comentario", tipo_campo.texto, "Comentario:", 10, 96, 120);
            this.Lista_Crear();
            this.Name = "fact_mant_descuentos_pos";
            this.Text = "Descuentos de punto de venta";
            this.ResumeLayout(false);
        }
    }
}
