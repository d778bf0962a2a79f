using sam3_api;
using Xunit;

namespace sam3_tests
{
    /// <summary>
    /// The rules that the client, supplier and user screens rest on: identity documents, the
    /// password score, the permission string and the compressed texts exchanged with the server.
    /// </summary>
    public class RulesTests
    {
        private readonly sam3_apiclass clscom = new sam3_apiclass();

        [Theory]
        [InlineData("1710034065", true)]    // check digit 5 from the 2,1,… weights
        [InlineData("1710034064", false)]   // wrong check digit
        [InlineData("3110034065", false)]   // province above 30
        [InlineData("171003406", false)]    // nine digits
        [InlineData("17100340A5", false)]   // a letter
        [InlineData("", false)]
        public void Cedula_CheckDigitProvinceAndLength(string doc, bool valid)
        {
            Assert.Equal(valid, clscom.Valida_Cedula(doc));
        }

        [Theory]
        [InlineData("1710034065001", true)]
        [InlineData("1710034065002", false)]   // must end in 001
        [InlineData("9999999999999", false)]   // the test value
        [InlineData("171003406500", false)]    // twelve digits
        public void Ruc_ShapeAndSuffix(string doc, bool valid)
        {
            Assert.Equal(valid, clscom.Valida_RUC_Final(doc));
        }

        [Theory]
        [InlineData("1710034065001", true)]    // natural person: a valid cédula plus 001
        [InlineData("1710034064001", false)]   // the cédula's check digit fails
        [InlineData("1790034065001", false)]   // third digit 9: a company
        public void Ruc_NaturalPerson(string doc, bool natural)
        {
            Assert.Equal(natural, clscom.RUC_EsNatural(doc));
        }

        [Theory]
        [InlineData("abc de12", e_passwordscore.NoValido)]      // a space
        [InlineData("abcdef", e_passwordscore.NoValido)]        // under seven
        [InlineData("aaaaaaa", e_passwordscore.NoValido + 1)]   // only the base point
        [InlineData("abcdefg1", e_passwordscore.Fuerte)]        // base, digit and six distinct
        [InlineData("abcdefg1!", e_passwordscore.MuyFuerte)]      // and a symbol
        public void PasswordCheck_Score(string password, e_passwordscore score)
        {
            Assert.Equal(score, clscom.PasswordCheck(password));
        }

        [Theory]
        [InlineData("SSSNNSN", e_permiso.e_perm_ejec, true)]
        [InlineData("SSSNNSN", e_permiso.e_perm_crear, false)]
        [InlineData("SSSNNSN", e_permiso.e_perm_mant, true)]
        [InlineData("SSSSS", e_permiso.e_perm_ejec, false)]   // five characters or fewer deny
        [InlineData("sssnnns", e_permiso.e_perm_ejec, false)] // only an upper-case S grants
        public void PermissionString_ReadsTheFlagOfTheLevel(string permisos, e_permiso nivel, bool granted)
        {
            Assert.Equal(granted, sam3_core.PermisoLeerEspecifico(permisos, nivel));
        }

        [Fact]
        public void CompressedText_RoundTrips()
        {
            string text = "Factura 001-001-000000123 — señor Núñez, total 1.234,56";
            Assert.Equal(text, clscom.UnCompressString(clscom.CompressString(text)));
        }
    }
}
