// Stand-in for SMClick: runs Servidor until Enter; each message sent is printed.
//   mono SMClickServer.exe [--url http://127.0.0.1:5097/] [--instance CHAVE]
namespace SMClickServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            string Valor(string nome, string padrao) => Array.IndexOf(args, nome) is var i and >= 0 && i + 1 < args.Length ? args[i + 1] : padrao;
            var url = Valor("--url", "http://127.0.0.1:5097/");
            using var servidor = new Servidor(url, Valor("--instance", "belvabex"));
            servidor.Enviada += m => Console.WriteLine($"{m.Telefone}: {m.Texto}");
            Console.WriteLine($"SMClick (stand-in) em {url}");
            if (Console.ReadLine() == null) Thread.Sleep(Timeout.Infinite);
        }
    }
}
