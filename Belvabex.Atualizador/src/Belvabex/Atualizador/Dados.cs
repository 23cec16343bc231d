namespace Belvabex.Atualizador;

/// <summary>
/// Onde o serviço guarda o que precisa lembrar entre execuções — ProgramData porque ele roda como SYSTEM.
/// </summary>
public static class Dados
{
    public const string NomeServico = "BelvabexAtualizador";
    public const string Produto = "lite";

    /// <summary>
    /// CommonApplicationData is ProgramData, the same path for SYSTEM and for users.
    /// </summary>
    public static string PastaDados => Path.Combine(ProgramData, "Belvabex", "Atualizador");

    /// <summary>O arquivo com os dados desta máquina no Zallarel.</summary>
    public static string ArquivoMaquina => Path.Combine(ProgramData, "Belvabex", "atualizador.json");

    /// <summary>A variável de ambiente BELVABEX_PROGRAMDATA troca a pasta comum (testes; no Linux ela é /usr/share).</summary>
    private static string ProgramData => Environment.GetEnvironmentVariable("BELVABEX_PROGRAMDATA") is { Length: > 0 } pasta
        ? pasta : Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

    public static string PastaDownloads => Path.Combine(PastaDados, "Downloads");
    public static string PastaExtraido => Path.Combine(PastaDados, "Extraido");
    public static string PastaAnterior => Path.Combine(PastaDados, "Anterior");
    public static string PastaLogs => Path.Combine(PastaDados, "Logs");
    public static string ArquivoOperacao => Path.Combine(PastaDados, "operacao.json");
    public static string ArquivoPendente => Path.Combine(PastaDados, "pendente.json");

    /// <summary>A pasta padrão da instalação do sistema; a variável de ambiente BELVABEX_PASTA indica outra.</summary>
    public static string PastaPadrao { get; set; } = Environment.GetEnvironmentVariable("BELVABEX_PASTA") is { Length: > 0 } pasta
        ? pasta : @"C:\Program Files (x86)\Belvabex\BelvabexERP";
    public static string Executavel { get; set; } = "Belvabex.Lite.exe";

    /// <summary>Os arquivos e pastas do cliente, que um pacote nunca pode trazer.</summary>
    public static string[] Protegidos { get; set; } =
    {
        "Belvabex.dll", "config.erp", "config.pms", "Belvabex.Lite.dll.config", "NewKey.dll",
        @"Arquivos\", @"Atualizador\"
    };

    public static bool Protegido(string caminhoRelativo)
    {
        // Separators are normalized so that zip paths with "/" also match the entries ending in
        // "\".
        var caminho = caminhoRelativo.Replace('/', '\\');

        // Qualquer .ini é do cliente, mesmo que a lista ainda não conheça o nome.
        if (caminho.EndsWith(".ini", StringComparison.OrdinalIgnoreCase))
            return true;

        foreach (var lista in Protegidos)
        {
            // Entries ending in "\" protect a whole folder by prefix. Other entries must match the
            // full relative path, so "Belvabex.dll" only matches at the root.
            if (lista.EndsWith("\\"))
            {
                if (caminho.StartsWith(lista, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            else if (string.Equals(caminho, lista, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Process names have no ".exe" extension, because that is the form GetProcessesByName takes.
    /// </summary>
    public static string[] Processos { get; set; } = { "Belvabex.Lite" };
    public static TimeSpan Intervalo { get; set; } = TimeSpan.FromHours(3);
    public static TimeSpan IntervaloCiclo { get; set; } = TimeSpan.FromMinutes(1);
}
