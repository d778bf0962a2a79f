namespace sam3_api
{
    /// <summary>
    /// Void dialog of the bank and cash documents: the receivables void dialog with the
    /// beneficiary in place of the client and no branch.
    /// </summary>
    public class ban_trans_anulacion : cxc_trans_anulacion
    {
        public ban_trans_anulacion()
        {
            Name = "ban_trans_anulacion";
            Label2.Text = "Beneficiario:";
            txt_trans_sucursal.Visible = false;
        }

        internal C1.Win.C1Input.C1TextBox txt_proveedor_nombre => txt_cliente_nombre;
    }
}
