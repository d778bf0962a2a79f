namespace sam3_api
{
    /// <summary>
    /// Invoicing summary per customer for a period.
    /// </summary>
    public partial class fact_rep_xclient_resfacturacion : fact_rep_periodo_base
    {
        public fact_rep_xclient_resfacturacion() : base("fact_fact_head")
        {
            InitializeComponent();
        }
    }
}
