namespace sam3_api
{
    partial class fact_cons_xvend_resprofs
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_cons_xvend_resprofs));
            Crear("fact_cons_xvend_resprofs", "Proformas por vendedor", resources.GetString("grid_lista.ColumnInfo"), false, true);
        }
    }
}
