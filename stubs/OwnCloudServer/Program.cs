// Stand-in for the ownCloud server: runs Servidor until Enter.
//   mono OwnCloudServer.exe [--url http://127.0.0.1:8080/remote.php/webdav/] [--pasta PASTA]
namespace OwnCloudServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            string Valor(string nome, string padrao) => Array.IndexOf(args, nome) is var i and >= 0 && i + 1 < args.Length ? args[i + 1] : padrao;
            using var servidor = new Servidor(Valor("--url", "http://127.0.0.1:8080/remote.php/webdav/"), Valor("--pasta", "owncloud"));
            Console.WriteLine($"ownCloud (stand-in) em {Valor("--url", "http://127.0.0.1:8080/remote.php/webdav/")}, pasta {servidor.Pasta}");
            if (Console.ReadLine() == null) Thread.Sleep(Timeout.Infinite);
        }
    }
}
