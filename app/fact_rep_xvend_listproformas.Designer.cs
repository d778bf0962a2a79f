namespace sam3_api
{
    partial class fact_rep_xvend_listproformas
    {
        private void InitializeComponent()
        {
            Crear("fact_rep_xvend_listproformas", "Proformas por vendedor", false, true);
        }
    }
}
