namespace sam3_api
{
    /// <summary>
    /// List of the invoices of a period per seller.
    /// </summary>
    public partial class fact_rep_xvend_listfacts : fact_rep_periodo_base
    {
        public fact_rep_xvend_listfacts() : base("fact_fact_head")
        {
            InitializeComponent();
        }
    }
}
