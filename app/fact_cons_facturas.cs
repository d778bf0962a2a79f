namespace sam3_api
{
    /// <summary>
    /// Query of the invoices of a period, optionally of one customer; view opens the selected invoice.
    /// </summary>
    public partial class fact_cons_facturas : fact_cons_periodo_base
    {
        public fact_cons_facturas() : base("fact_cons_facturas", "fact_fact_head")
        {
            InitializeComponent();
        }

        protected override void Consultar()
        {
            fact_trans_facturas_ver form = new fact_trans_facturas_ver();
            form.Transacc_Consultar(grid_lista[grid_lista.Row, "facth_tipo"].ToString(), Mycls.toint(grid_lista[grid_lista.Row, "facth_sucursal"]), Mycls.tolng(grid_lista[grid_lista.Row, "facth_numero"]));
            Abrir(form).Focus();
        }
    }
}
