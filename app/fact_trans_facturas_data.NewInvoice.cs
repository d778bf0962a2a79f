/*
 * Sets up a new sales invoice form and the detail grid's editing rules. Transacc_Crear shows a
 * default customer and seller, then loads catalogs and configuration from one server call. From
 * these it sets defaults, permissions, formats and the first grid line, and it closes the form if
 * the call or any step fails. CargarListas fills the fixed combo lists, and Transacc_Crear depends
 * on their item order. The grid handlers keep the cursor off blocked cells, remove a row that was
 * left unvalidated, and save the article, price type and price before an edit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using C1.Win.C1Input;

using System.Drawing.Drawing2D;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using tormerix;
using SamServer;

namespace sam3_api
{
    public partial class fact_trans_facturas_data : Form
    {
        #region MetodosPadre

        /// <summary>
        /// The default customer and seller are assigned before the awaited call, so the fields show
        /// them even while loading or if the call fails.
        /// </summary>
        private async void Transacc_Crear()
        {
            //----  configuraciones 

            txt_cliente.Value = 1;
            // last_cliente is kept equal to the customer code just shown.
            last_cliente = 1;
            txt_cliente_nombre.Text = "CONSUMIDOR FINAL";
            m_txt_cliente_doc = "9999999999999";
            m_txt_cliente_tdoc = "F";

            txt_vendedor.Tag = 1;
            txt_vendedor.Value = 1;
            txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";

            // A new observation object and an empty acta list replace any earlier values for this
            // transaction.
            m_obs = new mod_fact_fact_obs();
            list_actas = new List<mod_fact_fact_actas>();

            try
            {
                // The spinner is stopped before focus is set on success, and in the catch block.
                loadcircle.Start();
                // If the result is not valid, the else branch closes the form without a message
                // from this method.
                var res = await clscom.Api_Get("srv_fact", "fact_trans_factura_data_init", "", true, e_servidor.local );
                if (res.valido)
                {
                    // The response is parsed once, and each key is deserialized on its own. A
                    // missing key makes the indexer return null, so ToString throws and the catch
                    // block closes the form.
                    JObject o = JsonConvert.DeserializeObject<JObject>(res.content);
                    m_sucursales = JsonConvert.DeserializeObject<List<mod_mant_sucursales_mini>>(o["mant_sucursales"].ToString());
                    m_bodegas = JsonConvert.DeserializeObject<List<mod_inv_bodegas>>(o["inv_bodegas"].ToString());
                    m_cajas = JsonConvert.DeserializeObject<List<mod_caja_cuentas_mini>>(o["caja_cuentas"].ToString());
                    dt_tippagos = JsonConvert.DeserializeObject<DataTable>(o["cxc_tippagos"].ToString());
                    dt_tippagsub = JsonConvert.DeserializeObject<DataTable>(o["cxc_tippagsub"].ToString());
                    dt_bancos = JsonConvert.DeserializeObject<DataTable>(o["cxc_bancos"].ToString());
                    dt_tarjetas = JsonConvert.DeserializeObject<DataTable>(o["cxc_tarjetas"].ToString());
                    dt_grupos = JsonConvert.DeserializeObject<DataTable>(o["fact_grupos"].ToString());
                    dt_formapagos = JsonConvert.DeserializeObject<DataTable>(o["fact_formapagos"].ToString());
                    // Only the IVA list is read with clscom.ApiSettingNullable() settings.
                    m_ivas = JsonConvert.DeserializeObject<List<mod_fact_iva>>(o["fact_iva"].ToString(), clscom.ApiSettingNullable());

                    // "config" is an array, and First takes its first element. The branch code
                    // goes into both Value and Tag before BuscarSucursal(true) runs.
                    txt_sucursal.Value = Mycls.toint(o["config"].First["SUCURSAL_DEFAULT"]);
                    txt_sucursal.Tag = Mycls.toint(o["config"].First["SUCURSAL_DEFAULT"]);
                    BuscarSucursal(true);

                    var bod_dft = Mycls.toint(o["config"].First["BODEGA_DEFAULT"]);
                    txt_bodega.Value = bod_dft;
                    txt_bodega.Tag = bod_dft;
                    BuscarBodega();

                    // The cash box is filled and looked up only when DEFAULT_CAJA is not blank
                    // after trimming.
                    var cja_dft = o["config"].First["DEFAULT_CAJA"].ToString().Trim();
                    if (cja_dft != "")
                    {
                        txt_caja.Text = cja_dft;
                        txt_caja.Tag = cja_dft;
                        BuscarCaja();
                    }

                    // A value of 0 or less falls back to payment form 1. For example,
                    // FPAGO_DEFAULT 3 gives 3 and 0 gives 1.
                    int fpp_dft = Mycls.toint(o["config"].First["FPAGO_DEFAULT"])>0 ? Mycls.toint(o["config"].First["FPAGO_DEFAULT"]) : 1;
                    txt_formapago.Value = fpp_dft;
                    BuscarFormaPago();

                    // The first group row becomes the default only when the table has rows;
                    // otherwise the group fields keep their current content.
                    if (dt_grupos.Rows.Count > 0)
                    {
                        txt_grupo.Value = Mycls.toint(dt_grupos.Rows[0]["grupo_numero"]);
                        txt_grupo.Tag = Mycls.toint(dt_grupos.Rows[0]["grupo_numero"]);
                        txt_grupo_desc.Text = dt_grupos.Rows[0]["grupo_descripcion"].ToString();
                    }

                    // The price decimals read here build the grid price format further down.
                    m_config_decprecio = Mycls.toint(o["config"].First["DECIMAL_PRECIO_TRN"]); 
                    m_config_deccalculo = Mycls.toint(o["config"].First["DECIMAL_CALCULO"]); 
                    m_config_desglocevta = Mycls.toint(o["config"].First["DESGLOCE_IVA"]); 
                    m_config_datoenvio = Mycls.toint(o["config"].First["DATOS_ENVIO"]);
                    m_config_ubicaciones = Mycls.toint(o["config"].First["STOCK_UBICACIONES"]);
                    m_config_preciosxsuc = Mycls.toint(o["config"].First["PRECIOS_X_SUC"]);
                    m_config_limiteconsumidor = Mycls.todec(o["config"].First["LIMITE_CONSUMIDOR"]);
                    m_config_omitirpreclim = Mycls.toint(o["config"].First["OMITIR_PRECIO_LIM"]);
                    m_config_acta_o_egreso = o["config"].First["ACTA_O_EGRESO"].ToString();
                    m_config_acta_bodcomprom = Mycls.toint(o["config"].First["ACTA_BODCOMPROM"]);
                    label_vtainfadi1.Text = o["config"].First["EFACT_VTAINFOADI1_LAB"].ToString()+":";
                    // This local flag is used only to widen txt_basepin further down.
                    int efact_vtainfoadi1_ext = Mycls.toint(o["config"].First["EFACT_VTAINFOADI1_EXT"]);
                    label_vtainfadi2.Text = o["config"].First["EFACT_VTAINFOADI2_LAB"].ToString()+":";
                    m_config_bloq_vendxcliente = Mycls.toint(o["config"].First["BLOQ_VENDXCLIENTE"]);
                    m_config_fact_guiaforceauth = Mycls.toint(o["config"].First["FACT_GUIAFORCEAUTH"]);
                    m_config_fact_guiaforcesi = Mycls.toint(o["config"].First["FACT_GUIAFORCESI"]);

                    //---------- adquisición de permisos del usuario de la empresa actual

                    m_permiso_modtalon = sam3_core.PermisoLeerEspecifico(o["config"].First["PERMISO_MODTALON"].ToString(), e_permiso.e_perm_mod, false);
                    // The same permission later decides whether the sequential number is editable
                    // when the authorization is neither of the two fixed values.
                    txt_autorizacion.Enabled = m_permiso_modtalon;

                    // Each field is enabled only if the user holds the modify permission whose key
                    // comes from config.
                    txt_sucursal.Enabled = sam3_core.PermisoLeerEspecifico(o["config"].First["PERMISO_MODSUCURSAL"].ToString(), e_permiso.e_perm_mod, false);
                    txt_bodega.Enabled = sam3_core.PermisoLeerEspecifico(o["config"].First["PERMISO_MODBOD"].ToString(), e_permiso.e_perm_mod, false);
                    txt_caja.Enabled = sam3_core.PermisoLeerEspecifico(o["config"].First["PERMISO_MODCAJA"].ToString(), e_permiso.e_perm_mod, false);

                    // "M" selects index 1 (MANUAL) and any other value selects index 0
                    // (AUTOMATICO), matching the order in CargarListas. So CargarListas must
                    // already have filled the combo.
                    combo_egreso.SelectedIndex = o["config"].First["AUTOEGRESO_DEFLT"].ToString()=="M" ? 1 : 0;
                    // Only a value of exactly 1 lets the user change the egress mode.
                    combo_egreso.Enabled = Mycls.toint(o["config"].First["AUTOEGRESO_MOD"]) == 1 ? true : false;                    
                    combo_iva_paga.Enabled = sam3_core.PermisoLeerEspecifico(o["config"].First["PERMISO_MODIVA"].ToString(), e_permiso.e_perm_mod, false);
                    txt_fecha.Enabled = sam3_core.PermisoLeerEspecifico(o["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_mod, false);
                    // The time field follows the date field's enabled state.
                    txt_hora.Enabled = txt_fecha.Enabled;

                    // This permission key is kept as its raw string, unlike the others, which are
                    // turned into booleans here.
                    m_permiso_clientes = o["config"].First["PERMISO_CLIENTES"].ToString();
                    m_permiso_tipoprecio = sam3_core.PermisoLeerEspecifico(o["config"].First["PERMISO_MODTPRECIO"].ToString(), e_permiso.e_perm_mod, false);
                    m_permiso_precio = sam3_core.PermisoLeerEspecifico(o["config"].First["PERMISO_MODPRECIO"].ToString(), e_permiso.e_perm_mod, false);
                    m_permiso_descuento = sam3_core.PermisoLeerEspecifico(o["config"].First["PERMISO_MODDESC"].ToString(), e_permiso.e_perm_mod, false);
                    m_permiso_modgrupo = sam3_core.PermisoLeerEspecifico(o["config"].First["PERMISO_MODGRUPO"].ToString(), e_permiso.e_perm_mod, false);
                    txt_grupo.Enabled = m_permiso_modgrupo;

                    //-----------configuraciones default

                    txt_fecha.Value = Mycls.todate(o["config"].First["FECHAACTUAL"]);
                    // Tag keeps the server date alongside the displayed value.
                    txt_fecha.Tag = Mycls.todate(o["config"].First["FECHAACTUAL"]);
                    txt_hora.Value = Mycls.todate(o["config"].First["HORAACTUAL"]);

                    // The primary IVA code and percentage are cached from BuscarIVA(1).
                    var iv = BuscarIVA(1);
                    m_iva_primario_cod = iv.iva_codigo;
                    m_iva_primario_prc = iv.iva_valor;

                    // difference
                    DateTime server_fechahora = Mycls.todate(o["config"].First["FECHAHORAACTUAL"]);
                    // The offset between the local clock and the server time, in the "S" unit, is
                    // stored in m_fechahoraserverdiff.
                    m_fechahoraserverdiff = Mycls.datediff("S", DateTime.Now, server_fechahora);

                    // Date and time show gray whether enabled or not. The icon is a clock when the
                    // date is editable and a lock when it is not.
                    txt_fecha.ForeColor = Color.Gray;
                    txt_hora.ForeColor = Color.Gray;
                    txt_fecha.DisabledForeColor = Color.Gray;
                    txt_hora.DisabledForeColor = Color.Gray;
                    if (txt_fecha.Enabled == true)
                    {
                        pic_fechahora.Image = sam3_resources.Properties.Resources.clock24;
                    }
                    else
                    {
                        pic_fechahora.Image = sam3_resources.Properties.Resources.lock24;
                    }

                    // The edited flag is cleared after the date and time are set from the server,
                    // so those assignments do not count as user edits.
                    m_fechahoraeditada = false;

                    if (m_config_ubicaciones == 1)
                    {
                        // When stock locations are on, the description column shrinks to 315 to
                        // make room for the ubicacion column.
                        grid_detalle.Cols["descripcion"].Width = 315;
                        grid_detalle.Cols["ubicacion"].Visible = true;
                    }

                    // The format has three sections: positive, negative and zero, and zero shows
                    // as a blank. For example, m_config_decprecio 2 gives "#,##0.00;-#,##0.00; "
                    // and 0 gives "#,##0.;-#,##0.; ".
                    grid_detalle.Cols["precio"].Format = "#,##0." + new string('0', m_config_decprecio) + ";-#,##0." + new string('0', m_config_decprecio) + "; "; ;


                    if (m_config_datoenvio == 1)
                    {
                        // The customer shipping-data button appears only when DATOS_ENVIO is 1.
                        cmd_datoscliente.Visible = true;
                    }
                    if (efact_vtainfoadi1_ext == 1)
                    {
                        // The extended setting allows up to 99 characters and widens the box to
                        // 390.
                        txt_basepin.MaxLength = 99 ;
                        txt_basepin.Width = 390 ;
                    }

                    // These controls are enabled only here, after the configuration has loaded.
                    txt_cliente.Enabled = true;
                    txt_vendedor.Enabled = true;
                    cmd_grabar.Enabled = true;
                    grid_detalle.Enabled = true;

                    // Only the exact text "SUSCRIPCION" changes the button caption; any other
                    // value keeps the existing caption.
                    if(m_config_acta_o_egreso== "SUSCRIPCION")
                    {
                        cmd_egresosactas.Text = "Suscripciones [F8]";
                    }
                    m_timer_fechahora.Enabled = true;

                    // m_fechainicio records the server date as first loaded, before any user edit.
                    m_fechainicio = Mycls.todate(txt_fecha.Value);

                    //-------------preparar grid

                    last_lineaid = 0;
                    // The line id counter is reset just above, then the first line is added and
                    // the cursor is placed in the articulo column.
                    Detalle_AgregarLinea(0);
                    grid_detalle.Col = grid_detalle.Cols["articulo"].Index;

                    // Three cases. "0000000000" enables the sequential only when
                    // m_txt_doc_subirxml is 1, "9999999999" always locks it, and any other
                    // authorization follows the stub-modify permission.
                    if (txt_autorizacion.Text == "0000000000")
                    {
                        txt_doc_secuencial.Enabled = m_txt_doc_subirxml == 1;
                    }
                    else if (txt_autorizacion.Text == "9999999999")
                    {
                        txt_doc_secuencial.Enabled = false;
                    }
                    else
                    {
                        txt_doc_secuencial.Enabled = m_permiso_modtalon;
                    }

                    if (m_config_fact_guiaforcesi  == 1)
                    {
                        // Index 1 is "SI CLIENTE" in the order added by CargarListas.
                        combo_guia.SelectedIndex = 1;
                    }

                    // The due date starts equal to the invoice date, and both financing slots are
                    // cleared to code 0 with no description.
                    txt_vence.Value = txt_fecha.Value;
                    txt_fpfinan1_code.Value = 0;
                    txt_fpfinan1_code.Tag = 0;
                    txt_fpfinan1_desc.Text = "";
                    txt_fpfinan2_code.Value = 0;
                    txt_fpfinan2_code.Tag = 0;
                    txt_fpfinan2_desc.Text = "";

                    loadcircle.Stop();
                    // Focus goes to the first enabled field in this order: branch, cash box,
                    // warehouse, date. The customer field is used when none of them is enabled.
                    if (txt_sucursal.Enabled == true)
                    {
                        txt_sucursal.Focus();
                        txt_sucursal.SelectAll();
                    }
                    else if (txt_caja.Enabled == true)
                    {
                        txt_caja.Focus();
                        txt_caja.SelectAll();
                    }
                    else if (txt_bodega.Enabled == true)
                    {
                        txt_bodega.Focus();
                        txt_bodega.SelectAll();
                    }
                    else if (txt_fecha.Enabled == true)
                    {
                        txt_fecha.Focus();
                        txt_fecha.SelectAll();
                    }
                    else
                    {
                        txt_cliente.Focus();
                        txt_cliente.SelectAll();
                    }
                }
                else
                {
                    // m_mustclose is set before Close, the same way as in the catch block and in
                    // cmd_cancelar_Click.
                    m_mustclose = true;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // The error is shown, the spinner is stopped, and the form is closed, so a partly
                // set-up form is never left open.
                clscom.msgerror_ex(ex);
                loadcircle.Stop();
                m_mustclose = true;
                this.Close();
            }
        }
        /// <summary>
        /// Each item is "text;code". The part after the semicolon fills a second column, which is
        /// hidden on combo_iva_paga.
        /// </summary>
        private void CargarListas()
        {
            combo_egreso.AddItem("AUTOMATICO;A");
            combo_egreso.AddItem("MANUAL;M");
            combo_egreso.SelectedIndex = 0;
            combo_egreso.Splits[0].DisplayColumns[0].Width = 120;

            // Transacc_Crear picks index 1 from this list when the guia-forcing setting is 1.
            combo_guia.AddItem("NO");
            combo_guia.AddItem("SI CLIENTE");
            combo_guia.AddItem("SI ENTREGAR");
            combo_guia.SelectedIndex = 0;
            combo_guia.Splits[0].DisplayColumns[0].Width = 30;

            combo_iva_paga.AddItem("SI;S");
            combo_iva_paga.AddItem("NO;N");
            combo_iva_paga.Splits[0].DisplayColumns[0].Width = 30;
            combo_iva_paga.Splits[0].DisplayColumns[1].Visible = false;
            combo_iva_paga.SelectedIndex = 0;

        }
        private void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                // The switch has only a default branch, so every state asks the same confirmation.
                switch (m_estado)
                {
                    default:
                        //cancelar
                        if (clscom.msgyesno("Cancelar la transacción actual?"))
                        {
                            // If the list form is open, it reloads with Lista_Cargar(false) before
                            // this form closes. A cast failure lands in the catch block and keeps
                            // this form open.
                            fact_trans_facturas f = (fact_trans_facturas)sam3_core.FormaGetObj("fact_trans_facturas");
                            if (f!=null)
                            {
                                f.Lista_Cargar(false);
                            }                            
                            m_mustclose = true;
                            this.Close();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
        }
        private void grid_detalle_Click(object sender, EventArgs e)
        {

        }
        private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
        {
            // Article codes and descriptions are typed in upper case.
            if (grid_detalle.Cols[e.Col].Name == "articulo" || grid_detalle.Cols[e.Col].Name == "descripcion")
            {
                (grid_detalle.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;
            }
        }
        private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            // Row 0 is skipped, so only data rows are checked.
            if (e.NewRange.r1 > 0)
            {
                if (GridIsColSelectable(e.NewRange.r1, e.NewRange.c1) == false)
                {
                    // The blocked move is cancelled and the search moves in the direction the user
                    // went. For example, a move from column 2 to a blocked column 3 calls
                    // GridSelectNextCol(row, 3), while a leftward move searches backward.
                    e.Cancel = true;
                    if (e.OldRange.c1 < e.NewRange.c1)
                    {
                        //seleccionar la siguiente celda
                        GridSelectNextCol(e.NewRange.r1, e.NewRange.c1);
                    }
                    else
                    {
                        //seleccionar la celda previa
                        GridSelectPrevCol(e.NewRange.r1, e.NewRange.c1);
                    }
                }
            }
        }
        private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
        {
            // The check runs only when the row changes, not on moves within the same row.
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                // The old row must still be a data row (1 to Rows.Count - 1), since it may have
                // been removed already.
                if (e.OldRange.r1 >= 1 && e.OldRange.r1 <= grid_detalle.Rows.Count - 1)
                {
                    if (grid_detalle[e.OldRange.r1, "articulo"] != null)
                    {
                        // A row with an article but valido not equal to 1 is dropped and the
                        // totals are recomputed. Rows with no article, such as the blank entry
                        // line, are kept.
                        if (Mycls.toint(grid_detalle[e.OldRange.r1, "valido"]) != 1)
                        {                            
                            grid_detalle.RemoveItem(e.OldRange.r1);
                            Detalle_SumatoriaLinea(0, false);
                        }
                    }
                }
            }
        }
        private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
        {
            // Edits in columns that GridIsColModifiable rejects are cancelled.
            if (GridIsColModifiable(e.Row, e.Col))
            {
                if (e.Col == grid_detalle.Cols["articulo"].Index)
                {
                    // The article code before the edit is saved in last_articulo.
                    last_articulo = Convert.ToString(grid_detalle[e.Row, "articulo"]);
                }
                //guardar precio temporal
                if (e.Col == grid_detalle.Cols["tipoprecio"].Index || e.Col == grid_detalle.Cols["precio"].Index)
                {
                    // Editing either the price type or the price saves both old values together.
                    last_tipoprecio = Mycls.toint(grid_detalle[e.Row, "tipoprecio"]);
                    last_precio = Mycls.todec(grid_detalle[e.Row, "precio"]);
                }
            }
            else
            {
                e.Cancel = true;
            }
        }
        #endregion
    }
}
