namespace sam3_api
{
    /// <summary>
    /// Maintenance of the document authorizations (number ranges per establishment and point of issue): the list, and the fields of the selected record for new, modify,
    /// delete and save.
    /// </summary>
    public partial class fact_mant_authdocs : fact_mant_tabla_base
    {
        public fact_mant_authdocs() : base("fact_mant_authdocs", "fact_autorizaciones")
        {
            InitializeComponent();
        }
    }
}
