namespace sam3_api
{
    partial class fact_mant_comisiones_castpres
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Campo("caspres_numero", tipo_campo.entero, "Numero:", 10, 48, 90, true);
            this.Campo("caspres_descripcion", tipo_campo.texto, "Descripcion:", 203, 48, 250);
            this.Campo("caspres_ini", tipo_campo.decimales, "Ini:", 556, 48, 90);
            this.Campo("caspres_fin", tipo_campo.decimales, "Fin:", 749, 48, 90);
            this.Campo("caspres_castigo", tipo_campo.decimales, "Castigo:", 10, 72, 90);
            this.Campo("caspres_color", tipo_campo.texto, "Color:", 203, 72, 120);
            this.Lista_Crear();
            this.Name = "fact_mant_comisiones_castpres";
            this.Text = "Castigos por presupuesto";
            this.ResumeLayout(false);
        }
    }
}
