namespace sam3_api
{
    partial class fact_cons_facturas
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_cons_facturas));
            Crear("fact_cons_facturas", "Consulta de facturas", resources.GetString("grid_lista.ColumnInfo"), true, true);
        }
    }
}
