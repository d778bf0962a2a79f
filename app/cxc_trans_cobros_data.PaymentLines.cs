/*
 * Runs the payment-lines grid of a collections form. It decides, per row and payment type, which
 * columns can be selected or edited, adds and clears rows, and totals the payments against the
 * documents total to show a balance or an advance. When a payment type is typed in, the lookup
 * methods check the grid cell codes against the in-memory tables, fill default amounts and
 * re-total. Shared state is grid_pagos with its current row, the total text boxes, and the Tag of
 * each retention number box, which holds the value last validated.
 */
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace sam3_api
{
    public partial class cxc_trans_cobros_data : Form
    {
        /// <summary>
        /// Reports whether a column may take focus for the current row. The tipopago column is
        /// always selectable when visible. Other visible columns need a row in range and a
        /// non-empty type, then follow the type: for example, a CHE row may reach institucion,
        /// cuenta, documento, posfecha and valor, plus fdeposito once posfecha is set. Unlike the
        /// editability check, documento is also reachable for DEV, ANT and EMP rows.
        /// </summary>
        private bool GridPagos_IsColSelectable(int col)
        {
            if (grid_pagos.Cols[col].Visible)
            {
                if (grid_pagos.Cols[col].Name == "tipopago")
                {
                    return true;
                }
                // Row 0 is the header row, so only rows 1 to Count-1 hold payment lines.
                if (grid_pagos.Row >= 1 && grid_pagos.Row <= grid_pagos.Rows.Count - 1)
                {
                    string tipopago = grid_pagos[grid_pagos.Row, "tipopago"].ToString();
                    if (tipopago != "")
                    {
                        if (grid_pagos.Cols[col].Name == "institucion")
                        {
                            if (tipopago == "CHE" || tipopago == "TCR" || tipopago == "DEP")
                            {
                                return true;
                            }
                        }
                        if (tipopago == "TCR")
                        {
                            if (grid_pagos.Cols[col].Name == "codfinanciero")
                            {
                                return true;
                            }
                            if (grid_pagos.Cols[col].Name == "tarjeta")
                            {
                                return true;
                            }
                            if (grid_pagos.Cols[col].Name == "tipocredito")
                            {
                                return true;
                            }
                            // The term column only applies to financial code 19 with deferred
                            // credit (DIF), the code whose credit-type list offers ROT or DIF.
                            if (grid_pagos.Cols[col].Name == "plazocredito" && Mycls.toint(grid_pagos[grid_pagos.Row, "codfinanciero"]) == 19 && grid_pagos[grid_pagos.Row, "tipocredito"].ToString() == "DIF")
                            {
                                return true;
                            }
                        }
                        if (grid_pagos.Cols[col].Name == "cuenta" && tipopago == "CHE")
                        {
                            return true;
                        }
                        if (grid_pagos.Cols[col].Name == "documento")
                        {
                            if (tipopago == "CHE" || tipopago == "DEV" || tipopago == "ANT" || tipopago == "TCR" || tipopago == "EMP")
                            {
                                return true;
                            }
                        }
                        if (grid_pagos.Cols[col].Name == "posfecha" && tipopago == "CHE")
                        {
                            return true;
                        }
                        // The deposit date only matters for a post-dated cheque, so it opens only
                        // once posfecha reads as 1.
                        if (grid_pagos.Cols[col].Name == "fdeposito" && tipopago == "CHE" && Mycls.toint(grid_pagos[grid_pagos.Row, "posfecha"]) == 1)
                        {
                            return true;
                        }
                        if (grid_pagos.Cols[col].Name == "valor")
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Reports whether the current row's cell in a column may be edited. It mirrors the
        /// selectability rules with stricter cases: the type itself is locked once the row has a
        /// document number or a withholding base, documento is editable only for CHE and TCR, and
        /// valor for EMP, ANT and DEV rows needs a document number above zero.
        /// </summary>
        private bool GridPagos_IsColModifiable(int col)
        {
            // The null check guards the ToString below, which would throw on an empty type cell.
            if (grid_pagos.Cols[col].Visible && grid_pagos[grid_pagos.Row, "tipopago"] != null)
            {
                string tipopago = grid_pagos[grid_pagos.Row, "tipopago"].ToString();
                // A row already tied to a document or a withholding base keeps its type, because
                // changing it would leave those dependent values inconsistent.
                if (grid_pagos.Cols[col].Name == "tipopago" && Mycls.tolng(grid_pagos[grid_pagos.Row, "documento"]) == 0 && Mycls.todec(grid_pagos[grid_pagos.Row, "baseret"]) == 0)
                {
                    return true;
                }
                if (tipopago != "")
                {
                    if (grid_pagos.Cols[col].Name == "institucion")
                    {
                        if (tipopago == "CHE" || tipopago == "TCR" || tipopago == "DEP")
                        {
                            return true;
                        }
                    }
                    if (tipopago == "TCR")
                    {
                        if (grid_pagos.Cols[col].Name == "codfinanciero")
                        {
                            return true;
                        }
                        if (grid_pagos.Cols[col].Name == "tarjeta")
                        {
                            return true;
                        }
                        if (grid_pagos.Cols[col].Name == "tipocredito")
                        {
                            return true;
                        }
                        if (grid_pagos.Cols[col].Name == "plazocredito" && Mycls.toint(grid_pagos[grid_pagos.Row, "codfinanciero"]) == 19 && grid_pagos[grid_pagos.Row, "tipocredito"].ToString() == "DIF")
                        {
                            return true;
                        }
                    }
                    if (grid_pagos.Cols[col].Name == "cuenta" && tipopago == "CHE")
                    {
                        return true;
                    }
                    if (grid_pagos.Cols[col].Name == "documento")
                    {
                        if (tipopago == "CHE" || tipopago == "TCR")
                        {
                            return true;
                        }
                    }
                    if (grid_pagos.Cols[col].Name == "posfecha" && tipopago == "CHE")
                    {
                        return true;
                    }
                    if (grid_pagos.Cols[col].Name == "fdeposito" && tipopago == "CHE" && Mycls.toint(grid_pagos[grid_pagos.Row, "posfecha"]) == 1)
                    {
                        return true;
                    }
                    if (grid_pagos.Cols[col].Name == "valor")
                    {
                        if (tipopago == "EMP" || tipopago == "ANT" || tipopago == "DEV")
                        {
                            // For these types the amount can only change after a document has been
                            // linked. With documento 0 this returns false and the general valor
                            // rule below is never reached.
                            return Mycls.toint(grid_pagos[grid_pagos.Row, "documento"]) > 0;
                        }
                    }
                    if (grid_pagos.Cols[col].Name == "valor")
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Inserts a blank payment row, clears its cells and puts the cursor on its type column.
        /// Row 0 means append at the end. Any other value inserts at that position and pushes the
        /// rows below down. Errors are swallowed.
        /// </summary>
        private void GridPagos_AgregarLinea(int row)
        {
            try
            {
                if (row == 0)
                {
                    grid_pagos.AddItem("");
                    GridPagos_ResetLinea(grid_pagos.Rows.Count - 1);
                    grid_pagos.Select(grid_pagos.Rows.Count - 1, grid_pagos.Cols["tipopago"].Index);
                }
                else
                {
                    grid_pagos.AddItem("", row);
                    GridPagos_ResetLinea(row);
                    grid_pagos.Select(row, grid_pagos.Cols["tipopago"].Index);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets every dependent cell of a row back to its empty value (zeros, empty strings,
        /// posfecha false) but leaves tipopago alone, so callers decide whether the type survives.
        /// Errors such as a missing column are swallowed.
        /// </summary>
        private void GridPagos_ResetLinea(int row)
        {
            try
            {
                grid_pagos[row, "codfinanciero"] = 0;
                grid_pagos[row, "institucion"] = 0;
                grid_pagos[row, "instdesc"] = "";
                grid_pagos[row, "tarjeta"] = 0;
                grid_pagos[row, "tarjdesc"] = "";
                grid_pagos[row, "tipocredito"] = "";
                grid_pagos[row, "plazocredito"] = 0;
                grid_pagos[row, "cuenta"] = "";
                grid_pagos[row, "sucursal"] = 0;
                grid_pagos[row, "tipodoc"] = "";
                grid_pagos[row, "documento"] = 0;
                grid_pagos[row, "linea"] = 0;
                grid_pagos[row, "posfecha"] = false;
                grid_pagos[row, "fdeposito"] = "";
                grid_pagos[row, "baseret"] = 0;
                grid_pagos[row, "valor"] = 0;
                grid_pagos[row, "prc"] = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recomputes the payments total and the balance label. Each line's valor is rounded to two
        /// decimals before it is added, and the sum is rounded again.
        /// </summary>
        private void GridPagos_Sumatoria()
        {
            try
            {
                txt_totalabonos.Value = 0;
                int primerafila = 1;
                int ultimafila = grid_pagos.Rows.Count - 1;
                for (int i = primerafila; i <= ultimafila; i++)
                {
                    txt_totalabonos.Value = Mycls.todec(txt_totalabonos.Value) + Mycls.round(grid_pagos[i, "valor"], 2);
                }
                txt_totalabonos.Value = Mycls.round(txt_totalabonos.Value, 2);
                // If payments exceed the documents total, the excess is shown in bold as an
                // advance with a highlight colour. For example, documents 100.00 and payments
                // 120.00 give Anticipo 20.00. Otherwise the remaining amount is shown as a regular
                // Saldo with a near-white background: documents 100.00 and payments 80.00 give
                // Saldo 20.00.
                if (Mycls.todec(txt_totalabonos.Value) > Mycls.todec(txt_totaldocumentos.Value))
                {
                    txt_totalsaldoanticipo.Value = Mycls.todec(txt_totalabonos.Value) - Mycls.todec(txt_totaldocumentos.Value);
                    label_saldo.Text = "Anticipo:";
                    label_saldo.Font = new Font(label_saldo.Font, FontStyle.Bold);
                    txt_totalsaldoanticipo.BackColor = sam3_styles.ColorBackClientes2;
                }
                else
                {
                    txt_totalsaldoanticipo.Value = Mycls.todec(txt_totaldocumentos.Value) - Mycls.todec(txt_totalabonos.Value);
                    label_saldo.Text = "Saldo:";
                    label_saldo.Font = new Font(label_saldo.Font, FontStyle.Regular);
                    txt_totalsaldoanticipo.BackColor = Color.FromArgb(255, 255, 254);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Validates the type typed in a row and seeds the row's defaults. It returns true only
        /// when the type exists in dt_tippagos. Rejected types clear the row and warn, and an empty
        /// type just clears the row's other cells.
        /// </summary>
        private bool GridPagos_BuscarTipoPago(int row)
        {
            bool encontrado = false;
            try
            {
                // These three type codes exist but cannot be used in a collection, so the cell is
                // blanked and the user is warned.
                if (grid_pagos[row, "tipopago"].ToString() == "AFU" || grid_pagos[row, "tipopago"].ToString() == "DEV" || grid_pagos[row, "tipopago"].ToString() == "CAM")
                {
                    grid_pagos[row, "tipopago"] = "";
                    GridPagos_ResetLinea(row);
                    clscom.msgexcl("Tipo de pago no aplica a cobro.", "");
                }
                else if (!(grid_pagos[row, "tipopago"].ToString() == "") && !(grid_pagos[row, "tipopago"].ToString() == "CAM"))
                {
                    // Single quotes are doubled so the typed code cannot break the
                    // DataTable.Select filter string.
                    DataRow[] tipos = dt_tippagos.Select("cxctp_abrv='" + grid_pagos[row, "tipopago"].ToString().Replace("'", "''") + "'");
                    if (tipos.Length != 0)
                    {
                        // Clearing the row before re-totaling zeroes this row's own valor, so the
                        // total used for the defaults below covers only the other rows.
                        GridPagos_ResetLinea(row);
                        GridPagos_Sumatoria();
                        // A card row starts with financial code 0 so the user must pick one. Other
                        // types take the code stored for the type.
                        grid_pagos[row, "codfinanciero"] = (grid_pagos[row, "tipopago"].ToString() == "TCR") ? 0 : Mycls.toint(tipos[0]["cxctp_codfinan"]);
                        if (grid_pagos[row, "tipopago"].ToString() == "EFE")
                        {
                            // Cash defaults to whatever is still owed, never negative. For
                            // example, documents 150.00 with 100.00 already paid gives 50.00, and
                            // overpayment gives 0.
                            grid_pagos[row, "valor"] = ((Mycls.todec(txt_totaldocumentos.Value) - Mycls.todec(txt_totalabonos.Value) > 0m) ? (Mycls.todec(txt_totaldocumentos.Value) - Mycls.todec(txt_totalabonos.Value)) : 0m);
                        }
                        else if (grid_pagos[row, "tipopago"].ToString() == "TCR")
                        {
                            // A new card row has code 0, so this clears its credit type and term.
                            GridPagos_ValidaTarjeta(row);
                            grid_pagos[row, "valor"] = ((Mycls.todec(txt_totaldocumentos.Value) - Mycls.todec(txt_totalabonos.Value) > 0m) ? (Mycls.todec(txt_totaldocumentos.Value) - Mycls.todec(txt_totalabonos.Value)) : 0m);
                        }
                        else if (grid_pagos[row, "tipopago"].ToString() == "CHE")
                        {
                            // A cheque starts dated today in dd/MM/yyyy text form, the same string
                            // form the reset uses for fdeposito.
                            grid_pagos[row, "fdeposito"] = DateTime.Now.ToString("dd/MM/yyyy");
                            grid_pagos[row, "valor"] = ((Mycls.todec(txt_totaldocumentos.Value) - Mycls.todec(txt_totalabonos.Value) > 0m) ? (Mycls.todec(txt_totaldocumentos.Value) - Mycls.todec(txt_totalabonos.Value)) : 0m);
                        }
                        else if (tipos[0]["cxctp_tiporet"].ToString() == "R")
                        {
                            // Income withholding: the type's percentage is applied to the invoice
                            // subtotal and marked RNT. For example, a subtotal of 200.00 at 10
                            // gives 20.00.
                            grid_pagos[row, "tipodoc"] = "RNT";
                            grid_pagos[row, "prc"] = Mycls.todec(tipos[0]["cxctp_valor"]);
                            grid_pagos[row, "baseret"] = Mycls.todec(txt_fact_subtotal.Value);
                            grid_pagos[row, "valor"] = Mycls.round(Mycls.todec(txt_fact_subtotal.Value) * (Mycls.todec(tipos[0]["cxctp_valor"]) / 100m), 2);
                        }
                        else if (tipos[0]["cxctp_tiporet"].ToString() == "I")
                        {
                            // VAT withholding works the same way but is based on the invoice VAT
                            // amount, for example 36.00 at 30 gives 10.80.
                            grid_pagos[row, "tipodoc"] = "IVA";
                            grid_pagos[row, "prc"] = Mycls.todec(tipos[0]["cxctp_valor"]);
                            grid_pagos[row, "baseret"] = Mycls.todec(txt_fact_iva.Value);
                            grid_pagos[row, "valor"] = Mycls.round(Mycls.todec(txt_fact_iva.Value) * (Mycls.todec(tipos[0]["cxctp_valor"]) / 100m), 2);
                        }
                        // Re-totals so the summary includes the amount just placed on this row.
                        GridPagos_Sumatoria();
                        encontrado = true;
                    }
                    else
                    {
                        grid_pagos[row, "tipopago"] = "";
                        GridPagos_ResetLinea(row);
                        clscom.msgexcl("Tipo de pago no es válido", "");
                    }
                }
                else
                {
                    GridPagos_ResetLinea(row);
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            return encontrado;
        }

        /// <summary>
        /// Validates a row's financial code against dt_tippagsub. The code is put into the filter
        /// unquoted, so a non-numeric cell makes Select throw, and the catch resets the code to 0.
        /// </summary>
        private bool GridPagos_BuscarCodFinanciero(int row)
        {
            bool encontrado = false;
            try
            {
                if (dt_tippagsub.Select("cxcsubt_num=" + grid_pagos[row, "codfinanciero"].ToString()).Length != 0)
                {
                    if (Mycls.toint(grid_pagos[row, "codfinanciero"]) == 16)
                    {
                        // ComboList belongs to the whole column, so this changes the credit-type
                        // choices offered on every row, not just this one. Code 16 allows only
                        // DEB.
                        grid_pagos.Cols["tipocredito"].ComboList = "DEB";
                        grid_pagos[row, "tipocredito"] = "DEB";
                    }
                    else if (Mycls.toint(grid_pagos[row, "codfinanciero"]) == 18 || Mycls.toint(grid_pagos[row, "codfinanciero"]) == 19)
                    {
                        // Codes 18 and 19 offer revolving or deferred credit, and the user must
                        // choose, so the cell is blanked.
                        grid_pagos.Cols["tipocredito"].ComboList = "ROT|DIF";
                        grid_pagos[row, "tipocredito"] = "";
                    }
                    encontrado = true;
                }
                else
                {
                    grid_pagos[row, "codfinanciero"] = 0;
                    clscom.msgexcl("Forma de pago (CF) no es válido", "");
                }
                // Runs whether or not the code was found, so the credit type and term are tidied
                // to match the final code, including 0.
                GridPagos_ValidaTarjeta(row);
            }
            catch (Exception ex)
            {
                grid_pagos[row, "codfinanciero"] = 0;
                clscom.msgerror_ex(ex, "", "");
            }
            return encontrado;
        }

        /// <summary>
        /// Looks up a row's institution number among banks of the same type as the row's payment
        /// type. A match writes back the number and its description. Zero, no match or an error
        /// clears the institution and everything that depends on it.
        /// </summary>
        private bool GridPagos_BuscarInstitucion(int row)
        {
            bool encontrado = false;
            try
            {
                if (Mycls.toint(grid_pagos[row, "institucion"]) > 0)
                {
                    DataRow[] bancos = dt_bancos.Select("ban_tipo='" + grid_pagos[row, "tipopago"].ToString().Replace("'", "''") + "' AND ban_numero=" + grid_pagos[row, "institucion"].ToString());
                    if (bancos.Length != 0)
                    {
                        grid_pagos[row, "institucion"] = Mycls.toint(bancos[0]["ban_numero"]);
                        grid_pagos[row, "instdesc"] = bancos[0]["ban_descripcion"].ToString();
                        encontrado = true;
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
            return encontrado;
        }

        /// <summary>
        /// Looks up a row's card number in dt_tarjetas. It fills the description on a match and
        /// clears the card and its credit fields otherwise. A non-numeric number makes Select
        /// throw, which the catch handles by resetting the card.
        /// </summary>
        private bool GridPagos_BuscarTarjeta(int row)
        {
            bool encontrado = false;
            try
            {
                if (Mycls.toint(grid_pagos[row, "tarjeta"]) > 0)
                {
                    DataRow[] tarjetas = dt_tarjetas.Select("tcr_numero=" + grid_pagos[row, "tarjeta"].ToString());
                    if (tarjetas.Length != 0)
                    {
                        grid_pagos[row, "tarjeta"] = Mycls.toint(tarjetas[0]["tcr_numero"]);
                        grid_pagos[row, "tarjdesc"] = tarjetas[0]["tcr_descripcion"].ToString();
                        encontrado = true;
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
            return encontrado;
        }

        /// <summary>
        /// Clears the institution plus the card, credit and account cells, since those only make
        /// sense for a chosen institution.
        /// </summary>
        private void GridPagos_ResetInstitucion(int row)
        {
            grid_pagos[row, "institucion"] = 0;
            grid_pagos[row, "instdesc"] = "";
            grid_pagos[row, "tarjeta"] = 0;
            grid_pagos[row, "tarjdesc"] = "";
            grid_pagos[row, "tipocredito"] = "";
            grid_pagos[row, "plazocredito"] = 0;
            grid_pagos[row, "cuenta"] = "";
        }

        /// <summary>
        /// Clears the card and its credit type and term, but leaves the institution.
        /// </summary>
        private void GridPagos_ResetTarjeta(int row)
        {
            grid_pagos[row, "tarjeta"] = 0;
            grid_pagos[row, "tarjdesc"] = "";
            grid_pagos[row, "tipocredito"] = "";
            grid_pagos[row, "plazocredito"] = 0;
        }

        /// <summary>
        /// Keeps credit type and term consistent with the financial code. The code is read from the
        /// grid's current row while the writes go to the given row. Code 19 keeps the term only for
        /// DIF. Code 16 keeps its DEB type but drops the term. Any other code clears both.
        /// </summary>
        private void GridPagos_ValidaTarjeta(int row)
        {
            if (Mycls.toint(grid_pagos[grid_pagos.Row, "codfinanciero"]) == 19)
            {
                if (!(grid_pagos[row, "tipocredito"].ToString() == "DIF"))
                {
                    grid_pagos[row, "plazocredito"] = 0;
                    return;
                }
            }
            else
            {
                if (Mycls.toint(grid_pagos[grid_pagos.Row, "codfinanciero"]) == 16)
                {
                    grid_pagos[row, "plazocredito"] = 0;
                    return;
                }
                grid_pagos[row, "tipocredito"] = "";
                grid_pagos[row, "plazocredito"] = 0;
            }
        }

        private void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        private void EventoSimple_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets through only the digits 0 to 9 (character codes 48 to 57) and Backspace. Everything
        /// else is marked handled and never reaches the box.
        /// </summary>
        private void txt_ret_auth_KeyPress(object sender, KeyPressEventArgs e)
        {
            int keyChar = e.KeyChar;
            if (keyChar < 48 || keyChar > 57)
            {
                if (keyChar != (int)Keys.Back)
                {
                    e.Handled = true;
                }
            }
        }

        private void txt_ret_secuencial_Validating(object sender, CancelEventArgs e)
        {
            ValidarRetencion();
        }

        /// <summary>
        /// Checks the retention number made of establishment, point and sequence. Only when all
        /// three are positive does it unlock the authorization, issue date and invoice sequence
        /// fields. Otherwise it clears the retention authorization and invoice data and locks those
        /// fields.
        /// </summary>
        private void ValidarRetencion()
        {
            if (Mycls.toint(txt_ret_estab.Value) > 0 && Mycls.toint(txt_ret_punto.Value) > 0 && Mycls.tolng(txt_ret_secuencial.Value) > 0L)
            {
                // The Tags hold the numbers seen at the last validation. The concept text is
                // rebuilt only when one of them changed, so a concept edited by hand survives
                // revalidation with the same numbers.
                if (Mycls.toint(txt_ret_estab.Tag) != Mycls.toint(txt_ret_estab.Value) || Mycls.toint(txt_ret_punto.Tag) != Mycls.toint(txt_ret_punto.Value) || Mycls.tolng(txt_ret_secuencial.Tag) != Mycls.tolng(txt_ret_secuencial.Value))
                {
                    // Builds the concept with zero padding, for example 1, 2 and 345 give
                    // RETENCION #001-002-000000345.
                    txt_concepto.Text = string.Concat(new string[]
                    {
                        "RETENCION #",
                        Mycls.toint(txt_ret_estab.Value).ToString("000"),
                        "-",
                        Mycls.toint(txt_ret_punto.Value).ToString("000"),
                        "-",
                        Mycls.tolng(txt_ret_secuencial.Value).ToString("000000000")
                    });
                }
                // Focus moves to the authorization field only the first time it is unlocked, not
                // on every later validation.
                if (!txt_ret_auth.Enabled)
                {
                    txt_ret_auth.Enabled = true;
                    txt_ret_emision.Enabled = true;
                    txt_ret_auth.Focus();
                }
                if (!txt_fact_secuencial.Enabled)
                {
                    txt_fact_secuencial.Enabled = true;
                }
            }
            else
            {
                txt_ret_auth.Text = "";
                txt_ret_emision.Value = null;
                txt_fact_estab.Value = 0;
                txt_fact_punto.Value = 0;
                txt_fact_secuencial.Value = 0;
                txt_fact_auth.Text = "";
                txt_fact_subtotal.Value = 0;
                txt_fact_iva.Value = 0;
                txt_ret_auth.Enabled = false;
                txt_ret_emision.Enabled = false;
                txt_fact_secuencial.Enabled = false;
            }
            // Updated in both branches so the next call compares against what was just validated,
            // zeros included.
            txt_ret_estab.Tag = Mycls.toint(txt_ret_estab.Value);
            txt_ret_punto.Tag = Mycls.toint(txt_ret_punto.Value);
            txt_ret_secuencial.Tag = Mycls.tolng(txt_ret_secuencial.Value);
        }
    }
}
