/*
 * Shows a credit note read-only and opens modal dialogs for its payments, transactions and applied
 * amounts, passing the note's totals or its type, branch and number to each.
 */
namespace sam3_api
{
    /// <summary>
    /// Read-only view of one sales credit note (return): its head, its lines and, from buttons, its payments,
    /// transactions and applied amounts.
    /// </summary>
    public partial class fact_trans_ncs_ver : fact_trans_notas_ver_base
    {
        public fact_trans_ncs_ver() : base("fact_trans_ncs_ver")
        {
            InitializeComponent();
        }

        private void cmd_pagos_Click(object sender, System.EventArgs e)
        {
            fact_trans_ncs_ver_pagos pagos = new fact_trans_ncs_ver_pagos();
            pagos.m_factura_subtotal = Mycls.todec(txt_subtotal.Value);
            pagos.m_factura_iva = Mycls.todec(txt_iva.Value);
            pagos.m_factura_total = Mycls.todec(txt_total.Value);
            // When no payments table has been loaded, an empty one is passed so the payments
            // dialog still opens.
            pagos.Transacc_Cargar(dt_pagos ?? new System.Data.DataTable());
            pagos.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            pagos.Dispose();
        }

        protected override void Transacciones(string tipo, int sucursal, long numero) => Dialogo<fact_trans_ncs_ver_trans>(dialogo => dialogo.Transacc_CargarLista(tipo, sucursal, numero));

        protected override void Abonos(string tipo, int sucursal, long numero) => Dialogo<fact_trans_ncs_ver_abonos>(dialogo => dialogo.Transacc_CargarLista(tipo, sucursal, numero));
    }
}
