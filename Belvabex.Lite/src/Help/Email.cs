/*
 * Wraps EnvioEmail, supplying the sender name from Dados and a callback that writes its messages
 * to Serilog as warnings.
 */
using Belvabex.Util;
using Serilog;
using static Belvabex.Lite.Help.Dados;

namespace Belvabex.Lite.Help
{
    public static class Email
    {
        public static void Enviar(string destEmail, string destNome, string assunto, string mensagem, List<string>? arquivos = null)
        {
            // Sends under the company's trade name with no footer; Dados.Empresa must be set.
            EnvioEmail.Enviar(destEmail, destNome, Empresa.Fantasia, assunto, mensagem, false, arquivos, Log);
        }

        public static async Task<bool> EnviarBackupAsync(string destEmail, string destNome, string assunto, string mensagem, List<string>? arquivos = null, CancellationToken cancellationToken = default)
        {
            // Unlike the other senders, failures are logged as errors and reported as false
            // instead of thrown; backups go out under the system name.
            try
            {
                await EnvioEmail.EnviarAsync(destEmail, destNome, NomeSistema, assunto, EnvioEmail.InserirRodape(mensagem), true, arquivos, Log, cancellationToken);
                return true;
            }
            catch (Exception e)
            {
                Serilog.Log.Error(e, e.Message);
                return false;
            }
        }

        public static async Task EnviarAsync(string destEmail, string destNome, string assunto, string mensagem, List<string>? arquivos = null, CancellationToken cancellationToken = default)
        {
            // Like the backup send but under the company name, with the footer appended and
            // exceptions left to the caller.
            await EnvioEmail.EnviarAsync(destEmail, destNome, Empresa.Fantasia, assunto, EnvioEmail.InserirRodape(mensagem), true, arquivos, Log, cancellationToken);
        }

        private static void Log(string mensagem)
        {
            Serilog.Log.Warning(mensagem);
        }
    }
}
