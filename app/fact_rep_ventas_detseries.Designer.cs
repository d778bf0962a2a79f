namespace sam3_api
{
    partial class fact_rep_ventas_detseries
    {
        private void InitializeComponent()
        {
            Crear("fact_rep_ventas_detseries", "Ventas detalladas con series", true, false);
        }
    }
}
