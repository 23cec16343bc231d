/*
 * Sends payment commands to the SmartTEF HTTP API and turns each response into a tuple that holds
 * either a parsed result or a RetError, never both. Pagamento posts the order body through
 * PagamentoPostAsync, while status query, refund and cancel each post an {"id": ...} body through
 * GetAsync. Both helpers use the same HttpClient and add the subscription-key header when one is
 * given. They also prefer the per-call bearer token over the Bearer property. The base URL is read
 * from settings on every call, so a changed setting takes effect without building a new client.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Belvabex.Lite.TEF.SmartTEF.Card.Model;
using Belvabex.Lite.TEF.SmartTEF.Card.Model.Envio;
using Belvabex.Lite.TEF.SmartTEF.Card.Model.Retorno;
using Newtonsoft.Json;

namespace Belvabex.Lite.TEF.SmartTEF
{
    public class Client
    {
        /// <summary>
        /// Trailing slashes are trimmed so that appending paths that start with '/' yields a single
        /// slash. For example, a setting ending in "api/" becomes "api" before
        /// "/commands/order/create" is added.
        /// </summary>
        private static string BaseUrl => Properties.Settings.Default.tefSmartUrl.TrimEnd('/');
        /// <summary>
        /// One HttpClient per Client instance, reused for every request this instance sends.
        /// </summary>
        private readonly HttpClient _httpClient;
        /// <summary>
        /// Fallback token for calls whose tokenBearer is null or blank. It starts empty, so if both
        /// are blank no Authorization header is sent.
        /// </summary>
        public string Bearer { get; set; } = "";

        public Client()
        {
            _httpClient = new HttpClient();
        }

        public async Task<(RetCreateModel? retorno, RetError? erro)> Pagamento(CreateModel request, string tokenBearer, string tokenApim)
        {
            // Any payment type other than "CREDIT" has its interest type cleared. This changes the
            // caller's own request object, not a copy.
            if (request.TipoPagamento != "CREDIT")
                request.TipoJuros = null;

            var url = BaseUrl + "/commands/order/create";
            return await PagamentoPostAsync(url, request, tokenBearer, tokenApim);
        }

        private async Task<(RetCreateModel? retorno, RetError? erro)> PagamentoPostAsync(
         string url,
         object body,
         string tokenBearer,
         string tokenApim)
        {
            var json = JsonConvert.SerializeObject(body);
            var content = new StringContent(json, Encoding.UTF8, "application/json");

            var requestMsg = new HttpRequestMessage(HttpMethod.Post, url);
            requestMsg.Content = content;

            // The subscription-key header is added only when the key has non-whitespace content.
            if (!string.IsNullOrWhiteSpace(tokenApim))
                requestMsg.Headers.Add("Ocp-Apim-Subscription-Key", tokenApim);

            // Escolhe qual token usar, prioriza o tokenBearer enviado
            var tokenAEnviar = !string.IsNullOrWhiteSpace(tokenBearer) ? tokenBearer : Bearer;

            if (!string.IsNullOrWhiteSpace(tokenAEnviar))
                requestMsg.Headers.Authorization = new AuthenticationHeaderValue("Bearer", tokenAEnviar);

            // Network or timeout failures from SendAsync are not caught here and reach the caller
            // as exceptions.
            var response = await _httpClient.SendAsync(requestMsg);

            // The body is read before the status check so the same text can be parsed as either an
            // error or a success.
            var rawResponse = await response.Content.ReadAsStringAsync();

            try
            {
                if (!response.IsSuccessStatusCode)
                {
                    if (!response.IsSuccessStatusCode)
                    {
                        RetError? retErro = null;
                        try
                        {
                            // Tenta interpretar como JSON de erro completo
                            retErro = JsonConvert.DeserializeObject<RetError>(rawResponse);

                            // DeserializeObject returns null for an empty or "null" body, and that
                            // case falls through to the generic error built from the status code
                            // and reason phrase.
                            if (retErro != null)
                            {
                                // Normaliza os dados do erro
                                retErro.Data?.Normalize();

                                return (null, retErro);
                            }
                        }
                        catch
                        {
                            // Continua para fallback genérico
                        }

                        // Fallback para textos como "Internal Server Error"
                        return (null, new RetError
                        {
                            Status = (int)response.StatusCode,
                            Message = response.ReasonPhrase,
                            Data = new TefErrorData
                            {
                                RawMessage = response.ReasonPhrase
                            }
                        });
                    }
                }

                // Sucesso: tenta interpretar JSON de sucesso
                try
                {
                    // A successful body is parsed as a single object. Malformed JSON becomes a
                    // RetError with status 500 instead of an exception.
                    var retConsulta = JsonConvert.DeserializeObject<RetCreateModel>(rawResponse);
                    return (retConsulta, null);
                }
                catch (JsonException jsonEx)
                {
                    return (null, new RetError
                    {
                        Status = 500,
                        Data = new TefErrorData
                        {
                            RawMessage = "Falha ao interpretar resposta JSON: " + jsonEx.Message
                        }
                    });
                }
            }
            catch (JsonException)
            {

                throw;
            }
        }

        /// <summary>
        /// Like the refund and cancel calls below, this differs only in endpoint. All three return
        /// the first element of the array the server answers with.
        /// </summary>
        public async Task<(RetConsultaModel? retorno, RetError? erro)> ConsultarStatusAsync(string pagamentoId, string tokenBearer, string tokenApim)
        {
            var url = BaseUrl + "/pooling/order/get";
            return await GetAsync(url, pagamentoId, tokenBearer, tokenApim);
        }

        public async Task<(RetConsultaModel? retorno, RetError? erro)> EstornarAsync(string pagamentoId, string tokenBearer, string tokenApim)
        {
            var url = BaseUrl + "/commands/order/status/estornar";
            return await GetAsync(url, pagamentoId, tokenBearer, tokenApim);
        }

        public async Task<(RetConsultaModel? retorno, RetError? erro)> CancelarOrdemAsync(string pagamentoId, string tokenBearer, string tokenApim)
        {
            var url = BaseUrl + "/commands/order/status/cancelar";
            return await GetAsync(url, pagamentoId, tokenBearer, tokenApim);
        }

        /// <summary>
        /// Despite the name this sends a POST whose body is {"id": pagamentoId}. Errors follow the
        /// same pattern as the payment path: the server's JSON error first, then a fallback built
        /// from status and reason phrase, using "Erro desconhecido" when the reason phrase is null.
        /// </summary>
        private async Task<(RetConsultaModel? retorno, RetError? erro)> GetAsync(string url, string pagamentoId, string tokenBearer, string tokenApim)
        {
            // Serializa o pagamentoId com chave "id"
            var body = new { id = pagamentoId };
            var json = JsonConvert.SerializeObject(body);
            var content = new StringContent(json, Encoding.UTF8, "application/json");

            var request = new HttpRequestMessage(HttpMethod.Post, url);
            request.Content = content;

            if (!string.IsNullOrWhiteSpace(tokenApim))
                request.Headers.Add("Ocp-Apim-Subscription-Key", tokenApim);

            // Same priority as the payment path: the argument wins when it is non-blank, otherwise
            // the Bearer property is used.
            var tokenAEnviar = string.IsNullOrWhiteSpace(tokenBearer) ? Bearer : tokenBearer;
            if (!string.IsNullOrWhiteSpace(tokenAEnviar))
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", tokenAEnviar);

            var response = await _httpClient.SendAsync(request);

            var rawResponse = await response.Content.ReadAsStringAsync();

            if (!response.IsSuccessStatusCode)
            {
                // 1) Tenta interpretar o erro completo
                try
                {
                    // Unlike the payment path, the error's Data is returned as parsed, without
                    // Normalize.
                    var retErro = JsonConvert.DeserializeObject<RetError>(rawResponse);
                    if (retErro != null)
                    {
                        return (null, retErro);
                    }
                }
                catch
                {
                    // Ignora, segue para fallback
                }

                // 2) Falha completamente -> retorna erro genérico
                return (null, new RetError
                {
                    Status = (int)response.StatusCode,
                    Data = new TefErrorData { RawMessage = response.ReasonPhrase ?? "Erro desconhecido" }
                });
            }

            // Sucesso: interpreta JSON de consulta
            try
            {
                // The success body must be a JSON array. For "[{...},{...}]" the first item is
                // returned, and for "[]" the result is (null, null), so callers must check both
                // elements. A single object instead of an array raises JsonException and becomes a
                // status-500 RetError.
                var listaConsultas = JsonConvert.DeserializeObject<List<RetConsultaModel>>(rawResponse);
                var retConsulta = (listaConsultas != null && listaConsultas.Count > 0)
                    ? listaConsultas[0]
                    : null;
                return (retConsulta, null);
            }
            catch (JsonException jsonEx)
            {
                return (null, new RetError
                {
                    Status = 500,
                    Data = new TefErrorData
                    {
                        RawMessage = "Falha ao interpretar resposta JSON: " + jsonEx.Message
                    }
                });
            }
        }
    }
}
