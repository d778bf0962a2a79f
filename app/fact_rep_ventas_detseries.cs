namespace sam3_api
{
    /// <summary>
    /// Detailed sales report of a period with the serial numbers sold on each line.
    /// </summary>
    public partial class fact_rep_ventas_detseries : fact_rep_periodo_base
    {
        public fact_rep_ventas_detseries() : base("fact_fact_det")
        {
            InitializeComponent();
        }
    }
}
