/*
 * Lists the purchase records of the tax annex for the chosen period. It opens separate purchase
 * forms to create, edit or view a record, or deletes the selected row. Create and edit share one
 * MDI child named sri_trans_compras_data, and only one may exist at a time: a second attempt warns
 * the user and brings the open one to the front. Viewing reuses an open sri_trans_compras_ver
 * window if there is one, so each view replaces its content instead of opening another window.
 * Rows are addressed by year, month and comp_id.
 */
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>Purchases of the tax annex (sri_compras) of the chosen period.</summary>
    public class sri_trans_compras : cont_lista_base
    {
        public sri_trans_compras()
        {
            Name = "sri_trans_compras";
            Text = "Anexos: Compras";
            m_ctrl = "srv_sri";
            m_init = "sri_trans_init";
            m_tarea = "sri_trans_compras_lista";
            m_tabla = "sri_compras";
            m_filtro = e_filtro.periodo;
            m_columnas = "comp_id:Id;comp_idprov:Identificación;comp_tipocomprobante:Comp.;tcomp_descripcion:Comprobante;comp_establecimiento:Estab.;comp_puntoemision:P.Emi.;comp_secuencial:Secuencial;comp_fechaemision:Emisión;comp_baseimponible:Base 0%;comp_baseimpgrav:Base gravada;comp_montoiva:IVA";
            cmd_anular.Text = "Eliminar";
            cmd_imprimir.Visible = false;
        }

        protected override void Inicio(Newtonsoft.Json.Linq.JObject init)
        {
            m_permiso = init["config"].First["PERMISO_ANEXOS"].ToString();
        }

        protected override void Nuevo()
        {
            // A period must be selected, because the new record takes its year, month and
            // semestral flag from it.
            if (combo_periodo.SelectedIndex < 0)
            {
                sam3_styles.Beep();
                return;
            }
            // The check goes by form name, so a pending new record blocks an edit and a pending
            // edit blocks a new record.
            if (sam3_core.FormaExiste("sri_trans_compras_data"))
            {
                clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                sam3_core.FormaEnfocarSiExiste("sri_trans_compras_data", sam3_core.m_mainform);
                return;
            }
            sri_trans_compras_data frm = new sri_trans_compras_data();
            frm.Transacc_Crear(PeriodoAnio(), PeriodoMes(), PeriodoSemestral());
            frm.MdiParent = sam3_core.m_mainform;
            frm.Show();
            frm.Focus();
            // Unlike Modificar, creating a record also returns the window to Normal state.
            frm.WindowState = FormWindowState.Normal;
        }

        protected override void Modificar()
        {
            if (sam3_core.FormaExiste("sri_trans_compras_data"))
            {
                clscom.msgexcl("Ya existe un comprobante en creación/modificación");
                sam3_core.FormaEnfocarSiExiste("sri_trans_compras_data", sam3_core.m_mainform);
                return;
            }
            sri_trans_compras_data frm = new sri_trans_compras_data();
            frm.Transacc_Modificar(Mycls.toint(Celda("comp_anio")), Mycls.toint(Celda("comp_mes")), Mycls.tolng(Celda("comp_id")));
            frm.MdiParent = sam3_core.m_mainform;
            frm.Show();
            frm.Focus();
        }

        protected override void Consultar()
        {
            // A null result means no view window is open. The cast assumes that any form found
            // under that name is a sri_trans_compras_ver.
            sri_trans_compras_ver frm = (sri_trans_compras_ver)sam3_core.FormaGetObj("sri_trans_compras_ver");
            if (frm == null)
            {
                frm = new sri_trans_compras_ver();
                // The new view window joins this list's own MdiParent, while the data form is
                // attached to sam3_core.m_mainform.
                frm.MdiParent = MdiParent;
            }
            frm.Transacc_Consultar(Mycls.toint(Celda("comp_anio")), Mycls.toint(Celda("comp_mes")), Mycls.tolng(Celda("comp_id")));
            frm.Show();
            frm.Focus();
        }

        protected override async void Anular()
        {
            if (!clscom.msgyesno("Eliminar el registro seleccionado?", ""))
                return;
            // Uses the same key as Modificar and Consultar. For example, year 5, month 3 and id 42
            // gives anio=5&mes=3&id=42.
            string p = "anio=" + Mycls.toint(Celda("comp_anio")).ToString() + "&mes=" + Mycls.toint(Celda("comp_mes")).ToString() + "&id=" + Mycls.tolng(Celda("comp_id")).ToString();
            // The list reloads only when the server marks the delete response valid.
            if ((await clscom.Api_Get("srv_sri", "sri_trans_compras_delete", p, true, e_servidor.local)).valido)
                Lista_Cargar(true);
        }
    }
}
