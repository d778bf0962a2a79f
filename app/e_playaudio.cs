/*
 * Declares an enum of five members with implicit values zero to four.
 */
using System.Windows.Forms;
using System.Media ;

namespace sam3_api
{
    public enum e_playaudio
    {
        e_playtipo_info,
        e_playtipo_notif,
        e_playtipo_exclam,
        e_playtipo_error,
        e_playtipo_critical,
    }


}
