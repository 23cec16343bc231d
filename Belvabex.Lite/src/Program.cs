/*
 * Starts the desktop program. Main answers --versao with Atualizador.InformarVersao's value as the
 * exit code, then records the start folder, may redirect the Zallarel addresses, sets up Serilog
 * and picks the Sistema. CarregarInicializacao then copies the saved database settings into the
 * static MyContext and Banco fields, reads the local licence and checks the database when
 * versaoBanco differs from the running version. It then warns about the build's age and runs the
 * window that fits the Sistema.
 */
using Belvabex.Adm.Data.Banco.Enuns;
using Belvabex.Data;
using Belvabex.Data.Models;
using Belvabex.Lite.Help;
using Belvabex.Lite.Help.Controls;
using Belvabex.Lite.Views;
using Belvabex.Lite.Views.Acesso;
using Belvabex.Lite.Views.Cadastros.Pontos;
using Belvabex.Util;
using Microsoft.EntityFrameworkCore;
using Serilog;

namespace Belvabex.Lite
{
    internal static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // The version query is handled before the folder, logger or settings are touched, and
            // Environment.Exit ends the process with that value as the exit code, so the rest of
            // Main does not run.
            if (args.Length > 0 && args[0] == "--versao")
            {
                var saida = Help.Atualizador.InformarVersao();
                Environment.Exit(saida);
                return;
            }
            Pastas.Raiz = Application.StartupPath;
            // BELVABEX_ZALLAREL_URL, the Atualizador's setting (the api/v2/ address), points at another Zallarel server.
            if (Environment.GetEnvironmentVariable("BELVABEX_ZALLAREL_URL") is { Length: > 0 } zallarel)
                Zallarel.Dados.URL = Belvabex.Data.Zallarel.ApiZallarel.URL = (Belvabex.Data.Zallarel.ApiZallarel.URLSegura = zallarel).Replace("/v2/", "/v1/");

            // Lite is the default. A numeric first argument replaces it by a plain cast, which C#
            // does not check against the enum's members, and a non-numeric one leaves Lite.
            Dados.Sistema = Sistema.Lite;
            CarregarSerilog();
            if (args.Length > 0 && !string.IsNullOrEmpty(args[0]))
            {
                if (int.TryParse(args[0], out int result))
                {
                    Dados.Sistema = (Sistema)result;
                }
            }
            CarregarInicializacao();
        }
        private static async void CarregarInicializacao()
        {
            // Runs before any form or message box is created, since it sets the visual styles and
            // DPI handling the windows below rely on.
            ApplicationConfiguration.Initialize();

            Ralberex.Data.MyContext.isMigration = true;
            Ralberex.Data.MyContext.isTeste = true;
            MyContext.isMigration = false;
            MyContext.isTeste = false;


            // Copied before any database work below. The password is kept encrypted in the user
            // settings, and only the decrypted text reaches MyContext.
            Banco.useMySql = global::Belvabex.Lite.Properties.Settings.Default.bancoMySQL;
            MyContext.bancoHost = global::Belvabex.Lite.Properties.Settings.Default.bancoHost;
            MyContext.bancoPort = global::Belvabex.Lite.Properties.Settings.Default.bancoPort;
            MyContext.bancoUser = global::Belvabex.Lite.Properties.Settings.Default.bancoUser;
            MyContext.bancoSchema = global::Belvabex.Lite.Properties.Settings.Default.bancoSchema;
            MyContext.bancoPass = Help.Util.DeCriptografar(global::Belvabex.Lite.Properties.Settings.Default.bancoPass);

            bool licencaValida = true;
            var licenca = await Help.Licenca.Metodos.ConsultarLocal();
            if (licenca)
            {
                Banco.Sistema = Help.Dados.NomeSistema;
                Banco.LocalSistema = Pastas.Raiz;
            }


            if (licencaValida)
            {
                MyContext.isTeste = false;
                // VerificarBanco shows frmLoading modally, so startup waits here until that form
                // closes.
                if (global::Belvabex.Lite.Properties.Settings.Default.versaoBanco != Help.Util.Versao())
                    VerificarBanco();

                DateTime versaoValidade;
                int numDias;
                versaoValidade = Help.Util.VersaoValidade();
                // TimeSpan.Days truncates toward zero, so the checks use whole days. With 9 days
                // and 23 hours left it gives 9 and the 'deixará de funcionar' warning. With 5
                // hours left, or half a day past, it gives 0 and the obsolete message. From 10 to
                // 29 days the information box appears, and at 30 or more nothing shows.
                numDias = versaoValidade.Subtract(DateTime.Now).Days;
                if (numDias <= 0)
                {
                    MessageBox.Show("Essa versão está obsoleta. \r\n \r\nBaixe a nova versão no site ou fale com o suporte.",
                                    "Sistema Obsoleto",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    Application.Exit();

                }
                else if (numDias < 10)
                {
                    MessageBox.Show("Essa versão está muito antiga e deixará de funcionar em breve. \r\n \r\nBaixe a nova versão no site ou fale com o suporte.",
                                   "Sistema desatualizado",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Warning);
                }
                else if (numDias < 30)
                {
                    MessageBox.Show("Essa versão do sistema está muito antiga. \r\n \r\nBaixe a nova versão no site ou fale com o suporte.",
                                   "Sistema desatualizado",
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Information);

                }


                // ID opens frmPrincipalID directly only with pontoIniciarWindows set, while Ponto
                // always skips the login. Both take the first Usuario row as the user, and First
                // throws when that table is empty. The context is disposed only after
                // Application.Run returns.
                if (Dados.Sistema == Sistema.ID && global::Belvabex.Lite.Properties.Settings.Default.pontoIniciarWindows == true)
                {
                    using var ctx = Banco.Conexao();

                    Dados.Usuario = ctx.Usuario.First();
                    Application.Run(new frmPrincipalID());
                }
                else if (Dados.Sistema == Sistema.Ponto)
                {
                    using var ctx = Banco.Conexao();
                    Dados.Usuario = ctx.Usuario.First();
                    Application.Run(new frmPonto(null));
                }
                else
                    Application.Run(new frmLogin());
            }
        }

        /// <summary>
        /// Writes one file per day under Arquivos\Log, a path relative to the current directory
        /// rather than Pastas.Raiz. Each file stops growing at 26214400 bytes (25 MiB), and only
        /// the 7 newest are kept.
        /// </summary>
        private static void CarregarSerilog()
        {
            Log.Logger = new LoggerConfiguration()
                .WriteTo.File(@"Arquivos\Log\log-.txt",
                            outputTemplate: "Data: {Timestamp:dd/MM/yyyy HH:mm:ss} [{Level:u3}] {NewLine}Mensagem: {Message:lj}{NewLine}{Properties}{NewLine}{Exception} {NewLine} ------------------------------------------------------------------------------ {NewLine}",
                            fileSizeLimitBytes: 26214400,
                            rollingInterval: RollingInterval.Day,
                            retainedFileCountLimit: 7
                            )
                .CreateLogger();
        }

        /// <summary>
        /// If a frmLoading is already open, it is found by the new instance's Name and focused
        /// instead of a second one being shown. Otherwise ShowDialog blocks until the form closes.
        /// </summary>
        private static void VerificarBanco()
        {
            frmLoading frmL = new frmLoading();
            // verifica se o form já está aberto
            if (Application.OpenForms.OfType<frmLoading>().Count() > 0)
            {
                (Application.OpenForms[frmL.Name] as frmLoading)?.Focus();
            }
            else
                frmL.ShowDialog();
        }

        /// <summary>
        /// Sets isTeste to true and leaves it so, then tries SELECT 1 on a new context. It returns
        /// true when the query runs, and on any exception it shows an error box and returns false.
        /// </summary>
        private static bool VerificarConexao()
        {
            MyContext.isTeste = true;

            using (var bd = Banco.Conexao())
            {
                try
                {
                    bd.Database.ExecuteSqlRaw("SELECT 1");
                    return true;
                }
                catch
                {
                    MessageBox.Show("Sem conexão com o banco de dados",
                                        "Erro",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    return false;
                }
            }
        }
    }
}
