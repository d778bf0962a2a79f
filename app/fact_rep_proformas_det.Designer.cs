namespace sam3_api
{
    partial class fact_rep_proformas_det
    {
        private void InitializeComponent()
        {
            Crear("fact_rep_proformas_det", "Proformas detalladas", true, true);
        }
    }
}
