namespace sam3_api
{
    /// <summary>
    /// Maintenance of the approval codes that supervisors give for price and discount changes: the list, and the fields of the selected record for new, modify,
    /// delete and save.
    /// </summary>
    public partial class fact_mant_codigosauth : fact_mant_tabla_base
    {
        public fact_mant_codigosauth() : base("fact_mant_codigosauth", "fact_codigosauth")
        {
            InitializeComponent();
        }
    }
}
