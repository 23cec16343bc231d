// Stand-in for the SEFAZ web services: runs Servidor until Enter.
//   mono SefazServer.exe [--url http://127.0.0.1:5096/sefaz/] [--pasta PASTA]
namespace SefazServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            string Valor(string nome, string padrao) => Array.IndexOf(args, nome) is var i and >= 0 && i + 1 < args.Length ? args[i + 1] : padrao;
            using var servidor = new Servidor(Valor("--url", "http://127.0.0.1:5096/sefaz/"), Valor("--pasta", "sefaz"));
            Console.WriteLine($"SEFAZ (stand-in) em {Valor("--url", "http://127.0.0.1:5096/sefaz/")}, pasta {servidor.Pasta}");
            if (Console.ReadLine() == null) Thread.Sleep(Timeout.Infinite);
        }
    }
}
