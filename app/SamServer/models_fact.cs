/*
 * Declares models_fact, an empty public class with no fields, properties or methods.
 */
namespace SamServer
{
    public class models_fact
    {
    }
}
