// Stand-in for ePrice: runs Servidor until Enter; each file received is printed.
//   mono EPriceServer.exe [--url http://127.0.0.1:5095/api/] [--token TOKEN]
using System;
using System.Threading;

namespace EPriceServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            string Valor(string nome, string padrao) => Array.IndexOf(args, nome) is var i and >= 0 && i + 1 < args.Length ? args[i + 1] : padrao;
            var url = Valor("--url", "http://127.0.0.1:5095/api/");
            using var servidor = new Servidor(url, Valor("--token", "belvabex"));
            servidor.Recebido += Console.WriteLine;
            Console.WriteLine($"ePrice (stand-in) em {url}");
            if (Console.ReadLine() == null) Thread.Sleep(Timeout.Infinite);
        }
    }
}
