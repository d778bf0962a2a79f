/*
 * Supplies the row actions for a delivery-certificate list whose query setup comes from the base
 * constructor arguments. New opens an empty data-entry form under the same MDI parent. View and
 * void work on the selected branch and number, and void reports whether its dialog closed with OK.
 */
using System.Threading.Tasks;

namespace sam3_api
{
    /// <summary>
    /// Lists one branch's delivery certificates (actas de entrega) between two dates, filtered by search text, and runs new, view,
    /// void and print on the selected row.
    /// </summary>
    public partial class fact_trans_actasentg : fact_lista_documentos_base
    {
        public fact_trans_actasentg() : base("fact_trans_actas", "PERMISO_ACTAS", "fact_acta_head", "acth_")
        {
            InitializeComponent();
        }

        protected override void Nuevo()
        {
            fact_trans_actasentg_data f = new fact_trans_actasentg_data();
            f.MdiParent = this.MdiParent;
            f.Transacc_Crear();
            f.Show();
        }

        protected override void Consultar(int suc, long num) => Ver<fact_trans_actasentg_ver>(form => form.Transacc_Consultar(Tipo, suc, num));

        protected override Task<bool> Anular(int suc, long num)
        {
            fact_trans_actasentg_anul anulform = new fact_trans_actasentg_anul();
            anulform.txt_fact_tipo.Text = Tipo;
            anulform.txt_fact_sucursal.Value = suc;
            anulform.txt_fact_numero.Value = num;
            anulform.txt_cliente_nombre.Text = Fila("clientnombre").ToString();
            anulform.txt_fecha.Value = Mycls.todate(Fila("fecha"));
            anulform.txt_total.Value = Mycls.todec(Fila("totalfact"));
            // ShowDialog leaves the form alive after it closes, so it is disposed here. The result
            // is wrapped in a completed task because the dialog runs synchronously.
            bool anulado = anulform.ShowDialog() == System.Windows.Forms.DialogResult.OK;
            anulform.Dispose();
            return Task.FromResult(anulado);
        }
    }
}
