namespace sam3_api
{
    /// <summary>
    /// Maintenance of point-of-sale discounts: the list, and the fields of the selected record for new, modify,
    /// delete and save.
    /// </summary>
    public partial class fact_mant_descuentos_pos : fact_mant_tabla_base
    {
        public fact_mant_descuentos_pos() : base("fact_mant_descuentos_pos", "fact_descuentos_pos")
        {
            InitializeComponent();
        }
    }
}
