/*
 * Two spin styles, radial and star; radial is the zero default.
 */
using System.Windows.Forms;

namespace tormerix
{
    public enum SamSpinType
    {
        radial,
        star
    }

}
