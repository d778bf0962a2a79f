namespace sam3_api
{
    /// <summary>
    /// Maintenance of forms of payment: the list, and the fields of the selected record for new, modify,
    /// delete and save.
    /// </summary>
    public partial class fact_mant_formaspago : fact_mant_tabla_base
    {
        public fact_mant_formaspago() : base("fact_mant_formaspago", "fact_formapagos")
        {
            InitializeComponent();
        }
    }
}
