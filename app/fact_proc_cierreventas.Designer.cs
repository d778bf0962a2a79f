namespace sam3_api
{
    partial class fact_proc_cierreventas
    {
        private void InitializeComponent()
        {
            this.Name = "fact_proc_cierreventas";
            this.Text = "Cierre de ventas";
        }
    }
}
