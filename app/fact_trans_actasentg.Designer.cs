namespace sam3_api
{
    partial class fact_trans_actasentg
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Lista_Crear();
            this.Name = "fact_trans_actasentg";
            this.Text = "Actas de entrega";
            this.ResumeLayout(false);
        }
    }
}
