using System;

/// <summary>
/// Nómina: resumen comparativo de cartera, la consulta de clientes sobre las tareas de srv_rol y los colores de nómina.
/// </summary>
namespace sam3_api
{
    public class rol_cons_compcartera : cxc_cons_compcartera
    {
        public rol_cons_compcartera()
        {
            m_srv = "srv_rol";
            m_modulo = "rol";
            this.C1Label13.Text = ".: Nómina: resumen comparativo de cartera :.";
            this.Name = "rol_cons_compcartera";
            this.Text = "Nómina: Resumen comparativo de cartera";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Grid_Lista.Cols["esttmp_saldo"].Style.BackColor = sam3_styles.ColorBackRoles1;
            Grid_Lista.Cols["esttmp_cont_saldo"].Style.BackColor = sam3_styles.ColorBackRoles1;
            txt_cartera.BackColor = sam3_styles.ColorBackRoles1;
            txt_estadocuenta.BackColor = sam3_styles.ColorBackRoles1;
        }
    }
}
