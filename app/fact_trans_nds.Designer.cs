namespace sam3_api
{
    partial class fact_trans_nds
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Lista_Crear();
            this.Name = "fact_trans_nds";
            this.Text = "Notas de débito de ventas";
            this.ResumeLayout(false);
        }
    }
}
