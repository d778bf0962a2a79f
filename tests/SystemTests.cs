using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;

namespace sam3_tests
{
    /// <summary>The users screen: a user is created and listed; a required field is checked.</summary>
    public class SystemTests
    {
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

        private static bool Listed(C1FlexGrid grid, string user)
            => Enumerable.Range(grid.Rows.Fixed, grid.Rows.Count - grid.Rows.Fixed).Any(r => grid[r, "user_username"]?.ToString() == user);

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
                await Ui.Until(() => Listed(Ui.Find<C1FlexGrid>(f, "grid_lista"), "CAJERO1"), "usuario nuevo en la lista");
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
                Ui.Find<Button>(f, "cmd_grabar").PerformClick();
                await Ui.Until(() => Ui.Messages.Count > 0, "mensaje");
                Assert.Equal("Ingrese un nombre válido.", Ui.Messages[0]);
                Assert.False(Listed(Ui.Find<C1FlexGrid>(f, "grid_lista"), "CAJERO2"));
            });
        }
    }
}
