using System.Windows.Forms;
using Belvabex.Data;
using Belvabex.Lite.Help;
using Belvabex.Lite.Properties;
using Belvabex.Lite.Views;

namespace Belvabex.Lite.Tests
{
    /// <summary>
    /// The start on a new database, as Program does it when versaoBanco differs from the version: frmLoading creates
    /// the tables, seeds the starter records and saves versaoBanco; started again it seeds nothing twice.
    /// One class, so the two databases never run at once (Banco's settings are static).
    /// </summary>
    public class InicioTests
    {
        [Fact]
        public void frmLoading_cria_e_semeia_um_banco_SQLite_novo()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "belvabexlite-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            var anterior = Environment.CurrentDirectory;
            // SQLiteContext opens ".\Belvabex.dll" in the working folder.
            Environment.CurrentDirectory = pasta;
            try
            {
                Banco.useMySql = false;
                CriarESemear();
            }
            finally
            {
                Environment.CurrentDirectory = anterior;
            }
        }

        [Fact]
        public void frmLoading_cria_e_semeia_um_banco_MariaDB_novo()
        {
            Comum.MariaDB("belvabexlite_teste");
            using (var db = Banco.Conexao())
                db.Database.EnsureDeleted();
            CriarESemear();
        }

        private static void CriarESemear()
        {
            Settings.Default.versaoBanco = "";
            Assert.Equal(DialogResult.OK, AbrirLoading());
            Assert.Equal(Help.Util.Versao(), Settings.Default.versaoBanco);

            using (var db = Banco.Conexao())
            {
                Assert.Equal(new[] { "Admin", "Caixa01", "Caixa02", "Caixa03", "Suporte" }, db.Usuario.Select(x => x.Login).OrderBy(x => x).ToArray());
                Assert.Equal(Help.Util.Criptografar("admin"), db.Usuario.Single(x => x.Login == "Admin").Senha);
                Assert.Equal(1, db.Empresa.Count());
                Assert.Equal(2, db.Estoque.Count());
                Assert.Equal(1, db.Config.Count());
                Assert.Equal(1, db.ConfigFinanceiro.Count());
                Assert.Equal(1, db.Caixa.Count());
            }

            // A second start (a new version) finds everything there and adds nothing.
            Settings.Default.versaoBanco = "";
            Assert.Equal(DialogResult.OK, AbrirLoading());
            using (var db = Banco.Conexao())
            {
                Assert.Equal(5, db.Usuario.Count());
                Assert.Equal(1, db.Empresa.Count());
                Assert.Equal(2, db.Estoque.Count());
                Assert.Equal(1, db.Config.Count());
                Assert.Equal(1, db.Caixa.Count());
            }
        }

        /// <summary>A failure message would wait for a click: after two minutes every open window is closed.</summary>
        private static DialogResult AbrirLoading()
        {
            using var vigia = new System.Windows.Forms.Timer { Interval = 120000 };
            vigia.Tick += (s, e) =>
            {
                vigia.Stop();
                foreach (var frm in Application.OpenForms.Cast<Form>().ToList())
                    frm.Close();
            };
            vigia.Start();
            using var loading = new frmLoading();
            return loading.ShowDialog();
        }
    }
}
