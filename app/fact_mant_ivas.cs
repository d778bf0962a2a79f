namespace sam3_api
{
    /// <summary>
    /// Maintenance of VAT rates: the list, and the fields of the selected record for new, modify,
    /// delete and save.
    /// </summary>
    public partial class fact_mant_ivas : fact_mant_tabla_base
    {
        public fact_mant_ivas() : base("fact_mant_ivas", "fact_iva")
        {
            InitializeComponent();
        }
    }
}
