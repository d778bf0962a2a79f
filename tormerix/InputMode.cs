/*
 * Four input modes, with Normal as the zero default value.
 */
using System.Windows.Forms;

namespace tormerix
{
    public enum InputMode { 
        Normal, 
        NumbersOnly, 
        NumbersAndSigns, 
        TextOnly
    }
}
