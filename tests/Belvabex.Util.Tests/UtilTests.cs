/*
 * Checks the shared Util library: encryption that gives the same cipher every time and decrypts
 * back, column-name and document normalisation, state codes, CPF and CNPJ check digits, and
 * password-protected backup zipping. Each test works on its own inputs; the zip test makes and
 * deletes its own temporary folder.
 */
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using Belvabex.Util;

namespace Belvabex.Util.Tests
{
    public class UtilTests
    {
        [Fact]
        public void Criptografar_is_the_same_each_time_and_DeCriptografar_gives_the_text_back()
        {
            // frmControleAcesso encrypts the typed password and looks it up in the database, so the cipher must
            // not vary; uscUsuario shows the stored password decrypted.
            var cifra = Util.Criptografar("Suporte@01 ção");
            Assert.Equal(cifra, Util.Criptografar("Suporte@01 ção"));
            Assert.NotEqual("Suporte@01 ção", cifra);
            Assert.Equal("Suporte@01 ção", Util.DeCriptografar(cifra));
            // An empty cipher decrypts to an empty string instead of throwing.
            Assert.Equal("", Util.DeCriptografar(""));
        }

        [Fact]
        public void Import_column_names_and_masked_documents_are_normalised()
        {
            // frmImportacao matches source columns by LimparMascara(RemoverAcentos(name).ToUpper()).
            Assert.Equal("RAZAOSOCIAL", Util.LimparMascara(Util.RemoverAcentos("Razão Social").ToUpper()));
            Assert.Equal("DATANASCIMENTO", Util.LimparMascara(Util.RemoverAcentos("Data-Nascimento").ToUpper()));
            Assert.Equal("11222333000181", Util.LimparMascara("11.222.333/0001-81"));
            // A mask template with no digits cleans to an empty string.
            Assert.Equal("", Util.LimparMascara("__.___.___/____-__"));
        }

        [Fact]
        public void CodigoUf_gives_the_IBGE_code()
        {
            // The UF is trimmed and matched regardless of case; an unknown UF gives 0.
            Assert.Equal(35, Util.CodigoUf("sp "));
            Assert.Equal(53, Util.CodigoUf("DF"));
            Assert.Equal(0, Util.CodigoUf("XX"));
        }

        [Theory]
        [InlineData("11.222.333/0001-81", true)]
        [InlineData("11.222.333/0001-82", false)]
        [InlineData("00000000000000", false)]
        [InlineData("1122233300018", false)]
        public void Validar_Cnpj_checks_both_digits(string cnpj, bool valido) => Assert.Equal(valido, Validar.Cnpj(cnpj));

        [Theory]
        [InlineData("529.982.247-25", true)]
        [InlineData("529.982.247-52", false)]
        [InlineData("111.111.111-11", false)]
        public void Validar_Cpf_checks_both_digits(string cpf, bool valido) => Assert.Equal(valido, Validar.Cpf(cpf));

        [Fact]
        public void Zipar_writes_the_backup_as_Zip_with_the_password_and_removes_the_source()
        {
            // uscBackup looks for the archive under its own name with ".sql" replaced by ".Zip", also when the
            // backup folder has a dot in its name.
            var pasta = Path.Combine(Path.GetTempPath(), "bk.util." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            var origem = Path.Combine(pasta, "origem.sql");
            File.WriteAllText(origem, "CREATE TABLE x (id int);");
            var destino = Path.Combine(pasta, "base_2024.sql");

            // The backup file is written from the source file; afterwards the source must be gone.
            Zip.Zipar(origem, destino, "segredo", "");

            // Only the ".sql" of the file name is replaced; the folder name "bk.util." contains no
            // ".sql".
            var zip = destino.Replace(".sql", ".Zip");
            Assert.True(File.Exists(zip));
            Assert.False(File.Exists(origem));
            using (var entrada = new ZipInputStream(File.OpenRead(zip)) { Password = "segredo" })
            {
                // The entry keeps the source file's name, not the destination's.
                Assert.Equal("origem.sql", entrada.GetNextEntry().Name);
                Assert.Equal("CREATE TABLE x (id int);", new StreamReader(entrada).ReadToEnd());
            }
            Directory.Delete(pasta, true);
        }
    }
}
