namespace sam3_api
{
    partial class fact_rep_ventas_det
    {
        private void InitializeComponent()
        {
            Crear("fact_rep_ventas_det", "Ventas detalladas", true, true);
        }
    }
}
