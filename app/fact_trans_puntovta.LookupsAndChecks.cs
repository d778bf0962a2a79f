/*
 * Checks and fills the payment grid, the payment-form and authorization combos, the tax lookup and
 * the salesperson field of the point-of-sale invoice form, and runs the checks done before saving.
 * The institution and card lookups validate IDs typed into grid_pagos against the cached lists
 * m_cxc_bancos and m_cxc_tarjetas, and they clear dependent cells when a lookup fails. A change in
 * either combo changes which controls are enabled or what the IVA field shows, then calls
 * Detalle_RecalculaPrecios so prices follow the new choice. BuscarIVA picks the tax record in
 * force on txt_fecha's date. VerificarAlGrabar reads the header, the detail grid and the payment
 * grid together and stops at the first rule that fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Newtonsoft.Json;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using SamServer;
using sam3_api;
using tormerix;
using brilevia;
using sam3_resources;

#region Partial Class

namespace sam3_api
{
    public partial class fact_trans_puntovta : Form
    {
        /// <summary>
        /// Looks up the institution ID in a payment row and returns true only when it matches an
        /// entry, writing back its number and description; a zero or negative ID, an unknown ID or
        /// an exception each clear the institution-dependent cells and return false, and only the
        /// unknown-ID and exception cases show a message.
        /// </summary>
        private bool GridPagos_BuscarInstitucion(int row)
        {
            bool ret = false;

            try
            {
                if (Mycls.toint(grid_pagos[row, "institucion"]) > 0)
                {
                    // DEP rows are matched against banks of type CHE, so deposits share the check
                    // institutions; every other payment form is matched by its own code, e.g. a
                    // TCR row only finds entries whose ban_tipo is "TCR".
                    string tipo = grid_pagos[row, "formapago"].ToString() == "DEP" ? "CHE" : grid_pagos[row, "formapago"].ToString();
                    List<mod_cxc_bancos> check = m_cxc_bancos.FindAll(x => x.ban_tipo == tipo && x.ban_numero == Mycls.toint(grid_pagos[row, "institucion"]));
                    if (check.Count > 0)
                    {
                        // If several entries match, the first in list order is used.
                        grid_pagos[row, "institucion"] = check[0].ban_numero;
                        grid_pagos[row, "instdesc"] = check[0].ban_descripcion;
                        ret = true;
                    }
                    else
                    {
                        GridPagos_ResetInstitucion(row);
                        clscom.msgexcl("ID Institución no válida", "");
                    }
                }
                else
                {
                    GridPagos_ResetInstitucion(row);
                }
            }
            catch (Exception ex)
            {
                GridPagos_ResetInstitucion(row);
                clscom.msgerror_ex(ex, "", "");
            }

            return ret;
        }
        /// <summary>
        /// Same flow as the institution lookup, but matched on card number alone with no type
        /// filter; a failure resets only the card cells and keeps the institution.
        /// </summary>
        private bool GridPagos_BuscarTarjeta(int row)
        {
            bool ret = false;

            try
            {
                if (Mycls.toint(grid_pagos[row, "tarjeta"]) > 0)
                {
                    List<mod_cxc_tarjetas> check = m_cxc_tarjetas.FindAll(x => x.tcr_numero == Mycls.toint(grid_pagos[row, "tarjeta"]));
                    if (check.Count > 0)
                    {
                        grid_pagos[row, "tarjeta"] = check[0].tcr_numero;
                        grid_pagos[row, "tarjdesc"] = check[0].tcr_descripcion;
                        ret = true;
                    }
                    else
                    {
                        GridPagos_ResetTarjeta(row);
                        clscom.msgexcl("ID Tarjeta no válida", "");
                    }
                }
                else
                {
                    GridPagos_ResetTarjeta(row);
                }
            }
            catch (Exception ex)
            {
                GridPagos_ResetTarjeta(row);
                clscom.msgerror_ex(ex, "", "");
            }

            return ret;
        }
        /// <summary>
        /// Clearing the institution also clears card, credit term and account, because those values
        /// depend on the chosen institution; the card reset below clears only part of this set.
        /// </summary>
        private void GridPagos_ResetInstitucion(int row)
        {
            grid_pagos[row, "institucion"] = 0;
            grid_pagos[row, "instdesc"] = "";
            grid_pagos[row, "tarjeta"] = 0;
            grid_pagos[row, "tarjdesc"] = "";
            grid_pagos[row, "plazocredito"] = 0;
            grid_pagos[row, "cuenta"] = "";
        }
        private void GridPagos_ResetTarjeta(int row)
        {
            grid_pagos[row, "tarjeta"] = 0;
            grid_pagos[row, "tarjdesc"] = "";
            grid_pagos[row, "plazocredito"] = 0;
        }
        /// <summary>
        /// A value of 1 in column 1 of the selected payment form means payment is taken in the
        /// transaction: payment controls are enabled and the due date is hidden. Any other value is
        /// a term sale that shows a computed due date instead.
        /// </summary>
        private void combo_formapago_RowChange(object sender, EventArgs e)
        {
            // With nothing selected, the first option is forced and the method returns without
            // recalculating prices.
            if (combo_formapago.SelectedIndex < 0)
            {
                combo_formapago.Row = 0;
                combo_formapago.SelectedIndex = 0;
                return;
            }

            if (Mycls.toint(combo_formapago.Columns[1].CellValue(combo_formapago.SelectedIndex)) == 1)
            {
                label_pago.Enabled = true;
                label_saldo.Enabled = true;
                txt_saldo.Enabled = true;
                txt_pagos.Enabled = true;
                cmd_pago_add.Enabled = true;
                cmd_pago_addefe.Enabled = true;
                cmd_pago_del.Enabled = true;
                cmd_pago_adddep.Enabled = true;

                label_vencimiento.Visible = false;
                txt_vence.Visible = false;
            }
            else
            {
                //plazos no necesitan/no caben pagos en transacción
                if (grid_pagos.Rows.Count >= 2)
                {
                    clscom.msgexcl("No puede seleccionar Pago/Plazo si existen pagos ingresados abajo", "");
                    combo_formapago.SelectedIndex = 0;
                    return;
                }

                label_pago.Enabled = false;
                label_saldo.Enabled = false;
                txt_saldo.Enabled = false;
                txt_pagos.Enabled = false;
                cmd_pago_add.Enabled = false;
                cmd_pago_addefe.Enabled = false;
                cmd_pago_del.Enabled = false;
                cmd_pago_adddep.Enabled = false;

                label_vencimiento.Visible = true;
                txt_vence.Visible = true;
                int plazo = Mycls.toint(combo_formapago.Columns[2].CellValue(combo_formapago.SelectedIndex));
                int plazo_quea = Mycls.toint(combo_formapago.Columns[3].CellValue(combo_formapago.SelectedIndex));
                int plazo_quec = Mycls.toint(combo_formapago.Columns[4].CellValue(combo_formapago.SelectedIndex));

                // Due date is invoice date plus plazo plus plazo_quea times plazo_quec days, e.g.
                // 30 + 2 × 15 gives 60 days after txt_fecha.
                txt_vence.Value = Mycls.todate(txt_fecha.Value).AddDays(plazo + (plazo_quea * plazo_quec));
            }
            // Reached by both branches but not by the early returns, so prices are recalculated
            // only after an accepted change.
            Detalle_RecalculaPrecios(false);
        }

        private void combo_autorizacion_RowChange(object sender, EventArgs e)
        {
            // Column 2 holds the authorization's type code; codes O and N mark documents without
            // IVA, and every other code shows SI.
            string tipo = combo_autorizacion.Columns[2].CellValue(combo_autorizacion.SelectedIndex).ToString();

            if(tipo == "O" || tipo == "N")
            {
                txt_iva_paga.Text = "NO";
            }
            else
            {
                txt_iva_paga.Text = "SI";
            }

            Detalle_RecalculaPrecios(false);
        }
        private void combo_autorizacion_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the IVA record for code pagaiva that is valid on the invoice date, or a zero
        /// record when m_ivas is null, pagaiva is not positive, nothing matches or an exception
        /// occurs. A record is valid when iva_fvalidez is on or before the date and iva_fhasta is
        /// on or after it or is DateTime.MinValue, which marks an open end.
        /// </summary>
        private mod_fact_iva BuscarIVA(int pagaiva)
        {
            mod_fact_iva iva = new mod_fact_iva { iva_codigo = 0, iva_valor = 0M, iva_descripcion = "" };
            try
            {
                if (m_ivas != null && pagaiva > 0)
                {
                    DateTime fecha = Mycls.todate(txt_fecha.Value);
                    List<mod_fact_iva> con_paga = new List<mod_fact_iva>();
                    // Codes above 1 are looked up exactly first.
                    if (pagaiva > 1)
                    {
                        con_paga = m_ivas.FindAll(delegate (mod_fact_iva x)
                        {
                            return x.iva_fvalidez <= fecha && (x.iva_fhasta >= fecha || x.iva_fhasta == DateTime.MinValue) && x.iva_codigo == pagaiva;
                        });
                    }

                    // Code 1, or a code with no record valid that day, falls back to any active
                    // rate valid on the date, e.g. pagaiva 3 with no current record yields the
                    // first active rate.
                    if (pagaiva == 1 || con_paga.Count == 0)
                    {
                        con_paga = m_ivas.FindAll(delegate (mod_fact_iva x)
                        {
                            return x.iva_fvalidez <= fecha && (x.iva_fhasta >= fecha || x.iva_fhasta == DateTime.MinValue) && x.iva_activo == 1;
                        });
                    }

                    if (con_paga.Count > 0)
                    {
                        iva = con_paga[0];
                    }
                }
            }
            catch { }

            return iva;
        }

        private void txt_vendedor_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 with no modifier opens the employee list, but only while the field is editable;
            // every other key goes to the shared key handler.
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && !txt_vendedor.ReadOnly)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                mod_rol_empleados_mini check = clscom.Lista_Empleados(true, false, 0);
                if (check.encontrado == 1)
                {
                    // Tag receives the same number as Value so the Validated handler sees no
                    // change and skips a second search.
                    txt_vendedor.Tag = check.empl_numero;
                    txt_vendedor.Value = check.empl_numero;
                    txt_vendedor_nombre.Text = check.empl_nombre_comp;
                    // Moves focus to the next control once an employee is chosen.
                    SendKeys.Send("{TAB}");
                }
            }
            else
            {
                sam3_core.KeysProcessEvent(sender, e, true);
            }
        }

        /// <summary>
        /// Tag holds the last accepted number, so a search runs only when Value differs from it; a
        /// zero value is reported and replaced by employee 1 with its name.
        /// </summary>
        private async void txt_vendedor_Validated(object sender, EventArgs e)
        {
            if (Mycls.tolng(txt_vendedor.Value) == 0)
            {
                clscom.msgerror("Código de vendedor no es válido.", "");
                txt_vendedor.Value = 1;
                var b = await clscom.Search_Empleado(txt_vendedor.Value, true, false, 0, true);
                txt_vendedor_nombre.Text = b.empl_nombre_comp;
            }
            else if (Mycls.tolng(txt_vendedor.Tag) != Mycls.tolng(txt_vendedor.Value))
            {
                BuscarVendedor();
            }
            // BuscarVendedor is not awaited, so Tag is set here before its search finishes and may
            // change Value.
            txt_vendedor.Tag = Mycls.tolng(txt_vendedor.Value);
        }

        /// <summary>
        /// Searches the typed number; when no employee is found, the field falls back to employee 1
        /// and shows that employee's name.
        /// </summary>
        async void BuscarVendedor()
        {
            var a = await clscom.Search_Empleado(txt_vendedor.Value, true, false, 0, true);
            if (a.encontrado == 1)
            {
                txt_vendedor.Value = a.empl_numero;
                txt_vendedor_nombre.Text = a.empl_nombre_comp;
            }
            else
            {
                txt_vendedor.Value = 1;
                var b = await clscom.Search_Empleado(txt_vendedor.Value, true, false, 0, true);
                txt_vendedor_nombre.Text = b.empl_nombre_comp;
            }
        }

        /// <summary>
        /// Returns true only when every rule passes; the first failing rule shows a message, may
        /// move focus, and returns false. A zero total returns the yes/no answer at once, skipping
        /// every later check.
        /// </summary>
        private bool VerificarAlGrabar()
        {
            if (Mycls.todec(txt_total_factura.Value) == 0)
            {
                return clscom.msgyesno("La factura no tiene valor, confirma su registro?", "");
            }

            if (combo_autorizacion.ListCount == 0 || combo_autorizacion.SelectedIndex < 0)
            {
                clscom.msgerror("Debe seleccionar una autorización/tipo de documento.", "");
                combo_autorizacion.Focus();
                return false;
            }

            // Column 1 of the client document-type combo holds the code used below: F needs client
            // 1 with document 9999999999999, P, C and R go to their own validators, and any other
            // code leaves validoid false and fails.
            string tipodoc_cliente = combo_cliente_tipodoc.Columns[1].CellValue(combo_cliente_tipodoc.SelectedIndex).ToString();

            if (txt_cliente_nombre.Text.Trim().Length < 3)
            {
                clscom.msgerror("Debe ingresar al menos un nombre de cliente.", "");
                txt_cliente_num.Focus();
                return false;
            }

            if (tipodoc_cliente == "F")
            {
                if (Mycls.tolng(txt_cliente_num.Value) != 1 || txt_cliente_doc.Text != "9999999999999")
                {
                    clscom.msgerror("Error en cliente consumidor final.", "");
                    txt_cliente_num.Focus();
                    return false;
                }
            }
            else
            {
                bool validoid = false;
                if (tipodoc_cliente == "P")
                {
                    validoid = clscom.Valida_Pasaporte(txt_cliente_doc.Text);
                }
                if (tipodoc_cliente == "C")
                {
                    validoid = clscom.Valida_Cedula(txt_cliente_doc.Text);
                }
                if (tipodoc_cliente == "R")
                {
                    validoid = clscom.Valida_RUC_Final(txt_cliente_doc.Text);
                }

                if (!validoid)
                {
                    clscom.msgerror("Error en el documento del cliente.", "");
                    txt_cliente_num.Focus();
                    return false;
                }
            }

            // Row 0 is skipped as the header row. Each row with an article must be flagged valid,
            // and stock items with series type A need a lot ID and a nonzero quantity, with the
            // grid cursor placed on the missing cell.
            for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
            {
                if (grid_detalle[i, "articulo"].ToString() != "" && Mycls.toint(grid_detalle[i, "valido"]) != 1)
                {
                    clscom.msgerror("Producto " + grid_detalle[i, "articulo"].ToString() + " no es válido.", "");
                    return false;
                }

                if (Mycls.toint(grid_detalle[i, "manejastock"]) == 1 && Mycls.toint(grid_detalle[i, "series"]) == 1 &&
                    grid_detalle[i, "tiposeries"].ToString() == "A")
                {
                    if (grid_detalle[i, "lote_id1"].ToString().Trim() == "")
                    {
                        grid_detalle.Row = i;
                        grid_detalle.Col = grid_detalle.Cols["lote_id1"].Index;
                        clscom.msgerror("Producto debe especificar ID de lote.", "");
                        return false;
                    }

                    if (Mycls.todec(grid_detalle[i, "cantidad"]) == 0)
                    {
                        grid_detalle.Row = i;
                        grid_detalle.Col = grid_detalle.Cols["cantidad"].Index;
                        clscom.msgerror("Debe especificar la cantidad a vender.", "");
                        return false;
                    }
                }
            }

            // When the payment form takes payment in the transaction, the entered payments must
            // cover the total.
            if (Mycls.toint(combo_formapago.Columns[1].CellValue(combo_formapago.SelectedIndex)) == 1)
            {
                if (Mycls.todec(txt_total_factura.Value) > Mycls.todec(txt_pagos.Value))
                {
                    clscom.msgerror("Monto de pago en caja no es suficiente.", "");
                    combo_formapago.Focus();
                    return false;
                }
            }

            decimal efectivo = 0;
            decimal abofuturo = 0;
            decimal anticipo = 0;
            // Sums anticipos, future credits and cash while checking each form: AFU must be
            // negative and not for client 1, TCR needs a nonzero lot number in documento, and DEP
            // needs a nonzero value.
            for (int i = 1; i <= grid_pagos.Rows.Count - 1; i++)
            {
                if (grid_pagos[i, "formapago"].ToString() == "ANT")
                {
                    anticipo += Mycls.todec(grid_pagos[i, "valor"]);
                }
                else if (grid_pagos[i, "formapago"].ToString() == "AFU")
                {
                    abofuturo += Mycls.todec(grid_pagos[i, "valor"]);
                    if (Mycls.todec(txt_cliente_num.Value) == 1)
                    {
                        clscom.msgerror("Forma de pago no aplica a consumidor final", "");
                        return false;
                    }
                    if (Mycls.todec(grid_pagos[i, "valor"]) >= 0)
                    {
                        clscom.msgerror("Valor de abono a futuro no válido", "");
                        return false;
                    }
                }
                else if (grid_pagos[i, "formapago"].ToString() == "TCR")
                {
                    if (Mycls.tolng(grid_pagos[i, "documento"]) == 0)
                    {
                        clscom.msgerror("Tarjeta de crédito no tiene # lote", "");
                        grid_pagos.Focus();
                        grid_pagos.Row = i;
                        return false;
                    }
                }
                else if (grid_pagos[i, "formapago"].ToString() == "DEP")
                {
                    if (Mycls.todec(grid_pagos[i, "valor"]) == 0)
                    {
                        clscom.msgerror("Forma de pago DEP debe tener un valor válido.", "");
                        grid_pagos.Focus();
                        grid_pagos.Row = i;
                        return false;
                    }
                }
                else if (grid_pagos[i, "formapago"].ToString() == "EFE")
                {
                    efectivo += Mycls.todec(grid_pagos[i, "valor"]);
                }
            }

            // Change is payments minus total and may not exceed the cash received, e.g. total 80
            // and payments 100 with 15 in cash gives change 20, which is more than 15, so saving
            // is refused.
            if (Mycls.todec(txt_pagos.Value) - Mycls.todec(txt_total_factura.Value) > 0 && Mycls.todec(txt_pagos.Value) - Mycls.todec(txt_total_factura.Value) > efectivo)
            {
                clscom.msgerror("Valor de cambio excede al efectivo recibido.", "");
                return false;
            }

            // An anticipo and a future credit on the same invoice are refused together.
            if (abofuturo != 0 && anticipo != 0)
            {
                clscom.msgerror("No puede utilizar un anticipo para abonar a futuro, revise la factura, pagos carecen de lógica.", "");
                return false;
            }

            return true;
        }
    }
}
#endregion
