// Stand-in for the mail server: runs Servidor until Enter (or for good with no console).
//   mono SmtpServer.exe [--porta 25] [--pasta PASTA]
namespace SmtpServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            string Valor(string nome, string padrao) => Array.IndexOf(args, nome) is var i and >= 0 && i + 1 < args.Length ? args[i + 1] : padrao;
            using var servidor = new Servidor(int.Parse(Valor("--porta", "25")), Valor("--pasta", "emails"));
            Console.WriteLine($"SMTP (stand-in) em 127.0.0.1:{Valor("--porta", "25")}, pasta {servidor.Pasta}");
            if (Console.ReadLine() == null) Thread.Sleep(Timeout.Infinite);
        }
    }
}
