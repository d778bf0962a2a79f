namespace sam3_api
{
    /// <summary>
    /// Read-only view of a credit limit authorization: cxc_trans_cuposauth_data opened on an
    /// existing number.
    /// </summary>
    public class cxc_trans_cuposauth_ver : cxc_trans_cuposauth_data
    {
        public cxc_trans_cuposauth_ver(int suc, long num) : base(suc, num)
        {
            this.Name = "cxc_trans_cuposauth_ver";
        }
    }
}
