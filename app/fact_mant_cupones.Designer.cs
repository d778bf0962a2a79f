namespace sam3_api
{
    partial class fact_mant_cupones
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Lista_Crear();
            this.Name = "fact_mant_cupones";
            this.Text = "Cupones";
            this.ResumeLayout(false);
        }
    }
}
