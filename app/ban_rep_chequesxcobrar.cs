namespace sam3_api
{
    /// <summary>Report of the cheques issued between two dates that the bank has not yet paid.</summary>
    public class ban_rep_chequesxcobrar : cont_rep_base
    {
        public ban_rep_chequesxcobrar()
        {
            Name = "ban_rep_chequesxcobrar";
            Text = "Bancos: Cheques por cobrar";
            m_ctrl = "srv_ban";
            m_tarea = "ban_rep_chequesxcobrar";
            m_cuenta = e_cuenta.banco;
            m_tabla1 = "ban_banco_head";
            m_tabla2 = "";
            m_tabla3 = "";
        }
    }
}
