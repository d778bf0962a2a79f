/*
 * Lists the per-establishment sales summary of the tax annex for the chosen period. It opens a
 * single sri_trans_resestab_data MDI child to create or edit an entry, or deletes the selected
 * one. Abrir handles both create and edit: it refuses to open a second data form while one exists
 * and focuses the existing one instead. Rows are identified by year, month and establishment code,
 * all read as int.
 */
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>Sales summary by establishment of the tax annex (sri_ventas_det) of the chosen period.</summary>
    public class sri_trans_resestab : cont_lista_base
    {
        public sri_trans_resestab()
        {
            Name = "sri_trans_resestab";
            Text = "Anexos: Resumen de ventas por establecimiento";
            m_ctrl = "srv_sri";
            m_init = "sri_trans_init";
            m_tarea = "sri_trans_resestab_lista";
            m_tabla = "sri_ventas_det";
            m_filtro = e_filtro.periodo;
            m_columnas = "vend_anio:Año;vend_mes:Mes;vend_codestab:Establecimiento;vend_ventasestab:Ventas;vend_ivacomp:IVA compensado";
            // No view action is offered here, so only create, edit and delete are available.
            cmd_consultar.Visible = false;
            cmd_anular.Text = "Eliminar";
            cmd_imprimir.Visible = false;
        }

        protected override void Inicio(Newtonsoft.Json.Linq.JObject init)
        {
            m_permiso = init["config"].First["PERMISO_ANEXOS"].ToString();
        }

        private void Abrir(bool nuevo)
        {
            // The check goes by form name, so a pending create blocks an edit and a pending edit
            // blocks a create.
            if (sam3_core.FormaExiste("sri_trans_resestab_data"))
            {
                clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                sam3_core.FormaEnfocarSiExiste("sri_trans_resestab_data", sam3_core.m_mainform);
                return;
            }
            sri_trans_resestab_data frm = new sri_trans_resestab_data();
            // Create takes year and month from the selected period. Edit takes them from the
            // selected row, together with its establishment code.
            if (nuevo)
                frm.Transacc_Crear(PeriodoAnio(), PeriodoMes());
            else
                frm.Transacc_Modificar(Mycls.toint(Celda("vend_anio")), Mycls.toint(Celda("vend_mes")), Mycls.toint(Celda("vend_codestab")));
            frm.MdiParent = sam3_core.m_mainform;
            frm.Show();
            frm.Focus();
            frm.WindowState = FormWindowState.Normal;
        }

        protected override void Nuevo()
        {
            // Without a selected period, create only beeps.
            if (combo_periodo.SelectedIndex < 0)
                sam3_styles.Beep();
            else
                Abrir(true);
        }

        protected override void Modificar()
        {
            Abrir(false);
        }

        protected override async void Anular()
        {
            if (!clscom.msgyesno("Eliminar el registro seleccionado?", ""))
                return;
            // For example, year 5, month 2 and establishment 1 gives anio=5&mes=2&estab=1. Abrir
            // reads the same three cells when editing.
            string p = "anio=" + Mycls.toint(Celda("vend_anio")).ToString() + "&mes=" + Mycls.toint(Celda("vend_mes")).ToString() + "&estab=" + Mycls.toint(Celda("vend_codestab")).ToString();
            if ((await clscom.Api_Get("srv_sri", "sri_trans_resestab_delete", p, true, e_servidor.local)).valido)
                Lista_Cargar(true);
        }
    }
}
