using System.Configuration;
using System.Net;
using System.Net.Mail;

namespace Belvabex.Util
{
    /// <summary>
    /// Sends e-mail through SMTP. The server is set in the program's app.config appSettings: smtpServidor
    /// (default 127.0.0.1), smtpPorta (25), smtpSsl (false), smtpUsuario, smtpSenha and smtpEmail (the sender's
    /// address; the sender's name is the remetente argument).
    /// </summary>
    public static class EnvioEmail
    {
        private static string Config(string nome, string padrao) => ConfigurationManager.AppSettings[nome] ?? padrao;

        /// <summary>True when every address of a list separated by semicolons is valid and there is at least one.</summary>
        public static bool EmailsValidos(string emails)
        {
            var lista = Enderecos(emails);
            return lista.Count > 0 && lista.All(e => { try { return new MailAddress(e).Address == e; } catch (FormatException) { return false; } });
        }

        private static List<string> Enderecos(string emails) =>
            (emails ?? "").Split(';').Select(e => e.Trim()).Where(e => e != "").ToList();

        public static string InserirRodape(string mensagem) =>
            mensagem + "<br/><br/><hr/><small>Esta mensagem foi enviada automaticamente pelo sistema. Por favor, não responda.</small>";

        public static void Enviar(string destEmail, string destNome, string remetente, string assunto, string mensagem, bool html, List<string>? arquivos, Action<string> log)
        {
            using var smtp = Cliente();
            using var email = Montar(destEmail, destNome, remetente, assunto, mensagem, html, arquivos, log);
            smtp.Send(email);
        }

        public static async Task EnviarAsync(string destEmail, string destNome, string remetente, string assunto, string mensagem, bool html, List<string>? arquivos, Action<string> log, CancellationToken cancellationToken = default)
        {
            using var smtp = Cliente();
            using var email = Montar(destEmail, destNome, remetente, assunto, mensagem, html, arquivos, log);
            using (cancellationToken.Register(smtp.SendAsyncCancel))
                await smtp.SendMailAsync(email);
        }

        private static SmtpClient Cliente()
        {
            var smtp = new SmtpClient(Config("smtpServidor", "127.0.0.1"), int.Parse(Config("smtpPorta", "25")))
            {
                EnableSsl = bool.Parse(Config("smtpSsl", "false")),
                DeliveryMethod = SmtpDeliveryMethod.Network,
            };
            var usuario = Config("smtpUsuario", "");
            if (usuario != "")
                smtp.Credentials = new NetworkCredential(usuario, Config("smtpSenha", ""));
            return smtp;
        }

        // Several recipients may be given separated by semicolons; the name goes with the first. A missing
        // attachment is reported through log and left out.
        private static MailMessage Montar(string destEmail, string destNome, string remetente, string assunto, string mensagem, bool html, List<string>? arquivos, Action<string> log)
        {
            var email = new MailMessage { From = new MailAddress(Config("smtpEmail", "nao-responda@localhost"), remetente), Subject = assunto, Body = mensagem, IsBodyHtml = html };
            var destinos = Enderecos(destEmail);
            for (int i = 0; i < destinos.Count; i++)
                email.To.Add(i == 0 ? new MailAddress(destinos[i], destNome) : new MailAddress(destinos[i]));
            foreach (var arquivo in arquivos ?? new List<string>())
            {
                if (File.Exists(arquivo)) email.Attachments.Add(new Attachment(arquivo));
                else log?.Invoke("Anexo não encontrado: " + arquivo);
            }
            return email;
        }
    }
}
