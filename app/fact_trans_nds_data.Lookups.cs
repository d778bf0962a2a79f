/*
 * Looks up and validates the branch, cash account, group and invoice fields of the form, and picks
 * the VAT rate for the invoice date. The caja and grupo boxes keep their last accepted value in
 * Tag: their Validating handlers search only when the current value differs from Tag, and a failed
 * search restores the Tag value. F5 with no modifier keys opens a picker list, fills the related
 * boxes, and moves focus on with a simulated Tab. Choosing an invoice or changing its date
 * re-selects the primary VAT code and percentage through BuscarIVA(1), then recalculates the
 * detail through Detalle_SumatoriaLinea(0, true).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1Input;
using SamServer;

namespace sam3_api
{
    public partial class fact_trans_nds_data : Form
    {
        #region BUSQUEDAS

        /// <summary>
        /// Checks the branch number against m_sucursales and returns true only when it is found. On
        /// a match it stores the number in Tag and fills the description, cash account,
        /// authorization and document fields. On every other path (value of 0 or less, null list,
        /// no match, exception) it writes the previous number from Tag back into the box and
        /// returns false.
        /// </summary>
        private bool BuscarSucursal()
        {
            Boolean ok = false;
            try
            {
                // Branch numbers of 0 or less are not searched and show no message; they only
                // revert to the Tag value.
                if (Mycls.toint(txt_sucursal.Value) > 0)
                {
                    if (m_sucursales != null)
                    {
                        mod_mant_sucursales_mini item = clscom.Search_SucursalCLS(this.m_sucursales, txt_sucursal.Value, true);
                        if (item.encontrado == 1)
                        {
                            txt_sucursal.Tag = Mycls.toint(txt_sucursal.Value);
                            txt_sucursal_desc.Text = item.suc_descripcion;
                            //--- CAJA
                            if (item.suc_cta_caja.Trim() != "")
                            {
                                // The cash account is replaced only when the branch defines one,
                                // otherwise the account already chosen stays. Tag gets the same
                                // text so that txt_caja_Validating sees no change and does not
                                // search again.
                                txt_caja.Text = item.suc_cta_caja.Trim();
                                txt_caja.Tag = item.suc_cta_caja.Trim();
                                txt_caja_desc.Text = item.suc_caja_desc; // NO ES NECESARIO
                            }
                            txt_autorizacion.Text = item.cxu_auth;
                            txt_doc_tipo.Text = item.cxu_doc;
                            txt_doc_estab.Value = item.cxu_estab;
                            txt_doc_ptoemi.Value = item.cxu_local;
                            // -------------------------- SI NO TIENE AUTORIZACION
                            if (txt_autorizacion.Text == "0000000000")
                            {
                                // The sequential is reset only for this exact authorization text;
                                // any other authorization leaves the sequential as it was.
                                txt_doc_secuencial.Value = 0;
                            }
                            ok = true;
                        }
                        else
                        {
                            clscom.msgerror("Sucursal no válida", "");
                            txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                        }
                    }
                    else
                    {
                        clscom.msgerror("No existen sucursales permitidas.", "");
                        txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                    }
                }
                else
                {
                    txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
                txt_sucursal.Value = Mycls.toint(txt_sucursal.Tag);
            }
            return ok;

        }

        #region CAJAS

        /// <summary>
        /// F5 lists only the cash accounts of the branch now in txt_sucursal. A picked account is
        /// written to both Text and Tag so that the later Validating event finds no change. Any
        /// other key goes to KeysProcessEventSoloEnter.
        /// </summary>
        private void txt_caja_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.Handled = true;
                mod_caja_cuentas_mini item = clscom.Lista_CajasCLS(m_cajas, Mycls.toint(txt_sucursal.Value));
                if (item.encontrado == 1)
                {
                    txt_caja.Text = item.caja_cuenta;
                    txt_caja.Tag = item.caja_cuenta;
                    txt_caja_desc.Text = item.caja_descripcion;
                    // Sends a Tab keystroke so focus leaves the box as if the user had pressed
                    // Tab.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_caja_Validating(object sender, CancelEventArgs e)
        {
            // Tag must already hold a value here, because ToString is called on it; the search
            // runs only when the text differs from the last accepted account.
            if (txt_caja.Tag.ToString() != txt_caja.Text)
            {
                BuscarCaja();
            }
        }

        /// <summary>
        /// Validates the typed account against m_cajas for the current branch. A failed search puts
        /// back the previous account, except when m_cajas is null, where the box is cleared.
        /// Returns true only when the account is found.
        /// </summary>
        private bool BuscarCaja()
        {
            Boolean ok = false;
            try
            {
                // Empty text is not searched; it reverts to the last accepted account.
                if (txt_caja.Text != "")
                {
                    if (m_cajas != null)
                    {
                        mod_caja_cuentas_mini item = clscom.Search_CajasCLS(m_cajas, txt_caja.Text, false, Mycls.toint(txt_sucursal.Value));
                        if (item.encontrado == 1)
                        {
                            txt_caja_desc.Text = item.caja_descripcion;
                            ok = true;
                        }
                        else
                        {
                            clscom.msgerror("Caja no válida.", "");
                            txt_caja.Text = txt_caja.Tag.ToString();
                        }
                    }
                    else
                    {
                        clscom.msgerror("No existen cajas permitidas.", "");
                        txt_caja.Text = "";
                    }
                }
                else
                {
                    txt_caja.Text = txt_caja.Tag.ToString();
                }
            }
            catch (Exception ex)
            {
                txt_caja.Text = txt_caja.Tag.ToString();
                clscom.msgerror_ex(ex, "", "");
            }
            // Whatever text the box ends with becomes the new Tag. For example, an invalid entry
            // reverts to the old account, so Tag stays the same, while the null-list case leaves
            // both Text and Tag empty.
            txt_caja.Tag = txt_caja.Text;
            return ok;
        }
        #endregion

        #region GRUPOS

        private void txt_grupo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                // SuppressKeyPress keeps F5 from reaching the numeric box. Unlike the cash list,
                // the group list from dt_grupos is not filtered by branch.
                e.SuppressKeyPress = true;
                e.Handled = true;
                mod_fact_grupos_mini item = clscom.Lista_GruposDT(dt_grupos);
                if (item.encontrado == 1)
                {
                    txt_grupo.Tag = item.grupo_numero;
                    txt_grupo.Value = item.grupo_numero;
                    txt_grupo_desc.Text = item.grupo_descripcion;
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        private void txt_grupo_Validating(object sender, CancelEventArgs e)
        {
            // Compares as integers, so an empty or unparsable value counts the same as whatever
            // toint returns for it.
            if (Mycls.toint(txt_grupo.Tag) != Mycls.toint(txt_grupo.Value))
            {
                BuscarGrupo();
            }
        }

        /// <summary>
        /// Unlike the branch and cash searches, a group that is not found shows no message; it only
        /// reverts to the Tag value. Tag changes only on a match.
        /// </summary>
        private void BuscarGrupo()
        {
            try
            {
                mod_fact_grupos_mini item = clscom.Search_GruposDT(dt_grupos, txt_grupo.Value, true);
                if (item.encontrado == 1)
                {
                    txt_grupo.Tag = item.grupo_numero;
                    txt_grupo.Value = item.grupo_numero;
                    txt_grupo_desc.Text = item.grupo_descripcion;
                }
                else
                {
                    txt_grupo.Value = Mycls.toint(txt_grupo.Tag);
                }
            }
            catch (Exception ex)
            {
                txt_grupo.Value = Mycls.toint(txt_grupo.Tag);
                clscom.msgerror_ex(ex, "", "");
            }
        }
        #endregion
        #endregion

        #region FACTURA
        private void factura_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && e.Alt == false && e.Control == false && e.Shift == false)
            {
                e.SuppressKeyPress = true;
                e.Handled = true;
                // The invoice list is filtered by the client in txt_cliente.
                fact_trans_nds_listfact frm = new fact_trans_nds_listfact();
                frm.m_param_cliente = Mycls.tolng(txt_cliente.Value);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    txt_fact_estab.Value = frm.m_return_estab;
                    txt_fact_ptoemi.Value = frm.m_return_ptoemi;
                    txt_fact_secuencial.Value = frm.m_return_secuencial;
                    txt_fact_fecha.Value = frm.m_return_fecha;
                    //-----
                    txt_fact_estab.Enabled = false;
                    // The four invoice fields are locked once an invoice is picked, so they can
                    // only be set together from the list.
                    txt_fact_ptoemi.Enabled = false;
                    txt_fact_secuencial.Enabled = false;
                    txt_fact_fecha.Enabled = false;
                    // Setting Tag to the returned date keeps txt_fact_fecha_Validated from
                    // repeating the VAT lookup and recalculation for the same date.
                    txt_fact_fecha.Tag = frm.m_return_fecha;
                    //---------------------------------------- BUSQUEDA DE IVA
                    mod_fact_iva iva = BuscarIVA(1);
                    // BuscarIVA(1) returns the active rate valid on the invoice date. If nothing
                    // matches, code and percentage both become 0.
                    m_iva_primario_cod = iva.iva_codigo;
                    m_iva_primario_prc = iva.iva_valor;
                    //----------------------------------------
                    Detalle_SumatoriaLinea(0, true);
                    grid_detalle.Focus();
                }
                // The dialog is disposed whether or not the user confirmed it.
                frm.Dispose();
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }

        /// <summary>
        /// Returns the item with code 0, value 0 and empty description when m_ivas is null, pagaiva
        /// is 0 or less, nothing matches, or any exception occurs, since the catch swallows it.
        /// Otherwise it returns the first matching rate in list order.
        /// </summary>
        private mod_fact_iva BuscarIVA(Int32 pagaiva)
        {
            DateTime fecha;
            mod_fact_iva item = new mod_fact_iva { iva_codigo = 0, iva_valor = 0, iva_descripcion = "" };
            try
            {
                if (m_ivas != null)
                {
                    if (pagaiva > 0)
                    {
                        // The invoice date is used first, and txt_fecha is the fallback when that
                        // date is not valid.
                        fecha = Mycls.todate(txt_fact_fecha.Value);
                        if (Mycls.isdatevalid(fecha) == false)
                        {
                            fecha = Mycls.todate(txt_fecha.Value);
                        }
                        //------------------ BUSCAR EL IVA CON LA FECHA Y CODIGO
                        List<mod_fact_iva> lst = new List<mod_fact_iva>();
                        if (pagaiva > 1)
                        {
                            // A pagaiva above 1 is treated as a specific VAT code. A row matches
                            // when iva_fvalidez <= fecha and fecha <= iva_fhasta, and an
                            // iva_fhasta of DateTime.MinValue means the row has no end date.
                            lst = m_ivas.FindAll(delegate (mod_fact_iva x)
                            {
                                return (x.iva_fvalidez <= fecha && (fecha <= x.iva_fhasta || x.iva_fhasta == DateTime.MinValue) && x.iva_codigo == pagaiva);
                            });
                        }

                        // -------------- SI LA FECHA NO TIENE UN IVA VALIDO ENTONCES BUSCO EL ACTUAL (SIEMPRE DEBE DEVOLVER UN IVA ACTIVO) --------------------
                        if (pagaiva == 1 || lst.Count == 0)
                        {
                            // Runs for pagaiva 1, or when the requested code has no row valid on
                            // the date. For example, pagaiva 3 with no matching row falls back to
                            // any active rate valid on that date.
                            lst = m_ivas.FindAll(delegate (mod_fact_iva x)
                            {
                                return (x.iva_fvalidez <= fecha && (fecha <= x.iva_fhasta || x.iva_fhasta == DateTime.MinValue) && x.iva_activo == 1);
                            });
                        }
                        //---------------------------------------
                        if (lst.Count > 0)
                        {
                            // When several rates qualify, the first one in m_ivas order wins.
                            item = lst[0];
                        }
                    }
                }
            }
            catch
            {
            }
            return item;
        }
        #endregion

        private void txt_fact_secuencial_ValueChanged(object sender, EventArgs e)
        {
        }

        private void txt_fact_fecha_Validated(object sender, EventArgs e)
        {
            //----------------------------------------------
            if (Mycls.todate(txt_fact_fecha.Value) != Mycls.todate(txt_fact_fecha.Tag))
            {
                mod_fact_iva iva = BuscarIVA(1);
                m_iva_primario_cod = iva.iva_codigo;
                m_iva_primario_prc = iva.iva_valor;
                //------------------------------------------- RECALCULAR
                Detalle_SumatoriaLinea(0, true);
            }

            // Tag is refreshed even when nothing changed, so the next comparison uses the date now
            // shown.
            txt_fact_fecha.Tag = Mycls.todate(txt_fact_fecha.Value); // PARA VALIDAR LA CAPTURA DE CAMBIO DE FECHA
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, before the base
            // Form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
