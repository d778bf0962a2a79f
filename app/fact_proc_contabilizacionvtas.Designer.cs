namespace sam3_api
{
    partial class fact_proc_contabilizacionvtas
    {
        private void InitializeComponent()
        {
            this.Name = "fact_proc_contabilizacionvtas";
            this.Text = "Contabilización de ventas";
        }
    }
}
