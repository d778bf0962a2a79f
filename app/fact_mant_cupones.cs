/*
 * Lists coupon campaigns through the shared list base, which loads table fact_promcupones from
 * task fact_mant_cupones; a campaign is keyed by campaign and branch together.
 */
namespace sam3_api
{
    /// <summary>
    /// List of coupon campaigns; new and modify open fact_mant_cupones_data, delete removes the selected one.
    /// </summary>
    public partial class fact_mant_cupones : fact_mant_lista_base
    {
        public fact_mant_cupones() : base("fact_mant_cupones", "fact_promcupones")
        {
            InitializeComponent();
        }

        protected override void Registro_Nuevo()
        {
            Registro_Abrir<fact_mant_cupones_data>().Transacc_Crear();
        }

        protected override void Registro_Modificar()
        {
            Registro_Abrir<fact_mant_cupones_data>().Transacc_Modificar(grid_lista[grid_lista.Row, "prmcup_campania"].ToString(), Mycls.toint(grid_lista[grid_lista.Row, "prmcup_sucursal"]));
        }

        protected override string Registro_Llave()
        {
            // Both values come from the selected row: campaign A1 at branch 2 gives
            // prmcup_campania=A1&prmcup_sucursal=2, before each value is cleaned.
            return "prmcup_campania=" + Mycls.apiparamsendclean(grid_lista[grid_lista.Row, "prmcup_campania"].ToString()) + "&" + "prmcup_sucursal=" + Mycls.apiparamsendclean(grid_lista[grid_lista.Row, "prmcup_sucursal"].ToString());
        }
    }
}
