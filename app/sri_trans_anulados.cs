/*
 * Lists the voided-document ranges of the tax annex for the chosen period and lets the user add,
 * edit or delete them. This runs through the cont_lista_base list and a modal cont_registro dialog
 * built from the field definitions in m_def. The list comes from the srv_sri task
 * sri_trans_anulados_lista, and the init task's config supplies the permission key. Clave builds
 * the composite key that identifies a row for both editing and deleting.
 */
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>Voided documents of the tax annex (sri_anulados) of the chosen period.</summary>
    public class sri_trans_anulados : cont_lista_base
    {
        /// <summary>
        /// Each entry holds four pipe-separated parts and is passed unchanged to cont_registro. The
        /// four entries that start with an asterisk are exactly the fields that, with year and
        /// month, make up the key in Clave.
        /// </summary>
        private static readonly string[] m_def = { "*anul_comprobante|Tipo comprobante|E|50", "*anul_establecimiento|Establecimiento|E|50", "*anul_puntoemision|Punto de emisión|E|50", "*anul_secuencialinicio|Secuencial desde|E|100", "anul_secuencialfin|Secuencial hasta|E|100", "anul_autorizacion|Autorización|T|300" };

        public sri_trans_anulados()
        {
            Name = "sri_trans_anulados";
            Text = "Anexos: Comprobantes anulados";
            m_ctrl = "srv_sri";
            m_init = "sri_trans_init";
            m_tarea = "sri_trans_anulados_lista";
            m_tabla = "sri_anulados";
            m_filtro = e_filtro.periodo;
            m_columnas = "anul_comprobante:Comp.;anul_establecimiento:Estab.;anul_puntoemision:P.Emi.;anul_secuencialinicio:Desde;anul_secuencialfin:Hasta;anul_autorizacion:Autorización";
            cmd_consultar.Visible = false;
            cmd_imprimir.Visible = false;
            cmd_anular.Text = "Eliminar";
        }

        protected override void Inicio(JObject init)
        {
            // Takes the permission key from the first entry of the config node returned by the
            // init task. A missing node or entry throws here.
            m_permiso = init["config"].First["PERMISO_ANEXOS"].ToString();
        }

        private string Clave()
        {
            // Year, month, document type, establishment and emission point are sent as int and the
            // starting sequential as long. For example, year 5, month 3, type 1, establishment 2,
            // point 4 and start 100 gives anio=5&mes=3&comp=1&estab=2&ptoemi=4&desde=100.
            return "anio=" + Mycls.toint(Celda("anul_anio")).ToString() + "&mes=" + Mycls.toint(Celda("anul_mes")).ToString() + "&comp=" + Mycls.toint(Celda("anul_comprobante")).ToString()
                + "&estab=" + Mycls.toint(Celda("anul_establecimiento")).ToString() + "&ptoemi=" + Mycls.toint(Celda("anul_puntoemision")).ToString() + "&desde=" + Mycls.tolng(Celda("anul_secuencialinicio")).ToString();
        }

        private void Editar(bool nuevo)
        {
            cont_registro frm = new cont_registro("sri_trans_anulados_data", "Anexos: Comprobante anulado", "srv_sri", "sri_trans_anulados_get", "sri_trans_anulados_save", m_def);
            // New records are seeded with the period selected in combo_periodo, which Nuevo makes
            // sure exists.
            if (nuevo)
                frm.Transacc_Crear(new JObject { ["anul_anio"] = PeriodoAnio(), ["anul_mes"] = PeriodoMes(), ["anul_semestral"] = PeriodoSemestral() });
            else
                frm.Transacc_Modificar(Clave());
            // Only an OK result reloads the list, and the dialog is disposed in every case.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                Lista_Cargar(true);
            frm.Dispose();
        }

        protected override void Nuevo()
        {
            if (combo_periodo.SelectedIndex < 0)
                sam3_styles.Beep();
            else
                Editar(true);
        }

        protected override void Modificar() => Editar(false);

        protected override async void Anular()
        {
            // Thanks to &&, the delete request is sent only after the user confirms. The list
            // reloads only when the server marks the response valid.
            if (clscom.msgyesno("Eliminar el registro seleccionado?", "") && (await clscom.Api_Get("srv_sri", "sri_trans_anulados_delete", Clave(), true, e_servidor.local)).valido)
                Lista_Cargar(false);
        }
    }
}
