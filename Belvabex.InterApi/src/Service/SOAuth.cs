/*
 * Holds the bank session in static state that every caller shares: a client certificate from
 * SetCertificate and a bearer token from SetToken, both needed before Enviar. Each request builds
 * a fresh HttpClient through Cliente, which attaches whichever of the two is set. Enviar then
 * serializes the body, blocks on the response and turns a non-success status into an exception.
 */
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Belvabex.InterApi.Service
{
    /// <summary>
    /// The session with the bank: the account's certificate (mutual TLS) and the OAuth token (client credentials) that
    /// every call carries. Url is the API's address, from appSettings "InterApiUrl".
    /// </summary>
    public static class SOAuth
    {
        /// <summary>
        /// Read once, when the class is first used; if the key is absent, a fixed local address is
        /// used.
        /// </summary>
        public static string Url { get; set; } = ConfigurationManager.AppSettings["InterApiUrl"] ?? "http://127.0.0.1:5098/";

        private static X509Certificate2 Certificado { get; set; }
        private static string Token { get; set; }

        public static void SetCertificate(byte[] certificado, string senha)
        {
            Certificado = new X509Certificate2(certificado, senha, X509KeyStorageFlags.Exportable);
        }

        public static void SetCertificate(string arquivo, string senha) => SetCertificate(File.ReadAllBytes(arquivo), senha);

        /// <summary>Asks the bank for a token with the scopes; false when it refuses.</summary>
        public static bool SetToken(string clientId, string clientSecret, string scopes)
        {
            // Cleared first, so a refused request leaves no earlier token behind and Enviar will
            // refuse to send.
            Token = null;
            using var http = Cliente();
            var corpo = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["client_id"] = clientId,
                ["client_secret"] = clientSecret,
                ["grant_type"] = "client_credentials",
                ["scope"] = scopes
            });
            using var resp = http.PostAsync("oauth/v2/token", corpo).GetAwaiter().GetResult();
            if (!resp.IsSuccessStatusCode)
                return false;
            // Only access_token is read; an answer without it leaves Token null, and the method
            // returns false.
            Token = (string)JObject.Parse(resp.Content.ReadAsStringAsync().GetAwaiter().GetResult())["access_token"];
            return !string.IsNullOrEmpty(Token);
        }

        internal static HttpClient Cliente(string contaCorrente = null)
        {
            var handler = new HttpClientHandler();
            if (Certificado != null)
                handler.ClientCertificates.Add(Certificado);
            // A trailing slash is added so that relative paths extend the base instead of
            // replacing its last segment; a base ending in /api without the slash would lose api
            // from every path.
            var http = new HttpClient(handler) { BaseAddress = new Uri(Url.EndsWith("/") ? Url : Url + "/") };
            if (Token != null)
                http.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Token);
            // The header is added only when an account is given.
            if (!string.IsNullOrEmpty(contaCorrente))
                http.DefaultRequestHeaders.Add("x-conta-corrente", contaCorrente);
            return http;
        }

        /// <summary>Sends the request and reads the answer as T; the bank's refusal becomes an exception with its text.</summary>
        internal static T Enviar<T>(HttpMethod metodo, string caminho, object corpo, string contaCorrente, string formatoData = null)
        {
            if (Token == null)
                throw new InvalidOperationException("Sem token do banco: chame SOAuth.SetToken.");
            using var http = Cliente(contaCorrente);
            using var req = new HttpRequestMessage(metodo, caminho);
            if (corpo != null)
            {
                // Dates use the given format, or yyyy-MM-dd when none is given. Null properties
                // are left out, so empty fields the bank fills, such as status, are not sent.
                var json = JsonConvert.SerializeObject(corpo, new JsonSerializerSettings { DateFormatString = formatoData ?? "yyyy-MM-dd", NullValueHandling = NullValueHandling.Ignore });
                req.Content = new StringContent(json, Encoding.UTF8, "application/json");
            }
            using var resp = http.SendAsync(req).GetAwaiter().GetResult();
            var texto = resp.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            if (!resp.IsSuccessStatusCode)
                throw new HttpRequestException($"Banco Inter {(int)resp.StatusCode}: {texto}");
            // An empty or blank answer returns default(T), which is null for class types, instead
            // of failing to parse.
            return string.IsNullOrWhiteSpace(texto) ? default : JsonConvert.DeserializeObject<T>(texto);
        }
    }
}
