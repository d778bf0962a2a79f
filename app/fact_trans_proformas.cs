/*
 * Adapts the shared document-list base to quotations. It supplies the form and permission names,
 * the header table with its column prefix, and the document type "PRO". It also maps each list
 * action to the proforma forms and to the void and report calls, all keyed by branch and number.
 */
using System.Threading.Tasks;

namespace sam3_api
{
    /// <summary>
    /// Lists one branch's quotations (proformas) between two dates, filtered by search text, and runs new, view,
    /// void and print on the selected row.
    /// </summary>
    public partial class fact_trans_proformas : fact_lista_documentos_base
    {
        public fact_trans_proformas() : base("fact_trans_proformas", "PERMISO_PROFORMAS", "fact_prof_head", "profh_")
        {
            InitializeComponent();
        }

        protected override void Nuevo()
        {
            fact_trans_proformas_data f = new fact_trans_proformas_data();
            f.MdiParent = this.MdiParent;
            f.Transacc_Crear();
            f.Show();
        }

        protected override string Tipo => "PRO";

        protected override string Clave(int suc, long num) => "suc=" + suc.ToString() + "&num=" + num.ToString();

        protected override void Consultar(int suc, long num) => Ver<fact_trans_proformas_ver>(form => form.Transacc_Consultar(suc, num));

        protected override Task<bool> Anular(int suc, long num) => Anulacion("Anulación de proforma", "fact_trans_proforma_data_anul", suc, num, "clientenombre", "total_prof");

        protected override void Imprimir(int suc, long num)
        {
            // Printing reuses Clave and appends &ext=0. For example, branch 2 and number 150
            // request suc=2&num=150&ext=0.
            clscom.Report_Init("srv_fact", "fact_trans_proforma_print", Clave(suc, num) + "&ext=0", "fact_prof_head", "fact_prof_det", "totales");
        }
    }
}
