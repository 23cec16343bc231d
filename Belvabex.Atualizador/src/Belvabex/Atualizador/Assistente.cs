using System.Diagnostics;
using System.Text.Json;
using Serilog;

namespace Belvabex.Atualizador;

/// <summary>
/// Pede pro Assistente fechar antes da atualização. Diferente do fechamento forçado
/// (que fazia tudo parecer travado), isso espera ele sair sozinho — o cliente pode
/// estar conferindo o caixa naquele exato momento — e dá um tempo limite.
/// </summary>
public static class Assistente
{
    public const string Processo = "Belvabex.Assistente";
    public const string Executavel = "Belvabex.Assistente.exe";

    public static TimeSpan Limite { get; set; } = TimeSpan.FromMinutes(10);

    public static string ArquivoPedido => Path.Combine(Dados.PastaDados, "fechar-assistente");
    private static string ArquivoEstado => Path.Combine(Dados.PastaDados, "assistente.json");

    public static bool Aberto()
    {
        var procs = Sessao.Procurar(Processo);
        bool achou = procs.Length > 0;
        foreach (var p in procs) p.Dispose();
        return achou;
    }

    /// <summary>
    /// True quando o Assistente já fechou (e pode ter subido de volta).
    /// False enquanto ele ainda está aberto dentro do prazo;
    /// o chamador tenta de novo daqui a pouco.
    /// Passado o Limite, o processo é encerrado à força.
    /// </summary>
    public static bool Fechar()
    {
        var procs = Sessao.Procurar(Processo);
        try
        {
            // No process left means the close already happened, so the update can go ahead.
            if (procs.Length == 0) return true;

            // The state file survives between calls, so the close timeout is measured from the
            // first request rather than reset by each retry.
            var estado = CarregarEstado();
            if (estado == null)
            {
                // Primeira vez: pede.
                estado = new Estado { Sessao = procs[0].SessionId, Pedido = DateTime.Now };
                Directory.CreateDirectory(Dados.PastaDados);
                File.WriteAllText(ArquivoEstado, JsonSerializer.Serialize(estado));
                // Only the file's existence matters here; its content is just the request time.
                File.WriteAllText(ArquivoPedido, DateTime.Now.ToString("s"));
                Log.Information("Pedido de fechamento enviado ao Assistente (sessão {Sessao})", estado.Sessao);
                return false;
            }

            // Example: with the default 10-minute Limite, a request made at 14:00 keeps returning
            // false until 14:10.
            if (DateTime.Now - estado.Pedido < Limite)
            {
                // Ainda está dentro do prazo: o chamador tenta de novo daqui a pouco.
                return false;
            }

            Log.Warning("Assistente não fechou em {Minutos} minutos, encerrando o processo", Limite.TotalMinutes);
            foreach (var p in procs)
            {
                // Kills the whole process tree so child processes do not keep files open during
                // the update.
                p.Kill(entireProcessTree: true);
                p.WaitForExit(30000);
            }
            // Closing is confirmed by asking again rather than trusting Kill, since a process may
            // survive the 30-second wait.
            return !Aberto();
        }
        finally
        {
            // Runs on every exit path, including the early returns, so Process handles are never
            // leaked.
            foreach (var p in procs) p.Dispose();
        }
    }

    /// <summary>
    /// Abre o Assistente de novo na sessão em que ele estava.
    /// Tem que ser na sessão certa: o serviço roda na sessão 0, e abrir de lá o
    /// Assistente sairia invisível pro cliente.
    /// </summary>
    public static void Reabrir(string pasta)
    {
        try
        {
            // The request file is removed first so a freshly started helper does not read it and
            // close again.
            if (File.Exists(ArquivoPedido)) File.Delete(ArquivoPedido);

            var estado = CarregarEstado();
            // No state means the helper was never asked to close, so it is not started.
            if (estado == null) return; // não foi o Assistente que a atualização fechou

            // Deleted before reopening so the next update starts a new close request with a fresh
            // deadline.
            File.Delete(ArquivoEstado);

            // The helper may already be back, for example started by the user.
            if (Aberto()) return;

            string caminho = Path.Combine(pasta, Executavel);
            if (!File.Exists(caminho)) return;

            if (Sessao.Iniciar(estado.Sessao, caminho, pasta))
                Log.Information("Assistente aberto de novo na sessão {Sessao}", estado.Sessao);
            else
                Log.Warning("Não foi possível abrir o Assistente na sessão {Sessao}. Ele abre no próximo login.", estado.Sessao);
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
        }
    }

    private static Estado? CarregarEstado()
    {
        try
        {
            if (!File.Exists(ArquivoEstado)) return null;
            // A corrupt or unreadable state file counts as no request, so a new one is made on the
            // next call.
            return JsonSerializer.Deserialize<Estado>(File.ReadAllText(ArquivoEstado));
        }
        catch { return null; }
    }

    private class Estado
    {
        public int Sessao { get; set; }
        public DateTime Pedido { get; set; }
    }
}
