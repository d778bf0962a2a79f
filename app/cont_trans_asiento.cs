/*
 * Runs the line grid of an accounting entry and its save and cancel flow, leaving the header
 * fields, the server payload and any bank amount to a derived screen through the virtual
 * ValorDebito, ValorCredito, VerificarEncabezado and Grabar. A derived screen calls
 * Transacc_Abrir, which loads the lists and data and sets m_estado to create or modify. That state
 * later chooses between a new and a modified save, and whether cancelling must release the
 * document on the server. Every edit that changes an account or an amount reruns
 * Detalle_Sumatoria, which keeps m_totaldebitos, m_totalcreditos and the total boxes current, and
 * a close goes through only once Cerrar has set m_mustclose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SamServer;

namespace sam3_api
{
    /// <summary>
    /// Entry screen of an accounting document: its header (laid out by the screen that derives from
    /// this one, cont_trans_diarios_data and ban_trans_nds_data) and its lines of account, annex,
    /// branch, debit and credit, which must balance before the document is saved. Only auxiliary
    /// accounts are taken; F5 lists accounts, centres or branches, F4 inserts a line and F3 deletes
    /// one. Closing asks first and releases the document on the server when it was being modified.
    /// </summary>
    public partial class cont_trans_asiento : Form
    {
        /// <summary>
        /// Every server call, lookup list and message box of the screen goes through clscom.
        /// </summary>
        protected sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Stays at its default until Transacc_Abrir succeeds; cmd_cancelar_Click releases the
        /// document on the server only in the modify state.
        /// </summary>
        protected e_estado m_estado;
        /// <summary>
        /// Set only by Cerrar; until then FormClosing turns every user close into the cancel
        /// question.
        /// </summary>
        protected bool m_mustclose = false;
        /// <summary>
        /// Filled by CargarListas; the grid's branch and centre lookups check against these tables
        /// without a server call.
        /// </summary>
        protected DataTable dt_sucursales = null;
        protected DataTable dt_centros = null;
        /// <summary>
        /// These hold line sums only, without ValorDebito or ValorCredito; a derived Grabar stores
        /// them in its header.
        /// </summary>
        protected decimal m_totaldebitos = 0.00m;
        protected decimal m_totalcreditos = 0.00m;
        /// <summary>
        /// Holds the account code from when editing of the cuenta cell began, so AfterEdit can tell
        /// that the account is unchanged and keep the line's amounts.
        /// </summary>
        private string m_detalle_last_cuenta = "";
        private readonly string m_servidor;
        private readonly string m_lista;
        /// <summary>
        /// The derived screen's InitializeComponent creates these header controls, and it runs
        /// after this class's own one, so they stay null until then.
        /// </summary>
        internal C1.Win.C1Input.C1TextBox txt_tipo;
        internal C1.Win.C1Input.C1NumericEdit txt_numero;
        internal C1.Win.C1Input.C1DateEdit txt_fecha;
        internal C1.Win.C1Input.C1TextBox txt_concepto;

        public cont_trans_asiento()
        {
            InitializeComponent();
        }

        /// <summary>The document's server and list screen; its tasks are the list's name with _data_init, _data_mod, _data_save, _data_cancel and _print.</summary>
        protected cont_trans_asiento(string servidor, string lista) : this()
        {
            m_servidor = servidor;
            m_lista = lista;
        }

        /// <summary>What the header adds to the debits (ND/NC bank amount); 0 for a journal.</summary>
        protected virtual decimal ValorDebito() => 0;
        protected virtual decimal ValorCredito() => 0;
        /// <summary>Posts the document; true when the server stored it.</summary>
        protected virtual Task<bool> Grabar() => Task.FromResult(false);
        /// <summary>Releases a document that was open for modification.</summary>
        private async Task Cancelar()
        {
            // The type and number go in the query, so for document DI 15 the list's _data_cancel
            // task gets tipo=DI&num=15.
            await clscom.Api_Get(m_servidor, m_lista + "_data_cancel", "tipo=" + txt_tipo.Text + "&num=" + Mycls.tolng(txt_numero.Value).ToString(), true, e_servidor.local);
        }
        /// <summary>Header checks before saving.</summary>
        protected virtual bool VerificarEncabezado() => true;

        private void cont_trans_asiento_Load(object sender, EventArgs e)
        {
            // The spinner is stopped at load, so it runs only while Transacc_Abrir or a save is
            // waiting on the server.
            loadcircle.Stop();
            // Restores the position kept in this user's settings under the form's Name; without a
            // stored value the designer position stays.
            Left = sam3_core.GetSettingUsrInt(Name, "left", Left);
            Top = sam3_core.GetSettingUsrInt(Name, "top", Top);
        }

        private void cont_trans_asiento_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window is not at its normal position, so its coordinates are not stored.
            if (WindowState != FormWindowState.Minimized)
            {
                sam3_core.SaveSettingUsrInt(Name, "left", Left);
                sam3_core.SaveSettingUsrInt(Name, "top", Top);
            }
        }

        private void cont_trans_asiento_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes for shutdown or from Task Manager go through; any other close is cancelled
            // and sent to the cancel button, whose question leads to Cerrar, and the second close
            // then passes.
            if (e.CloseReason != CloseReason.WindowsShutDown && e.CloseReason != CloseReason.TaskManagerClosing && !m_mustclose)
            {
                e.Cancel = true;
                cmd_cancelar.PerformClick();
            }
        }

        private void cont_trans_asiento_KeyDown(object sender, KeyEventArgs e)
        {
            // While a cell editor is open, Escape is left to the grid, so it aborts the cell edit
            // rather than the document.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt && grid_detalle.Editor == null)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_cancelar.PerformClick();
            }
            else if (e.KeyCode == Keys.G && e.Control && !e.Shift && !e.Alt && cmd_grabar.Enabled)
            {
                // Ctrl+G acts only while cmd_grabar is enabled, so it cannot start a second save
                // while one is waiting on the server.
                e.Handled = true;
                e.SuppressKeyPress = true;
                cmd_grabar.PerformClick();
            }
        }

        protected void EventoSimple_KeyDown(object sender, KeyEventArgs e)
        {
            sam3_core.KeysProcessEvent(sender, e, true);
        }

        /// <summary>Branches and cost centres of the init or modify answer.</summary>
        protected void CargarListas(JObject init)
        {
            // mant_sucursales must be present in the answer; a missing cont_centcostos gives a
            // centres table built from an empty array.
            dt_sucursales = JsonConvert.DeserializeObject<DataTable>(init["mant_sucursales"].ToString());
            dt_centros = JsonConvert.DeserializeObject<DataTable>((init["cont_centcostos"] ?? new JArray()).ToString());
        }

        /// <summary>Loads a new document's lists or a stored document (cargar fills the header) and sets the state; closes when the server refuses.</summary>
        protected async Task Transacc_Abrir(bool nuevo, string query, Action<JObject> cargar, Control foco)
        {
            // The spinner runs for the whole request and stops on both the success and the error
            // path.
            loadcircle.Start();
            try
            {
                // _data_init is used for a new document, and _data_mod with the tipo and num query
                // for a stored one.
                mod_apiresp resp = await clscom.Api_Get(m_servidor, m_lista + (nuevo ? "_data_init" : "_data_mod"), query, true, e_servidor.local);
                if (resp.valido)
                {
                    JObject init = JsonConvert.DeserializeObject<JObject>(resp.content);
                    // The lists are loaded before cargar runs, so the callback and the later grid
                    // lookups already have branches and centres.
                    CargarListas(init);
                    // The date is editable only when the user holds execute right on the
                    // permission named by PERMISO_MODFECHA in the first config row.
                    txt_fecha.Enabled = sam3_core.PermisoLeerEspecifico(Convert.ToString(init["config"].First["PERMISO_MODFECHA"]), e_permiso.e_perm_ejec, false);
                    cargar(init);
                    if (nuevo)
                    {
                        // For a new document the date comes from the server's FECHAACTUAL, set
                        // after cargar, so the callback's date does not stick.
                        txt_fecha.Value = Mycls.todate(init["config"].First["FECHAACTUAL"]);
                        m_estado = e_estado.e_estado_crear;
                        Detalle_AgregarLinea(0);
                    }
                    else
                    {
                        // A stored document without lines still gets one empty line to type into,
                        // and the totals are computed from the loaded lines.
                        if (grid_detalle.Rows.Count == grid_detalle.Rows.Fixed)
                            Detalle_AgregarLinea(0);
                        Detalle_Sumatoria();
                        m_estado = e_estado.e_estado_modificar;
                    }
                    foco.Focus();
                }
                else
                {
                    // An answer that is not valid closes the screen at once, without the cancel
                    // question.
                    Cerrar();
                }
            }
            catch (Exception ex)
            {
                // Any error is shown, and the screen then closes the same way.
                clscom.msgerror_ex(ex, "", "");
                Cerrar();
            }
            loadcircle.Stop();
        }

        /// <summary>Posts the document, reloads the open list and prints a new document on request; true when the server stored it.</summary>
        protected async Task<bool> Transacc_Grabar(object documento, string head, string det, Action lista_cargar)
        {
            // esnuevo is 1 when creating and 0 when modifying.
            mod_apiresp resp = await clscom.Api_Post(documento, m_servidor, m_lista + "_data_save", "esnuevo=" + (m_estado == e_estado.e_estado_crear ? "1" : "0"), true, e_servidor.local);
            // On a refused save nothing is reloaded or printed, and false keeps the screen open
            // with its data.
            if (!resp.valido)
                return false;
            // The print query uses the number from the server's summary, since a new document's
            // number comes from the server.
            mod_comp_trans_fbresumen resumen = JsonConvert.DeserializeObject<mod_comp_trans_fbresumen>(resp.content);
            lista_cargar();
            // Printing is offered only for a new document; head and det name the report's header
            // and line tables.
            if (m_estado == e_estado.e_estado_crear && clscom.msgyesno("Imprimir transacción?", ""))
            {
                clscom.Report_Init(m_servidor, m_lista + "_print", "tipo=" + txt_tipo.Text + "&num=" + resumen.fbres_numero.ToString(), head, det);
                clscom.Report_PrintExt2();
            }
            return true;
        }

        /// <summary>Closes without asking, as after a save or a failed load.</summary>
        protected void Cerrar()
        {
            // The flag is set before Close, so FormClosing lets this close through instead of
            // asking again.
            m_mustclose = true;
            Close();
        }

        #region Detalle

        public void Detalle_AgregarLinea(int row)
        {
            // Passing 0 appends at the end; any other row inserts at that position. F4 on row 3
            // passes 4, so the blank line appears right below row 3.
            if (row == 0)
            {
                grid_detalle.AddItem(sam3_core.vbTab);
                row = grid_detalle.Rows.Count - 1;
            }
            else
            {
                grid_detalle.AddItem(sam3_core.vbTab, row);
            }
            // The new row's cells get typed defaults, so sums and checks read 0 rather than empty
            // cells.
            Detalle_ResetLinea(row);
            grid_detalle.Select(row, grid_detalle.Cols["cuenta"].Index);
        }

        public void Detalle_ResetLinea(int row)
        {
            grid_detalle[row, "cuenta"] = "";
            grid_detalle[row, "descripcion"] = "";
            grid_detalle[row, "anexo"] = 0;
            grid_detalle[row, "suc"] = 0;
            grid_detalle[row, "debito"] = 0m;
            grid_detalle[row, "credito"] = 0m;
            // With valido at 0, StartEdit locks every cell but cuenta until an account is found.
            grid_detalle[row, "valido"] = 0;
        }

        /// <summary>Adds a stored line, already valid.</summary>
        protected void Detalle_Cargar(string cuenta, string nombre, long anexo, int suc, decimal debito, decimal credito)
        {
            // The leading tab skips column 0, so cuenta and nombre land in the first two data
            // columns.
            grid_detalle.AddItem(sam3_core.vbTab + cuenta + sam3_core.vbTab + nombre);
            int r = grid_detalle.Rows.Count - 1;
            grid_detalle[r, "anexo"] = anexo;
            grid_detalle[r, "suc"] = suc;
            grid_detalle[r, "debito"] = debito;
            grid_detalle[r, "credito"] = credito;
            // Stored lines are marked valid without a lookup, so their cells can be edited at
            // once.
            grid_detalle[r, "valido"] = 1;
        }

        /// <summary>The rows that hold a valid account.</summary>
        protected IEnumerable<int> Detalle_Filas()
        {
            // Lines with valido at 0 or an empty account, such as a trailing blank line, are
            // skipped; the save's empty check and the derived Grabar both read the rows in this
            // order.
            for (int i = grid_detalle.Rows.Fixed; i < grid_detalle.Rows.Count; i++)
                if (Mycls.toint(grid_detalle[i, "valido"]) == 1 && Convert.ToString(grid_detalle[i, "cuenta"]) != "")
                    yield return i;
        }

        protected void Detalle_Sumatoria()
        {
            // Every row is summed, valid or not, and a row without an account holds 0 after
            // Detalle_ResetLinea. Lines of 100 debit and of 60 and 40 credit give totals of 100
            // and 100 and a difference of 0.
            m_totaldebitos = 0;
            m_totalcreditos = 0;
            for (int i = grid_detalle.Rows.Fixed; i < grid_detalle.Rows.Count; i++)
            {
                m_totaldebitos += Mycls.todec(grid_detalle[i, "debito"]);
                m_totalcreditos += Mycls.todec(grid_detalle[i, "credito"]);
            }
            // The boxes add the header's values while the fields keep line sums only: ValorDebito
            // 50 with lines of 0 debit and 50 credit shows 50, 50 and 0.
            txt_totaldebitos.Value = m_totaldebitos + ValorDebito();
            txt_totalcreditos.Value = m_totalcreditos + ValorCredito();
            txt_diferencia.Value = m_totaldebitos + ValorDebito() - m_totalcreditos - ValorCredito();
        }

        private void PonerCuenta(int row, SamServer.mod_cont_cuentas_mini cta)
        {
            // Marking the line valid unlocks anexo, suc, debit and credit, and the cursor then
            // moves to the debit cell.
            grid_detalle[row, "valido"] = 1;
            grid_detalle[row, "cuenta"] = cta.cta_codigo;
            grid_detalle[row, "descripcion"] = cta.cta_nombre;
            grid_detalle.Select(row, grid_detalle.Cols["debito"].Index);
        }

        private void grid_detalle_StartEdit(object sender, RowColEventArgs e)
        {
            // Editing cuenta is always allowed and descripcion never; the other cells open only on
            // a line whose account was found.
            string col = grid_detalle.Cols[e.Col].Name;
            if (col == "cuenta")
                m_detalle_last_cuenta = Convert.ToString(grid_detalle[e.Row, "cuenta"]);
            else if (col == "descripcion" || Mycls.toint(grid_detalle[e.Row, "valido"]) != 1)
                e.Cancel = true;
        }

        private async void grid_detalle_AfterEdit(object sender, RowColEventArgs e)
        {
            string col = grid_detalle.Cols[e.Col].Name;
            if (col == "cuenta")
            {
                // Line breaks pasted into the cell are removed before the code is compared and
                // searched.
                string cuenta = Convert.ToString(grid_detalle[e.Row, "cuenta"]).Replace("\r", "").Replace("\n", "").Trim();
                // An unchanged account keeps the line's anexo, suc and amounts; a changed one
                // clears them all first.
                if (cuenta == m_detalle_last_cuenta)
                    return;
                Detalle_ResetLinea(e.Row);
                // An empty or unknown account leaves the line reset and invalid, and the totals
                // are recomputed because its amounts dropped to 0.
                if (cuenta != "")
                {
                    SamServer.mod_cont_cuentas_mini cta = await clscom.Search_Cuenta(cuenta, true, true);
                    if (cta != null && cta.encontrado == 1)
                        PonerCuenta(e.Row, cta);
                }
                Detalle_Sumatoria();
            }
            else if (col == "suc")
            {
                // A nonzero branch missing from dt_sucursales goes back to 0, which means no
                // branch.
                if (Mycls.toint(grid_detalle[e.Row, "suc"]) != 0 && clscom.Search_SucursalDT(dt_sucursales, grid_detalle[e.Row, "suc"], true).encontrado != 1)
                    grid_detalle[e.Row, "suc"] = 0;
            }
            else if (col == "anexo")
            {
                // PadRight(1) keeps Substring from failing on an empty account. The centre is
                // checked only when the first digit is 4 or more: on 51010 an annex missing from
                // dt_centros resets to 0, while on 11010 any annex is kept unchecked.
                if (Mycls.tolng(grid_detalle[e.Row, "anexo"]) != 0 && Mycls.toint(Convert.ToString(grid_detalle[e.Row, "cuenta"]).PadRight(1).Substring(0, 1)) >= 4
                    && clscom.Search_ContCentrosDT(dt_centros, grid_detalle[e.Row, "anexo"], true).encontrado != 1)
                    grid_detalle[e.Row, "anexo"] = 0;
            }
            else if (col == "debito" || col == "credito")
            {
                // A line carries one side only: a value typed on one side clears the other.
                if (Mycls.todec(grid_detalle[e.Row, col]) != 0)
                    grid_detalle[e.Row, col == "debito" ? "credito" : "debito"] = 0m;
                // Typing 80 as debit on a line with a credit of 80 sets the credit to 0, so the
                // debit total rises by 80 and the credit total falls by 80.
                Detalle_Sumatoria();
            }
        }

        private void grid_detalle_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys with modifiers, and any key while the cursor is on a fixed row, are left to the
            // grid.
            if (e.Control || e.Alt || e.Shift || grid_detalle.Row < grid_detalle.Rows.Fixed)
                return;
            int row = grid_detalle.Row;
            string col = grid_detalle.Cols[grid_detalle.Col].Name;
            if (e.KeyCode == Keys.F5)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (col == "cuenta")
                {
                    // The F5 list starts from the cell's current text; only an auxiliary account
                    // (cta_auxiliar "A") goes on the line, and any other account that is found
                    // gets a refusal message.
                    SamServer.mod_cont_cuentas_mini cta = clscom.Lista_Cuentas(Convert.ToString(grid_detalle[row, "cuenta"]), "", true);
                    if (cta.encontrado == 1 && cta.cta_auxiliar == "A")
                    {
                        PonerCuenta(row, cta);
                        Detalle_Sumatoria();
                    }
                    else if (cta.encontrado == 1)
                    {
                        clscom.msgerror("Solo cuentas de tipo auxiliar son permitidas.", "");
                    }
                }
                else if (col == "anexo" && Mycls.toint(grid_detalle[row, "valido"]) == 1)
                {
                    // The centre and branch lists come from the tables loaded by CargarListas and
                    // work only on a line with a valid account.
                    SamServer.mod_cont_centcostos cen = clscom.Lista_ContCentrosDT(dt_centros);
                    if (cen.encontrado == 1)
                        grid_detalle[row, "anexo"] = cen.cent_num;
                }
                else if (col == "suc" && Mycls.toint(grid_detalle[row, "valido"]) == 1)
                {
                    SamServer.mod_mant_sucursales_mini suc = clscom.Lista_SucursalesDT(dt_sucursales);
                    if (suc.encontrado == 1)
                        grid_detalle[row, "suc"] = suc.suc_numero;
                }
            }
            else if (e.KeyCode == Keys.F4 || (e.KeyCode == Keys.Down && row == grid_detalle.Rows.Count - 1))
            {
                // A new line is added only below a valid line: F4 inserts after the current row
                // and Down on the last row appends, while on an invalid line the key keeps the
                // grid's normal behaviour.
                if (Mycls.toint(grid_detalle[row, "valido"]) == 1)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    Detalle_AgregarLinea(e.KeyCode == Keys.F4 ? row + 1 : 0);
                }
            }
            else if (e.KeyCode == Keys.F3)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                if (clscom.msgyesno("Eliminar detalle?", ""))
                {
                    // The grid always keeps at least one line, and the totals are recomputed after
                    // the removal.
                    grid_detalle.RemoveItem(row);
                    if (grid_detalle.Rows.Count == grid_detalle.Rows.Fixed)
                        Detalle_AgregarLinea(0);
                    Detalle_Sumatoria();
                }
            }
        }

        private void grid_detalle_SetupEditor(object sender, RowColEventArgs e)
        {
            // Account codes are typed in upper case through the cell's text box editor.
            if (grid_detalle.Cols[e.Col].Name == "cuenta" && grid_detalle.Editor is TextBox)
                (grid_detalle.Editor as TextBox).CharacterCasing = CharacterCasing.Upper;
        }

        #endregion

        private async void cmd_grabar_Click(object sender, EventArgs e)
        {
            // Any open cell editor is closed and the totals are recomputed, so the checks below
            // see the typed values.
            grid_detalle.FinishEditing();
            Detalle_Sumatoria();
            // The checks run in order: header, at least one valid line, then balanced totals. Each
            // failure shows a message and keeps the screen open.
            if (!VerificarEncabezado())
                return;
            bool vacio = true;
            foreach (int i in Detalle_Filas()) { vacio = false; break; }
            if (vacio)
            {
                clscom.msgexcl("Debe ingresar el detalle de la transacción.", "");
                grid_detalle.Focus();
                return;
            }
            // The displayed totals are compared, so a header amount from ValorDebito or
            // ValorCredito must be balanced by the lines.
            if (Mycls.todec(txt_totaldebitos.Value) != Mycls.todec(txt_totalcreditos.Value))
            {
                clscom.msgexcl("Totales de la transacción no coinciden.", "");
                grid_detalle.Focus();
                return;
            }
            if (!clscom.msgyesno("Grabar transacción en curso?", ""))
                return;
            loadcircle.Start();
            // Both buttons stay disabled while the derived Grabar waits, so neither a save nor a
            // cancel can start during it.
            cmd_grabar.Enabled = false;
            cmd_cancelar.Enabled = false;
            bool grabado = false;
            try
            {
                // A refusal or an exception leaves grabado false, and the screen stays open with
                // its data.
                grabado = await Grabar();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            loadcircle.Stop();
            cmd_grabar.Enabled = true;
            cmd_cancelar.Enabled = true;
            // Only a stored document closes the screen, and it does so without the cancel
            // question.
            if (grabado)
                Cerrar();
        }

        private async void cmd_cancelar_Click(object sender, EventArgs e)
        {
            if (!clscom.msgyesno("Cancelar la transacción actual?", ""))
                return;
            try
            {
                // Only a document opened for modification is released on the server; the screen
                // closes even when the release fails.
                if (m_estado == e_estado.e_estado_modificar)
                    await Cancelar();
            }
            catch (Exception ex)
            {
                clscom.msgerror_ex(ex, "", "");
            }
            Cerrar();
        }
    }
}
