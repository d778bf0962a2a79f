/*
 * Drives a Windows Forms dialog for entering or editing a bank disbursement voucher. The voucher
 * has a header of payee, bank account, dates and payment type, and a grid of accounting lines with
 * debits and credits. The caller runs either Transacc_Crear or Transacc_Modificar after
 * construction. Each one fetches lookup tables and configuration from the "srv_ban" service
 * through clscom, fills the combos and grid, and sets m_estado, which the cancel handler later
 * reads. Grid events validate each edited cell against the loaded tables or remote searches and
 * recompute totals. A user close is turned into the confirmed cancel path, and only code that
 * first sets m_mustclose closes the form directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
namespace sam3_api
{
    public partial class ban_trans_egresos_data : Form
    {
        public ban_trans_egresos_data()
        {
            InitializeComponent();
        }

        private bool m_browsing;
        /// <summary>
        /// Set to true just before every programmatic Close, so FormClosing lets that close through
        /// instead of turning it into another cancel confirmation.
        /// </summary>
        private bool m_mustclose;
        private System.ComponentModel.IContainer components;
        internal C1.Win.C1Input.C1TextBox txt_egr_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_egr_numero;
        internal tormerix.sam_spinner loadcircle;
        internal C1.Win.C1List.C1Combo combo_tipopago;
        internal System.Windows.Forms.Label label_mod_comp;
        internal C1.Win.C1Input.C1DateEdit txt_fechacobro;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Label Label6;
        internal C1.Win.C1List.C1Combo combo_categoria;
        internal System.Windows.Forms.Label Label2;
        internal tormerix.sam_button cmd_grabar;
        internal tormerix.sam_button cmd_cancelar;
        internal C1.Win.C1Input.C1TextBox txt_concepto;
        internal System.Windows.Forms.Label label_saldo;
        internal System.Windows.Forms.Label Label19;
        internal C1.Win.C1Input.C1NumericEdit txt_totaldebitos;
        internal C1.Win.C1Input.C1NumericEdit txt_valor;
        internal C1.Win.C1List.C1Combo combo_clasificacion;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label3;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1TextBox txt_proveedor_nombre;
        internal C1.Win.C1Input.C1NumericEdit txt_proveedor;
        internal System.Windows.Forms.Label label_cheque;
        internal C1.Win.C1Input.C1DateEdit txt_hora;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal C1.Win.C1Input.C1Label C1Label13;
        internal System.Windows.Forms.Label label12;
        internal C1.Win.C1Input.C1NumericEdit txt_totalcreditos;
        internal System.Windows.Forms.Label label17;
        private System.Windows.Forms.PictureBox pictureBox1;
        internal C1.Win.C1Input.C1TextBox txt_sucursal_desc;
        internal C1.Win.C1Input.C1NumericEdit txt_sucursal;
        internal System.Windows.Forms.Label label25;
        internal C1.Win.C1Input.C1TextBox txt_banco;
        internal C1.Win.C1Input.C1TextBox txt_banco_desc;
        internal System.Windows.Forms.Label label26;
        internal C1.Win.C1Input.C1NumericEdit txt_diferencia;
        internal C1.Win.C1FlexGrid.C1FlexGrid grid_detalle;
        internal C1.Win.C1Input.C1NumericEdit txt_cheque;
        internal C1.Win.C1Input.C1TextBox txt_papeleta;
        internal tormerix.sam_button cmd_pagos;

        /// <summary>
        /// Starts as an empty list, so the Count check in Transacc_Modificar works even when the
        /// server sends no payment records. In modify mode it is replaced when the response holds
        /// "ban_transpagos".
        /// </summary>
        List<mem_ban_transpagos> m_pagos = new List<mem_ban_transpagos>();

        /// <summary>
        /// Copied from the loaded header in modify mode and left empty when creating.
        /// </summary>
        private string banh_status_ch = "";
        /// <summary>
        /// The account codes and descriptions in these six fields come from the server's "config"
        /// row and are read the same way in both create and modify mode.
        /// </summary>
        private string m_cta_cxp_proveedor = "";
        private string m_cta_cxp_proveedor_desc = "";
        private string m_cta_cxp_anticipo = "";
        private string m_cta_cxp_anticipo_desc = "";
        private string m_cta_rol_sueldoxpag = "";
        private string m_cta_rol_sueldoxpag_desc = "";

        /// <summary>
        /// Restores the window position saved per user under the form's Name. The current Left/Top
        /// serve as defaults, so the first run keeps the designer position.
        /// </summary>
        private void comp_trans_compras_data_Load(object sender, EventArgs e)
        {
            loadcircle.Stop();
            txt_valor.BackColor = sam3_styles.ColorBackCaja2;
            txt_cheque.BackColor = sam3_styles.ColorBackCaja1;
            txt_egr_tipo.BackColor = sam3_styles.ColorBackCaja1;
            txt_egr_numero.BackColor = sam3_styles.ColorBackCaja1;
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void comp_trans_compras_data_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skips saving while minimized, so a minimized window's coordinates are not stored as
            // the position to restore next time.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }

        }

        private void comp_trans_compras_data_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close other than a system shutdown or a Task Manager kill is cancelled and
            // rerouted to the cancel button, which asks for confirmation. Code that must really
            // close sets m_mustclose first to get past this check.
            if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing && e.CloseReason != CloseReason.WindowsShutDown && !m_mustclose)
            {
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }

        private void comp_trans_compras_data_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape, F6 and Ctrl+G are handled only with the exact modifier combination shown, so
            // the same keys with other modifiers pass through untouched.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape && (!e.Alt && !e.Control && !e.Shift))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // While any combo list is dropped down, Escape is already marked handled but does
                // nothing here, so it cannot close the form from inside an open list.
                if (!combo_categoria.DroppedDown && !combo_tipopago.DroppedDown && !combo_clasificacion.DroppedDown)
                {
                    // In the grid, Escape moves focus out to the concept box instead of starting a
                    // cancel, so leaving the grid never loses the voucher.
                    if (grid_detalle.Focused == true)
                    {
                        txt_concepto.Focus();
                    }
                    else
                    {
                        cmd_cancelar.PerformClick();
                    }
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.F6 && (!e.Alt && !e.Control && !e.Shift) && cmd_pagos.Visible == true)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_pagos.PerformClick();
            }
            else
            {
                // Ctrl+G is gated on cmd_grabar.Enabled, so the shortcut follows the same rule as
                // the button, for example staying inert while a cancel is in progress.
                if (e.KeyCode == Keys.G && e.Shift == false && e.Alt == false && e.Control == true && cmd_grabar.Enabled == true)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    cmd_grabar.PerformClick();
                }
            }
        }

        private void comp_trans_compras_data_Shown(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Lookup tables that AfterEdit searches when a line's "anexo" or "suc" cell is edited.
        /// </summary>
        DataTable dt_centros;
        DataTable dt_sucursales;
        /// <summary>
        /// Flow items received from the server; CargarCategorias turns each one into a row of the
        /// category combo.
        /// </summary>
        List<mod_ban_flujoitems> m_flujoitems;
        /// <summary>
        /// Creating or modifying; cmd_cancelar_Click tells the server about the cancel only in the
        /// modify state.
        /// </summary>
        private e_estado m_estado;
        private sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Highest line id seen so far: 1 after a fresh start, or the largest band_linea among the
        /// loaded lines in modify mode.
        /// </summary>
        private int last_lineaid;

        private decimal m_totaldebitos;
        private decimal m_totalcreditos;
        private long m_referencia;
        private string m_permiso_proveedor;
        
        /// <summary>
        /// Being async void, callers cannot await it: the form fills in after the call returns, and
        /// the spinner runs meanwhile. The voucher type is fixed to "CH" before the request goes
        /// out.
        /// </summary>
        public async void Transacc_Crear()
        {
            try
            {
                loadcircle.Start();
                txt_egr_tipo.Text = "CH";
                this.Text = "Bancos: Creando comprobante de egreso";
                
                mod_apiresp v = await clscom.Api_Get("srv_ban", "ban_trans_egresos_data_init", "", true);
                if (v.valido == true)
                {
                    // The response is one JSON object whose properties hold serialized tables.
                    // "config" is an array, and .First takes its single settings object.
                    JObject j = JsonConvert.DeserializeObject<JObject>(v.content);
                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(j["mant_sucursales"].ToString());
                    dt_centros = JsonConvert.DeserializeObject<DataTable>(j["cont_centcostos"].ToString());
                    m_flujoitems = JsonConvert.DeserializeObject<List<mod_ban_flujoitems>>(j["ban_flujoitems"].ToString());
                    // CargarCategorias reads m_flujoitems, so the deserialization above must come
                    // before it.
                    CargarListas();

                    // Matches the first payment-type item, "1 STANDARD", which CargarListas has
                    // just selected.
                    m_tipopago = "1"; // Id de tipo pago Standard

                    CargarCategorias();

                    // Branch, dates and time default to values from the server config rather than
                    // the local clock.
                    txt_sucursal.Value = Mycls.toint(j["config"].First[("SUCURSAL_DEFAULT")]);
                    txt_sucursal_desc.Text = j["config"].First[("SUCURSAL_DESC")].ToString();
                    m_permiso_proveedor = j["config"].First[("PERMISO_PROVEEDOR")].ToString();
                    txt_fecha.Value = Mycls.todate(j["config"].First["FECHAACTUAL"]);
                    txt_fechacobro.Value = txt_fecha.Value;
                    txt_hora.Value = Mycls.todate(j["config"].First["HORAACTUAL"]);

                    m_cta_cxp_proveedor = j["config"].First[("CTA_CXP_PROVEEDOR")].ToString();
                    m_cta_cxp_proveedor_desc = j["config"].First[("CTA_CXP_PROVEEDOR_DESC")].ToString();

                    m_cta_cxp_anticipo = j["config"].First[("CTA_CXP_ANTICIPO")].ToString();
                    m_cta_cxp_anticipo_desc = j["config"].First[("CTA_CXP_ANTICIPO_DESC")].ToString();

                    m_cta_rol_sueldoxpag = j["config"].First[("CTA_ROL_SUELDOXPAG")].ToString();
                    m_cta_rol_sueldoxpag_desc = j["config"].First[("CTA_ROL_SUELDOXPAG_DESC")].ToString();

                    grid_detalle.Enabled = true;
                    cmd_grabar.Enabled = true;
                    combo_tipopago.Enabled = true;

                    m_estado = e_estado.e_estado_crear;

                    // Date and time become editable only when the user holds the permission whose
                    // name config gives in PERMISO_MODFECHA; the time box follows the date box.
                    txt_fecha.Enabled = sam3_core.PermisoLeerEspecifico(j["config"].First[("PERMISO_MODFECHA")].ToString(), e_permiso.e_perm_cons, false);
                    txt_hora.Enabled = txt_fecha.Enabled;

                }
                else
                {
                    m_mustclose = true;
                    this.Close();
                }
                // Starts the grid with one blank line and sets the id counter to 1. The two Tag
                // values are reset to empty, in the same places where Transacc_Modificar stores
                // the loaded bank account and concept.
                Detalle_AgregarLinea(0);
                last_lineaid = 1;
                txt_banco.Tag = "";
                txt_concepto.Tag = "";
                combo_tipopago.Focus();
            }
            catch (Exception ex)
            {
                // Any failure while loading shows the error and closes the form through the
                // m_mustclose path.
                clscom.msgerror_ex(ex);
                m_mustclose = true;
                this.Close();
            }
            // The spinner is stopped whatever the outcome.
            loadcircle.Stop();
        }

        /// <summary>
        /// The voucher type and number appear on screen before the request, so they stay visible
        /// while the data loads.
        /// </summary>
        public async void Transacc_Modificar(string tipo, long numero)
        {
            loadcircle.Start();
            txt_egr_tipo.Text = tipo;
            txt_egr_numero.Value = numero;
            this.Text = "Bancos: Modificando comprobante de egreso";

            try
            {
                // A query string despite the variable name; for example, tipo "CH" and numero 15
                // give "tipo=CH&num=15".
                String parametros_json = "tipo=" + tipo + "&num=" + numero.ToString();
                mod_apiresp v = await clscom.Api_Get("srv_ban", "ban_trans_egresos_data_mod", parametros_json, true);

                if (v.valido == true)
                {
                    JObject j = JsonConvert.DeserializeObject<JObject>(v.content);

                    dt_sucursales = JsonConvert.DeserializeObject<DataTable>(j["mant_sucursales"].ToString());
                    dt_centros = JsonConvert.DeserializeObject<DataTable>(j["cont_centcostos"].ToString());
                    m_flujoitems = JsonConvert.DeserializeObject<List<mod_ban_flujoitems>>(j["ban_flujoitems"].ToString());

                    CargarListas();
                    CargarCategorias();
                    // The header is the first element of the "ban_banco_head" array, and the
                    // detail is the whole "ban_banco_det" array.
                    mod_ban_banco_head objHead = JsonConvert.DeserializeObject<mod_ban_banco_head>(j["ban_banco_head"].First.ToString(), clscom.ApiSettingNullable());
                    List<mod_ban_banco_det> objDet = JsonConvert.DeserializeObject<List<mod_ban_banco_det>>(j["ban_banco_det"].ToString(), clscom.ApiSettingNullable());

                    // "ban_transpagos" is optional; when it is absent, m_pagos keeps its empty
                    // initial list.
                    if (!(j["ban_transpagos"] == null))
                    {
                        m_pagos = JsonConvert.DeserializeObject<List<mem_ban_transpagos>>(j["ban_transpagos"].ToString(), clscom.ApiSettingNullable());
                    }
                    m_cta_cxp_proveedor = j["config"].First[("CTA_CXP_PROVEEDOR")].ToString();
                    m_cta_cxp_proveedor_desc = j["config"].First[("CTA_CXP_PROVEEDOR_DESC")].ToString();

                    m_cta_cxp_anticipo = j["config"].First[("CTA_CXP_ANTICIPO")].ToString();

                    m_cta_cxp_anticipo_desc = j["config"].First[("CTA_CXP_ANTICIPO_DESC")].ToString();
                    m_cta_rol_sueldoxpag = j["config"].First[("CTA_ROL_SUELDOXPAG")].ToString();
                    m_cta_rol_sueldoxpag_desc = j["config"].First[("CTA_ROL_SUELDOXPAG_DESC")].ToString();

                    m_permiso_proveedor = j["config"].First[("PERMISO_PROVEEDOR")].ToString();

                    if (!(objHead == null))
                    {
                        // Combos are matched on hidden columns: the payment-type code in column 1,
                        // the category id in column 2, and the classification code ("CHE" or
                        // "N/D") in column 1, each searched from row 0. For example, banh_tipopago
                        // 3 selects "3 ANTICIPO PROV.;3".
                        combo_tipopago.SelectedIndex = combo_tipopago.FindStringExact(objHead.banh_tipopago.ToString(), 0, 1);
                        m_tipopago = objHead.banh_tipopago;
                        combo_categoria.SelectedIndex = combo_categoria.FindStringExact(objHead.banh_categoria.ToString(), 0, 2);
                        txt_proveedor.Value = objHead.banh_proveedor;
                        txt_proveedor_nombre.Text = objHead.banh_beneficiario;
                        combo_clasificacion.SelectedIndex = combo_clasificacion.FindStringExact(objHead.banh_clasificacion, 0, 1);

                        txt_banco.Text = objHead.banh_cta_banco;
                        txt_banco.Tag = objHead.banh_cta_banco;
                        txt_banco_desc.Text = objHead.cta_descripcion;
                        m_referencia = objHead.banh_referencia;

                        // Both fields are stored in banh_cheque. A cheque shows the numeric
                        // editor, and every other classification shows the free-text slip box.
                        if (objHead.banh_clasificacion == "CHE")
                        {
                            label_cheque.Text = "Cheque #:";
                            txt_cheque.Value = Mycls.tolng(objHead.banh_cheque);
                            txt_cheque.Visible = true;
                            txt_papeleta.Visible = false;
                        }
                        else
                        {
                            label_cheque.Text = "Papeleta:";
                            txt_papeleta.Text = objHead.banh_cheque;
                            txt_cheque.Visible = false;
                            txt_papeleta.Visible = true;
                        }

                        txt_sucursal.Value = objHead.banh_sucursal;
                        txt_sucursal_desc.Text = objHead.suc_descripcion;
                        txt_fecha.Value = objHead.banh_fecha;
                        txt_hora.Value = objHead.banh_hora;
                        txt_fechacobro.Value = objHead.banh_fech_cobro;
                        txt_concepto.Text = objHead.banh_concepto;
                        txt_concepto.Tag = objHead.banh_concepto;

                        txt_valor.Value = objHead.banh_valor;
                        txt_totaldebitos.Value = objHead.banh_debitos;
                        // Debits go straight into the textbox, but credits are kept only in the
                        // field.
                        m_totalcreditos = objHead.banh_creditos;

                        banh_status_ch = objHead.banh_status_ch;
                    }

                    last_lineaid = 1;
                    foreach (mod_ban_banco_det Det in objDet)
                    {
                        // Detail rows with an empty account are skipped entirely.
                        if (Det.band_cuenta != "")
                        {
                            // The tab-separated text fills the leading grid columns in order, the
                            // account code and its name. The other cells are then set by column
                            // name on the newly added last row.
                            grid_detalle.AddItem(Det.band_cuenta + sam3_core.vbTab + Det.cta_nombre + sam3_core.vbTab);
                            grid_detalle[grid_detalle.Rows.Count - 1, "cta_tipo"] = Det.cta_tipo;
                            grid_detalle[grid_detalle.Rows.Count - 1, "anexo"] = Det.band_anex_num;
                            grid_detalle[grid_detalle.Rows.Count - 1, "suc"] = Det.band_suc;
                            grid_detalle[grid_detalle.Rows.Count - 1, "debito"] = Det.band_debito;
                            grid_detalle[grid_detalle.Rows.Count - 1, "credito"] = Det.band_credito;
                            grid_detalle[grid_detalle.Rows.Count - 1, "observacion"] = Det.band_concepto;
                            grid_detalle[grid_detalle.Rows.Count - 1, "origen"] = Det.band_mov_tpago;
                            grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = Det.band_linea;
                            // Marks each loaded line with valido = 1.
                            grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
                            
                            if (Det.band_linea > last_lineaid)
                            {
                                last_lineaid = Det.band_linea;
                            }
                        }
                    }

                    Detalle_Sumatoria();
                    grid_detalle.Enabled = true;
                    cmd_grabar.Enabled = true;
                    m_estado = e_estado.e_estado_modificar;

                    // A count of 1 means only the header row is left, with no detail line loaded,
                    // so a blank line is added for entry.
                    if (grid_detalle.Rows.Count == 1)
                    {
                        Detalle_AgregarLinea(0);
                    }

                    // The payee box is locked whenever payment records exist for this voucher.
                    if (m_pagos.Count > 0)
                    {
                        txt_proveedor.Enabled = false;
                    }

                    txt_fecha.Enabled = sam3_core.PermisoLeerEspecifico(j["config"].First[("PERMISO_MODFECHA")].ToString(), e_permiso.e_perm_cons, false);
                    txt_hora.Enabled = txt_fecha.Enabled;

                    txt_concepto.Focus();
                    txt_concepto.SelectAll();
                }
                else
                {
                    // A failed response closes the form directly through the m_mustclose path.
                    m_mustclose = true;
                    this.Close();
                    return;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
                m_mustclose = true;
                this.Close();
            }
            loadcircle.Stop();
        }

        /// <summary>
        /// The confirmation comes first. After a "yes", both buttons are disabled during the awaits
        /// to block a second click, and they are re-enabled at the end whether the user declined,
        /// finished or hit an error.
        /// </summary>
        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            try
            {
                if (clscom.msgyesno("Cancelar la transacción actual?") == true)
                {
                    loadcircle.Start();
                    cmd_cancelar.Enabled = false;
                    cmd_grabar.Enabled = false;
                    if (m_estado == e_estado.e_estado_modificar)
                    {
                        // Sends the same tipo/num pair that was used to load the voucher; a
                        // voucher still being created has no server record to release.
                        await clscom.Api_Get("srv_ban", "ban_trans_egresos_data_cancel", "tipo=" + txt_egr_tipo.Text + "&num=" + txt_egr_numero.Value.ToString(), true);
                    }
                    
                    // If the voucher list form is open, it is reloaded so it reflects the cancel;
                    // when the form is not open, this step is skipped.
                    ban_trans_egresos s = (ban_trans_egresos)sam3_core.FormaGetObj("ban_trans_egresos");
                    if (s != null)
                    {
                        s.Lista_Cargar(true);
                    }
                    m_mustclose = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            cmd_cancelar.Enabled = true;
            cmd_grabar.Enabled = true;
            loadcircle.Stop();

        }

        /// <summary>
        /// Each item is "label;code", with ';' separating the combo columns. Hiding column 1 shows
        /// only the label, while the code stays available for lookups such as those in
        /// Transacc_Modificar.
        /// </summary>
        private void CargarListas()
        {
            combo_tipopago.AddItem("1 STANDARD;1");
            combo_tipopago.AddItem("2 PAGO PROVEEDOR;2");
            combo_tipopago.AddItem("3 ANTICIPO PROV.;3");
            combo_tipopago.AddItem("4 PAGO EMPLEADO;4");
            combo_tipopago.AddItem("5 ANTICIPO EMP.;5");
            combo_tipopago.AddItem("6 DEV.ANT.CLIENTE.;6");
            combo_tipopago.Splits[0].DisplayColumns[1].Visible = false;
            combo_tipopago.SelectedIndex = 0;
            combo_clasificacion.AddItem("CHEQUE;CHE");
            combo_clasificacion.AddItem("NOTA DEBITO;N/D");
            combo_clasificacion.Splits[0].DisplayColumns[1].Visible = false;
            combo_clasificacion.SelectedIndex = 0;
        }

        /// <summary>
        /// Code of the current payment type as text: "1" when creating, or the header's value when
        /// modifying.
        /// </summary>
        private string m_tipopago = "";

        private void CargarCategorias()
        {
            // The list is cleared first, so a reload does not duplicate categories.
            combo_categoria.ClearItems();

            // Row 0 is a blank entry with type 0 and id 0, and it is what gets selected when no
            // category applies.
            combo_categoria.AddItem(";0;0");

            foreach (var currentMod_ban_flujoitems in m_flujoitems)
            {
                mod_ban_flujoitems Temp = currentMod_ban_flujoitems;
                // Each row is "description;movement type;id", with the id formatted as a plain
                // integer so FindStringExact on column 2 can match it.
                combo_categoria.AddItem(Temp.fitem_descripcion + ";" + Temp.fitem_tipomov.ToString() + ";" + Temp.fitem_id.ToString("0"));
            }

            combo_categoria.Splits[0].DisplayColumns[1].Visible = false;
            combo_categoria.Splits[0].DisplayColumns[2].Visible = false;
            combo_categoria.SelectedIndex = 0;
        }

        private void grid_detalle_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The account value captured when an account cell starts editing, so AfterEdit can skip
        /// lookup and reset when the value did not change.
        /// </summary>
        string m_detalle_last_cuenta = "";

        private void GridDetalle_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // The account column's editor upper-cases typed text, so codes are entered in one
            // case.
            if (grid_detalle.Cols[e.Col].Name == "cuenta")
            {
                (grid_detalle.Editor as System.Windows.Forms.TextBox).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            }
        }

        private void GridDetalle_BeforeSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            // Applies only to data rows. When the target cell is not selectable, the move is
            // cancelled and the selection continues in the direction of travel: a move from column
            // 1 to a blocked column 2 goes on to GridSelectNextCol(row, 2), and a move leftward
            // goes to GridSelectPrevCol.
            if (e.NewRange.r1 > 0)
            {
                if (!GridIsColSelectable(e.NewRange.r1, e.NewRange.c1))
                {
                    e.Cancel = true;

                    if (e.OldRange.c1 < e.NewRange.c1)
                    {
                        GridSelectNextCol(e.NewRange.r1, e.NewRange.c1);
                    }
                    else
                    {
                        GridSelectPrevCol(e.NewRange.r1, e.NewRange.c1);
                    }
                }
            }
        }

        private void GridDetalle_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                // An edit starts only in cells that GridIsColModifiable accepts. On the account
                // column it first records the current value for the comparison in AfterEdit.
                if (GridIsColModifiable(e.Row, e.Col))
                {
                    if (e.Col == grid_detalle.Cols["cuenta"].Index)
                    {
                        m_detalle_last_cuenta = grid_detalle[e.Row, "cuenta"].ToString();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "StartEdit");
            }
        }

        /// <summary>
        /// The validation depends on the edited column. Lookups that fail clear the cell to "" or 0
        /// instead of rejecting the edit, and every account, debit or credit change ends with a
        /// totals recompute.
        /// </summary>
        private async void GridDetalle_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            if (e.Col == grid_detalle.Cols["cuenta"].Index)
            {
                // Removes carriage returns and line feeds (characters 13 and 10) from the code
                // before it is compared or looked up.
                grid_detalle[e.Row, "cuenta"] = grid_detalle[e.Row, "cuenta"].ToString().Replace(Mycls.Char(13), "");
                grid_detalle[e.Row, "cuenta"] = grid_detalle[e.Row, "cuenta"].ToString().Replace(Mycls.Char(10), "");
                if (grid_detalle[e.Row, "cuenta"].ToString() != m_detalle_last_cuenta)
                {
                    if (grid_detalle[e.Row, "cuenta"].ToString() != "")
                    {
                        // An account that cannot be found is blanked, the line is reset, and the
                        // account cell is selected again so the user must re-enter it.
                        if (await Detalle_EncontrarCuenta(e.Row, true) == false)
                        {
                            grid_detalle[e.Row, "cuenta"] = "";
                            Detalle_ResetLinea(e.Row);
                            grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cuenta"].Index);
                        }
                    }
                    else
                    {
                        // An account cleared by the user resets the rest of the line.
                        Detalle_ResetLinea(e.Row);
                    }

                    Detalle_Sumatoria();
                }
            }
            else if (e.Col == grid_detalle.Cols["suc"].Index)
            {
                // A branch found in dt_sucursales advances to the next column, and an unknown one
                // is set to 0.
                var z = clscom.Search_SucursalDT(dt_sucursales, grid_detalle[e.Row, "suc"]);
                if (z.encontrado == 1)
                {
                    GridSelectNextCol(e.Row, e.Col);
                }
                else
                {
                    grid_detalle[e.Row, "suc"] = 0;
                }
            }
            else if (e.Col == grid_detalle.Cols["anexo"].Index)
            {
                // The first character of the account decides the check. If it is 4 or higher, for
                // example "5...", the value is checked against the cost-centre table. Otherwise
                // cta_tipo 1, 2 or 3 searches clients, suppliers or employees, and any other
                // cta_tipo skips the check.
                if (Mycls.toint((grid_detalle[e.Row, "cuenta"].ToString().Substring(0, 1))) >= 4)
                {
                    var z = clscom.Search_ContCentrosDT(dt_centros, grid_detalle[e.Row, "anexo"]);
                    if (z.encontrado == 1)
                    {
                        GridSelectNextCol(e.Row, e.Col);
                    }
                    else
                    {
                        grid_detalle[e.Row, "anexo"] = 0;
                    }
                }
                else if (grid_detalle[e.Row, "cta_tipo"].ToString() == "1")
                {
                    var x = await clscom.Search_Cliente(Mycls.tolng(grid_detalle[e.Row, "anexo"]));
                    if (x.encontrado != 1)
                    {
                        grid_detalle[e.Row, "anexo"] = 0;
                    }
                }
                else if (grid_detalle[e.Row, "cta_tipo"].ToString() == "2")
                {
                    var x = await clscom.Search_Proveedor(Mycls.tolng(grid_detalle[e.Row, "anexo"]));
                    if (x.encontrado != 1)
                    {
                        grid_detalle[e.Row, "anexo"] = 0;
                    }
                }
                else if (grid_detalle[e.Row, "cta_tipo"].ToString() == "3")
                {
                    var x = await clscom.Search_Empleado(Mycls.tolng(grid_detalle[e.Row, "anexo"]));
                    if (x.encontrado != 1)
                    {
                        grid_detalle[e.Row, "anexo"] = 0;
                    }
                }
            }
            else if (e.Col == grid_detalle.Cols["debito"].Index)
            {
                Detalle_Sumatoria();
            }
            else if (e.Col == grid_detalle.Cols["credito"].Index)
            {
                Detalle_Sumatoria();
            }
        }
    }
}
