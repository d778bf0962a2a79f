namespace sam3_api
{
    partial class fact_mant_promociones
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Lista_Crear();
            this.Name = "fact_mant_promociones";
            this.Text = "Promociones";
            this.ResumeLayout(false);
        }
    }
}
