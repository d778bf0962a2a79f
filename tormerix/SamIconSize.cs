/*
 * Left/Center/Right alignment, plus icon sizes whose numeric values are 32 and 24.
 */
using tormerix.Properties;
using System.Windows.Forms;

namespace tormerix
{
    public enum SamAlignment {
        Left, Center, Right
    }

    public enum SamIconSize
    {
        Icon32 = 32,
        Icon24 = 24
    }
}
