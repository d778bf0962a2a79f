/*
 * Shared static settings: a fixed application name, identifier strings, a three-part version and a
 * ping interval in minutes.
 */
namespace sam3_api
{
    public static class app
    {
        public static readonly string Aplicacion = "FOODPOS";
        public static string PCUniqueID = "";
        public static string NetVersion = "";
        public static int[] Version { get; set; } = new int[] { 3, 1, 5 };
        public static int PingTickMinutes = 2;
    }
}
