namespace sam3_api
{
    /// <summary>Chart of accounts: lists the accounts and opens cont_mant_cuentas_data to create
    /// one under the chosen account or to modify it.</summary>
    public class cont_mant_cuentas : cont_lista_base
    {
        public cont_mant_cuentas()
        {
            Name = "cont_mant_cuentas";
            Text = "Contabilidad: Plan de cuentas";
            m_ctrl = "srv_cont";
            m_tarea = "cont_mant_cuentas_lista";
            m_tabla = "cont_cuentas";
            m_columnas = "cta_codigo:Cuenta;cta_nombre:Nombre;cta_auxiliar:Aux.;cta_nivel:Nivel;cta_tipo:Tipo;cta_ctagen:Cta. general";
            cmd_consultar.Visible = false;
            cmd_anular.Visible = false;
            cmd_imprimir.Visible = false;
        }

        /// <summary>A new account goes under the chosen one (or at level 1 when none is chosen).</summary>
        protected override void Nuevo()
        {
            cont_mant_cuentas_data frm = new cont_mant_cuentas_data();
            if (grid_lista.Row >= grid_lista.Rows.Fixed)
                frm.Transacc_Crear(Celda("cta_codigo").ToString(), Celda("cta_ctagen").ToString(), Mycls.toint(Celda("cta_nivel")), Celda("cta_auxiliar").ToString());
            else
                frm.Transacc_Crear("", "", 0, "");
            frm.ShowDialog();
            frm.Dispose();
        }

        protected override void Modificar()
        {
            cont_mant_cuentas_data frm = new cont_mant_cuentas_data();
            frm.Transacc_Modificar(Celda("cta_codigo").ToString());
            frm.ShowDialog();
            frm.Dispose();
        }
    }
}
