namespace sam3_api
{
    /// <summary>
    /// Void dialog of the payables notes: the receivables void dialog with the supplier in place
    /// of the client and no branch.
    /// </summary>
    public class cxp_trans_anulacion : cxc_trans_anulacion
    {
        public cxp_trans_anulacion()
        {
            Name = "cxp_trans_anulacion";
            Label2.Text = "Proveedor:";
            txt_trans_sucursal.Visible = false;
        }

        internal C1.Win.C1Input.C1TextBox txt_proveedor_nombre => txt_cliente_nombre;
    }
}
