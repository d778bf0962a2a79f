/*
 * Rebuilds the debit lines of the form's detail grid from a payment selection. Three handlers
 * (client advances, employee payroll payments, employee advances) share one flow. Each opens a
 * modal picker seeded with m_pagos and last_lineaid. If the picker reports an edit, the handler
 * marks its own origin's grid lines invalid and rebuilds m_pagos from the picker rows flagged
 * valid. It then reuses or appends one detail line per lineaid and deletes every row whose valido
 * is 0. Finally it copies back the picker's last_lineaid, sets txt_valor to the summed amounts,
 * keeps at least one data row and calls Detalle_Sumatoria. The supplier-advance handler instead
 * writes a single line into row 1 and drops all non-ANT rows.
 */
using System;

namespace sam3_api
{
    public partial class ban_trans_egresos_data : System.Windows.Forms.Form
    {

        /// <summary>
        /// Runs only with a client in txt_proveedor greater than 0; exactly 0 shows an error, and a
        /// negative value matches neither branch and does nothing.
        /// </summary>
        private void EjecutarCruceAntClientes()
        {
            if (Mycls.tolng(txt_proveedor.Value) > 0)
            {
                // m_browsing stays true for the whole time the picker is open and is reset at the
                // end, after the picker is disposed.
                m_browsing = true;
                var _with38 = new ban_trans_egresos_data_antclientes();
                _with38.m_proveedor = Mycls.tolng(txt_proveedor.Value);
                // The picker receives the current enabled state of txt_proveedor and hands back
                // its own value in m_proveedor_enabled, which is applied after the grid rebuild.
                _with38.m_proveedor_enabled = txt_proveedor.Enabled;
                _with38.m_last_lineaid = last_lineaid;
                // Seeds the picker with the payments already on this transaction, so reopening it
                // shows the earlier selection.
                _with38.CargarData(m_pagos);

                _with38.ShowDialog();
                // If the picker was closed without edits, the grid, m_pagos and the totals are
                // left as they were; only the dispose and the m_browsing reset run.
                if (_with38.m_edited)
                {
                    // Once a selection is applied, the payment type can no longer be changed.
                    combo_tipopago.Enabled = false;
                    // Detail rows are read from index 1; index 0 is never treated as data, which
                    // is why Rows.Count == 1 later means the grid has no data lines.
                    for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                    {
                        if (grid_detalle[i, "origen"].ToString() == "ANC")
                        {
                            // Every existing ANC line is first zeroed and marked invalid. Only
                            // lines matched again by lineaid below are revalidated, and the rest
                            // are deleted by the removal loop.
                            grid_detalle[i, "debito"] = System.Convert.ToInt32(0);
                            grid_detalle[i, "valido"] = System.Convert.ToInt32(0);
                        }
                    }
                    // m_pagos is rebuilt from scratch from the picker rows, so payments the user
                    // unticked disappear from it.
                    m_pagos.Clear();
                    decimal im = 0;
                    txt_totaldebitos.Value = System.Convert.ToInt32(0);
                    for (int i = 1; i <= _with38.grid_pagos.Rows.Count - 1; i++)
                    {
                        if (Mycls.toint(_with38.grid_pagos[i, "valido"]) == 1)
                        {
                            // This lock is temporary; after the loop txt_proveedor.Enabled is set
                            // from the picker's m_proveedor_enabled.
                            txt_proveedor.Enabled = false;
                            var _with39 = new SamServer.mem_ban_transpagos();
                            _with39.doc_tipo = _with38.grid_pagos[i, "tipo"].ToString();
                            _with39.doc_suc = Mycls.toint(_with38.grid_pagos[i, "suc"]);
                            _with39.doc_num = Mycls.tolng(_with38.grid_pagos[i, "numerosam"]);
                            _with39.doc_linea = Mycls.toint(_with38.grid_pagos[i, "linea"]);
                            _with39.doc_fecha = Mycls.todate(_with38.grid_pagos[i, "fechadoc"]);
                            _with39.doc_ref = _with38.grid_pagos[i, "referencia"].ToString();
                            _with39.doc_valor = Mycls.todec(_with38.grid_pagos[i, "valordoc"]);
                            _with39.doc_saldo = Mycls.todec(_with38.grid_pagos[i, "saldo"]);
                            _with39.abono = Mycls.todec(_with38.grid_pagos[i, "apagar"]);
                            _with39.lineaid = Mycls.toint(_with38.grid_pagos[i, "lineaid"]);
                            m_pagos.Add(_with39);
                            // im sums the amounts to pay of the valid rows; for example, two rows
                            // with 100 and 50 give txt_valor = 150.
                            im += Mycls.todec(_with38.grid_pagos[i, "apagar"]);
                            int id = 0;

                            // Looks for an ANC line with the same lineaid. id stays 0 when none is
                            // found, because row 0 is never searched.
                            for (int x = 1; x <= grid_detalle.Rows.Count - 1; x++)
                            {
                                if (grid_detalle[x, "origen"].ToString() == "ANC")
                                {
                                    if (Mycls.toint(grid_detalle[x, "lineaid"]) == Mycls.toint(_with38.grid_pagos[i, "lineaid"]))
                                    {
                                        id = x;
                                        break;
                                    }
                                }
                            }
                            if (id == 0)
                            {
                                var _with40 = grid_detalle;
                                string x1 = "";
                                string x2 = "";
                                // The branch of the paid document picks the advance account; if
                                // the branch is not in dt_sucursales, the new line gets an empty
                                // account and description.
                                System.Data.DataRow[] _rows = dt_sucursales.Select("suc_numero=" + _with39.doc_suc.ToString());
                                if (_rows.Length != 0)
                                {
                                    x1 = _rows[0]["suc_cta_anticipo"].ToString();
                                    x2 = _rows[0]["suc_cta_anticipo_desc"].ToString();
                                }
                                // The tab separates the account from its description in the new
                                // row's leading cells; the appended row is the last one, hence
                                // Rows.Count - 1.
                                _with40.AddItem(x1 + sam3_core.vbTab + x2);
                                id = grid_detalle.Rows.Count - 1;
                                grid_detalle[id, "origen"] = "ANC";
                            }

                            // The line is posted against the selected client, with suc 0 and the
                            // amount as a debit only.
                            grid_detalle[id, "anexo"] = Mycls.tolng(txt_proveedor.Value);
                            grid_detalle[id, "suc"] = System.Convert.ToInt32(0);
                            grid_detalle[id, "debito"] = Mycls.todec(_with38.grid_pagos[i, "apagar"]);
                            grid_detalle[id, "credito"] = System.Convert.ToInt32(0);
                            grid_detalle[id, "observacion"] = txt_concepto.Text;
                            grid_detalle[id, "lineaid"] = Mycls.toint(_with38.grid_pagos[i, "lineaid"]);
                            // Setting valido to 1 is what keeps this line out of the removal loop
                            // below.
                            grid_detalle[id, "valido"] = System.Convert.ToInt32(1);
                        }
                    }
                    // x advances only when a row is kept, because RemoveItem shifts the following
                    // rows up. Example: if row 1 has valido 0 and row 2 has valido 1, row 1 is
                    // removed, the old row 2 becomes row 1, and it is checked next without
                    // skipping.
                    for (int x = 1; x <= grid_detalle.Rows.Count - 1; )
                    {
                        if (Mycls.toint(grid_detalle[x, "valido"]) == 0)
                        {
                            grid_detalle.RemoveItem(x);
                        }
                        else
                        {
                            x += 1;
                        }
                    }
                    txt_proveedor.Enabled = _with38.m_proveedor_enabled;
                    last_lineaid = _with38.m_last_lineaid;
                    txt_valor.Value = System.Convert.ToDecimal(im);
                    // If every line was removed, an empty line is added so the grid always has at
                    // least one data row.
                    if (grid_detalle.Rows.Count == 1)
                    {
                        Detalle_AgregarLinea(0);
                    }
                    Detalle_Sumatoria();
                }
                // The picker is disposed whether or not it reported an edit.
                _with38.Dispose();
                m_browsing = false;
            }
            else if (Mycls.tolng(txt_proveedor.Value) == 0)
            {
                clscom.msgerror("Debe seleccionar cliente", "");
            }
        }

        /// <summary>
        /// Requires the payroll-payable account m_cta_rol_sueldoxpag; if it is empty, an error is
        /// shown and no picker opens.
        /// </summary>
        private void EjecutarPagoEmpleados()
        {
            if (m_cta_rol_sueldoxpag != "")
            {
                m_browsing = true;
                var _with38 = new ban_trans_egresos_data_pagemp();
                _with38.m_last_lineaid = last_lineaid;
                _with38.CargarData(m_pagos);

                _with38.ShowDialog();
                if (_with38.m_edited)
                {
                    // Same rebuild as the client-advance flow, but for lines tagged ROL; lines of
                    // other origins keep their valido value.
                    combo_tipopago.Enabled = false;
                    for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                    {
                        if (grid_detalle[i, "origen"].ToString() == "ROL")
                        {
                            grid_detalle[i, "debito"] = System.Convert.ToInt32(0);
                            grid_detalle[i, "valido"] = System.Convert.ToInt32(0);
                        }
                    }
                    m_pagos.Clear();
                    decimal im = 0;
                    txt_totaldebitos.Value = System.Convert.ToInt32(0);
                    for (int i = 1; i <= _with38.grid_pagos.Rows.Count - 1; i++)
                    {
                        if (Mycls.toint(_with38.grid_pagos[i, "valido"]) == 1)
                        {
                            var _with39 = new SamServer.mem_ban_transpagos();
                            _with39.doc_tipo = _with38.grid_pagos[i, "tipo"].ToString();
                            _with39.doc_suc = Mycls.toint(_with38.grid_pagos[i, "suc"]);
                            _with39.doc_num = Mycls.tolng(_with38.grid_pagos[i, "numerosam"]);
                            // doc_linea is fixed at 0 here, and the employee number is taken from
                            // the picker row.
                            _with39.doc_linea = 0;
                            _with39.empleado = Mycls.tolng(_with38.grid_pagos[i, "empleado"]);
                            _with39.doc_fecha = Mycls.todate(_with38.grid_pagos[i, "fechadoc"]);
                            _with39.doc_ref = _with38.grid_pagos[i, "referencia"].ToString();
                            _with39.doc_valor = Mycls.todec(_with38.grid_pagos[i, "valordoc"]);
                            _with39.doc_saldo = Mycls.todec(_with38.grid_pagos[i, "saldo"]);
                            _with39.abono = Mycls.todec(_with38.grid_pagos[i, "apagar"]);
                            _with39.lineaid = Mycls.toint(_with38.grid_pagos[i, "lineaid"]);
                            m_pagos.Add(_with39);
                            im += Mycls.todec(_with38.grid_pagos[i, "apagar"]);
                            int id = 0;

                            for (int x = 1; x <= grid_detalle.Rows.Count - 1; x++)
                            {
                                if (grid_detalle[x, "origen"].ToString() == "ROL")
                                {
                                    if (Mycls.toint(grid_detalle[x, "lineaid"]) == Mycls.toint(_with38.grid_pagos[i, "lineaid"]))
                                    {
                                        id = x;
                                        break;
                                    }
                                }
                            }

                            if (id == 0)
                            {
                                var _with40 = grid_detalle;
                                // Every new ROL line uses the single configured payroll account,
                                // whatever the branch of the document.
                                _with40.AddItem(m_cta_rol_sueldoxpag + sam3_core.vbTab + m_cta_rol_sueldoxpag_desc);
                                id = grid_detalle.Rows.Count - 1;
                                grid_detalle[id, "origen"] = "ROL";
                            }
                            // The line is posted against the employee, not against txt_proveedor.
                            grid_detalle[id, "anexo"] = _with39.empleado;
                            grid_detalle[id, "suc"] = System.Convert.ToInt32(0);
                            grid_detalle[id, "debito"] = Mycls.todec(_with38.grid_pagos[i, "apagar"]);
                            grid_detalle[id, "credito"] = System.Convert.ToInt32(0);
                            // The concept text passes through Mycls.stringfix with 90, whereas the
                            // client-advance flow copies it unchanged.
                            grid_detalle[id, "observacion"] = Mycls.stringfix(txt_concepto.Text, 90);
                            grid_detalle[id, "lineaid"] = Mycls.toint(_with38.grid_pagos[i, "lineaid"]);
                            grid_detalle[id, "valido"] = System.Convert.ToInt32(1);
                        }
                    }
                    for (int x = 1; x <= grid_detalle.Rows.Count - 1; )
                    {
                        if (Mycls.toint(grid_detalle[x, "valido"]) == 0)
                        {
                            grid_detalle.RemoveItem(x);
                        }
                        else
                        {
                            x += 1;
                        }
                    }
                    // Unlike the client-advance flow, txt_proveedor's enabled state is not changed
                    // here.
                    last_lineaid = _with38.m_last_lineaid;
                    txt_valor.Value = System.Convert.ToDecimal(im);
                    if (grid_detalle.Rows.Count == 1)
                    {
                        Detalle_AgregarLinea(0);
                    }
                    Detalle_Sumatoria();
                }
                _with38.Dispose();
                m_browsing = false;
            }
            else if (m_cta_rol_sueldoxpag == "")
            {
                clscom.msgerror("Cuenta de sueldos por pagar no ha sido configurada", "");
            }
        }

        /// <summary>
        /// Has no precondition; the picker gets the branch table dt_sucursales through its
        /// constructor.
        /// </summary>
        private void EjecutarAntEmpleados()
        {
            m_browsing = true;
            var _with38 = new ban_trans_egresos_data_antemp(dt_sucursales);
            _with38.m_last_lineaid = last_lineaid;
            _with38.CargarData(m_pagos);

            _with38.ShowDialog();
            if (_with38.m_edited)
            {
                combo_tipopago.Enabled = false;
                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    if (grid_detalle[i, "origen"].ToString() == "EMP")
                    {
                        grid_detalle[i, "debito"] = System.Convert.ToInt32(0);
                        grid_detalle[i, "valido"] = System.Convert.ToInt32(0);
                    }
                }
                m_pagos.Clear();
                decimal im = 0;
                txt_totaldebitos.Value = System.Convert.ToInt32(0);
                for (int i = 1; i <= _with38.grid_pagos.Rows.Count - 1; i++)
                {
                    if (Mycls.toint(_with38.grid_pagos[i, "valido"]) == 1)
                    {
                        var _with39 = new SamServer.mem_ban_transpagos();
                        _with39.empleado = Mycls.tolng(_with38.grid_pagos[i, "empleado"]);
                        _with39.doc_linea = 0;
                        _with39.doc_ref = _with38.grid_pagos[i, "referencia"].ToString();
                        _with39.doc_tipo = _with38.grid_pagos[i, "tipo"].ToString();
                        _with39.doc_suc = Mycls.toint(_with38.grid_pagos[i, "suc"]);
                        // Advances have no source document, so doc_valor and doc_saldo are 0 and
                        // no document number or date is set; the picker's observation is carried
                        // instead.
                        _with39.doc_valor = System.Convert.ToDecimal(0);
                        _with39.doc_saldo = System.Convert.ToDecimal(0);
                        _with39.abono = Mycls.todec(_with38.grid_pagos[i, "apagar"]);
                        _with39.observacion = _with38.grid_pagos[i, "observacion"].ToString();
                        _with39.lineaid = Mycls.toint(_with38.grid_pagos[i, "lineaid"]);
                        m_pagos.Add(_with39);
                        im += Mycls.todec(_with38.grid_pagos[i, "apagar"]);
                        int id = 0;

                        for (int x = 1; x <= grid_detalle.Rows.Count - 1; x++)
                        {
                            if (grid_detalle[x, "origen"].ToString() == "EMP")
                            {
                                if (Mycls.toint(grid_detalle[x, "lineaid"]) == Mycls.toint(_with38.grid_pagos[i, "lineaid"]))
                                {
                                    id = x;
                                    break;
                                }
                            }
                        }

                        // The branch account is looked up before deciding between reuse and
                        // append. A reused EMP line therefore also gets its cuenta and descripcion
                        // refreshed, which the other two flows do not do.
                        string x2 = "";
                        string y2 = "";
                        System.Data.DataRow[] _row = dt_sucursales.Select("suc_numero=" + _with39.doc_suc.ToString());
                        if (_row.Length != 0)
                        {
                            x2 = _row[0]["suc_cta_empleados"].ToString();
                            y2 = _row[0]["suc_cta_empleados_desc"].ToString();
                        }
                        if (id == 0)
                        {
                            var _with41 = grid_detalle;
                            _with41.AddItem(x2 + sam3_core.vbTab + y2);
                            id = grid_detalle.Rows.Count - 1;
                            grid_detalle[id, "origen"] = "EMP";
                        }
                        else
                        {
                            grid_detalle[id, "cuenta"] = x2;
                            grid_detalle[id, "descripcion"] = y2;
                        }
                        grid_detalle[id, "anexo"] = _with39.empleado;
                        grid_detalle[id, "suc"] = System.Convert.ToInt32(0);
                        // The debit comes from the abono just stored in m_pagos, so the grid and
                        // the payment list hold the same amount.
                        grid_detalle[id, "debito"] = _with39.abono;
                        grid_detalle[id, "credito"] = System.Convert.ToInt32(0);
                        // An observation that is blank after trimming falls back to the concept
                        // text passed through Mycls.stringfix with 80.
                        grid_detalle[id, "observacion"] = _with39.observacion.Trim() == "" ? Mycls.stringfix(txt_concepto.Text, 80) : _with39.observacion.Trim();
                        grid_detalle[id, "lineaid"] = _with39.lineaid;
                        grid_detalle[id, "valido"] = System.Convert.ToInt32(1);
                    }
                }
                for (int x = 1; x <= grid_detalle.Rows.Count - 1; )
                {
                    if (Mycls.toint(grid_detalle[x, "valido"]) == 0)
                    {
                        grid_detalle.RemoveItem(x);
                    }
                    else
                    {
                        x += 1;
                    }
                }
                last_lineaid = _with38.m_last_lineaid;
                txt_valor.Value = System.Convert.ToDecimal(im);
                if (grid_detalle.Rows.Count == 1)
                {
                    Detalle_AgregarLinea(0);
                }
                Detalle_Sumatoria();
            }
            _with38.Dispose();
            m_browsing = false;
        }

        /// <summary>
        /// Acts only for payment type "3", a client above 0, a non-empty bank and a positive
        /// txt_valor; in any other case it returns silently without changing the grid.
        /// </summary>
        private void EjecutarAnticipoProv()
        {
            if (m_tipopago == "3")
            {
                if (Mycls.tolng(txt_proveedor.Value) > 0)
                {
                    if (txt_banco.Text != "" && Mycls.todec(txt_valor.Value) > 0)
                    {
                        combo_tipopago.Enabled = false;
                        // Makes sure row 1 exists, because the whole advance is written into that
                        // fixed row.
                        if (grid_detalle.Rows.Count == 1)
                        {
                            Detalle_AgregarLinea(0);
                        }
                        var _with42 = grid_detalle;
                        _with42[1, "cuenta"] = m_cta_cxp_anticipo;
                        _with42[1, "descripcion"] = m_cta_cxp_anticipo_desc;
                        _with42[1, "anexo"] = Mycls.tolng(txt_proveedor.Value);
                        _with42[1, "suc"] = System.Convert.ToInt32(0);
                        // The debit equals the full txt_valor, for example 500 in txt_valor gives
                        // one line debiting 500 to the advance account.
                        _with42[1, "debito"] = Mycls.todec(txt_valor.Value);
                        _with42[1, "credito"] = System.Convert.ToInt32(0);
                        _with42[1, "observacion"] = txt_concepto.Text;
                        _with42[1, "origen"] = "ANT";
                        _with42[1, "valido"] = System.Convert.ToInt32(1);

                        // A row without a lineaid gets 2, and last_lineaid is set to match; an
                        // existing lineaid is kept.
                        if (Mycls.toint(grid_detalle[1, "lineaid"]) == 0)
                        {
                            grid_detalle[1, "lineaid"] = System.Convert.ToInt32(2);
                            last_lineaid = 2;
                        }

                        // Removes every row whose origen is not ANT, using the same
                        // advance-only-when-kept pattern as the other loops. Row 1 survives
                        // because it was just tagged ANT. m_pagos is not touched and
                        // Detalle_Sumatoria is not called here.
                        for (int i = 1; i <= grid_detalle.Rows.Count - 1; )
                        {
                            if (grid_detalle[i, "origen"].ToString() != "ANT")
                            {
                                grid_detalle.RemoveItem(i);
                            }
                            else
                            {
                                i += 1;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Releases the designer components container when disposing, then lets the base Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
