/*
 * Receivables screens are driven as a user would drive them: each test opens a screen from its
 * main-window menu item, finds controls by name, fills them, clicks buttons, and checks the
 * messages collected in Ui.Messages, which every test reads and clears between steps. Records that
 * other modules own, such as accounts, cash boxes and payment types, are stored through the server
 * API first, so the screens under test can look them up. Open must run before a screen's controls
 * are read. Reopened and Listed confirm that a save reached the server by closing and reopening
 * the list. NewClient, Client and Edit are shared steps that later tests build on.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using sam3_api;
using Xunit;

namespace sam3_tests
{
    /// <summary>
    /// Receivables (cxc_*): each screen that saves creates its record from its menu item and shows
    /// it again after the screen is reopened; the checks the screens make before saving.
    /// </summary>
    public partial class ReceivablesTests
    {
        /// <summary>
        /// Returns the screen only once its grid_lista has a data source, so callers can read and
        /// select rows at once; the form is looked up again at the end rather than kept from the
        /// first wait.
        /// </summary>
        private static async Task<Form> Open(Form main, string item, string form)
        {
            // The menu item's click opens the screen; the form's name is then used to find it
            // among the open forms.
            Ui.MenuItem(main, item).PerformClick();
            // The form's name is passed as the waiting label, so a timeout names the screen that
            // failed to appear.
            await Ui.Until(() => Ui.Open(form) != null, form);
            // The list is filled once the screen's start answer (its permissions) is in.
            await Ui.Until(() => Ui.Find<C1FlexGrid>(Ui.Open(form), "grid_lista").DataSource != null, "lista de " + form);
            // Looked up again rather than captured inside the condition, because the condition
            // closures return only true or false.
            return Ui.Open(form);
        }

        /// <summary>
        /// Scans only the data rows, from the first non-fixed row to the last; with one fixed row
        /// and Count 4, rows 1, 2 and 3 are checked. A null cell yields null and never matches, so
        /// empty cells are not mistaken for an empty text.
        /// </summary>
        private static bool Listed(C1FlexGrid grid, string col, string text)
            => Enumerable.Range(grid.Rows.Fixed, grid.Rows.Count - grid.Rows.Fixed).Any(r => grid[r, col]?.ToString() == text);

        /// <summary>
        /// Closing and reopening forces the list to be fetched again, so a row found afterwards
        /// shows what the server stored, not what the open screen kept.
        /// </summary>
        private static async Task Reopened(Form main, string item, string form, string col, string text)
        {
            // The null-conditional call makes this a no-op when the screen is already closed, as
            // it is after a data form that closes its list.
            Ui.Open(form)?.Close();
            var f = await Open(main, item, form);
            // The grid is taken from the freshly opened form, because the grid of the closed one
            // is gone.
            var grid = Ui.Find<C1FlexGrid>(f, "grid_lista");
            // The column must exist before Listed indexes it by name. On a timeout, the label
            // lists every column name, which shows at once whether the column was renamed or the
            // row is missing.
            await Ui.Until(() => grid.Cols[col] != null && Listed(grid, col, text), text + " en " + form + " (" + string.Join(",", Enumerable.Range(0, grid.Cols.Count).Select(c => grid.Cols[c].Name)) + ")");
        }

        // Buttons that open a modal dialog are clicked from the message loop, so the test goes on.
        private static void Click(Form f, string button) => f.BeginInvoke((Action)(() => Ui.Find<Button>(f, button).PerformClick()));

        /// <summary>
        /// n counts from 1, so Message(2) waits for two messages and returns the second. Messages
        /// are not cleared here: callers that expect a second message leave the first in the list,
        /// and the others clear the list themselves.
        /// </summary>
        private static async Task<string> Message(int n = 1)
        {
            await Ui.Until(() => Ui.Messages.Count >= n, "mensaje");
            return Ui.Messages[n - 1];
        }

        /// <summary>
        /// Five code-table screens share one flow: an empty save is refused with the description
        /// message, then a described record is saved and found after the screen is reopened.
        /// </summary>
        [Fact]
        public void CodeTables_RecordIsSavedAndListedAfterReopening()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // Each pair holds a menu item and the form it opens. The instbancos item opens
                // cxc_mant_instbancarias, so the two names differ here.
                foreach (var (item, form) in new[] { ("mnu_cxc_mant_tipoclientes", "cxc_mant_tipoclientes"), ("mnu_cxc_mant_segmentos", "cxc_mant_segmentos"),
                    ("mnu_cxc_mant_sectores", "cxc_mant_sectores"), ("mnu_cxc_mant_tarjetas", "cxc_mant_tarjetas"), ("mnu_cxc_mant_instbancos", "cxc_mant_instbancarias") })
                {
                    var f = await Open(main, item, form);
                    Ui.Find<Button>(f, "cmd_nuevo").PerformClick();
                    Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                    // The message is checked as the first one, which holds only because the
                    // previous iteration cleared the list.
                    Assert.Equal("Debe indicar la descripción.", await Message(1));
                    // Cleared so the next save starts counting messages from zero, and so the
                    // final Assert.Empty sees only messages raised after this point.
                    Ui.Messages.Clear();
                    // The form's name in the description keeps the five records apart, so each
                    // reopened list is searched for its own text.
                    Ui.Find<Control>(f, "txt_descripcion").Text = "PRUEBA " + form;
                    Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                    // cmd_nuevo coming back enabled is the sign that the save finished and the
                    // screen left edit mode.
                    await Ui.Until(() => Ui.Find<Button>(f, "cmd_nuevo").Enabled, "grabado");
                    await Reopened(main, item, form, "descripcion", "PRUEBA " + form);
                    // Closed so that the next table starts with only the main window and its own
                    // screen open.
                    Ui.Open(form).Close();
                }
                // Any message from the five successful saves would fail here; the one expected
                // refusal per table was cleared.
                Assert.Empty(Ui.Messages);
            }, 150000);
        }

        /// <summary>
        /// With an id and a description but no abbreviation, a payment type is refused; once TRF is
        /// filled in, it is saved and listed under cxctp_desc.
        /// </summary>
        [Fact]
        public void PaymentTypes_SavedAndListed_AbbreviationRequired()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await Open(main, "mnu_cxc_mant_tipopagos", "cxc_mant_tipopagos");
                Ui.Find<Button>(f, "cmd_nuevo").PerformClick();
                Ui.Find<C1NumericEdit>(f, "txt_id").Value = 7;
                Ui.Find<Control>(f, "txt_descripcion").Text = "TRANSFERENCIA";
                Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                // Message() defaults to the first message, which is the abbreviation refusal,
                // because the id and description are already filled in.
                Assert.Equal("Ingrese una abreviación válida.", await Message());
                Ui.Messages.Clear();
                Ui.Find<Control>(f, "txt_abreviacion").Text = "TRF";
                Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                // The list's description column for payment types is cxctp_desc, not descripcion
                // as on the code tables.
                await Reopened(main, "mnu_cxc_mant_tipopagos", "cxc_mant_tipopagos", "cxctp_desc", "TRANSFERENCIA");
                Assert.Empty(Ui.Messages);
            });
        }

        /// <summary>
        /// A bank and a card issuer may share a number, because each kind has its own records: the
        /// issuer saved under the bank's number does not turn the bank into an issuer.
        /// </summary>
        [Fact]
        public void CardIssuersAndBanks_NumberedEachByItsKind_NumberRequired()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // A cheque bank first: it takes the next bank number.
                var b = await Open(main, "mnu_cxc_mant_instbancos", "cxc_mant_instbancarias");
                Ui.Find<Button>(b, "cmd_nuevo").PerformClick();
                Ui.Find<Control>(b, "txt_descripcion").Text = "BANCO DEL PACIFICO";
                Ui.Find<Button>(b, "cmd_grabar").PerformClick();
                var bg = Ui.Find<C1FlexGrid>(b, "grid_lista");
                // The bank's number is only known after the save, so the test waits for the row
                // before reading it.
                await Ui.Until(() => Listed(bg, "descripcion", "BANCO DEL PACIFICO"), "banco grabado");
                // Reads codigo from the first matching data row, from row 1 down. Listed has just
                // proved that a match exists, so First finds one.
                long banco = Enumerable.Range(1, bg.Rows.Count - 1).Where(r => bg[r, "descripcion"]?.ToString() == "BANCO DEL PACIFICO").Select(r => Convert.ToInt64(bg[r, "codigo"])).First();
                b.Close();
                // A card issuer under the same number is another record.
                var f = await Open(main, "mnu_cxc_mant_emisorastarj", "cxc_mant_emisorastarj");
                Ui.Find<Button>(f, "cmd_nuevo").PerformClick();
                Ui.Find<Control>(f, "txt_descripcion").Text = "TARJETA PRUEBA";
                Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                // The issuer screen needs a number as well as a description; the empty number is
                // refused before anything is stored.
                Assert.Equal("Debe ingresar una identificación/número.", await Message());
                Ui.Messages.Clear();
                // The number just given to the bank, so the test covers two records of different
                // kinds with one number.
                Ui.Find<C1NumericEdit>(f, "txt_id").Value = banco;
                Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                await Reopened(main, "mnu_cxc_mant_emisorastarj", "cxc_mant_emisorastarj", "ban_descripcion", "TARJETA PRUEBA");
                // The issuers list must not show the bank's description, so the issuer save did
                // not read or change the bank's record.
                Assert.False(Listed(Ui.Find<C1FlexGrid>(Ui.Open("cxc_mant_emisorastarj"), "grid_lista"), "ban_descripcion", "BANCO DEL PACIFICO"));
                // The bank is still listed under its own screen after the issuer shares its
                // number.
                await Reopened(main, "mnu_cxc_mant_instbancos", "cxc_mant_instbancarias", "descripcion", "BANCO DEL PACIFICO");
                Assert.Empty(Ui.Messages);
            });
        }

        /// <summary>Creates a client on the clients screen (name first left empty: its message) and
        /// answers its number as listed after reopening the screen.</summary>
        private static async Task<long> NewClient(Form main, string name)
        {
            // The clients list opens the client form as a modal dialog, so cmd_nuevo is clicked
            // through Click and the test goes on while the dialog is up.
            var f = await Open(main, "mnu_cxc_mant_clientes", "cxc_mant_clientes");
            Click(f, "cmd_nuevo");
            // An enabled cmd_grabar shows the form has finished loading; saving before that point
            // would not reach the checks.
            await Ui.Until(() => Ui.Open("cxc_mant_clientes_data") is Form x && Ui.Find<Button>(x, "cmd_grabar").Enabled, "ficha del cliente");
            var d = Ui.Open("cxc_mant_clientes_data");
            // Only the document is filled before the first save, so the refusal must be the one
            // about the missing name.
            Ui.Find<Control>(d, "txt_documento").Text = "1710034065";
            Ui.Find<Button>(d, "cmd_grabar").PerformClick();
            Assert.Equal("Debe indicar el nombre del cliente.", await Message());
            Ui.Messages.Clear();
            Ui.Find<Control>(d, "txt_nombre").Text = name;
            Ui.Find<Button>(d, "cmd_grabar").PerformClick();
            // The client form either closes or hides itself after saving; both count as saved.
            await Ui.Until(() => d.IsDisposed || !d.Visible, "ficha grabada");
            // Reopening proves the client is stored under the name, which the number lookup below
            // relies on.
            await Reopened(main, "mnu_cxc_mant_clientes", "cxc_mant_clientes", "cliente_nombre", name);
            var grid = Ui.Find<C1FlexGrid>(Ui.Open("cxc_mant_clientes"), "grid_lista");
            // When the name appears more than once, for example from earlier runs against the same
            // data, the row nearest the top wins.
            long num = Enumerable.Range(1, grid.Rows.Count - 1).Where(r => grid[r, "cliente_nombre"]?.ToString() == name).Select(r => Convert.ToInt64(grid[r, "cliente_num"])).First();
            // Closed so the caller's next Open of this or another screen starts from a fresh list.
            Ui.Open("cxc_mant_clientes").Close();
            return num;
        }

        // A grid cell edited as the user does: the grid's editor opens, takes the text and closes (AfterEdit runs).
        private static void Edit(C1FlexGrid g, int row, string col, string text)
        {
            // StartEditing and FinishEditing are non-public members of C1FlexGridBase and are
            // reached through reflection on that type.
            var t = typeof(C1FlexGridBase);
            // Selecting the cell first sets the grid's Row and Col to the cell about to be edited.
            g.Select(row, g.Cols[col].Index);
            // The column's index is resolved from its name, so a missing column fails here with a
            // null reference before any editing.
            t.GetMethod("StartEditing", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(g, new object[] { row, g.Cols[col].Index, null });
            // When no editor opened, the message shows the column's visibility, whether editing is
            // allowed, the current cell and whether the grid is enabled.
            Assert.True(g.Editor != null, "editor " + col + " " + g.Cols[col].Visible + " " + g.AllowEditing + " " + g.Row + "/" + g.Col + " " + g.Enabled);
            g.Editor.Text = text;
            // Finishing the edit is what runs the grid's AfterEdit handling, where the screen
            // looks up accounts or recomputes totals from the new text.
            t.GetMethod("FinishEditing", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(g, new object[] { false });
        }

        // The client's number typed and left: the screen looks the client up and shows the name.
        private static async Task Client(Form d, long cli, string name)
        {
            // Found as a plain Control, so the number is typed as Text, as a user would type it.
            var box = Ui.Find<Control>(d, "txt_cliente");
            // Focus first, so the later move to txt_concepto is a real leave of the box that sets
            // off its lookup.
            box.Focus();
            box.Text = cli.ToString();
            // Moving focus away is the user's leaving the box, which makes the screen look the
            // client up.
            Ui.Find<Control>(d, "txt_concepto").Focus();
            // The wait also ends when the box falls back to "0", which a refused lookup shows. The
            // assertion that follows then fails with the name actually shown instead of a timeout.
            await Ui.Until(() => Ui.Find<Control>(d, "txt_cliente_nombre").Text == name || box.Text == "0", "cliente buscado");
            Assert.Equal(name, Ui.Find<Control>(d, "txt_cliente_nombre").Text);
        }

        // An account of the accounting module's chart, stored through its task as AccountingTests does.
        private static async Task Account(string cta, string nom)
            => Assert.True((await new sam3_apiclass().Api_Post(new SamServer.mod_cont_cuentas { cta_codigo = cta, cta_nombre = nom, cta_auxiliar = "A", cta_nivel = 3, cta_ctagen = cta.Substring(0, 3), cta_tipo = "" },
                "srv_cont", "cont_mant_cuentas_data_save", "esnuevo=0", true)).valido);

        /// <summary>
        /// Builds on NewClient, which already checks the name refusal, then adds a credit
        /// authorisation whose saves are refused in turn for a missing client and then for a
        /// missing value.
        /// </summary>
        [Fact]
        public void Clients_SavedAndListed_NameRequired_CreditAuthorised()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                long cli = await NewClient(main, "CLIENTE DE PRUEBA");
                Assert.True(cli > 0);
                var f = await Open(main, "mnu_cxc_trans_cuposauth", "cxc_trans_cuposauth");
                Ui.Find<Button>(f, "cmd_nuevo").PerformClick();
                // The && binds before ||: the wait ends when the form is ready or as soon as any
                // message appears, so a load failure is caught by the next assertion instead of a
                // timeout.
                await Ui.Until(() => Ui.Open("cxc_trans_cuposauth_data") is Form x && Ui.Find<Button>(x, "cmd_grabar").Enabled || Ui.Messages.Count > 0, "autorización nueva");
                Assert.Empty(Ui.Messages);
                var d = Ui.Open("cxc_trans_cuposauth_data");
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                // The empty form is refused first for its client, before its value is checked.
                Assert.Equal("Debe seleccionar un cliente.", await Message());
                await Client(d, cli, "CLIENTE DE PRUEBA");
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                // The first message is not cleared, so the value refusal is the second one.
                Assert.Equal("Debe indicar el valor autorizado.", await Message(2));
                Ui.Find<NumericUpDown>(d, "num_valor").Value = 250;
                Ui.Find<Control>(d, "txt_concepto").Text = "CUPO DE PRUEBA";
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                // A third message would mean the filled-in save was refused, so the wait ends
                // either when the form closes or when such a message appears.
                await Ui.Until(() => d.IsDisposed || Ui.Messages.Count > 2, "autorización grabada");
                // Exactly the two refusals: the save with client, value and concept added raised
                // nothing.
                Assert.Equal(new[] { "Debe seleccionar un cliente.", "Debe indicar el valor autorizado." }, Ui.Messages);
                await Reopened(main, "mnu_cxc_trans_cuposauth", "cxc_trans_cuposauth", "cupauth_concepto", "CUPO DE PRUEBA");
            });
        }

        /// <summary>
        /// A credit limit is set on an existing client through the modify form and read back from
        /// the reopened list.
        /// </summary>
        [Fact]
        public void CreditLimits_SavedOnTheClient()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                long cli = await NewClient(main, "CLIENTE CUPO");
                var f = await Open(main, "mnu_cxc_mant_cupos", "cxc_mant_cupos");
                var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                // Selecting the client's row tells cmd_modificar which client to open. First
                // throws when the client is missing from the list.
                g.Row = Enumerable.Range(1, g.Rows.Count - 1).First(r => Convert.ToInt64(g[r, "cliente_num"]) == cli);
                // The modify form is modal, so it is opened through Click and the test goes on.
                Click(f, "cmd_modificar");
                await Ui.Until(() => Ui.Open("cxc_mant_cupos_data") is Form x && Ui.Find<Button>(x, "cmd_grabar").Enabled, "cupo del cliente");
                var d = Ui.Open("cxc_mant_cupos_data");
                // The form shows the selected client's name, proving that the row choice reached
                // the form.
                Assert.Equal("CLIENTE CUPO", Ui.Find<Control>(d, "txt_cliente_desc").Text);
                Ui.Find<C1NumericEdit>(d, "txt_dias").Value = 30;
                Ui.Find<C1NumericEdit>(d, "txt_cupo").Value = 1500m;
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                await Ui.Until(() => d.IsDisposed || !d.Visible, "cupo grabado");
                await Reopened(main, "mnu_cxc_mant_cupos", "cxc_mant_cupos", "cliente_nombre", "CLIENTE CUPO");
                g = Ui.Find<C1FlexGrid>(Ui.Open("cxc_mant_cupos"), "grid_lista");
                int row = Enumerable.Range(1, g.Rows.Count - 1).First(r => Convert.ToInt64(g[r, "cliente_num"]) == cli);
                // The limit is stored on the client's own row in cliente_credito.
                Assert.Equal(1500m, Convert.ToDecimal(g[row, "cliente_credito"]));
                Assert.Empty(Ui.Messages);
            });
        }

        /// <summary>
        /// A collection beneficiary is refused without a client, then without an account, and is
        /// saved once both have been looked up.
        /// </summary>
        [Fact]
        public void CollectionBeneficiaries_SavedAndListed_ClientAndAccountRequired()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                long cli = await NewClient(main, "CLIENTE RECAUDADOR");
                // The account comes from the accounting module's chart of accounts.
                await Account("20105", "RECAUDACIONES POR PAGAR");
                var f = await Open(main, "mnu_cxc_mant_benefrecaud", "cxc_mant_benefrecaudac");
                Ui.Find<Button>(f, "cmd_nuevo").PerformClick();
                Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                // Nothing is filled in, so the client id is the first check that fails.
                Assert.Equal("Debe especificar un ID de cliente", await Message());
                var id = Ui.Find<C1NumericEdit>(f, "txt_id");
                // Focus goes to the id and then to the account box, so the id box is left and its
                // lookup runs.
                id.Focus();
                id.Value = cli;
                var cta = Ui.Find<Control>(f, "txt_cuenta");
                cta.Focus();
                // The name comes from the client lookup, not from typing.
                await Ui.Until(() => Ui.Find<Control>(f, "txt_nombre").Text == "CLIENTE RECAUDADOR", "cliente buscado");
                Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                // The client refusal is still in the list, so the account refusal is the second
                // message.
                Assert.Equal("Debe seleccionar una cuenta.", await Message(2));
                cta.Focus();
                // The account box is left for txt_descripcion next, which makes the screen look
                // the account up and fill txt_cuenta_desc.
                cta.Text = "20105";
                Ui.Find<Control>(f, "txt_descripcion").Focus();
                await Ui.Until(() => Ui.Find<Control>(f, "txt_cuenta_desc").Text == "RECAUDACIONES POR PAGAR", "cuenta buscada");
                Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                // The list's recaud_descripcion column shows the client's name, not the account's
                // description.
                await Reopened(main, "mnu_cxc_mant_benefrecaud", "cxc_mant_benefrecaudac", "recaud_descripcion", "CLIENTE RECAUDADOR");
                // The two refusals only: the final save added no message.
                Assert.Equal(2, Ui.Messages.Count);
            });
        }

        /// <summary>
        /// A receipt with two cash lines is refused without a client and refused for client 1, then
        /// saved for a created client, and its total is read back from the list.
        /// </summary>
        [Fact]
        public void Receipts_AdvanceWithTwoPaymentLinesSavedAndListed_ClientRequired()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // A first client is created too, so the receipt's client is not the only one this
                // test creates.
                await NewClient(main, "CLIENTE COBRO A");
                long cli = await NewClient(main, "CLIENTE COBRO");
                // Cash box (banks module) and the cash payment type, stored as their screens do.
                var api = new sam3_apiclass();
                // A cash box with its account, branch and dates, saved through the banks service
                // so the receipt can name it.
                Assert.True((await api.Api_Post(new SamServer.mod_caja_cuentas { caja_cuenta = "11801", caja_descripcion = "CAJA COBRANZAS", caja_suc = 1, caja_finicio = new DateTime(2026, 1, 1), caja_ultcierre = new DateTime(2025, 12, 31) }, "srv_caj", "caj_mant_cuentas_data_save", "esnuevo=0", true)).valido);
                // Payment type 1 with abbreviation EFE and marked allowed, so the grid's EFE lines
                // are accepted.
                Assert.True((await api.Api_Post(new SamServer.mod_cxc_tippagos { cxctp_num = 1, cxctp_abrv = "EFE", cxctp_desc = "EFECTIVO", cxctp_permitido = 1 }, "srv_cxc", "cxc_mant_tipopago_save", "esnuevo=0", true)).valido);
                var f = await Open(main, "mnu_cxc_trans_cobros", "cxc_trans_cobros");
                Ui.Find<Button>(f, "cmd_nuevo").PerformClick();
                // Here the wait needs both the ready form and a message, because opening a receipt
                // without a default cash box always raises one.
                await Ui.Until(() => Ui.Open("cxc_trans_cobros_data") is Form x && Ui.Find<Button>(x, "cmd_grabar").Enabled && Ui.Messages.Count > 0, "cobro nuevo");
                // The user has no default cash box: the screen says so and the box is typed.
                Assert.Equal(new[] { "Caja no válida" }, Ui.Messages);
                // Cleared so the save's messages are counted from zero.
                Ui.Messages.Clear();
                var d = Ui.Open("cxc_trans_cobros_data");
                var caja = Ui.Find<Control>(d, "txt_caja");
                d.Activate();
                // Focus returns false until the control can take focus, so the call is repeated as
                // the condition until the activated form lets the box have it.
                await Ui.Until(() => caja.Focus(), "caja");
                caja.Text = "11801";
                var g = Ui.Find<C1FlexGrid>(d, "grid_pagos");
                // Focusing the grid leaves the cash box, which sets off its lookup and fills
                // txt_caja_desc.
                g.Focus();
                await Ui.Until(() => Ui.Find<Control>(d, "txt_caja_desc").Text == "CAJA COBRANZAS", "caja buscada");
                Edit(g, 1, "tipopago", "EFE");
                Edit(g, 1, "valor", "30");
                // A second line is added only when the grid has at most the fixed row and one
                // line, so an added line is not added twice.
                if (g.Rows.Count < 3) g.AddItem("");
                Edit(g, 2, "tipopago", "EFE");
                Edit(g, 2, "valor", "12.40");
                // The screen's total adds both lines: 30 + 12.40 = 42.40.
                Assert.Equal(42.40m, Convert.ToDecimal(Ui.Find<C1NumericEdit>(d, "txt_totalabonos").Value));
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                await Ui.Until(() => Ui.Messages.Count >= 2, "mensaje");
                // The save first asks for confirmation and then refuses because no client was
                // chosen.
                Assert.Equal(new[] { "Grabar Nota de cobro?", "Error en cliente seleccionado." }, Ui.Messages);
                Ui.Messages.Clear();
                var box = Ui.Find<C1NumericEdit>(d, "txt_cliente");
                // Client 1 stands for the final consumer, who takes no advances.
                box.Focus();
                // Value is set instead of Text because this box is found as a C1NumericEdit.
                box.Value = 1;
                Ui.Find<Control>(d, "txt_concepto").Focus();
                // Any name is accepted; only the lookup finishing matters before the save.
                await Ui.Until(() => Ui.Find<Control>(d, "txt_cliente_nombre").Text != "", "cliente 1");
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                await Ui.Until(() => Ui.Messages.Count >= 2, "mensaje");
                // The first message is the confirmation again; the second is the refusal for
                // client 1.
                Assert.Equal("No puede registrar anticipos a consumidor final.", Ui.Messages[1]);
                Ui.Messages.Clear();
                box.Focus();
                box.Value = cli;
                Ui.Find<Control>(d, "txt_concepto").Focus();
                // Waits for the created client's name, so the save below runs against that client.
                await Ui.Until(() => Ui.Find<Control>(d, "txt_cliente_nombre").Text == "CLIENTE COBRO", "cliente buscado");
                Ui.Find<Control>(d, "txt_concepto").Text = "ANTICIPO DE PRUEBA";
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                // Saved: the screen offers to print (the print program is not here) and closes.
                await Ui.Until(() => d.IsDisposed, "cobro grabado");
                // Only the first two messages are compared; any messages after the print question
                // are not checked.
                Assert.Equal(new[] { "Grabar Nota de cobro?", "Imprimir transacción?" }, Ui.Messages.Take(2));
                await Reopened(main, "mnu_cxc_trans_cobros", "cxc_trans_cobros", "not_cliente_nombre", "CLIENTE COBRO");
                g = Ui.Find<C1FlexGrid>(Ui.Open("cxc_trans_cobros"), "grid_lista");
                // The list's not_pagos for the client's row holds the sum of both lines, 42.40.
                Assert.Equal(42.40m, Convert.ToDecimal(g[Enumerable.Range(1, g.Rows.Count - 1).First(r => g[r, "not_cliente_nombre"]?.ToString() == "CLIENTE COBRO"), "not_pagos"]));
            });
        }

        /// <summary>
        /// A new card batch is refused without a client, then without a reference batch, and stays
        /// open.
        /// </summary>
        [Fact]
        public void CardBatches_ClientAndReferenceBatchRequired()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await Open(main, "mnu_cxc_trans_lotes", "cxc_trans_lotes");
                Ui.Find<Button>(f, "cmd_nuevo").PerformClick();
                // Without a default cash box the screen says so first ("Caja no válida" / "No existen cajas registradas.").
                await Ui.Until(() => Ui.Open("cxc_trans_lotes_data") is Form x && Ui.Find<Button>(x, "cmd_grabar").Enabled && Ui.Messages.Count > 0, "lote nuevo");
                Ui.Messages.Clear();
                var d = Ui.Open("cxc_trans_lotes_data");
                // The first save, with nothing filled in, is refused for its client.
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                await Ui.Until(() => Ui.Messages.Count >= 2, "mensaje");
                Assert.Equal(new[] { "Grabar lote de vouchers?", "Debe seleccionar un cliente." }, Ui.Messages);
                Ui.Messages.Clear();
                // Setting Value without moving focus is enough here: the save checks only that a
                // client number is present.
                Ui.Find<C1NumericEdit>(d, "txt_cliente").Value = 1;
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                await Ui.Until(() => Ui.Messages.Count >= 2, "mensaje");
                // With a client given, the missing reference batch is the next refusal after the
                // confirmation.
                Assert.Equal("Debe indicar un lote referencial.", Ui.Messages[1]);
                // The refused batch keeps its form open.
                Assert.False(d.IsDisposed);
            });
        }

        /// <summary>
        /// A debit note with two account lines, 25 and 10.50, is refused without a client, then
        /// saved, listed with a total of 35.50 and reopened with both lines.
        /// </summary>
        [Fact]
        public void DebitNotes_TwoLinesSavedAndListed_ClientRequired()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                long cli = await NewClient(main, "CLIENTE NOTA");
                // The lines' accounts come from the accounting module's chart of accounts.
                await Account("11290", "OTRAS CUENTAS POR COBRAR");
                await Account("21090", "OTROS PASIVOS");
                var f = await Open(main, "mnu_cxc_trans_nds", "cxc_trans_nds");
                Ui.Find<Button>(f, "cmd_nuevo").PerformClick();
                // Ready form or any message: the next assertion fails at once when opening the
                // note raised a message.
                await Ui.Until(() => Ui.Open("cxc_trans_nds_data") is Form x && Ui.Find<Button>(x, "cmd_grabar").Enabled || Ui.Messages.Count > 0, "nota nueva");
                Assert.Empty(Ui.Messages);
                var d = Ui.Open("cxc_trans_nds_data");
                // A new debit note shows OTROS DEBITOS as its type without any input.
                Assert.Equal("OTROS DEBITOS", Ui.Find<Control>(d, "txt_tiponota_desc").Text);
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                await Ui.Until(() => Ui.Messages.Count >= 2, "mensaje");
                Assert.Equal(new[] { "Grabar Nota de débito?", "Error en cliente seleccionado." }, Ui.Messages);
                Ui.Messages.Clear();
                await Client(d, cli, "CLIENTE NOTA");
                Ui.Find<Control>(d, "txt_concepto").Text = "NOTA DE DEBITO DE PRUEBA";
                var g = Ui.Find<C1FlexGrid>(d, "grid_pagos");
                g.Focus();
                // After each account edit the test waits for its description, so the lookup ends
                // before the value edit.
                Edit(g, 1, "cuenta", "11290");
                await Ui.Until(() => g[1, "cuentadesc"]?.ToString() == "OTRAS CUENTAS POR COBRAR", "cuenta 1");
                Edit(g, 1, "valor", "25");
                // Down on a filled last line adds a line of the note's type.
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(g, new object[] { new KeyEventArgs(Keys.Down) });
                // Three rows: the fixed row plus the two note lines.
                Assert.Equal(3, g.Rows.Count);
                Edit(g, 2, "cuenta", "21090");
                await Ui.Until(() => g[2, "cuentadesc"]?.ToString() == "OTROS PASIVOS", "cuenta 2");
                Edit(g, 2, "valor", "10.50");
                // The total adds both lines: 25 + 10.50 = 35.50.
                Assert.Equal(35.50m, Convert.ToDecimal(Ui.Find<C1NumericEdit>(d, "txt_totalabonos").Value));
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                // Waits for the form to close, or stops on a third message that would mean a
                // refusal.
                await Ui.Until(() => d.IsDisposed || Ui.Messages.Count > 2, "nota grabada");
                Assert.Equal(new[] { "Grabar Nota de débito?", "Imprimir transacción?" }, Ui.Messages.Take(2));
                await Reopened(main, "mnu_cxc_trans_nds", "cxc_trans_nds", "not_cliente_nombre", "CLIENTE NOTA");
                g = Ui.Find<C1FlexGrid>(Ui.Open("cxc_trans_nds"), "grid_lista");
                // Setting Row selects the note, so cmd_modificar below opens this one.
                g.Row = Enumerable.Range(1, g.Rows.Count - 1).First(r => g[r, "not_cliente_nombre"]?.ToString() == "CLIENTE NOTA");
                Assert.Equal(35.50m, Convert.ToDecimal(g[g.Row, "not_pagos"]));
                // Opened again for changes, the note shows its two lines.
                Click(Ui.Open("cxc_trans_nds"), "cmd_modificar");
                await Ui.Until(() => Ui.Open("cxc_trans_nds_data") is Form x && Ui.Find<Button>(x, "cmd_grabar").Enabled, "nota cargada");
                var p = Ui.Find<C1FlexGrid>(Ui.Open("cxc_trans_nds_data"), "grid_pagos");
                // Each line is formatted as account and value with two decimals in invariant
                // culture, so 10.5 reads "10.50" whatever the machine's culture.
                Assert.Equal(new[] { "11290 25.00", "21090 10.50" }, Enumerable.Range(1, p.Rows.Count - 1).Select(r => p[r, "cuenta"] + " " + Convert.ToDecimal(p[r, "valor"]).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)));
            });
        }

        /// <summary>
        /// A credit note of type OTR is refused without a client, then refused because its one line
        /// has no matching credited documents.
        /// </summary>
        [Fact]
        public void CreditNotes_ClientRequired_DocumentsAndLinesMustMatch()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                long cli = await NewClient(main, "CLIENTE CREDITO");
                await Account("21090", "OTROS PASIVOS");
                var f = await Open(main, "mnu_cxc_trans_ncs", "cxc_trans_ncs");
                Ui.Find<Button>(f, "cmd_nuevo").PerformClick();
                await Ui.Until(() => Ui.Open("cxc_trans_ncs_data") is Form x && Ui.Find<Button>(x, "cmd_grabar").Enabled, "nota nueva");
                Assert.Empty(Ui.Messages);
                var d = Ui.Open("cxc_trans_ncs_data");
                var tipo = Ui.Find<Control>(d, "txt_tiponota");
                tipo.Focus();
                // The type box is left for txt_concepto, which makes the screen look the type up
                // and show OTROS CREDITOS.
                tipo.Text = "OTR";
                Ui.Find<Control>(d, "txt_concepto").Focus();
                await Ui.Until(() => Ui.Find<Control>(d, "txt_tiponota_desc").Text == "OTROS CREDITOS", "tipo de nota");
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                await Ui.Until(() => Ui.Messages.Count >= 2, "mensaje");
                Assert.Equal(new[] { "Grabar Nota de crédito?", "Error en cliente seleccionado." }, Ui.Messages);
                Ui.Messages.Clear();
                // Client shows the name only when the lookup succeeds, so the grid steps below run
                // with a valid client.
                await Client(d, cli, "CLIENTE CREDITO");
                var g = Ui.Find<C1FlexGrid>(d, "grid_pagos");
                g.Focus();
                Edit(g, 1, "cuenta", "21090");
                await Ui.Until(() => g[1, "cuentadesc"]?.ToString() == "OTROS PASIVOS", "cuenta");
                Edit(g, 1, "valor", "20");
                // The line takes the note's type OTR as its payment type, without any input in
                // that column.
                Assert.Equal("OTR", g[1, "tipopago"]);
                // One line of 20 gives a total of 20.
                Assert.Equal(20m, Convert.ToDecimal(Ui.Find<C1NumericEdit>(d, "txt_totalabonos").Value));
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                await Ui.Until(() => Ui.Messages.Count >= 2, "mensaje");
                // The documents credited come from the client's ledger (F5 on a document line): none here, so it is not saved.
                Assert.Equal(new[] { "Grabar Nota de crédito?", "Total de abonos y documentos no son iguales." }, Ui.Messages);
                // The refused note keeps its form open.
                Assert.False(d.IsDisposed);
            });
        }

        /// <summary>Closing the receivables period and reopening it: the buttons come back only once the
        /// dates the server answers after each are shown, so a second close can't post the period shown before.</summary>
        [Fact]
        public void Closing_AndReopening_ButtonsComeBackWithTheNewDates()
        {
            // Both steps are checked by the closing date recorded each time the close button is
            // enabled again.
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                Ui.MenuItem(main, "mnu_cxc_proc_cierre").PerformClick();
                await Ui.Until(() => Ui.Open("cxc_proc_cierrecartera") != null, "cierre de cartera");
                var f = Ui.Open("cxc_proc_cierrecartera");
                var actual = Ui.Find<C1DateEdit>(f, "txt_cierreactual");
                var cerrar = Ui.Find<Button>(f, "cmd_cerrarper");
                // A year past 1900 shows that a real current closing date has been loaded, and not
                // an empty one.
                await Ui.Until(() => cerrar.Enabled && Mycls.todate(actual.Value).Year > 1900, "cierre actual");
                // antes is the date before closing. cierre is the date the close should show,
                // derived from the day after antes.
                DateTime antes = Mycls.todate(actual.Value), cierre = Mycls.dateendofmonth(antes.AddDays(1));
                // The closing date shown each time the close button comes back.
                var vistas = new System.Collections.Generic.List<DateTime>();
                // Records the shown closing date each time the button turns enabled, so the last
                // entry is the date on display when it came back.
                cerrar.EnabledChanged += (s, e) => { if (cerrar.Enabled) vistas.Add(Mycls.todate(actual.Value)); };
                Click(f, "cmd_cerrarper");
                // Both the message and the new date are needed: the message alone could come
                // before the date is shown.
                await Ui.Until(() => Ui.Messages.Contains("Se ha cerrado el módulo, se avanza al siguiente periodo.") && Mycls.todate(actual.Value) == cierre, "nuevo cierre");
                await Ui.Settled();
                // Taken after the screen settles, so it is the last time the button came back
                // after closing.
                DateTime trasCierre = vistas.Last();
                Click(f, "cmd_reabrir");
                // Reopening must show the earlier date antes again.
                await Ui.Until(() => Ui.Messages.Contains("Cierre de módulo actual ha sido eliminado, se ha retrocedido al anterior.") && Mycls.todate(actual.Value) == antes, "cierre anterior");
                await Ui.Settled();
                // After closing, the button came back showing cierre; after reopening it came back
                // showing antes.
                Assert.Equal((cierre, antes), (trasCierre, vistas.Last()));
            });
        }

        /// <summary>A card batch and a credit note stored without their lines, opened for changes from their
        /// lists: each screen says what failed, as it does when a new one fails to load.</summary>
        [Fact]
        public void CardBatchAndCreditNote_StoredWithoutTheirLines_OpenedForChanges_ShowTheFailure()
        {
            // For each kind, a note with only its header is stored through the API, selected in
            // the list and opened for changes, and the screen's failure message is expected.
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var api = new sam3_apiclass();
                // The cash box the stored notes name in not_cta_caja.
                Assert.True((await api.Api_Post(new SamServer.mod_caja_cuentas { caja_cuenta = "11801", caja_descripcion = "CAJA COBRANZAS", caja_suc = 1, caja_finicio = new DateTime(2026, 1, 1), caja_ultcierre = new DateTime(2025, 12, 31) }, "srv_caj", "caj_mant_cuentas_data_save", "esnuevo=0", true)).valido);
                // LOT and CRE are each paired with their menu item and list form, and the form
                // name also builds the save task and the data form's name.
                foreach (var (tipo, item, lista) in new[] { ("LOT", "mnu_cxc_trans_lotes", "cxc_trans_lotes"), ("CRE", "mnu_cxc_trans_ncs", "cxc_trans_ncs") })
                {
                    // The kind in the client's name keeps the two notes apart in their lists.
                    string cliente = "CLIENTE " + tipo + " SIN LINEAS";
                    // The note carries only its header; none of its lines are stored with it.
                    var nota = new SamServer.grp_cxc_notas { cxc_notas = new SamServer.mod_cxc_notas { not_tipo = tipo, not_sucursal = 1, not_cta_caja = "11801", not_tip_crdb = "OTR", not_fecha = DateTime.Today, not_hora = DateTime.Now, not_cliente = 1, not_cliente_nombre = cliente } };
                    // esnuevo=1 is passed here, unlike the esnuevo=0 used for the other saves in
                    // this class.
                    Assert.True((await api.Api_Post(nota, "srv_cxc", lista + "_data_save", "esnuevo=1", true)).valido);
                    var f = await Open(main, item, lista);
                    var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                    // The list may fill before the stored note shows, so the test waits for the
                    // row before selecting it.
                    await Ui.Until(() => Listed(g, "not_cliente_nombre", cliente), cliente + " en la lista");
                    g.Row = Enumerable.Range(1, g.Rows.Count - 1).First(r => g[r, "not_cliente_nombre"]?.ToString() == cliente);
                    // Cleared so any "[LOCAL] " message can only come from opening this note.
                    Ui.Messages.Clear();
                    Click(f, "cmd_modificar");
                    // The wait ends on the first message that starts with "[LOCAL] "; its text is
                    // not checked.
                    await Ui.Until(() => Ui.Messages.Any(m => m.StartsWith("[LOCAL] ")), "falla al cargar " + cliente);
                    // The data form is open, but saving stays disabled after the failed load.
                    Assert.False(Ui.Find<Button>(Ui.Open(lista + "_data"), "cmd_grabar").Enabled);
                }
            });
        }
    }
}
