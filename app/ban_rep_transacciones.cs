namespace sam3_api
{
    /// <summary>Report of the bank documents of an account (or of all) between two dates.</summary>
    public class ban_rep_transacciones : cont_rep_base
    {
        public ban_rep_transacciones()
        {
            Name = "ban_rep_transacciones";
            Text = "Bancos: Reporte de transacciones";
            m_ctrl = "srv_ban";
            m_tarea = "ban_rep_transacciones";
            m_cuenta = e_cuenta.banco;
            m_tabla1 = "ban_banco_head";
            m_tabla2 = "";
            m_tabla3 = "";
        }
    }
}
