/*
 * Drives the payment-terms, financing-split, shipping-guide, VAT-rate and XML-import parts of an
 * invoice entry form. BuscarFormaPago switches the form between immediate payment (code 1) and
 * credit terms looked up in dt_formapagos, and CodFinancieroRecalcular splits the invoice total
 * across the two financing code fields that credit terms enable. Each financing code field takes
 * F5 to pick from a list or a typed code checked on Validated, and both paths end in a
 * recalculation. cmd_cargarxml_Click fills the header, financing, contact text and detail grid
 * from an imported electronic invoice, calling BuscarCliente and BuscarFormaPago along the way.
 * The Tag of each code field holds the last accepted code and is the value restored when a lookup
 * fails; the m_fpago_ fields hold grace days, installment count and days per installment for the
 * selected terms.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Input;
using SamServer;
using C1.Win.C1FlexGrid;
using brilevia;

namespace sam3_api
{
    public partial class fact_trans_facturas_data : Form
    {


        #region Funciones de la ventana




        /// <summary>
        /// Returns true only when the payment form now in txt_formapago was accepted and the panels
        /// were switched to match it; every rejection or exception puts back a previous value and
        /// returns false.
        /// </summary>
        private bool BuscarFormaPago()
        {
            try {
                //BUSCA FORMA PAGO A CREDITO
                if ((Mycls.toint(txt_formapago.Value) == 1)) {
                    // Tag keeps the last accepted code, so a later failed lookup or exception can
                    // restore it.
                    txt_formapago.Tag = Mycls.toint(txt_formapago.Value);
                    txt_formapago_desc.Text = "PAGO INMEDIATO";
                    txt_fpfinan1_code.Tag = 0;
                    txt_fpfinan1_code.Value = 0;
                    txt_fpfinan1_desc.Text = "";
                    txt_fpfinan1_code.Enabled = false;
                    txt_fpfinan2_code.Tag = 0;
                    txt_fpfinan2_code.Value = 0;
                    txt_fpfinan2_desc.Text = "";
                    txt_fpfinan2_code.Enabled = false;

                    panel_pagos.Visible = true;
                    label_vence.Visible = false;
                    txt_vence.Visible = false;

                    m_fpago_gracia = 0;
                    m_fpago_cuotas = 0;
                    m_fpago_dias = 0;
                    // Immediate payment has no term, so the due date is the invoice date itself
                    // and the due-date field is hidden.
                    txt_vence.Value = txt_fecha.Value;
                    panel_credito.Visible = false;
                    return true;

                } else {

                    // Credit terms are refused while any payment is recorded, whether as rows in
                    // dt_pagos, a cash amount or a payment total, and the field is forced back to
                    // immediate payment.
                    if (dt_pagos.Rows.Count > 0 | Mycls.todec(txt_pagos_efectivo.Value) > 0 | Mycls.todec(txt_pagos_total.Value) > 0) {
                        clscom.msgerror("No puede seleccionar Pago/Plazo si existen pagos ingresados.", "");
                        txt_formapago.Value = 1;
                        txt_formapago_desc.Text = "PAGO INMEDIATO";
                        txt_formapago.Tag = Mycls.toint(txt_formapago.Value);
                    } else {
                        mod_fact_formapagos searchdat = clscom.Search_FactFPagoDT(dt_formapagos, txt_formapago.Value, false);
                        if (searchdat.encontrado == 1) {
                            txt_formapago.Tag = Mycls.toint(txt_formapago.Value);
                            txt_formapago_desc.Text = searchdat.fpago_descripcion;
                            m_fpago_gracia = searchdat.fpago_dias_gracia;
                            m_fpago_cuotas = searchdat.fpago_num_pagos;
                            m_fpago_dias = searchdat.fpago_dias;
                            // Due date is invoice date plus grace days plus installments times
                            // days each; e.g. grace 5, 3 installments of 30 days gives the invoice
                            // date plus 95 days.
                            txt_vence.Value = Mycls.todate(txt_fecha.Value).AddDays(m_fpago_gracia + (m_fpago_cuotas * m_fpago_dias));
                            // Only credit terms enable the financing codes; the immediate-payment
                            // branch above zeroes and disables them.
                            txt_fpfinan1_code.Enabled = true;
                            txt_fpfinan2_code.Enabled = true;
                            panel_pagos.Visible = false;
                            label_vence.Visible = true;
                            txt_vence.Visible = true;
                            panel_credito.Visible = true;
                            return true;

                        } else {
                            clscom.msgerror("Forma/Plazo de pago no válida.", "");
                            // An unknown code reverts to the last accepted one held in Tag.
                            txt_formapago.Value = Mycls.toint(txt_formapago.Tag);
                        }

                    }

                }
            } catch (Exception ex) {
                clscom.msgerror_ex(ex, "", "");
                txt_formapago.Value = Mycls.toint(txt_formapago.Tag);
            }
            return false;

        }


        /// <summary>
        /// F5 with no modifier opens the financing subtype list; a chosen entry is stored in Tag,
        /// Value and description, the split is recalculated and focus moves on. Other keys go to
        /// the shared Enter handling.
        /// </summary>
        private void txt_fpfinan1_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                mod_cxc_tippagsub searchdat = clscom.Lista_CxCFPagosFinanDT(dt_tippagsub, 0);
                if (searchdat.encontrado == 1) {
                    txt_fpfinan1_code.Tag = searchdat.cxcsubt_num;
                    txt_fpfinan1_code.Value = searchdat.cxcsubt_num;
                    txt_fpfinan1_desc.Text = searchdat.cxcsubt_desc;
                    CodFinancieroRecalcular(false);
                    SendKeys.Send("{TAB}");
                }
            } else {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Looks up only when the typed code differs from Tag, so leaving the field untouched keeps
        /// the current amounts. Tag, code and description are all taken from the search result, so
        /// Tag again matches the field afterwards.
        /// </summary>
        private void txt_fpfinan1_code_Validated(object sender, EventArgs e)
        {
            if ((Mycls.toint(txt_fpfinan1_code.Tag) != Mycls.toint(txt_fpfinan1_code.Value))) {
                mod_cxc_tippagsub searchdat = clscom.Search_CxCFPagosFinanDT(dt_tippagsub, txt_fpfinan1_code.Value, 0, true);
                txt_fpfinan1_code.Tag = searchdat.cxcsubt_num;
                txt_fpfinan1_code.Value = searchdat.cxcsubt_num;
                txt_fpfinan1_desc.Text = searchdat.cxcsubt_desc;
                CodFinancieroRecalcular(false);
            }
        }

        /// <summary>
        /// Same F5 list handling as the first financing code, writing into the second code field.
        /// </summary>
        private void txt_fpfinan2_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)) {
                e.Handled = true;
                e.SuppressKeyPress = true;
                mod_cxc_tippagsub searchdat = clscom.Lista_CxCFPagosFinanDT(dt_tippagsub, 0);
                if (searchdat.encontrado == 1) {
                    txt_fpfinan2_code.Tag = searchdat.cxcsubt_num;
                    txt_fpfinan2_code.Value = searchdat.cxcsubt_num;
                    txt_fpfinan2_desc.Text = searchdat.cxcsubt_desc;
                    CodFinancieroRecalcular(false);
                    SendKeys.Send("{TAB}");
                }
            } else {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Same change-only lookup as the first code field, applied to the second.
        /// </summary>
        private void txt_fpfinan2_code_Validated(object sender, EventArgs e)
        {
            if ((Mycls.toint(txt_fpfinan2_code.Tag) != Mycls.toint(txt_fpfinan2_code.Value))) {
                mod_cxc_tippagsub searchdat = clscom.Search_CxCFPagosFinanDT(dt_tippagsub, txt_fpfinan2_code.Value, 0, true);
                txt_fpfinan2_code.Tag = searchdat.cxcsubt_num;
                txt_fpfinan2_code.Value = searchdat.cxcsubt_num;
                txt_fpfinan2_desc.Text = searchdat.cxcsubt_desc;
                CodFinancieroRecalcular(false);
            }
        }

        /// <summary>
        /// Passing false keeps an amount the user typed unless it is zero or above the invoice
        /// total.
        /// </summary>
        private void txt_fpfinan_valor1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CodFinancieroRecalcular(false);
        }

        /// <summary>
        /// Splits the invoice total between the two financing amounts, and is active only under
        /// credit terms (code 2 or higher) with a first financing code set; otherwise both codes,
        /// their Tags, descriptions and amounts are cleared, even if only the second code had a
        /// value.
        /// </summary>
        private void CodFinancieroRecalcular(bool reset)
        {
            if (Mycls.toint(txt_formapago.Value) >= 2 && Mycls.toint(txt_fpfinan1_code.Value) > 0) {
                // The first amount becomes the full total when it is zero, when a reset is asked
                // for, or when it exceeds the total; e.g. total 100 and first amount 150 gives a
                // first amount of 100.
                if ((Mycls.todec(txt_fpfinan1_valor.Value) == 0) | reset == true | Mycls.todec(txt_fpfinan1_valor.Value) > Mycls.todec(txt_total_factura.Value)) {
                    txt_fpfinan1_valor.Value = Mycls.todec(txt_total_factura.Value);
                }
                // The second amount is always the remainder and never typed freely: total 100 with
                // a first amount of 60 and a second code set gives 40; with no second code or a
                // first amount equal to the total it is 0.
                if (Mycls.todec(txt_fpfinan1_valor.Value) < Mycls.todec(txt_total_factura.Value) &&
                    Mycls.toint(txt_fpfinan2_code.Value) > 0) {
                    txt_fpfinan2_valor.Value = Mycls.todec(txt_total_factura.Value) - Mycls.todec(txt_fpfinan1_valor.Value);
                } else {
                    txt_fpfinan2_valor.Value = 0;
                }
            } else {
                txt_fpfinan1_code.Value = 0;
                txt_fpfinan1_code.Tag = 0;
                txt_fpfinan1_desc.Text = "";
                txt_fpfinan1_valor.Value = 0;
                txt_fpfinan2_code.Value = 0;
                txt_fpfinan2_code.Tag = 0;
                txt_fpfinan2_desc.Text = "";
                txt_fpfinan2_valor.Value = 0;
            }

        }

        private void label_fechainicial_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs only when m_config_datoenvio is 1. The dialog gets the client name, document type,
        /// document and e-mail, and its m_obs is copied back after it closes whatever button was
        /// used, before disposal.
        /// </summary>
        private void cmd_datoscliente_Click(object sender, EventArgs e)
        {
            if (m_config_datoenvio == 1) {
                String clinom = txt_cliente_nombre.Text;
                fact_trans_facturas_data_obs datform = new fact_trans_facturas_data_obs(m_obs, clinom, m_txt_cliente_tdoc, m_txt_cliente_doc, m_txt_correo);
                datform.ShowDialog();
                m_obs = datform.m_obs;
                datform.Dispose();
            }

        }

        private void combo_guia_RowChange(object sender, EventArgs e)
        {
            // Index 0 hides the guide fields and clears their values; any other entry shows them.
            if ((combo_guia.SelectedIndex == 0)) {
                label_guia.Visible = false;
                txt_guia_auth.Visible = false;
                txt_guia_estab.Visible = false;
                txt_guia_ptoemi.Visible = false;
                txt_guia_secuencial.Visible = false;
                txt_guia_auth.Text = "";
                txt_guia_estab.Value = 0;
                txt_guia_ptoemi.Value = 0;
                txt_guia_secuencial.Value = 0;
            } else {
                label_guia.Visible = true;
                txt_guia_auth.Visible = true;
                txt_guia_estab.Visible = true;
                txt_guia_ptoemi.Visible = true;
                txt_guia_secuencial.Visible = true;
                // Authorization, establishment and emission point are prefilled from the defaults
                // only when a default authorization exists; the sequential is never prefilled
                // here.
                if (m_def_guia_auth != "") {
                    txt_guia_auth.Text = m_def_guia_auth;
                    txt_guia_estab.Value = m_def_guia_estab;
                    txt_guia_ptoemi.Value = m_def_guia_ptoemi;
                }

            }


        }

        /// <summary>
        /// F5 with no modifier opens the authorization list filtered by invoice date, document kind
        /// "G" and branch. On OK the authorization, establishment and emission point are copied and
        /// focus moves on; other keys go to KeysProcessEvent.
        /// </summary>
        private void txt_guia_auth_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift)) {
                fact_lista_autorizaciones proglist = new fact_lista_autorizaciones();
                proglist.m_param_fecha = Mycls.todate(txt_fecha.Value);
                proglist.m_param_doc = "G";
                proglist.m_param_suc = Mycls.toint(txt_sucursal.Value);
                if (proglist.ShowDialog() == DialogResult.OK) {
                    txt_guia_auth.Text = proglist.m_return_autorizacion;
                    txt_guia_estab.Value = proglist.m_return_estab;
                    txt_guia_ptoemi.Value = proglist.m_return_ptoemi;
                    // When the returned authorization is exactly the literal compared here, the
                    // sequential is zeroed and locked; otherwise the list's next number is
                    // proposed and left editable.
                    if ((txt_guia_auth.Text != "0000000000")) {
                        txt_guia_secuencial.Value = proglist.m_return_nextnum;
                        txt_guia_secuencial.Enabled = true;
                    } else {
                        txt_guia_secuencial.Value = 0;
                        txt_guia_secuencial.Enabled = false;
                    }
                    SendKeys.Send("{TAB}");
                }
                // The list form is disposed, and the key consumed, whether or not a row was
                // chosen.
                proglist.Dispose();
                e.SuppressKeyPress = true;
                e.Handled = true;
            } else {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// Returns the VAT rate for a line's pagaiva flag, valid on the invoice date. A zero item
        /// (code 0, value 0, empty text) comes back when m_ivas is null, pagaiva is 0 or less,
        /// nothing matches, or an exception occurs.
        /// </summary>
        private mod_fact_iva BuscarIVA(int pagaiva)
        {
            DateTime fechafac = default(DateTime);
            mod_fact_iva _item = new mod_fact_iva { iva_codigo = 0, iva_valor = 0, iva_descripcion = "" };
            try {
                if (m_ivas != null && pagaiva > 0) {
                    fechafac = Mycls.todate(txt_fecha.Value);
                    List<mod_fact_iva> res = new List<mod_fact_iva>();

                    // Buscar según el código del IVA
                    if (pagaiva > 1) {
                        // A pagaiva above 1 is read as a VAT code: rates with that code whose
                        // validity window contains the invoice date. An iva_fhasta of
                        // DateTime.MinValue means no end date.
                        res = m_ivas.FindAll(
                            delegate (mod_fact_iva x) {
                                if ((x.iva_fvalidez <= fechafac)) {
                                    if ((x.iva_fhasta >= fechafac || x.iva_fhasta == DateTime.MinValue)) {
                                        return (x.iva_codigo == pagaiva);
                                    }
                                }
                                return false;
                            }
                        );
                    }

                    // NADA ENCONTRADO VALORES
                    // BUSCAR TARIFA
                    if (pagaiva == 1 || res.Count == 0) {
                        res = m_ivas.FindAll(
                            delegate (mod_fact_iva x) {
                                if ((x.iva_fvalidez <= fechafac)) {
                                    if ((x.iva_fhasta >= fechafac || x.iva_fhasta == DateTime.MinValue)) {
                                        return (x.iva_activo == 1);
                                    }
                                }
                                return false;
                            }
                        );
                    }
                    // With several matches, the first in m_ivas order wins.
                    if ((res.Count > 0)) {
                        _item = res[0];
                    }
                }
            } catch {
            }
            return _item;
        }

        /// <summary>
        /// Loads an electronic invoice from XML into an empty form. Allowed only while the button
        /// and client field are enabled, the detail has no article, and no proforma type or number
        /// is set; otherwise an error is shown.
        /// </summary>
        private async void cmd_cargarxml_Click(object sender, EventArgs e)
        {
            try {
                if (cmd_cargarxml.Enabled == true && txt_cliente.Enabled == true && Detalle_Vacio() &&
                    txt_prof_tipo.Text == "" && Mycls.tolng(txt_prof_numero.Value) == 0) {

                    fact_trans_facturas_loadxml xmlform = new fact_trans_facturas_loadxml();
                    xmlform.m_estab = Mycls.toint(txt_doc_estab.Value);
                    xmlform.m_ptoemi = Mycls.toint(txt_doc_ptoemi.Value);
                    if (xmlform.ShowDialog() == DialogResult.OK) {
                        // Header fields are locked so the imported document's source cannot be
                        // changed; setting txt_prof_tipo to "XML" also makes the precondition fail
                        // on any later click.
                        txt_cliente.Enabled = false;
                        cmd_proforma.Enabled = false;
                        cmd_egresosactas.Enabled = false;
                        cmd_cargarxml.Enabled = false;
                        txt_sucursal.Enabled = false;
                        txt_bodega.Enabled = false;
                        combo_egreso.Enabled = false;
                        txt_vendedor.Enabled = false;
                        txt_autorizacion.Enabled = false;
                        txt_prof_tipo.Text = "XML";

                        // CARGA DATOS DESDE EL XML
                        grp_efact_docfactstd _docimport = xmlform.m_return_docimport;

                        // FECHA FACTURA
                        txt_fecha.Value = _docimport.efact_docfactstd.inffact_fechaemision;
                        // CLIENTE
                        txt_cliente.Value = _docimport.efact_docfactstd.facth_cliente;
                        // Awaited so the client lookup completes before the rest of the header is
                        // filled.
                        await BuscarCliente(); // Busca los datos del cliente

                        // SECUENCIAL DEL COMPROBANTE
                        txt_doc_secuencial.Value = _docimport.efact_docfactstd.inftrib_secuencial;
                        txt_doc_secuencial.Enabled = false;

                        // PAGOS EFECTIVO
                        dt_pagos.Rows.Clear();

                        // PAGOS TIPOS
                        txt_formapago.Value = 2;    // CREDITO
                        BuscarFormaPago();
                        // The detail is summed only further down, so until then the invoice total
                        // is the XML's own, which the payment amounts are checked against.
                        txt_total_factura.Value = _docimport.efact_docfactstd.inffact_imptotal;
                        // Only the first two XML payments are used: the loop breaks on the second.
                        // The recalculation runs only after the first, so a first amount above the
                        // XML total is clamped to it, a first code of 0 clears the financing
                        // fields, and the second payment's amount is kept as the XML gives it.
                        int inum = 0;
                        foreach (var _pago in _docimport.efact_docfactstd_fpag) {
                            inum = inum + 1;
                            if ((inum == 1)) {
                                txt_fpfinan1_code.Tag = _pago.fpago_formapago;
                                txt_fpfinan1_code.Value = _pago.fpago_formapago;
                                txt_fpfinan1_desc.Text = _pago.fpago_fpagodesc;
                                txt_fpfinan1_valor.Value = _pago.fpago_total;
                            }
                            if ((inum == 2)) {
                                txt_fpfinan2_code.Tag = _pago.fpago_formapago;
                                txt_fpfinan2_code.Value = _pago.fpago_formapago;
                                txt_fpfinan2_desc.Text = _pago.fpago_fpagodesc;
                                txt_fpfinan2_valor.Value = _pago.fpago_total;
                                break;
                            }
                            CodFinancieroRecalcular(false);
                        }

                        // LISTADO DE INFO EXTRA
                        String xtra = "";
                        // Joins each info entry as name and description, separated by ", ", then
                        // uppercases and cuts to 70 characters; e.g. ("Tel","123") and
                        // ("Ref","A1") give "TEL 123, REF A1".
                        foreach (var _info in _docimport.efact_docfactstd_info) {
                            xtra = xtra + (xtra != "" ? ", " : "") + _info.info_nombre.Trim() + " " + _info.info_desc.Trim();
                        }
                        txt_contacto.Text = Mycls.stringfix(xtra.ToUpper(), 70);	// MAXIMO 70 caracteres

                        // DETALLE DE LA FACTURA - PRODUCTOS
                        last_lineaid = 0;
                        // Setting the row count to 1 keeps the header row only, dropping any old
                        // detail.
                        grid_detalle.Rows.Count = 1;
                        foreach (var _det in _docimport.efact_docfactstd_det) {
                            Decimal precio = Mycls.round((_det.det_totalsinimp - _det.det_descuento) / _det.det_cantidad, m_config_decprecio);
                            // The tab-separated text fills the first two columns with the
                            // uppercased main code and description; the named columns are then set
                            // on that new last row.
                            grid_detalle.AddItem(_det.det_codigoprincipal.ToUpper() + sam3_core.vbTab + _det.det_descripcion.ToUpper());
                            grid_detalle[grid_detalle.Rows.Count - 1, "tipoprecio"] = 1;
                            grid_detalle[grid_detalle.Rows.Count - 1, "precio"] = _det.det_preciounit;
                            grid_detalle[grid_detalle.Rows.Count - 1, "preciobase"] = _det.det_preciounit;
                            grid_detalle[grid_detalle.Rows.Count - 1, "ubicacion"] = "";
                            grid_detalle[grid_detalle.Rows.Count - 1, "cantidad"] = _det.det_cantidad;
                            grid_detalle[grid_detalle.Rows.Count - 1, "parcial"] = _det.det_totalsinimp;
                            grid_detalle[grid_detalle.Rows.Count - 1, "prcdesc"] = 0;
                            grid_detalle[grid_detalle.Rows.Count - 1, "descuento"] = _det.det_descuento;
                            grid_detalle[grid_detalle.Rows.Count - 1, "manejastock"] = _det.art_manstock;
                            grid_detalle[grid_detalle.Rows.Count - 1, "stock"] = 0;
                            // A line pays VAT (1) when its XML tax rate is above zero; the XML
                            // percentage code and rate are stored alongside.
                            grid_detalle[grid_detalle.Rows.Count - 1, "pagaiva"] = (_det.detimp_tarifa > 0 ? 1 : 0);
                            grid_detalle[grid_detalle.Rows.Count - 1, "ivacod"] = _det.detimp_codigoprc;
                            grid_detalle[grid_detalle.Rows.Count - 1, "ivaprc"] = _det.detimp_tarifa;
                            grid_detalle[grid_detalle.Rows.Count - 1, "series"] = 0;
                            grid_detalle[grid_detalle.Rows.Count - 1, "tiposeries"] = 0;
                            grid_detalle[grid_detalle.Rows.Count - 1, "idventas"] = 0;
                            grid_detalle[grid_detalle.Rows.Count - 1, "proforma"] = 0;
                            grid_detalle[grid_detalle.Rows.Count - 1, "proforma_tip"] = "";
                            grid_detalle[grid_detalle.Rows.Count - 1, "proforma_lin"] = 0;
                            grid_detalle[grid_detalle.Rows.Count - 1, "valido"] = 1;
                            // Line ids restart at 1 for the imported detail and rise by one per
                            // row.
                            grid_detalle[grid_detalle.Rows.Count - 1, "lineaid"] = last_lineaid + 1;
                            last_lineaid = last_lineaid + 1;
                            Detalle_SetStockColor(grid_detalle.Rows.Count - 1);
                        }

                        // The XML and its tax identifiers are kept in form fields, so they stay
                        // available after the import dialog is disposed.
                        _import_xml = _docimport.xml;
                        _import_estab = _docimport.efact_docfactstd.inftrib_establ;
                        _import_ptoemi = _docimport.efact_docfactstd.inftrib_ptoemi;
                        _import_secuencial = _docimport.efact_docfactstd.inftrib_secuencial;
                        _import_claveacceso = _docimport.efact_docfactstd.inftrib_claveacceso;
                        _import_autorizacion = _docimport.efact_docfactstd.inftrib_autorizacion;
                        _import_ambiente = _docimport.efact_docfactstd.inftrib_ambiente;
                        _import_fechaauth = _docimport.efact_docfactstd.inftrib_fechaauth;
                        _import_importetotal = _docimport.efact_docfactstd.inffact_imptotal;

                        // An XML with no detail lines still leaves one empty line to edit;
                        // otherwise the first detail row is selected.
                        if (grid_detalle.Rows.Count == 1) {
                            Detalle_AgregarLinea(0);
                        } else {
                            grid_detalle.Select(1, 0);
                        }
                        Detalle_SumatoriaLinea(0, true);

                    }

                    // The import form is disposed whether it was accepted or cancelled.
                    xmlform.Dispose();
                } else {
                    clscom.msgerror("No puede subir XML en este estado de la factura.", "");
                }
                // Focus returns to the grid on both the loaded and the refused path.
                grid_detalle.Focus();
            } catch (Exception ex) {
                clscom.msgerror_ex(ex, "", "");
            }
        }

        /// <summary>
        /// True when no row below the header has a non-empty article; null cells count as empty. An
        /// exception returns false, which blocks the XML import.
        /// </summary>
        private Boolean Detalle_Vacio()
        {
            try {
                for (int rs = 1; rs <= grid_detalle.Rows.Count - 1; rs++) { 
                    if(grid_detalle[rs, "articulo"] != null && grid_detalle[rs, "articulo"].ToString() != "") {
                        return false;
                    }
                }
                return true;
            } catch {
                return false;
            }

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Components are released only on the explicit disposing path; the base class then
            // finishes disposal in both cases.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
