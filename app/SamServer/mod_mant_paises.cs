/*
 * Defines four nested shapes: each class after mod_mant_paises repeats the ids of the classes
 * before it, so a provincia row carries prov_pais, a canton row carries cant_pais and
 * cant_provincia, and a parroquia row carries parr_pais, parr_provincia and parr_canton. That
 * makes every row a full id path on its own, without holding a parent object. The classes hold no
 * logic, and their names start null.
 */
namespace SamServer
{
    public class mod_mant_paises
    {
        // --------------------------------------------------
        // AREA DE MODELOS
        // --------------------------------------------------
        public int pais_id { get; set; }
        public string pais_nombre { get; set; }

        // --------------------------------------------------
        // AREA DE MODELOS END
        // --------------------------------------------------
    }

    /// <summary>
    /// Rows of this shape are told apart by the pair prov_pais and prov_id.
    /// </summary>
    public class mod_mant_provincias
    {
        // --------------------------------------------------
        // AREA DE MODELOS
        // --------------------------------------------------
        public int prov_pais { get; set; }
        public int prov_id { get; set; }
        /// <summary>
        /// prov_fono_area is a string, so leading zeros are kept.
        /// </summary>
        public string prov_fono_area { get; set; }
        public string prov_nombre { get; set; }

        // --------------------------------------------------
        // AREA DE MODELOS END
        // --------------------------------------------------
    }

    /// <summary>
    /// Rows of this shape are told apart by cant_pais, cant_provincia and cant_id together.
    /// </summary>
    public class mod_mant_cantones
    {
        // --------------------------------------------------
        // AREA DE MODELOS
        // --------------------------------------------------
        public int cant_pais { get; set; }
        /// <summary>
        /// The only canton id with an explicit 0 initializer; the other ints also start at 0 by
        /// language default.
        /// </summary>
        public int cant_provincia { get; set; } = 0;
        public int cant_id { get; set; }
        public string cant_nombre { get; set; }

        // --------------------------------------------------
        // AREA DE MODELOS END
        // --------------------------------------------------
    }

    /// <summary>
    /// Rows of this shape need four ids, parr_pais, parr_provincia, parr_canton and parr_id, to be
    /// told apart.
    /// </summary>
    public class mod_mant_parroquias
    {
        // --------------------------------------------------
        // AREA DE MODELOS
        // --------------------------------------------------
        public int parr_pais { get; set; }
        public int parr_provincia { get; set; } = 0;
        public int parr_canton { get; set; }
        public int parr_id { get; set; }
        public string parr_nombre { get; set; }
        /// <summary>
        /// parr_cabecera is an int with no initializer and so starts at 0.
        /// </summary>
        public int parr_cabecera { get; set; }
        // --------------------------------------------------
        // AREA DE MODELOS END
        // --------------------------------------------------
    }
}
