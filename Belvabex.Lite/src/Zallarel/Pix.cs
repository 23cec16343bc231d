using Belvabex.Data.Zallarel;
using Belvabex.Lite.Zallarel.Models;
using Belvabex.Util;
using System.Net.Http;
using Serilog;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Belvabex.Lite.Zallarel;

/// <summary>
/// Cliente da API do Pix do Zallarel, o Belvabex cria cobranças, consulta o status e busca os recebimentos.
/// A autenticação é a chave da licença. Cada chamada devolve (Ok, Dados, Erro):
/// em sucesso Dados vem preenchido e Erro nulo, em falha Dados vem nulo e Erro traz o status e a mensagem.
/// </summary>
public static class Pix
{
    // instância única, o HttpClient foi feito para existir uma vez só por processo
    private static readonly HttpClient http = new()
    {
        Timeout = TimeSpan.FromSeconds(15)
    };

    private static readonly JsonSerializerOptions opcoes = new()
    {
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
    };

    /// <summary>Chave da licença usada na autenticação (mesma que o Belvabex usa no heartbeat e nas faturas, ver Dados.ChaveLicenca).</summary>
    public static string ChaveLicenca()
        => Dados.ChaveLicenca();

    /// <summary>Cria a cobrança Pix. A descrição é limitada a 140 caracteres.</summary>
    public static async Task<(bool Ok, PixCobrancaResponse? Dados, PixErroResponse? Erro)> Criar(string referencia, decimal valor, string? descricao, int expiraEmSegundos)
    {
        var corpo = new
        {
            referencia,
            valor = Math.Round(valor, 2),
            descricao = string.IsNullOrWhiteSpace(descricao) ? null : descricao.Length > 140 ? descricao.Substring(0, 140) : descricao,
            expira_em = expiraEmSegundos
        };

        return await Enviar<PixCobrancaResponse>(HttpMethod.Post, "pix/cobrancas", corpo);
    }

    /// <summary>Busca uma cobrança pelo id.</summary>
    public static async Task<(bool Ok, PixCobrancaResponse? Dados, PixErroResponse? Erro)> Consultar(string id)
        => await Enviar<PixCobrancaResponse>(HttpMethod.Get, $"pix/cobrancas/{Uri.EscapeDataString(id)}", null);

    /// <summary>Busca uma cobrança pela referência, quando não tem o id guardado.</summary>
    public static async Task<(bool Ok, PixCobrancaResponse? Dados, PixErroResponse? Erro)> ConsultarReferencia(string referencia)
        => await Enviar<PixCobrancaResponse>(HttpMethod.Get, $"pix/cobrancas?referencia={Uri.EscapeDataString(referencia)}", null);

    /// <summary>Lista os recebimentos entre duas datas, paginado.</summary>
    public static async Task<(bool Ok, PixMovimentosResponse? Dados, PixErroResponse? Erro)> Movimentos(DateTime de, DateTime ate, int pagina = 1)
    {
        var caminho = $"pix/movimentos?de={de:yyyy-MM-dd}&ate={ate:yyyy-MM-dd}&pagina={pagina}";
        return await Enviar<PixMovimentosResponse>(HttpMethod.Get, caminho, null);
    }

    private static async Task<(bool Ok, T? Dados, PixErroResponse? Erro)> Enviar<T>(HttpMethod metodo, string caminho, object? dados) where T : class
    {
        var licenca = ChaveLicenca();
        if (string.IsNullOrEmpty(licenca))
            return (false, null, new PixErroResponse
            {
                Erro = "sem_chave",
                Mensagem = "Chave da licença não informada. Preencha a chave na tela de licença (Chave de ativação).",
                Status = 401
            });

        try
        {
            using var response = await ApiZallarel.EnviarAsync(http, metodo, caminho, licenca, licenca, dados == null ? null : JsonSerializer.Serialize(dados, opcoes));


            var texto = await response.Content.ReadAsStringAsync();
            var codigo = (int)response.StatusCode;

            if (response.IsSuccessStatusCode)
                return (true, JsonSerializer.Deserialize<T>(texto), null);

            PixErroResponse? erro = null;
            try { erro = JsonSerializer.Deserialize<PixErroResponse>(texto); } catch { /* corpo que não é o envelope do Zallarel */ }
            erro ??= new PixErroResponse();

            erro.Status = codigo;
            if (string.IsNullOrEmpty(erro.Mensagem))
                erro.Mensagem = MensagemPadrao(codigo);

            if (response.Headers.RetryAfter?.Delta is { } espera)
                erro.RetryAfter = (int)espera.TotalSeconds;

            // loga só o caminho, sem a query
            Log.Warning("Zallarel Pix {Metodo} {Caminho}: {Codigo} {Erro}", metodo.Method, caminho.Split('?')[0], codigo, erro.Erro);

            return (false, null, erro);
        }
        catch (Exception ex)
        {
            Log.Warning("Zallarel Pix {Metodo} {Caminho}: {Erro}", metodo.Method, caminho.Split('?')[0], ex.Message);

            return (false, null, new PixErroResponse { Erro = "sem_resposta", Mensagem = "Sem resposta do Zallarel. Verifique a internet.", Status = 0 });
        }
    }

    private static string MensagemPadrao(int codigo) => codigo switch
    {
        401 => "Chave da licença inválida para o Pix.",
        403 => "Licença cancelada.",
        404 => "Cobrança não encontrada.",
        409 => "Conta Pix não está ativa. Fale com o suporte.",
        429 => "Muitas cobranças em pouco tempo. Aguarde e tente de novo.",
        _ => $"Falha no Pix do Zallarel ({codigo})."
    };
}
