using System.Collections.Generic;

namespace sam3_api
{
    /// <summary>
    /// The orders settled by a saved purchase, read only: the order picker of the purchase screen
    /// showing the list it is given, with no other order to choose.
    /// </summary>
    public class comp_trans_compras_ver_orders : comp_trans_compras_orders
    {
        public comp_trans_compras_ver_orders()
        {
            m_soloconsulta = true;
            Name = "comp_trans_compras_ver_orders";
            Text = "Compras: Órdenes de la compra";
            cmd_ok.Visible = false;
            cmd_cancelar.Text = "Cerrar";
        }

        public new void CargarData(List<SamServer.mem_comp_compxord> ordenes)
        {
            base.CargarData(ordenes);
        }
    }
}
