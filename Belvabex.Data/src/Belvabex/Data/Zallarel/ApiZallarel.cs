/*
 * Sends requests to the vendor API, trying the v2 route first, authenticated by a Bearer license
 * key, and falling back to v1, which uses API-key headers. A v2 404 without a JSON content type is
 * taken to mean the route is missing. Such a response suspends v2 for 30 minutes, through static
 * state shared by every caller in the process.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Belvabex.Data.Zallarel
{
    public static class ApiZallarel
    {
        /// <summary>The vendor's server: Lite and the Assistente set both from BELVABEX_ZALLAREL_URL at their start.</summary>
        public static string URL { get; set; } = "https://zallarel.example/api/v1/";
        public static string URLSegura { get; set; } = "https://zallarel.example/api/v2/";
        /// <summary>
        /// Until this moment Segura returns false. MinValue leaves v2 open from the start.
        /// </summary>
        private static DateTime SeguraIndisponivelAte { get; set; } = DateTime.MinValue;
        /// <summary>
        /// True only for a non-blank license key with no back-off running, so a blank key always
        /// goes to v1.
        /// </summary>
        public static bool Segura(string chaveLicenca) => !string.IsNullOrWhiteSpace(chaveLicenca) && DateTime.Now >= SeguraIndisponivelAte;
        public static async Task<HttpResponseMessage> EnviarAsync(HttpClient http, HttpMethod metodo, string caminho, string chaveLicenca, string clienteKey, string json = null, CancellationToken cancellationToken = default)
        {
            if (Segura(chaveLicenca))
            {
                using var reqv2 = Requisicao(metodo, caminho, chaveLicenca, clienteKey, json, true);
                var respv2 = await http.SendAsync(reqv2, cancellationToken).ConfigureAwait(false);
                if (!RotaInexistente(respv2))
                {
                    return respv2;
                }
                // The unused v2 response is released before the retry. v2 is then skipped for 30
                // minutes, so later calls go straight to v1.
                respv2.Dispose();
                SeguraIndisponivelAte = DateTime.Now.AddMinutes(30);
            }
            using var req = Requisicao(metodo, caminho, chaveLicenca, clienteKey, json, false);
            return await http.SendAsync(req, cancellationToken).ConfigureAwait(false);
        }
        private static HttpRequestMessage Requisicao(HttpMethod metodo, string caminho, string chaveLicenca, string clienteKey, string json, bool segura)
        {
            var req = new HttpRequestMessage(metodo, (segura ? URLSegura : URL) + caminho);
            if (segura)
            {
                req.Headers.Authorization = new AuthenticationHeaderValue("Bearer", chaveLicenca.Trim());
            }
            else
            {
                req.Headers.Add("X-API-Key", ZallarelBi.ApiKey);
                // The client key takes priority over the license key. If both are blank, no
                // X-License-Key header is sent.
                var devicekey = !string.IsNullOrWhiteSpace(clienteKey) ? clienteKey : chaveLicenca;
                if (!string.IsNullOrWhiteSpace(devicekey))
                {
                    req.Headers.Add("X-License-Key", devicekey.Trim());
                }
            }
            // A null json sends no body, while an empty string still sends an empty JSON body.
            if (json is not null)
            {
                req.Content = new StringContent(json, Encoding.UTF8, "application/json");
            }
            return req;
        }
        /// <summary>
        /// A 404 with a JSON body is a real API answer and is returned as-is. Any other 404 is read
        /// as the v2 route not existing.
        /// </summary>
        private static bool RotaInexistente(HttpResponseMessage resp) => resp.StatusCode == HttpStatusCode.NotFound && resp.Content.Headers.ContentType?.MediaType != "application/json";
    }
}
