/*
 * Keyboard handling for the detail grid of a bank income entry form. GridDetalle_KeyDown maps
 * Escape, F3, F4, F5, Down and Right to row deletion, row insertion, lookups and column moves, and
 * GridDetalle_Leave drops an unfinished row when focus leaves the grid. Each row has a "cruce"
 * kind (OTROS, VALORES or CLIENTE) that, together with the current column, picks which lookup F5
 * opens. Each row also has a "valido" flag that successful lookups set to 1 and that gates adding
 * and deleting lines. The m_browsing field is true while a lookup runs, and the Leave handler
 * skips its cleanup while it is set. Document and cheque picks lock the customer box and refresh
 * totals through Detalle_Sumatoria.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SamServer;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;

namespace sam3_api
{
    public partial class ban_trans_ingresos_data : Form
    {
        /// <summary>
        /// A branch that acts sets Handled and SuppressKeyPress so the grid's own key processing
        /// does not also run. Escape, F3, F4 and Right are always consumed. F5 is consumed only
        /// when a column and cruce pair has a branch, and Down only when a line is actually added.
        /// Otherwise the key reaches the grid unchanged.
        /// </summary>
        private void GridDetalle_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape without Ctrl is consumed and does nothing else; Ctrl+Escape is left to
            // default processing.
            if (e.KeyCode == Keys.Escape && e.Control == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }

            if (e.KeyCode == Keys.F4 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // F4 inserts a line only when the current row is already valid, then puts the
                // cursor on the account column. On an invalid row the key is still swallowed and
                // nothing happens.
                if (Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                {
                    Detalle_AgregarLinea(grid_detalle.Row);
                    grid_detalle.Col = grid_detalle.Cols["cuenta"].Index;
                    return;
                }
            }

            // The F5 branches are tested in order and the first one that matches returns. A column
            // that matches no branch, such as debito, is left to the grid.
            if (e.KeyCode == Keys.F5 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // grid, cuentas
                if (grid_detalle.Col == grid_detalle.Cols["cuenta"].Index && grid_detalle[grid_detalle.Row, "cruce"].ToString() == "OTROS")
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    // m_browsing stays true for the whole lookup, so GridDetalle_Leave will not
                    // remove this row while the lookup runs.
                    m_browsing = true;

                    // The text already typed in the account cell is passed as the starting filter.
                    // Only an auxiliary account ("A") is accepted. Any other account that is found
                    // shows an error and leaves the row as it was.
                    mod_cont_cuentas_mini arg_cont_cuentas = clscom.Lista_Cuentas(grid_detalle[grid_detalle.Row, "cuenta"].ToString(), "", true);
                    if (arg_cont_cuentas.encontrado == 1)
                    {
                        if (arg_cont_cuentas.cta_auxiliar != "A")
                        {
                            clscom.msgerror("Solo cuentas de tipo auxiliar son permitidas.");
                        }
                        else
                        {
                            // valido is set only once the account passes the check, which is what
                            // later lets F4, F3 and Down act on this row.
                            grid_detalle[grid_detalle.Row, "valido"] = 1;
                            grid_detalle[grid_detalle.Row, "cuenta"] = arg_cont_cuentas.cta_codigo;

                            grid_detalle[grid_detalle.Row, "cta_tipo"] = arg_cont_cuentas.cta_tipo;
                            grid_detalle[grid_detalle.Row, "descripcion"] = arg_cont_cuentas.cta_nombre;
                            txt_cuenta_desc.Text = arg_cont_cuentas.cta_nombre;

                            // Accounts that need an annexe (first digit 4 or more, or type "1" or
                            // "3") get anexo and suc reset to 0, and the cursor goes to anexo. For
                            // example, "5101" gives 5, so anexo is selected, while "1101" of type
                            // "2" gives 1 and goes straight to debito.
                            if (Mycls.toint(arg_cont_cuentas.cta_codigo.Substring(0, 1)) >= 4 || grid_detalle[grid_detalle.Row, "cta_tipo"].ToString() == "1" || grid_detalle[grid_detalle.Row, "cta_tipo"].ToString() == "3")
                            {
                                grid_detalle[grid_detalle.Row, "anexo"] = 0;
                                grid_detalle[grid_detalle.Row, "suc"] = 0;
                                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["anexo"].Index);
                            }
                            else
                            {
                                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["debito"].Index);
                            }
                        }
                    }

                    m_browsing = false;

                    return;
                }

                // grid, caja
                if (grid_detalle.Col == grid_detalle.Cols["cuenta"].Index && grid_detalle[grid_detalle.Row, "cruce"].ToString() == "VALORES")
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    m_browsing = true;
                    // Value rows take their account from the cash lookup instead of the chart of
                    // accounts. This lookup gets no filter text.
                    mod_caja_cuentas_mini arg_caja_cuentas = clscom.Lista_Cajas();
                    if (arg_caja_cuentas.encontrado == 1)
                    {
                        grid_detalle[grid_detalle.Row, "valido"] = 1;
                        grid_detalle[grid_detalle.Row, "cuenta"] = arg_caja_cuentas.caja_cuenta;
                        // cta_tipo is cleared. A later F5 on anexo can then open only the
                        // cost-centre lookup, and only if the cash account code starts with 4 or
                        // more.
                        grid_detalle[grid_detalle.Row, "cta_tipo"] = "";
                        grid_detalle[grid_detalle.Row, "descripcion"] = arg_caja_cuentas.caja_descripcion;
                        txt_cuenta_desc.Text = arg_caja_cuentas.caja_descripcion;
                        grid_detalle[grid_detalle.Row, "anexo"] = 0;
                        grid_detalle[grid_detalle.Row, "suc"] = 0;


                        grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["credito"].Index);
                    }

                    m_browsing = false;

                    return;
                }

                // grid, documento
                if (grid_detalle.Col == grid_detalle.Cols["doc_num"].Index && grid_detalle[grid_detalle.Row, "cruce"].ToString() == "CLIENTE")
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    // A header customer number above 0 is required. With none, only a message is
                    // shown and m_browsing is never set.
                    if (Mycls.tolng(txt_cliente.Value) > 0L)
                    {
                        // dt_docs is rebuilt from every CLIENTE row, starting at row 1 so row 0 is
                        // skipped. The debt list therefore receives the documents already present
                        // in this grid.
                        dt_docs.Rows.Clear();
                        for (int k = 1; k <= grid_detalle.Rows.Count - 1; k++)
                        {
                            if (grid_detalle[k, "cruce"].ToString() == "CLIENTE")
                                dt_docs.Rows.Add(grid_detalle[k, "doc_suc"], grid_detalle[k, "doc_tipo"], grid_detalle[k, "doc_num"], grid_detalle[k, "doc_linea"]);
                        }

                        m_browsing = true;
                        cxc_lista_deudas frm = new cxc_lista_deudas(false);
                        frm.m_param_cliente = Mycls.tolng(txt_cliente.Value);
                        frm.dt_docs = dt_docs;

                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // Exactly one document must come back. Zero or several show a warning
                            // and leave the row unchanged.
                            if (frm.m_returns.Count == 1)
                            {
                                // para no poder cambiarlo mas
                                txt_cliente.Enabled = false;
                                // txt_cliente was disabled just above, so the header customer
                                // cannot change once a document of theirs is on a line.
                                grid_detalle[grid_detalle.Row, "valido"] = 1;
                                grid_detalle[grid_detalle.Row, "doc_suc"] = frm.m_returns[0].return_sucursal;
                                grid_detalle[grid_detalle.Row, "doc_tipo"] = frm.m_returns[0].return_tipo;
                                grid_detalle[grid_detalle.Row, "doc_num"] = frm.m_returns[0].return_numero;
                                grid_detalle[grid_detalle.Row, "doc_linea"] = frm.m_returns[0].return_linea;
                                grid_detalle[grid_detalle.Row, "doc_fecha"] = frm.m_returns[0].return_fechadoc;
                                grid_detalle[grid_detalle.Row, "doc_ref"] = frm.m_returns[0].return_ref;
                                grid_detalle[grid_detalle.Row, "doc_valor"] = frm.m_returns[0].return_valor;
                                grid_detalle[grid_detalle.Row, "doc_saldo"] = frm.m_returns[0].return_saldo;
                                // The annexe is the header customer, and the credit starts at the
                                // document's outstanding balance, not its full value.
                                grid_detalle[grid_detalle.Row, "anexo"] = Mycls.tolng(txt_cliente.Value);
                                grid_detalle[grid_detalle.Row, "anexonombre"] = txt_cliente_nombre.Text;
                                grid_detalle[grid_detalle.Row, "suc"] = 0;
                                grid_detalle[grid_detalle.Row, "credito"] = frm.m_returns[0].return_saldo;

                                int sucursal_actual = frm.m_returns[0].return_sucursal;
                                // The receivables account comes from the branch of the chosen
                                // document, looked up in dt_sucursales. If no branch row matches,
                                // cuenta and descripcion keep their previous values.
                                var suc = dt_sucursales.Select("suc_numero=" + sucursal_actual.ToString());
                                if (suc.Length > 0)
                                {
                                    grid_detalle[grid_detalle.Row, "cuenta"] = suc[0]["suc_cta_clientes"].ToString();
                                    grid_detalle[grid_detalle.Row, "descripcion"] = suc[0]["suc_cta_clientes_desc"].ToString();
                                    txt_cuenta_desc.Text = suc[0]["suc_cta_clientes_desc"].ToString();
                                }

                                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["credito"].Index);
                            }
                            else
                            {
                                clscom.msgexcl("Ingresos bancarios no permiten selección múltiple, debe seleccionar documentos uno a uno.");
                            }
                        }

                        // Dispose, the totals refresh and clearing m_browsing run whether or not
                        // the dialog was accepted.
                        frm.Dispose();

                        Detalle_Sumatoria();

                        m_browsing = false;

                        return;
                    }

                    clscom.msgexcl("Debe seleccionar un cliente válido para esta opción");

                    return;
                }

                // grid, cheques fecha
                if (grid_detalle.Col == grid_detalle.Cols["tipovalor"].Index && grid_detalle[grid_detalle.Row, "cruce"].ToString() == "VALORES")
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    // Same rebuild as for customer documents, but over VALORES rows, so the cheque
                    // list receives the cheques already on this grid.
                    dt_docs.Rows.Clear();
                    for (int k = 1; k <= grid_detalle.Rows.Count - 1; k++)
                    {
                        if (grid_detalle[k, "cruce"].ToString() == "VALORES")
                            dt_docs.Rows.Add(grid_detalle[k, "doc_suc"], grid_detalle[k, "doc_tipo"], grid_detalle[k, "doc_num"], grid_detalle[k, "doc_linea"]);
                    }

                    m_browsing = true;
                    cxc_lista_chequesfecha frm = new cxc_lista_chequesfecha();
                    // The header customer is passed even when it is 0, because no customer check
                    // is made before this lookup.
                    frm.m_param_cliente = Mycls.tolng(txt_cliente.Value);
                    frm.dt_docs = dt_docs;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // para no poder cambiarlo mas
                        txt_cliente.Enabled = false;
                        grid_detalle[grid_detalle.Row, "valido"] = 1;
                        // tipovalor is forced to "CHE" for a post-dated cheque picked here.
                        grid_detalle[grid_detalle.Row, "tipovalor"] = "CHE";
                        grid_detalle[grid_detalle.Row, "doc_suc"] = frm.m_return_sucursal;
                        grid_detalle[grid_detalle.Row, "doc_tipo"] = frm.m_return_tipo;
                        grid_detalle[grid_detalle.Row, "doc_num"] = frm.m_return_numero;
                        grid_detalle[grid_detalle.Row, "doc_linea"] = frm.m_return_linea;
                        grid_detalle[grid_detalle.Row, "doc_fecha"] = frm.m_return_fechadoc;
                        grid_detalle[grid_detalle.Row, "doc_ref"] = frm.m_return_ref;
                        grid_detalle[grid_detalle.Row, "doc_valor"] = frm.m_return_valor;
                        grid_detalle[grid_detalle.Row, "doc_saldo"] = frm.m_return_saldo;
                        // anexo is the customer returned with the cheque, which need not be the
                        // header customer.
                        grid_detalle[grid_detalle.Row, "anexo"] = frm.m_return_cliente;
                        grid_detalle[grid_detalle.Row, "anexonombre"] = frm.m_return_cliente_nombre;
                        grid_detalle[grid_detalle.Row, "suc"] = 0;
                        grid_detalle[grid_detalle.Row, "credito"] = frm.m_return_saldo;

                        int sucursal_actual = frm.m_return_sucursal;
                        var suc = dt_sucursales.Select("suc_numero=" + sucursal_actual.ToString());
                        if (suc.Length > 0)
                        {
                            // Post-dated cheques use the branch's post-dated account instead of
                            // its receivables account. A missing branch leaves cuenta unchanged.
                            grid_detalle[grid_detalle.Row, "cuenta"] = suc[0]["suc_cta_posfecha"].ToString();
                            grid_detalle[grid_detalle.Row, "descripcion"] = suc[0]["suc_cta_posfecha_desc"].ToString();
                            txt_cuenta_desc.Text = suc[0]["suc_cta_posfecha_desc"].ToString();
                        }

                        grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["credito"].Index);
                    }

                    frm.Dispose();

                    Detalle_Sumatoria();

                    m_browsing = false;

                    return;
                }

                // grid, cuentas anexo
                if (grid_detalle.Col == grid_detalle.Cols["anexo"].Index)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    // m_browsing is set before the account checks, so it is raised and cleared
                    // even when no lookup matches.
                    m_browsing = true;
                    // The annexe kind depends on the account. A code whose first digit is 4 or
                    // more uses cost centres, type "1" uses customers and type "3" uses employees.
                    // Any other account gets no lookup at all. An empty "cuenta" skips the
                    // cost-centre check.
                    if (grid_detalle[grid_detalle.Row, "cuenta"].ToString() != "" && Mycls.toint(grid_detalle[grid_detalle.Row, "cuenta"].ToString().Substring(0, 1)) >= 4)
                    {
                        // centro de costos
                        mod_cont_centcostos arg_cont_centcostos = clscom.Lista_ContCentrosDT(dt_centros);
                        // If a lookup returns nothing, the row and the cursor stay as they were.
                        if (arg_cont_centcostos.encontrado == 1)
                        {
                            grid_detalle[grid_detalle.Row, "anexo"] = arg_cont_centcostos.cent_num;
                            grid_detalle[grid_detalle.Row, "anexonombre"] = arg_cont_centcostos.cent_nombre;
                            // Cost-centre rows move on to suc, because the branch lookup is
                            // offered only for those accounts. Customer and employee rows skip to
                            // credito.
                            grid_detalle.Col = grid_detalle.Cols["suc"].Index;
                        }
                    }
                    else if (grid_detalle[grid_detalle.Row, "cta_tipo"].ToString() == "1")
                    {
                        // clientes
                        mod_cxc_clientes_mini arg_cxc_clintes = clscom.Lista_Clientes();
                        if (arg_cxc_clintes.encontrado == 1)
                        {
                            grid_detalle[grid_detalle.Row, "anexo"] = arg_cxc_clintes.cliente_num;
                            grid_detalle[grid_detalle.Row, "anexonombre"] = arg_cxc_clintes.cliente_nombre;
                            grid_detalle.Col = grid_detalle.Cols["credito"].Index;
                        }
                    }
                    else if (grid_detalle[grid_detalle.Row, "cta_tipo"].ToString() == "3")
                    {
                        // empleados
                        mod_rol_empleados_mini arg_rol_empleados;
                        arg_rol_empleados = clscom.Lista_Empleados(false, true);
                        if (arg_rol_empleados.encontrado == 1)
                        {
                            grid_detalle[grid_detalle.Row, "anexo"] = arg_rol_empleados.empl_numero;
                            grid_detalle[grid_detalle.Row, "anexonombre"] = arg_rol_empleados.empl_nombre_comp;
                            grid_detalle.Col = grid_detalle.Cols["credito"].Index;
                        }
                    }

                    m_browsing = false;
                    return;
                }

                // grid, sucursales
                if (grid_detalle.Col == grid_detalle.Cols["suc"].Index)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;

                    // Only accounts whose first digit is 4 or more get a branch lookup. For any
                    // other account the key is consumed and nothing happens. The empty check comes
                    // first because Substring(0, 1) throws on an empty code.
                    if (grid_detalle[grid_detalle.Row, "cuenta"].ToString() != "" && Mycls.toint(grid_detalle[grid_detalle.Row, "cuenta"].ToString().Substring(0, 1)) >= 4)
                    {
                        m_browsing = true;
                        mod_mant_sucursales_mini arg_mant_sucursales = clscom.Lista_SucursalesDT(dt_sucursales);
                        if (arg_mant_sucursales.encontrado == 1)
                        {
                            grid_detalle[grid_detalle.Row, "suc"] = arg_mant_sucursales.suc_numero;
                            // After a branch is chosen the cursor moves to debito, which completes
                            // the cost-centre path account, anexo, suc, debito.
                            grid_detalle.Col = grid_detalle.Cols["debito"].Index;
                        }

                        m_browsing = false;

                        return;
                    }
                }
            }
            else if (e.KeyCode == Keys.F3 && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // elimina linea
                if (Mycls.toint(grid_detalle[grid_detalle.Row, grid_detalle.Cols["valido"].Index]) == 1)
                {
                    if (clscom.msgyesno("Eliminar detalle?"))
                    {
                        if (grid_detalle.Row > 0)
                        {
                            grid_detalle.RemoveItem(grid_detalle.Row);
                            // A count of 1 means only the header row is left. A blank line is then
                            // added at row 1 with the cursor on cruce, so the grid always keeps
                            // one editable line.
                            if (grid_detalle.Rows.Count == 1)
                            {
                                // agrega linea en blanco
                                Detalle_AgregarLinea(1);
                                grid_detalle.Select(1, grid_detalle.Cols["cruce"].Index);
                            }

                            Detalle_Sumatoria();

                            return;
                        }
                    }
                }
            }
            else if (e.KeyCode == Keys.Down && e.Control == false && e.Alt == false && e.Shift == false)
            {
                // cuando se esta abajo y se presiona la flecha abajo, se inserta linea en grid
                if (grid_detalle.Row == grid_detalle.Rows.Count - 1)
                {
                    // validar antes de saltar de la linea
                    if (Mycls.toint(grid_detalle[grid_detalle.Row, grid_detalle.Cols["valido"].Index]) == 1)
                    {
                        // Down on the last row of a valid line appends a new line and consumes the
                        // key. On an invalid last row, or on any other row, the arrow key moves as
                        // usual.
                        Detalle_AgregarLinea(0);

                        e.Handled = true;
                        e.SuppressKeyPress = true;
                        return;
                    }
                }
            }
            else if (e.KeyCode == Keys.Right && e.Control == false && e.Alt == false && e.Shift == false)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;

                // Right always goes through GridSelectNextCol, starting from the column after the
                // current one, instead of the grid's default move.
                GridSelectNextCol(grid_detalle.Row, grid_detalle.Col + 1);
            }
        }

        /// <summary>
        /// Runs when focus leaves the grid. The current row is removed if it has no account or was
        /// never validated, unless a lookup is running. Row 1 is never removed here because the
        /// check needs Row &gt; 1.
        /// </summary>
        private void GridDetalle_Leave(object sender, EventArgs e)
        {
            // Any exception raised while checking or removing the row is caught and discarded, so
            // leaving the grid never shows an error.
            try
            {
                if (grid_detalle.Row > 1 && !m_browsing)
                {
                    // si no tiene ninguna cuenta, es una linea en blanco
                    if (Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 0 || grid_detalle[grid_detalle.Row, "cuenta"].ToString() == "")
                    {
                        // Only the current row is checked. Incomplete lines elsewhere in the grid
                        // stay until the cursor is on them when focus leaves.
                        grid_detalle.RemoveItem(grid_detalle.Row);
                        // refresca los totales
                        Detalle_Sumatoria();
                    }
                }
            }
            catch
            {
            }
        }
    }
}
