namespace sam3_api
{
    /// <summary>
    /// Report of the proformas of a period with their lines, by branch, customer and seller.
    /// </summary>
    public partial class fact_rep_proformas_det : fact_rep_periodo_base
    {
        public fact_rep_proformas_det() : base("fact_prof_det")
        {
            InitializeComponent();
        }
    }
}
