/*
 * Drives the system screens through the signed-in main window: each test signs in, opens a screen
 * from its menu item or toolbar button, fills controls found by name, clicks buttons, and then
 * waits until the result shows up in a grid, in Ui.Messages or in the same screen opened again.
 * The private helpers Screen, Dialog, Click, Listed, OpenUsers and ChangePassword make up that
 * shared path. Each test body runs as an async lambda inside Ui.Run. Ui.Messages is read as the
 * record of the messages shown, and it is cleared between steps where one test checks several
 * replies in turn.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;

namespace sam3_tests
{
    /// <summary>The system screens: each saves its record, shows it again when reopened, and checks its required field.</summary>
    public partial class SystemTests
    {
        /// <summary>
        /// Clicks the menu item, waits until a form with the given name is open and visible, lets
        /// pending work settle, and then looks the form up again to return it.
        /// </summary>
        private static async Task<Form> Screen(Form main, string item, string form)
        {
            Ui.MenuItem(main, item).PerformClick();
            await Ui.Until(() => Ui.Open(form)?.Visible == true, "pantalla " + form);
            await Ui.Settled();
            return Ui.Open(form);
        }

        /// <summary>
        /// Finds the button by name on the form and clicks it at once, on the calling thread, so
        /// any message it shows synchronously is already in Ui.Messages when this returns.
        /// </summary>
        private static void Click(Form f, string button) => Ui.Find<Button>(f, button).PerformClick();

        /// <summary>A button that opens a modal dialog is clicked from the message loop, so the test goes on.</summary>
        private static async Task<Form> Dialog(Form f, string button, string dialog)
        {
            // Without BeginInvoke, PerformClick would not return until the modal dialog closed, so
            // the wait below would never run; posting the click lets this method reach the wait
            // while the dialog opens.
            f.BeginInvoke(new System.Action(() => Click(f, button)));
            await Ui.Until(() => Ui.Open(dialog)?.Visible == true, "diálogo " + dialog);
            return Ui.Open(dialog);
        }

        /// <summary>
        /// Scans only the data rows, from Rows.Fixed up to Rows.Count - 1, comparing each cell's
        /// ToString with the value; for example, with Fixed = 1 and Count = 4 it checks rows 1, 2
        /// and 3. A null cell never matches.
        /// </summary>
        private static bool Listed(C1FlexGrid grid, string col, string value)
            => Enumerable.Range(grid.Rows.Fixed, grid.Rows.Count - grid.Rows.Fixed).Any(r => grid[r, col]?.ToString() == value);

        /// <summary>
        /// Opens the users screen and returns it only once ADMIN appears in grid_lista, so the
        /// test's clicks act on a list that is already loaded. The wait checks only that the form
        /// exists, not that it is visible.
        /// </summary>
        private static async Task<Form> OpenUsers()
        {
            var main = await Ui.SignIn();
            Ui.MenuItem(main, "mnu_sist_mantusuarios").PerformClick();
            await Ui.Until(() => Ui.Open("sist_mant_usuarios") != null, "pantalla de usuarios");
            var f = Ui.Open("sist_mant_usuarios");
            var grid = Ui.Find<C1FlexGrid>(f, "grid_lista");
            await Ui.Until(() => Listed(grid, "ADMIN"), "lista de usuarios");
            return f;
        }

        /// <summary>
        /// Shorthand that looks the user up in the user_username column.
        /// </summary>
        private static bool Listed(C1FlexGrid grid, string user) => Listed(grid, "user_username", user);

        [Fact]
        public void Users_NewUserIsSavedAndListed()
        {
            Ui.Run(async () =>
            {
                var f = await OpenUsers();
                Ui.Find<Button>(f, "cmd_nuevo").PerformClick();
                Ui.Find<Control>(f, "txt_usuario").Text = "CAJERO1";
                Ui.Find<Control>(f, "txt_nombre").Text = "Cajero de prueba";
                Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                // The grid is looked up again on each poll, and the wait ends only when the new
                // user appears in the list.
                await Ui.Until(() => Listed(Ui.Find<C1FlexGrid>(f, "grid_lista"), "CAJERO1"), "usuario nuevo en la lista");
                // Saving a valid user must show no message at all.
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void Users_EmptyNameIsRefusedWithItsMessage()
        {
            Ui.Run(async () =>
            {
                var f = await OpenUsers();
                Ui.Find<Button>(f, "cmd_nuevo").PerformClick();
                Ui.Find<Control>(f, "txt_usuario").Text = "CAJERO2";
                // Only txt_usuario is filled, so the save must stop at the name check.
                Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                await Ui.Until(() => Ui.Messages.Count > 0, "mensaje");
                Assert.Equal("Ingrese un nombre válido.", Ui.Messages[0]);
                // The refused user must not be added to the list.
                Assert.False(Listed(Ui.Find<C1FlexGrid>(f, "grid_lista"), "CAJERO2"));
            });
        }
    
        [Fact]
        public void Branches_NewBranchNeedsItsIdAndIsListedAfterReopening()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await Screen(main, "mnu_sist_mantsucursales", "sist_mant_sucursales");
                Click(f, "cmd_nuevo");
                Ui.Find<Control>(f, "txt_descripcion").Text = "SUCURSAL NORTE";
                Click(f, "cmd_grabar");
                // Asserted straight after the click without waiting: the missing-ID message is
                // shown synchronously, and it must be the only one.
                Assert.Equal(new[] { "Ingrese un ID para la sucursal" }, Ui.Messages);
                // The ID is set through the numeric edit's Value, not its Text.
                Ui.Find<C1.Win.C1Input.C1NumericEdit>(f, "txt_id").Value = 7;
                Click(f, "cmd_grabar");
                await Ui.Until(() => Listed(Ui.Find<C1FlexGrid>(f, "grid_lista"), "suc_descripcion", "SUCURSAL NORTE"), "sucursal en la lista");
                f.Close();
                f = await Screen(main, "mnu_sist_mantsucursales", "sist_mant_sucursales");
                // Reopening the screen must still list the branch; the cell is compared as the
                // string "7" because Listed compares ToString values.
                await Ui.Until(() => Listed(Ui.Find<C1FlexGrid>(f, "grid_lista"), "suc_numero", "7"), "sucursal al reabrir");
            });
        }

        [Fact]
        public void CompanyData_NeedsItsNameAndIsShownAgain()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await Screen(main, "mnu_sist_compania_datos", "sist_compania_data");
                var empresa = Ui.Find<Control>(f, "txt_control_empresa");
                // Keeps the stored company name so it can be typed back after the blank-name
                // check.
                string nombre = empresa.Text;
                Assert.NotEqual("", nombre);
                empresa.Text = "";
                Click(f, "cmd_grabar");
                Assert.Equal(new[] { "Debe especificar la razón social." }, Ui.Messages);
                // The name is restored before the second save, so only the city changes.
                empresa.Text = nombre;
                Ui.Find<Control>(f, "txt_control_ciudad").Text = "CUENCA";
                Click(f, "cmd_grabar");
                // The screen disposes itself after a successful save, and that is the signal that
                // the save went through.
                await Ui.Until(() => f.IsDisposed, "grabado");
                f = await Screen(main, "mnu_sist_compania_datos", "sist_compania_data");
                // The freshly opened screen must show the saved city and the unchanged name.
                Assert.Equal("CUENCA", Ui.Find<Control>(f, "txt_control_ciudad").Text);
                Assert.Equal(nombre, Ui.Find<Control>(f, "txt_control_empresa").Text);
            });
        }

        [Fact]
        public void AccountingLinks_AreSavedAndShownAgain()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await Screen(main, "mnu_sist_mantenlaces", "sist_enlacescontables");
                Ui.Find<Control>(f, "txt_enl_com_retfte").Text = "2.1.01.05";
                Click(f, "cmd_grabar");
                // Same pattern as the company data: the form closing marks the save, and reopening
                // shows the stored account code.
                await Ui.Until(() => f.IsDisposed, "grabado");
                f = await Screen(main, "mnu_sist_mantenlaces", "sist_enlacescontables");
                Assert.Equal("2.1.01.05", Ui.Find<Control>(f, "txt_enl_com_retfte").Text);
            });
        }

        [Fact]
        public void GeneralConfig_NewValueNeedsItsNameAndIsListed()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await Screen(main, "mnu_sist_config_general", "sist_configuracion");
                var grid = Ui.Find<C1FlexGrid>(f, "grid_lista");
                // More than one row means at least one value below a single header row has been
                // loaded.
                await Ui.Until(() => grid.Rows.Count > 1, "valores del módulo");
                var d = await Dialog(f, "cmd_nuevo", "sist_configuracion_data");
                // Saving the empty dialog must give only the missing-name message and leave the
                // dialog open for the fields below.
                Click(d, "cmd_grabar");
                Assert.Equal(new[] { "Debe especificar el nombre de la configuración." }, Ui.Messages);
                Ui.Find<Control>(d, "txt_descripcion").Text = "CONFIG_PRUEBA";
                Ui.Find<Control>(d, "txt_valor").Text = "5";
                Click(d, "cmd_grabar");
                // grid is the parent screen's grid found before the dialog opened, and it must
                // list the new value once the dialog saves.
                await Ui.Until(() => Listed(grid, "config_desc", "CONFIG_PRUEBA"), "valor nuevo en la lista");
            });
        }

        [Fact]
        public void PrintRedirection_TypedCodeIsSavedAndShownAgain()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await Screen(main, "mnu_sist_redireccion", "sist_config_impresiones");
                var grid = Ui.Find<C1FlexGrid>(f, "grid_lista");
                // The cells of row 1, the first line below a single header row, are written
                // directly in the grid.
                grid[1, "redirec_abrv2"] = "FACT";
                grid[1, "redirec_descripcion"] = "FACTURAS";
                grid[1, "redirec_forma"] = "FORMATO2";
                grid[1, "redirec_copias"] = 2;
                Click(f, "cmd_grabar");
                await Ui.Until(() => f.IsDisposed, "grabado");
                f = await Screen(main, "mnu_sist_redireccion", "sist_config_impresiones");
                grid = Ui.Find<C1FlexGrid>(f, "grid_lista");
                await Ui.Until(() => Listed(grid, "redirec_abrv2", "FACT"), "redirección al reabrir");
                // After reopening, the form name must also be back on row 1, not just somewhere in
                // the list.
                Assert.Equal("FORMATO2", grid[1, "redirec_forma"]?.ToString());
            });
        }

        [Fact]
        public void PrintRedirection_DownOnANewBlankLineKeepsIt()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await Screen(main, "mnu_sist_redireccion", "sist_config_impresiones");
                var grid = Ui.Find<C1FlexGrid>(f, "grid_lista");
                // OnKeyDown is protected, so it is reached by reflection; MethodInfo.Invoke
                // dispatches virtually, so the grid's own key handling runs as if Down had been
                // pressed.
                void Down() => typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(Keys.Down) });
                grid[grid.Rows.Count - 1, "redirec_abrv2"] = "NC";
                // The cursor must be on the last line's code cell so that Down acts on that line.
                grid.Select(grid.Rows.Count - 1, grid.Cols["redirec_abrv2"].Index);
                Down();   // Down on the last line, which has its code, adds a blank one
                int rows = grid.Rows.Count;
                Down();   // and Down on that blank line adds no other
                Assert.Equal(rows, grid.Rows.Count);
                // The added line stays blank: its code cell holds the empty string.
                Assert.Equal("", grid[rows - 1, "redirec_abrv2"]);
            });
        }

        [Fact]
        public void PosPrinter_RawPrintSendsTheStartCodesTextAndEndCodesToTheNetworkPrinter()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // Port 0 lets the system choose a free port on the loopback address, so the test
                // acts as a network printer on this machine.
                var printer = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                printer.Start();
                try
                {
                    var f = await Screen(main, "mnu_posprinter", "sist_posprinter");
                    // A network printer listed as the screen lists one ("IP:address:port"), here on this machine.
                    var puerto = Ui.Find<C1.Win.C1List.C1Combo>(f, "combo_puerto");
                    // The port the listener actually got is read back from its endpoint to build
                    // the "IP:" entry.
                    puerto.AddItem("IP:127.0.0.1:" + ((System.Net.IPEndPoint)printer.LocalEndpoint).Port);
                    puerto.SelectedIndex = puerto.ListCount - 1;
                    // Codes in angle brackets are sent as the byte of that hex value; with the
                    // text and end codes, the expected stream is 1B 40 48 4F 4C 41 1D 56 00, as
                    // asserted below.
                    Ui.Find<Control>(f, "txt_inicio").Text = "<1B>@";
                    f.Controls["txt_texto"].Text = "HOLA";   // the screen's box: each text box holds an inner one of that name
                    Ui.Find<Control>(f, "txt_fin").Text = "<1D>V<00>";
                    // Accepting starts before the click, so the timed wait covers the whole print.
                    var accepted = printer.AcceptTcpClientAsync();
                    Click(f, "cmd_imprimirraw2");
                    // Gives the print 5 seconds to connect; otherwise the test fails with the
                    // message that nothing reached the printer.
                    Assert.True(await Task.WhenAny(accepted, Task.Delay(5000)) == accepted, "nada llegó a la impresora");
                    var sent = new System.IO.MemoryStream();
                    // CopyToAsync reads until the screen's side closes the connection, so the
                    // comparison sees every byte that was sent.
                    using (var client = accepted.Result) await client.GetStream().CopyToAsync(sent);
                    Assert.Equal(new byte[] { 0x1B, (byte)'@', (byte)'H', (byte)'O', (byte)'L', (byte)'A', 0x1D, (byte)'V', 0x00 }, sent.ToArray());
                }
                finally { printer.Stop(); }
            });
        }

        [Fact]
        public void PosPrinter_RawPrintToTheOfferedUsbPortSaysItIsNotSentAndKeepsTheSettings()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await Screen(main, "mnu_posprinter", "sist_posprinter");
                var puerto = Ui.Find<C1.Win.C1List.C1Combo>(f, "combo_puerto");
                // Selects the USB:COM5 entry that the screen itself offers, by exact text from
                // index 0.
                puerto.SelectedIndex = puerto.FindStringExact("USB:COM5", 0, 0);
                Ui.Find<Control>(f, "txt_inicio").Text = "<1B>USB";
                (await Dialog(f, "cmd_imprimirraw2", "MessageBoxForm")).Close();
                // The start codes read back from the user setting must not be the ones typed for
                // this failed send.
                Assert.NotEqual("<1B>USB", sam3_api.sam3_core.GetSettingUsrStr("sist_posprinter", "inicio", ""));
            });
        }

        [Fact]
        public void TextBox_MultilineWithoutWordWrap_KeepsItsHorizontalScrollBar()
        {
            Ui.Run(async () =>
            {
                await Task.Yield();
                // WordWrap is set after ScrollBars in one order and before it in the other, and in
                // both cases the inner txt_texto box must keep both scroll bars.
                using (var box = new tormerix.sam_textbox { Multiline = true, WordWrap = false, ScrollBars = ScrollBars.Both })
                    Assert.Equal(ScrollBars.Both, ((TextBox)box.Controls["txt_texto"]).ScrollBars);
                using (var box = new tormerix.sam_textbox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false })   // the designer's order
                    Assert.Equal(ScrollBars.Both, ((TextBox)box.Controls["txt_texto"]).ScrollBars);
            });
        }

        [Fact]
        public void TextBox_ActionHotKey_PassesOnItsHandlersFailure()
        {
            Ui.Run(async () =>
            {
                await Task.Yield();
                // F5 is set as the hot key of a search action button, and the handler below
                // throws.
                using (var box = new tormerix.sam_textbox { ActionButtonIcon = tormerix.SamActionIcon.search, ActionButtonHotKey = tormerix.HotKeys.F5 })
                {
                    box.ActionButtonKeyPressed += (s, e) => throw new System.InvalidOperationException("cuenta no encontrada");
                    var onKeyDown = typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    // Reflection wraps what the call throws in a TargetInvocationException; its
                    // inner exception must be the handler's own, which shows the failure is passed
                    // on and not swallowed.
                    var ex = Assert.Throws<System.Reflection.TargetInvocationException>(() => onKeyDown.Invoke(box.Controls["txt_texto"], new object[] { new KeyEventArgs(Keys.F5) }));
                    Assert.Equal("cuenta no encontrada", ex.InnerException.Message);
                }
            });
        }

        [Fact]
        public void Devices_AccessCodeShowsItsQrPictureAndListsTheUser()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await Screen(main, "mnu_sist_dispositivoadmin", "sist_dispositivosadmin");
                Click(f, "cmd_nuevo");
                // After cmd_nuevo, the data panel has to show before the user can be typed.
                await Ui.Until(() => Ui.Find<Control>(f, "panel_datos").Visible, "datos del dispositivo");
                Ui.Find<Control>(f, "txt_usuario").Text = "ADMIN";
                Click(f, "cmd_generar");
                // txt_nombre being filled marks that a code was generated.
                await Ui.Until(() => Ui.Find<Control>(f, "txt_nombre").Text != "", "código generado");
                // The generated code is shown as its QR picture.
                Assert.NotNull(Ui.Find<PictureBox>(f, "pic_code").Image);
                // Cancelling and closing still leaves the generated access for ADMIN, and the
                // reopened screen lists it.
                Click(f, "cmd_cancelar");
                f.Close();
                f = await Screen(main, "mnu_sist_dispositivoadmin", "sist_dispositivosadmin");
                await Ui.Until(() => Listed(Ui.Find<C1FlexGrid>(f, "grid_lista"), "ADMIN"), "usuario con dispositivo");
            });
        }

        /// <summary>
        /// Opens the change screen through its menu item each time, fills the current, new and
        /// repeated password, saves, waits for the first reply, and then pauses 300 ms before
        /// returning.
        /// </summary>
        private static async Task ChangePassword(Form main, string actual, string nueva, string repetir)
        {
            var f = await Screen(main, "mnu_sist_mant_clave", "sist_cambiarcontrasenia");
            Ui.Find<Control>(f, "txt_claveactual").Text = actual;
            Ui.Find<Control>(f, "txt_clavenueva").Text = nueva;
            Ui.Find<Control>(f, "txt_claverepetir").Text = repetir;
            Click(f, "cmd_grabar");
            await Ui.Until(() => Ui.Messages.Count > 0, "respuesta");
            await Task.Delay(300);
        }

        [Fact]
        public void Password_StrengthAndRepeatAreCheckedAndTheNewOneIsStored()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                // The weak password is refused with the minimum-strength message.
                await ChangePassword(main, "ADMIN123", "abc", "abc");
                Assert.Equal(new[] { "La clave nueva debe ser por lo menos [Aceptable]" }, Ui.Messages);
                // A refused change leaves the screen open, so it is closed and the messages are
                // cleared before the next attempt opens a fresh screen.
                Ui.Open("sist_cambiarcontrasenia").Close();
                Ui.Messages.Clear();
                // The two new passwords differ only in their last digit, so only the repeat check
                // can refuse them.
                await ChangePassword(main, "ADMIN123", "Nueva#Clave26", "Nueva#Clave25");
                Assert.Equal(new[] { "La clave nueva no coincide con la repeteción." }, Ui.Messages);
                Ui.Open("sist_cambiarcontrasenia").Close();
                Ui.Messages.Clear();
                await ChangePassword(main, "ADMIN123", "Nueva#Clave26", "Nueva#Clave26");
                Assert.Equal(new[] { "Su clave ha sido cambiada con éxito!" }, Ui.Messages);
                Ui.Messages.Clear();
                // The stored password is now the new one: it is the current one of the change back.
                await ChangePassword(main, "Nueva#Clave26", "ADMIN123", "ADMIN123");
                Assert.Equal(new[] { "Su clave ha sido cambiada con éxito!" }, Ui.Messages);
            });
        }
    
        [Fact]
        public void PasswordChange_ShortFormSavesTheNewPasswordThatThenSignsIn()
        {
            Ui.Run(async () =>
            {
                // Signs in as a different user before the short form is used.
                await Ui.SignInAs("CLAVECORTA");
                // The short form is created and shown directly, not opened from a menu.
                var f = new sam3_api.sist_cambiarclave();
                f.Show();
                Ui.Find<Control>(f, "txt_claveactual").Text = "CLAVE123";
                Ui.Find<Control>(f, "txt_clavenueva").Text = "NUEVA456";
                Ui.Find<Control>(f, "txt_claverepetir").Text = "NUEVA456";
                Click(f, "cmd_grabar");
                await Ui.Until(() => Ui.Messages.Count > 0, "respuesta");
                Assert.Equal(new[] { "Su clave ha sido cambiada con éxito!" }, Ui.Messages);
                Ui.Messages.Clear();
                // Login data is cleared before signing in again, so the sign-in below must succeed
                // with the new password.
                sam3_api.sam3_core.ClearLoginData();
                await Ui.SignIn("CLAVECORTA", "NUEVA456");
                Assert.Equal(1, sam3_api.sam3_core.m_usersession.user_logged);
            });
        }

        [Fact]
        public void MobileAccess_OpensOneRegistrationWindowAndOnlyForAMobileUser()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await Screen(main, "mnu_sist_acceso_mobil", "sist_dispositivosregistro");
                // A second menu click while the window is open must not open another one.
                Ui.MenuItem(main, "mnu_sist_acceso_mobil").PerformClick();
                await Ui.Settled();
                // Counts the undisposed open forms with that name, and exactly one must remain.
                Assert.Single(Application.OpenForms.Cast<Form>().Where(x => x.Name == "sist_dispositivosregistro" && !x.IsDisposed));
                f.Close();
                // As a user without the mobile flag (the seeded administrator has it).
                sam3_api.sam3_core.m_usersession.usuario_mobile = 0;
                Ui.MenuItem(main, "mnu_sist_acceso_mobil").PerformClick();
                await Ui.Settled();
                // For a user without the mobile flag, no window opens and only the refusal message
                // is shown.
                Assert.Null(Ui.Open("sist_dispositivosregistro"));
                Assert.Equal(new[] { "No autorizado: No tiene permitido registrar dispositivo móviles." }, Ui.Messages);
            });
        }

        [Fact]
        public void Toolbar_ButtonsOpenTheirScreens()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var bar = Ui.Find<ToolStrip>(main, "ToolBar");
                // Each pair is a toolbar item name and the name of the form it must open.
                foreach (var (button, form) in new[] { ("ARTICULOS", "inv_mant_articulos"), ("KARDEX", "inv_cons_kardexstock"), ("PROVEEDORES", "cxp_mant_proveedores"), ("COMPRAS", "comp_trans_compras"), ("CLIENTES", "cxc_mant_clientes"), ("CLIENTESCONS", "cxc_cons_clientes"), ("FACTURAS", "fact_trans_facturas"), ("COBROS", "cxc_trans_cobros") })
                {
                    bar.Items[button].PerformClick();
                    await Ui.Until(() => Ui.Open(form)?.Visible == true, "pantalla " + form);
                    await Ui.Settled();
                    var open = Ui.Open(form);
                    // If the screen closed itself, the failure lists every message shown so far to
                    // tell why.
                    Assert.True(open != null, form + " se cerró: " + string.Join(" | ", Ui.Messages));
                    // Each screen is closed before the next button is tried.
                    open.Close();
                }
                // Across all eight screens, no message may start with "[LOCAL]".
                Assert.DoesNotContain(Ui.Messages, m => m.StartsWith("[LOCAL]"));
            });
        }
    }
}
