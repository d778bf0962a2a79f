/*
 * UI tests that drive the cash and bank screens of the client by clicking menu items and buttons
 * and calling protected control handlers through reflection, then check the messages shown, the
 * rows in the list grids and the balances the consultations report. Ledger accounts, extra boxes,
 * a second bank and other data are posted straight to the server through one shared API client,
 * while the main box and bank are created through their own screens. Open, Listed, Set and Type
 * are the basic moves; NuevoDoc, Linea, Documento and Grabar build on them to open, fill and save
 * a document. Ui.Messages is read by position and by count, so each test's assertions depend on
 * the order in which its messages appear. Most document tests call CajaYBanco first, because the
 * documents need the box, the bank and their ledger accounts to exist.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using sam3_api;
using SamServer;
using Xunit;

namespace sam3_tests
{
    /// <summary>Banks and cash: cash boxes and bank accounts, the cash and bank documents with
    /// their lines, and the balances that the consultations add up from the stored documents.</summary>
    public partial class BanksTests
    {
        /// <summary>
        /// One API client shared by every test and helper, used for server calls that skip the
        /// screens: seeding data and checking what is stored.
        /// </summary>
        private static readonly sam3_apiclass clscom = new sam3_apiclass();
        /// <summary>
        /// Ledger account codes. Caja and Banco are the box and bank made through their screens,
        /// Gasto1 and Gasto2 are the accounts used on document lines, and Caja2 and Banco2 are
        /// seeded through the server.
        /// </summary>
        private const string Caja = "11001", Banco = "11002", Gasto1 = "11003", Gasto2 = "11004", Caja2 = "11005", Banco2 = "11006";

        /// <summary>
        /// Clicks the menu item, waits until Ui.Open finds the named form, and returns that form.
        /// </summary>
        private static async Task<Form> Open(Form main, string item, string form)
        {
            Ui.MenuItem(main, item).PerformClick();
            await Ui.Until(() => Ui.Open(form) != null, "pantalla " + form);
            return Ui.Open(form);
        }

        /// <summary>The cash-box screen once it has read its branches.</summary>
        private static async Task<Form> Cajas(Form main)
        {
            // The screen loads its branches into the private field dt_sucursales after it opens,
            // so the wait ensures that a branch entered afterwards finds them loaded.
            var f = await Open(main, "mnu_caj_mant_cuentas", "caj_mant_cuentas");
            var suc = f.GetType().GetField("dt_sucursales", BindingFlags.NonPublic | BindingFlags.Instance);
            await Ui.Until(() => suc.GetValue(f) != null, "sucursales");
            return f;
        }

        /// <summary>
        /// Scans only the data rows after the fixed rows and returns the first whose cell, as a
        /// string, equals text. For example, with 1 fixed row and 4 rows it checks rows 1 to 3.
        /// With no match it returns 0, the int default, which callers treat as absent by testing
        /// for a value above 0. Math.Max keeps the count from going negative when the grid has
        /// fewer rows than fixed rows.
        /// </summary>
        private static int Row(C1FlexGrid g, string col, string text)
            => Enumerable.Range(g.Rows.Fixed, Math.Max(0, g.Rows.Count - g.Rows.Fixed)).FirstOrDefault(r => Convert.ToString(g[r, col]) == text);

        /// <summary>
        /// Any open instance is closed first so that the reopened list reads its rows again. The
        /// method then waits until text shows up in col and returns the new form.
        /// </summary>
        private static async Task<Form> Listed(Form main, string item, string form, string col, string text)
        {
            Ui.Open(form)?.Close();
            var f = await Open(main, item, form);
            var grid = Ui.Find<C1FlexGrid>(f, "grid_lista");
            await Ui.Until(() => Row(grid, col, text) > 0, text + " en " + form);
            return f;
        }

        /// <summary>Leaving a field as the keyboard does: its Validating and Validated handlers run.</summary>
        private static void Leave(Control c)
        {
            // OnValidating gets a fresh CancelEventArgs whose Cancel flag is never read, so
            // OnValidated runs after it even if a handler cancels.
            typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new CancelEventArgs() });
            typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Types into a grid cell: the first key opens the cell's editor, then the edit ends as on leaving the cell.</summary>
        private static void Type(C1FlexGrid grid, int row, string col, string text)
        {
            // The cell is selected first so that the key press and the editor both act on it.
            grid.Select(row, grid.Cols[col].Index);
            // Only the first character is sent as a key press, to open the editor; a text that is
            // empty would fail on text[0].
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyPressEventArgs(text[0]) });
            // The whole text replaces whatever that first key put into the editor.
            grid.Editor.Text = text;
            // Ends the edit so the typed value is written into the cell and the grid's after-edit
            // handlers run.
            typeof(C1FlexGridBase).GetMethod("FinishEditing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { false });
        }

        private static void Set(Form f, string name, object value)
        {
            // C1TextBox always takes Text. So does any control without a Value property. Every
            // other control gets Value by reflection, so the caller must pass an object of the
            // property's type, such as 1m or a DateTime.
            var c = Ui.Find<Control>(f, name);
            var v = c.GetType().GetProperty("Value");
            if (c is C1.Win.C1Input.C1TextBox || v == null) c.Text = value.ToString(); else v.SetValue(c, value);
            // After the value is set, the field is left as the keyboard leaves it, so the screen's
            // validation handlers run.
            Leave(c);
        }

        /// <summary>Ledger accounts for the boxes, banks and lines (the accounting screens keep them).</summary>
        private static async Task Cuentas()
        {
            // Posts six level-3 accounts under 110 with esnuevo=0, and asserts that each save is
            // valid. The screens later fill descriptions from these names; for example, CAJA
            // GENERAL is the name CajaYBanco waits for.
            foreach (var (cta, nombre) in new[] { (Caja, "CAJA GENERAL"), (Banco, "BANCO DEL PUEBLO"), (Gasto1, "ANTICIPOS VARIOS"), (Gasto2, "DEUDORES VARIOS"), (Caja2, "CAJA CHICA"), (Banco2, "BANCO DE LA COSTA") })
                Assert.True((await clscom.Api_Post(new mod_cont_cuentas { cta_codigo = cta, cta_nombre = nombre, cta_auxiliar = "A", cta_nivel = 3, cta_ctagen = "110", cta_tipo = "" },
                    "srv_cont", "cont_mant_cuentas_data_save", "esnuevo=0", true)).valido);
        }

        /// <summary>A cash box and a bank account through their screens, opening balances 500 and 1000.</summary>
        private static async Task CajaYBanco(Form main)
        {
            // The ledger accounts are posted before the screens look them up.
            await Cuentas();
            var f = await Cajas(main);
            // The box is made through the screen only when the server search for it is not valid,
            // so a run that already has it skips to the bank.
            if (!(await clscom.Api_Get("srv_caj", "caja_search_cajas", "cuenta=" + Caja, false)).valido)
            {
                Ui.Find<Button>(f, "cmd_nuevo").PerformClick();
                Set(f, "txt_cuenta", Caja);
                // Entering the account makes the screen fill the description from the ledger name
                // that Cuentas posted; the wait holds the later fields until that lookup is done.
                await Ui.Until(() => Ui.Find<Control>(f, "txt_descripcion").Text == "CAJA GENERAL", "cuenta de caja");
                Set(f, "txt_sucursal", 1m);
                // The start date is the first day of the current month, the only kind of date the
                // screen accepts, as the next test shows.
                Set(f, "txt_fechaarranque", new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1));
                Set(f, "txt_saldoini", 500m);
                Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                // Waits until the saved box appears in the reopened list.
                await Listed(main, "mnu_caj_mant_cuentas", "caj_mant_cuentas", "caja_cuenta", Caja);
            }
            // Some caj_mant_cuentas form is open in both branches, either the one from Cajas or
            // the list that Listed reopened.
            Ui.Open("caj_mant_cuentas").Close();
            var b = await Open(main, "mnu_ban_mant_cuentas", "ban_mant_cuentas");
            // Same pattern as the box: created through the screen only when the server does not
            // find it.
            if (!(await clscom.Api_Get("srv_ban", "ban_search_cuentas", "cuenta=" + Banco, false)).valido)
            {
                Ui.Find<Button>(b, "cmd_nuevo").PerformClick();
                Set(b, "txt_cta_banco", Banco);
                await Ui.Until(() => Ui.Find<Control>(b, "txt_descripcion").Text == "BANCO DEL PUEBLO", "cuenta del banco");
                Set(b, "txt_institucion", "BANCO DEL PUEBLO S.A.");
                Set(b, "txt_numcta", "2100345678");
                Set(b, "txt_fechaarranque", new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1));
                Set(b, "txt_saldoini", 1000m);
                Ui.Find<Button>(b, "cmd_grabar").PerformClick();
                await Listed(main, "mnu_ban_mant_cuentas", "ban_mant_cuentas", "bancta_cuenta", Banco);
            }
            // Closed so that later tests reopen this screen fresh.
            Ui.Open("ban_mant_cuentas").Close();
        }

        [Fact]
        public void CashBoxAndBankAccount_SavedListedAndCheckedForTheirRequiredFields()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await CajaYBanco(main);
                // A cash box's start date must be the first day of a month.
                var f = await Cajas(main);
                Ui.Find<Button>(f, "cmd_nuevo").PerformClick();
                Set(f, "txt_cuenta", Gasto1);
                Set(f, "txt_descripcion", "CAJA CHICA");
                Set(f, "txt_sucursal", 1m);
                // March 15 is not the first of a month, so the save must be refused with the first
                // message of this test.
                Set(f, "txt_fechaarranque", new DateTime(2026, 3, 15));
                Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                await Ui.Until(() => Ui.Messages.Count > 0, "mensaje");
                Assert.Equal("Fecha de arranque debe ser el primer día del mes.", Ui.Messages[0]);
                // A bank account needs a description.
                var b = await Open(main, "mnu_ban_mant_cuentas", "ban_mant_cuentas");
                Ui.Find<Button>(b, "cmd_nuevo").PerformClick();
                // Only Text is set here, with no validation run, so the description stays empty
                // and the save is refused for it.
                Ui.Find<Control>(b, "txt_cta_banco").Text = Gasto2;
                Ui.Find<Button>(b, "cmd_grabar").PerformClick();
                // A count above 1 waits for a second message, since the first one is still in the
                // list.
                await Ui.Until(() => Ui.Messages.Count > 1, "mensaje");
                Assert.Equal("Ingrese una descripción válida.", Ui.Messages[1]);
            });
        }

        private static async Task<Form> NuevoDoc(Form main, string item, string lista, string data)
        {
            // Opens the document list, waits for its permission, clicks New and waits until the
            // document screen is ready to be filled.
            var l = await Open(main, item, lista);
            // New is offered once the list has read the user's permission on it.
            var permiso = l.GetType().GetField("m_permiso", BindingFlags.NonPublic | BindingFlags.Instance);
            // The cast makes a null value pass too, so the wait lasts only while the field holds
            // the empty string. A screen without the field is not waited on.
            await Ui.Until(() => permiso == null || (string)permiso.GetValue(l) != "", "permiso de " + lista);
            Ui.Find<Button>(l, "cmd_nuevo").PerformClick();
            // The document counts as ready when its save button is enabled and, if it has a detail
            // grid, that grid has more than one row, so Linea can type into row 1.
            await Ui.Until(() => Ui.Open(data) is Form d && Ui.Find<Button>(d, "cmd_grabar").Enabled && (!d.Controls.Find("grid_detalle", true).Any() || Ui.Find<C1FlexGrid>(d, "grid_detalle").Rows.Count > 1), "documento nuevo " + data);
            return Ui.Open(data);
        }

        /// <summary>One line: its account, then its value (a deposit's line is first marked OTROS: no customer's document).</summary>
        private static async Task Linea(C1FlexGrid g, int row, string cuenta, string col, decimal valor)
        {
            // Adds a row through the form's public Detalle_AgregarLinea, passing 0, when the
            // wanted row is beyond the grid's last one.
            if (row >= g.Rows.Count) g.FindForm().GetType().GetMethod("Detalle_AgregarLinea").Invoke(g.FindForm(), new object[] { 0 });
            // Only grids with a cruce column get OTROS here; the other documents skip this step.
            if (g.Cols["cruce"] != null) Type(g, row, "cruce", "OTROS");
            // Takes the message count before the account is typed, so the wait below ends either
            // when the line is marked valid or when a new message refuses the account.
            int n = Ui.Messages.Count;
            Type(g, row, "cuenta", cuenta);
            await Ui.Until(() => Convert.ToString(g[row, "valido"]) == "1" || Ui.Messages.Count > n, "cuenta " + cuenta);
            // The invariant culture writes the decimal point as '.', for example 60 as 60 and 1.75
            // as 1.75, whatever culture the machine uses.
            Type(g, row, col, valor.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        [Fact]
        public void CashPayment_TwoLinesSavedAndListed_ShortBeneficiaryRefused()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await CajaYBanco(main);
                var d = await NuevoDoc(main, "mnu_cajas_trans_egresos", "caj_trans_egresos", "caj_trans_egresos_data");
                Set(d, "txt_caja", Caja);
                Set(d, "txt_concepto", "GASTOS DE OFICINA");
                Set(d, "txt_valor", 100m);
                var g = Ui.Find<C1FlexGrid>(d, "grid_detalle");
                // The two lines add up to 60 + 40 = 100, which matches txt_valor.
                await Linea(g, 1, Gasto1, "debito", 60m);
                await Linea(g, 2, Gasto2, "debito", 40m);
                // The short name ANA is refused with the beneficiary message; the longer ANA PEREZ
                // below is accepted.
                Set(d, "txt_proveedor_nombre", "ANA");
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                await Ui.Until(() => Ui.Messages.Count > 0, "mensaje");
                Assert.Equal("Debe especificar un beneficiario.", Ui.Messages[0]);
                Set(d, "txt_proveedor_nombre", "ANA PEREZ");
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                // A saved document closes or hides its screen, and that is the sign this wait
                // looks for.
                await Ui.Until(() => d.IsDisposed || !d.Visible, "egreso grabado");
                // The payment is found in the list by its beneficiary.
                await Listed(main, "mnu_cajas_trans_egresos", "caj_trans_egresos", "banh_beneficiario", "ANA PEREZ");
            });
        }

        [Fact]
        public void Cheque_TwoLinesSavedAndListed()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await CajaYBanco(main);
                var d = await NuevoDoc(main, "mnu_ban_trans_cheques", "ban_trans_egresos", "ban_trans_egresos_data");
                Set(d, "txt_banco", Banco);
                // Waits until the bank description fills in, showing the bank account was found.
                await Ui.Until(() => Ui.Find<Control>(d, "txt_banco_desc").Text != "", "banco");
                Set(d, "txt_concepto", "PAGO DE SERVICIOS");
                Set(d, "txt_valor", 250m);
                var g = Ui.Find<C1FlexGrid>(d, "grid_detalle");
                // 200 + 50 = 250, equal to the cheque's value.
                await Linea(g, 1, Gasto1, "debito", 200m);
                await Linea(g, 2, Gasto2, "debito", 50m);
                Set(d, "txt_proveedor_nombre", "SERVICIOS GENERALES");
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                await Ui.Until(() => d.IsDisposed || !d.Visible, "cheque grabado");
                await Listed(main, "mnu_ban_trans_cheques", "ban_trans_egresos", "banh_beneficiario", "SERVICIOS GENERALES");
            });
        }

        /// <summary>A bank document: account, amount, lines (account, debit or credit column, value) and payee; saved.</summary>
        private static Task<Form> Documento(Form main, string item, string lista, string data, string payee, decimal valor, string col, params (string cuenta, decimal valor)[] lineas)
            => Documento(main, item, lista, data, null, payee, valor, col, lineas);

        /// <summary>
        /// Picks txt_banco when the form has one and txt_caja otherwise. When no account is given,
        /// it uses Banco or Caja to match. It then fills concept, amount, the lines in column col
        /// from row 1, and CLIENTES VARIOS as payee in the control named by payee. The form comes
        /// back unsaved, so a test can check a refusal before calling Grabar.
        /// </summary>
        private static async Task<Form> Documento(Form main, string item, string lista, string data, string cuenta, string payee, decimal valor, string col, params (string cuenta, decimal valor)[] lineas)
        {
            var d = await NuevoDoc(main, item, lista, data);
            var banco = d.Controls.Find("txt_banco", true).Any() ? "txt_banco" : "txt_caja";
            Set(d, banco, cuenta ?? (banco == "txt_banco" ? Banco : Caja));
            // The account's description control has the same name plus _desc, and its filling in
            // shows that the account was accepted.
            await Ui.Until(() => Ui.Find<Control>(d, banco + "_desc").Text != "", "cuenta del documento");
            Set(d, "txt_concepto", "DOCUMENTO DE PRUEBA");
            Set(d, "txt_valor", valor);
            var g = Ui.Find<C1FlexGrid>(d, "grid_detalle");
            for (int i = 0; i < lineas.Length; i++) await Linea(g, i + 1, lineas[i].cuenta, col, lineas[i].valor);
            Set(d, payee, "CLIENTES VARIOS");
            return d;
        }

        /// <summary>
        /// Clicks save and waits for the form to close or hide. A refused save leaves the form
        /// open, so this wait then does not end.
        /// </summary>
        private static async Task Grabar(Form d)
        {
            Ui.Find<Button>(d, "cmd_grabar").PerformClick();
            await Ui.Until(() => d.IsDisposed || !d.Visible, "documento grabado");
        }

        [Fact]
        public void Deposit_TwoLinesSavedAndListed_UnbalancedTotalsRefused()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await CajaYBanco(main);
                // Header 300 against credit lines of 200 + 50 = 250, so the first save is refused
                // as unbalanced.
                var d = await Documento(main, "mnu_ban_trans_depositos", "ban_trans_ingresos", "ban_trans_ingresos_data", "txt_cliente_nombre", 300m, "credito", (Gasto1, 200m), (Gasto2, 50m));
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                await Ui.Until(() => Ui.Messages.Count > 0, "mensaje");
                Assert.Equal("Totales de la transacción no coinciden.", Ui.Messages[0]);
                // Row 2 becomes 100, so the lines total 200 + 100 = 300, equal to the header.
                Type(Ui.Find<C1FlexGrid>(d, "grid_detalle"), 2, "credito", "100");
                await Grabar(d);
                // The deposit is found in the list by its value, 300.
                await Listed(main, "mnu_ban_trans_depositos", "ban_trans_ingresos", "banh_valor", "300");
            });
        }

        [Fact]
        public void CreditAndDebitNotes_TwoLinesSavedAndListed()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await CajaYBanco(main);
                // Credit note for 80 = 50 + 30 in the credit column, then listed by value.
                await Grabar(await Documento(main, "mnu_ban_trans_ncs", "ban_trans_ncs", "ban_trans_ncs_data", "txt_cliente_nombre", 80m, "credito", (Gasto1, 50m), (Gasto2, 30m)));
                await Listed(main, "mnu_ban_trans_ncs", "ban_trans_ncs", "banh_valor", "80");
                // Debit note for 20 = 15 + 5 in the debit column, with its payee in
                // txt_beneficiario.
                await Grabar(await Documento(main, "mnu_ban_trans_nds", "ban_trans_nds", "ban_trans_nds_data", "txt_beneficiario", 20m, "debito", (Gasto1, 15m), (Gasto2, 5m)));
                await Listed(main, "mnu_ban_trans_nds", "ban_trans_nds", "banh_valor", "20");
            });
        }
    
        [Fact]
        public void CashTransfer_SavedAndListed_MissingDestinationRefused()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await CajaYBanco(main);
                // Seeds the destination box with a balance of 0 through the server.
                await OtraCaja(Caja2, 0m);
                var d = await NuevoDoc(main, "mnu_cajas_trans_transfers", "caj_trans_transfers", "caj_trans_transfers_data");
                Set(d, "txt_proveedor_nombre", "CARLOS MENDEZ");
                Set(d, "txt_caja", Caja);
                Set(d, "txt_valor", 45m);
                Set(d, "txt_concepto", "REPOSICION CAJA CHICA");
                // Saved with no destination, so the destination message comes first.
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                await Ui.Until(() => Ui.Messages.Count > 0, "mensaje");
                Assert.Equal("Debe especificar una cuenta destino.", Ui.Messages[0]);
                Set(d, "txt_destino", Caja2);
                await Grabar(d);
                await Listed(main, "mnu_cajas_trans_transfers", "caj_trans_transfers", "banh_beneficiario", "CARLOS MENDEZ");
            });
        }

        /// <summary>A second cash box, kept through the program's own server calls.</summary>
        private static async Task OtraCaja(string cuenta, decimal saldo)
            => Assert.True((await clscom.Api_Post(new mod_caja_cuentas { caja_cuenta = cuenta, caja_descripcion = "CAJA " + cuenta, caja_suc = 1, caja_finicio = new DateTime(2026, 1, 1), caja_ultcierre = new DateTime(2025, 12, 31), caja_saldoant = saldo, caja_saldoact = saldo },
                "srv_caj", "caj_mant_cuentas_data_save", "esnuevo=0", true)).valido);

        [Fact]
        public void ChequeBookAndCashFlowItem_SavedAndListed_TheirRequiredFieldsChecked()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // Chequebook screen: a description alone is refused for its ID, then ID 7 is
                // entered and the save is repeated.
                var f = await Open(main, "mnu_ban_mant_chequeras", "ban_mant_chequeras");
                Ui.Find<Button>(f, "cmd_nuevo").PerformClick();
                Set(f, "txt_descripcion", "CHEQUERA CONTINUA");
                Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                await Ui.Until(() => Ui.Messages.Count > 0, "mensaje");
                Assert.Equal("ID no es válido.", Ui.Messages[0]);
                Set(f, "txt_id", 7m);
                Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                // Waits for the chequebook's description in the reopened list.
                await Listed(main, "mnu_ban_mant_chequeras", "ban_mant_chequeras", "cheq_descripcion", "CHEQUERA CONTINUA");

                var l = await Open(main, "mnu_ban_mant_disenioflujoefect", "ban_mant_flujodisenio");
                // The click is posted to the form's message loop rather than run inline, so this
                // method goes on to wait for the data screen even if the click's handler keeps
                // that call busy.
                l.BeginInvoke((Action)(() => Ui.Find<Button>(l, "cmd_nuevo").PerformClick()));
                await Ui.Until(() => Ui.Open("ban_mant_flujodisenio_data") is Form x && Ui.Find<Button>(x, "cmd_grabar").Enabled, "item de flujo nuevo");
                var d = Ui.Open("ban_mant_flujodisenio_data");
                // The two-letter description CO is refused with the second message; the full text
                // below is accepted.
                Set(d, "txt_descripcion", "CO");
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                await Ui.Until(() => Ui.Messages.Count > 1, "mensaje");
                Assert.Equal("Debe especificar una descripción.", Ui.Messages[1]);
                Set(d, "txt_descripcion", "COBROS A CLIENTES");
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                await Ui.Until(() => d.IsDisposed || !d.Visible, "item grabado");
                await Listed(main, "mnu_ban_mant_disenioflujoefect", "ban_mant_flujodisenio", "fitem_descripcion", "COBROS A CLIENTES");
            });
        }

        /// <summary>The administrator's audit button on the cash-flow design list opens the chosen item's audit trail.</summary>
        [Fact]
        public void CashFlowItem_AuditButtonOpensTheItemsAudit()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // Seeds an outflow item with esnuevo=1, so each run adds one more item with this
                // description, and Row picks the first.
                Assert.True((await clscom.Api_Post(new mod_ban_flujoitems { fitem_descripcion = "PAGOS A PROVEEDORES", fitem_tipoie = "E" }, "srv_ban", "ban_mant_flujoefect_data_save", "esnuevo=1", true)).valido);
                var l = await Listed(main, "mnu_ban_mant_disenioflujoefect", "ban_mant_flujodisenio", "fitem_descripcion", "PAGOS A PROVEEDORES");
                var g = Ui.Find<C1FlexGrid>(l, "grid_lista");
                // Selects the seeded item's row so that the audit button acts on it.
                g.Row = Row(g, "fitem_descripcion", "PAGOS A PROVEEDORES");
                string id = Convert.ToString(g[g.Row, "fitem_id"]);
                // Lets pending work settle before the messages are cleared, so that only messages
                // from the audit click are counted.
                await Ui.Settled();
                Ui.Messages.Clear();
                l.BeginInvoke((Action)(() => Ui.Find<Button>(l, "cmd_auditoria").PerformClick()));
                // Ends on the audit form or on any message, so a refusal fails at once with its
                // text instead of waiting.
                await Ui.Until(() => Ui.Open("ctl_auditoria") != null || Ui.Messages.Count > 0, "auditoría");
                Assert.True(Ui.Open("ctl_auditoria") != null, string.Join(" / ", Ui.Messages));
                // The audit header is expected to end with the selected item's id.
                Assert.Equal("CA - FLUJO_EFECTIVO 0 No. " + id, Ui.Find<Label>(Ui.Open("ctl_auditoria"), "label_documento").Text);
            });
        }

        /// <summary>The cash-flow report's Excel export writes the report's own rows.</summary>
        [Fact]
        public void CashFlowExport_WritesTheCashFlowRows()
        {
            // A unique file in the temp folder: the GUID in N format adds 32 hex digits, so runs
            // do not collide.
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "flujo_caja_" + Guid.NewGuid().ToString("N") + ".xlsx");
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await Open(main, "mnu_ban_cons_flujocaja", "ban_cons_flujocaja");
                await Ui.Until(() => Ui.Find<Control>(f, "combo_periodo").Text != "", "mes del flujo");
                // Posted to the message loop so the test can answer the question box and the file
                // dialog that the export opens.
                f.BeginInvoke((Action)(() => Ui.Find<Button>(f, "cmd_exportar").PerformClick()));
                // Finds a visible form whose type name contains the text, for dialogs that have no
                // form name to look up.
                Form Open2(string type) => Application.OpenForms.Cast<Form>().FirstOrDefault(d => d.GetType().FullName.Contains(type) && d.Visible);
                await Ui.Until(() => Open2("MessageBoxForm") != null, "pregunta de la exportación");
                // Strips the mnemonic & from button captions before matching Yes.
                Ui.Controls(Open2("MessageBoxForm")).OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes").PerformClick();
                await Ui.Until(() => Open2("DialogForm") != null || Ui.Messages.Count > 0, "diálogo para grabar el libro");
                Assert.True(Open2("DialogForm") != null, string.Join(" / ", Ui.Messages));
                await Ui.FileDialog(path);
                // The export ends with this message once the file is written.
                await Ui.Until(() => Ui.Messages.Contains("Archivo Excel ha sido exportado..."), "archivo exportado");
                using (var x = new OfficeOpenXml.ExcelPackage(new System.IO.FileInfo(path)))
                {
                    var ws = x.Workbook.Worksheets[1];
                    // Searches every cell in the sheet's used range for the text FLUJO NETO.
                    Assert.Contains(Enumerable.Range(1, ws.Dimension.End.Row).SelectMany(r => Enumerable.Range(1, ws.Dimension.End.Column).Select(c => ws.Cells[r, c].Text)), t => t == "FLUJO NETO");
                }
            });
            // The file is deleted after Run returns, outside the UI work.
            System.IO.File.Delete(path);
        }

        /// <summary>Processing the cash flow of a month runs the cash-flow calculation, and the report is shown again when it ends.</summary>
        [Fact]
        public void CashFlowProcess_EndsAndShowsTheReportAgain()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await Open(main, "mnu_ban_cons_flujocaja", "ban_cons_flujocaja");
                await Ui.Until(() => Ui.Find<Control>(f, "combo_periodo").Text != "", "mes del flujo");
                Ui.Find<Button>(f, "cmd_procesar").PerformClick();
                await Ui.Until(() => Ui.Messages.Count > 0, "fin del cálculo");
                // Exactly one message is expected, the end of the calculation.
                Assert.Equal(new[] { "Cálculo finalizado correctamente..." }, Ui.Messages);
                var grid = Ui.Find<Syncfusion.WinForms.DataGrid.SfDataGrid>(f, "grid_lista");
                // A selected row shows the report was reloaded with rows.
                await Ui.Until(() => grid.SelectedIndex >= 0, "filas del flujo");
            });
        }

        /// <summary>Deleting the cash-flow report of a month leaves the purchases rotation analysis whose id is that month's number.</summary>
        [Fact]
        public void CashFlowDelete_KeepsTheRotationAnalysisOfTheMonthsNumber()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await Open(main, "mnu_ban_cons_flujocaja", "ban_cons_flujocaja");
                var meses = Ui.Find<C1.Win.C1List.C1Combo>(f, "combo_periodo");
                await Ui.Until(() => meses.SelectedIndex >= 0, "mes del flujo");
                Ui.Find<Button>(f, "cmd_actualizar").PerformClick();
                var grid = Ui.Find<Syncfusion.WinForms.DataGrid.SfDataGrid>(f, "grid_lista");
                await Ui.Until(() => grid.SelectedIndex >= 0, "filas del flujo");
                // The month's id is read from the period combo's second column at the selected
                // index.
                string mes = meses.Columns[1].CellValue(meses.SelectedIndex).ToString();
                // Seeds a rotation analysis whose id is that month's id, so the delete below has a
                // same-numbered record it must not touch.
                Assert.True((await clscom.Api_Post(new mod_comp_estad_analisisrot_conf { id = mes, mesespromedio = 2, minimoprc = 50, maximofactor = 3, bodegas = "1" },
                    "srv_comp", "comp_cons_estad_analisisrot_crear", "nuevo=1", true)).valido);
                // Posted so the confirmation question can appear while the test goes on waiting.
                f.BeginInvoke((Action)(() => Ui.Find<Button>(f, "cmd_eliminar").PerformClick()));
                await Ui.Until(() => Ui.Messages.Contains("Eliminar reporte en fecha indicada?"), "pregunta de eliminar");
                await Ui.Settled();
                // Asks for records with that id, limit 1, and expects exactly one to remain.
                var ids = await clscom.Api_Get("srv_comp", "comp_cons_estad_analisisrot_getids", "id=" + mes + "&limit=1", true);
                Assert.Single(Newtonsoft.Json.JsonConvert.DeserializeObject<System.Collections.Generic.List<mod_comp_estad_analisisrot_conf>>(ids.content));
            });
        }

        private static async Task<decimal> Saldo(Form main, string item, string form, string col, string cuenta, string saldo)
        {
            // Listed reopens the consultation, so the balance is read fresh, and waits for the
            // account's row first.
            var f = await Listed(main, item, form, col, cuenta);
            var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
            return Convert.ToDecimal(g[Row(g, col, cuenta), saldo]);
        }

        /// <summary>The balances that the consultations show are the opening balance plus what the
        /// stored documents move: deposits and credit notes add to the bank, cheques and debit notes
        /// take from it; a voided cheque no longer counts; cash payments and transfers out take from
        /// the box and a transfer adds to its destination.</summary>
        [Fact]
        public void Balances_AddUpTheStoredDocuments_AndLeaveOutVoidedOnes()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await CajaYBanco(main);
                // Seeds Banco2 through the server with an opening balance of 1000, so the
                // arithmetic below starts from a known figure.
                Assert.True((await clscom.Api_Post(new mod_ban_bancoctas { bancta_cuenta = Banco2, bancta_descripcion = "BANCO DE LA COSTA", bancta_saldo_anterior = 1000m, bancta_saldo_actual = 1000m, bancta_fecha_inicio = new DateTime(2026, 1, 1), bancta_ult_conciliacion = new DateTime(2025, 12, 31), bancta_activo = 1 },
                    "srv_ban", "ban_mant_cuentas_data_save", "esnuevo=0", true)).valido);
                // Box 11007 starts at 200; Caja2 starts at 0 and receives the transfer later.
                await OtraCaja("11007", 200m);
                await OtraCaja(Caja2, 0m);
                await Grabar(await Documento(main, "mnu_ban_trans_depositos", "ban_trans_ingresos", "ban_trans_ingresos_data", Banco2, "txt_cliente_nombre", 300m, "credito", (Gasto1, 300m)));
                await Grabar(await Documento(main, "mnu_ban_trans_cheques", "ban_trans_egresos", "ban_trans_egresos_data", Banco2, "txt_proveedor_nombre", 120m, "debito", (Gasto1, 120m)));
                await Grabar(await Documento(main, "mnu_ban_trans_nds", "ban_trans_nds", "ban_trans_nds_data", Banco2, "txt_beneficiario", 30m, "debito", (Gasto2, 30m)));
                // 1000 + 300 deposit − 120 cheque − 30 debit note = 1150.
                Assert.Equal(1150m, await Saldo(main, "mnu_ban_cons_saldosbancos", "ban_cons_bancos", "bancta_cuenta", Banco2, "bancta_saldo_actual"));

                // Voiding the cheque gives its 120 back.
                var l = await Open(main, "mnu_ban_trans_cheques", "ban_trans_egresos");
                // Filters the cheque list to Banco2 before refreshing, so the 120 row found
                // belongs to this bank.
                Set(l, "txt_banco", Banco2);
                var g = Ui.Find<C1FlexGrid>(l, "grid_lista");
                Ui.Find<Button>(l, "cmd_actualizar").PerformClick();
                await Ui.Until(() => Row(g, "banh_valor", "120") > 0, "cheque en la lista");
                g.Row = Row(g, "banh_valor", "120");
                // Posted so the void screen can be filled while this method waits for it.
                l.BeginInvoke((Action)(() => Ui.Find<Button>(l, "cmd_anular").PerformClick()));
                await Ui.Until(() => Ui.Open("ban_trans_anulacion") != null, "anulación");
                var a = Ui.Open("ban_trans_anulacion");
                Ui.Find<Control>(a, "txt_motivo").Text = "CHEQUE MAL GIRADO";
                Ui.Find<Button>(a, "cmd_grabar").PerformClick();
                // The list row's banh_anulada cell turning to 1 shows that the void was stored.
                await Ui.Until(() => Convert.ToString(g[Row(g, "banh_valor", "120"), "banh_anulada"]) == "1", "cheque anulado");
                // With the cheque voided its 120 comes back: 1150 + 120 = 1270.
                Assert.Equal(1270m, await Saldo(main, "mnu_ban_cons_saldosbancos", "ban_cons_bancos", "bancta_cuenta", Banco2, "bancta_saldo_actual"));

                // A cash payment of 40 from box 11007.
                await Grabar(await Documento(main, "mnu_cajas_trans_egresos", "caj_trans_egresos", "caj_trans_egresos_data", "11007", "txt_proveedor_nombre", 40m, "debito", (Gasto1, 40m)));
                var t = await NuevoDoc(main, "mnu_cajas_trans_transfers", "caj_trans_transfers", "caj_trans_transfers_data");
                Set(t, "txt_proveedor_nombre", "CARLOS MENDEZ");
                Set(t, "txt_caja", "11007");
                Set(t, "txt_destino", Caja2);
                Set(t, "txt_valor", 25m);
                // The destination's balance is read before the transfer is saved, so the check
                // below holds whatever Caja2 already had.
                decimal destino = await Saldo(main, "mnu_cajas_cons_saldoscaja", "caj_cons_cajas", "caja_cuenta", Caja2, "caja_saldoact");
                await Grabar(t);
                // 200 − 40 payment − 25 transfer out = 135.
                Assert.Equal(135m, await Saldo(main, "mnu_cajas_cons_saldoscaja", "caj_cons_cajas", "caja_cuenta", "11007", "caja_saldoact"));
                Assert.Equal(destino + 25m, await Saldo(main, "mnu_cajas_cons_saldoscaja", "caj_cons_cajas", "caja_cuenta", Caja2, "caja_saldoact"));
            });
        }
    
        /// <summary>A cash count: each denomination's total is its value times the pieces counted,
        /// and the count's total their sum.</summary>
        [Fact]
        public void CashCount_TotalsByDenominationSavedAndListed_MissingBoxRefused()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await CajaYBanco(main);
                var d = await NuevoDoc(main, "mnu_cajas_trans_conteos", "caj_trans_conteos", "caj_trans_conteos_data");
                var g = Ui.Find<C1FlexGrid>(d, "grid_detalle");
                // An empty box must be refused before any count is typed.
                Set(d, "txt_caja", "");
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                await Ui.Until(() => Ui.Messages.Count > 0, "mensaje");
                Assert.Equal("Debe especificar una cuenta caja.", Ui.Messages[0]);
                Set(d, "txt_caja", Caja);
                await Ui.Until(() => Ui.Find<Control>(d, "txt_caja_desc").Text != "", "caja");
                // 3 twenty notes make 60.
                Type(g, Row(g, "den_descripcion", "BILLETE DE 20"), "cantidad", "3");
                Type(g, Row(g, "den_descripcion", "MONEDA DE 0.25"), "cantidad", "7");
                // 7 coins of 0.25 make 7 × 0.25 = 1.75.
                Assert.Equal(1.75m, Convert.ToDecimal(g[Row(g, "den_descripcion", "MONEDA DE 0.25"), "total"]));
                // The count's total is 60 + 1.75 = 61.75.
                Assert.Equal(61.75m, Convert.ToDecimal(Ui.Find<C1.Win.C1Input.C1NumericEdit>(d, "txt_total").Value));
                Set(d, "txt_concepto", "CIERRE DE TURNO");
                await Grabar(d);
                // The saved count is found in the list by its total, 61.75.
                await Listed(main, "mnu_cajas_trans_conteos", "caj_trans_conteos", "cajcont_valortotal", "61.75");
            });
        }
    }
}
