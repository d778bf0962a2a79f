namespace sam3_api
{
    partial class fact_rep_retsxfacturas
    {
        private void InitializeComponent()
        {
            Crear("fact_rep_retsxfacturas", "Retenciones por facturas", true, false);
        }
    }
}
