namespace sam3_api
{
    /// <summary>
    /// Detailed sales report of a period: every sold line, by branch, customer and seller.
    /// </summary>
    public partial class fact_rep_ventas_det : fact_rep_periodo_base
    {
        public fact_rep_ventas_det() : base("fact_fact_det")
        {
            InitializeComponent();
        }
    }
}
