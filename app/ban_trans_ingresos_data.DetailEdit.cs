/*
 * Handles edits and cursor moves in the detail grid of an income transaction form. After a cell is
 * edited, the handler branches on the edited column. It checks the line type in cruce, looks up
 * accounts, cash accounts, branches, cost centers, clients or employees, fills the dependent
 * cells, and recomputes totals through Detalle_Sumatoria. ANTICIPO and CLIENTE lines need a client
 * in the header and then disable txt_cliente, so the client cannot change while such lines exist.
 * Selection changes skip columns that GridIsColSelectable rejects, and a row left invalid or
 * without an account is removed when the cursor leaves it, so the valido flag set here is what
 * keeps a row alive.
 */
using System;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1FlexGrid;

namespace sam3_api
{
    public partial class ban_trans_ingresos_data : Form
    {
        #region Miembros de la clase

        // Eventos
        private async void GridDetalle_AfterEdit(object sender, RowColEventArgs e)
        {
            // Cruce
            if (e.Col == grid_detalle.Cols["cruce"].Index)
            {
                // The branch runs only when the new cruce text differs from m_detalle_last_cruce,
                // so re-entering the same value leaves fields already filled on the row untouched.
                if (grid_detalle[e.Row, "cruce"].ToString() != m_detalle_last_cruce)
                {
                    // Si es anticipo
                    if (grid_detalle[e.Row, "cruce"].ToString() == "ANTICIPO")
                    {
                        // An advance needs a header client value above 1: a value of exactly 1
                        // gets the invalid-client message, and anything lower gets the
                        // select-a-client message, both after cancelling and clearing cruce.
                        if (Mycls.tolng(txt_cliente.Value) > 1)
                        {
                            // Datos de línea
                            grid_detalle[e.Row, "valido"] = 1;
                            // Advance lines post against the account held in m_cta_cxc_anticipo,
                            // with its stored description, instead of an account typed by the
                            // user.
                            grid_detalle[e.Row, "cuenta"] = m_cta_cxc_anticipo;
                            grid_detalle[e.Row, "descripcion"] = m_cta_cxc_anticipo_desc;
                            // Branch and annex are copied from the header fields, tying the line
                            // to the header's client and branch.
                            grid_detalle[e.Row, "doc_suc"] = Mycls.toint(txt_sucursal.Value);
                            grid_detalle[e.Row, "anexo"] = Mycls.tolng(txt_cliente.Value);
                            grid_detalle[e.Row, "anexonombre"] = txt_cliente_nombre.Text;

                            // Cabecera de cuenta
                            txt_cuenta_desc.Text = m_cta_cxc_anticipo;

                            // No se puede cambiar cliente
                            txt_cliente.Enabled = false;
                        }
                        else
                        {
                            // No permitir línea
                            e.Cancel = true;

                            // Resetear linea
                            grid_detalle[e.Row, "cruce"] = "";

                            // Explicación
                            if (Mycls.tolng(txt_cliente.Value) == 1)
                            {
                                clscom.msgerror("Cliente seleccionado no es válido.", "");
                            }
                            else
                            {
                                clscom.msgerror("Debe seleccionar cliente para esta opción.", "");
                            }
                        }
                    }

                    // Si es valores
                    else if (grid_detalle[e.Row, "cruce"].ToString() == "VALORES")
                    {
                        // Value lines default their value type to EFE, and their account is later
                        // searched as a cash account in the cuenta branch.
                        grid_detalle[e.Row, "tipovalor"] = "EFE";
                    }

                    // Si es otros
                    else if (grid_detalle[e.Row, "cruce"].ToString() == "OTROS")
                    {
                        // Nada
                    }

                    // Si es cliente
                    else if (grid_detalle[e.Row, "cruce"].ToString() == "CLIENTE")
                    {
                        // Unlike ANTICIPO, a client line accepts any header client value above 0,
                        // including 1.
                        if (Mycls.tolng(txt_cliente.Value) > 0)
                        {
                            // No se puede cambiar cliente
                            txt_cliente.Enabled = false;
                        }
                        else
                        {
                            // No permitir línea
                            e.Cancel = true;

                            // Resetear linea
                            grid_detalle[e.Row, "cruce"] = "";

                            // Explicación
                            if (Mycls.tolng(txt_cliente.Value) == 0)
                            {
                                // Only a value of exactly 0 shows the message; a negative value
                                // still cancels and clears cruce, but without a message.
                                clscom.msgerror("Debe seleccionar cliente para esta opción.", "");
                            }
                        }
                    }
                }
            }

            // Cuenta
            else if (e.Col == grid_detalle.Cols["cuenta"].Index)
            {
                // Limpieza de código
                grid_detalle[e.Row, "cuenta"] = grid_detalle[e.Row, "cuenta"].ToString().Replace(Mycls.Char(13), "");
                // Carriage returns and line feeds are stripped before the comparison and the
                // search, so a pasted code ending in CR LF is compared and searched without them.
                grid_detalle[e.Row, "cuenta"] = grid_detalle[e.Row, "cuenta"].ToString().Replace(Mycls.Char(10), "");

                // Lookups run only when the cleaned code differs from m_detalle_last_cuenta; two
                // separate ifs follow, one for OTROS and one for VALORES, and a row's cruce can
                // match at most one of them.
                if (grid_detalle[e.Row, "cuenta"].ToString() != m_detalle_last_cuenta)
                {
                    // Si es otros y contable
                    if (grid_detalle[e.Row, "cruce"].ToString() == "OTROS")
                    {
                        // An empty code skips the search and resets the line through
                        // Detalle_ResetLinea; totals are still recomputed afterwards.
                        if (grid_detalle[e.Row, "cuenta"].ToString() != "")
                        {
                            // Cuenta
                            SamServer.mod_cont_cuentas_mini info8 = await clscom.Search_Cuenta(grid_detalle[e.Row, "cuenta"].ToString(), true, true);
                            // An encontrado value of 1 means the search returned an account; any
                            // other value clears the code, resets the line and puts the cursor
                            // back on cuenta.
                            if (info8.encontrado == 1)
                            {
                                // Solo si es auxiliar
                                if (info8.cta_auxiliar != "A")
                                {
                                    // Mensaje de error
                                    clscom.msgerror("Solo cuentas de tipo auxiliar son permitidas.", "");

                                    // Valores por defecto
                                    Detalle_ResetLinea(e.Row);
                                }
                                else
                                {
                                    // Datos de línea
                                    grid_detalle[e.Row, "valido"] = 1;
                                    // The typed code is replaced by the code returned from the
                                    // search, and cta_tipo is stored because the anexo branch
                                    // later uses it to choose between a client and an employee
                                    // lookup.
                                    grid_detalle[e.Row, "cuenta"] = info8.cta_codigo;
                                    grid_detalle[e.Row, "cta_tipo"] = info8.cta_tipo;
                                    grid_detalle[e.Row, "descripcion"] = info8.cta_nombre;

                                    // Cabecera de cuenta
                                    txt_cuenta_desc.Text = info8.cta_nombre;

                                    // Detalle de nómina
                                    if (Mycls.toint(grid_detalle[e.Row, "cuenta"].ToString().Substring(0, 1)) >= 4 || grid_detalle[e.Row, "cta_tipo"].ToString() == "1" || grid_detalle[e.Row, "cta_tipo"].ToString() == "3")
                                    {
                                        // Valores para anexo y sucursal
                                        grid_detalle[e.Row, "anexo"] = 0;
                                        // This block runs for accounts whose first digit is 4 or
                                        // more or whose cta_tipo is 1 or 3, for example 5101, or
                                        // 1101 with cta_tipo 1; branch and annex start at 0 and
                                        // the cursor goes to anexo, while any other account jumps
                                        // straight to credito.
                                        grid_detalle[e.Row, "suc"] = 0;

                                        // Derechos a detalle anexo
                                        grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["anexo"].Index);
                                    }
                                    else
                                    {
                                        // Derechos a siguiente columna
                                        grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["credito"].Index);
                                    }
                                }
                            }
                            else
                            {
                                // Valor por defecto
                                grid_detalle[e.Row, "cuenta"] = "";

                                // Valores por defecto
                                Detalle_ResetLinea(e.Row);

                                // Permite seleccionar cuenta nuevamente
                                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cuenta"].Index);
                            }
                        }
                        else
                        {
                            // Valores por defecto
                            Detalle_ResetLinea(e.Row);
                        }

                        // Sumar columnas en totales
                        Detalle_Sumatoria();
                    }

                    // Si es valores y caja
                    if (grid_detalle[e.Row, "cruce"].ToString() == "VALORES")
                    {
                        // Cuenta
                        if (grid_detalle[e.Row, "cuenta"].ToString() != "")
                        {
                            // Cuenta
                            SamServer.mod_caja_cuentas_mini info9 = await clscom.Search_Caja(grid_detalle[e.Row, "cuenta"].ToString(), true, 0);
                            // Cash accounts use their own search, and the same encontrado value of
                            // 1 marks a hit.
                            if (info9.encontrado == 1)
                            {
                                // Datos de línea
                                grid_detalle[e.Row, "valido"] = 1;
                                grid_detalle[e.Row, "cuenta"] = info9.caja_cuenta;
                                // cta_tipo is set empty, so an annex later typed on this line is
                                // cleared by the anexo branch unless the code's first digit is 4
                                // or more.
                                grid_detalle[e.Row, "cta_tipo"] = "";
                                grid_detalle[e.Row, "descripcion"] = info9.caja_descripcion;

                                // Cabecera de cuenta
                                txt_cuenta_desc.Text = info9.caja_descripcion;

                                // Valores para anexo y sucursal
                                grid_detalle[e.Row, "anexo"] = 0;
                                // Cash lines always get annex and branch 0, and the cursor moves
                                // straight to credito.
                                grid_detalle[e.Row, "suc"] = 0;

                                // Derechos a siguiente columna
                                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["credito"].Index);
                            }
                            else
                            {
                                // Valor por defecto
                                grid_detalle[e.Row, "cuenta"] = "";

                                // Valores por defecto
                                Detalle_ResetLinea(e.Row);

                                // Permite seleccionar cuenta nuevamente
                                grid_detalle.Select(grid_detalle.Row, grid_detalle.Cols["cuenta"].Index);
                            }
                        }
                        else
                        {
                            // Valores por defecto
                            Detalle_ResetLinea(e.Row);
                        }

                        // Sumar columnas en totales
                        Detalle_Sumatoria();
                    }
                }
            }

            // Sucursal
            else if (e.Col == grid_detalle.Cols["suc"].Index)
            {
                // Datos de asiento
                SamServer.mod_mant_sucursales_mini info = clscom.Search_SucursalDT(dt_sucursales, grid_detalle[e.Row, "suc"], true);

                // Si no existe
                if (info.encontrado != 1)
                {
                    // A branch code not found in dt_sucursales is replaced with 0 rather than
                    // cancelling the edit.
                    grid_detalle[e.Row, "suc"] = 0;
                }
            }

            // Anexo
            else if (e.Col == grid_detalle.Cols["anexo"].Index)
            {
                // Calculo
                if (Mycls.toint(grid_detalle[e.Row, "anexo"]) > 0)
                {
                    // Si tiene centro de costos
                    if (Mycls.toint(grid_detalle[grid_detalle.Row, "cuenta"].ToString().Substring(0, 1)) >= 4)
                    {
                        // Datos de asiento
                        SamServer.mod_cont_centcostos info2 = clscom.Search_ContCentrosDT(dt_centros, grid_detalle[e.Row, "anexo"], true);

                        // Proceso
                        if (info2.encontrado == 1)
                        {
                            // Nombre
                            grid_detalle[grid_detalle.Row, "anexonombre"] = info2.cent_nombre;
                        }
                        else
                        {
                            // Permite ingresar nuevamente
                            grid_detalle.Select(e.Row, grid_detalle.Cols["anexo"].Index);

                            // Cancelar proceso
                            grid_detalle[e.Row, "anexo"] = 0;
                            // When the code is not found in dt_centros, the cursor returns to
                            // anexo and the annex and its name are cleared so another code can be
                            // typed.
                            grid_detalle[e.Row, "anexonombre"] = "";
                        }
                    }
                    else
                    {
                        // Si es cliente
                        if (grid_detalle[grid_detalle.Row, "cta_tipo"].ToString() == "1")
                        {
                            // Datos de asiento
                            SamServer.mod_cxc_clientes_mini info3 = await clscom.Search_Cliente(Mycls.tolng(grid_detalle[e.Row, "anexo"]), true);

                            // Proceso
                            if (info3.encontrado == 1)
                            {
                                // Nombre
                                grid_detalle[e.Row, "anexonombre"] = info3.cliente_nombre;
                            }
                            else
                            {
                                // Permite ingresar nuevamente
                                grid_detalle.Select(e.Row, grid_detalle.Cols["anexo"].Index);

                                // Cancelar proceso
                                grid_detalle[e.Row, "anexo"] = 0;
                                // The client lookup for cta_tipo 1 is awaited from the server,
                                // while cost centers and branches are resolved from the local
                                // tables dt_centros and dt_sucursales.
                                grid_detalle[e.Row, "anexonombre"] = "";
                            }
                        }
                        else if (grid_detalle[grid_detalle.Row, "cta_tipo"].ToString() == "3")
                        {
                            // Datos de asiento
                            SamServer.mod_rol_empleados_mini info4 = await clscom.Search_Empleado(Mycls.tolng(grid_detalle[e.Row, "anexo"]), false, true, 0, true);

                            // Proceso
                            if (info4.encontrado == 1)
                            {
                                // Nombre
                                grid_detalle[e.Row, "anexonombre"] = info4.empl_nombre_comp;
                            }
                            else
                            {
                                // Permite ingresar nuevamente
                                grid_detalle.Select(e.Row, grid_detalle.Cols["anexo"].Index);

                                // Cancelar proceso
                                grid_detalle[e.Row, "anexo"] = 0;
                                // The employee lookup for cta_tipo 3 clears the annex the same way
                                // when it finds nothing.
                                grid_detalle[e.Row, "anexonombre"] = "";
                            }
                        }
                        else
                        {
                            // Cancelar proceso
                            grid_detalle[e.Row, "anexo"] = 0;
                            // Any other cta_tipo, including the empty value set for VALORES lines,
                            // cannot carry an annex, so the value is cleared.
                            grid_detalle[e.Row, "anexonombre"] = "";
                        }
                    }
                }
                else
                {
                    // Cancelar proceso
                    grid_detalle[e.Row, "anexo"] = 0;
                    // Zero or negative annex values are normalized to 0 with an empty name.
                    grid_detalle[e.Row, "anexonombre"] = "";
                }
            }

            // Debito
            else if (e.Col == grid_detalle.Cols["debito"].Index)
            {
                // Sumatoria
                Detalle_Sumatoria();
            }

            // Credito
            else if (e.Col == grid_detalle.Cols["credito"].Index)
            {
                // Chequear abono a cartera para que no sea mayor al saldo
                if (grid_detalle[e.Row, "cruce"].ToString() == "CLIENTE")
                {
                    // For CLIENTE lines the credit is capped at the document balance doc_saldo;
                    // for example, with a balance of 150.00 and 200.00 typed, the message is shown
                    // and the cell is set to 150.00.
                    if (Mycls.todec(grid_detalle[e.Row, "credito"]) > Mycls.todec(grid_detalle[e.Row, "doc_saldo"]))
                    {
                        // Mensaje
                        clscom.msgerror("Valor a abonas es mayor al saldo de la deuda.", "");
                        // Detalle_Sumatoria runs after this block whether or not the amount was
                        // capped.
                        grid_detalle[e.Row, "credito"] = Mycls.todec(grid_detalle[e.Row, "doc_saldo"]);

                        // No modificar linea
                        e.Cancel = true;
                    }
                }

                // Sumatoria
                Detalle_Sumatoria();
            }
        }

        /// <summary>
        /// Keeps the selection off columns that GridIsColSelectable rejects for the target row by
        /// redirecting the move instead of letting it land there.
        /// </summary>
        private void GridDetalle_BeforeSelChange(object sender, RangeEventArgs e)
        {
            // Only rows above 0 are checked; a selection on row 0 passes unchanged.
            if (e.NewRange.r1 > 0)
            {
                if (!GridIsColSelectable(e.NewRange.r1, e.NewRange.c1))
                {
                    // The requested move is cancelled, and GridSelectNextCol or GridSelectPrevCol
                    // picks the replacement column.
                    e.Cancel = true;

                    // Configurar dirección del cambio de columnas
                    if (e.OldRange.c1 < e.NewRange.c1)
                    {
                        // When the old column index is below the new one the move went right, so
                        // the search continues forward from the rejected column.
                        GridSelectNextCol(e.NewRange.r1, e.NewRange.c1);
                    }
                    else
                    {
                        // A move to the left, or within the same column, searches backward
                        // instead.
                        GridSelectPrevCol(e.NewRange.r1, e.NewRange.c1);
                    }
                }
            }
        }

        /// <summary>
        /// When the cursor changes row, the row just left is deleted if it never became valid or
        /// has no account, and totals are recomputed.
        /// </summary>
        private void GridDetalle_AfterSelChange(object sender, RangeEventArgs e)
        {
            // Any exception raised during this cleanup is caught and ignored, so the selection
            // change still completes and the row stays.
            try
            {
                // Saber si hay cambio de valor
                if (e.OldRange.r1 != e.NewRange.r1)
                {
                    // Revisar que no sea un valor nulo
                    if (e.OldRange.r1 >= 0)
                    {
                        // Revisar que no sea -1 (Proceso de modificación de la grilla)
                        if (e.OldRange.r1 <= grid_detalle.Rows.Count - 1)
                        {
                            // Nuevos valores
                            if (grid_detalle[e.OldRange.r1, "cuenta"] != null)
                            {
                                // A row is kept only if valido is non-zero and cuenta is not
                                // empty; a row whose cuenta cell is null is left alone.
                                if (Mycls.toint(grid_detalle[e.OldRange.r1, "valido"]) == 0 || grid_detalle[e.OldRange.r1, "cuenta"].ToString() == "")
                                {
                                    // Removing the row shifts every row below it up by one.
                                    grid_detalle.RemoveItem(e.OldRange.r1);
                                    // Totals are recomputed right after the removal, so they no
                                    // longer include the deleted row's amounts.
                                    Detalle_Sumatoria();
                                }
                            }
                        }
                    }
                }
            }
            catch { }
        }

        #endregion
    }
}
