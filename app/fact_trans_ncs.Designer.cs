namespace sam3_api
{
    partial class fact_trans_ncs
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Lista_Crear();
            this.Name = "fact_trans_ncs";
            this.Text = "Devoluciones de ventas";
            this.ResumeLayout(false);
        }
    }
}
