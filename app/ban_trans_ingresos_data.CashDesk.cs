/*
 * Looks up the cash desk code typed in txt_caja and shows its description, or clears both boxes
 * when no match comes back; the form also releases its components on dispose.
 */
using System;
using System.Windows.Forms;

using System.Threading.Tasks;

using SamServer;

namespace sam3_api
{
    public partial class ban_trans_ingresos_data : Form
    {
        async Task<bool> BuscarCaja()
        {
            bool ret = false;

            var p = await clscom.Search_Caja(txt_caja.Text, true, 0);


            // Only encontrado equal to 1 counts as a match; any other value clears the entry.
            if (p.encontrado == 1)
            {
                txt_caja_desc.Text = p.caja_descripcion;
                ret = true;
            } else
            {
                txt_caja.Text = "";
                txt_caja_desc.Text = "";
            }

            // Tag keeps the code as it stands after the lookup, so it is empty when nothing was
            // found.
            txt_caja.Tag = txt_caja.Text;

            return ret;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
