namespace sam3_api
{
    /// <summary>
    /// Query of the withholdings received against the invoices of a period.
    /// </summary>
    public partial class fact_cons_retesxfacts : fact_cons_periodo_base
    {
        public fact_cons_retesxfacts() : base("fact_cons_retsxfact", "fact_fact_head")
        {
            InitializeComponent();
        }
    }
}
