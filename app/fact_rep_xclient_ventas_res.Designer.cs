namespace sam3_api
{
    partial class fact_rep_xclient_ventas_res
    {
        private void InitializeComponent()
        {
            Crear("fact_rep_xclient_ventas_res", "Resumen de ventas por cliente", true, false);
        }
    }
}
