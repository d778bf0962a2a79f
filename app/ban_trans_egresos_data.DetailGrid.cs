/*
 * Runs the detail grid of a bank egress form, where each row is an account line with debit and
 * credit amounts. Function keys add lines, look up values, move the cursor and delete lines, and
 * every change to the rows ends by recomputing the totals. A row becomes valid ("valido" = 1) only
 * through Detalle_EncontrarCuenta; rows that never become valid are removed when the selection or
 * focus leaves them. The flag m_browsing is raised while a lookup list is open, so leaving the
 * grid for that list does not delete the row being edited. m_tipopago decides whether new lines
 * may be added and which list the header party field offers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SamServer;
using sam3_api;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace sam3_api
{
    public partial class ban_trans_egresos_data : System.Windows.Forms.Form
    {
        /// <summary>
        /// When the selected row changes, the row being left is removed if its account cell is set
        /// but the row was never validated, and the totals are recomputed. The bounds check guards
        /// against an old index that no longer exists. Any exception is swallowed.
        /// </summary>
        private void GridDetalle_AfterSelChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                // A move between columns of the same row keeps the pending line; only a move to
                // another row triggers removal.
                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    if (e.OldRange.r1 >= 0 && e.OldRange.r1 <= grid_detalle.Rows.Count - 1)
                    {
                        if (grid_detalle[e.OldRange.r1, "cuenta"] != null)
                        {
                            if (Mycls.toint(grid_detalle[e.OldRange.r1, "valido"]) != 1)
                            {
                                grid_detalle.RemoveItem(e.OldRange.r1);
                                Detalle_Sumatoria();
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The branches are tested in order, so F5 chooses its lookup by the current column:
        /// cuenta, anexo or suc. Lookups for anexo and suc, and deletion with F3, apply only to
        /// rows whose "origen" is empty. The handler is async void because the account lookup is
        /// awaited.
        /// </summary>
        private async void GridDetalle_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Escape is consumed here, so it goes no further than this handler.
            if (e.KeyCode == Keys.Escape && !e.Control)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.F4 && !e.Control && !e.Alt && !e.Shift) //nuevo
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // F4 works only from a valid row and never when m_tipopago is "3". It inserts a
                // blank line at the current index, which pushes the current row down. If Row were
                // 0, Detalle_AgregarLinea would append the line at the end instead.
                if (Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                {
                    if (m_tipopago != "3")
                    {
                        Detalle_AgregarLinea(grid_detalle.Row);
                        grid_detalle.Col = grid_detalle.Cols["cuenta"].Index;
                    }
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["cuenta"].Index) //cuenta
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // m_browsing stays true while the modal list is open, so GridDetalle_Leave does
                // not remove the unvalidated row in the meantime. The chosen code is written to
                // the cell and then validated with showerror false, which also moves the cursor
                // on.
                if (grid_detalle[grid_detalle.Row, "origen"].ToString() == "")
                {
                    m_browsing = true;
                    mod_cont_cuentas_mini reto = clscom.Lista_Cuentas(grid_detalle[grid_detalle.Row, "cuenta"].ToString(), "", true);
                    if (reto.encontrado == 1)
                    {
                        grid_detalle[grid_detalle.Row, "cuenta"] = reto.cta_codigo;
                        await Detalle_EncontrarCuenta(grid_detalle.Row, false);
                    }
                    m_browsing = false;
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["anexo"].Index && grid_detalle[grid_detalle.Row, "origen"].ToString() == "") //anexo
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // The first digit of the account decides the list. A digit of 4 or more opens the
                // cost-center list from dt_centros; otherwise cta_tipo "1", "2" or "3" opens the
                // client, supplier or employee list. For example, cuenta "5101" gives 5 ≥ 4, so
                // the cost-center list opens whatever the cta_tipo is. Only the cost-center branch
                // raises m_browsing.
                if (Mycls.toint(grid_detalle[grid_detalle.Row, "cuenta"].ToString().Substring(0, 1)) >= 4)
                {
                    m_browsing = true;
                    mod_cont_centcostos reto = clscom.Lista_ContCentrosDT(dt_centros);
                    if (reto.encontrado == 1)
                    {
                        grid_detalle[grid_detalle.Row, "anexo"] = reto.cent_num;
                        grid_detalle.Col = grid_detalle.Cols["suc"].Index;
                    }
                    m_browsing = false;
                }
                else if (grid_detalle[grid_detalle.Row, "cta_tipo"].ToString() == "1")//cliente
                {
                    mod_cxc_clientes_mini reto = clscom.Lista_Clientes();
                    if (reto.encontrado == 1)
                    {
                        grid_detalle[grid_detalle.Row, "anexo"] = reto.cliente_num.ToString();
                        grid_detalle.Col = grid_detalle.Cols["suc"].Index;
                    }
                }
                else if (grid_detalle[grid_detalle.Row, "cta_tipo"].ToString() == "2")//proveedor
                {
                    mod_cxp_proveedores_mini reto = clscom.Lista_Proveedores();
                    if (reto.encontrado == 1)
                    {
                        grid_detalle[grid_detalle.Row, "anexo"] = reto.prov_num.ToString();
                        grid_detalle.Col = grid_detalle.Cols["suc"].Index;
                    }
                }
                else if (grid_detalle[grid_detalle.Row, "cta_tipo"].ToString() == "3")//empleado
                {
                    mod_rol_empleados_mini reto = clscom.Lista_Empleados(false, true, 0);
                    if (reto.encontrado == 1)
                    {
                        grid_detalle[grid_detalle.Row, "anexo"] = reto.empl_numero.ToString();
                        grid_detalle.Col = grid_detalle.Cols["suc"].Index;
                    }
                }
            }
            else if (e.KeyCode == Keys.F5 && !e.Control && !e.Alt && !e.Shift && grid_detalle.Col == grid_detalle.Cols["suc"].Index && grid_detalle[grid_detalle.Row, "origen"].ToString() == "")//cod sucursal
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // A sucursal is looked up only for accounts whose first digit is 4 or more, the
                // same rule GridIsColSelectable uses for the "suc" column. After a pick, the
                // cursor moves to debito.
                if (Mycls.toint(grid_detalle[grid_detalle.Row, "cuenta"].ToString().Substring(0, 1)) >= 4)
                {
                    m_browsing = true;
                    mod_mant_sucursales_mini reto = clscom.Lista_SucursalesDT(dt_sucursales);
                    if (reto.encontrado == 1)
                    {
                        grid_detalle[grid_detalle.Row, "suc"] = reto.suc_numero;
                        grid_detalle.Col = grid_detalle.Cols["debito"].Index;
                    }
                    m_browsing = false;
                }
            }
            else if (e.KeyCode == Keys.F3 && !e.Control && !e.Alt && !e.Shift && grid_detalle[grid_detalle.Row, "origen"].ToString() == "") //eliminar detalle
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Deletion needs confirmation, a row above 0 and a valid row. If the removal
                // leaves only the row at index 0, a blank line is inserted at index 1, so the grid
                // always has an editable line.
                if (clscom.msgyesno("Eliminar detalle?"))
                {
                    if (grid_detalle.Row > 0 && Mycls.toint(grid_detalle[grid_detalle.Row, grid_detalle.Cols["valido"].Index]) == 1)
                    {
                        grid_detalle.RemoveItem(grid_detalle.Row);
                        if (grid_detalle.Rows.Count == 1)
                        {
                            Detalle_AgregarLinea(1);
                            grid_detalle.Select(1, grid_detalle.Cols["cuenta"].Index);
                        }
                        Detalle_Sumatoria();
                    }
                }
            }
            else if (e.KeyCode == Keys.Down && !e.Control && !e.Alt && !e.Shift)
            {
                // Down on the last row, when that row is valid, appends a blank line instead of
                // moving. When m_tipopago is "3" the key is still consumed, so the cursor stays
                // where it is.
                if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && Mycls.toint(grid_detalle[grid_detalle.Row, grid_detalle.Cols["valido"].Index]) == 1)
                {
                    if (m_tipopago != "3")
                    {
                        Detalle_AgregarLinea(0);
                    }
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
            else if (e.KeyCode == Keys.Right && !e.Control && !e.Alt && !e.Shift &&
                grid_detalle.Col == grid_detalle.Cols["observacion"].Index)
            {
                // Right from observacion wraps like a line break. On the last valid row it appends
                // a line (except when m_tipopago is "3"); on an earlier row it jumps to cuenta of
                // the next row. On a last row that is not valid, nothing happens, but the key is
                // still consumed.
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (grid_detalle.Row == grid_detalle.Rows.Count - 1 && Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) == 1)
                {
                    if (m_tipopago != "3")
                    {
                        Detalle_AgregarLinea(0);
                    }
                }
                else if (grid_detalle.Row < grid_detalle.Rows.Count - 1)
                {
                    grid_detalle.Select(grid_detalle.Row + 1, grid_detalle.Cols["cuenta"].Index);
                }
            }
        }

        /// <summary>
        /// When focus leaves the grid, an unvalidated current row is removed unless a lookup list
        /// caused the focus change. The Row &gt; 1 test means the row at index 1 is never removed
        /// here.
        /// </summary>
        private void GridDetalle_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (grid_detalle.Row > 1)
                {
                    if (!m_browsing)
                    {
                        if (Mycls.toint(grid_detalle[grid_detalle.Row, "valido"]) != 1)
                        {
                            grid_detalle.RemoveItem(grid_detalle.Row);
                            Detalle_Sumatoria();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Looks up the code in "cuenta" with Search_Cuenta and returns true only when it is found;
        /// an empty code returns false without any search. On success it fills the description and
        /// type, marks the row valid and copies the header concept into observacion. It assigns a
        /// lineaid only to a row that has none, so validating the same row again keeps its id. It
        /// then selects the next field that applies. On failure it resets the row and puts the
        /// cursor back on cuenta. Exceptions are reported through msgerror_ex and the method
        /// returns false.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> Detalle_EncontrarCuenta(int row, bool showerror = true)
        {
            bool ret = false;
            try
            {
                if (grid_detalle[row, "cuenta"].ToString() != "")
                {
                    mod_cont_cuentas_mini reto = await clscom.Search_Cuenta(grid_detalle[row, "cuenta"].ToString(), true, showerror);
                    if (reto.encontrado == 1)
                    {
                        grid_detalle[row, "cuenta"] = reto.cta_codigo;
                        grid_detalle[row, "descripcion"] = reto.cta_nombre;
                        grid_detalle[row, "cta_tipo"] = reto.cta_tipo;
                        grid_detalle[row, "valido"] = 1;
                        grid_detalle[row, "observacion"] = this.txt_concepto.Text;
                        if (Mycls.toint(grid_detalle[row, "lineaid"]) == 0)
                        {
                            // Example: with last_lineaid at 7, the row gets 8 and the counter
                            // becomes 8, so ids keep rising even after rows are deleted.
                            grid_detalle[row, "lineaid"] = (last_lineaid + 1);
                            last_lineaid += 1;
                        }
                        // Accounts whose first digit is 4 or more, and account types 1 to 3, need
                        // an anexo next. Any other account has anexo and suc set to 0 and goes
                        // straight to debito.
                        if (Mycls.toint(reto.cta_codigo.Substring(0, 1)) >= 4)
                        {
                            grid_detalle.Select(row, grid_detalle.Cols["anexo"].Index);
                        }
                        else if (reto.cta_tipo == "1" || reto.cta_tipo == "2" || reto.cta_tipo == "3")
                        {
                            grid_detalle.Select(row, grid_detalle.Cols["anexo"].Index);
                        }
                        else
                        {
                            grid_detalle[row, "anexo"] = 0;
                            grid_detalle[row, "suc"] = 0;
                            grid_detalle.Select(row, grid_detalle.Cols["debito"].Index);
                        }
                        ret = true;
                    }
                    else
                    {
                        grid_detalle[row, "cuenta"] = ""; //para que pueda botar el enfoque
                        // Detalle_ResetLinea also sets valido to 0, so this row is removed once
                        // the selection or focus moves away.
                        Detalle_ResetLinea(row);
                        grid_detalle.Select(row, grid_detalle.Cols["cuenta"].Index);
                    }
                }
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex);
            }
            return ret;
        }

        /// <summary>
        /// Searches forward from col, inclusive, for the first column of the row that
        /// GridIsColSelectable accepts, and selects it. Returns false when nothing is found or when
        /// col is already the last column. Because reto starts at 0 and only a value above 0
        /// counts, column 0 is never selected by this method.
        /// </summary>
        private bool GridSelectNextCol(int row, int col)
        {
            int reto = 0;
            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int q = col; q <= grid_detalle.Cols.Count - 1; q++)
                {
                    if (GridIsColSelectable(row, q)) { reto = q; break; }
                }
            }

            if (reto > 0)
            {
                grid_detalle.Select(row, reto);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Searches backward from col, inclusive, for a selectable column. The cell is selected
        /// only when row lies in 1..Rows.Count-1; otherwise only Col is set. No search happens when
        /// col is the last column.
        /// </summary>
        private void GridSelectPrevCol(int row, int col)
        {
            int reto = -1;
            if (col < grid_detalle.Cols.Count - 1)
            {
                for (int q = col; q >= 0; q += -1)
                {
                    if (GridIsColSelectable(row, q)) { reto = q; break; }
                }
            }

            if (reto >= 0)
            {
                if (row > 0 && row <= grid_detalle.Rows.Count - 1)
                    grid_detalle.Select(row, reto);
                else
                    grid_detalle.Col = reto;
            }

        }

        /// <summary>
        /// Visible cuenta is always selectable; every other column needs row ≥ 1 and a valid row.
        /// On rows with an empty origen: anexo is allowed for cta_tipo 1 to 3 or a first digit of 4
        /// or more, and suc only for a first digit of 4 or more. Debito is allowed only while
        /// credito is 0, and credito only while debito is 0, so each line carries an amount on one
        /// side only. Observacion is allowed on any valid row, including rows with an origen.
        /// Example: cuenta "2101", cta_tipo "2", credito 50 allows anexo and credito but not suc or
        /// debito.
        /// </summary>
        private bool GridIsColSelectable(int row, int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                if (grid_detalle.Cols[col].Name == "cuenta")
                {
                    return true;
                }
                else
                {
                    if (row >= 1)
                    {
                        if (Mycls.todec(grid_detalle[row, "valido"]) == 1)
                        {
                            if (grid_detalle[row, "origen"].ToString() == "")
                            {
                                if (grid_detalle[row, "cta_tipo"].ToString() == "1" || grid_detalle[row, "cta_tipo"].ToString() == "2" || grid_detalle[row, "cta_tipo"].ToString() == "3")
                                {
                                    if (grid_detalle.Cols[col].Name == "anexo")
                                    {
                                        return true;
                                    }
                                }
                                if (Mycls.toint(grid_detalle[row, "cuenta"].ToString().Substring(0, 1)) >= 4)
                                {
                                    if (grid_detalle.Cols[col].Name == "suc")
                                    {
                                        return true;
                                    }
                                    else if (grid_detalle.Cols[col].Name == "anexo")
                                    {
                                        return true;
                                    }
                                }
                                if (grid_detalle.Cols[col].Name == "debito" && Mycls.todec(grid_detalle[row, "credito"]) == 0)
                                {
                                    return true;
                                }
                                else if (grid_detalle.Cols[col].Name == "credito" && Mycls.todec(grid_detalle[row, "debito"]) == 0)
                                {
                                    return true;
                                }
                            }
                            if (grid_detalle.Cols[col].Name == "observacion")
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the same rules as GridIsColSelectable, with two differences. Cuenta is editable
        /// only on rows whose origen is empty. There is no row ≥ 1 test.
        /// </summary>
        private bool GridIsColModifiable(int row, int col)
        {
            if (grid_detalle.Cols[col].Visible)
            {
                if (grid_detalle.Cols[col].Name == "cuenta")
                {
                    if (grid_detalle[row, "origen"].ToString() == "")
                    {
                        return true;
                    }
                }
                else
                {
                    if (Mycls.todec(grid_detalle[row, "valido"]) == 1)
                    {
                        if (grid_detalle[row, "origen"].ToString() == "")
                        {
                            if (grid_detalle[row, "cta_tipo"].ToString() == "1" || grid_detalle[row, "cta_tipo"].ToString() == "2" || grid_detalle[row, "cta_tipo"].ToString() == "3")
                            {
                                if (grid_detalle.Cols[col].Name == "anexo")
                                {
                                    return true;
                                }
                            }
                            if (Mycls.toint(grid_detalle[row, "cuenta"].ToString().Substring(0, 1)) >= 4)
                            {
                                if (grid_detalle.Cols[col].Name == "suc")
                                {
                                    return true;
                                }
                                else if (grid_detalle.Cols[col].Name == "anexo")
                                {
                                    return true;
                                }
                            }
                            if (grid_detalle.Cols[col].Name == "debito" && Mycls.todec(grid_detalle[row, "credito"]) == 0)
                            {
                                return true;
                            }
                            else if (grid_detalle.Cols[col].Name == "credito" && Mycls.todec(grid_detalle[row, "debito"]) == 0)
                            {
                                return true;
                            }
                        }
                        if (grid_detalle.Cols[col].Name == "observacion")
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Sums debito and credito over rows 1 to Rows.Count-1 into the fields, then shows the
        /// totals. The credit total shown also includes txt_valor. Example: debits 100 and 50,
        /// credit 30, valor 120 give debits 150, credits 30 + 120 = 150, difference 0.
        /// </summary>
        private void Detalle_Sumatoria()
        {
            m_totaldebitos = 0;
            m_totalcreditos = 0;
            for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
            {
                m_totaldebitos += Mycls.todec(grid_detalle[i, "debito"]);
                m_totalcreditos += Mycls.todec(grid_detalle[i, "credito"]);
            }
            this.txt_totaldebitos.Value = m_totaldebitos;
            this.txt_totalcreditos.Value = m_totalcreditos + Mycls.todec(this.txt_valor.Value);
            this.txt_diferencia.Value = m_totaldebitos - (m_totalcreditos + Mycls.todec(this.txt_valor.Value));
        }

        /// <summary>
        /// Returns true when no row from index 1 on is valid. If an exception occurs it returns
        /// false, so the detail is treated as not empty.
        /// </summary>
        private bool Detalle_Vacio()
        {
            try
            {
                for (int i = 1; i <= grid_detalle.Rows.Count - 1; i++)
                {
                    if (Mycls.toint(grid_detalle[i, "valido"]) == 1)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// A row of 0 appends the line at the end; any other value inserts the line at that index.
        /// Either way the line is reset to blank values and the cursor goes to its cuenta cell.
        /// </summary>
        public void Detalle_AgregarLinea(int row)
        {
            if (row == 0)
            {
                this.grid_detalle.AddItem("");
                this.grid_detalle[grid_detalle.Rows.Count - 1, "cuenta"] = "";
                Detalle_ResetLinea(this.grid_detalle.Rows.Count - 1);
                grid_detalle.Select(grid_detalle.Rows.Count - 1, grid_detalle.Cols["cuenta"].Index);
            }
            else
            {
                this.grid_detalle.AddItem("", row);
                this.grid_detalle[row, "cuenta"] = "";
                Detalle_ResetLinea(row);
                grid_detalle.Select(row, grid_detalle.Cols["cuenta"].Index);
            }
        }

        /// <summary>
        /// Returns every detail column to its blank value. valido 0 marks the line as pending, and
        /// lineaid 0 lets Detalle_EncontrarCuenta assign a fresh id.
        /// </summary>
        public void Detalle_ResetLinea(int row)
        {
            grid_detalle[row, "descripcion"] = "";
            grid_detalle[row, "cta_tipo"] = "";
            grid_detalle[row, "anexo"] = 0;
            grid_detalle[row, "suc"] = 0;
            grid_detalle[row, "debito"] = 0;
            grid_detalle[row, "credito"] = 0;
            grid_detalle[row, "observacion"] = "";
            this.grid_detalle[row, "origen"] = "";
            this.grid_detalle[row, "lineaid"] = 0;
            this.grid_detalle[row, "valido"] = 0;
        }

        /// <summary>
        /// F5 on the enabled header party field opens a list chosen by m_tipopago: "1" to "3"
        /// suppliers, "4" and "5" employees, "6" clients. The chosen number goes into both Tag and
        /// Value and the name into the name box. The name box is locked for "1", "4" and "5", and
        /// for "3" EjecutarAnticipoProv runs. SendKeys then tabs to the next control. F5 is
        /// consumed even when no list matches; any other key goes to KeysProcessEventSoloEnter.
        /// </summary>
        private void txt_proveedor_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 && !e.Alt && !e.Control && !e.Shift && this.txt_proveedor.Enabled)
            {
                if (m_tipopago == "1" || m_tipopago == "2" || m_tipopago == "3") //chq, tra
                {
                    mod_cxp_proveedores_mini reto = clscom.Lista_Proveedores();
                    if (reto.encontrado == 1)
                    {
                        this.txt_proveedor.Tag = reto.prov_num;
                        this.txt_proveedor.Value = reto.prov_num;
                        this.txt_proveedor_nombre.Text = reto.prov_nombre;

                        if (m_tipopago == "1") //cheques
                            this.txt_proveedor_nombre.Enabled = false;

                        if (m_tipopago == "3")//Anticipo
                            EjecutarAnticipoProv();

                        SendKeys.Send("{TAB}");
                    }
                }
                if (m_tipopago == "4" || m_tipopago == "5") //rol, vacacion
                {
                    mod_rol_empleados_mini reto = clscom.Lista_Empleados(false, false, 0);
                    if (reto.encontrado == 1)
                    {
                        this.txt_proveedor.Tag = reto.empl_numero;
                        this.txt_proveedor.Value = reto.empl_numero;
                        this.txt_proveedor_nombre.Text = reto.empl_nombre_comp;
                        this.txt_proveedor_nombre.Enabled = false;

                        SendKeys.Send("{TAB}");
                    }
                }
                if (m_tipopago == "6") //nc
                {
                    mod_cxc_clientes_mini reto = clscom.Lista_Clientes();
                    if (reto.encontrado == 1)
                    {
                        this.txt_proveedor.Tag = reto.cliente_num;
                        this.txt_proveedor.Value = reto.cliente_num;
                        this.txt_proveedor_nombre.Text = reto.cliente_nombre;

                        SendKeys.Send("{TAB}");
                    }
                }
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            else
            {
                sam3_core.KeysProcessEventSoloEnter(e);
            }
        }


    }
}
