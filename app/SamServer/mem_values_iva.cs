/*
 * Holds a name, a decimal prc and an int cod; name alone starts null.
 */
namespace SamServer
{
    public class mem_values_iva
    { 
        public string name { get; set; }
        public decimal prc { get; set; } = 0;
        public int cod { get; set; } = 0;
    }
}
