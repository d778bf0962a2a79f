namespace sam3_api
{
    partial class fact_cons_retesxfacts
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fact_cons_retesxfacts));
            Crear("fact_cons_retesxfacts", "Retenciones por facturas", resources.GetString("grid_lista.ColumnInfo"), true, false);
        }
    }
}
