/*
 * Declares more data shapes as public get/set auto-properties with no logic. grp_food_asociados
 * pairs one mod_food_asociados with a list of mod_food_asociados_det, and mod_cxc_clientes_mini2
 * reuses that same detail type for two separate lists. A fresh instance reads 0, DateTime.MinValue
 * or null for its properties, so its lists must be assigned before rows are added.
 */
using System;
using System.Collections.Generic;

namespace SamServer
{
    /// <summary>
    /// Has no members, so an instance carries no data.
    /// </summary>
    public class model_food
    {
    }

    /// <summary>
    /// Both properties start null, so code that builds one must assign asociado and a list before
    /// use.
    /// </summary>
    public class grp_food_asociados
    {
        public mod_food_asociados asociado {  get; set; } 
        public List<mod_food_asociados_det> asociados_det { get; set; } 
    }

    public class mod_food_asociados
    {
        public long asoc_id {  get; set; }
        public int asoc_sucursal {  get; set; }
        public int asoc_cortdiaria {  get; set; }
        public int asoc_forzarasoc { get; set; }
        public int asoc_asocmaxvta {  get; set; }
        public string cliente_nombre { get; set; }
        public string suc_descripcion {  get; set; }
        public decimal cliente_credito { get; set; }
    }

    public class mod_food_asociados_det
    {
        public long asocd_id {  get; set; }
        public int asocd_sucursal {  get; set; }
        public string asocd_tipo {  get; set; }
        public string asocd_documento {  get; set; }
        public string asocd_nombre {  get; set; }
        public int cantventas { get; set; }
        public string asocd_estado {  get; set; }
    }

    /// <summary>
    /// cliente_asociados and cliente_becarios are both lists of mod_food_asociados_det. The element
    /// type does not tell the two apart; only the list a row is placed in does.
    /// </summary>
    public class mod_cxc_clientes_mini2
    {
        public int encontrado { get; set; }
        public long cliente_num {  get; set; }
        public string cliente_nombre {  get; set; }
        public string cliente_tdoc {  get; set; }
        public string cliente_doc {  get; set; }
        public string cliente_ciudad {  get; set; }
        public string cliente_email {  get; set; }
        public string cliente_web {  get; set; }
        public int cliente_inactivo {  get; set; }
        public decimal cliente_credito {  get; set; }
        public decimal cliente_credito_saldo {  get; set; }
        public decimal cliente_anticipo_saldo { get; set; }
        /// <summary>
        /// cliente_cortesias_saldo is an int while the other _saldo properties are decimal, so it
        /// holds whole numbers only.
        /// </summary>
        public int cliente_cortesias_saldo {  get; set; }
        public int cliente_forzarasoc {  get; set; }
        public int cliente_asocmaxvta {  get; set; }
        public List<mod_food_asociados_det> cliente_asociados { get; set; }
        public List<mod_food_asociados_det> cliente_becarios { get; set; }
    }

    public class mod_food_centros
    {
        public int cent_id {  get; set; }
        public string cent_descripcion {  get; set; }
        public int cent_proc_mod {  get; set; }
        public int cent_proc_gif {  get; set; }
        public string cent_cta_acumulc_mod {  get; set; }
        public string cent_cta_acumulc_gif {  get; set; }
        public string cent_cta_decargo_mpd {  get; set; }
        public string cent_cta_decargo_mod {  get; set; }
        public string cent_cta_decargo_gif {  get; set; }
        public int encontrado {  get; set; }
    }

    public class mod_food_categorias
    {
        public long rcat_id {  get; set; }
        public string rcat_descripcion {  get; set; }
        public string rcat_cuenta {  get; set; }
        public string rcat_codigo {  get; set; }
        public int encontrado {  get; set; }
    }

    public class mod_food_proteinas
    {
        public int prot_id {  get; set; }
        public string prot_descripcion {  get; set; }
        public string prot_color {  get; set; }
        public int encontrado {  get; set; }
    }

    /// <summary>
    /// recet_tiempoprep is declared DateTime, not TimeSpan, and recet_preparacion is a decimal, so
    /// neither type says by itself how a duration or amount is written into it.
    /// </summary>
    public class mod_food_recetas
    {
        public string recet_id {  get; set; }
        public string recet_descripcion {  get; set; }
        public string recet_observacion {  get ; set; }
        public int recet_categoria {  get; set; }
        public int recet_tipproteina {  get; set; }
        public DateTime recet_tiempoprep {  get; set; }
        public decimal recet_costo_to {  get; set; }
        public decimal recet_energia_kcal {  get; set; }
        public decimal recet_proteina_g {  get; set; }
        public decimal recet_grasa_g {  get; set; }
        public decimal recet_carbohid_g {  get; set; }
        public decimal recet_fibra_g {  get; set; }
        public decimal recet_sodio_mg {  get; set; }
        public int recet_es_dieta {  get; set; }
        public int recet_es_veget {  get; set; }
        public int recet_es_organic {  get; set; }
        public decimal recet_preparacion {  get; set; }
        /// <summary>
        /// recet_has_foto and fotoeditada are ints and foto is a string. Nothing in the class keeps
        /// the three consistent with one another.
        /// </summary>
        public int recet_has_foto {  get; set; }
        public int fotoeditada {  get; set; }
        public string foto {  get; set; }
        public string rcat_descripcion {  get; set; }
        public string prot_descripcion {  get; set; }
    }

    /// <summary>
    /// The nutrient properties match the recet_ ones in mod_food_recetas by name and decimal type.
    /// Nothing here sums detail rows into the recipe's own values.
    /// </summary>
    public class mod_food_recetas_det
    {
        public string recetd_id {  get; set; }
        public string recetd_articulo {  get; set; }
        public string recetd_descripcion {  get; set; }
        public string recetd_unidad {  get; set; }
        public decimal recetd_energia_kcal {  get; set; }
        public decimal recetd_proteina_g {  get; set; }
        public decimal recetd_grasa_g {  get; set; }
        public decimal recetd_carbohid_g {  get; set; }
        public decimal recetd_fibra_g {  get; set; }
        public decimal recetd_sodio_mg {  get; set; }
        public decimal recetd_cantidad {  get; set; }
        public decimal recetd_costo {  get; set; }
        public decimal recetd_parcial {  get; set; }
    }
}
