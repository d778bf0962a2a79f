namespace sam3_api
{
    /// <summary>
    /// Sales summary per customer and article for a period.
    /// </summary>
    public partial class fact_rep_xclient_ventas_res : fact_rep_periodo_base
    {
        public fact_rep_xclient_ventas_res() : base("fact_fact_det")
        {
            InitializeComponent();
        }
    }
}
