/*
 * Loads a stored purchase from the server into the form for editing, and handles cancelling that
 * edit. Transacc_Modificar makes one GET request and reads one JSON object from the reply. From
 * it, it fills the lookup tables and settings, the header controls, the detail grid and the
 * per-line serial tables in m_series. It then totals the grid and moves the form into modify
 * state. cmd_cancelar_Click checks that state to decide whether to notify the server, then
 * refreshes the purchases list and closes. The Cargar* helpers rebuild combos whose items carry a
 * hidden code column that later FindStringExact calls match against, so they must run before any
 * header value is selected.
 */
#region

using C1.Win.C1Input;
using C1.Win.C1List;
using Newtonsoft.Json;
using	Newtonsoft.Json.Linq;
using	SamServer;
using	brilevia;
using	tormerix;
using	sam3_resources;
using	System;
using	System.Collections.Generic;
using System.Data;
using	System.Management;
using	System.Speech.Recognition;
using	System.Windows.Forms;
using	System.Windows.Forms.VisualStyles;

#endregion

namespace sam3_api
{
    public partial class comp_trans_compras_data :Form
    {
        /// <summary>
        /// Loads a saved purchase identified by voucher type and number into the form for editing.
        /// On a failed response or any exception the form sets m_mustclose and closes. On success
        /// it ends in the e_estado.e_estado_modificar state, which cancel uses to decide whether to release
        /// the transaction on the server.
        /// </summary>
        public async void Transacc_Modificar(string tipo, long numero) //compras
        {
            // Runs before the load because it gives combo_restringido exactly two items (blank and
            // restricted). The header later uses comph_dev_iva directly as an index into them, so
            // only 0 or 1 selects an item.
            CargarReservas() ;
            loadcircle.Start() ;
            try
            {
                // These controls keep the loaded key, and cmd_cancelar_Click later rebuilds its
                // cancel query from them, so they must hold the loaded voucher.
                txt_comp_tipo.Text = tipo ;
                txt_comp_numero.Value = numero ;
                // Plain query string, not JSON despite the variable name; for example tipo "A" and
                // numero 125 give "tipo=A&num=125".
                string json = "tipo=" + tipo + "&num=" + numero ;
                // The method is async void, so callers cannot await it; any exception after this
                // await is caught by the local catch, which closes the form.
                mod_apiresp resp = await clscom.Api_Get(	//
                        "srv_comp" ,	//
                        "comp_trans_compras_data_mod" ,	//
                        json	//
                );	//
                if( resp.valido )
                {
                    // The content is one JSON object whose named keys each hold an array. If a key
                    // is absent, the indexer returns null and the following ToString throws, which
                    // lands in the catch and closes the form.
                    JObject data = JsonConvert.DeserializeObject< JObject >( resp.content );
                    dt_sucursales =
                            JsonConvert.DeserializeObject< DataTable >(
                                    data[ "mant_sucursales" ].ToString() );
                    dt_comprobantes =
                            JsonConvert.DeserializeObject< DataTable >(
                                    data[ "comp_comprobantes" ].ToString() );
                    dt_ivas =
                            JsonConvert.DeserializeObject< DataTable >(
                                    data[ "comp_tipoiva" ].ToString() );
                    dt_centros =
                            JsonConvert.DeserializeObject< DataTable >( data[ "cont_centcostos" ].ToString() );
                    dt_retenciones =
                            JsonConvert.DeserializeObject< DataTable >( data[ "comp_retenciones" ].ToString() );
                    dt_bodegas =
                            JsonConvert.DeserializeObject< DataTable >( data[ "inv_bodegas" ].ToString() );
                    m_paises =
                            JsonConvert.DeserializeObject< List< mod_sri_paises > >( data[ "sri_paises" ].ToString() );
                    m_paraisos =
                            JsonConvert.DeserializeObject< List< mod_sri_paraisos > >( data[ "sri_paraisos" ].ToString() );

                    // The header is the first element of the comp_compra_head array; an empty
                    // array makes First null, and ToString on it throws into the catch.
                    mod_comp_compra_head ch =
                            JsonConvert.DeserializeObject< mod_comp_compra_head >( data[ "comp_compra_head" ].First.ToString() ,
                                                                                   clscom.ApiSettingNullable() );
                    List< mod_comp_compra_det > ld =
                            JsonConvert.DeserializeObject< List< mod_comp_compra_det > >( data[ "comp_compra_det" ].ToString() ,
                                                                                         clscom.ApiSettingNullable() );
                    List< mod_inv_trnd_series > ls =
                            JsonConvert.DeserializeObject< List< mod_inv_trnd_series > >( data[ "inv_trnd_series" ].ToString() ,
                                                                                         clscom.ApiSettingNullable() );
                    // Crossings and linked orders stay on the form; their counts decide further
                    // down whether the provider field is locked.
                    m_cruces = JsonConvert.DeserializeObject< List< mem_comp_transcruces > >( data[ "comp_compra_cruc" ].ToString() ,
                                                                                             clscom.ApiSettingNullable() );
                    m_ordenes =
                            JsonConvert.DeserializeObject< List< mem_comp_compxord > >( data[ "comp_compxord" ].ToString() ,
                                                                                       clscom.ApiSettingNullable() );

                    // config is an array whose first element carries the single-value settings,
                    // each read by its column name.
                    m_fechaactual = Mycls.todate( data[ "config" ].First[ "FECHAACTUAL" ] );
                    m_config_ubicaciones = Mycls.toint( data[ "config" ].First[ "STOCK_UBICACIONES" ] );
                    m_config_compgastforcesuc = Mycls.toint( data[ "config" ].First[ "CONFIG_GASTOSFORCESUC" ] );
                    m_permiso_proveedor = data[ "config" ].First[ "PERMISO_PROVEEDOR" ].ToString();
                    // The restricted-document permission is checked for consult access, and the
                    // result alone decides whether combo_restringido can be used.
                    m_permiso_restringido = sam3_core.PermisoLeerEspecifico(
                            data[ "config" ].First[ "PERMISO_RESTRINGIDOS" ].ToString() ,
                            e_permiso.e_perm_cons ) ;
                    combo_restringido.Enabled = m_permiso_restringido ;
                    m_enlace_cxp_anticipo = data[ "config" ].First[ "ENLACE_CXP_ANTICIPO" ].ToString() ;
                    // Kept local because it is used only once the detail has loaded, to widen
                    // columns and show costo_liq.
                    int config_importlegacy = Mycls.toint( data[ "config" ].First[ "COMP_IMPORTLEGACY" ] );

                    // The combos are filled before the header is applied so the header codes can
                    // be found in them. CargarSustentos defaults to index 0, and the header
                    // overrides that when the code matches.
                    CargarSustentos(  //
                            ( JArray ) data[ "comp_sustentos" ]  //
                    ) ;	//
                    CargarFormapagos(	//
                            ( JArray ) data[ "cxp_forma_pagos" ] //
                    ) ;	//
                    CargarModComprobantes() ;
                    CargarCodFinanciero( ( JArray ) data[ "cxc_tippagsub" ] );


                    if( ch != null )
                    {
                        // FindStringExact searches column 1, which holds the bare numeric code
                        // after the ";" in each item string, starting at row 0. For example, a
                        // stored sustento 3 matches the item "03 - ...;3".
                        combo_sustento.SelectedIndex = combo_sustento.FindStringExact(
                                ch.comph_sustento.ToString() ,
                                0 ,
                                1 );
                        ;
                        txt_proveedor.Value = ch.comph_proveedor ;
                        txt_proveedor.Tag = ch.comph_proveedor ;
                        txt_proveedor_nombre.Text = ch.comph_prov_nom ;
                        // The provider's document type must be set before CargarComprobantes,
                        // because that method keeps only comprobantes whose sxc_documento equals
                        // m_proveedor_tdoc.
                        m_proveedor_doc = ch.comph_prov_id ;
                        m_proveedor_tdoc = ch.comph_prov_tipid ;

                        // The comprobante list depends on the sustento just selected and on the
                        // provider document type, so it is rebuilt here before the stored
                        // comprobante is selected.
                        CargarComprobantes() ;
                        combo_comprobante.SelectedIndex = combo_comprobante.FindStringExact(
                                ch.comph_comprobante.ToString() ,
                                0 ,
                                1 );

                        ;
                        txt_autorizacion.Text = ch.comph_autorizacion.Trim() ;
                        txt_doc_estab.Value = ch.comph_doc_estb ;
                        txt_doc_local.Value = ch.comph_doc_loc ;

                        // With a positive comprobante code, the sequential number goes through
                        // Mycls.tolng and back to text. Otherwise the stored text is kept as is,
                        // only trimmed.
                        if( ch.comph_comprobante > 0 )
                        {
                            txt_doc_secuencial.Text = Mycls.tolng( ch.comph_doc_fact ).ToString() ;
                        }
                        else
                        {
                            txt_doc_secuencial.Text = ch.comph_doc_fact.Trim() ;
                        }

                        ;

                        // Valid only because CargarReservas built exactly two items; any other
                        // comph_dev_iva value has no matching item.
                        combo_restringido.SelectedIndex = ch.comph_dev_iva ;
                        txt_sucursal.Value = ch.comph_sucursal ;
                        txt_sucursal_desc.Text = ch.suc_descripcion ;
                        txt_bodega.Value = ch.comph_bodega ;
                        // Called after txt_bodega receives its stored value, so the lookup works
                        // on the loaded warehouse.
                        BuscarBodega( ) ;
                        txt_ref_bod.Value = ch.comph_tip_num_ref ;
                        txt_ref_num.Value = ch.comph_num_trnie ;
                        // The reference block is shown unconditionally when editing; whether the
                        // warehouse stays editable is decided after the detail loads, from
                        // txt_ref_num.
                        label_referencia.Visible = true ;
                        txt_ref_bod.Visible = true ;
                        txt_ref_num.Visible = true ;

                        ;
                        // The Tag keeps the loaded registration date next to the editable Value.
                        txt_fecha.Tag = ch.comph_fechareg ;
                        txt_fecha.Value = ch.comph_fechareg ;
                        txt_hora.Value = ch.comph_hora ;
                        txt_fechabl.Value = ch.comph_fecha_bl ;
                        combo_formapago.SelectedIndex = combo_formapago.FindStringExact(
                                ch.comph_fpago.ToString() ,
                                0 ,
                                1 );
                        // Called only after both the registration date and the payment form are in
                        // place.
                        CalcularFechaVence( ) ;

                        ;
                        txt_concepto.Text = ch.comph_concepto ;
                        // Totals are copied as stored; Detalle_Sumatoria(0) runs again once the
                        // grid is filled.
                        txt_subtotal.Value = ch.comph_subtotal ;
                        txt_costoliq.Value = ch.comph_total_liquidacion;
                        txt_descuento.Value = ch.comph_descuento ;
                        txt_iva.Value = ch.comph_iva_total ;
                        txt_total_factura.Value = ch.comph_total_compra ;
                        txt_abonoscruces.Value = ch.comph_total_nc_desc ;
                        txt_saldo.Value = ch.comph_valorcxp ;

                        // Only comprobante code 5 fills and enables the modified-document block;
                        // for any other code these controls keep whatever state they already have.
                        if( ch.comph_comprobante == 5 )
                        {
                            combo_mod_comp.SelectedIndex = combo_mod_comp.FindStringExact(
                                    ch.comph_mod_comp.ToString() ,
                                    0 ,
                                    1 );
                            ;
                            txt_mod_auth.Text = ch.comph_mod_autoriz ;
                            txt_mod_estab.Value = ch.comph_mod_establ ;
                            txt_mod_loc.Value = ch.comph_mod_punto ;
                            txt_mod_sec.Value = ch.comph_mod_numero ;
                            combo_mod_comp.Enabled = true ;
                            txt_mod_auth.Enabled = true ;
                            txt_mod_estab.Enabled = true ;
                            txt_mod_loc.Enabled = true ;
                            txt_mod_sec.Enabled = true ;
                            label_mod_comp.Enabled = true ;
                            label_mod_auth.Enabled = true ;
                            label_mod_doc.Enabled = true ;
                        }

                        ;
                        // BuscarRetIVA runs only for a non-empty code: "B" for the goods code and
                        // "S" for the services code. An empty code leaves its description
                        // untouched.
                        txt_ret_renta_val.Value = ch.comph_ret_tot_rent ;
                        txt_ret_iva_bien_code.Text = ch.comph_ret_civa_bien ;
                        if( ch.comph_ret_civa_bien != "" )
                        {
                            BuscarRetIVA( "B" ,
                                          false ) ;
                        }

                        txt_ret_iva_bien_val.Value = ch.comph_ret_tiva_bien ;
                        txt_ret_iva_serv_code.Text = ch.comph_ret_civa_serv ;
                        if( ch.comph_ret_civa_serv != "" )
                        {
                            BuscarRetIVA( "S" ,
                                          false ) ;
                        }

                        txt_ret_iva_serv_val.Value = ch.comph_ret_tiva_serv ;
                        txt_ret_doc_estab.Value = ch.comph_ret_establ ;
                        txt_ret_doc_local.Value = ch.comph_ret_punto ;
                        txt_ret_doc_sec.Value = ch.comph_ret_numero ;
                        txt_ret_doc_auth.Text = ch.comph_ret_autoriz.Trim() ;
                        // The retention date Tag and Value are both set only for a valid date;
                        // otherwise the control keeps its current contents.
                        if( Mycls.isdatevalid( ch.comph_ret_fecha ) )
                        {
                            txt_ret_fecha.Tag = ch.comph_ret_fecha ;
                        }

                        if( Mycls.isdatevalid( ch.comph_ret_fecha ) )
                        {
                            txt_ret_fecha.Value = ch.comph_ret_fecha ;
                        }

                        // A non-empty retention authorization enables the retention date; this
                        // code never disables it.
                        if( ch.comph_ret_autoriz != "" )
                        {
                            txt_ret_fecha.Enabled = true ;
                        }

                        // A stored 0 becomes 1, while any other value passes through; for example
                        // 0 → 1 and 2 → 2.
                        m_ats_data.comph_ats_pagolocext = ( ch.comph_ats_pagolocext == 0 )? 1: ch.comph_ats_pagolocext  ;
                        m_ats_data.comph_ats_tiporegi = ch.comph_ats_tiporegi ;
                        m_ats_data.comph_ats_paisefecreggen = ch.comph_ats_paisefecreggen ;
                        m_ats_data.comph_ats_paisefecparfis = ch.comph_ats_paisefecparfis ;
                        m_ats_data.comph_ats_denomregfisc = ch.comph_ats_denomregfisc ;
                        m_ats_data.comph_ats_aplicconvdobtrib = ch.comph_ats_aplicconvdobtrib ;
                        m_ats_data.comph_ats_extsujretnorleg = ch.comph_ats_extsujretnorleg ;
                        m_ats_data.comph_ats_pagoregfisc = ch.comph_ats_pagoregfisc ;
                        m_ats_data.comph_sustento = ch.comph_sustento ;

                        // An invalid dividend payment date is normalized to DateTime.MinValue
                        // rather than copied.
                        if( Mycls.isdatevalid( ch.comph_ats_divfechpag ) )
                        {
                            m_ats_data.comph_ats_divfechpag = ch.comph_ats_divfechpag ;
                        }
                        else
                        {
                            m_ats_data.comph_ats_divfechpag = DateTime.MinValue ;
                        }

                        m_ats_data.comph_ats_divrentpag = ch.comph_ats_divrentpag ;
                        m_ats_data.comph_ats_divaniouti = ch.comph_ats_divaniouti ;
                        // The financial payment form is matched by code through the hidden column,
                        // like the other combos.
                        combo_fpfinan1.SelectedIndex = combo_fpfinan1.FindStringExact(
                                ch.comph_finanfpago1.ToString() ,
                                0 ,
                                1 );
                        // Once the purchase has payments applied (comph_abonos > 0), its payment
                        // form can no longer be changed.
                        if( ch.comph_abonos > 0 )
                        {
                            combo_formapago.Enabled = false ;
                        }
                    }

                    //'CARGAMOS DETALLE
                    if( Mycls.toint( data[ "config" ].First[ "CONFIG_DESCXPRC" ] ) == 1 ) //'si el descuento se expresa en porcentaje.
                    {
                        // Only the percentage flag switches these columns; with any other value
                        // the grid keeps its designed visibility.
                        grid_detalle.Cols[ "descuento" ].Visible = false ;
                        grid_detalle.Cols[ "desc_prc" ].Visible = true ;
                    }

                    // Each detail record becomes one grid row. AddItem fills the first three
                    // columns from tab-separated text, and every other column is then written by
                    // name into the new last row, Rows.Count - 1.
                    foreach( mod_comp_compra_det rule in ld )
                    {
                        // Type "M" maps to MERC and "S" to SERV. A record of any other type, or
                        // with an empty article description, is skipped entirely, so it adds no
                        // row, does not raise last_lineaid and gets no income-retention lookup.
                        string art_tip = ( rule.compd_tip_art == "M" )? "MERC" : ( rule.compd_tip_art == "S" )? "SERV" : "" ;

                        if( art_tip == "" || rule.art_descripcion == "" ) continue ;
                        grid_detalle.AddItem(
                                art_tip + sam3_core.vbTab + rule.compd_articulo +
                                sam3_core.vbTab + rule.compd_descart  ) ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "imp_articulo" ] = rule.compd_imp_articulo ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "imp_descripcion" ] = rule.compd_imp_descart ;
                        // These text boxes are overwritten on every pass, so after the loop they
                        // hold the last loaded row's values.
                        txt_imp_articulo.Text = rule.compd_imp_articulo ;
                        txt_imp_descripcion.Text = rule.compd_imp_descart ;
                        // "B" maps to BIEN; any other category, empty included, becomes SERV.
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "categoria" ] = ( rule.compd_categoria == "B" )?"BIEN":"SERV" ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "sucursal" ] = rule.compd_sucursal ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "cta_tipo" ] = rule.cta_tipo ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "anexo" ] = rule.compd_anexo ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "cantidad" ] =
                                rule.compd_cantidad ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "precio" ] = rule.compd_costo_unit ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "parcial" ] = rule.compd_parcial ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "desc_prc" ] =
                                rule.compd_desc_prc ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "descuento" ] =
                                rule.compd_descuento ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "costo_liq" ] = rule.compd_costo_liq ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "costo_final" ] = rule.compd_costo_final ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "iva_code" ] = rule.compd_code_iva ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "iva_prc" ] = rule.compd_prc_iva ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "ret_code" ] =
                                rule.compd_ret_cod ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "ret_prc" ] = rule.compd_ret_prc ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "series" ] =
                                rule.art_series ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "tiposeries" ] =
                                rule.art_tiposerie.Trim() ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "linea_seriecol2" ] = rule.linea_seriecol2  ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "linea_seriefelab" ] = rule.linea_seriefelab  ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "linea_seriefexpir" ] = rule.linea_seriefexpir  ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "orden_tipo" ] = rule.compd_orden_tipo ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "orden" ] = rule.compd_orden ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "orden_lin" ] = rule.compd_orden_linea ;
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "lineaid" ] = rule.compd_linea ;
                        // Every loaded row is marked valid.
                        grid_detalle[ grid_detalle.Rows.Count - 1 ,
                                      "valido" ] = 1 ;
                        if( rule.compd_linea > last_lineaid ) last_lineaid = rule.compd_linea ;
                        // Each row's income-retention data is looked up right after that row is
                        // filled, using the same false flag as the header lookups.
                        Detalle_BuscarRetRenta( grid_detalle.Rows.Count - 1 ,
                                                false ) ;
                    }

                    if( config_importlegacy == 1 ) //importacion registrada as legacy
                    {
                        // The legacy setting also makes the liquidation cost column visible, next
                        // to the width changes.
                        grid_detalle.Cols[ "articulo" ].Width = 100 ;
                        grid_detalle.Cols[ "descripcion" ].Width = 210 ;
                        grid_detalle.Cols[ "costo_liq" ].Visible = true ;
                    }

                    // Price and final cost are tinted on every load, whatever the settings.
                    grid_detalle.Cols[ "precio" ].Style.BackColor = sam3_styles.ColorBackCompras1 ;
                    grid_detalle.Cols[ "costo_final" ].Style.BackColor = sam3_styles.ColorBackCompras1 ;


                    //Cargar Series Buy
                    if( ls != null )
                    {
                        int lineachk = 0 ;
                        int nserie = 0 ;
                        var dt = CreateSeriesDT() ;
                        foreach( mod_inv_trnd_series rule in ls )
                        {
                            if( rule.dtrnser_linea != lineachk )
                            {
                                if( lineachk > 0 )
                                {
                                    // A copy is stored because dt is cleared and reused for the
                                    // next line.
                                    m_series.Add(	  //
                                            lineachk ,	//
                                            dt.Copy() 	//
                                    ) ;	//
                                }

                                lineachk = rule.dtrnser_linea ;
                                nserie = 0 ;
                                dt.Clear() ;
                            }


                            DataRow dr = dt.NewRow() ;
                            dr[ "articulo" ] = rule.dtrnser_articulo ;
                            dr[ "id" ] = rule.dtrnser_id ;
                            dr[ "id2" ] = rule.dtrnser_id2 ;
                            // An invalid elaboration or expiry date leaves that cell unset instead
                            // of writing a value.
                            if( Mycls.isdatevalid( rule.dtrnser_fechaelab ) ) 
                            {
                                dr[ "felaboracion" ] = rule.dtrnser_fechaelab ;
                            }
                            if( Mycls.isdatevalid( rule.dtrnser_fechaexp ) )
                            {
                                dr[ "fexpiracion" ] = rule.dtrnser_fechaexp ;
                            }
                            dr[ "cantidad" ] = rule.dtrnser_stock ;
                            dr[ "valido" ] = 1 ;
                            // Loaded series are marked not new, which tells them apart from series
                            // entered during this edit.
                            dr[ "nuevo" ] = 0 ;
                            dt.Rows.Add( dr ) ;
                            nserie ++ ;
                        }

                        // Stores the last group, which no line change follows.
                        if( nserie > 0 && lineachk > 0 )
                        {
                            m_series.Add(  //
                                    lineachk ,	//
                                    dt.Copy()	//
                            ) ;	//
                        }

                        // Only the working table is disposed; the copies already in m_series stay
                        // in use.
                        dt.Dispose() ;
                    }

                    // Recomputes the totals from the freshly filled grid.
                    Detalle_Sumatoria( 0 ) ;
                    grid_detalle.Enabled = true ;
                    cmd_grabar.Enabled = true ;
                    // Setting this state is what makes a later cancel tell the server to release
                    // this purchase.
                    m_estado = e_estado.e_estado_modificar ;
                    // When no detail row was added, an empty line is created so the user can still
                    // start entering detail.
                    if( grid_detalle.Rows.Count == 1 )
                    {
                        Detalle_AgregarLinea( 0 ) ;
                    }

                    // The warehouse stays editable only when there is no reference number.
                    if( Mycls.toint( txt_ref_num.Value ) == 0 )
                    {
                        txt_bodega.Enabled = true ;
                    }
                    else
                    {
                        txt_bodega.Enabled = false ;
                    }

                    // With crossings or linked orders present, the provider is locked.
                    if( m_cruces.Count > 0 || m_ordenes.Count > 0 )
                    {
                        txt_proveedor.Enabled = false ;
                    }

                    // When the retention authorization is ten zeros, the provider and the
                    // retention authorization and sequence are locked. Otherwise only the sequence
                    // field is enabled here.
                    if( txt_ret_doc_auth.Text == "0000000000" )
                    {
                        txt_proveedor.Enabled = false ;
                        txt_ret_doc_auth.Enabled = false ;
                        txt_ret_doc_sec.Enabled = false ;
                    }
                    else
                    {
                        txt_ret_doc_sec.Enabled = true ;
                    }


                    txt_fecha.Focus() ;
                    txt_fecha.SelectAll() ;
                }
                else
                {
                    //ERROR
                    m_mustclose = true ;
                    // Returns right after closing, so the code that follows the try is not reached
                    // on this path.
                    Close() ;
                    return ;
                }
            }
            catch( Exception ex )
            {
                // The error is shown first, then the form is flagged to close and closed.
                clscom.msgerror_ex( ex ) ;
                m_mustclose = true ;
                Close() ;
            }

            // Reached after a successful load or a caught exception.
            loadcircle.Stop() ;
        }


        private async void cmd_cancelar_Click( object sender , EventArgs e )
        {
            try
            {
                // Nothing happens unless the user confirms.
                if( clscom.msgyesno( "Cancelar la transacción actual?" , "" ) )
                {
                    loadcircle.Start() ;
                    // Both buttons are disabled so the request cannot be started twice.
                    cmd_cancelar.Enabled = false ;
                    cmd_grabar.Enabled = false ;

                    // Only an edit of a stored purchase notifies the server, with the same
                    // tipo/num key used to load it; any other state just closes.
                    if( m_estado == e_estado.e_estado_modificar )
                    {
                        // The response is not checked, so the form closes even if the cancel call
                        // reports failure.
                        await clscom.Api_Get(	//
                                "srv_comp" ,	//
                                "comp_trans_compras_data_cancel" ,	//
                                "tipo=" + txt_comp_tipo.Text + "&num=" + txt_comp_numero.Value	//
                        );	//
                    }

                    //refrescarlista compras
                    comp_trans_compras comp_trans_compras =
                            ( comp_trans_compras ) sam3_core.FormaGetObj( "comp_trans_compras" );
                    comp_trans_compras?.Lista_Cargar( true ) ;

                    // The flag is set before Close so the closing path sees it.
                    m_mustclose = true ;
                    Close() ;
                }
            }
            catch( Exception ex )
            {
                clscom.msgerror_ex( ex ) ;
            }

            // Also runs when the user declines or an error occurs, so the buttons are always
            // re-enabled after the attempt.
            cmd_cancelar.Enabled = true ;
            cmd_grabar.Enabled = true ;
            loadcircle.Stop() ;
        }


        private void CargarReservas()
        {
            // Clears before adding so repeated calls never duplicate the two items.
            combo_restringido.ClearItems() ;
            combo_restringido.AddItem( "" ) ;
            combo_restringido.AddItem( "DOCUMENTO RESTRINGIDO" ) ;
            combo_restringido.SelectedIndex = 0 ;
        }

        private void CargarSustentos( JArray sustentos )
        {
            // Each item string is "NN - description;N", with the description cut at 70 characters.
            // For example, sust_numero 7 becomes "07 - ...;7", and the hidden column 1 holds "7"
            // for FindStringExact.
            combo_sustento.ClearItems() ;
            foreach( JToken rule in	//
                    sustentos ) //
            {
                combo_sustento.AddItem(Mycls.toint(rule["sust_numero"]).ToString("00") + " - " + rule["sust_descripcion"].ToString().Substring(0,rule["sust_descripcion"].ToString().Length > 70 ?70: rule["sust_descripcion"].ToString().Length) + ";" + Mycls.toint(rule["sust_numero"]).ToString("0"));
            }

            // With an empty array, nothing is hidden or selected and the combo stays empty.
            if( combo_sustento.ListCount > 0 )
            {
                combo_sustento.Splits[0].DisplayColumns[ 1 ].Visible = false ;
                combo_sustento.SelectedIndex = 0 ;
            }
        }

        private void CargarComprobantes()
        {
            // Remembers the current comprobante code, read from the hidden column, so the
            // selection can be restored after the rebuild.
            int idselected = 0 ;
            // The flag stays true for the whole rebuild and is cleared before EnableModComps runs.
            m_loadingcomps = true ;
            if( combo_comprobante.SelectedIndex >= 0 )
            {
                idselected = Mycls.toint(combo_comprobante.Columns[1].CellValue(combo_comprobante.SelectedIndex));
            }

            // The list is filtered by the sustento code currently selected in combo_sustento.
            int sustselect = Mycls.toint(combo_sustento.Columns[1].CellValue(combo_sustento.SelectedIndex));

            combo_comprobante.ClearItems() ;
            // The first item is blank with code 0, so index 0 means no comprobante.
            combo_comprobante.AddItem( ";0" ) ;
            foreach( DataRow row in dt_comprobantes.Rows )
            {

                // A row is kept only when its sustento matches the selected one and its document
                // type matches the provider's. Comprobante codes 3 and 4 are always excluded.
                if ( Mycls.toint(row[ "sxc_sustento" ]) == sustselect 
                    && row[ "sxc_documento" ].ToString() == m_proveedor_tdoc 
                    && Mycls.toint(row[ "sxc_comprobante" ]) != 3 
                    && Mycls.toint(row[ "sxc_comprobante" ]) != 4 )
                {
                    // Same item format as the sustento combo, with the description cut at 60
                    // characters.
                    combo_comprobante.AddItem(Mycls.toint(row["sxc_comprobante"]).ToString("00") + " - " + row["comp_descripcion"].ToString().Substring(0, row["comp_descripcion"].ToString().Length > 60 ? 60 : row["comp_descripcion"].ToString().Length) + ";" + Mycls.toint(row["sxc_comprobante"]).ToString("0"));
                }
            }

            combo_comprobante.Splits[0].DisplayColumns[ 1 ].Visible = false ;
            // A remembered positive code is looked up again in the rebuilt list; otherwise the
            // blank first item is selected.
            if( idselected > 0 )
            {
                combo_comprobante.SelectedIndex = combo_comprobante.FindStringExact( idselected.ToString( "0" ) ,
                                                                                     0 ,
                                                                                     1 );
            }
            else
            {
                combo_comprobante.SelectedIndex = 0 ;
            }

            m_loadingcomps = false ;
            // Called after the flag is cleared, so it works on the final selection.
            EnableModComps() ;
        }
    }


}
