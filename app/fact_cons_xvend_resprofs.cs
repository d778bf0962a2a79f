namespace sam3_api
{
    /// <summary>
    /// Summary of the proformas of a period per seller; view lists the selected seller's proformas.
    /// </summary>
    public partial class fact_cons_xvend_resprofs : fact_cons_periodo_base
    {
        public fact_cons_xvend_resprofs() : base("fact_rep_xvend_resproformas", "fact_prof_head")
        {
            InitializeComponent();
        }

        protected override void Consultar()
        {
            Abrir(new fact_cons_xvend_resprofs_prof()).Lista_Cargar(Mycls.toint(combo_sucursal.Columns[1].CellValue(combo_sucursal.SelectedIndex)), Mycls.todate(txt_fecha1.Value), Mycls.todate(txt_fecha2.Value), Mycls.tolng(grid_lista[grid_lista.Row, "profh_vendedor"]), grid_lista[grid_lista.Row, "empl_nombre_comp"].ToString());
        }
    }
}
