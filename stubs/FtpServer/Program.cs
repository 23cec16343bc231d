// Stand-in for the vendor's FTP image store: runs Servidor until Ctrl+C.
//   dotnet FtpServer.dll [--porta 2121] [--pasta PASTA]   (PASTA holds Imagens/EAN/<file>)
using FtpServer;

string Valor(string nome, string padrao) => Array.IndexOf(args, nome) is var i and >= 0 && i + 1 < args.Length ? args[i + 1] : padrao;

var porta = int.Parse(Valor("--porta", "2121"));
using var servidor = new Servidor(porta, Valor("--pasta", "imagens"));
Console.WriteLine($"FTP de imagens (stand-in) em ftp://127.0.0.1:{porta}, pasta {servidor.Pasta}");

var fim = new TaskCompletionSource<bool>();
Console.CancelKeyPress += (_, e) => { e.Cancel = true; fim.TrySetResult(true); };
AppDomain.CurrentDomain.ProcessExit += (_, _) => fim.TrySetResult(true);
await fim.Task;
