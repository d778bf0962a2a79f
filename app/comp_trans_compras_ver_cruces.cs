using System.Collections.Generic;

namespace sam3_api
{
    /// <summary>
    /// The offsets of a saved purchase, read only: the offsets dialog of the purchase screen
    /// showing the list it is given, without looking up the supplier's documents.
    /// </summary>
    public class comp_trans_compras_ver_cruces : comp_trans_compras_cruces
    {
        public comp_trans_compras_ver_cruces()
        {
            m_soloconsulta = true;
            Name = "comp_trans_compras_ver_cruces";
            grid_abonos.Cols["valor"].AllowEditing = false;
        }

        public void CargarData(List<SamServer.mem_comp_transcruces> cruces)
        {
            CargarData(cruces, "");
        }
    }
}
