/*
 * Three action icon choices; none is the zero default value.
 */
using System.Windows.Forms;

namespace tormerix
{
    public enum SamActionIcon
    { 
        none,
        search,
        arrowdown
    }
}
