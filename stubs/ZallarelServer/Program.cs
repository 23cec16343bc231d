// Stand-in for the vendor's Zallarel server: runs Servidor until Ctrl+C.
//   dotnet ZallarelServer.dll (or mono ZallarelServer.exe, net48) [--url http://127.0.0.1:5099/] [--pasta PASTA]
using ZallarelServer;

string Valor(string nome, string padrao) => Array.IndexOf(args, nome) is var i and >= 0 && i + 1 < args.Length ? args[i + 1] : padrao;

var url = Valor("--url", "http://127.0.0.1:5099/");
var pasta = Path.GetFullPath(Valor("--pasta", "zallarel"));
using var servidor = new Servidor(url, pasta);
Console.WriteLine($"Zallarel (stand-in) em {url}, pasta {pasta}");

var fim = new TaskCompletionSource<bool>();
Console.CancelKeyPress += (_, e) => { e.Cancel = true; fim.TrySetResult(true); };
AppDomain.CurrentDomain.ProcessExit += (_, _) => fim.TrySetResult(true);
await fim.Task;
