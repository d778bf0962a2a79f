/*
 * Lists cost centres through the inherited list screen and edits them in a generated record form
 * built from the field list below. New and Modify open that form and reload the list only when it
 * closes with OK; Delete asks first and reloads only if the server accepts.
 */
namespace sam3_api
{
    /// <summary>Cost centres (cont_centcostos): list, create, modify and delete.</summary>
    public class cont_mant_centros : cont_lista_base
    {
        /// <summary>
        /// In the record form's format: cent_num is a key field (leading "*") captioned Número, a
        /// whole number 60 wide; cent_nombre is text 280 wide. In Modify the key box is read-only.
        /// </summary>
        private static readonly string[] m_def = { "*cent_num|Número|E|60", "cent_nombre|Nombre|T|280" };

        public cont_mant_centros()
        {
            Name = "cont_mant_centros";
            Text = "Contabilidad: Centros de costo";
            m_ctrl = "srv_cont";
            m_tarea = "cont_mant_centros_lista";
            m_tabla = "cont_centcostos";
            m_columnas = "cent_num:Número;cent_nombre:Nombre";
            cmd_consultar.Visible = false;
            cmd_imprimir.Visible = false;
            cmd_anular.Text = "Eliminar";
        }

        private void Editar(bool nuevo)
        {
            // The get and save task names go to the record form, which sends them itself to the
            // srv_cont controller.
            cont_registro frm = new cont_registro("cont_mant_centros_data", "Contabilidad: Centro de costo", "srv_cont", "cont_mant_centros_get", "cont_mant_centros_save", m_def);
            if (nuevo)
                frm.Transacc_Crear(null);
            else
                frm.Transacc_Modificar("id=" + Mycls.toint(Celda("cent_num")).ToString());
            // ShowDialog doesn't dispose the form, so Dispose follows; any result other than OK
            // leaves the list as it is.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                Lista_Cargar(true);
            frm.Dispose();
        }

        protected override void Nuevo() => Editar(true);
        protected override void Modificar() => Editar(false);

        protected override async void Anular()
        {
            // The && short-circuits, so no delete request is sent unless the user answers yes.
            if (clscom.msgyesno("Eliminar el centro de costo seleccionado?", "") && (await clscom.Api_Get("srv_cont", "cont_mant_centros_delete", "id=" + Mycls.toint(Celda("cent_num")).ToString(), true, e_servidor.local)).valido)
                Lista_Cargar(false);
        }
    }
}
