namespace sam3_api
{
    partial class fact_rep_xvend_listfacts
    {
        private void InitializeComponent()
        {
            Crear("fact_rep_xvend_listfacts", "Facturas por vendedor", false, true);
        }
    }
}
