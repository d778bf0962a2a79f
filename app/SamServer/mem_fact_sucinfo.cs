namespace SamServer
{
    /// <summary>
    /// A branch in the price-by-branch screen ("fact_sucinfo"): sucinfo_select is 1 when the
    /// branch has its own price columns, and the conjcant fields are the quantities of the three
    /// set prices.
    /// </summary>
    public class mem_fact_sucinfo
    {
        public int sucinfo_sucursal { get; set; }
        public string sucinfo_sucdesc { get; set; }
        public int sucinfo_select { get; set; }
        public decimal sucinfo_conjcant1 { get; set; }
        public decimal sucinfo_conjcant2 { get; set; }
        public decimal sucinfo_conjcant3 { get; set; }
    }
}
