/*
 * Drives the payroll screens of the desktop program end to end under xUnit. Each test signs in
 * through Ui, opens screens from their menu items, and fills fields and grid cells the way a user
 * would. It then clicks buttons and reopens the list screen to find the saved row. Data a test
 * needs but does not enter through a screen (employees, departments, institutions, accounts,
 * notes, config) is posted straight to the server with the shared sam3_apiclass. Tests read
 * dialogs from Ui.Messages by position, so the number of messages logged before each assertion
 * matters, and some tests clear the log first.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using sam3_api;
using Xunit;

namespace sam3_tests
{
    /// <summary>
    /// Payroll (rol_*): each screen that saves creates its record from its menu item and shows it
    /// again after the screen is reopened; the rules its jobs rest on (required fields, document
    /// check, note kinds kept apart, bank account data, note totals).
    /// </summary>
    public class PayrollTests
    {
        /// <summary>
        /// One shared client. It is used only for the Api_Post calls that set up server data
        /// outside the screens, always with the trailing argument true.
        /// </summary>
        private static readonly sam3_apiclass clscom = new sam3_apiclass();

        /// <summary>
        /// Wraps Ui.Until so that on a timeout the failure names what was awaited and lists every
        /// message shown so far, which usually explains why the screen never reached the state.
        /// </summary>
        private static async Task Until(Func<bool> condition, string what, int timeoutMs = 20000)
        {
            try { await Ui.Until(condition, what, timeoutMs); }
            catch (TimeoutException)
            {
                // Only when SAM3_SHOTS is set: runs the import command to capture the whole screen
                // into that directory and waits for it to exit. The file is named after `what`
                // with spaces as underscores, so "empleado grabado" gives empleado_grabado.png.
                if (Environment.GetEnvironmentVariable("SAM3_SHOTS") is string dir)
                    System.Diagnostics.Process.Start("import", "-window root " + dir + "/" + what.Replace(' ', '_') + ".png").WaitForExit();
                // The caught TimeoutException is replaced by one carrying the Spanish label and
                // the joined messages, separated by " / ".
                throw new TimeoutException("Esperando: " + what + " | mensajes: " + string.Join(" / ", Ui.Messages));
            }
        }

        private static async Task<Form> Open(Form main, string item, string form)
        {
            // Closes any instance already open so the wait below sees a new one that has loaded
            // its list again; ?. covers the case where none is open.
            Ui.Open(form)?.Close();
            // The screen is reached only through its menu item and then looked up by its form
            // name.
            Ui.MenuItem(main, item).PerformClick();
            await Until(() => Ui.Open(form) is Form f && f.Visible, form);
            // The screen loads its lists as it is shown; a user acts once they are there.
            await Ui.Settled();
            // Looks the form up again instead of keeping the one matched inside the lambda.
            return Ui.Open(form);
        }

        /// <summary>
        /// Searches only the non-fixed rows and returns the first whose cell text equals text, else
        /// 0 (the default of FirstOrDefault). Callers read 0 as "not found", which holds while the
        /// grid has a fixed row. Example: Fixed 1 and Count 4 search rows 1 to 3. A null cell never
        /// matches.
        /// </summary>
        private static int Row(C1FlexGrid grid, string col, string text)
            => Enumerable.Range(grid.Rows.Fixed, grid.Rows.Count - grid.Rows.Fixed).FirstOrDefault(r => grid[r, col]?.ToString() == text);

        /// <summary>Opens the screen again from its menu item and waits for the row in its list.</summary>
        private static async Task<Form> Listed(Form main, string item, string form, string col, string text)
        {
            // Going through Open reloads the list from the server, so a row found here was stored,
            // not just left on the previous instance.
            var f = await Open(main, item, form);
            var grid = Ui.Find<C1FlexGrid>(f, "grid_lista");
            // The list fills after the screen shows, so the row is awaited rather than read at
            // once.
            await Until(() => Row(grid, col, text) > 0, text + " en " + form);
            // Leaves the row selected for callers that press cmd_modificar on it next.
            grid.Row = Row(grid, col, text);
            return f;
        }

        // Buttons that open a modal dialog are clicked from the message loop, so the test goes on.
        private static void Click(Form f, string button) => f.BeginInvoke((Action)(() => Ui.Find<Button>(f, button).PerformClick()));

        private static async Task<string> Message(int n = 1)
        {
            // n is 1-based and counts every message logged since the log was last cleared, not
            // since this call. Message(2) therefore waits until a second message exists overall.
            await Until(() => Ui.Messages.Count >= n, "mensaje");
            return Ui.Messages[n - 1];
        }

        /// <summary>Fills a field and leaves it as the keyboard does: its Validating and Validated handlers run.</summary>
        private static void Set(Form f, string name, object value)
        {
            var c = Ui.Find<Control>(f, name);
            // Numeric and date edits take the value as an object. Any other control gets
            // value.ToString() as its text.
            if (c is C1NumericEdit n) n.Value = value; else if (c is C1DateEdit d) d.Value = value; else c.Text = value.ToString();
            // OnValidating and OnValidated are protected, so they are reached by reflection. The
            // CancelEventArgs is not checked afterwards, so OnValidated runs even if a handler
            // cancels.
            typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new System.ComponentModel.CancelEventArgs() });
            typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>A maintenance screen with a data panel: new record, fields, save.</summary>
        private static async Task NewRecord(Form f, params (string name, object value)[] fields)
        {
            // The screen switches to its data panel for a blank record; the fields are set only
            // after this.
            Ui.Find<Button>(f, "cmd_nuevo").PerformClick();
            foreach (var (name, value) in fields) Set(f, name, value);
            Ui.Find<Button>(f, "cmd_grabar").PerformClick();
            // Ends when the screen shows its list panel again or when any message is in the log. A
            // message already logged before the call ends it at once, so callers confirm the
            // outcome afterwards, for example by reopening the list.
            await Until(() => Ui.Find<Control>(f, "panel_lista").Visible || Ui.Messages.Count > 0, "grabado");
        }

        private static async Task<long> Empleado(string nombre, string apellido, string doc, int dpto = 0)
        {
            // Posted with esnuevo=1 at branch 1, document type "C", status "A" and horario "D".
            // The full name is surname then first name, the form the lists show later (e.g. "LOPEZ
            // ANA").
            var x = await clscom.Api_Post(new SamServer.mod_rol_empleados { empl_sucursal = 1, empl_dpto = dpto, empl_nombres = nombre, empl_apellpat = apellido, empl_nombre_comp = apellido + " " + nombre, empl_tdoc = "C", empl_doc = doc, empl_status = "A", empl_horario = "D" },
                "srv_rol", "rol_mant_empleados_save", "esnuevo=1", true);
            Assert.True(x.valido);
            // The response content is the new employee's number. Tests use it to find the employee
            // in lists and to type it into notes.
            return long.Parse(x.content);
        }

        /// <summary>
        /// Saving without a number is refused. After cancelling, saving with number 7 lists VENTAS.
        /// </summary>
        [Fact]
        public void Departments_SavedAndListed_NumberRequired()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await Open(main, "mnu_rol_mant_departamentos", "rol_mant_departamentos");
                await NewRecord(f, ("txt_descripcion", "VENTAS"));
                // The description alone fails validation on the number field.
                Assert.Equal("Ingrese un número válido.", await Message());
                // Cancels the refused record so the next cmd_nuevo starts from a clean panel.
                Ui.Find<Button>(f, "cmd_cancelar").PerformClick();
                await NewRecord(f, ("txt_numero", 7), ("txt_descripcion", "VENTAS"));
                await Listed(main, "mnu_rol_mant_departamentos", "rol_mant_departamentos", "dpto_nombre", "VENTAS");
                // Exactly one message in total: the refused save. The valid save and the reload
                // showed none.
                Assert.Single(Ui.Messages);
            });
        }

        /// <summary>
        /// Debit, credit and income types are kept on separate screens. Each reopened list must
        /// show its own abbreviation and must not show the one saved on another screen.
        /// </summary>
        [Fact]
        public void NoteTypes_DebitAndCreditEachKeepTheirOwnKind()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var deb = await Open(main, "mnu_rol_mant_debitos", "rol_mant_tiposdebito");
                await NewRecord(deb, ("txt_descripcion", "PRESTAMO"));
                // With no abbreviation the debit screen refuses; this is the first logged message.
                Assert.Equal("Ingrese una abreviación válida.", await Message());
                Ui.Find<Button>(deb, "cmd_cancelar").PerformClick();
                await NewRecord(deb, ("txt_abreviacion", "PRE"), ("txt_descripcion", "PRESTAMO"));
                var cre = await Open(main, "mnu_rol_mant_creditos", "rol_mant_tiposcredito");
                await NewRecord(cre, ("txt_abreviacion", "BON"), ("txt_descripcion", "BONO"));
                cre = await Listed(main, "mnu_rol_mant_creditos", "rol_mant_tiposcredito", "roltnot_abreviacion", "BON");
                // Row returns 0 when the debit abbreviation PRE is absent from the credit list.
                Assert.Equal(0, Row(Ui.Find<C1FlexGrid>(cre, "grid_lista"), "roltnot_abreviacion", "PRE"));
                deb = await Listed(main, "mnu_rol_mant_debitos", "rol_mant_tiposdebito", "roltnot_abreviacion", "PRE");
                Assert.Equal(0, Row(Ui.Find<C1FlexGrid>(deb, "grid_lista"), "roltnot_abreviacion", "BON"));
                var ing = await Open(main, "mnu_rol_mant_ingresos", "rol_mant_tiposingreso");
                await NewRecord(ing, ("txt_abreviacion", "HEX"));
                // Read as the second message because the debit refusal is still in the log.
                Assert.Equal("Ingrese una descripción válida.", await Message(2));
                Ui.Find<Button>(ing, "cmd_cancelar").PerformClick();
                await NewRecord(ing, ("txt_abreviacion", "HEX"), ("txt_descripcion", "HORAS EXTRA"));
                ing = await Listed(main, "mnu_rol_mant_ingresos", "rol_mant_tiposingreso", "roltnot_abreviacion", "HEX");
                Assert.Equal(0, Row(Ui.Find<C1FlexGrid>(ing, "grid_lista"), "roltnot_abreviacion", "PRE"));
                // Only the two refusals were logged; every valid save and reopen was silent.
                Assert.Equal(2, Ui.Messages.Count);
            });
        }

        /// <summary>
        /// Group types and bank institutions are edited directly in the list grid. A row with only
        /// its text is refused until its key column is filled.
        /// </summary>
        [Fact]
        public void GroupsAndBanks_EditableListSavesItsRow_KeyRequired()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // Each tuple gives the menu item, the form, the key column, the text column and
                // the key value to type.
                foreach (var (item, form, key, text, val) in new[] { ("mnu_rol_mant_tiposgrupos", "rol_mant_tiposgrupo", "grp_abrv", "grp_descripcion", "ali"), ("mnu_rol_mant_instituciones", "rol_mant_instbancarias", "inst_id", "inst_nombre", "10") })
                {
                    var f = await Open(main, item, form);
                    var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                    Ui.Find<Button>(f, "cmd_nuevo").PerformClick();
                    // cmd_nuevo leaves the grid on the new row, so g.Row addresses it.
                    g[g.Row, text] = "nuevo registro";
                    Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                    // Message(1) holds on both passes because the log is cleared at the end of
                    // each pass.
                    Assert.StartsWith("Debe ingresar ", await Message(1));
                    // The group key is stored as a string ("ali"), the institution id as an int
                    // (10).
                    g[g.Row, key] = form == "rol_mant_tiposgrupo" ? (object)val : int.Parse(val);
                    Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                    // The text was typed in lower case; the reopened list is expected to show it
                    // in upper case.
                    await Listed(main, item, form, text, "NUEVO REGISTRO");
                    Ui.Messages.Clear();
                }
            });
        }

        [Fact]
        public void Employees_CreatedAndListed_NameAndDocumentChecked()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await Open(main, "mnu_rol_mant_empleados", "rol_mant_empleados");
                // The list loads from a timer after the screen is shown, its buttons off meanwhile.
                await Until(() => ((rol_mant_empleados)f).m_permisos != null, "permisos");
                // A fixed pause covers the timer that loads the list after the permissions are
                // set.
                await Task.Delay(1500);
                await Until(() => Ui.Find<Button>(f, "cmd_nuevo").Enabled, "lista de empleados");
                // Goes through Click because the employee editor opens as a modal dialog.
                Click(f, "cmd_nuevo");
                await Until(() => Ui.Open("rol_mant_empleados_data") is Form d && Ui.Find<Button>(d, "cmd_grabar").Enabled, "empleado nuevo");
                var data = Ui.Open("rol_mant_empleados_data");
                // Saving the blank editor fails first on the name.
                Ui.Find<Button>(data, "cmd_grabar").PerformClick();
                Assert.Equal("Ingrese un nombre válido.", await Message(1));
                Set(data, "txt_sucursal", 1);
                Set(data, "txt_nombre", "MARIA");
                Set(data, "txt_apellidopaterno", "PEREZ");
                Set(data, "txt_nombrecompleto", "PEREZ MARIA");
                Set(data, "txt_documento", "1710034064");
                Ui.Find<Button>(data, "cmd_grabar").PerformClick();
                // The first document is refused; the second one below is accepted. The test relies
                // only on these two outcomes.
                Assert.Equal("Documento no es válido.", await Message(2));
                Set(data, "txt_documento", "0912345675");
                Ui.Find<Button>(data, "cmd_grabar").PerformClick();
                // The editor either closes or hides on a successful save, so both count.
                await Until(() => data.IsDisposed || !data.Visible, "empleado grabado");
                await Listed(main, "mnu_rol_mant_empleados", "rol_mant_empleados", "empl_doc", "0912345675");
                // Only the two refusals were shown; the successful save showed nothing.
                Assert.Equal(2, Ui.Messages.Count);
            });
        }

        /// <summary>The salary list of branch 1 and the department, with the employee's row selected.</summary>
        private static async Task<Form> Sueldos(Form main, long num, int dpto)
        {
            var f = await Open(main, "mnu_rol_mant_sueldos", "rol_mant_sueldos");
            // The department first: the list loads once the branch is set.
            Set(f, "txt_dpto", dpto);
            Set(f, "txt_sucursal", 1);
            var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
            // The list holds employee numbers as cells whose text equals num.ToString().
            await Until(() => Row(g, "empl_numero", num.ToString()) > 0, "empleado en sueldos");
            g.Row = Row(g, "empl_numero", num.ToString());
            return f;
        }

        [Fact]
        public void SalaryAndBankAccount_SavedOnTheEmployee_AccountDataComplete()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // Department 41, BODEGA, is posted with esnuevo=0 and must be accepted before an
                // employee is placed in it.
                Assert.True((await clscom.Api_Post(new SamServer.mod_rol_dptos { dpto_numero = 41, dpto_nombre = "BODEGA" }, "srv_rol", "rol_mant_departamentos_save", "esnuevo=0", true)).valido);
                long num = await Empleado("LUIS", "TORRES", "1710034065", 41);
                // Sueldos returns the list with the employee's row already selected, so
                // cmd_modificar edits that employee.
                Click(await Sueldos(main, num, 41), "cmd_modificar");
                await Until(() => Ui.Open("rol_mant_sueldos_data") is Form d && Ui.Find<Button>(d, "cmd_grabar").Enabled, "sueldo");
                var data = Ui.Open("rol_mant_sueldos_data");
                // Turns on switch_rol and takes the first employee type, alongside the salary of
                // 850.
                Ui.Find<CheckBox>(data, "switch_rol").Checked = true;
                Ui.Find<C1.Win.C1List.C1Combo>(data, "combo_tipoempl").SelectedIndex = 0;
                Set(data, "txt_sueldo", 850m);
                Ui.Find<Button>(data, "cmd_grabar").PerformClick();
                await Until(() => data.IsDisposed || !data.Visible, "sueldo grabado");
                // The screen posts the whole employee, what it does not show at its defaults (department 0): still listed in it.
                var g = Ui.Find<C1FlexGrid>(await Sueldos(main, num, 41), "grid_lista");
                // The salary shows on the reopened list, so it was stored on the employee.
                Assert.Equal(850m, Convert.ToDecimal(g[g.Row, "empl_sueldo"]));

                // The bank-account list shows the employee and selects the row for cmd_modificar.
                var f = await Listed(main, "mnu_rol_mant_cuentasbancempl", "rol_mant_cuentasbanc", "empl_numero", num.ToString());
                Click(f, "cmd_modificar");
                await Until(() => Ui.Open("rol_mant_cuentasbanc_data") is Form d && Ui.Find<Button>(d, "cmd_grabar").Enabled, "cuenta");
                data = Ui.Open("rol_mant_cuentasbanc_data");
                // The bank must be one of the institutions kept for payroll (group PICH).
                Set(data, "txt_banco", 20);
                // Validating bank 20 fails while institution 20 is not yet kept for payroll.
                Assert.Equal("# de institución no válida.", await Message(1));
                // Stores institution 20 in group PICH, after which the same number is accepted.
                Assert.True((await clscom.Api_Post(new SamServer.mod_rol_instituciones { inst_id = 20, inst_nombre = "BANCO DEL PICHINCHA", inst_grupo = "PICH" }, "srv_rol", "rol_mant_instbancarias_save", "esnuevo=0", true)).valido);
                // The open editor has already refused the bank, so it is closed and a fresh one is
                // opened.
                data.Close();
                Click(f, "cmd_modificar");
                // d != data skips the instance just closed and waits for the new one.
                await Until(() => Ui.Open("rol_mant_cuentasbanc_data") is Form d && d != data && Ui.Find<Button>(d, "cmd_grabar").Enabled, "cuenta");
                data = Ui.Open("rol_mant_cuentasbanc_data");
                Set(data, "txt_banco", 20);
                // Validating the bank number fills in its description from the stored institution.
                Assert.Equal("BANCO DEL PICHINCHA", Ui.Find<Control>(data, "txt_banco_desc").Text);
                Ui.Find<Button>(data, "cmd_grabar").PerformClick();
                // A bank with no account number is refused; read as the second message after the
                // bank refusal.
                Assert.Equal("Datos de cuenta incompletos", await Message(2));
                Set(data, "txt_cuenta", "2200445566");
                // Index 1 selects the account type; both the number and the type are set before
                // saving.
                Ui.Find<C1.Win.C1List.C1Combo>(data, "combo_tipo").SelectedIndex = 1;
                Ui.Find<Button>(data, "cmd_grabar").PerformClick();
                await Until(() => data.IsDisposed || !data.Visible, "cuenta grabada");
                // Searching by account number shows that the account, not just the employee, was
                // stored.
                await Listed(main, "mnu_rol_mant_cuentasbancempl", "rol_mant_cuentasbanc", "empl_cta_numero", "2200445566");
            });
        }

        /// <summary>Opens the note list, a new note, and waits until its editor has loaded.</summary>
        private static async Task<Form> NuevaNota(Form main, string item, string form)
        {
            var f = await Open(main, item, form);
            // Pressed with PerformClick directly, unlike Click. The editor is then awaited as form
            // + "_data" with its save button enabled.
            Ui.Find<Button>(f, "cmd_nuevo").PerformClick();
            await Until(() => Ui.Open(form + "_data") is Form d && Ui.Find<Button>(d, "cmd_grabar").Enabled, form + "_data");
            return Ui.Open(form + "_data");
        }

        [Fact]
        public void DebitNote_SavedAndListed_EmployeeRequired()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                long num = await Empleado("ANA", "LOPEZ", "1710034065");
                var d = await NuevaNota(main, "mnu_rol_trans_nds", "rol_trans_nds");
                // A value and a concept with no employee.
                Set(d, "txt_valor", 120m);
                Set(d, "txt_concepto", "ANTICIPO DE SUELDO");
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                // The missing employee is read as the second logged message.
                Assert.Equal("Error en cliente seleccionado.", await Message(2));
                Set(d, "txt_empleado", num);
                // Validating the employee number fills in the name; the save waits until it shows.
                await Until(() => Ui.Find<Control>(d, "txt_empleado_nombre").Text == "LOPEZ ANA", "empleado de la nota");
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                // A saved note editor is disposed, not hidden.
                await Until(() => d.IsDisposed, "nota grabada");
                var f = await Listed(main, "mnu_rol_trans_nds", "rol_trans_nds", "rnot_empl_nom", "LOPEZ ANA");
                var g = Ui.Find<C1FlexGrid>(f, "grid_lista");
                // The reopened list shows the note's value against the employee's name.
                Assert.Equal(120m, Convert.ToDecimal(g[Row(g, "rnot_empl_nom", "LOPEZ ANA"), "rnot_valor"]));
            });
        }

        /// <summary>Types into a grid cell: the first key opens the cell's editor, then the edit ends as on leaving the cell.</summary>
        private static void Type(C1FlexGrid grid, int row, string col, string text)
        {
            // Makes the target cell current so the keypress goes to it.
            grid.Select(row, grid.Cols[col].Index);
            // The protected OnKeyPress with the first character opens the cell editor as typing
            // would. An empty text throws here on text[0].
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyPressEventArgs(text[0]) });
            // Replaces whatever the first key left in the editor with the whole text.
            grid.Editor.Text = text;
            // Calls the grid's non-public FinishEditing by reflection with false, which commits
            // the cell as on leaving it and runs the screen's edit handlers.
            typeof(C1FlexGridBase).GetMethod("FinishEditing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { false });
        }

        [Fact]
        public void IncomeNote_LinesPerEmployeeAddUpToItsValue_UnknownEmployeeCleared()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                long e1 = await Empleado("PEDRO", "RUIZ", "1710034065"), e2 = await Empleado("ROSA", "MENA", "0912345675");
                var d = await NuevaNota(main, "mnu_rol_trans_ingresos", "rol_trans_ingresos");
                var g = Ui.Find<C1FlexGrid>(d, "grid_detalle");
                // 999 is typed as an employee number that the screen does not accept.
                Type(g, 1, "empleado", "999");
                // The screen puts the cell back to 0 and marks the line not valid.
                await Until(() => Convert.ToString(g[1, "empleado"]) == "0", "empleado desconocido");
                Assert.Equal(0, Convert.ToInt32(g[1, "valido"]));
                // Two lines: 100.50 + 49.50 must total 150.
                await Lineas(d, "BONO NAVIDENO", (e1, "100.50"), (e2, "49.50"));
                // The saved income note is listed under its concept with a value of 150.
                Assert.Equal(150m, await Guardada(main, "mnu_rol_trans_ingresos", "rol_trans_ingresos", "BONO NAVIDENO"));
            });
        }

        [Fact]
        public void MonthlyPayroll_OnlyThePeriodAfterTheClosingOpens_GenerationRefusedPlainly()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await Open(main, "mnu_rol_trans_sueldomens", "rol_trans_rolmensual");
                // The starting closing is the end of last month: the first fortnight of this month is the open one.
                await Until(() => Convert.ToInt32(Ui.Find<C1NumericEdit>(f, "txt_anio").Value) == DateTime.Today.Year, "periodo abierto");
                // The period combo is zero-based by month, so in March the open index is 2, the
                // month before the current one.
                Assert.Equal(DateTime.Today.Month - 1, Ui.Find<C1.Win.C1List.C1Combo>(f, "combo_periodo").SelectedIndex);
                // Index 0 is the first fortnight.
                Assert.Equal(0, Ui.Find<C1.Win.C1List.C1Combo>(f, "combo_quincena").SelectedIndex);
                Ui.Find<C1.Win.C1List.C1Combo>(f, "combo_quincena").SelectedIndex = 1;
                Ui.Find<Button>(f, "cmd_seleccionar").PerformClick();
                // Choosing the second fortnight is refused as a period that is not authorised.
                Assert.Equal("Periodo de sueldo no es autorizado.", await Message(1));
                Ui.Find<C1.Win.C1List.C1Combo>(f, "combo_quincena").SelectedIndex = 0;
                Ui.Find<Button>(f, "cmd_seleccionar").PerformClick();
                // No payroll stored for the period: the screen offers to generate it, which this server refuses.
                Assert.Equal("No hay registrado ningun sueldo en el periodo indicado, desea procesar por primera vez la nómina?", await Message(2));
                // The refusal follows as the third message.
                Assert.Equal("Este servidor no calcula roles de pago; el proceso no se realizó.", await Message(3));
                // With nothing generated, cmd_agregar stays disabled.
                Assert.False(Ui.Find<Button>(f, "cmd_agregar").Enabled);
            });
        }

        /// <summary>
        /// Stores the ROLES / CIERRE_ROLJORNAL setting as the date text in yyyy-MM-dd form, type
        /// "A". The day-wage screen reads its closing date from this setting.
        /// </summary>
        private static async Task CierreJornal(DateTime fecha)
            => Assert.True((await clscom.Api_Post(new SamServer.mod_mant_config { config_grupo = "ROLES", config_desc = "CIERRE_ROLJORNAL", config_tipo = "A", config_str = fecha.ToString("yyyy-MM-dd") },
                "srv_app", "sist_compania_configsave", "", true)).valido);

        [Fact]
        public void DayWages_ClosedAtYearEnd_NextPeriodEndsOnTheCutDayOfJanuary()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // A closing on 31 December of the current year forces the next period to cross
                // into the next year.
                var cierre = new DateTime(DateTime.Today.Year, 12, 31);
                await CierreJornal(cierre);
                // finally puts the closing back even when an assertion fails, since other tests
                // read the setting.
                try
                {
                    var f = await Open(main, "mnu_rol_trans_jornalfun", "rol_trans_jornales");
                    // Either the process button shows (a period was found) or a message explains
                    // why not.
                    await Until(() => Ui.Find<Button>(f, "cmd_jornalprocesar").Visible || Ui.Messages.Count > 0, "período del jornal");
                    Assert.Empty(Ui.Messages);
                    // The day after the closing up to the cut day (15 unless stored otherwise) of the next month.
                    Assert.Equal(cierre.AddDays(1), Convert.ToDateTime(Ui.Find<C1DateEdit>(f, "txt_fecha1").Value).Date);
                    // With a closing of 31 December, the period runs from 1 January to 15 January
                    // of the next year.
                    Assert.Equal(new DateTime(cierre.Year + 1, 1, 15), Convert.ToDateTime(Ui.Find<C1DateEdit>(f, "txt_fecha2").Value).Date);
                }
                finally
                {
                    // Back to the starting closing (the end of last month) for the other tests.
                    await CierreJornal(DateTime.Today.AddDays(-DateTime.Today.Day));
                }
            });
        }

        /// <summary>Types one line per employee (number, value), checks the note's total and saves it with no warning.</summary>
        private static async Task Lineas(Form d, string concepto, params (long emp, string valor)[] lineas)
        {
            var g = Ui.Find<C1FlexGrid>(d, "grid_detalle");
            // Starts on grid row 1, the first line below the header.
            int row = 1;
            foreach (var (emp, valor) in lineas)
            {
                // r is copied per line so the wait below reads this line, not the counter after
                // later increments.
                int r = row++;
                Type(g, r, "empleado", emp.ToString());
                // The line is valid once the employee number is accepted; the value is typed only
                // after that.
                await Until(() => Convert.ToString(g[r, "valido"]) == "1", "empleado " + emp);
                // Each value is typed in invariant form, e.g. "100.50".
                Type(g, r, "valor", valor);
                // The crossing adds its next line after the line's remark.
                if (Enumerable.Range(0, g.Cols.Count).Any(c => g.Cols[c].Name == "observacion")) Type(g, r, "observacion", "LINEA " + r);
            }
            // The note's total must equal the sum of the line values parsed with the invariant
            // culture, so "100.50" stays 100.50 on any machine. Example: 100.50 + 49.50 = 150.
            Assert.Equal(lineas.Sum(l => decimal.Parse(l.valor, System.Globalization.CultureInfo.InvariantCulture)), Convert.ToDecimal(Ui.Find<C1NumericEdit>(d, "txt_valor").Value));
            Set(d, "txt_concepto", concepto);
            Ui.Find<Button>(d, "cmd_grabar").PerformClick();
            await Until(() => d.IsDisposed, "nota grabada");
            // The save must not end with the warning that the transaction was stored with remarks.
            Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("Transacción registrada pero con observaciones"));
        }

        /// <summary>The value of the note listed under its concept after the list screen is reopened.</summary>
        private static async Task<decimal> Guardada(Form main, string item, string form, string concepto)
        {
            // Reopens the list and finds the note by its concept.
            var l = Ui.Find<C1FlexGrid>(await Listed(main, item, form, "rnot_concepto", concepto), "grid_lista");
            // Reads the value from the matched row, assuming one note per concept.
            return Convert.ToDecimal(l[Row(l, "rnot_concepto", concepto), "rnot_valor"]);
        }

        [Fact]
        public void Crossing_LinesPerEmployeeSavedAndListedWithTheirTotal()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // Two employees give the crossing two lines.
                long e1 = await Empleado("JOSE", "VERA", "1710034065"), e2 = await Empleado("LIA", "SOLIS", "0912345675");
                var d = await NuevaNota(main, "mnu_rol_trans_cruce", "rol_trans_cruces");
                await Lineas(d, "CRUCE DE ANTICIPOS", (e1, "30"), (e2, "45.25"));
                // 30 + 45.25 = 75.25 is both the note's total and its listed value.
                Assert.Equal(75.25m, await Guardada(main, "mnu_rol_trans_cruce", "rol_trans_cruces", "CRUCE DE ANTICIPOS"));
            });
        }

        /// <summary>F5 on the document column of a new line opens the employee's open debts.</summary>
        private static async Task<Form> Deudas(Form d)
        {
            var g = Ui.Find<C1FlexGrid>(d, "grid_detalle");
            // Selects the last grid row, the blank new line, in the document column numerosam.
            g.Select(g.Rows.Count - 1, g.Cols["numerosam"].Index);
            // The debt list opens as a modal dialog, so F5 is sent through BeginInvoke and the
            // test can wait for it.
            d.BeginInvoke((Action)(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { new KeyEventArgs(Keys.F5) })));
            // Rows.Count > 1 means at least one debt row below the header.
            await Until(() => Ui.Open("rol_lista_deudas") is Form l && Ui.Find<C1FlexGrid>(l, "grid_lista").Rows.Count > 1, "deudas del empleado");
            return Ui.Open("rol_lista_deudas");
        }

        [Fact]
        public void CreditNote_PaysPartOfADebt_ItsBalanceIsWhatRemains()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                long e = await Empleado("EVA", "CANO", "1710034065");
                // A debit note for 200 with a due date of today, posted straight to the server
                // with an empty payment list, gives the employee an open debt.
                var nota = new SamServer.mod_rol_notas { rnot_sucursal = 1, rnot_tipo = "DEB", rnot_fecha = DateTime.Today, rnot_empleado = e, rnot_empl_nom = "CANO EVA", rnot_concepto = "PRESTAMO", rnot_tip_crdb = "ANT", rnot_valor = 200, rnot_venc_vence = DateTime.Today };
                Assert.True((await clscom.Api_Post(new SamServer.grp_rol_notas { rol_nota = nota, rol_pagos = new System.Collections.Generic.List<SamServer.mod_rol_pagos>() }, "srv_rol", "rol_trans_nds_data_save", "esnuevo=1", true)).valido);
                // Account 10190, CAJA ROLES, is stored so the payment line below can use it.
                Assert.True((await clscom.Api_Post(new SamServer.mod_cont_cuentas { cta_codigo = "10190", cta_nombre = "CAJA ROLES", cta_auxiliar = "A", cta_nivel = 3, cta_ctagen = "101", cta_tipo = "" }, "srv_cont", "cont_mant_cuentas_data_save", "esnuevo=0", true)).valido);

                var d = await NuevaNota(main, "mnu_rol_trans_ncs", "rol_trans_ncs");
                // Clears the log so this screen's messages are numbered from 1.
                Ui.Messages.Clear();
                Set(d, "txt_empleado", e);
                await Until(() => Ui.Find<Control>(d, "txt_empleado_nombre").Text == "CANO EVA", "empleado de la nota");
                var l = await Deudas(d);
                // The new debt's balance is its full 200.
                Assert.Equal(200m, Convert.ToDecimal(Ui.Find<C1FlexGrid>(l, "grid_lista")[1, "carttmp_saldo"]));
                Ui.Find<C1FlexGrid>(l, "grid_lista").Row = 1;
                // Accepting the selected debt copies it into the note's detail line.
                Ui.Find<Button>(l, "cmd_ok").PerformClick();
                var g = Ui.Find<C1FlexGrid>(d, "grid_detalle");
                // The cell may be null until filled, hence ?? 0.
                await Until(() => Convert.ToDecimal(g[1, "apagar"] ?? 0) == 200m, "deuda en la nota");
                // More than the debt's balance is refused and the amount goes back.
                Type(g, 1, "apagar", "250");
                Assert.Equal("Valor de abono no es correcto.", await Message(1));
                // 80 is within the balance and stays on the line.
                Type(g, 1, "apagar", "80");
                var p = Ui.Find<C1FlexGrid>(d, "grid_pagos");
                // The payment grid takes a type, an account and a value; the account description
                // fills in once the account is accepted.
                Type(p, 1, "tipopago", "EF");
                Type(p, 1, "cuenta", "10190");
                await Until(() => Convert.ToString(p[1, "cuentadesc"]) == "CAJA ROLES", "cuenta del abono");
                // Pays 50 against a document line of 80.
                Type(p, 1, "valor", "50");
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                // 50 against 80 is refused as unequal totals; read as the third logged message.
                Assert.Equal("Total de abonos y documentos no son iguales.", await Message(3));
                // 80 now matches the document line, so the save goes through.
                Type(p, 1, "valor", "80");
                Ui.Find<Button>(d, "cmd_grabar").PerformClick();
                await Until(() => d.IsDisposed, "nota de crédito grabada");
                var f = await Listed(main, "mnu_rol_trans_ncs", "rol_trans_ncs", "rnot_empl_nom", "CANO EVA");
                var lista = Ui.Find<C1FlexGrid>(f, "grid_lista");
                // The listed credit note carries the 80 paid, not the debt's 200.
                Assert.Equal(80m, Convert.ToDecimal(lista[Row(lista, "rnot_empl_nom", "CANO EVA"), "rnot_valor"]));

                // The debt is still open for what the credit note did not pay.
                d = await NuevaNota(main, "mnu_rol_trans_ncs", "rol_trans_ncs");
                Set(d, "txt_empleado", e);
                await Until(() => Ui.Find<Control>(d, "txt_empleado_nombre").Text == "CANO EVA", "empleado de la nota");
                l = await Deudas(d);
                // The balance left is 200 - 80 = 120.
                Assert.Equal(120m, Convert.ToDecimal(Ui.Find<C1FlexGrid>(l, "grid_lista")[1, "carttmp_saldo"]));
            });
        }
    }
}
