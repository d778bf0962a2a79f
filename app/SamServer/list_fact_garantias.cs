/*
 * Plain data holders with auto-properties only, grouped in one namespace: a warranty row and a POS
 * discount row, plus, in the foodware region, a center row and a recipe row. None has logic,
 * validation or constructors, so numbers default to 0 and strings to null until callers set them.
 */
namespace SamServer
{
    public class list_fact_garantias
    {

        public int garant_linea { get; set; }

        public int garant_marca { get; set; }

        public string garant_articulo { get; set; }

        public int garant_meses { get; set; }
        public string garant_descripcion { get; set; }


    }

    public class list_fact_descuentos_pos
    {
        public long descp_numero { get; set; }

        public int descp_linea { get; set; }

        public int descp_sucursal { get; set; }

        public int descp_artlinea { get; set; }

        public string descp_tipo { get; set; }

        /// <summary>
        /// Nothing here checks that descp_inicial is at most descp_final; any ordering between them
        /// is kept by callers.
        /// </summary>
        public long descp_inicial { get; set; }

        public long descp_final { get; set; }

        public decimal descp_prc { get; set; }

        public string descp_comentario { get; set; }

        public string suc_descripcion { get; set; }

        public string descripcion { get; set; }

    }
    #region "foodware"

    public class list_food_centros
    {
        public int cent_id { get; set; }
        public string cent_descripcion { get; set; }


        public string proc_mod { get; set; }

        public string proc_gif { get; set; }
    }


    public class list_food_recetas
    {
        public string recet_id { get; set; }
        public string recet_descripcion { get; set; }

        public int recet_categoria { get; set; }
        public int recet_tipproteina { get; set; }


        public decimal recet_costo_to { get; set; }
        public decimal recet_energia_kcal { get; set; }


        public string rcat_descripcion { get; set; }
        public string prot_descripcion { get; set; }

        /// <summary>
        /// encontrado is an int rather than a bool; its values are set entirely by callers.
        /// </summary>
        public int encontrado { get; set; }
    }

    #endregion
}
