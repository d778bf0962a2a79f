/*
 * Decides whether the purchase form may be saved by running its fields, the detail grid, the
 * per-line series tables and the selected orders through a fixed chain of checks. On the first
 * failure it shows a message through clscom.msgexcl, usually focuses or selects the offending
 * control or cell, and returns false. It returns true only when every check passes. Besides
 * reading, it trims txt_doc_secuencial.Text and may set the ATS payment field in m_ats_data, so
 * calling it changes form state even when it fails.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Management;
using System.Speech.Synthesis;

using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using C1.Win.C1Input;



using SamServer;

using Newtonsoft.Json;
using Formatting = Newtonsoft.Json.Formatting;


namespace sam3_api
{
	public partial class comp_trans_compras_data : System.Windows.Forms.Form
	{
        private bool VerificarAlGrabar()
        {
            // Both combos read column 1 of the selected row as an integer code. The voucher code
            // decides which of the later document checks apply, and code 0 counts as no voucher.
            int lintcomp = Mycls.toint(combo_comprobante.Columns[1].CellValue(combo_comprobante.SelectedIndex));
            int lintslst = Mycls.toint(combo_sustento.Columns[1].CellValue(combo_sustento.SelectedIndex));
           
            txt_doc_secuencial.Text = txt_doc_secuencial.Text.Trim();

            // The voucher code is read again here, and code 3 is rejected before any other check
            // runs.
            if (Mycls.toint(combo_comprobante.Columns[1].CellValue(combo_comprobante.SelectedIndex)) == 3)
            {
                clscom.msgexcl("Comprobante de Liquidación de compra no permitida en esta opción.", "");
                combo_comprobante.Focus();
                return false;
            }

            if (lintcomp > 0)
            {
                // Unless the code is 19, the authorization text must be exactly 10 or 49
                // characters long. A 37-character value is rejected.
                if (txt_autorizacion.Text.Length != 10 && txt_autorizacion.Text.Length != 49 && lintcomp != 19)
                {
                    clscom.msgexcl("Autorización especificada no es válida", "");
                    txt_autorizacion.Focus();
                    return false;
                }

                if (Mycls.toint(combo_fpfinan1.Columns[1].CellValue(combo_fpfinan1.SelectedIndex)) == 0)
                {
                    clscom.msgexcl("Debe especificar una forma de pago financiera (SRI).", "");
                    combo_fpfinan1.Focus();
                    return false;
                }

                // The sequence, establishment and point numbers must all be present, and a zero in
                // either number counts as missing. Code 19 is exempt, as it is from the numeric
                // test that follows.
                if (txt_doc_secuencial.Text.Trim().Length == 0 || Mycls.toint(txt_doc_estab.Value) == 0 || Mycls.toint(txt_doc_local.Value) == 0)
                {
                    //19 = sin comprobante de venta, no me sirve el documento
                    if (lintcomp != 19)
                    {
                        clscom.msgexcl("Debe especificar un documento válido con el tipo de comprobante.", "");
                        txt_doc_secuencial.Focus();
                        return false;
                    }
                }

                if (Mycls.isnumeric(txt_doc_secuencial.Text) == false && lintcomp != 19)
                {
                    clscom.msgexcl("Debe especificar un documento válido con el tipo de comprobante.", "");
                    txt_doc_secuencial.Focus();
                    return false;
                }
            }
            else if (txt_autorizacion.Text.Length > 0)
            {
                clscom.msgexcl("No puede especificar autorización sin especificar comprobante.", "");
                txt_autorizacion.Focus();
                return false;
            }

            // An empty document type is rejected here, so the identification check further down
            // always sees some type value.
            if (m_proveedor_tdoc == "" || Mycls.tolng(txt_proveedor.Value) == 0 || txt_proveedor_nombre.Text == "")
            {
                clscom.msgexcl("Error, debe seleccionar un proveedor válido.", "");
                txt_proveedor.Focus();
                return false;
            }

            //******* validar frechas BL
            if (Mycls.datediff("D", Mycls.todate(txt_fechabl.Value), Mycls.todate(txt_fecha.Value)) > 15 ||
                Mycls.datediff("D", Mycls.todate(txt_fecha.Value), Mycls.todate(txt_fechabl.Value)) > 60)
            {
                clscom.msgexcl("Fecha BL fuera del rango permitido.", "");
                txt_fechabl.Focus();
                return false;
            }

            if (lintcomp == 5) //N/D
            {
                // A code 5 voucher must name the document it modifies. It needs a voucher type, an
                // authorization of at least 10 characters, and nonzero establishment, point and
                // sequence values.
                if (Mycls.toint(combo_mod_comp.Columns[1].CellValue(combo_mod_comp.SelectedIndex)) == 0 ||
                   txt_mod_auth.Text.Length < 10 ||
                   Mycls.toint(txt_mod_estab.Value) == 0 ||
                   Mycls.toint(txt_mod_loc.Value) == 0 ||
                   Mycls.tolng(txt_mod_sec.Value) == 0)
                {
                    clscom.msgexcl("Debe especificar documento a modificar cuando el comprobante a registrar es N/D.", "");
                    combo_mod_comp.Focus();
                    return false;
                }
            }

            if (txt_ret_doc_auth.Text != "")
            {
                // Only the all-zero authorization may omit the retention sequence. Any other
                // non-empty authorization needs a nonzero sequence number.
                if (txt_ret_doc_auth.Text != "0000000000" && Mycls.tolng(txt_ret_doc_sec.Value) == 0)
                {
                    clscom.msgexcl("Debe especificar # de retención cuando es documento físico.", "");
                    txt_ret_doc_sec.Focus();
                    return false;
                }

                // A retention with no voucher is allowed only when the support code is 10. The
                // payment-form check below is repeated for retentions so it also applies when no
                // voucher was chosen.
                if (lintcomp == 0 && lintslst != 10) //10 = pago de dividendos a no residentes o pago a exterior (se entiende como factura de compra, F).
                {
                    clscom.msgexcl("Debe especificar el comprobante cuando se registra retención.", "");
                    combo_comprobante.Focus();
                    return false;
                }

                if (Mycls.toint(combo_fpfinan1.Columns[1].CellValue(combo_fpfinan1.SelectedIndex)) == 0)
                {
                    clscom.msgexcl("Debe especificar una forma de pago financiera (SRI).", "");
                    combo_fpfinan1.Focus();
                    return false;
                }
            }

            // This stores a default in m_ats_data before the field is tested. The value is written
            // even if a later check fails.
            if (m_ats_data.comph_ats_pagolocext == 0)
            {
                m_ats_data.comph_ats_pagolocext = 1;
            }
            if (m_ats_data.comph_ats_pagolocext == 2)
            {
                // For value 2 the required country field depends on tiporegi: 1 needs the
                // general-regime country and 2 needs the fiscal-haven country. Any other tiporegi
                // passes without either.
                if (m_ats_data.comph_ats_tiporegi == 1 && m_ats_data.comph_ats_paisefecreggen == 0)
                {
                    clscom.msgexcl("Datos adicionales de pago (ATS) no estan completos.", "");
                    return false;
                }
                if (m_ats_data.comph_ats_tiporegi == 2 && m_ats_data.comph_ats_paisefecparfis == 0)
                {
                    clscom.msgexcl("Datos adicionales de pago (ATS) no estan completos.", "");
                    return false;
                }
            }
            if (lintslst == 10) //10 = pago de dividendos a no residentes o pago a exterior (se entiende como factura de compra, F).
            {
                if (lintcomp == 0) //sin comprobante
                {
                    clscom.msgexcl("Debe especificar el comprobante cuando es pago de dividendo (ATS).", "");
                    combo_comprobante.Focus();
                    return false;
                }

                else if (!Mycls.isdatevalid(m_ats_data.comph_ats_divfechpag) || m_ats_data.comph_ats_divaniouti == 0)
                {
                    clscom.msgexcl("Debe especificar los datos de dividendos (ATS).", "");
                    return false;
                }

            }

            if (Mycls.todec(txt_saldo.Value) < 0 || Mycls.todec(txt_total_factura.Value) < 0)
            {
                clscom.msgexcl("Error en el valor de la compra.", "");
                return false;
            }

            //Validar identificación
            bool lblnok = false;
            if (m_proveedor_tdoc == "P")
            {
                lblnok = clscom.Valida_Pasaporte(m_proveedor_doc);
            }
            if (m_proveedor_tdoc == "C")
            {
                lblnok = clscom.Valida_Cedula(m_proveedor_doc);
            }
            if (m_proveedor_tdoc == "R")
            {
                lblnok = clscom.Valida_RUC_Final(m_proveedor_doc);
            }
            if (lblnok == false)
            {
                clscom.msgexcl("Error en el documento del proveedor.", "");
                txt_proveedor.Focus();
                return false;
            }

            // The loop starts at row 1 and skips row 0, so grid line numbers in the messages match
            // the row indexes.
            for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
            {
                string lstrtipromart = Convert.ToString(grid_detalle[i, "tipoart"]);
                if (lstrtipromart == "")
                {
                    clscom.msgexcl("Debe indicar el tipo de producto en la línea #" + i.ToString(), "");
                    grid_detalle.Focus();
                    grid_detalle.Select(i, grid_detalle.Cols["tipoart"].Index);
                    return false;
                }
                // This flag is set elsewhere for a line whose type and product are both
                // unresolved. Such a line is rejected even though tipoart is filled.
                if (Mycls.toint(grid_detalle[i, "imp_temp"]) == 1) //flag, significa que expeci id=0 para las dos lineas
                {
                    clscom.msgexcl("Debe indicar el tipo y producto/cuenta en la línea #" + i.ToString(), "");
                    grid_detalle.Focus();
                    grid_detalle.Select(i, grid_detalle.Cols["articulo"].Index);
                    return false;
                }

                if (lstrtipromart == "M" && Convert.ToString(grid_detalle[i, "articulo"]) != "")
                {
                    //verificar series/lotes
                    if (Convert.ToString(grid_detalle[i, "orden_tipo"]) != "ING" && Mycls.toint(grid_detalle[i, "series"]) == 1)
                    {
                        decimal ldecsub = 0;
                        // The series table is stored in m_series keyed by the line's lineaid. If
                        // there is none, the sum stays 0, so the line quantity must also be 0 to
                        // pass.
                        DataTable dtstxt = (DataTable)m_series[Mycls.toint(grid_detalle[i, "lineaid"])];
                        if (dtstxt != null)
                        {
                            foreach (DataRow drow in dtstxt.Rows)
                            {
                                // Example: a line of quantity 5 whose series rows hold 2 and 2
                                // sums to 4, which does not match, so the line is rejected. The
                                // table is disposed once it has been summed.
                                ldecsub += Mycls.todec(drow["cantidad"]);
                            }
                            dtstxt.Dispose();
                        }
                        if (Mycls.todec(grid_detalle[i, "cantidad"]) != ldecsub)
                        {
                            clscom.msgexcl("El conteo de las series/lotes del producto " + Convert.ToString(grid_detalle[i, "descripcion"]) + " no coincide con la cantidad indicada.", "");
                            grid_detalle.Focus();
                            grid_detalle.Select(i, grid_detalle.Cols["cantidad"].Index);
                            return false;
                        }
                    }
                }
                if (lstrtipromart == "S" && Convert.ToString(grid_detalle[i, "articulo"]) != "")
                {
                    // The first character of the account code is read as a digit. Any code
                    // starting with 4 or higher, such as "51...", needs both sucursal and anexo,
                    // but only when m_config_compgastforcesuc is 1.
                    if (Mycls.toint(Convert.ToString(grid_detalle[i, "articulo"]).Substring(0, 1)) >= 4)
                    {
                        if (Mycls.toint(grid_detalle[i, "sucursal"]) == 0 || Mycls.toint(grid_detalle[i, "anexo"]) == 0)
                        {
                            if (m_config_compgastforcesuc == 1)
                            {
                                clscom.msgexcl("La cuenta " + Convert.ToString(grid_detalle[i, "articulo"]) + " es de resultado, y estas deben especificar sucursal y anexos (centro).", "");
                                grid_detalle.Focus();
                                grid_detalle.Select(i, grid_detalle.Cols["sucursal"].Index);
                                return false;
                            }
                        }
                    }
                }
            }

            //Todo debe de ser del mismo tipo (orden o ingreso)
            bool lblnfail = false;
            string lstrprior = "";
            // Each entry is compared with the one before it. For types ORD, ORD, ING the third
            // entry differs, so the loop stops. An empty list or one with a single entry passes.
            foreach (mem_comp_compxord mx in m_ordenes)
            {

                if (lstrprior != "" && lstrprior != mx.tipo)
                {
                    lblnfail = true;
                    break;
                }
                lstrprior = mx.tipo;
            }
            if (lblnfail)
            {
                clscom.msgexcl("No puede seleccionar órdenes e ingresos combinados, debe seleccionar un solo tipo.", "");
                return false;
            }

            return true;
        }
    }
}
