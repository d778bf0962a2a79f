/*
 * Holds nine strings and one int with no behavior. registros, dinero and fechaemision are strings,
 * not numeric or DateTime types, so their contents are whatever text the filler supplied.
 */
namespace SamServer
{
    public class mod_mant_reportdata
    {
        // --------------------------------------------------
        // AREA DE MODELOS
        // --------------------------------------------------
        public string titulo { get; set; }
        public string registros { get; set; }
        public string dinero { get; set; }
        public string fechaemision { get; set; }
        public string archivonombre { get; set; }
        public string archivorpt { get; set; }
        public string reportxml { get; set; }
        public string impresora_cola { get; set; }
        public string impresora_forma { get; set; }
        /// <summary>
        /// impresora_copias is the only int and starts at 0.
        /// </summary>
        public int impresora_copias { get; set; }

        // --------------------------------------------------
        // AREA DE MODELOS END
        // --------------------------------------------------
    }
}
