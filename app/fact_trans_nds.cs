using System.Threading.Tasks;

namespace sam3_api
{
    /// <summary>
    /// Lists one branch's debit notes between two dates, filtered by search text, and runs new, view,
    /// void and print on the selected row.
    /// </summary>
    public partial class fact_trans_nds : fact_lista_documentos_base
    {
        public fact_trans_nds() : base("fact_trans_nds", "PERMISO_NOTASDEBITO", "fact_fact_head", "facth_")
        {
            InitializeComponent();
        }

        protected override void Nuevo()
        {
            fact_trans_nds_data f = new fact_trans_nds_data();
            f.MdiParent = this.MdiParent;
            f.Transacc_Crear();
            f.Show();
        }

        protected override void Consultar(int suc, long num) => Ver<fact_trans_nds_ver>(form => form.Transacc_Consultar(Tipo, suc, num));

        protected override Task<bool> Anular(int suc, long num) => Anulacion("Anulación de nota de débito", "fact_trans_nds_data_anul", suc, num);
    }
}
