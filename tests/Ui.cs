using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using sam3_api;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace sam3_tests
{
    /// <summary>
    /// Runs a test body on an STA thread with the Windows Forms message loop, as the program does,
    /// against the server stand-in that build/test.sh starts. Message windows (ctl_mensajes) that
    /// the program opens are read and answered, so a test can see what the user would be told.
    /// </summary>
    public static class Ui
    {
        public static readonly string Server = "http://127.0.0.1:" + (System.Environment.GetEnvironmentVariable("SAM3_PORT") ?? "1558") + "/";
        public static readonly List<string> Messages = new List<string>();
        /// <summary>When the running test began (print-outs written before it are another test's).</summary>
        public static DateTime Started;
        /// <summary>Answer to yes/no questions: true clicks "Sí", false "No".</summary>
        public static bool AnswerYes = true;

        // Windows Forms under Mono keeps one user-interface thread: every test runs on this one.
        private static readonly BlockingCollection<Action> s_work = new BlockingCollection<Action>();
        private static Thread s_thread;
        // Every window the test had open, closed or not: what it left running is stopped before the next test.
        private static readonly HashSet<Form> s_seen = new HashSet<Form>();

        public static void Run(Func<Task> body, int timeoutMs = 90000)
        {
            if (s_thread == null)
            {
                s_thread = new Thread(() =>
                {
                    SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                    foreach (Action work in s_work.GetConsumingEnumerable()) work();
                }) { IsBackground = true };
                s_thread.SetApartmentState(ApartmentState.STA);
                s_thread.Start();
            }
            Exception error = null;
            var done = new ManualResetEventSlim();
            s_work.Add(() =>
            {
                Started = DateTime.Now;
                sam3_core.m_apiserveraddr = Server;
                sam3_core.m_apicentraladdr = Server;
                Messages.Clear();
                sam3_core.ClearLoginData();
                // Each test starts the main window as the program does once: its toolbar is not yet loaded.
                app.ToolBarLoaded = false;
                AnswerYes = true;
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                Task t = null;
                timer.Tick += (s, e) =>
                {
                    s_seen.UnionWith(Application.OpenForms.Cast<Form>());
                    AnswerMessages();
                    // A dialog the test left open holds the message loop: once the test is over it is closed.
                    if (t != null && t.IsCompleted)
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) f.Close();
                };
                timer.Start();
                try
                {
                    t = body();
                    var until = DateTime.Now.AddMilliseconds(timeoutMs);
                    // An event handler's exception fails the test once its body has ended: a body left running
                    // would go on in the next test, answering its messages and closing its windows.
                    Exception handler = null;
                    while (!t.IsCompleted && DateTime.Now < until)
                    {
                        try { Application.DoEvents(); }
                        catch (Exception ex) { handler = handler ?? ex; }
                        Thread.Sleep(10);
                    }
                    if (!t.IsCompleted) throw new TimeoutException("La prueba no terminó a tiempo." + (handler == null ? "" : " " + handler));
                    if (handler != null) throw handler;
                    t.GetAwaiter().GetResult();
                }
                catch (Exception ex) { error = ex; }
                finally
                {
                    // What the screens still wait for from the stand-in comes in first: its continuation may start
                    // a screen's clock (after the test closed the screen).
                    for (Task settled = Settled(firstMs: 0); !settled.IsCompleted; Thread.Sleep(10))
                        try { Application.DoEvents(); } catch (Exception ex) { error = error ?? ex; }
                    timer.Stop();
                    // Neither closing nor disposing stops a form's own timers (a clock that its FormClosed stops only
                    // when it runs before the clock starts): they are stopped here, or they tick into the next test
                    // on a window that is gone.
                    s_seen.UnionWith(Application.OpenForms.Cast<Form>());
                    foreach (Form f in s_seen)
                        try
                        {
                            foreach (var field in f.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Where(x => x.FieldType == typeof(System.Windows.Forms.Timer)))
                                ((System.Windows.Forms.Timer)field.GetValue(f))?.Stop();
                            // A menu's drop-downs are windows of their own, which outlive its window.
                            foreach (ToolStrip strip in Controls(f).OfType<ToolStrip>())
                                foreach (var drop in All(strip.Items).OfType<ToolStripDropDownItem>().Where(i => i.HasDropDownItems).ToList()) drop.DropDown.Dispose();
                            f.Dispose();
                        }
                        catch { }
                    s_seen.Clear();
                    // Under Mono, fonts and font families finalized on the finalizer thread while this thread works
                    // with controls and their fonts can corrupt the native heap (a "double free or corruption" abort,
                    // seen with plain Windows Forms too): what the test's windows leave is finalized here, while this
                    // thread waits.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    ClosePrintPrograms();
                    done.Set();
                }
            });
            done.Wait();
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>Closes the print programs the test started (melvario_printclient.exe, processes of their own), as its end does.</summary>
        public static void ClosePrintPrograms()
        {
            foreach (var (id, _) in PrintPrograms())
                try { System.Diagnostics.Process.GetProcessById(id).Kill(); }
                catch { }
        }

        /// <summary>The print programs this process started, with their state as /proc writes it (R running, S waiting).</summary>
        public static List<(int Id, string State)> PrintPrograms()
        {
            string me = System.Diagnostics.Process.GetCurrentProcess().Id.ToString();
            var found = new List<(int, string)>();
            foreach (string dir in System.IO.Directory.GetDirectories("/proc"))
                try
                {
                    string[] stat = System.IO.File.ReadAllText(dir + "/stat").Split(')')[1].Split(' ');
                    if (System.IO.File.ReadAllText(dir + "/cmdline").Contains("melvario_printclient") && stat[2] == me)
                        found.Add((int.Parse(System.IO.Path.GetFileName(dir)), stat[1]));
                }
                catch { }
            return found;
        }

        private static void AnswerMessages()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!(f is ctl_mensajes) || !f.Visible) continue;
                Messages.Add(Find<Label>(f, "label_mensaje").Text);
                string button = Find<Control>(f, "cmd_si").Visible ? (AnswerYes ? "cmd_si" : "cmd_no") : "cmd_ok";
                Find<Button>(f, button).PerformClick();
            }
        }

        /// <summary>The controls inside a control, at any depth.</summary>
        public static IEnumerable<Control> Controls(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Controls(x)));

        public static T Find<T>(Control parent, string name) where T : Control
            => (T)parent.Controls.Find(name, true).First();

        /// <summary>Answers the open/save file dialog the screen shows by typing the file's full path.</summary>
        public static async Task FileDialog(string path)
        {
            Form Dialog() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().FullName.Contains("DialogForm") && f.Visible);
            await Until(() => Dialog() != null, "diálogo de archivo");
            var d = Dialog();
            Controls(d).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            Controls(d).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
        }

        /// <summary>Lets the message loop run until the condition holds.</summary>
        public static async Task Until(Func<bool> condition, string what, int timeoutMs = 20000)
        {
            var until = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                if (DateTime.Now > until) throw new TimeoutException("Esperando: " + what);
                await Task.Delay(50);
            }
        }

        // The stand-in's port as /proc/net/tcp writes it ("0100007F:0677").
        private static readonly string s_port = ":" + int.Parse(System.Environment.GetEnvironmentVariable("SAM3_PORT") ?? "1558").ToString("X4");

        /// <summary>Requests open from this machine to the stand-in: each call of the program opens a
        /// connection of its own (connecting or connected) and closes it once its answer is in.</summary>
        private static int OpenRequests()
            => new[] { "/proc/net/tcp", "/proc/net/tcp6" }.Where(System.IO.File.Exists).SelectMany(f => System.IO.File.ReadLines(f).Skip(1))
                .Select(l => l.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                .Count(x => x.Length > 3 && x[2].EndsWith(s_port) && (x[3] == "01" || x[3] == "02"));

        /// <summary>Lets the message loop run until what a screen loads as it opens is in and shown:
        /// the program has had no request open to the stand-in for quietMs, after one was seen (or
        /// none for firstMs: a screen that loads nothing). At most timeoutMs.</summary>
        public static async Task Settled(int quietMs = 300, int firstMs = 1000, int timeoutMs = 10000)
        {
            DateTime start = DateTime.Now, busy = start;
            bool seen = false;
            while (DateTime.Now < start.AddMilliseconds(timeoutMs))
            {
                await Task.Delay(50);
                if (OpenRequests() > 0) { seen = true; busy = DateTime.Now; }
                else if (DateTime.Now > busy.AddMilliseconds(quietMs) && (seen || DateTime.Now > start.AddMilliseconds(firstMs))) return;
            }
        }

        /// <summary>An open window of the program by its class name, a child of the main window or a dialog.</summary>
        public static Form Open(string type) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == type && !f.IsDisposed);

        public static T Child<T>(Form mdi) where T : Form => mdi.MdiChildren.OfType<T>().FirstOrDefault();

        /// <summary>Opens the main window and signs in through its sign-in child.</summary>
        public static async Task<ctl_mainfrm> SignIn(string user = "ADMIN", string password = "ADMIN123")
        {
            var main = new ctl_mainfrm();
            main.Show();
            await Until(() => Child<ctl_login>(main) != null, "ventana de ingreso");
            var login = Child<ctl_login>(main);
            Find<Control>(login, "txt_username").Text = user;
            Find<Control>(login, "txt_password").Text = password;
            Find<Button>(login, "cmd_prelogin").PerformClick();
            await Until(() => sam3_core.m_usersession.user_logged == 1 || Messages.Count > 0, "respuesta del ingreso");
            return main;
        }

        /// <summary>Signs in as a user who is no administrator and holds only the given grants, each
        /// "MODULE/OPTION/flags" with flags as the forms read them, S or N for ejecutar, consultar, modificar,
        /// crear, imprimir, mantenimiento (e.g. "IN/CONTEO FISICO/SSNNNN"). The administrator makes the user
        /// and stores the grants for every branch, then signs out; the password so set is temporary. What
        /// signing out and in said (the notice of the temporary password) is not left in Messages.</summary>
        public static async Task<ctl_mainfrm> SignInAs(string user, params string[] grants)
        {
            var main = await SignIn();
            var api = new sam3_apiclass();
            var u = new SamServer.mod_mant_usuarios { user_username = user, user_nombre = user, user_correo = "", user_clave = "CLAVE123", user_activocia = 1 };
            if (!(await api.Api_Post(new SamServer.grp_mant_usuarios { usuario = u }, "srv_app", "sist_mant_usuarios_save", "esnuevo=1")).valido) throw new Exception("usuario " + user);
            // The option's name may hold a slash ("PR/N/C/SSNNNN"): the module ends at the first, the flags begin after the last.
            var rows = grants.Select(g => (g.Substring(0, g.IndexOf('/')), g.Substring(g.IndexOf('/') + 1, g.LastIndexOf('/') - g.IndexOf('/') - 1), g.Substring(g.LastIndexOf('/') + 1)))
                .Select(g => new SamServer.mod_mant_permisos
                {
                    permit_user = user, permit_sucursal = 0, permit_tipo = g.Item1, permit_descripcion = g.Item2,
                    permit_ejec = g.Item3[0] == 'S' ? 1 : 0, permit_cons = g.Item3[1] == 'S' ? 1 : 0, permit_mod = g.Item3[2] == 'S' ? 1 : 0,
                    permit_creat = g.Item3[3] == 'S' ? 1 : 0, permit_print = g.Item3[4] == 'S' ? 1 : 0, permit_mant = g.Item3[5] == 'S' ? 1 : 0,
                }).ToList();
            if (!(await api.Api_Post(rows, "srv_app", "sist_mant_permisos_save")).valido) throw new Exception("permisos de " + user);
            await Until(() => Find<ToolStrip>(main, "ToolBar").Items["tool_logout"].Visible, "botón de salida");
            // What the administrator's sign-in loads is in before the session ends.
            await Settled();
            Find<ToolStrip>(main, "ToolBar").Items["tool_logout"].PerformClick();
            await Until(() => Child<ctl_login>(main) != null, "ventana de ingreso de nuevo");
            await Settled();
            var login = Child<ctl_login>(main);
            Find<Control>(login, "txt_username").Text = user;
            Find<Control>(login, "txt_password").Text = "CLAVE123";
            Find<Button>(login, "cmd_prelogin").PerformClick();
            try { await Until(() => Messages.Any(m => m.Contains("credencial temporal")), "ingreso"); }
            catch (TimeoutException) { throw new TimeoutException("Esperando el ingreso de " + user + "; mensajes: " + string.Join(" | ", Messages)); }
            Messages.Clear();
            return main;
        }

        /// <summary>A main-menu entry by its name, at any depth.</summary>
        public static ToolStripItem MenuItem(Form main, string name) => All(Find<MenuStrip>(main, "menumain").Items).Single(i => i.Name == name);

        private static IEnumerable<ToolStripItem> All(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                // An entry's drop-down is made on first asking: one with no entries is not asked for.
                if (item is ToolStripDropDownItem drop && drop.HasDropDownItems)
                    foreach (ToolStripItem child in All(drop.DropDownItems)) yield return child;
            }
        }

        public static ToolStripItem StatusItem(ctl_mainfrm main, string name)
            => Find<StatusStrip>(main, "statusmain").Items[name];
    }
}
