using System;

/// <summary>
/// Nómina: resumen comparativo contable, la consulta de clientes sobre las tareas de srv_rol y los colores de nómina.
/// </summary>
namespace sam3_api
{
    public class rol_cons_compcontable : cxc_cons_compcontable
    {
        public rol_cons_compcontable()
        {
            m_srv = "srv_rol";
            m_modulo = "rol";
            this.C1Label13.Text = ".: Nómina: Resumen comp. contable :.";
            this.Name = "rol_cons_compcontable";
            this.Text = "Nómina: Resumen comparativo contable";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Grid_Lista.Cols["cargos"].Style.BackColor = sam3_styles.ColorBackRoles1;
            Grid_Lista.Cols["abonos"].Style.BackColor = sam3_styles.ColorBackRoles1;
            txt_cargos.BackColor = sam3_styles.ColorBackRoles1;
            txt_abonos.BackColor = sam3_styles.ColorBackRoles1;
        }
    }
}
