namespace sam3_api
{
    /// <summary>
    /// Void dialog of the cash counts: the receivables void dialog showing the branch and number of
    /// the count, with no client.
    /// </summary>
    public class caj_trans_conteos_anulacion : cxc_trans_anulacion
    {
        public caj_trans_conteos_anulacion()
        {
            Name = "caj_trans_conteos_anulacion";
            Label2.Visible = false;
            txt_cliente_nombre.Visible = false;
        }

        internal C1.Win.C1Input.C1NumericEdit txt_sucursal => txt_trans_sucursal;
    }
}
