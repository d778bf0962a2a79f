namespace sam3_api
{
    partial class fact_mant_authdocs
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Campo("auth_doc", tipo_campo.texto, "Doc:", 556, 48, 120, true);
            this.Campo("auth_establecimiento", tipo_campo.entero, "Establecimiento:", 779, 48, 90, true);
            this.Campo("auth_local", tipo_campo.entero, "Local:", 10, 72, 90, true);
            this.Campo("auth_autorizacion", tipo_campo.texto, "Autorizacion:", 203, 48, 250, true);
            this.Campo("auth_inicial", tipo_campo.entero, "Inicial:", 203, 72, 90);
            this.Campo("auth_final", tipo_campo.entero, "Final:", 396, 72, 90);
            this.Campo("auth_contador", tipo_campo.entero, "Contador:", 589, 72, 90);
            this.Campo("auth_fechaini", tipo_campo.fecha, "Fechaini:", 782, 72, 95);
            this.Campo("auth_fechafin", tipo_campo.fecha, "Fechafin:", 10, 96, 95);
            this.Campo("auth_authelectronica", tipo_campo.entero, "Authelectronica:", 208, 96, 90);
            this.Campo("auth_sucursal", tipo_campo.entero, "Sucursal:", 10, 48, 90);
            this.Campo("auth_default", tipo_campo.entero, "Default:", 401, 96, 90);
            this.Lista_Crear();
            this.Name = "fact_mant_authdocs";
            this.Text = "Autorizaciones de documentos";
            this.ResumeLayout(false);
        }
    }
}
