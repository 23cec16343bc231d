using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Belvabex.Atualizador.Models;
using Serilog;

namespace Belvabex.Atualizador;

/// <summary>
/// A API de atualização do Zallarel: pergunta qual versão esta máquina deve ter e devolve o resultado
/// de cada instalação. Resultados que não saíram ficam em resultados.json e seguem no próximo ciclo.
/// </summary>
public static class Zallarel
{
    public const string URL = "https://zallarel.example/api/v2/";

    /// <summary>A variável de ambiente BELVABEX_ZALLAREL_URL aponta para outro servidor.</summary>
    public static string Url => Environment.GetEnvironmentVariable("BELVABEX_ZALLAREL_URL") is { Length: > 0 } url ? url : URL;

    /// <summary>No --testar nada é enviado: os resultados só vão para o log.</summary>
    public static bool Simular { get; set; }

    /// <summary>Até quando o Zallarel pediu para não ser consultado (HTTP 429 com Retry-After).</summary>
    public static DateTime BloqueadoAte { get; private set; } = DateTime.MinValue;

    private static string ArquivoResultados => Path.Combine(Dados.PastaDados, "resultados.json");
    private static readonly HttpClient http = new() { Timeout = TimeSpan.FromSeconds(60) };

    private static Uri Endereco(string caminho) => new(new Uri(Url), caminho);

    public static async Task<(bool ok, Verificacao? resposta, string erro)> Verificar(Maquina maquina, string versao)
    {
        try
        {
            using var resposta = await http.PostAsJsonAsync(Endereco("atualizador/verificar"),
                new { maquina.Chave, maquina.Mac, Terminal = maquina.NomeTerminal, Dados.Produto, Versao = versao });

            if (resposta.StatusCode == HttpStatusCode.TooManyRequests)
                BloqueadoAte = DateTime.Now + (resposta.Headers.RetryAfter?.Delta ?? Dados.Intervalo);
            if (!resposta.IsSuccessStatusCode)
                return (false, null, $"{(int)resposta.StatusCode} {resposta.ReasonPhrase} {await resposta.Content.ReadAsStringAsync()}".Trim());

            return (true, await resposta.Content.ReadFromJsonAsync<Verificacao>(), "");
        }
        catch (Exception ex)
        {
            return (false, null, ex.Message);
        }
    }

    /// <summary>Informa "instalado" ou "falhou". Nunca lança: sem conexão o resultado fica na fila.</summary>
    public static async Task Resultado(string versaoAnterior, string versaoNova, string status, string mensagem)
    {
        Log.Information("Resultado {Status:l}: {De:l} -> {Para:l} {Mensagem:l}", status, versaoAnterior, versaoNova, mensagem);
        if (Simular) return;

        try
        {
            var maquina = Maquina.Carregar();
            var fila = Fila();
            fila.Add(new Envio(maquina?.Chave, maquina?.Mac, versaoAnterior, versaoNova, status, mensagem, DateTime.Now));
            Gravar(fila);
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
        }

        await EnviarPendentes();
    }

    /// <summary>Envia na ordem os resultados guardados; para no primeiro que não passar.</summary>
    public static async Task EnviarPendentes()
    {
        if (Simular) return;
        try
        {
            var fila = Fila();
            while (fila.Count > 0)
            {
                using var resposta = await http.PostAsJsonAsync(Endereco("atualizador/resultado"), fila[0]);
                resposta.EnsureSuccessStatusCode();
                fila.RemoveAt(0);
                Gravar(fila);
            }
        }
        catch (Exception ex)
        {
            Log.Warning("Zallarel: resultado não enviado, fica para o próximo ciclo: {Erro:l}", ex.Message);
        }
    }

    private record Envio(string? Chave, string? Mac, string VersaoAnterior, string VersaoNova, string Status, string Mensagem, DateTime Data);

    private static List<Envio> Fila() =>
        File.Exists(ArquivoResultados) ? JsonSerializer.Deserialize<List<Envio>>(File.ReadAllText(ArquivoResultados)) ?? new() : new();

    private static void Gravar(List<Envio> fila)
    {
        Directory.CreateDirectory(Dados.PastaDados);
        File.WriteAllText(ArquivoResultados, JsonSerializer.Serialize(fila));
    }
}
