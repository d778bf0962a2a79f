/*
 * Lists the exports of the tax annex for the chosen period and handles create, edit, view and
 * delete through a cont_registro dialog configured by m_def. Registro builds a fresh dialog for
 * each action, and the dialog is shown modally and disposed afterwards. Clave addresses existing
 * rows by year, month and export number, and serves the get-for-edit, view and delete calls alike.
 */
using Newtonsoft.Json.Linq;

namespace sam3_api
{
    /// <summary>Exports of the tax annex (sri_exportaciones) of the chosen period.</summary>
    public class sri_trans_exports : cont_lista_base
    {
        /// <summary>
        /// Each entry has four pipe-separated parts and is passed unchanged to cont_registro. Only
        /// exp_numero carries the leading asterisk, and it is also the row-specific part of Clave.
        /// </summary>
        private static readonly string[] m_def = { "*exp_numero|Número|E|80", "exp_tpidclienteex|Tipo ID cliente|E|50", "exp_idclienteex|Identificación|T|130", "exp_denoexpcli|Cliente|T|300", "exp_parterel|Parte relacionada (SI/NO)|T|40",
            "exp_tiporegi|Tipo régimen|E|50", "exp_paisefecexp|País de exportación|E|60", "exp_exportacionde|Exportación de|E|50", "exp_tipocomprobante|Tipo comprobante|E|50", "exp_distaduanero|Distrito aduanero|E|60",
            "exp_refr_anio|Año refrendo|E|60", "exp_regimen|Régimen|E|60", "exp_correlativo|Correlativo|T|100", "exp_doctransp|Documento de transporte|T|150", "exp_fechaembarque|Fecha embarque|F|90",
            "exp_valorfob|Valor FOB|N|100", "exp_valorfobcomprob|Valor FOB comprobante|N|100", "exp_establecimiento|Establecimiento|E|50", "exp_puntoemision|Punto de emisión|E|50", "exp_secuencial|Secuencial|E|100",
            "exp_autorizacion|Autorización|T|300", "exp_fechaemision|Fecha emisión|F|90" };

        public sri_trans_exports()
        {
            Name = "sri_trans_exports";
            Text = "Anexos: Exportaciones";
            m_ctrl = "srv_sri";
            m_init = "sri_trans_init";
            m_tarea = "sri_trans_exports_lista";
            m_tabla = "sri_exportaciones";
            m_filtro = e_filtro.periodo;
            m_columnas = "exp_numero:Número;exp_idclienteex:Identificación;exp_denoexpcli:Cliente;exp_tipocomprobante:Comp.;exp_establecimiento:Estab.;exp_puntoemision:P.Emi.;exp_secuencial:Secuencial;exp_fechaemision:Emisión;exp_valorfob:Valor FOB";
            cmd_imprimir.Visible = false;
            cmd_anular.Text = "Eliminar";
        }

        protected override void Inicio(JObject init)
        {
            m_permiso = init["config"].First["PERMISO_ANEXOS"].ToString();
        }

        /// <summary>
        /// Year and month are read as int and the number as long. For example, year 5, month 7 and
        /// number 12 gives anio=5&amp;mes=7&amp;num=12.
        /// </summary>
        private string Clave() => "anio=" + Mycls.toint(Celda("exp_anio")).ToString() + "&mes=" + Mycls.toint(Celda("exp_mes")).ToString() + "&num=" + Mycls.tolng(Celda("exp_numero")).ToString();

        private cont_registro Registro() => new cont_registro("sri_trans_exports_data", "Anexos: Exportación", "srv_sri", "sri_trans_exports_get", "sri_trans_exports_save", m_def);

        private void Editar(bool nuevo)
        {
            cont_registro frm = Registro();
            // A new record starts with exp_numero set to 0, together with the year, month and
            // semestral flag of the selected period.
            if (nuevo)
                frm.Transacc_Crear(new JObject { ["exp_anio"] = PeriodoAnio(), ["exp_mes"] = PeriodoMes(), ["exp_numero"] = 0, ["exp_semestral"] = PeriodoSemestral() });
            else
                frm.Transacc_Modificar(Clave());
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                Lista_Cargar(true);
            frm.Dispose();
        }

        protected override void Nuevo()
        {
            // Without a selected period there is nothing to seed the new record with, so the user
            // only hears a beep.
            if (combo_periodo.SelectedIndex < 0)
                sam3_styles.Beep();
            else
                Editar(true);
        }

        protected override void Modificar() => Editar(false);

        protected override void Consultar()
        {
            cont_registro frm = Registro();
            frm.Transacc_Consultar(Clave());
            // The view dialog's result is ignored, and the list is not reloaded afterwards.
            frm.ShowDialog();
            frm.Dispose();
        }

        protected override async void Anular()
        {
            // Thanks to &&, the request is skipped when the user declines. The list reloads only
            // on a valid response.
            if (clscom.msgyesno("Eliminar el registro seleccionado?", "") && (await clscom.Api_Get("srv_sri", "sri_trans_exports_delete", Clave(), true, e_servidor.local)).valido)
                Lista_Cargar(false);
        }
    }
}
