using System.Linq;
using System.Windows.Forms;
using sam3_api;
using Xunit;

namespace sam3_tests
{
    /// <summary>The program's start: sign in, a refused sign-in, logging out.</summary>
    public class StartTests
    {
        [Fact]
        public void SignIn_FillsStatusBarAndShowsMenus()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                Assert.Equal(1, sam3_core.m_usersession.user_logged);
                Assert.Equal("ADMIN", Ui.StatusItem(main, "status_usuario").Text);
                Assert.Contains(sam3_core.m_usersession.compania_nombre, Ui.StatusItem(main, "status_compania").Text);
                Assert.EndsWith(sam3_core.m_usersession.sucursal_nombre, Ui.StatusItem(main, "status_sucursal").Text);
                Assert.NotEqual("", sam3_core.m_usersession.sucursal_nombre);
                Assert.True(Ui.Find<MenuStrip>(main, "menumain").Items["mnu_ventas"].Visible);
                Assert.Null(Ui.Child<ctl_login>(main));
            });
        }

        [Fact]
        public void SignIn_WrongPassword_ShowsServerRefusalAndStaysSignedOut()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn("ADMIN", "NOESESTA");
                await Ui.Until(() => Ui.Messages.Count > 0, "mensaje de rechazo");
                Assert.Contains("incorrect", Ui.Messages[0]);
                Assert.Equal(0, sam3_core.m_usersession.user_logged);
                Assert.NotNull(Ui.Child<ctl_login>(main));
                Assert.False(Ui.Find<MenuStrip>(main, "menumain").Items["mnu_ventas"].Visible);
            });
        }

        [Fact]
        public void Logout_ClearsSessionAndBringsSignInBack()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Ui.Until(() => Ui.Find<ToolStrip>(main, "ToolBar").Items["tool_logout"].Visible, "botón de salida");
                // What the sign-in loads is in before the session ends.
                await Ui.Settled();
                Ui.Find<ToolStrip>(main, "ToolBar").Items["tool_logout"].PerformClick();
                await Ui.Until(() => Ui.Child<ctl_login>(main) != null, "ventana de ingreso de nuevo");
                Assert.Equal(0, sam3_core.m_usersession.user_logged);
                Assert.Equal("", Ui.StatusItem(main, "status_usuario").Text);
                // One sign-out is posted: a second would be told that the session is no longer valid.
                await Ui.Settled();
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void ClosingTheMainWindowSignedIn_SignsOutBeforeItCloses()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                await Ui.Until(() => Ui.Find<ToolStrip>(main, "ToolBar").Items["tool_logout"].Visible, "botón de salida");
                // What the sign-in loads is in before the session ends.
                await Ui.Settled();
                // The program ends with its main window: what is not done when it has closed is never done.
                int signedInWhenClosed = -1;
                main.FormClosed += (s, e) => signedInWhenClosed = sam3_core.m_usersession.user_logged;
                main.Close();
                await Ui.Until(() => signedInWhenClosed != -1, "ventana principal cerrada");
                Assert.Equal(0, signedInWhenClosed);
            });
        }
    }
}
