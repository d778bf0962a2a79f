namespace sam3_api
{
    /// <summary>
    /// Read-only view of one sales debit note: its head, its lines and, from buttons, its payments,
    /// transactions and applied amounts.
    /// </summary>
    public partial class fact_trans_nds_ver : fact_trans_notas_ver_base
    {
        public fact_trans_nds_ver() : base("fact_trans_nds_ver")
        {
            InitializeComponent();
        }

        protected override void Transacciones(string tipo, int sucursal, long numero) => Dialogo<fact_trans_facturas_ver_trans>(dialogo => dialogo.Transacc_CargarLista(tipo, sucursal, numero));

        protected override void Abonos(string tipo, int sucursal, long numero) => Dialogo<fact_trans_facturas_ver_abonos>(dialogo => dialogo.Transacc_CargarLista(tipo, sucursal, numero));
    }
}
