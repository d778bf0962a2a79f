/*
 * Runs a WinForms entry screen for a new document whose type field is set to "DEV", with a header
 * of branch, warehouse, cash box, group, client and seller, an item grid, and totals. When the
 * form is shown, Transacc_Crear fills the combos and calls the server's init endpoint once. It
 * keeps the returned lookup lists and config values in fields, uses the permission strings to
 * enable or disable controls, and adds the first grid line. Closing is funnelled through the
 * cancel button's confirmation unless m_mustclose has already been set. The grid handlers keep the
 * selection on editable columns, drop rows not marked valid when the user leaves them, and record
 * a row's old values before it is edited.
 */
using System;

using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Windows.Forms;

using Newtonsoft.Json;

using C1.Win.C1FlexGrid;

using C1.Win.C1Input;
using C1.Win.C1List;

using Newtonsoft.Json.Linq;

namespace sam3_api
{
	public partial class fact_trans_ncs_data : Form
    {
        /// <summary>
        /// Values captured before an edit. StartEdit records the article, price type and price of
        /// the row being edited; Transacc_Crear resets the client to 0, the seller to 1 and the
        /// line id to 0.
        /// </summary>
        private long last_cliente = 0;
        private long last_vendedor = 0;
        private int last_tipoprecio = 0;
        private decimal last_precio = 0;
        private string last_articulo = "";
        private int last_lineaid = 0;

        /// <summary>
        /// Decimal counts read from the config row. m_config_decprecio sets how many decimals the
        /// price column shows.
        /// </summary>
        private int m_config_decprecio;
        private int m_config_deccalculo;

        /// <summary>
        /// Config switches read as integers, where 1 means on. Of these, only m_config_ubicaciones
        /// is acted on in the code shown: at 1 it shows the grid's ubicacion column.
        /// </summary>
        private int m_config_desglocevta = 0;
        private int m_config_ubicaciones = 0;
        private int m_config_preciosxsuc = 0;
        private int m_config_omitirpreclim = 0;

        /// <summary>
        /// Edit permissions derived from the config row's permission strings. m_permiso_modgrupo
        /// enables txt_grupo, and m_permiso_modtalon enables the sequence field when the
        /// authorization is not "0000000000".
        /// </summary>
        private bool m_permiso_tipoprecio = false;
        private bool m_permiso_precio = false;
        private bool m_permiso_descuento = false;
        private bool m_permiso_modtalon = false;
        private bool m_permiso_modgrupo = false;

        private decimal m_txt_subtotal_iva = 0;
        private decimal m_txt_subtotal_0 = 0;

        private bool m_browsingprod = false;

        /// <summary>
        /// Transacc_Crear sets this to e_estado_crear.
        /// </summary>
        private e_estado m_estado;
        /// <summary>
        /// Set to true right before every deliberate Close() so that FormClosing lets that close
        /// through. While it is false, a close is cancelled and sent to the cancel confirmation.
        /// </summary>
        private bool m_mustclose = false;

        private string m_txt_cliente_doc = "";
        private string m_txt_cliente_tdoc = "";

        private System.Collections.SortedList m_series = new System.Collections.SortedList();
        private string m_permiso_clientes = "";

        /// <summary>
        /// Tax rates from the init response. BuscarIVA(1) picks the entry whose code and value are
        /// copied into the two primary fields.
        /// </summary>
        private List<SamServer.mod_fact_iva> m_ivas;
        private int m_iva_primario_cod = 0;
        private decimal m_iva_primario_prc = 0;

        /// <summary>
        /// Lookup lists and tables filled from the init response in Transacc_Crear.
        /// </summary>
        private DataTable dt_pagos;
        private List<SamServer.mod_mant_sucursales_mini> m_sucursales;
        private List<SamServer.mod_inv_bodegas> m_bodegas;
        private List<SamServer.mod_caja_cuentas_mini> m_cajas;
        private DataTable dt_tippagos;
        private DataTable dt_bancos;
        private DataTable dt_grupos;

        /// <summary>
        /// Grid cell styles created by name in the Load handler.
        /// </summary>
        private C1.Win.C1FlexGrid.CellStyle StylePink;
        private C1.Win.C1FlexGrid.CellStyle StyleWhite;

        /// <summary>
        /// Chooses which load button F8 clicks: 0 clicks cmd_cargarfactura and 1 clicks
        /// cmd_cargarxml. When the authorization is "0000000000", a value of 1 also enables
        /// txt_doc_secuencial.
        /// </summary>
        private int m_txt_doc_subirxml = 0;

        private string _import_xml = "";
        private string _import_claveacceso = "";
        private int _import_estab = 0;
        private int _import_ptoemi = 0;
        private long _import_secuencial = 0;
        private int _import_ambiente = 0;
        private string _import_autorizacion = "";
        private string _import_fechaauth = "";
        private decimal _import_importetotal = 0;

        /// <summary>
        /// Shared helper for API requests (Api_Get), dialogs (msgyesno, msgerror_ex) and the JSON
        /// settings used for the tax list.
        /// </summary>
        private sam3_apiclass clscom = new sam3_apiclass();

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label Label10;
        internal C1NumericEdit txt_descuento;
        internal C1.Win.C1Input.C1Label C1Label2;
        internal C1NumericEdit txt_subtotal;
        internal C1NumericEdit txt_iva;
        internal C1NumericEdit txt_total_nc;
        internal C1Combo combo_iva_paga;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label12;
        internal C1TextBox txt_contacto;
        internal System.Windows.Forms.Label Label14;
        internal C1NumericEdit txt_prof_numero;
        internal C1TextBox txt_prof_tipo;
        internal Button cmd_cargarfactura;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal tormerix.sam_spinner loadcircle;
        internal C1FlexGrid grid_detalle;
        internal System.Windows.Forms.Label Label13;
        internal C1NumericEdit txt_devolucion_total;
        internal System.Windows.Forms.Label label_saldo;
        internal C1NumericEdit txt_saldo;
        internal C1TextBox txt_vendedor_nombre;
        internal C1TextBox txt_cliente_nombre;
        internal C1NumericEdit txt_cliente;
        internal C1NumericEdit txt_doc_estab;
        internal C1NumericEdit txt_vendedor;
        internal C1NumericEdit txt_doc_ptoemi;
        internal C1DateEdit txt_hora;
        internal C1NumericEdit txt_doc_secuencial;
        internal C1DateEdit txt_fecha;
        internal C1TextBox txt_autorizacion;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal C1TextBox txt_tipo;
        internal System.Windows.Forms.Label label20;
        internal C1NumericEdit txt_numero;
        internal C1NumericEdit txt_sucursal;
        internal System.Windows.Forms.Label label21;
        internal C1TextBox txt_sucursal_desc;
        internal C1TextBox txt_bodega_desc;
        internal C1NumericEdit txt_bodega;
        internal C1TextBox txt_caja;
        internal C1TextBox txt_caja_desc;
        internal C1TextBox txt_grupo_desc;
        internal C1NumericEdit txt_grupo;
        internal C1NumericEdit txt_prof_suc;
        internal C1Combo combo_motivo;
        internal System.Windows.Forms.Label label8;
        internal C1DateEdit txt_fact_fecha;
        internal System.Windows.Forms.Label label17;
        internal C1NumericEdit txt_fact_estab;
        internal C1NumericEdit txt_fact_ptoemi;
        internal C1NumericEdit txt_fact_secuencial;
        private Panel panel_devolucion;
        private tormerix.sam_button cmd_cargarxml;
        private tormerix.sam_button cmd_devolucion;
        private tormerix.sam_button cmd_grabar;
        private tormerix.sam_button cmd_cancelar;

        /// <summary>
        /// Only builds the controls; the data is loaded later from the Shown handler.
        /// </summary>
        public fact_trans_ncs_data()
        {
            InitializeComponent();
        }

        //handles
        private void fact_trans_facturas_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();

            // Restores the position saved per user under this form's Name, keeping the designer
            // position when nothing is stored.
            this.Left = sam3_core.GetSettingUsrInt(this.Name, "left", this.Left);
            this.Top = sam3_core.GetSettingUsrInt(this.Name, "top", this.Top);

            txt_tipo.BackColor = sam3_styles.ColorBackVentas1;
            txt_numero.BackColor = sam3_styles.ColorBackVentas1;
            txt_sucursal.BackColor = sam3_styles.ColorBackVentas1;
            txt_bodega.BackColor = sam3_styles.ColorBackVentas1;
            txt_doc_secuencial.BackColor = sam3_styles.ColorBackVentas1;

            txt_total_nc.BackColor = sam3_styles.ColorBackVentas1;
            combo_motivo.EditorBackColor = sam3_styles.ColorBackVentas1;

            // The styles are added to the grid's own style collection, so they exist only once the
            // grid has been created.
            StylePink = grid_detalle.Styles.Add("NewStyle_pink");
            StyleWhite = grid_detalle.Styles.Add("NewStyle_white");
            StylePink.BackColor = Color.LightPink;
            StyleWhite.BackColor = Color.White;

            // Gives each Tag a typed starting value (int 0, or an empty string for the cash box)
            // until the init response replaces it with the accepted default.
            txt_sucursal.Tag = 0;
            txt_bodega.Tag = 0;
            txt_caja.Tag = "";
        }

        private void fact_trans_facturas_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The position is skipped while minimized, because a minimized window's Left and Top
            // do not describe its normal placement.
            if (this.WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(this.Name, "left", this.Left);
                sam3_core.SaveSettingUsrInt(this.Name, "top", this.Top);
            }
        }

        private void fact_trans_facturas_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // System shutdowns and Task Manager closes go straight through. Any other close is
            // cancelled unless m_mustclose is set, and the cancel button's yes/no prompt then
            // decides whether the form closes.
            if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing && e.CloseReason != CloseReason.WindowsShutDown)
            {
                if (m_mustclose == false)
                {
                    e.Cancel = true;
                    cmd_cancelar.PerformClick();
                }
            }
        }

        private void fact_trans_facturas_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape with no modifier keys is left alone while a grid cell editor is open, so the
            // grid can use it to end the edit.
            if (e.KeyCode == Keys.Escape && e.Control == false && e.Shift == false && e.Alt == false)
            {
                if (grid_detalle.Editor == null)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    // When either dropdown is open, the key is still marked handled but nothing
                    // else happens.
                    if (combo_motivo.DroppedDown == false && combo_iva_paga.DroppedDown == false)
                    {
                        //opciones de movimiento atras
                        if (grid_detalle.Focused == true)
                        {
                            // From the grid, Escape moves focus back to the contact field, or to
                            // the reason combo when contact is disabled. Anywhere else it starts
                            // the cancel flow.
                            if (txt_contacto.Enabled == true) { txt_contacto.Focus(); } else { combo_motivo.Focus(); }
                        }
                        else
                        {
                            cmd_cancelar.PerformClick();
                        }
                    }
                }
            }
            else
            if (e.KeyCode == Keys.F6 && e.Control == false && e.Shift == false && e.Alt == false && panel_devolucion.Visible == true)
            {
                // F6 only counts while panel_devolucion is visible, which Transacc_Crear ties to
                // the DEVFPAGO_DEFAULT config value.
                e.Handled = true;
                e.SuppressKeyPress = true;

                cmd_devolucion.PerformClick();
            }
            else
            if (e.KeyCode == Keys.F8 && e.Control == false && e.Shift == false && e.Alt == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // F8 is always consumed, but it only clicks the matching button when that button
                // is both visible and enabled.
                if (m_txt_doc_subirxml == 0)
                {
                    if (cmd_cargarfactura.Visible == true && cmd_cargarfactura.Enabled == true)
                    {
                        cmd_cargarfactura.PerformClick();
                    }
                }
                else if (m_txt_doc_subirxml == 1)
                {
                    if (cmd_cargarxml.Visible == true && cmd_cargarxml.Enabled == true)
                    {
                        cmd_cargarxml.PerformClick();
                    }
                }
            }
            else
            if (e.KeyCode == Keys.G && e.Control == true && e.Shift == false && e.Alt == false)
            {
                // Ctrl+G is consumed only when saving is enabled; otherwise the keystroke passes
                // on to the focused control.
                if (cmd_grabar.Enabled == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    cmd_grabar.PerformClick();
                }
            }

        }

        private void fact_trans_facturas_data_Shown(object sender, EventArgs e)
        {
            // Runs from Shown rather than Load, so the window is already visible while the async
            // init request runs.
            Transacc_Crear();
        }


        /// <summary>
        /// async void, so any exception thrown after the await cannot reach the caller; the catch
        /// below handles it by reporting the error and closing the form.
        /// </summary>
        private async void Transacc_Crear()
        {
            m_estado = e_estado.e_estado_crear;

            txt_tipo.Text = "DEV";

            CargarListas();
            InitTablePagos();

            // Clears the client and its document fields, and preloads seller 1 together with its
            // display name.
            last_cliente = 0;
            txt_cliente.Value = 0;
            txt_cliente_nombre.Text = "";

            m_txt_cliente_doc = "";
            m_txt_cliente_tdoc = "";

            last_vendedor = 1;
            txt_vendedor.Value = 1;
            txt_vendedor_nombre.Text = "VENTAS DE OFICINA/LOCAL";

            try
            {
                // Requests the init payload. If the response is not valid, the form closes without
                // a prompt.
                mod_apiresp R = await clscom.Api_Get("srv_fact", "fact_trans_ncs_data_init", "", true);
                if (R.valido == true)
                {
                    // The payload is one JSON object. Each named key is deserialized into its list
                    // or DataTable, and "config" is an array whose first element holds the
                    // settings.
                    JObject jsonO = JsonConvert.DeserializeObject<JObject>(R.content);

                    m_sucursales = JsonConvert.DeserializeObject<List<SamServer.mod_mant_sucursales_mini>>(jsonO["mant_sucursales"].ToString());
                    m_bodegas = JsonConvert.DeserializeObject<List<SamServer.mod_inv_bodegas>>(jsonO["inv_bodegas"].ToString());
                    m_cajas = JsonConvert.DeserializeObject<List<SamServer.mod_caja_cuentas_mini>>(jsonO["caja_cuentas"].ToString());
                    dt_tippagos = JsonConvert.DeserializeObject<DataTable>(jsonO["cxc_tippagos"].ToString());
                    dt_bancos = JsonConvert.DeserializeObject<DataTable>(jsonO["cxc_bancos"].ToString());
                    dt_grupos = JsonConvert.DeserializeObject<DataTable>(jsonO["fact_grupos"].ToString());
                    m_ivas = JsonConvert.DeserializeObject<List<SamServer.mod_fact_iva>>(jsonO["fact_iva"].ToString(), clscom.ApiSettingNullable());

                    //nuevo
                    txt_sucursal.Value = Mycls.toint(jsonO["config"].First["SUCURSAL_DEFAULT"]);
                    // The branch value and its Tag both take the default, so later lookups start
                    // from an accepted value.
                    txt_sucursal.Tag = Mycls.toint(jsonO["config"].First["SUCURSAL_DEFAULT"]);
                    BuscarSucursal(true);

                    int temp = Mycls.toint(jsonO["config"].First["BODEGA_DEFAULT"]);
                    txt_bodega.Value = temp;
                    txt_bodega.Tag = temp;
                    BuscarBodega();

                    // The cash box is filled only when the default is not blank; otherwise its Tag
                    // stays the empty string set in Load.
                    string caj = jsonO["config"].First["DEFAULT_CAJA"].ToString().Trim();
                    if (caj != "")
                    {
                        txt_caja.Text = caj;
                        txt_caja.Tag = caj;
                        BuscarCaja();
                    }

                    // Preselects the first group row when the table has any rows; with an empty
                    // table the group fields keep their designer values.
                    if (dt_grupos.Rows.Count > 0)
                    {
                        txt_grupo.Tag = Mycls.toint(dt_grupos.Rows[0]["grupo_numero"]);
                        txt_grupo.Value = Mycls.toint(dt_grupos.Rows[0]["grupo_numero"]);
                        txt_grupo_desc.Text = dt_grupos.Rows[0]["grupo_descripcion"].ToString();
                    }

                    // The payment panel is visible only when DEVFPAGO_DEFAULT equals 1.
                    panel_devolucion.Visible = (Mycls.toint(jsonO["config"].First["DEVFPAGO_DEFAULT"]) == 1);



                    m_config_decprecio = Mycls.toint(jsonO["config"].First["DECIMAL_PRECIO_TRN"]);
                    m_config_deccalculo = Mycls.toint(jsonO["config"].First["DECIMAL_CALCULO"]);
                    m_config_desglocevta = Mycls.toint(jsonO["config"].First["DESGLOCE_IVA"]);
                    m_config_ubicaciones = Mycls.toint(jsonO["config"].First["STOCK_UBICACIONES"]);
                    m_config_preciosxsuc = Mycls.toint(jsonO["config"].First["PRECIOS_X_SUC"]);
                    m_config_omitirpreclim = Mycls.toint(jsonO["config"].First["OMITIR_PRECIO_LIM"]);

                    txt_autorizacion.Enabled = true;

                    // Each control's Enabled state comes from whether its permission string grants
                    // e_perm_mod.
                    txt_sucursal.Enabled = sam3_core.PermisoLeerEspecifico(jsonO["config"].First["PERMISO_MODSUCURSAL"].ToString(), e_permiso.e_perm_mod);
                    txt_bodega.Enabled = sam3_core.PermisoLeerEspecifico(jsonO["config"].First["PERMISO_MODBOD"].ToString(), e_permiso.e_perm_mod);
                    txt_caja.Enabled = sam3_core.PermisoLeerEspecifico(jsonO["config"].First["PERMISO_MODCAJA"].ToString(), e_permiso.e_perm_mod);
                    combo_iva_paga.Enabled = sam3_core.PermisoLeerEspecifico(jsonO["config"].First["PERMISO_MODIVA"].ToString(), e_permiso.e_perm_mod);

                    txt_fecha.Enabled = sam3_core.PermisoLeerEspecifico(jsonO["config"].First["PERMISO_MODFECHA"].ToString(), e_permiso.e_perm_mod);
                    // The time field always follows the date field's permission.
                    txt_hora.Enabled = txt_fecha.Enabled;

                    m_permiso_clientes = jsonO["config"].First["PERMISO_CLIENTES"].ToString();

                    m_permiso_tipoprecio = sam3_core.PermisoLeerEspecifico(jsonO["config"].First["PERMISO_MODTPRECIO"].ToString(), e_permiso.e_perm_mod);
                    m_permiso_precio = sam3_core.PermisoLeerEspecifico(jsonO["config"].First["PERMISO_MODPRECIO"].ToString(), e_permiso.e_perm_mod);
                    m_permiso_descuento = sam3_core.PermisoLeerEspecifico(jsonO["config"].First["PERMISO_MODDESC"].ToString(), e_permiso.e_perm_mod);
                    m_permiso_modgrupo = sam3_core.PermisoLeerEspecifico(jsonO["config"].First["PERMISO_MODGRUPO"].ToString(), e_permiso.e_perm_mod);
                    txt_grupo.Enabled = m_permiso_modgrupo;


                    // The Tag keeps the server's date alongside the editable value.
                    txt_fecha.Value = Mycls.todate(jsonO["config"].First["FECHAACTUAL"]);
                    txt_fecha.Tag = Mycls.todate(jsonO["config"].First["FECHAACTUAL"]);

                    txt_hora.Value = Mycls.todate(jsonO["config"].First["HORAACTUAL"]);


                    //iva principal
                    SamServer.mod_fact_iva R_iva = BuscarIVA(1);
                    // The code and rate of the tax entry returned by BuscarIVA(1) become the
                    // primary tax.
                    m_iva_primario_cod = R_iva.iva_codigo;
                    m_iva_primario_prc = R_iva.iva_valor;

                    //mostrar ubicaciones acualquier caso
                    if (m_config_ubicaciones == 1)
                    {
                        // Showing the ubicacion column narrows descripcion to 315 to make room.
                        grid_detalle.Cols["descripcion"].Width = 315;
                        grid_detalle.Cols["ubicacion"].Visible = true;
                    }

                    // For example, with m_config_decprecio = 2 the format is "#,##0.00;-#,##0.00;
                    // ". Positives show as 1,234.50, negatives with a leading minus, and zero as a
                    // blank.
                    grid_detalle.Cols["precio"].Format = "#,##0." + (new string('0', m_config_decprecio)) + ";-#,##0." + (new string('0', m_config_decprecio)) + "; ";


                    // Starts the grid with one line and puts the cursor in the articulo column.
                    Detalle_AgregarLinea(0);

                    grid_detalle.Col = grid_detalle.Cols["articulo"].Index;

                    // With the "0000000000" authorization, the sequence field is editable only in
                    // XML mode. Otherwise it is enabled when m_permiso_modtalon is true and keeps
                    // its current state when it is false.
                    if (txt_autorizacion.Text == "0000000000")
                    {

                        txt_doc_secuencial.Enabled = m_txt_doc_subirxml == 1 ? true : false;

                    }
                    else
                    {
                        if (m_permiso_modtalon == true)
                        {
                            txt_doc_secuencial.Enabled = true;
                        }
                    }


                    // Resets the line counter and unlocks saving and the grid only after the init
                    // data has loaded.
                    last_lineaid = 0;
                    cmd_grabar.Enabled = true;
                    grid_detalle.Enabled = true;

                    // Focus goes to the first enabled field among branch, warehouse and date, and
                    // to the client field when none of them is enabled.
                    if (txt_sucursal.Enabled == true) { txt_sucursal.Focus(); txt_sucursal.SelectAll(); return; }
                    if (txt_bodega.Enabled == true) { txt_bodega.Focus(); txt_bodega.SelectAll(); return; }
                    if (txt_fecha.Enabled == true) { txt_fecha.Focus(); txt_fecha.SelectAll(); return; }
                    txt_cliente.Focus(); txt_cliente.SelectAll();
                }
                else
                {
                    m_mustclose = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure in parsing or setup, such as a missing config key, shows the error,
                // stops the spinner and closes the form without a prompt.
                clscom.msgerror_ex(ex);
                loadcircle.Stop();

                m_mustclose = true;
                Close();
            }
        }

        private void CargarListas()
        {
            // The empty first entry is selected by default, so no reason is chosen until the user
            // picks one.
            combo_motivo.AddItem("");
            combo_motivo.AddItem("DEVOLUCION");
            combo_motivo.AddItem("ANULACION");
            combo_motivo.AddItem("CAMBIO");
            combo_motivo.AddItem("ERROR CLIENTE");
            combo_motivo.AddItem("OTROS");
            combo_motivo.SelectedIndex = 0;
            combo_motivo.Splits[0].DisplayColumns[0].Width = 120;

            // In each item, the text after the semicolon fills a second column that is hidden, so
            // the combo shows SI/NO while keeping S/N as a code. It defaults to SI.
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
                // After confirmation, the list form is refreshed if it is open (FormaGetObj
                // returns null when it is not), and then this form closes.
                if (clscom.msgyesno("Cancelar la transacción actual?") == true)
                {
                    fact_trans_ncs x = (fact_trans_ncs)sam3_core.FormaGetObj("fact_trans_ncs");
                    if (x != null)
                    {
                        x.Lista_Cargar(false);
                    }

                    m_mustclose = true;
                    Close();
                }
            } catch(Exception ex) {
                clscom.msgerror_ex(ex);
            }
        }


        private void grid_detalle_Click(object sender, EventArgs e)
        {
        }

        private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
        {
            // Article codes and descriptions are typed in upper case.
            if(grid_detalle.Cols[e.Col].Name == "articulo" || grid_detalle.Cols[e.Col].Name == "descripcion")
            {
                (grid_detalle.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;
            }
        }

        private void grid_detalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            //no seleccionar fila fixed
            if (e.NewRange.r1 <= 0) return;

            //solo seleccionar columnas no bloqueadas
            if (GridIsColSelectable(e.NewRange.c1) == false)
            {
                e.Cancel = true;
                // A blocked column is skipped in the direction of travel. For example, moving
                // right from column 2 onto blocked column 3 lands on the next selectable column
                // after 3; moving left lands on the previous one.
                if (e.OldRange.c1 < e.NewRange.c1) { GridSelectNextCol(e.NewRange.c1); return; }
                GridSelectPrevCol(e.NewRange.c1);
                return;
            }


            // The description column can be entered only when the row's articulo is "-". For any
            // other article, selection is sent to the articulo column of the same row.
            if (e.NewRange.c1 == grid_detalle.Cols["descripcion"].Index)
            {
                if (grid_detalle[e.NewRange.r1, "articulo"].ToString() != "-")
                {
                    //si articulo no esta vacio, saltar a cant
                    e.Cancel = true;
                    grid_detalle.Select(e.NewRange.r1, grid_detalle.Cols["articulo"].Index);
                }
            }


        }

        private void grid_detalle_AfterSelChange(object sender, RangeEventArgs e)
        {
            //si cambio de fila, remover linea anteror sino esta bien
            if (e.OldRange.r1 != e.NewRange.r1)
            {
                if (e.OldRange.r1 >= 1)
                {
                    if (e.OldRange.r1 <= (grid_detalle.Rows.Count - 1))
                    {
                        if (grid_detalle[e.OldRange.r1, "articulo"] != null)
                        {
                            if (Mycls.toint(grid_detalle[e.OldRange.r1, "valido"]) != 1)
                            {
                                grid_detalle.RemoveItem(e.OldRange.r1);
                                Detalle_SumatoriaLinea(0, false);
                            }
                        }
                    }
                }
            }
        }

        private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
        {
            // Before a modifiable cell is edited, its old article, or its old price type and
            // price, is recorded so the value can be compared later. Edits on columns that cannot
            // be modified are cancelled.
            if (GridIsColModifiable(e.Col))
            {
                if (e.Col == grid_detalle.Cols["articulo"].Index)
                {
                    last_articulo = grid_detalle[e.Row, "articulo"].ToString();
                }
                if (e.Col == grid_detalle.Cols["tipoprecio"].Index || e.Col == grid_detalle.Cols["precio"].Index)
                {
                    last_tipoprecio = Mycls.toint(grid_detalle[e.Row, "tipoprecio"]);
                    last_precio = Mycls.todec(grid_detalle[e.Row, "precio"]);
                }
            }
            else
            {
                e.Cancel = true;
            }
        }
    }
}
