namespace sam3_api
{
    partial class fact_mant_mensajes
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Campo("fmsg_id", tipo_campo.texto, "Id:", 10, 48, 120, true);
            this.Campo("fmsg_descripcion", tipo_campo.texto, "Descripcion:", 233, 48, 250);
            this.Lista_Crear();
            this.Name = "fact_mant_mensajes";
            this.Text = "Mensajes";
            this.ResumeLayout(false);
        }
    }
}
