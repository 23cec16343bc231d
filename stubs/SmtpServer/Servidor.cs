// Stand-in for an SMTP server: accepts HELO/EHLO, MAIL, RCPT, DATA, RSET, NOOP and QUIT with no authentication,
// and stores each message, as received, in Pasta as <n>.eml (also kept in Mensagens).
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SmtpServer
{
    public sealed class Servidor : IDisposable
    {
        readonly TcpListener ouvinte;
        public string Pasta { get; }
        public List<string> Mensagens { get; } = new List<string>();

        public Servidor(int porta, string pasta)
        {
            Pasta = Directory.CreateDirectory(pasta).FullName;
            ouvinte = new TcpListener(IPAddress.Loopback, porta);
            ouvinte.Start();
            new Thread(() =>
            {
                try { while (true) { var c = ouvinte.AcceptTcpClient(); new Thread(() => Atender(c)) { IsBackground = true }.Start(); } }
                catch (SocketException) { } catch (ObjectDisposedException) { }
            }) { IsBackground = true }.Start();
        }

        void Atender(TcpClient cliente)
        {
            using (cliente)
            using (var rede = cliente.GetStream())
            using (var leitor = new StreamReader(rede, Encoding.UTF8))
            using (var escritor = new StreamWriter(rede, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true })
            {
                escritor.WriteLine("220 localhost SMTP stand-in");
                string linha;
                while ((linha = leitor.ReadLine()) != null)
                {
                    var comando = linha.Split(' ')[0].ToUpperInvariant();
                    if (comando == "QUIT") { escritor.WriteLine("221 Bye"); return; }
                    // DATA is accepted here even when no MAIL or RCPT came before it, unlike an
                    // RFC 5321 server, which answers 503 for that bad sequence of commands.
                    if (comando == "DATA")
                    {
                        escritor.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        var mensagem = new StringBuilder();
                        while ((linha = leitor.ReadLine()) != null && linha != ".")
                            mensagem.Append(linha.StartsWith("..") ? linha.Substring(1) : linha).Append("\r\n");
                        lock (Mensagens)
                        {
                            Mensagens.Add(mensagem.ToString());
                            File.WriteAllText(Path.Combine(Pasta, $"{DateTime.Now:yyyyMMddHHmmss}_{Mensagens.Count}.eml"), mensagem.ToString());
                        }
                        escritor.WriteLine("250 OK");
                    }
                    else if (comando == "EHLO" || comando == "HELO" || comando == "MAIL" || comando == "RCPT" || comando == "RSET" || comando == "NOOP")
                        escritor.WriteLine("250 OK");
                    else
                        escritor.WriteLine("502 Command not implemented");
                }
            }
        }

        public void Dispose() => ouvinte.Stop();
    }
}
