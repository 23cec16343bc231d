/*
 * Calls the SmartTEF integrator endpoints that activate a store and issue or revoke its token,
 * against a fixed base URL. Each public method posts its request object through PostAsync.
 * PostAsync adds the subscription key and a bearer token, using the argument when non-blank and
 * IntegratorJwt otherwise, then parses the body into the requested type. Non-success responses
 * become exceptions: SmartTefException when the error body parses, otherwise a plain Exception
 * carrying status code, reason phrase and raw body. The remaining classes are the JSON shapes of
 * the requests, responses and errors.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace Belvabex.Lite.TEF.SmartTEF
{
    public class SmartTefClient
    {
        private const string BaseUrl = "https://api.smarttef.mobi";
        /// <summary>
        /// One HttpClient per instance, shared by all three calls.
        /// </summary>
        private readonly HttpClient _httpClient;

        // Você pode manter aqui o Bearer do JWT do integrador, caso ele não mude.
        public string IntegratorJwt { get; set; } = "YOUR_INTEGRATOR_JWT";

        public SmartTefClient()
        {
            _httpClient = new HttpClient();
        }

        public async Task<TokenResponse> CriarLojaAsync(CriarLojaRequest request, string subscriptionKey, string integratorJwt = null)
        {
            var url = BaseUrl + "/integrator/store/active";
            return await PostAsync<TokenResponse>(url, request, subscriptionKey, integratorJwt);
        }

        public async Task<TokenResponse> GerarTokenAsync(TokenRequest request, string subscriptionKey, string integratorJwt = null)
        {
            var url = BaseUrl + "/integrator/store/get/token";
            return await PostAsync<TokenResponse>(url, request, subscriptionKey, integratorJwt);
        }

        /// <summary>
        /// The revoke response is parsed into the same TokenResponse shape as the other two calls.
        /// </summary>
        public async Task<TokenResponse> RevogarTokenAsync(RevokeTokenRequest request, string subscriptionKey, string integratorJwt = null)
        {
            var url = BaseUrl + "/integrator/store/revoke/token";
            return await PostAsync<TokenResponse>(url, request, subscriptionKey, integratorJwt);
        }

        /// <summary>
        /// T is the success type, and the response body is deserialized into it only for 2xx status
        /// codes.
        /// </summary>
        private async Task<T> PostAsync<T>(string url, object body, string subscriptionKey, string integratorJwt)
        {
            var json = JsonConvert.SerializeObject(body);
            var content = new StringContent(json, Encoding.UTF8, "application/json");

            var request = new HttpRequestMessage(HttpMethod.Post, url);
            request.Content = content;

            if (!string.IsNullOrWhiteSpace(subscriptionKey))
                request.Headers.Add("Ocp-Apim-Subscription-Key", subscriptionKey);

            var tokenAEnviar = !string.IsNullOrWhiteSpace(integratorJwt) ? integratorJwt : IntegratorJwt;

            if (!string.IsNullOrWhiteSpace(tokenAEnviar))
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", tokenAEnviar);

            var response = await _httpClient.SendAsync(request);
            var responseContent = await response.Content.ReadAsStringAsync();

            if (!response.IsSuccessStatusCode)
            {
                try
                {
                    var errorResponse = JsonConvert.DeserializeObject<SmartTefErrorResponse>(responseContent);
                    // SmartTefException is not a JsonException, so it escapes the catch below.
                    // Only a parse failure or a null parse result reaches the generic throw.
                    if (errorResponse != null)
                    {
                        throw new SmartTefException(errorResponse.Status, errorResponse.Data?.Message, errorResponse.Data?.Path, errorResponse.Data?.Timestamp);
                    }
                }
                catch (JsonException)
                {
                    // Falha ao parsear o erro, lança uma exceção genérica
                }

                throw new Exception($"Erro na requisição ({(int)response.StatusCode} {response.ReasonPhrase}): {responseContent}");
            }

            // This success parse has no catch, so a malformed body surfaces to the caller as a
            // JsonException.
            return JsonConvert.DeserializeObject<T>(responseContent);
        }
    }

    /// <summary>
    /// Body for store activation. Each property maps to the snake_case JSON key named in its
    /// attribute.
    /// </summary>
    public class CriarLojaRequest
    {
        [JsonProperty("cnpj")]
        public string Cnpj { get; set; }

        [JsonProperty("cnpj_integrador")]
        public string CnpjIntegrador { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("store_name")]
        public string StoreName { get; set; }
    }

    public class TokenRequest
    {
        [JsonProperty("cnpj")]
        public string Cnpj { get; set; }

        [JsonProperty("cnpj_integrador")]
        public string CnpjIntegrador { get; set; }
    }

    public class RevokeTokenRequest
    {
        [JsonProperty("cnpj")]
        public string Cnpj { get; set; }
    }

    public class TokenResponse
    {
        [JsonProperty("token")]
        public string Token { get; set; }

        [JsonProperty("activationToken")]
        public string ActivationToken { get; set; }

        /// <summary>
        /// The JSON key is matched exactly as written, without the snake_case used by the other
        /// fields.
        /// </summary>
        [JsonProperty("OcpApiSubscriptionKey")]
        public string OcpApiSubscriptionKey { get; set; }

        [JsonProperty("operador")]
        public Operador Operador { get; set; }
    }

    public class Operador
    {
        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }
    }

    /// <summary>
    /// Error envelope the server returns: a numeric status plus a data object with message,
    /// timestamp and path.
    /// </summary>
    public class SmartTefErrorResponse
    {
        [JsonProperty("status")]
        public int Status { get; set; }

        [JsonProperty("data")]
        public SmartTefErrorData Data { get; set; }
    }

    public class SmartTefErrorData
    {
        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("timestamp")]
        public string Timestamp { get; set; }

        [JsonProperty("path")]
        public string Path { get; set; }
    }

    /// <summary>
    /// Status comes from the error body's status field, not from the HTTP status line, and Message
    /// may be null when the body has no data object.
    /// </summary>
    public class SmartTefException : Exception
    {
        public int Status { get; }
        public string Path { get; }
        public string Timestamp { get; }

        public SmartTefException(int status, string message, string path, string timestamp) : base(message)
        {
            Status = status;
            Path = path;
            Timestamp = timestamp;
        }
    }
}
