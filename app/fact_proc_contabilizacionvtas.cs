namespace sam3_api
{
    /// <summary>
    /// Posts the sales documents of a period to accounting.
    /// </summary>
    public partial class fact_proc_contabilizacionvtas : fact_proc_periodo_base
    {
        public fact_proc_contabilizacionvtas() : base("fact_proc_contabilizacionvtas", "Contabilizar las ventas del período indicado?")
        {
            InitializeComponent();
        }
    }
}
