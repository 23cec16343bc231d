using Belvabex.Data.Zallarel;
using Belvabex.Lite.Help;
using Belvabex.Lite.Zallarel.Models;
using Belvabex.Util;
using Serilog;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Belvabex.Lite.Zallarel;

public class Metodos
{
    /// <summary>
    /// Consulta o status da licença, GET /licenca/status na API do Zallarel.
    /// Sem chave informada, usa a chave da licença gravada.
    /// </summary>
    public static async Task<(bool Sucesso, LicencaStatusResponse? Dados, string? Erro)> ConsultarStatus(string clienteKey, string? chaveLicenca = null)
    {
        using var httpClient = new HttpClient();

        using var response = await ApiZallarel.EnviarAsync(httpClient, HttpMethod.Get, "licenca/status", chaveLicenca ?? Dados.ChaveLicenca(), clienteKey);

        if (response.StatusCode == HttpStatusCode.Unauthorized)
            return (false, null, "Chave de licença inválida.");

        response.EnsureSuccessStatusCode();

        var json = await response.Content.ReadAsStringAsync();
        var lic = JsonSerializer.Deserialize<LicencaStatusResponse>(json);

        return (true, lic, null);
    }


    /// <summary>
    /// Avisa o Zallarel que o sistema está rodando, POST /licenca/heartbeat na API do Zallarel.
    /// </summary>
    public static async Task<(bool Sucesso, HeartbeatResponse? Dados, string? Erro)> Avisar(string clienteKey, string nomeSistema, string versaoSistema)
    {
        try
        {
            var nomePc = Windows.CapturarNome();
            var macAddres = Windows.CapturarMAC();
            var Body = new { Nome = nomePc, MacAddress = macAddres, Versao = versaoSistema, NomeSistema = nomeSistema };


            using var httpClient = new HttpClient();
            var json = JsonSerializer.Serialize(Body);

            using var response = await ApiZallarel.EnviarAsync(httpClient, HttpMethod.Post, "licenca/heartbeat", Dados.ChaveLicenca(), clienteKey, json);
            if (response.StatusCode == HttpStatusCode.Unauthorized)
                return (false, null, "Chave de licença inválida.");

            if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                var body = await response.Content.ReadAsStringAsync();
                return (false, null, $"Dados inválidos: {body}");
            }

            response.EnsureSuccessStatusCode();

            var resposta = JsonSerializer.Deserialize<HeartbeatResponse>(await response.Content.ReadAsStringAsync());

            return (true, resposta, null);
        }
        catch (Exception e)
        {
            return (true, null, e.Message);
        }
    }

    /// <summary>
    /// Consulta os débitos (faturas) da licença na API do Zallarel, GET /financeiro/debitos.
    /// Usa a chave da licença gravada e o cliente informado.
    /// "Sem débito" é um 200 válido com a lista vazia, só erro de conexão ou HTTP inesperado vira retorno "falho".
    /// </summary>
    public static async Task<(bool Sucesso, DebitosResponse? Dados, string? Erro)> ConsultarDebitos(string clienteKey, bool incluirPagos = false, CancellationToken cancellationToken = default)
    {
        try
        {
            // Timeout de 30s na conexão, o cancelamento vem pelo token recebido.
            using var httpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };

            // "situacao=todos" inclui os quitados, "abertos" só os pendentes
            using var response = await ApiZallarel.EnviarAsync(httpClient, HttpMethod.Get, $"financeiro/debitos?situacao={(incluirPagos ? "todos" : "abertos")}", Dados.ChaveLicenca(), clienteKey.Trim(), cancellationToken: cancellationToken);

            if (response.StatusCode == HttpStatusCode.Unauthorized)
                return (false, null, "Cliente não localizado. Verifique o CNPJ da licença em Configurações.");

            if (response.StatusCode == HttpStatusCode.InternalServerError)
                return (false, null, "O servidor de cobrança está com uma falha temporária. Tente novamente em instantes.");

            if (!response.IsSuccessStatusCode)
                return (false, null, $"Falha ao consultar as faturas (HTTP {(int)response.StatusCode}).");

            var json = await response.Content.ReadAsStringAsync();
            var dados = JsonSerializer.Deserialize<DebitosResponse>(json);

            return (true, dados, null);
        }
        catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
        {
            // Cancelado por quem chamou, repassa o cancelamento.
            throw;
        }
        catch (TaskCanceledException)
        {
            return (false, null, "O servidor de cobrança demorou para responder. Verifique sua internet e tente novamente.");
        }
        catch (HttpRequestException)
        {
            // Erro de rede/dns/proxy, sem internet ou servidor fora,
            // mensagem amigável e nada de erro técnico visível na tela
            return (false, null, "Sem conexão com o servidor de cobrança. Verifique sua internet e tente novamente.");
        }
        catch (Exception e)
        {
            Log.Error(e, e.Message);
            return (false, null, e.Message);
        }
    }

    /// <summary>
    /// Interpreta uma data vinda da API de faturas, sempre no formato yyyy-MM-dd e independente da cultura da máquina.
    /// Retorna null se a data não vier ou não for reconhecida.
    /// </summary>
    public static DateTime? LerData(string? data)
    {
        if (DateTime.TryParseExact(data, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt))
            return dt;

        if (DateTime.TryParse(data, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
            return dt.Date;

        return null;
    }


    /// <summary>
    /// Registra o pedido de venda do assistente comercial no Zallarel, POST /leads na API do Zallarel.
    /// A autenticação é o header X-API-Key, a chave de licença não se aplica aqui.
    /// </summary>
    public static async Task<(SituacaoLead Situacao, LeadResponse? Resposta, string? Erro, TimeSpan? Espera)> Lead(LeadRequest lead)
    {
        try
        {
            // Timeout curto de 10s
            using var httpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
            using var request = new HttpRequestMessage(HttpMethod.Post, $"{Dados.URL}leads");
            request.Headers.Add("X-API-Key", Dados.ApiKey);
            var json = JsonSerializer.Serialize(lead, new JsonSerializerOptions { DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull });
            request.Content = new StringContent(json, Encoding.UTF8, "application/json");

            using var response = await httpClient.SendAsync(request);
            var corpo = await response.Content.ReadAsStringAsync();

            // 201 ou qualquer outro 2xx é sucesso
            if (response.StatusCode == HttpStatusCode.Created || response.IsSuccessStatusCode)
            {
                LeadResponse? dados = null;
                try { dados = JsonSerializer.Deserialize<LeadResponse>(corpo); } catch { }
                return (SituacaoLead.Enviado, dados, null, null);
            }

            var erro = ErroLead(response.StatusCode, corpo);

            if (response.StatusCode == (HttpStatusCode)429)
            {
                TimeSpan? espera = null;
                if (response.Headers.RetryAfter?.Delta is TimeSpan delta)
                    espera = delta;
                else if (response.Headers.RetryAfter?.Date is DateTimeOffset quando)
                    espera = quando - DateTimeOffset.Now;
                return (SituacaoLead.Aguardar, null, erro, espera);
            }

            if (response.StatusCode == HttpStatusCode.BadRequest || response.StatusCode == HttpStatusCode.Unauthorized || response.StatusCode == HttpStatusCode.NotFound)
                return (SituacaoLead.Descartar, null, erro, null);

            // 5xx e qualquer outro código inesperado
            return (SituacaoLead.Falhou, null, erro, null);
        }
        catch (TaskCanceledException)
        {
            return (SituacaoLead.Falhou, null, "O servidor da Zallarel demorou mais de 10 segundos para responder.", null);
        }
        catch (HttpRequestException ex)
        {
            return (SituacaoLead.Falhou, null, $"Sem conexão com o servidor da Zallarel: {ex.Message}", null);
        }
        catch (Exception ex)
        {
            Log.Error(ex, ex.Message);
            return (SituacaoLead.Falhou, null, ex.Message, null);
        }
    }

    private static string ErroLead(HttpStatusCode status, string json)
    {
        var erro = $"HTTP {(int)status}";
        try
        {
            var d = JsonSerializer.Deserialize<LeadErroResponse>(json);
            if (d != null)
            {
                if (!string.IsNullOrWhiteSpace(d.Erro)) erro += $" {d.Erro}";
                if (!string.IsNullOrWhiteSpace(d.Campo)) erro += $" (campo: {d.Campo})";
                if (!string.IsNullOrWhiteSpace(d.Mensagem)) erro += $": {d.Mensagem}";
            }
        }
        catch { }
        return erro;
    }

}
