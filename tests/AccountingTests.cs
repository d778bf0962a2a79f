/*
 * Drives the accounting, annex and received-document screens end to end. Each test signs in and
 * seeds the records it needs through Post, which uses the shared API client and asserts that every
 * answer is valid. It then opens a screen from its menu item with Open, sets controls found by
 * name, clicks buttons, and waits with Until for a window, a grid row or a message. Listed and Row
 * find a saved record by a column's text on a list grid, so a save is checked by listing again.
 * Checks on the program's messages read Ui.Messages by position, so the number and order of
 * messages inside a test matter.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using sam3_api;
using SamServer;
using Xunit;

namespace sam3_tests
{
    /// <summary>
    /// Accounting, tax and e-documents (cont_*, sri_*, efact_*): each screen that saves creates its
    /// record from its menu item and shows it again after the screen is reopened; the rules of the
    /// journal entry (concept, lines, balance, auxiliary accounts) and of the chart of accounts.
    /// </summary>
    public partial class AccountingTests
    {
        /// <summary>Ui.Until, telling on a timeout what the program said.</summary>
        private static async Task Until(Func<bool> condition, string what, int timeoutMs = 20000)
        {
            // Only a TimeoutException is replaced. The new one names what was awaited and joins
            // every entry of Ui.Messages with " / ", so a refusal that kept a screen from going on
            // shows in the test output instead of a bare timeout. Any other exception passes
            // through unchanged.
            try { await Ui.Until(condition, what, timeoutMs); }
            catch (TimeoutException) { throw new TimeoutException("Esperando: " + what + " | mensajes: " + string.Join(" / ", Ui.Messages)); }
        }

        /// <summary>
        /// Clicks the menu item, waits up to the default 20 seconds until a form of that name is
        /// open, and then looks the form up again rather than keeping the one the condition saw.
        /// </summary>
        private static async Task<Form> Open(Form main, string item, string form)
        {
            Ui.MenuItem(main, item).PerformClick();
            await Until(() => Ui.Open(form) != null, form);
            return Ui.Open(form);
        }

        /// <summary>
        /// Searches the data rows, from Rows.Fixed to the last row, for the first cell in column
        /// col whose text equals text exactly (ordinal and case-sensitive). The result is 0 both
        /// when no row matches, since FirstOrDefault over ints gives 0, and when the grid has no
        /// such column, so callers test the result with &gt; 0. For example, with one fixed row and
        /// three data rows, rows 1 to 3 are searched.
        /// </summary>
        private static int Row(C1FlexGrid grid, string col, string text)
            => grid.Cols[col] != null ? Enumerable.Range(grid.Rows.Fixed, grid.Rows.Count - grid.Rows.Fixed).FirstOrDefault(r => grid[r, col]?.ToString() == text) : 0;

        /// <summary>
        /// With reopen true (the default), any open instance is closed and the screen is opened
        /// again from its menu, so its grid is loaded anew. With reopen false, an open screen is
        /// kept and its grid is awaited as it stands; the menu is used only when none is open. In
        /// both cases the method waits until Row finds text in column col of grid_lista and returns
        /// the form open at that moment.
        /// </summary>
        private static async Task<Form> Listed(Form main, string item, string form, string col, string text, bool reopen = true)
        {
            if (reopen || Ui.Open(form) == null) { Ui.Open(form)?.Close(); await Open(main, item, form); }
            var grid = Ui.Find<C1FlexGrid>(Ui.Open(form), "grid_lista");
            await Until(() => Row(grid, col, text) > 0, text + " en " + form);
            return Ui.Open(form);
        }

        // Buttons that open a modal dialog are clicked from the message loop, so the test goes on.
        private static void Click(Form f, string button) => f.BeginInvoke((Action)(() => Ui.Find<Button>(f, button).PerformClick()));

        /// <summary>An open window by its name (cont_registro takes the name of what it edits).</summary>
        private static Form Dialog(string name) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == name && !f.IsDisposed);

        /// <summary>
        /// n is a 1-based position in Ui.Messages, not a count of new entries. Message(2) waits
        /// until at least two entries exist and returns the second one, which is not necessarily
        /// the newest. An index past the entries that will ever arrive ends in the Until timeout.
        /// </summary>
        private static async Task<string> Message(int n = 1)
        {
            await Until(() => Ui.Messages.Count >= n, "mensaje");
            return Ui.Messages[n - 1];
        }

        /// <summary>Types a value into a grid cell as the keyboard does: the first key opens the
        /// cell's editor, leaving the cell ends the edit (AfterEdit).</summary>
        private static void Type(C1FlexGrid grid, int row, string col, string text)
        {
            // Selects the target cell first, so the key press below is directed at it.
            grid.Select(row, grid.Cols[col].Index);
            // OnKeyPress is protected on Control, so it is called by reflection. Only the first
            // character is sent; an empty text throws at text[0] before anything is typed.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyPressEventArgs(text[0]) });
            // Writes the whole text into the editor that the key press opened, so the value is not
            // built up one keystroke at a time.
            grid.Editor.Text = text;
            // Moving to column 0 of the same row leaves the edited cell, which ends the edit, so
            // the value is committed before the caller reads cells or totals.
            grid.Select(row, 0);
        }

        /// <summary>
        /// A single static client shared by every test and helper in this class. It is used to seed
        /// records and to query the server directly.
        /// </summary>
        private static readonly sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>A record the job needs, stored through the program's own client.</summary>
        private static async Task Post(object o, string ctl, string task, string query = "esnuevo=0") => Assert.True((await clscom.Api_Post(o, ctl, task, query, true)).valido);

        /// <summary>
        /// Saves the annex period for month 10 of Anio, the year after the current one, with an
        /// empty query string. EnPeriodo later picks this same year and month on a list.
        /// </summary>
        private static Task Periodo() => Post(new mod_sri_periodos { per_anio = Anio, per_mes = 10 }, "srv_sri", "sri_trans_periodos_save", "");

        /// <summary>Chooses the period of Periodo() on a list by annex period and lists it again (other
        /// tests add periods of their own, which may come first).</summary>
        private static async Task EnPeriodo(Form f)
        {
            var p = Ui.Find<C1.Win.C1List.C1Combo>(f, "combo_periodo");
            // Column 1 of the combo is compared with the year and column 2 with "10", both as
            // text. First throws when no entry matches, so Periodo must have run before any list
            // is filtered by it.
            p.SelectedIndex = Enumerable.Range(0, p.ListCount).First(i => p.Columns[1].CellValue(i).ToString() == Anio.ToString() && p.Columns[2].CellValue(i).ToString() == "10");
            // Reloads the list for the chosen period. Loaded then waits for the count label to
            // show a number again.
            Ui.Find<Button>(f, "cmd_actualizar").PerformClick();
            await Loaded(f);
        }

        /// <summary>
        /// A list counts as loaded once label_registros holds text that int.TryParse accepts. An
        /// empty label or a non-numeric placeholder keeps the wait going.
        /// </summary>
        private static Task Loaded(Form f) => Until(() => int.TryParse(Ui.Find<Control>(f, "label_registros").Text, out _), "lista " + f.Name);

        /// <summary>Two auxiliary accounts and one general account for the journal entries.</summary>
        private static async Task Cuentas()
        {
            // Level and parent are taken from the code's length. "1" becomes a level-1 general
            // account with no parent. Each five-character code becomes a level-3 auxiliary account
            // under 101. Each account is posted with the default query esnuevo=0, and Post asserts
            // that the answer is valid.
            foreach (var (cta, nombre, aux) in new[] { ("1", "ACTIVO", "G"), ("10101", "CAJA GENERAL", "A"), ("10102", "BANCOS", "A") })
                await Post(new mod_cont_cuentas { cta_codigo = cta, cta_nombre = nombre, cta_auxiliar = aux, cta_nivel = cta.Length == 1 ? 1 : 3, cta_ctagen = cta.Length == 1 ? "" : "101", cta_tipo = "" }, "srv_cont", "cont_mant_cuentas_data_save");
        }

        /// <summary>The annex purchases list, in the period of Periodo().</summary>
        private static async Task<Form> Compras(Form main)
        {
            var f = await Open(main, "mnu_sri_trans_compras", "sri_trans_compras");
            // The list's first load is awaited before EnPeriodo changes the period and reloads, so
            // the two loads do not overlap.
            await Loaded(f);
            await EnPeriodo(f);
            return f;
        }

        /// <summary>A new purchase of the annex, opened from its list (which stays open).</summary>
        private static async Task<Form> NuevaCompra(Form main)
        {
            Ui.Find<Button>(await Compras(main), "cmd_nuevo").PerformClick();
            // The new purchase counts as ready only when combo_sustento lists more than one entry.
            // The tests then pick entries from it by code with FindStringExact.
            await Until(() => Ui.Open("sri_trans_compras_data") is Form x && Ui.Find<C1.Win.C1List.C1Combo>(x, "combo_sustento").ListCount > 1, "compra nueva");
            return Ui.Open("sri_trans_compras_data");
        }

        /// <summary>Closes the purchases list, lists it again and opens the purchase of that supplier for changes.</summary>
        private static async Task ModificarCompra(Form main, string ruc)
        {
            // Requires the purchases list to be open, because Close is called directly on what
            // Ui.Open returns. The list is then opened anew and filtered by the annex period.
            Ui.Open("sri_trans_compras").Close();
            var f = await Compras(main);
            var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
            await Until(() => Row(g, "comp_idprov", ruc) > 0, "compra listada");
            // Selects column 1 of the supplier's row. The method returns right after Modify is
            // clicked, so callers wait for the data form and its contents themselves.
            g.Select(Row(g, "comp_idprov", ruc), 1);
            Ui.Find<Button>(f, "cmd_modificar").PerformClick();
        }

        private static async Task<cont_trans_diarios_data> NuevoDiario(Form main)
        {
            var lista = await Open(main, "mnu_cont_trans_diarios", "cont_trans_diarios");
            await Loaded(lista);
            Ui.Find<Button>(lista, "cmd_nuevo").PerformClick();
            // The entry form counts as ready once grid_detalle has a second row, row 1, which is
            // where Linea types the first line.
            await Until(() => Ui.Open("cont_trans_diarios_data") is Form d && Ui.Find<C1FlexGrid>(d, "grid_detalle").Rows.Count > 1, "diario nuevo");
            return (cont_trans_diarios_data)Ui.Open("cont_trans_diarios_data");
        }

        private static async Task Linea(C1FlexGrid g, int row, string cuenta, string col, string valor)
        {
            if (row >= g.Rows.Count) ((cont_trans_diarios_data)g.FindForm()).Detalle_AgregarLinea(0);
            // The message count taken before typing lets the wait below end in either of two ways.
            // One is the row's valido cell turning "1" after the account is accepted. The other is
            // any new message, as when a general account is refused.
            int n = Ui.Messages.Count;
            Type(g, row, "cuenta", cuenta);
            await Until(() => Convert.ToString(g[row, "valido"]) == "1" || Ui.Messages.Count > n, "cuenta " + cuenta);
            // With valor null only the account is typed, which is how the refusal of a general
            // account is tested. Otherwise the amount goes into col, either debito or credito.
            if (valor != null) Type(g, row, col, valor);
        }

        /// <summary>
        /// Creates accounts 9, 901 and 90103 through the screen. After each save the list is opened
        /// anew and the saved row is selected, and the next New is created under that selection.
        /// The test expects each code to be the parent's code followed by the node, for example 901
        /// plus node 3 giving 90103.
        /// </summary>
        [Fact]
        public void Accounts_CreatedUnderTheChosenAccountWithTheLevelsCode()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await Open(main, "mnu_cont_mant_cuentas", "cont_mant_cuentas");
                // Level 1 (nothing chosen: the chart is searched for a name it has not yet, so the
                // list is empty whatever accounts other tests left): one digit; the node and the
                // description are required.
                await Loaded(f);
                // Filtering by a name that is not yet in the chart empties the list, so nothing is
                // selected when New is clicked. The wait is for the count label to read exactly
                // "0".
                Ui.Find<Control>(f, "txt_buscar").Text = "CUENTAS DE ORDEN";
                Ui.Find<Button>(f, "cmd_actualizar").PerformClick();
                await Until(() => Ui.Find<Control>(f, "label_registros").Text == "0", "lista vacía");
                foreach (var (node, nombre, code) in new[] { (9, "CUENTAS DE ORDEN", "9"), (1, "DEUDORAS", "901"), (3, "GARANTIAS RECIBIDAS", "90103") })
                {
                    // New opens a modal dialog, so Click posts the press to the message loop, and
                    // the wait for the dialog follows.
                    Click(f, "cmd_nuevo");
                    await Until(() => Ui.Open("cont_mant_cuentas_data") != null, "cuenta nueva");
                    var d = Ui.Open("cont_mant_cuentas_data");
                    if (code == "9") Ui.Find<C1.Win.C1List.C1Combo>(d, "combo_nivel").SelectedIndex = 0;   // level 1, the only one offered
                    if (code == "9")
                    {
                        // Saving with neither node nor description checks the two refusals in
                        // order: the node range first, and the description once a node is set.
                        Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                        Assert.Equal("Debe ingresar una cuenta correcta (1-999).", await Message(1));
                        Ui.Find<C1NumericEdit>(d, "txt_nodo").Value = node;
                        Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                        Assert.Equal("Ingrese una descripcion!", await Message(2));
                        // Clearing here means the final Assert.Empty covers only the later saves,
                        // which must raise no message at all.
                        Ui.Messages.Clear();
                    }
                    Ui.Find<C1NumericEdit>(d, "txt_nodo").Value = node;
                    Ui.Find<Control>(d, "txt_descripcion").Text = nombre;
                    Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                    // The dialog closing is the sign the save was taken. A refusal leaves it open,
                    // and the wait times out listing the message.
                    await Until(() => Ui.Open("cont_mant_cuentas_data") == null, "cuenta grabada");
                    // The next one goes under the one just saved (a general account: one level down).
                    f = await Listed(main, "mnu_cont_mant_cuentas", "cont_mant_cuentas", "cta_codigo", code);
                    var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                    // Selecting the saved row makes it the parent of the next New. On the last
                    // pass, 90103 is selected and nothing is created under it.
                    g.Select(Row(g, "cta_codigo", code), 0);
                }
                var grid = Ui.Find<C1FlexGrid>(f, "grid_lista");
                int r = Row(grid, "cta_codigo", "90103");
                // Both cells are read through ToString, so the parent and the level are compared
                // as text.
                Assert.Equal("901", grid[r, "cta_ctagen"].ToString());
                Assert.Equal("3", grid[r, "cta_nivel"].ToString());
                Assert.Empty(Ui.Messages);
            }, 150000);
        }

        /// <summary>An account given the lot type keeps it: opened again, it shows the lot type.</summary>
        [Fact]
        public void Accounts_LotTypeIsSavedAndShownAgain()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // Seeded through the API as a level-3 auxiliary account under 101 with an empty
                // type, so only the screen sets the lot type.
                await Post(new mod_cont_cuentas { cta_codigo = "10150", cta_nombre = "TARJETAS POR LIQUIDAR", cta_auxiliar = "A", cta_nivel = 3, cta_ctagen = "101", cta_tipo = "" }, "srv_cont", "cont_mant_cuentas_data_save");
                // Two passes over the same account, in this order. The first sets "8 LOTE" and
                // saves. The second opens the account from a fresh listing and checks the type it
                // shows.
                foreach (bool grabar in new[] { true, false })
                {
                    var f = await Listed(main, "mnu_cont_mant_cuentas", "cont_mant_cuentas", "cta_codigo", "10150");
                    var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                    g.Select(Row(g, "cta_codigo", "10150"), 0);
                    Click(f, "cmd_modificar");
                    // The dialog counts as loaded only when its description shows the seeded name,
                    // so the type combo is read after the record has been filled in.
                    await Until(() => Ui.Open("cont_mant_cuentas_data") is Form x && Ui.Find<Control>(x, "txt_descripcion").Text == "TARJETAS POR LIQUIDAR", "cuenta abierta");
                    var d = Ui.Open("cont_mant_cuentas_data");
                    var tipo = Ui.Find<C1.Win.C1List.C1Combo>(d, "combo_tipo");
                    // Compares the text in column 0 of the selected entry.
                    if (!grabar) Assert.Equal("8 LOTE", tipo.Columns[0].CellValue(tipo.SelectedIndex));
                    else
                    {
                        // Searches column 0 from index 0 for the exact text and selects the index
                        // found.
                        tipo.SelectedIndex = tipo.FindStringExact("8 LOTE", 0, 0);
                        Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                        await Until(() => Ui.Open("cont_mant_cuentas_data") == null, "cuenta grabada");
                    }
                }
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void Journal_EntryWithTwoLinesIsSavedListedAndReopened()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Cuentas();
                var d = await NuevoDiario(main);
                var g = Ui.Find<C1FlexGrid>(d, "grid_detalle");
                Ui.Find<Control>(d, "txt_concepto").Text = "DEPOSITO DE CAJA";
                // Debit 150.25 on 10102 and credit 150.25 on 10101 balance the entry. The debit
                // total is checked before saving.
                await Linea(g, 1, "10102", "debito", "150.25");
                await Linea(g, 2, "10101", "credito", "150.25");
                Assert.Equal(150.25m, Mycls.todec(Ui.Find<C1NumericEdit>(d, "txt_totaldebitos").Value));
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                // Waits for the first message, the save question. AnswerYes is changed only after
                // it appears, so the save question is answered as before, and only the later
                // questions, per the line's comment the print, get no.
                await Message(1);
                Ui.AnswerYes = false;   // no printing after the save
                await Until(() => Ui.Open("cont_trans_diarios_data") == null, "diario grabado");
                Assert.Equal("Grabar transacción en curso?", Ui.Messages[0]);
                var f = await Listed(main, "mnu_cont_trans_diarios", "cont_trans_diarios", "diarh_concepto", "DEPOSITO DE CAJA");
                var lista = Ui.Find<C1FlexGrid>(f, "grid_lista");
                lista.Select(Row(lista, "diarh_concepto", "DEPOSITO DE CAJA"), 0);
                // Consulted, it shows its lines ...
                Click(f, "cmd_consultar");
                // The view must show exactly two data rows, counted as rows minus fixed rows, with
                // 10102 first, the order in which they were typed.
                await Until(() => Ui.Open("cont_trans_diarios_ver") is Form v && Ui.Find<C1FlexGrid>(v, "grid_detalle") is C1FlexGrid vg && vg.Rows.Count - vg.Rows.Fixed == 2
                    && Convert.ToString(vg[vg.Rows.Fixed, "diard_cuenta"]) == "10102", "diario consultado con sus líneas");
                Ui.Open("cont_trans_diarios_ver").Close();
                // ... and it opens again to be modified with them.
                await Until(() => Ui.Open("cont_trans_diarios_ver") == null, "consulta cerrada");
                Ui.Find<Button>(f, "cmd_modificar").PerformClick();
                // Three rows means row 0 plus the two lines, which are then read at rows 1 and 2.
                await Until(() => Ui.Open("cont_trans_diarios_data") is Form m && Ui.Find<C1FlexGrid>(m, "grid_detalle").Rows.Count == 3, "diario cargado");
                var m2 = Ui.Open("cont_trans_diarios_data");
                g = Ui.Find<C1FlexGrid>(m2, "grid_detalle");
                Assert.Equal(new[] { "10102", "10101" }, new[] { g[1, "cuenta"].ToString(), g[2, "cuenta"].ToString() });
                Assert.Equal(150.25m, Mycls.todec(g[2, "credito"]));
                Assert.Equal("DEPOSITO DE CAJA", Ui.Find<Control>(m2, "txt_concepto").Text);
            });
        }

        [Fact]
        public void Journal_RefusesNoConceptNoLinesUnbalancedAndGeneralAccounts()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Cuentas();
                var d = await NuevoDiario(main);
                var g = Ui.Find<C1FlexGrid>(d, "grid_detalle");
                // The refusals come in this order. With nothing entered, the concept is missing.
                // With a concept but no lines, the detail is missing. Each is checked by its
                // position in the messages.
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                Assert.Equal("Debe especificar un concepto.", await Message(1));
                Ui.Find<Control>(d, "txt_concepto").Text = "PRUEBA DESCUADRADA";
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                Assert.Equal("Debe ingresar el detalle de la transacción.", await Message(2));
                // Only auxiliary accounts take lines.
                await Linea(g, 1, "1", null, null);
                Assert.Equal("Solo cuentas de tipo auxiliar son permitidas.", await Message(3));
                Assert.NotEqual("1", Convert.ToString(g[1, "valido"]));
                // A line carries one side only: the credit typed clears its debit.
                await Linea(g, 1, "10102", "debito", "100");
                Type(g, 1, "credito", "30");
                Assert.Equal(0m, Mycls.todec(g[1, "debito"]));
                Type(g, 1, "debito", "100");
                await Linea(g, 2, "10101", "credito", "60");
                Assert.Equal(40m, Mycls.todec(Ui.Find<C1NumericEdit>(d, "txt_diferencia").Value));
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                Assert.Equal("Totales de la transacción no coinciden.", await Message(4));
                // Four messages and no fifth, so the unbalanced entry was refused before any save
                // question.
                Assert.Equal(4, Ui.Messages.Count);   // nothing was asked: not saved
            });
        }

        [Fact]
        public void Journal_VoidNeedsItsReason_VoidedEntryCannotBeModified()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // The entry is seeded as new (esnuevo=1) with an empty list of lines and totals of
                // 8 and 8, as the API takes them.
                var head = new mod_cont_diario_head { diarh_tipo = "DI", diarh_fecha = DateTime.Today, diarh_concepto = "PARA ANULAR", diarh_debitos = 8, diarh_creditos = 8, diarh_aprueba = "" };
                await Post(new grp_cont_diario { cont_diario_head = head, cont_diario_det = new System.Collections.Generic.List<mod_cont_diario_det>() }, "srv_cont", "cont_trans_diarios_data_save", "esnuevo=1");
                // reopen false: no journal list is open yet, so Listed opens one from the menu and
                // waits for the seeded concept.
                var f = await Listed(main, "mnu_cont_trans_diarios", "cont_trans_diarios", "diarh_concepto", "PARA ANULAR", false);
                var grid = Ui.Find<C1FlexGrid>(f, "grid_lista");
                grid.Select(Row(grid, "diarh_concepto", "PARA ANULAR"), 0);
                Click(f, "cmd_anular");
                await Until(() => Ui.Open("cxc_trans_anulacion") != null, "motivo de anulación");
                var d = Ui.Open("cxc_trans_anulacion");
                // The test shows only that "ERR" is refused and "DIGITADO DOS VECES" is accepted.
                // The reason is checked in the dialog before anything is voided.
                Ui.Find<Control>(d, "txt_motivo").Text = "ERR";
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                Assert.Equal("Debe ingresar el motivo de anulación", await Message(1));
                Ui.Find<Control>(d, "txt_motivo").Text = "DIGITADO DOS VECES";
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                // The wait is on the same grid object, at its current row, until the voided flag
                // reads "1".
                await Until(() => Convert.ToString(grid[grid.Row, "diarh_anulada"]) == "1", "diario anulado");
                // A fresh listing then shows the flag again, so it is stored and not only shown on
                // the open grid.
                f = await Listed(main, "mnu_cont_trans_diarios", "cont_trans_diarios", "diarh_concepto", "PARA ANULAR");
                grid = Ui.Find<C1FlexGrid>(f, "grid_lista");
                grid.Select(Row(grid, "diarh_concepto", "PARA ANULAR"), 0);
                Assert.Equal("1", Convert.ToString(grid[grid.Row, "diarh_anulada"]));
                // Modify on a voided entry gives the refusal, and no data form opens.
                Ui.Find<Button>(f, "cmd_modificar").PerformClick();
                Assert.Equal("Comprobante anulado, no puede ser modificado", await Message(2));
                Assert.Null(Ui.Open("cont_trans_diarios_data"));
            });
        }

        [Fact]
        public void Approval_ApprovedEntryLeavesTheList()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var head = new mod_cont_diario_head { diarh_tipo = "DI", diarh_fecha = DateTime.Today, diarh_concepto = "POR APROBAR", diarh_debitos = 5, diarh_creditos = 5, diarh_aprueba = "" };
                await Post(new grp_cont_diario { cont_diario_head = head, cont_diario_det = new System.Collections.Generic.List<mod_cont_diario_det>() }, "srv_cont", "cont_trans_diarios_data_save", "esnuevo=1");
                // The approval screen is opened from its menu first. Listed with reopen false then
                // keeps that instance and waits for the seeded entry on its grid.
                var f = await Open(main, "mnu_cont_trans_aprobacion", "cont_trans_aprobacion");
                f = await Listed(main, "mnu_cont_trans_aprobacion", "cont_trans_aprobacion", "diarh_concepto", "POR APROBAR", false);
                var grid = Ui.Find<C1FlexGrid>(f, "grid_lista");
                grid.Select(Row(grid, "diarh_concepto", "POR APROBAR"), 0);
                Ui.Find<Button>(f, "cmd_aprobar").PerformClick();
                // Once approved, the row leaves the same grid and Row returns 0. The question
                // asked first starts with the entry's type DI and a dash.
                await Until(() => Row(grid, "diarh_concepto", "POR APROBAR") == 0, "aprobado");
                Assert.StartsWith("Confirme la aprobación del comprobante: DI-", Ui.Messages[0]);
                f.Close();
                f = await Open(main, "mnu_cont_trans_aprobacion", "cont_trans_aprobacion");
                // Here the list counts as loaded once its label is neither empty nor "...", a
                // looser check than the number that Loaded requires.
                await Until(() => Ui.Find<Control>(f, "label_registros").Text is string n && n != "" && n != "...", "lista recargada");
                Assert.Equal(0, Row(Ui.Find<C1FlexGrid>(f, "grid_lista"), "diarh_concepto", "POR APROBAR"));
            });
        }

        [Fact]
        public void TaxCatalogues_PeriodEstablishmentConceptAndConfigAreSavedAndShownAgain()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // Periods: a year is required.
                var f = await Open(main, "mnu_sri_trans_periodos", "sri_trans_periodos");
                Ui.Find<Button>(f, "cmd_nuevo").PerformClick();
                // Saving a new period without a year gives the first refusal.
                Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                Assert.Equal("Año especificado no es válido.", await Message(1));
                Ui.Find<C1NumericEdit>(f, "txt_anio").Value = Anio;
                // Index 10 is expected to be month 11: both listings below wait for per_mes "11".
                Ui.Find<C1.Win.C1List.C1Combo>(f, "combo_mes").SelectedIndex = 10;
                Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                // Listed twice. First on the open screen, which must show the new period after the
                // save. Then on a freshly opened one, which shows the period was stored. The
                // establishments and retention concepts follow the same pattern.
                f = await Listed(main, "mnu_sri_trans_periodos", "sri_trans_periodos", "per_mes", "11", false);
                f = await Listed(main, "mnu_sri_trans_periodos", "sri_trans_periodos", "per_mes", "11");
                f.Close();
                // Establishments: a code, and a description of five letters at least.
                f = await Open(main, "mnu_sri_mant_establecimientos", "sri_mant_establecimientos");
                Ui.Find<Button>(f, "cmd_nuevo").PerformClick();
                Ui.Find<C1NumericEdit>(f, "txt_id").Value = 2;
                Ui.Find<Control>(f, "txt_descripcion").Text = "SUR";
                Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                // "SUR", three letters, is refused and "LOCAL SUR" is accepted, which fits the
                // five-letter minimum stated above.
                Assert.Equal("Debe especificar una descripción válida.", await Message(2));
                Ui.Find<Control>(f, "txt_descripcion").Text = "LOCAL SUR";
                Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                await Listed(main, "mnu_sri_mant_establecimientos", "sri_mant_establecimientos", "estab_descripcion", "LOCAL SUR", false);
                (await Listed(main, "mnu_sri_mant_establecimientos", "sri_mant_establecimientos", "estab_descripcion", "LOCAL SUR")).Close();
                // Retention concepts: a code, a description and the date it is valid from.
                f = await Open(main, "mnu_sri_mant_retenciones", "sri_mant_conceptrets");
                Ui.Find<Button>(f, "cmd_nuevo").PerformClick();
                Ui.Find<Control>(f, "txt_codigo").Text = "312";
                Ui.Find<Control>(f, "txt_descripcion").Text = "TRANSFERENCIA DE BIENES MUEBLES";
                Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                Assert.Equal("Debe especificar una fecha de validéz.", await Message(3));
                Ui.Find<C1DateEdit>(f, "txt_fecha_validez").Value = new DateTime(2026, 1, 1);
                Ui.Find<C1NumericEdit>(f, "txt_valor").Value = 1.75m;
                Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                await Listed(main, "mnu_sri_mant_retenciones", "sri_mant_conceptrets", "ret_codigo", "312", false);
                (await Listed(main, "mnu_sri_mant_retenciones", "sri_mant_conceptrets", "ret_codigo", "312")).Close();
                // Annex configuration: the RUC and the name are required; the saved one is loaded again.
                f = await Open(main, "mnu_sri_mant_configuracion", "sri_mant_config");
                Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                // The configuration screen is saved untouched first, and that save gives the RUC
                // refusal, the fourth message so far.
                Assert.Equal("Ingrese un RUC válido.", await Message(4));
                Ui.Find<Control>(f, "txt_id").Text = "1790012345001";
                Ui.Find<Control>(f, "txt_razonsocial").Text = "COMPAÑIA DE PRUEBAS S.A.";
                Ui.Find<C1.Win.C1List.C1Combo>(f, "combo_tipoid").SelectedIndex = 1;
                Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                await Until(() => Ui.Open("sri_mant_config") == null, "configuración grabada");
                f = await Open(main, "mnu_sri_mant_configuracion", "sri_mant_config");
                // After reopening, the wait for the saved name shows the configuration was read
                // back from the server.
                await Until(() => Ui.Find<Control>(f, "txt_razonsocial").Text == "COMPAÑIA DE PRUEBAS S.A.", "configuración cargada");
                // Exactly four messages, the four refusals, so none of the accepted saves raised a
                // message.
                Assert.Equal(4, Ui.Messages.Count);
            }, 150000);
        }

        [Fact]
        public void CostCentres_AnnexVoidedAndExports_RecordsAreSavedAndListed()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // The annex records belong to a period of the annex.
                await Periodo();
                // Each tuple holds a menu item, a list form name, the fields to fill as control
                // name and value, and the column and text the saved record is listed under. The
                // data dialog's name is the list form's name plus "_data".
                foreach (var (item, form, campos, col, valor) in new[] {
                    ("mnu_cont_mant_centros", "cont_mant_centros", new[] { ("cent_nombre", "ADMINISTRACION") }, "cent_nombre", "ADMINISTRACION"),
                    ("mnu_sri_trans_anuladas", "sri_trans_anulados", new[] { ("anul_comprobante", "1"), ("anul_establecimiento", "1"), ("anul_puntoemision", "1"), ("anul_secuencialinicio", "15"), ("anul_secuencialfin", "16"), ("anul_autorizacion", "1122334455") }, "anul_autorizacion", "1122334455"),
                    ("mnu_sri_trans_exports", "sri_trans_exports", new[] { ("exp_idclienteex", "EX-778"), ("exp_denoexpcli", "IMPORTADORA DEL NORTE") }, "exp_idclienteex", "EX-778") })
                {
                    var f = await Open(main, item, form);
                    await Until(() => int.TryParse(Ui.Find<Control>(f, "label_registros").Text, out _), "lista " + form);
                    Click(f, "cmd_nuevo");
                    await Until(() => Dialog(form + "_data") != null, "registro nuevo " + form);
                    var d = Dialog(form + "_data");
                    foreach (var (campo, v) in campos)
                        if (Ui.Find<Control>(d, campo) is C1NumericEdit n) n.Value = decimal.Parse(v); else Ui.Find<Control>(d, campo).Text = v;
                    Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                    await Until(() => Dialog(form + "_data") == null, "grabado " + form);
                    (await Listed(main, item, form, col, valor)).Close();
                }
                // Every message from the three saves must be the save question, so any refusal
                // would fail here. An empty message list also passes.
                Assert.All(Ui.Messages, m => Assert.Equal("Grabar registro?", m));
            }, 150000);
        }

        [Fact]
        public void SalesAnnex_RecordIsSavedAndListed_IvaProposedFromTheRate()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Periodo();
                // VALOR_IVA 15 is stored in the company configuration, which is where the proposed
                // IVA rate of 15 % comes from.
                await Post(new mod_mant_config { config_grupo = "GENERAL", config_desc = "VALOR_IVA", config_tipo = "N", config_num = 15 }, "srv_app", "sist_compania_configsave");
                var f = await Open(main, "mnu_sri_trans_ventasloc", "sri_trans_ventas");
                await Loaded(f);
                Ui.Find<Button>(f, "cmd_nuevo").PerformClick();
                // The new sale counts as ready once cmd_grabar is enabled.
                await Until(() => Ui.Open("sri_trans_ventas_data") is Form x && Ui.Find<Button>(x, "cmd_grabar").Enabled, "venta nueva");
                var d = Ui.Open("sri_trans_ventas_data");
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                // The refusal is awaited as the second message. The first one is not checked.
                Assert.Equal("Seleccione un tipo de comprobante.", await Message(2));
                var comp = Ui.Find<C1.Win.C1List.C1Combo>(d, "combo_comprobante");
                comp.SelectedIndex = 1;
                Ui.Find<Control>(d, "txt_identificacion").Text = "0990011223001";
                Ui.Find<Control>(d, "txt_cliente_nombre").Text = "DISTRIBUIDORA LITORAL";
                Ui.Find<C1NumericEdit>(d, "txt_cantidad").Value = 3;
                // IVA proposed when the taxed base is left: 15 % of 123.45 = 18.5175, shown to the cent.
                var baseiva = Ui.Find<C1NumericEdit>(d, "txt_baseimpmayorcero");
                baseiva.Focus();
                baseiva.Value = 123.45m;
                Ui.Find<C1NumericEdit>(d, "txt_cantidad").Focus();
                await Until(() => Mycls.todec(Ui.Find<C1NumericEdit>(d, "txt_montoiva").Value) != 0, "IVA propuesto");
                Assert.Equal(18.52m, Mycls.todec(Ui.Find<C1NumericEdit>(d, "txt_montoiva").Value));
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                await Until(() => Ui.Open("sri_trans_ventas_data") == null, "venta grabada");
                // The list is closed and opened again. Listed with reopen false then waits on that
                // new instance, so the IVA read from grid_lista comes from a fresh load.
                f.Close();
                f = await Open(main, "mnu_sri_trans_ventasloc", "sri_trans_ventas");
                await Listed(main, "mnu_sri_trans_ventasloc", "sri_trans_ventas", "ven_idcliente", "0990011223001", false);
                var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                Assert.Equal(18.52m, Mycls.todec(g[Row(g, "ven_idcliente", "0990011223001"), "ven_montoiva"]));
            });
        }

        [Fact]
        public void EstablishmentSummary_IsSavedForTheChosenEstablishmentAndListed()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Periodo();
                // Establishment 1 is seeded as active, so combo_establecimiento has an entry
                // beyond its first. That is what the readiness wait below looks for.
                await Post(new mod_sri_establecimientos { estab_codigo = 1, estab_descripcion = "MATRIZ", estab_activo = 1 }, "srv_sri", "sri_mant_establecimientos_save");
                var f = await Open(main, "mnu_sri_trans_resextab", "sri_trans_resestab");
                await Loaded(f);
                Ui.Find<Button>(f, "cmd_nuevo").PerformClick();
                await Until(() => Ui.Open("sri_trans_resestab_data") is Form x && Ui.Find<C1.Win.C1List.C1Combo>(x, "combo_establecimiento").ListCount > 1, "resumen nuevo");
                var d = Ui.Open("sri_trans_resestab_data");
                Ui.Find<C1NumericEdit>(d, "txt_ventasestab").Value = 1250.40m;
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                // Sales are typed but no establishment is chosen, so the save is refused.
                Assert.Equal("Seleccione un establecimiento para esta operación.", await Message(2));
                var estab = Ui.Find<C1.Win.C1List.C1Combo>(d, "combo_establecimiento");
                // Searches column 1 for "1" from index 0 and selects that entry.
                estab.SelectedIndex = estab.FindStringExact("1", 0, 1);
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                await Until(() => Ui.Open("sri_trans_resestab_data") == null, "resumen grabado");
                f = await Listed(main, "mnu_sri_trans_resextab", "sri_trans_resestab", "vend_codestab", "1");
                var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                // The amount 1250.40 is read back from the row listed under establishment code
                // "1".
                Assert.Equal(1250.40m, Mycls.todec(g[Row(g, "vend_codestab", "1"), "vend_ventasestab"]));
            });
        }

        [Fact]
        public void PurchasesAnnex_WithItsRetentionLine_BasesMustMatchTheRetentions()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Periodo();
                // Concept 312 retains at 1.75 %, so a base of 100 gives 1.75 retained, the value
                // asserted in the dialog.
                await Post(new mod_sri_conceptrets { ret_codigo = "312", ret_descripcion = "TRANSFERENCIA DE BIENES MUEBLES", ret_valor = 1.75m, ret_fvalidez = new DateTime(2026, 1, 1) }, "srv_sri", "sri_mant_conceptorets_save");
                var d = await NuevaCompra(main);
                C1.Win.C1List.C1Combo Combo(string n) => Ui.Find<C1.Win.C1List.C1Combo>(d, n);
                void Num(string n, decimal v) => Ui.Find<C1NumericEdit>(d, n).Value = v;
                Combo("combo_tipoidprov").SelectedIndex = 0;   // RUC
                Ui.Find<Control>(d, "txt_identificacion").Text = "1710034065001";
                Ui.Find<Control>(d, "txt_proveedor").Text = "FERRETERIA CENTRAL";
                Combo("combo_sustento").SelectedIndex = Combo("combo_sustento").FindStringExact("1", 0, 1);
                Combo("combo_comprobante").SelectedIndex = Combo("combo_comprobante").FindStringExact("1", 0, 1);
                Num("txt_doc_establecimiento", 1); Num("txt_doc_local", 1); Num("txt_doc_secuencial", 456);
                Ui.Find<Control>(d, "txt_doc_autorizacion").Text = "1234567890";
                Ui.Find<C1DateEdit>(d, "txt_fechaemision").Value = new DateTime(Anio, 10, 15);
                Ui.Find<C1DateEdit>(d, "txt_fecharegistro").Value = new DateTime(Anio, 10, 15);
                Num("txt_baseimp", 100);
                // The bases carry a retention line each: none yet.
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                // A taxable base of 100 with no retention line means retention bases of 0 against
                // taxable bases of 100, so the save is refused.
                Assert.Contains("Base de retenciones no es igual a la suma de las bases imponibles.", await Message(2));
                // cmd_ret_add opens a modal dialog, so it is clicked through the message loop.
                Click(d, "cmd_ret_add");
                await Until(() => Ui.Open("sri_trans_compras_air") != null, "retención");
                var air = Ui.Open("sri_trans_compras_air");
                // Index 0 is taken to be 312, which the later wait on codretair checks.
                Ui.Find<C1.Win.C1List.C1Combo>(air, "combo_retencion").SelectedIndex = 0;
                var baseair = Ui.Find<C1NumericEdit>(air, "txt_baseimpair");
                baseair.Focus();
                baseair.Value = 100m;
                Ui.Find<Control>(air, "combo_retencion").Focus();   // leaving the base computes the value retained
                await Until(() => Mycls.todec(Ui.Find<C1NumericEdit>(air, "txt_valretair").Value) != 0, "valor retenido");
                Assert.Equal(1.75m, Mycls.todec(Ui.Find<C1NumericEdit>(air, "txt_valretair").Value));   // 1.75 % of 100
                Ui.Find<Button>(air, "cmd_ok").PerformClick();
                var ret = Ui.Find<C1FlexGrid>(d, "grid_retenciones");
                await Until(() => Convert.ToString(ret[1, "codretair"]) == "312", "línea de retención");
                // A retained value needs the retention voucher.
                Ui.Messages.Clear();
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                // After the clear, the refusal is the second new message. It must no longer
                // mention the retention bases, only the missing retention voucher data.
                string m2 = await Message(2);
                Assert.DoesNotContain("Base de retenciones", m2);
                Assert.Contains("Debe ingresar los datos de la retención.", m2);
                Num("txt_ret1_estab", 1); Num("txt_ret1_local", 1); Num("txt_ret1_secuencial", 77);
                Ui.Find<Control>(d, "txt_ret1_autorizacion").Text = "9988776655";
                Ui.Find<C1DateEdit>(d, "txt_ret1_fecha").Value = new DateTime(Anio, 10, 16);
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                await Until(() => Ui.Open("sri_trans_compras_data") == null, "compra grabada");
                // The purchase is opened again from a fresh listing, and must bring back its
                // retention line with code 312 and 1.75 retained.
                await ModificarCompra(main, "1710034065001");
                await Until(() => Ui.Open("sri_trans_compras_data") is Form m && Ui.Find<C1FlexGrid>(m, "grid_retenciones") is C1FlexGrid r && r.Rows.Count > 1 && Convert.ToString(r[1, "codretair"]) == "312", "compra cargada con su retención");
                Assert.Equal(1.75m, Mycls.todec(Ui.Find<C1FlexGrid>(Ui.Open("sri_trans_compras_data"), "grid_retenciones")[1, "valretair"]));
            });
        }

        [Fact]
        public void PurchasesAnnex_IvaWithheldAtFiftyPercent_IsKept()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Periodo();
                await Post(new mod_mant_config { config_grupo = "GENERAL", config_desc = "VALOR_IVA", config_tipo = "N", config_num = 15 }, "srv_app", "sist_compania_configsave");
                await Post(new mod_sri_conceptrets { ret_codigo = "312", ret_descripcion = "TRANSFERENCIA DE BIENES MUEBLES", ret_valor = 1.75m, ret_fvalidez = new DateTime(2026, 1, 1) }, "srv_sri", "sri_mant_conceptorets_save");
                var d = await NuevaCompra(main);
                C1.Win.C1List.C1Combo Combo(string n) => Ui.Find<C1.Win.C1List.C1Combo>(d, n);
                void Num(string n, decimal v) => Ui.Find<C1NumericEdit>(d, n).Value = v;
                Combo("combo_tipoidprov").SelectedIndex = 0;   // RUC
                Ui.Find<Control>(d, "txt_identificacion").Text = "1790011674001";
                // Leaving the supplier field after an RUC with no payables supplier gives the
                // not-found message, read as the first message.
                Ui.Find<Control>(d, "txt_proveedor").Focus();   // not a payables supplier: the name is typed
                Assert.Equal("Proveedor no encontrado.", await Message());
                Ui.Find<Control>(d, "txt_proveedor").Text = "IMPORTADORA ANDINA";
                Combo("combo_sustento").SelectedIndex = Combo("combo_sustento").FindStringExact("1", 0, 1);
                Combo("combo_comprobante").SelectedIndex = Combo("combo_comprobante").FindStringExact("1", 0, 1);
                Num("txt_doc_establecimiento", 1); Num("txt_doc_local", 1); Num("txt_doc_secuencial", 789);
                Ui.Find<Control>(d, "txt_doc_autorizacion").Text = "1234567890";
                Ui.Find<C1DateEdit>(d, "txt_fechaemision").Value = new DateTime(Anio, 10, 15);
                Ui.Find<C1DateEdit>(d, "txt_fecharegistro").Value = new DateTime(Anio, 10, 15);
                // Base 100, IVA 15 (15 % of 100), and 7.50 withheld, half of that IVA.
                Num("txt_baseimpgrav", 100); Num("txt_montoiva", 15); Num("txt_retiva50", 7.50m);
                Click(d, "cmd_ret_add");
                await Until(() => Ui.Open("sri_trans_compras_air") != null, "retención");
                var air = Ui.Open("sri_trans_compras_air");
                Ui.Find<C1.Win.C1List.C1Combo>(air, "combo_retencion").SelectedIndex = 0;
                var baseair = Ui.Find<C1NumericEdit>(air, "txt_baseimpair");
                baseair.Focus();
                baseair.Value = 100m;
                Ui.Find<Control>(air, "combo_retencion").Focus();
                await Until(() => Mycls.todec(Ui.Find<C1NumericEdit>(air, "txt_valretair").Value) != 0, "valor retenido");
                Ui.Find<Button>(air, "cmd_ok").PerformClick();
                await Until(() => Convert.ToString(Ui.Find<C1FlexGrid>(d, "grid_retenciones")[1, "codretair"]) == "312", "línea de retención");
                Num("txt_ret1_estab", 1); Num("txt_ret1_local", 1); Num("txt_ret1_secuencial", 78);
                Ui.Find<Control>(d, "txt_ret1_autorizacion").Text = "9988776655";
                Ui.Find<C1DateEdit>(d, "txt_ret1_fecha").Value = new DateTime(Anio, 10, 16);
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                await Until(() => Ui.Open("sri_trans_compras_data") == null, "compra grabada");
                await ModificarCompra(main, "1790011674001");
                // The reloaded form counts as filled once the IVA shows 15. The 7.50 withheld must
                // then still be there.
                await Until(() => Ui.Open("sri_trans_compras_data") is Form m && Mycls.todec(Ui.Find<C1NumericEdit>(m, "txt_montoiva").Value) == 15m, "compra cargada");
                Assert.Equal(7.50m, Mycls.todec(Ui.Find<C1NumericEdit>(Ui.Open("sri_trans_compras_data"), "txt_retiva50").Value));
            });
        }

        [Fact]
        public void PurchasesAnnex_ReimbursementDetailEqualToTheBases_IsSaved()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Periodo();
                // Concept 332 retains 0 %. This purchase is saved without the retention voucher
                // fields that the 312 tests had to fill.
                await Post(new mod_sri_conceptrets { ret_codigo = "332", ret_descripcion = "PAGOS NO SUJETOS A RETENCION", ret_valor = 0m, ret_fvalidez = new DateTime(2026, 1, 1) }, "srv_sri", "sri_mant_conceptorets_save");
                var d = await NuevaCompra(main);
                C1.Win.C1List.C1Combo Combo(string n) => Ui.Find<C1.Win.C1List.C1Combo>(d, n);
                void Num(string n, decimal v) => Ui.Find<C1NumericEdit>(d, n).Value = v;
                Combo("combo_tipoidprov").SelectedIndex = 0;   // RUC
                Ui.Find<Control>(d, "txt_identificacion").Text = "1712345678001";
                Ui.Find<Control>(d, "txt_proveedor").Focus();
                Assert.Equal("Proveedor no encontrado.", await Message());
                Ui.Find<Control>(d, "txt_proveedor").Text = "FERRETERIA CENTRAL";
                Combo("combo_sustento").SelectedIndex = Combo("combo_sustento").FindStringExact("1", 0, 1);
                // Voucher type "41" is chosen, and this purchase is then saved with a
                // reimbursement line.
                Combo("combo_comprobante").SelectedIndex = Combo("combo_comprobante").FindStringExact("41", 0, 1);
                Num("txt_doc_establecimiento", 1); Num("txt_doc_local", 1); Num("txt_doc_secuencial", 4101);
                Ui.Find<Control>(d, "txt_doc_autorizacion").Text = "1234567890";
                Ui.Find<C1DateEdit>(d, "txt_fechaemision").Value = new DateTime(Anio, 10, 15);
                Ui.Find<C1DateEdit>(d, "txt_fecharegistro").Value = new DateTime(Anio, 10, 15);
                Num("txt_baseimp", 100);
                Click(d, "cmd_ret_add");
                await Until(() => Ui.Open("sri_trans_compras_air") != null, "retención");
                var air = Ui.Open("sri_trans_compras_air");
                var concepto = Ui.Find<C1.Win.C1List.C1Combo>(air, "combo_retencion");
                concepto.SelectedIndex = concepto.FindStringExact("332", 0, 1);
                // The base is set directly, with no focus change and no wait for a retained value,
                // since the 0 % concept retains nothing.
                Ui.Find<C1NumericEdit>(air, "txt_baseimpair").Value = 100m;
                Ui.Find<Button>(air, "cmd_ok").PerformClick();
                await Until(() => Convert.ToString(Ui.Find<C1FlexGrid>(d, "grid_retenciones")[1, "codretair"]) == "332", "línea de retención");
                // One reimbursed voucher whose bases add up to the document's 100.
                Ui.Find<TabControl>(d, "tab_compras").SelectedIndex = 3;
                Click(d, "cmd_reembolsos_add");
                await Until(() => Ui.Open("sri_trans_compras_reembolso") != null, "reembolso");
                var r = Ui.Open("sri_trans_compras_reembolso");
                // Focus enters the identification and then leaves it, which raises the not-found
                // message for the reimbursed supplier. It is the second message, after the main
                // supplier's.
                Ui.Find<Control>(r, "txt_identificacion").Focus();
                Ui.Find<Control>(r, "txt_identificacion").Text = "0923456781001";
                Ui.Find<Control>(r, "txt_doc_autorizacion").Focus();
                Assert.Equal("Proveedor no encontrado.", await Message(2));
                var rc = Ui.Find<C1.Win.C1List.C1Combo>(r, "combo_comprobante");
                rc.SelectedIndex = rc.FindStringExact("1", 0, 1);
                Ui.Find<C1NumericEdit>(r, "txt_doc_establecimiento").Value = 1; Ui.Find<C1NumericEdit>(r, "txt_doc_local").Value = 1; Ui.Find<C1NumericEdit>(r, "txt_doc_secuencial").Value = 55;
                Ui.Find<Control>(r, "txt_doc_autorizacion").Text = "1122334455";
                // 60 taxed plus 40 not taxed equal the document's base of 100, as the test's name
                // requires.
                Ui.Find<C1NumericEdit>(r, "txt_baseimp").Value = 60m; Ui.Find<C1NumericEdit>(r, "txt_baseimpnograv").Value = 40m;
                Ui.Find<Button>(r, "cmd_ok").PerformClick();
                await Until(() => Mycls.tolng(Ui.Find<C1FlexGrid>(d, "grid_reembolsos")[1, "secuencial"]) == 55, "línea de reembolso");
                await Ui.Settled();
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                await Until(() => Ui.Open("sri_trans_compras_data") == null, "compra grabada");
            });
        }

        [Fact]
        public void ReceivedDocuments_LotImportedFromItsTextFileIsListedWithItsEmitter_OnlyForTheCompanysRuc()
        {
            // A folder unique to this run, so the lot files of parallel or earlier runs cannot be
            // picked up.
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "acc_lote_" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            string Lote(string nombre, string receptor)
            {
                // Writes a header line and one tab-separated row in which only the receptor's
                // identification varies, then returns the path. Writing the same name again
                // overwrites the file.
                string p = System.IO.Path.Combine(dir, nombre);
                System.IO.File.WriteAllText(p, "RUC_EMISOR\tRAZON_SOCIAL_EMISOR\tSERIE_COMPROBANTE\tCLAVE_ACCESO\tFECHA_EMISION\tIDENTIFICACION_RECEPTOR\tVALOR_SIN_IMPUESTOS\tIVA\tIMPORTE_TOTAL\r\n"
                    + "1710034065001\tDISTRIBUIDORA LITORAL\t001-002-000000123\t" + DateTime.Today.ToString("ddMMyyyy") + "0117100340650011200100200000012312345678" + "\t" + DateTime.Today.ToString("dd/MM/yyyy")
                    + "\t" + receptor + "\t100.00\t15.00\t115.00\r\n");
                return p;
            }
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await Open(main, "mnu_efact_docsrecibidos", "efact_trans_docsrecibidos");
                await Loaded(f);
                Click(f, "cmd_importlote");
                await Until(() => Ui.Open("efact_trans_docsrecibidos_implote") != null, "importar lote");
                var d = Ui.Open("efact_trans_docsrecibidos_implote");
                Assert.Equal("0999999999001", Ui.Find<Control>(d, "txt_receptor_ruc").Text);
                // ChangeExtension only changes the path string, so the .csv file is never written.
                // The refusal comes from the extension alone.
                Ui.Find<Control>(d, "txt_archivo").Text = System.IO.Path.ChangeExtension(Lote("lote.txt", "0999999999001"), ".csv");
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                Assert.Equal("Error: Extensión no válida para un lote XML.", await Message(1));
                // The whole lot is refused when its receptor differs from the company RUC shown in
                // the dialog.
                Ui.Find<Control>(d, "txt_archivo").Text = Lote("otro.txt", "0912345678001");
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                Assert.Equal("Error: El archivo contiene documentos que no aplican al RUC de la compañía.", await Message(2));
                Ui.Find<Control>(d, "txt_archivo").Text = Lote("lote.txt", "0999999999001");
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                Assert.Equal("Importación finalizada.", await Message(3));
                await Until(() => Ui.Open("efact_trans_docsrecibidos_implote") == null, "lote importado");
                f = await Listed(main, "mnu_efact_docsrecibidos", "efact_trans_docsrecibidos", "efrec_ruc_emisor", "1710034065001");
                var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                // The series 001-002-000000123 is listed with secuencial 123.
                Assert.Equal(123L, Convert.ToInt64(g[Row(g, "efrec_ruc_emisor", "1710034065001"), "efrec_secuencial"]));
                // Three messages, the three lot results, so the listing itself raised none.
                Assert.Equal(3, Ui.Messages.Count);   // the list shows it without a failure
                // Its emitter is offered in the emitters' register of the month.
                f.Close();
                // No emitters screen is open yet, so Listed opens it from the menu and waits for
                // the imported emitter.
                f = await Listed(main, "mnu_efact_trans_emisores", "efact_trans_emisores", "efrec_ruc_emisor", "1710034065001", false);
                g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                g.Select(Row(g, "efrec_ruc_emisor", "1710034065001"), 0);
                // ... and registered as a supplier from there.
                Click(f, "cmd_modificar");
                await Until(() => Ui.Open("efact_trans_emisores_data") != null, "registro del emisor");
                var e = Ui.Open("efact_trans_emisores_data");
                Assert.Equal("DISTRIBUIDORA LITORAL", Ui.Find<Control>(e, "txt_nombre").Text);
                Ui.Find<Button>(e, "cmd_grabar").PerformClick();
                await Until(() => Ui.Open("efact_trans_emisores_data") == null, "emisor registrado");
                // After the emitter's save, looking the supplier up by that RUC through the shared
                // client must answer valid.
                Assert.True((await clscom.Api_Get("srv_cxp", "cxp_search_proveedor", "id=0&doc=1710034065001", false)).valido);
            });
            // Removes the temporary folder and its lot files once Ui.Run has returned.
            System.IO.Directory.Delete(dir, true);
        }

        // A user who may print received documents but not void them exports one's XML: it is asked of the server, as its print is.
        [Fact]
        public void ReceivedDocuments_XmlExportedByAUserWhoMayPrint_Requested()
        {
            Ui.Run(async () =>
            {
                // Signs in with the given permission strings. Per the comment above, this user may
                // print received documents but not void them.
                var main = await Ui.SignInAs("CONTABLE1", "CM/FE: DOCS RECIBIDOS/SSSSSN", "CO/CONSULTAS/SSNNSN");
                // One received document is seeded through the lot-save task, addressed to the
                // company's RUC, so it shows on the list.
                await Post(new System.Collections.Generic.List<SamServer.mod_efact_docrecibidos> { new SamServer.mod_efact_docrecibidos { efrec_ruc_emisor = "1790012345001", efrec_razonsocial = "PROVEEDOR XML", efrec_comprobante = "F",
                    efrec_establ = 1, efrec_local = 1, efrec_secuencial = 77, efrec_fechaemi = DateTime.Today, efrec_id_receptor = "0999999999001", efrec_valor = 11.5m } }, "srv_efact", "efact_trans_docsrecibidos_lotesave", "");
                var f = await Listed(main, "mnu_efact_docsrecibidos", "efact_trans_docsrecibidos", "efrec_ruc_emisor", "1790012345001");
                var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                // The row is chosen by setting g.Row directly instead of calling Select.
                g.Row = Row(g, "efrec_ruc_emisor", "1790012345001");
                Click(f, "cmd_exportxml");
                // The message awaited is the server's answer to the export request.
                Assert.Equal("Este servidor no se conecta con el SRI ni lee comprobantes electrónicos (XML, RIDE).", await Message());
            });
        }
    }
}
