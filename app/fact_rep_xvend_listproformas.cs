namespace sam3_api
{
    /// <summary>
    /// List of the proformas of a period per seller.
    /// </summary>
    public partial class fact_rep_xvend_listproformas : fact_rep_periodo_base
    {
        public fact_rep_xvend_listproformas() : base("fact_prof_head")
        {
            InitializeComponent();
        }
    }
}
