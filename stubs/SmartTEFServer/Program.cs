// Stand-in for the SmartTEF cloud API: runs Servidor until Enter; its terminal approves every order.
//   mono SmartTEFServer.exe [--url http://127.0.0.1:5094/]
namespace SmartTEFServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            string Valor(string nome, string padrao) => Array.IndexOf(args, nome) is var i and >= 0 && i + 1 < args.Length ? args[i + 1] : padrao;
            var url = Valor("--url", "http://127.0.0.1:5094/");
            using var servidor = new Servidor(url);
            Console.WriteLine($"SmartTEF (stand-in) em {url}");
            if (Console.ReadLine() == null) Thread.Sleep(Timeout.Infinite);
        }
    }
}
