/*
 * Starts the assistant once per machine session and runs its main window; it refuses a second
 * copy, applies an optional server address from the environment, copies saved settings into the
 * static configuration and database fields, and loads the license. The static database fields must
 * be filled before Application.Run, because the form's Load handler opens its first connection
 * from them.
 */
using Belvabex.Assistente.Help;
using Belvabex.Util;
using System.Threading;

namespace Belvabex.Assistente
{
    /// <summary>
    /// Holds the named mutex for the whole process and starts the assistant window only when no
    /// other copy is running.
    /// </summary>
    internal static class Program
    {
        // Controlando Vaseis de Sessão ===============================================
        static Mutex mutex = new Mutex(true, "BelvabexASS");
        // Controlando Vaseis de Sessão ===============================================

        [STAThread]
        static void Main()
        {
            // Bloquear só outras janelas de assistente
            if (!mutex.WaitOne(TimeSpan.Zero, true) || !Help.Util.InstanciaUnica("BelvabexASS"))
            {
                // Reached when the zero-timeout wait fails because another process holds the
                // mutex, or when InstanciaUnica returns false.
                MessageBox.Show("O aplicativo já está em execução.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return; // Sai do aplicativo se já estiver em execução
            }

            ApplicationConfiguration.Initialize();

            // Set before anything else runs, so later code that builds paths from Pastas.Raiz uses
            // the executable's folder.
            Pastas.Raiz = Application.StartupPath;
            // BELVABEX_ZALLAREL_URL, the Atualizador's setting (the api/v2/ address), points at another Zallarel server.
            if (Environment.GetEnvironmentVariable("BELVABEX_ZALLAREL_URL") is { Length: > 0 } zallarel)
                Data.Zallarel.ApiZallarel.URL = (Data.Zallarel.ApiZallarel.URLSegura = zallarel).Replace("/v2/", "/v1/");

            Configuracoes.Iniciar = Properties.Settings.Default.iniciarWindows;
            Configuracoes.BancoLocal = Properties.Settings.Default.bancoLocal;
            Configuracoes.BancoHost = Properties.Settings.Default.bancoHost;
            Configuracoes.BancoPort = Properties.Settings.Default.bancoPort;
            Configuracoes.BancoUser = Properties.Settings.Default.bancoUser;
            Configuracoes.BancoSchema = Properties.Settings.Default.bancoSchema;
            // The password is stored encrypted in the settings and is decrypted here once, before
            // it is handed to the connection fields.
            Configuracoes.BancoPass = Criptografia.DeCriptografar(Properties.Settings.Default.bancoPass);

            // The local-database setting chooses the provider: true turns MySQL off and false
            // turns it on.
            Data.Banco.useMySql = !Configuracoes.BancoLocal;

            Data.MyContext.isMigration = false;
            Data.MyContext.bancoHost = Configuracoes.BancoHost;
            Data.MyContext.bancoPort = Configuracoes.BancoPort;
            Data.MyContext.bancoUser = Configuracoes.BancoUser;
            Data.MyContext.bancoSchema = Configuracoes.BancoSchema;
            Data.MyContext.bancoPass = Configuracoes.BancoPass;

            ArquivoLicencaResumido.CarregarLicenca(); // Carregando Licença para evitar erros

            Application.Run(new frmPrincipal());
        }
    }
}
