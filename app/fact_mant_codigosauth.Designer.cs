namespace sam3_api
{
    partial class fact_mant_codigosauth
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Campo("codauth_numero", tipo_campo.entero, "Numero:", 10, 48, 90, true);
            this.Campo("codauth_usuario", tipo_campo.texto, "Usuario:", 203, 48, 120);
            this.Campo("codauth_descripcion", tipo_campo.texto, "Descripcion:", 426, 48, 250);
            this.Campo("codauth_activo", tipo_campo.entero, "Activo:", 779, 48, 90);
            this.Lista_Crear();
            this.Name = "fact_mant_codigosauth";
            this.Text = "Códigos de aprobación";
            this.ResumeLayout(false);
        }
    }
}
