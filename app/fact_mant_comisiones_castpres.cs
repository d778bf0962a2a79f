namespace sam3_api
{
    /// <summary>
    /// Maintenance of the budget penalty bands applied to sales commissions: the list, and the fields of the selected record for new, modify,
    /// delete and save.
    /// </summary>
    public partial class fact_mant_comisiones_castpres : fact_mant_tabla_base
    {
        public fact_mant_comisiones_castpres() : base("fact_mant_comisiones_castpres", "fact_liq_castigopresup")
        {
            InitializeComponent();
        }
    }
}
