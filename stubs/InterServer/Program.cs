// Stand-in for the Banco Inter API: runs Servidor until Enter.
//   mono InterServer.exe [--url http://127.0.0.1:5098/] [--client-id ID --client-secret SEGREDO]
namespace InterServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            string Valor(string nome, string padrao) => Array.IndexOf(args, nome) is var i and >= 0 && i + 1 < args.Length ? args[i + 1] : padrao;
            var url = Valor("--url", "http://127.0.0.1:5098/");
            using var servidor = new Servidor(url, Valor("--client-id", "belvabex"), Valor("--client-secret", "belvabex"));
            Console.WriteLine($"Banco Inter (stand-in) em {url}");
            if (Console.ReadLine() == null) Thread.Sleep(Timeout.Infinite);
        }
    }
}
