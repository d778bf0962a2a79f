/*
 * Declares an empty class; its instances carry no data.
 */
using System.Xml.Serialization;

namespace SamServer
{
    public class models_app
    {
    }
}
