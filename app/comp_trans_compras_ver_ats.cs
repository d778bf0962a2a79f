using System.Collections.Generic;
using System.Windows.Forms;

namespace sam3_api
{
    /// <summary>
    /// The tax-report (ATS) data of a saved purchase, read only: the ATS dialog of the purchase
    /// screen with every input disabled. The country lists are not loaded for a view, so countries
    /// show by the descriptions that came with the purchase.
    /// </summary>
    public class comp_trans_compras_ver_ats : comp_trans_compras_data_ats
    {
        public comp_trans_compras_ver_ats(SamServer.mod_comp_compra_atsdata data)
            : base(data, Paises(data), Paraisos(data))
        {
            Name = "comp_trans_compras_ver_ats";
            foreach (Control c in Controls)
            {
                if (!(c is Button) && !(c is Label)) c.Enabled = false;
            }
        }

        private static List<SamServer.mod_sri_paises> Paises(SamServer.mod_comp_compra_atsdata d)
        {
            var l = new List<SamServer.mod_sri_paises>();
            if (d.comph_ats_paisefecreggen > 0) l.Add(new SamServer.mod_sri_paises { pais_codigo = d.comph_ats_paisefecreggen, pais_descripcion = d.pais_descripcion ?? "" });
            return l;
        }

        private static List<SamServer.mod_sri_paraisos> Paraisos(SamServer.mod_comp_compra_atsdata d)
        {
            var l = new List<SamServer.mod_sri_paraisos>();
            if (d.comph_ats_paisefecparfis > 0) l.Add(new SamServer.mod_sri_paraisos { paraiso_id = d.comph_ats_paisefecparfis, paraiso_descripcion = d.paraiso_descripcion ?? "" });
            return l;
        }
    }
}
