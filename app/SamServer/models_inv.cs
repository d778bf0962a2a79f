/*
 * Declares plain data classes in the SamServer namespace. Each class is made only of public
 * auto-properties, with no constructors, methods or checks. Classes named grp_ and modgrp_ nest
 * other classes here: a header object sits beside one or more List properties of line objects, so
 * a whole record set moves as one value. Related classes repeat key fields under different
 * prefixes, and the code leaves it to callers to keep those values in step. No property has an
 * initializer, so lists and strings start as null, and numbers and dates start at their defaults.
 */
using System;
using System.Collections.Generic;

namespace SamServer
{
    //FOOD
    public class grp_food_recetas
    {
        /// <summary>
        /// Bundles one mod_food_recetas value with a list of mod_food_recetas_det values.
        /// receta_det is null until a caller assigns a list, so code that adds lines must create
        /// the list first. Callers should also treat a null list and an empty list as different
        /// states.
        /// </summary>
        public mod_food_recetas receta { get; set; }
        public List<mod_food_recetas_det> receta_det { get; set; }
    }
    /// <summary>
    /// Header that grp_food_ordprod pairs with its prod and cons line lists. ordh_tipo,
    /// ordh_sucursal and ordh_numero have the same types as the tipo, sucursal and numero fields on
    /// mod_food_ordprod_prod and mod_food_ordprod_cons. Nothing here makes those values agree
    /// across the three objects.
    /// </summary>
    public class mod_food_ordprod_head
    {
        public string ordh_tipo { get; set; }
        public int ordh_sucursal { get; set; }
        /// <summary>
        /// Int64, like the other numero fields in this file, so values beyond the int range fit
        /// without overflow.
        /// </summary>
        public Int64 ordh_numero { get; set; }
        public int ordh_centro { get; set; }
        /// <summary>
        /// Two parallel triples, ing and egr, each made of a string tipo, an int bod and an Int64
        /// num. These are the same types as the header's own tipo, sucursal and numero. Each triple
        /// is set independently, so filling one leaves the other at null and zero.
        /// </summary>
        public string ordh_ing_tipo { get; set; }
        public int ordh_ing_bod { get; set; }
        public Int64 ordh_ing_num { get; set; }
        public string ordh_egr_tipo { get; set; }
        public int ordh_egr_bod { get; set; }
        public Int64 ordh_egr_num { get; set; }
        /// <summary>
        /// ordh_fecha and ordh_hora are both full DateTime values. Nothing strips the time from one
        /// or the date from the other, so both parts of each are kept exactly as assigned.
        /// </summary>
        public DateTime ordh_fecha { get; set; }
        public DateTime ordh_hora { get; set; }
        public Int64 ordh_cliente { get; set; }
        public string ordh_cliente_nombre { get; set; }
        public Int64 ordh_responsable { get; set; }
        public Int64 ordh_supervisor { get; set; }
        public string ordh_usuario { get; set; }
        public string ordh_observacion { get; set; }
        public DateTime ordh_ord_tiempo { get; set; }
        /// <summary>
        /// Each total is a stored decimal with only a plain setter. Nothing in this class sums the
        /// line lists, so a new object has ordh_total_costo at 0 even when its lines carry costs,
        /// until a caller sets it.
        /// </summary>
        public decimal ordh_total_cons { get; set; }
        public decimal ordh_total_prod { get; set; }
        public decimal ordh_total_merma { get; set; }
        public decimal ordh_total_std { get; set; }
        public decimal ordh_total_mpd { get; set; }
        public decimal ordh_total_mod { get; set; }
        public decimal ordh_total_gif { get; set; }
        public decimal ordh_total_costo { get; set; }
        /// <summary>
        /// These markers are int rather than bool, so any int value is accepted, and their meaning
        /// is fixed by the code that sets and reads them. ordh_modificando sits beside the string
        /// ordh_usermod, and nothing links the two.
        /// </summary>
        public int ordh_consproc { get; set; }
        public int ordh_procesado { get; set; }
        public int ordh_modificando { get; set; }
        public string ordh_usermod { get; set; }
        public int ordh_anulado { get; set; }
    }
    /// <summary>
    /// Line object for the prod list of grp_food_ordprod. It repeats the header key fields with the
    /// ordp_ prefix and adds ordp_linea.
    /// </summary>
    public class mod_food_ordprod_prod
    {
        public string ordp_tipo { get; set; }
        public int ordp_sucursal { get; set; }
        public Int64 ordp_numero { get; set; }
        /// <summary>
        /// ordp_linea is independent of the item's position in the list. Sorting or removing list
        /// items does not renumber it.
        /// </summary>
        public int ordp_linea { get; set; }
        public string ordp_articulo { get; set; }
        public string ordp_receta { get; set; }
        public int ordp_centro { get; set; }
        public string ordp_unidad { get; set; }
        /// <summary>
        /// Decimal quantities and factors, stored as given. Nothing multiplies ordp_cantidad by
        /// ordp_factorcosto or ordp_relacionpeso.
        /// </summary>
        public decimal ordp_relacionpeso { get; set; }
        public decimal ordp_cantidad { get; set; }
        public decimal ordp_factorcosto { get; set; }
        public DateTime ordp_tiempo { get; set; }
        /// <summary>
        /// The mpd, mod and gif costs use the same suffixes as the header totals, but no part is
        /// derived from another. For example, setting mpd 2, mod 1 and gif 0.5 leaves
        /// ordp_costo_total at 0 until a caller sets it to 3.5. ordp_costo_unit is likewise not
        /// computed from the total and ordp_cantidad.
        /// </summary>
        public decimal ordp_costo_mpd { get; set; }
        public decimal ordp_costo_mod { get; set; }
        public decimal ordp_costo_gif { get; set; }
        public decimal ordp_costo_total { get; set; }
        public decimal ordp_costo_unit { get; set; }
        public Int64 ordp_cliente { get; set; }
        public DateTime ordp_fecha { get; set; }
        public DateTime ordp_hora { get; set; }
        public Int64 ordp_responsable { get; set; }
        /// <summary>
        /// Named ordp_supervisa here but ordh_supervisor on the header, so mapping code must pair
        /// the two names explicitly.
        /// </summary>
        public Int64 ordp_supervisa { get; set; }
        public string ordp_usuario { get; set; }
        /// <summary>
        /// int markers, as on the header; any value is accepted.
        /// </summary>
        public int ordp_cerrado { get; set; }
        public int ordp_anulado { get; set; }
    }
    /// <summary>
    /// Line object for the cons list of grp_food_ordprod. It has the same key plus a linea field,
    /// but unlike the prod line it has no receta, centro or cost breakdown fields.
    /// </summary>
    public class mod_food_ordprod_cons
    {
        public string ordc_tipo { get; set; }
        public int ordc_sucursal { get; set; }
        public Int64 ordc_numero { get; set; }
        public int ordc_linea { get; set; }
        public string ordc_articulo { get; set; }
        public string ordc_unidad { get; set; }
        public decimal ordc_cantidad { get; set; }
        /// <summary>
        /// ordc_costo_unit and ordc_costo_total are stored separately. The product ordc_cantidad ×
        /// ordc_costo_unit is never computed here, so a quantity of 4 at unit 2.5 still leaves the
        /// total at 0 until it is set.
        /// </summary>
        public decimal ordc_costo_unit { get; set; }
        public decimal ordc_costo_total { get; set; }
        public Int64 ordc_cliente { get; set; }
        public DateTime ordc_fecha { get; set; }
        public DateTime ordc_hora { get; set; }
        public Int64 ordc_responsable { get; set; }
        public Int64 ordc_supervisa { get; set; }
        public string ordc_usuario { get; set; }
        public int ordc_cerrado { get; set; }
        public int ordc_anulado { get; set; }
    }
    /// <summary>
    /// Groups one header with two line lists. Both lists are null by default, and either may be
    /// empty, null or filled independently of the other.
    /// </summary>
    public class grp_food_ordprod
    {
        public mod_food_ordprod_head food_ordprod_head { get; set; }
        public List<mod_food_ordprod_prod> food_ordprod_prod { get; set; }
        public List<mod_food_ordprod_cons> food_ordprod_cons { get; set; }
    }
    /// <summary>
    /// hor_id is an int, the same type as plato_horario, contd_horario and mnud_horario in this
    /// file. hor_descripcion also appears as a plain string field on mod_cate_contratos_det and
    /// mod_food_platos, rather than as a nested mod_food_horarios object.
    /// </summary>
    public class mod_food_horarios
    {
        public int hor_id { get; set; }
        public string hor_descripcion { get; set; }
        /// <summary>
        /// A full DateTime, so whatever date part comes with the assigned value is kept alongside
        /// the time.
        /// </summary>
        public DateTime hor_hora { get; set; }
        public string hor_cuenta_ing { get; set; }
    }
    /// <summary>
    /// The cont_cliente (Int64) and cont_sucursal (int) pair matches the contd_cliente and
    /// contd_sucursal types on mod_cate_contratos_det. cliente_nombre carries no cont_ prefix and
    /// sits as a separate string.
    /// </summary>
    public class mod_cate_contratos
    {
        public Int64 cont_cliente { get; set; }
        public int cont_sucursal { get; set; }
        public string cont_ubicacion { get; set; }
        /// <summary>
        /// Nothing checks that cont_fecha_ini is on or before cont_fecha_fin. Either date left
        /// unset is DateTime.MinValue.
        /// </summary>
        public DateTime cont_fecha_ini { get; set; }
        public DateTime cont_fecha_fin { get; set; }
        public string cliente_nombre { get; set; }
    }
    /// <summary>
    /// Detail line for a contract, keyed by the same cliente and sucursal types as the header plus
    /// contd_horario.
    /// </summary>
    public class mod_cate_contratos_det
    {
        public Int64 contd_cliente { get; set; }
        public int contd_sucursal { get; set; }
        public int contd_horario { get; set; }
        public DateTime contd_hora { get; set; }
        /// <summary>
        /// Both are int, so fractional counts cannot be stored.
        /// </summary>
        public int contd_opciones { get; set; }
        public int contd_cantidad { get; set; }
        public string hor_descripcion { get; set; }
    }
    /// <summary>
    /// Pairs one contract header with its detail list. The list is null until assigned, and nothing
    /// checks that its contd_cliente values match cont_cliente.
    /// </summary>
    public class grp_cate_contratos
    {
        public mod_cate_contratos cate_contrato { get; set; }
        public List<mod_cate_contratos_det> cate_contrato_det { get; set; }
    }
    /// <summary>
    /// Unlike the grp_ classes, this class holds its own detail list directly in food_platos_det.
    /// That list is null unless assigned.
    /// </summary>
    public class mod_food_platos
    {
        public string plato_id { get; set; }
        public string plato_descripcion { get; set; }
        public int plato_horario { get; set; }
        public string plato_tipo { get; set; }
        /// <summary>
        /// Stored, not computed. With two detail lines of 150 and 200 platod_calorias,
        /// plato_total_cal stays 0 until a caller sets it to 350.
        /// </summary>
        public decimal plato_total_cal { get; set; }
        public List<mod_food_platos_det> food_platos_det { get; set; }
        public string hor_descripcion { get; set; }
    }
    /// <summary>
    /// platod_id is a string, the same type as plato_id. platod_linea numbers the line separately
    /// from its position in the list.
    /// </summary>
    public class mod_food_platos_det
    {
        public string platod_id { get; set; }
        public int platod_linea { get; set; }
        public string platod_codigo { get; set; }
        public string platod_descripcion { get; set; }
        public decimal platod_calorias { get; set; }
    }
    /// <summary>
    /// Mixes its own mnud_ fields with rcat_, rece_ and prot_ fields, so one object carries
    /// descriptions and a color string next to the keys.
    /// </summary>
    public class mod_cate_menus_det
    {
        public Int64 mnud_cliente { get; set; }
        /// <summary>
        /// mnud_sucursal is Int64 while other sucursal fields here are int. Assigning it to one of
        /// them needs an explicit cast: in an unchecked context, values outside the int range wrap,
        /// and in a checked context they throw OverflowException.
        /// </summary>
        public Int64 mnud_sucursal { get; set; }
        public DateTime mnud_fecha { get; set; }
        public int mnud_horario { get; set; }
        public int mnud_opcion { get; set; }
        public int mnud_categoria { get; set; }
        public int mnud_indice { get; set; }
        public string mnud_receta { get; set; }
        /// <summary>
        /// Int64 here but int on contd_cantidad, so copying between them needs the same kind of
        /// cast.
        /// </summary>
        public Int64 mnud_cantidad { get; set; }
        public string rcat_descripcion { get; set; }
        public string rece_descripcion { get; set; }
        public decimal rece_total_cal { get; set; }
        public string prot_color { get; set; }
    }
    /// <summary>
    /// All four fields are strings. autos_cedula therefore keeps any leading zeros or non-digit
    /// characters exactly as given, unlike the Int64 cliente fields elsewhere.
    /// </summary>
    public class mod_food_autoservice
    {
        public string autos_cedula { get; set; }
        public string autos_nombre { get; set; }
        public string autos_empresa { get; set; }
        public string autos_info { get; set; }
    }
    /// <summary>
    /// Keyed by autotrn_sucursal (int) and autotrn_numero (Int64). autotrn_centro is a string,
    /// whereas ordh_centro and ordp_centro are int, so moving values between them needs explicit
    /// parsing or formatting.
    /// </summary>
    public class mod_food_autoservice_trans
    {
        public int autotrn_sucursal { get; set; }
        public Int64 autotrn_numero { get; set; }
        public string autotrn_comida { get; set; }
        public int autotrn_bodega { get; set; }
        /// <summary>
        /// Separate DateTime values for fecha and hora, as on the order header. Each is
        /// DateTime.MinValue if never set.
        /// </summary>
        public DateTime autotrn_fecha { get; set; }
        public DateTime autotrn_hora { get; set; }
        public string autotrn_usuario { get; set; }
        public string autotrn_empresa { get; set; }
        public string autotrn_cedula { get; set; }
        public string autotrn_nombre { get; set; }
        public string autotrn_centro { get; set; }
        public int autotrn_anulado { get; set; }
    }

    //INVENTARIOS
    public class models_inv { }
    /// <summary>
    /// unid_abreviacion is a string, the same type as art_unidad, ordp_unidad and ordc_unidad.
    /// </summary>
    public class mod_inv_unidades
    {
        public string unid_abreviacion { get; set; }
        public string unid_descripcion { get; set; }
    }
    /// <summary>
    /// bod_numero is an int, the same type as stock_bodega, stkserie_bodega and conteo_bodega.
    /// bod_sucursal_desc, bodxusr_select and encontrado are extra fields alongside the bod_
    /// columns.
    /// </summary>
    public class mod_inv_bodegas
    {
        public int bod_numero { get; set; }
        public string bod_nombre { get; set; }
        public string bod_abrv  { get; set; }
        public string bod_tipo { get; set; }
        public string bod_ctainv { get; set; }
        public int bod_sucursal { get; set; }
        public string bod_sucursal_desc { get; set; }
        /// <summary>
        /// Both are int, so any value is accepted; their meaning is set by the code that fills
        /// them.
        /// </summary>
        public int bodxusr_select { get; set; }
        public int encontrado { get; set; }
    }
    /// <summary>
    /// Pairs one bodega with a list of mod_mant_sucursales_mini values. The list is null until
    /// assigned.
    /// </summary>
    public class grp_inv_bodegas
    {
        public mod_inv_bodegas bodega{ get; set; }
        public List<mod_mant_sucursales_mini> sucursales { get; set; }
    }
    public class mod_inv_lineas
    {
        public int linea_num { get; set; }
        public string linea_nombre { get; set; }
        public string linea_tipo { get; set; }
        public string linea_codigo { get; set; }
        /// <summary>
        /// The account fields come in _iva and _0 pairs for ventas, descv, dev and cost. Each is an
        /// independent string, so setting one of a pair leaves its partner null.
        /// </summary>
        public string linea_ctavent_iva { get; set; }
        public string linea_ctavent_0 { get; set; }
        public string linea_ctadescv_iva { get; set; }
        public string linea_ctadescv_0 { get; set; }
        public string linea_ctadev_iva { get; set; }
        public string linea_ctadev_0 { get; set; }
        public string linea_ctacost_iva { get; set; }
        public string linea_ctacost_0 { get; set; }
        public string linea_ctadescc { get; set; }
        public string linea_cta_inv { get; set; }
        /// <summary>
        /// The three serie fields are int and are repeated on mod_inv_articulos_mini, which holds
        /// its own copies rather than a reference to this object.
        /// </summary>
        public int linea_seriecol2 { get; set; }

        public int linea_seriefelab { get; set; }
        public int linea_seriefexpir { get; set; }
        /// <summary>
        /// All four are int, so a fractional value such as 12.5 cannot be held. Nothing checks that
        /// linea_diasrepomin is not above linea_diasrepomax.
        /// </summary>
        public int linea_mesesabast { get; set; }
        public int linea_diasrepomin { get; set; }
        public int linea_diasrepomax { get; set; }
        public int linea_prcstockseg { get; set; }
        public int marcado { get; set; }
    }
    /// <summary>
    /// Smaller subset of mod_inv_lineas without the account fields, plus an encontrado marker.
    /// </summary>
    public class mod_inv_lineas_mini
    {
        public int linea_num { get; set; }
        public string linea_nombre { get; set; }
        public string linea_tipo { get; set; }
        public string linea_codigo { get; set; }
        public int linea_seriecol2{ get; set; }
        public int marcado { get; set; }
        public int encontrado { get; set; }        
    }
    /// <summary>
    /// marca_hasimg, imageneditada and imagen are separate fields. Setting imagen does not change
    /// marca_hasimg or imageneditada, so callers keep them consistent.
    /// </summary>
    public class mod_inv_marcas
    {
        public int marca_num  { get; set; }
        public string marca_desc  { get; set; }
        public string marca_codigo  { get; set; }
        public int marca_indiceimg  { get; set; }
        public int marca_pos  { get; set; }
        public int marca_hasimg  { get; set; }
        public int imageneditada { get; set; }
        public string imagen { get; set; }
        public int encontrado { get; set; }
    }
    /// <summary>
    /// ie_tipo (string) and ie_num (int) are independent fields, with no type tying them together.
    /// </summary>
    public class mod_inv_tipo_ie
    {
        public string ie_tipo { get; set; }
        public int ie_num { get; set; }
        public string ie_desc { get; set; }
        public string ie_lista { get; set; }
        public string ie_ctadef { get; set; }
    }

    //PRODUCTOS
    public class mod_inv_articulos
    {

	    /// <summary>
	    /// Mixes art_ fields with linea_nombre, marca_desc, prov_nombre, art_ivadesc and
	    /// observacion. A single object therefore carries text that belongs to the mod_inv_lineas
	    /// and mod_inv_marcas shapes. art_codigo is the same string type as stock_codigo,
	    /// stkserie_codigo, cierre_articulo, conteo_articulo, ordp_articulo and ordc_articulo.
	    /// </summary>
	    public string art_codigo 	        	    { get; set; }
	    public string art_codfabr 	        	{ get; set; }
	    public string art_codaltr 	        	{ get; set; }
	    public string art_codaux 	        		{ get; set; }
	    public string art_descripcion 		    { get; set; }
	    /// <summary>
	    /// art_artpeso here and art_peso further down are two separate decimals; neither is
	    /// computed from the other.
	    /// </summary>
	    public decimal art_artpeso 		        { get; set; }
	    public int art_linea 	            		{ get; set; }
	    public string linea_nombre 		        { get; set; }
	    public int art_marca 	           		 { get; set; }
	    public string marca_desc 		            { get; set; }
	    public string art_partida 		            { get; set; }
	    public string art_unidad 		            { get; set; }
	    public decimal art_artxunid 		        { get; set; }
	    public string art_registrosan 	        	{ get; set; }
	    /// <summary>
	    /// Non-nullable DateTime, so an article with no registration dates holds DateTime.MinValue
	    /// rather than null.
	    /// </summary>
	    public DateTime art_regsan_emi 	            { get; set; }
	    public DateTime art_regsan_ven 	            { get; set; }
	    public string art_tipoart 		            { get; set; }
	    public int art_manstock 	           		 { get; set; }

        /// <summary>
        /// Decimals stored as given, repeated one for one on mod_inv_articulos_mini.
        /// </summary>
        public decimal art_nutric_densd             { get; set; }
        public decimal art_nutric_kcalo             { get; set; }
        public decimal art_nutric_grasa             { get; set; }
        public decimal art_nutric_carbo             { get; set; }
        public decimal art_nutric_prote             { get; set; }
        public decimal art_nutric_fibra             { get; set; }
        public decimal art_nutric_sodio             { get; set; }
	    public int art_series 	            		{ get; set; }    
	    public int art_idventas 	           		{ get; set; }
	    /// <summary>
	    /// Tax markers stored as int, independent of art_ivadesc, which is a separate string.
	    /// </summary>
	    public int art_cobra_iva 	           		 { get; set; }
	    public int art_iva_difer 	           		 { get; set; }
	    public int art_cobra_ice 	           		 { get; set; }
	    public int art_preciovariable           	{ get; set; }
	    public string art_cta_ventas_imp	        	{ get; set; }
	    public string art_cta_ventas_0 	        	{ get; set; }
	    public string art_cta_descuento 	        	{ get; set; }
	    public string art_cta_devolucion        	 	{ get; set; }
	    public int art_cta_area 	            		{ get; set; }
	    public string art_tiposerie 		            { get; set; }
	    public string art_tipo_costeo 		        { get; set; }
	    public decimal art_costo_base 		        { get; set; }
	    public decimal art_costo_desc 		        { get; set; }
	    public decimal art_base_iva_comp 		        { get; set; }
	    public decimal art_base_ice_comp 		        { get; set; }
        /// <summary>
        /// Four precio fields and four prec_prc fields. Nothing computes one from the other or from
        /// art_costo, so changing art_costo leaves every price as it was.
        /// </summary>
        public decimal art_precio1 		            { get; set; }
        public decimal art_precio2 		            { get; set; }
        public decimal art_precio3 		            { get; set; }
        public decimal art_precio4 		            { get; set; }
        public decimal art_prec_prc1 		        { get; set; }
	    public decimal art_prec_prc2 		        { get; set; }
	    public decimal art_prec_prc3 		        { get; set; }
	    public decimal art_prec_prc4 		        { get; set; }
        /// <summary>
        /// These mirror the mod_inv_stock fields: stock_costo, stock_peso, stock_costeo,
        /// stock_separado, stock_pendiente, stock_ordenado, the two indic fields and
        /// stock_procesar. Nothing adds per-bodega stock rows into art_stock here.
        /// </summary>
        public decimal art_costo 		            { get; set; }
	    public decimal art_stock 		            { get; set; }
	    public decimal art_peso 		                { get; set; }
	    public decimal art_totcosteo 		        { get; set; }
	    public decimal art_separado 		        { get; set; }
	    public decimal art_pendiente 		        { get; set; }
	    public decimal art_ordenado 		        { get; set; }
	    public decimal art_indic_minimo 		        { get; set; }
	    public decimal art_indic_maximo 		        { get; set; }
	    /// <summary>
	    /// DateTime.MinValue when not set, as with the other non-nullable dates.
	    /// </summary>
	    public DateTime art_fingreso 		            { get; set; }
	    /// <summary>
	    /// art_proveedor is Int64 and prov_nombre a separate string, so the name is not looked up
	    /// from the number.
	    /// </summary>
	    public Int64 art_proveedor 		            { get; set; }
	    public int art_pos 	            			    { get; set; }
	    public int art_pos_shownostck 	            { get; set; }
	    public int art_indiceimg 		            { get; set; }
	    public int art_procesar 		            { get; set; }
	    public int art_costear 	                    { get; set; }
	    public int art_inactivo 	                    { get; set; }
	    public int art_has_foto 	                    { get; set; }
	    public int art_has_imagen 	            	{ get; set; }
	    public int art_has_pdf 	                 { get; set; }
	    public int art_descedit 	                    { get; set; }
        /// <summary>
        /// Only three conjunt prices exist, against four precio fields.
        /// </summary>
        public decimal art_conjunt_prec1            { get; set; }
        public decimal art_conjunt_prec2            { get; set; }
        public decimal art_conjunt_prec3            { get; set; }
        /// <summary>
        /// Each marker is paired with a string payload, fotoeditada with foto and imageneditada
        /// with imagen. art_has_foto and art_has_imagen are separate ints that no setter updates.
        /// </summary>
        public int fotoeditada 		        { get; set; }
        public string foto 		            { get; set; }
        public int imageneditada 		        { get; set; }
        public string imagen 		            { get; set; }

        public string art_ivadesc   { get; set; }
        public string prov_nombre { get; set; }

        public string observacion { get; set; }
    }
    /// <summary>
    /// Price-only subset keyed by art_codigo. Its eight price fields have the same names and types
    /// as on mod_inv_articulos, so values can be copied field by field.
    /// </summary>
    public class mod_inv_articulos_precios
    {
        public string art_codigo { get; set; }
        public decimal art_precio1 { get; set; }
        public decimal art_precio2 { get; set; }
        public decimal art_precio3 { get; set; }
        public decimal art_precio4 { get; set; }
        public decimal art_conjunt_prec1 { get; set; }
        public decimal art_conjunt_prec2 { get; set; }
        public decimal art_conjunt_prec3 { get; set; }
    }
    /// <summary>
    /// Flattened view carrying selected article fields with linea_ serie fields and stock_cantidad.
    /// stock_cantidad and art_stock are two separate decimals with no link between them.
    /// </summary>
    public class mod_inv_articulos_mini
    {
        public int encontrado { get; set; }
        public string art_codigo { get; set; }
        public string art_descripcion { get; set; }
        public string art_unidad { get; set; }
        public string art_tipoart { get; set; }
        public decimal art_artpeso { get; set; }
        public decimal art_artxunid { get; set; }
        public int art_cobra_iva { get; set; }
        public int art_manstock { get; set; }
        public int art_descedit { get; set; }
        public int art_series { get; set; }
        public string art_tiposerie { get; set; }
        public int art_linea { get; set; }
        public string linea_nombre { get; set; }
        public decimal art_costo { get; set; }
        public decimal art_precio1 { get; set; }
        public decimal art_precio2 { get; set; }
        public decimal art_conjunt_prec1 { get; set; }
        public decimal art_conjunt_prec2 { get; set; }
        public decimal art_conjunt_prec3 { get; set; }
        public decimal art_stock { get; set; }
        public decimal stock_cantidad { get; set; }
        public int art_inactivo { get; set; }
        public int linea_seriecol2 { get; set; }
        public int linea_seriefelab { get; set; }
        public int linea_seriefexpir { get; set; }
        public string observacion { get; set; }
        public decimal art_nutric_densd { get; set; }
        public decimal art_nutric_kcalo { get; set; }
        public decimal art_nutric_grasa { get; set; }
        public decimal art_nutric_carbo { get; set; }
        public decimal art_nutric_prote { get; set; }
        public decimal art_nutric_fibra { get; set; }
        public decimal art_nutric_sodio { get; set; }
         
    }
    /// <summary>
    /// One article together with lists of unidades, lineas, marcas and mod_api_config values. Each
    /// list is null until assigned.
    /// </summary>
    public class modgrp_inv_articulos_data
    {
        public List<mod_api_config> configuracion { get; set; }
        public List<mod_inv_unidades> inv_unidades { get; set; }
        public List<mod_inv_lineas> inv_lineas { get; set; }
        public List<mod_inv_marcas> inv_marcas { get; set; }
        public mod_inv_articulos inv_articulos { get; set; }
    }
    /// <summary>
    /// Named config here but configuracion on modgrp_inv_articulos_data, although both hold
    /// List&lt;mod_api_config&gt;.
    /// </summary>
    public class modgrp_inv_mant_productos_list
    {
        public List<mod_api_config> config { get; set; }
        public List<mod_inv_articulos_mini> productos { get; set; }
    }

    /// <summary>
    /// label_ancho, label_largo, the margins and the x, y, w and h positions are decimals, and
    /// label_dpi is an int. The class fixes no unit, so the code that uses them must treat all the
    /// sizes in one unit.
    /// </summary>
    public class mod_inv_labels
    {
        public string label_nombre   { get; set; }
        public int label_linea   { get; set; }
        public string label_tipo   { get; set; }
        public decimal label_ancho   { get; set; }
        public decimal label_largo   { get; set; }
        public decimal label_margx   { get; set; }
        public decimal label_margy   { get; set; }
        public int label_dpi   { get; set; }
        public string label_encoder   { get; set; }
        /// <summary>
        /// label_obj and label_detalle are free strings, and label_encoder is stored as text; none
        /// of them is parsed here.
        /// </summary>
        public string label_obj   { get; set; }
        public decimal label_x   { get; set; }
        public decimal label_y   { get; set; }
        public decimal label_w   { get; set; }
        public decimal label_h   { get; set; }
        public int label_fuente   { get; set; }
        public int label_bold   { get; set; }
        public int label_d1   { get; set; }
        public int label_d2   { get; set; }
        public string label_detalle   { get; set; }
    }

    /// <summary>
    /// Adds art_descomercial and art_link, which mod_inv_articulos does not have, and leaves out
    /// its price and stock fields.
    /// </summary>
    public class mod_inv_cons_articulos
    {
        public string art_codigo 	        { get; set; }
        public string art_codfabr 	        	{ get; set; }
        public string art_codaltr 	        	{ get; set; }
        public string art_descripcion 		{ get; set; }
        public string art_descomercial 		{ get; set; }
        public string art_link 		        { get; set; }
        public decimal art_artpeso 		    { get; set; }

        public int art_linea 	            		{ get; set; }
        public string linea_nombre 		    { get; set; }
        public int art_marca 	           		 { get; set; }
	    public string marca_desc 		    	{ get; set; }
        public string art_partida 		    { get; set; }
        public string art_unidad 		    { get; set; }
        public decimal art_artxunid 		    { get; set; } 
        public int art_inactivo 	    { get; set; }
        public int art_has_foto 	    { get; set; }
        public int art_has_pdf 	    { get; set; }
    }
    /// <summary>
    /// art_estado and art_indice sit alongside a subset of article fields. The line name field here
    /// is linea_desc, not linea_nombre, so mapping to mod_inv_articulos needs that rename.
    /// </summary>
    public class mod_inv_articulos_import
    {
        public string art_estado { get; set; }
        public int art_indice { get; set; }
        public string art_codigo { get; set; }
        public string art_codfabr { get; set; }
        public string art_codaltr { get; set; }
        public string art_descripcion { get; set; }
        public int art_linea { get; set; }
        public string linea_desc { get; set; }
        public int art_marca { get; set; }
        public string marca_desc { get; set; }
        public string art_unidad { get; set; }
        public int art_manstock { get; set; }
        public int art_series { get; set; }
        public int art_cobra_iva { get; set; }
        public string art_tiposerie { get; set; }
        public string art_tipo_costeo { get; set; }
        public decimal art_costo_base { get; set; }
        public decimal art_costo_desc { get; set; }
        public decimal art_base_iva_comp { get; set; }
        public decimal art_base_ice_comp { get; set; }
        public decimal art_precio1 { get; set; }
        public decimal art_precio2 { get; set; }
        public decimal art_precio3 { get; set; }
        public decimal art_precio4 { get; set; }
        public decimal art_costo { get; set; }
        public decimal art_stock { get; set; }
        public Int64 art_proveedor { get; set; }
        public string prov_nombre { get; set; }
        public string observacion { get; set; }
    }
    /// <summary>
    /// Per-bodega stock view with stock_nombre and stock_tipo as plain strings next to the int
    /// stock_bodega.
    /// </summary>
    public class mod_inv_cons_existxbod
    {
        public int stock_bodega { get; set; }
        public string stock_nombre { get; set; }
        public string stock_tipo { get; set; }
        public decimal stock_cantidad { get; set; }
    }
    /// <summary>
    /// trans_numero is Int64, and trans_placa is a string of the same type as tran_placa on
    /// mod_inv_vehiculos.
    /// </summary>
    public class mod_inv_transportistas
    {
        public Int64 trans_numero  { get; set; }
        public string trans_documento  { get; set; }
        public string trans_tipoid  { get; set; }
        public string trans_razonsocial  { get; set; }
        public string trans_correo  { get; set; }
        public string trans_contacto  { get; set; }
        public string trans_placa  { get; set; }
        public string trans_telefono  { get; set; }
        public string trans_partida  { get; set; }
        public string trans_observacion  { get; set; }
        // no esta en la tabla ***
        public string vehiculo  { get; set; }
        public string marca  { get; set; }   
    }

    /// <summary>
    /// Uses the tran_ prefix, while mod_inv_transportistas uses trans_, so matching the two by
    /// placa compares tran_placa with trans_placa.
    /// </summary>
    public class mod_inv_vehiculos
    {
        public string tran_placa { get; set; }
        public string tran_tipo { get; set; }
        public string tran_marca { get; set; }
    }

    //CIERRE 

    public class mod_inv_cierres
    {
        /// <summary>
        /// invcierre_fecha is the same DateTime type as cierre_fecha on mod_inv_cierres_det.
        /// invcierre_procesado and invcierre_inicial are int markers with no enforced values.
        /// </summary>
        public DateTime invcierre_fecha { get; set; }
        public int invcierre_procesado { get; set; }
        public int invcierre_inicial { get; set; }
    }
    /// <summary>
    /// Per-article rows for one cierre_fecha, storing the average cost, stock, weight and costeo as
    /// decimals.
    /// </summary>
    public class mod_inv_cierres_det
    {
        public DateTime cierre_fecha { get; set; }
        public string cierre_articulo { get; set; }
        public decimal cierre_costoprm { get; set; }
        public decimal cierre_stock { get; set; }
        public decimal cierre_peso { get; set; }
        public decimal cierre_tcosteo { get; set; }
        /// <summary>
        /// Three daily consumption decimals. Nothing checks that min ≤ med ≤ max, or that they
        /// agree with cierre_consdias and cierre_conscanttrn.
        /// </summary>
        public decimal cierre_consmindiar { get; set; }
        public decimal cierre_consmeddiar { get; set; }
        public decimal cierre_consmaxdiar { get; set; }
        public decimal cierre_consdias { get; set; }
        public decimal cierre_conscanttrn { get; set; }
    }

    //STOCK
    public class mod_inv_stock
    {
        /// <summary>
        /// stock_bodega (int) and stock_codigo (string) together identify a row. bod_nombre is
        /// carried as a separate string rather than as a nested mod_inv_bodegas.
        /// </summary>
        public int stock_bodega { get; set; }
        public string stock_codigo { get; set; }
        public decimal stock_costo { get; set; }
        public decimal stock_cantidad { get; set; }
        public decimal stock_peso { get; set; }
        public decimal stock_costeo { get; set; }
        public decimal stock_separado { get; set; }
        public decimal stock_pendiente { get; set; }
        public decimal stock_ordenado { get; set; }
        public decimal stock_indic_minimo { get; set; }
        public decimal stock_indic_maximo { get; set; }
        public int stock_procesar { get; set; }
        public string bod_nombre { get; set; }
    }
    /// <summary>
    /// stkserie_codigo, stkserie_id and stkserie_bodega use the same types as the article code and
    /// bodega number fields. stkserie_id2 is a second independent string.
    /// </summary>
    public class mod_inv_stock_series
    {
        public string stkserie_codigo { get; set; }
        public string stkserie_id { get; set; }
        public int stkserie_bodega { get; set; }
        public string stkserie_id2 { get; set; }

        public decimal stkserie_stock { get; set; }
        public decimal stkserie_peso { get; set; }
        public int stkserie_activo { get; set; }
        /// <summary>
        /// Three non-nullable dates that default to DateTime.MinValue. Nothing checks that
        /// stkserie_f_elabor precedes stkserie_f_vence.
        /// </summary>
        public DateTime stkserie_f_elabor { get; set; }
        public DateTime stkserie_f_ingreso { get; set; }
        public DateTime stkserie_f_vence { get; set; }
        public decimal stkserie_cost_ing { get; set; }
        /// <summary>
        /// stkserie_trns_ing, stkserie_trns_egr and stkserie_posb_error are int fields that nothing
        /// in this class updates.
        /// </summary>
        public int stkserie_trns_ing { get; set; }
        public int stkserie_trns_egr { get; set; }
        public int stkserie_posb_error { get; set; }
        public int stkserie_procesar { get; set; }
    }
    public class mod_inv_conteo
    {
        public DateTime conteo_fecha { get; set; }
        public int conteo_bodega { get; set; }
        public string conteo_articulo { get; set; }
        public decimal conteo_stock_sald { get; set; }
        public decimal conteo_conteo { get; set; }
        /// <summary>
        /// conteo_diferencia is not computed. With conteo_stock_sald 10 and conteo_conteo 8 it
        /// stays 0 until a caller sets it, and that caller also chooses the sign, such as -2 or 2.
        /// </summary>
        public decimal conteo_diferencia { get; set; }
        /// <summary>
        /// conteo_ajustar and conteo_facturar are independent decimals; neither is derived from
        /// conteo_diferencia.
        /// </summary>
        public decimal conteo_ajustar { get; set; }
        public decimal conteo_facturar { get; set; }
    }
}
