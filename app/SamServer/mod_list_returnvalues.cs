/*
 * Result holder: valido starts false, id_num at 0, both strings null.
 */
namespace SamServer
{
    public class mod_list_returnvalues
    {
        public bool valido { get; set; } = false;
        public int id_num { get; set; } = 0;
        public string id_str { get; set; }
        public string desc { get; set; }
    }
}
