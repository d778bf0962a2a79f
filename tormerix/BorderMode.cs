/*
 * Enumerations for a border's style and line weight; None is each one's zero default.
 */
using System;
using System.Windows.Forms;

namespace tormerix
{
    public enum BorderMode {
        None,
        Flat,
        Sunken
    }


    public enum BorderWeight
    {
        None,
        Single,
        Double
    }
}
