namespace sam3_api
{
    partial class fact_rep_xclient_resfacturacion
    {
        private void InitializeComponent()
        {
            Crear("fact_rep_xclient_resfacturacion", "Resumen de facturación por cliente", true, false);
        }
    }
}
