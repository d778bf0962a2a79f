using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace sam3_tests
{
    public partial class SystemTests
    {
        // The generated access code is shown as its QR picture.
        [Fact]
        public void Devices_GeneratedCodeShowsItsQrPicture()
        {
            Ui.Run(async () =>
            {
                var main = await Ui.SignIn();
                var f = await Screen(main, "mnu_sist_dispositivoadmin", "sist_dispositivosadmin");
                Click(f, "cmd_nuevo");
                await Ui.Until(() => Ui.Find<Control>(f, "panel_datos").Visible, "datos del dispositivo");
                Ui.Find<Control>(f, "txt_usuario").Text = "ADMIN";
                Click(f, "cmd_generar");
                var pic = Ui.Find<PictureBox>(f, "pic_code");
                await Ui.Until(() => pic.Image != null || Ui.Messages.Count > 0, "código generado");
                Assert.Empty(Ui.Messages);
                Assert.NotNull(pic.Image);
            });
        }
    }
}
