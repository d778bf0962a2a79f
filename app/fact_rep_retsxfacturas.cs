namespace sam3_api
{
    /// <summary>
    /// Report of the withholdings received against the invoices of a period.
    /// </summary>
    public partial class fact_rep_retsxfacturas : fact_rep_periodo_base
    {
        public fact_rep_retsxfacturas() : base("fact_fact_head")
        {
            InitializeComponent();
        }
    }
}
