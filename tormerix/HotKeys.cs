/*
 * Function keys F2 to F9, numbered 1 to 8, with None as zero.
 */
using System.Windows.Forms;

namespace tormerix
{
    public enum HotKeys { 
        None, 
        F2, 
        F3, 
        F4, 
        F5, 
        F6, 
        F7, 
        F8, 
        F9
    }
}
