/*
 * Checks helpers of the Lite program's Help namespace: password encryption agreeing with the
 * shared Util library, the build's version and validity date, display masks for documents and
 * phones, and the Pro licence check against the static licence data. The licence test swaps
 * DadosLicenca.Dados and restores it in a finally block, so the other tests see the value they
 * started with.
 */
using Belvabex.Lite.Help;

namespace Belvabex.Lite.Tests
{
    public class UtilTests
    {
        [Fact]
        public void Criptografar_e_DeCriptografar_sao_um_par_e_concordam_com_a_biblioteca()
        {
            // The login compares the stored cipher with the typed password's cipher, so the same text must give
            // the same cipher, the one Belvabex.Util (and so the Assistente) writes and reads.
            var cifra = Help.Util.Criptografar("Suporte@01");
            Assert.NotEqual("Suporte@01", cifra);
            Assert.Equal(cifra, Help.Util.Criptografar("Suporte@01"));
            // Both libraries must produce the same cipher, or a password saved by one could not be
            // checked by the other.
            Assert.Equal(global::Belvabex.Util.Util.Criptografar("Suporte@01"), cifra);
            Assert.Equal("Suporte@01", Help.Util.DeCriptografar(cifra));
            Assert.Equal("erp", global::Belvabex.Util.Util.DeCriptografar(Help.Util.Criptografar("erp")));
        }

        [Fact]
        public void VersaoValidade_vale_a_partir_do_dia_da_versao_e_nao_mais_que_o_prazo()
        {
            var versao = typeof(Help.Util).Assembly.GetName().Version;
            // The version text is "v" followed by the assembly version.
            Assert.Equal("v" + versao, Help.Util.Versao());
            // This build is from today: valid for the period the version implies, never a far date.
            var dias = (Help.Util.VersaoValidade() - DateTime.Now).TotalDays;
            // Allows up to 2 days less than DiasValidade for a build made before today and for
            // time passing during the run.
            Assert.InRange(dias, Help.Util.DiasValidade - 2, Help.Util.DiasValidade);
        }

        [Fact]
        public void Mascaras_poem_o_rotulo_so_quando_pedido()
        {
            Assert.Equal("CNPJ: 12.345.678/0001-90", Mascaras.CpfCnpj("12345678000190", true));
            Assert.Equal("123.456.789-01", Mascaras.CpfCnpj("123.456.789-01"));
            Assert.Equal("(11) 98765-4321", Mascaras.CelularTelefone("11987654321", false));
            Assert.Equal("Tel: (11) 3333-4444", Mascaras.CelularTelefone("1133334444", true));
            // A number too short to mask comes back unchanged, with no label even when one is
            // asked for.
            Assert.Equal("123", Mascaras.CelularTelefone("123", true));
        }

        [Fact]
        public void LicencaPro_recusa_sem_licenca_Pro_em_vigor()
        {
            var anterior = DadosLicenca.Dados;
            try
            {
                DadosLicenca.Dados = new Help.Licenca.Models.Licenca();
                Assert.False(LicencaOld.LicencaPro(false));
                DadosLicenca.Dados = new Help.Licenca.Models.Licenca { LicencaPro = true, Bloqueado = true };
                Assert.False(LicencaOld.LicencaPro(false));
                DadosLicenca.Dados = new Help.Licenca.Models.Licenca { LicencaPro = true };
                Assert.True(LicencaOld.LicencaPro(false));
                // Passing true as the second argument refuses even an active, unblocked Pro
                // licence.
                Assert.False(LicencaOld.LicencaPro(false, true));
            }
            finally
            {
                DadosLicenca.Dados = anterior;
            }
        }
    }
}
