/*
 * Lists promotions through the shared list base, loading table fact_promociones from task
 * fact_mant_promociones; a promotion is keyed by its number alone.
 */
namespace sam3_api
{
    /// <summary>
    /// List of promotions; new and modify open fact_mant_promociones_data, delete removes the selected one.
    /// </summary>
    public partial class fact_mant_promociones : fact_mant_lista_base
    {
        public fact_mant_promociones() : base("fact_mant_promociones", "fact_promociones")
        {
            InitializeComponent();
        }

        protected override void Registro_Nuevo()
        {
            // Passes 0 to Transacc_Crear, while modify passes the selected row's prom_numero read
            // as a long.
            Registro_Abrir<fact_mant_promociones_data>().Transacc_Crear(0);
        }

        protected override void Registro_Modificar()
        {
            Registro_Abrir<fact_mant_promociones_data>().Transacc_Modificar(Mycls.tolng(grid_lista[grid_lista.Row, "prom_numero"]));
        }

        protected override string Registro_Llave()
        {
            return "prom_numero=" + Mycls.apiparamsendclean(grid_lista[grid_lista.Row, "prom_numero"].ToString());
        }
    }
}
