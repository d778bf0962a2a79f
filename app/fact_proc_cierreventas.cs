namespace sam3_api
{
    /// <summary>
    /// Closes the sales of a period: after it, documents dated on or before the closing date can no longer change.
    /// </summary>
    public partial class fact_proc_cierreventas : fact_proc_periodo_base
    {
        public fact_proc_cierreventas() : base("fact_proc_cierreventas", "Cerrar las ventas del período indicado?")
        {
            InitializeComponent();
        }
    }
}
