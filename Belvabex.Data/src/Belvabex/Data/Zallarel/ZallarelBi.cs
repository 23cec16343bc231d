using System;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace Belvabex.Data.Zallarel
{
    /// <summary>
    /// Cliente HTTP da Zallarel.
    ///
    /// As chamadas saem do próprio computador direto pra Zallarel, por HTTPS e JSON.
    /// Aqui só se reporta o resultado de cada chamada.
    /// </summary>
    public static class ZallarelBi
    {
        // ============================================================
        // Configuração da API
        // ============================================================
        public static string URL = "https://api.fornecedor.example/api/v1/";
        /// <summary>
        /// Sent as both license values on every call through Enviar/EnviarAsync only via the
        /// licenca argument; this field is not read by the code shown here.
        /// </summary>
        public static string ApiKey = "<API_KEY>";

        /// <summary>
        /// One shared client for the process; BaseAddress is taken from URL once when the class
        /// loads, so changing URL afterwards does not redirect requests.
        /// </summary>
        private static readonly HttpClient http = new HttpClient
        {
            BaseAddress = new Uri(URL),
            Timeout = TimeSpan.FromSeconds(60)
        };

        /// <summary>
        /// Resultado de uma chamada à Zallarel.
        ///
        /// Erros vêm como corpo JSON {"erro","mensagem","campo"} com HTTP 400/401/403/404/429 —
        /// capturados SEM exceção. Fatais de cadastro (401/403) NÃO devem ser retentados.
        /// </summary>
        public class Resultado
        {
            /// <summary>
            /// True only for a 2xx response; a network failure leaves Status at 0 with Erro
            /// "sem_resposta".
            /// </summary>
            public bool Ok { get; set; }
            public int Status { get; set; }
            public string Erro { get; set; } = string.Empty;
            public string Mensagem { get; set; } = string.Empty;
            public string Campo { get; set; } = string.Empty;
            public JsonElement? Corpo { get; set; }

            /// <summary>Fatal (licença revogada / hostname divergente) — não retentar.</summary>
            public bool Fatal => Status == 401 || Status == 403;

            /// <summary>Descrição legível: mensagem amigável, campo e código HTTP.</summary>
            public string Descricao()
            {
                // Prefers the friendly message and falls back to the error code; e.g. Erro
                // "http_404", Campo "cnpj", Status 404 gives "http_404 (campo: cnpj) [HTTP 404]".
                string txt = string.IsNullOrEmpty(Mensagem) ? Erro : Mensagem;
                if (!string.IsNullOrEmpty(Campo)) txt += $" (campo: {Campo})";
                // Status 0 means no response arrived, so no HTTP code is appended.
                return Status > 0 ? $"{txt} [HTTP {Status}]" : txt;
            }
        }

        // ============================================================
        // HTTP base
        // ============================================================

        /// <summary>Envia uma requisição e devolve o resultado com o JSON de resposta (HTTP ou rede).</summary>
        public static Resultado Enviar(HttpMethod metodo, string caminho, string licenca, object dados = null)
            => EnviarAsync(metodo, caminho, licenca, dados).GetAwaiter().GetResult();

        /// <summary>
        /// Never throws for HTTP errors or network failures: every outcome is returned as a
        /// Resultado, so callers must check Ok.
        /// </summary>
        public static async Task<Resultado> EnviarAsync(HttpMethod metodo, string caminho, string licenca, object dados = null)
        {
            HttpResponseMessage resp;
            string texto;
            try
            {
                resp = await ApiZallarel.EnviarAsync(
                    http,
                    metodo,
                    caminho,
                    licenca,
                    licenca,
                    dados != null ? JsonSerializer.Serialize(dados) : null)
                    .ConfigureAwait(false);
                // The body is read inside the try so a connection drop while reading is also
                // reported as "sem_resposta".
                texto = await resp.Content.ReadAsStringAsync().ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // Falha de rede / timeout / cancelamento.
                return new Resultado { Ok = false, Status = 0, Erro = "sem_resposta", Mensagem = ex.Message };
            }
            // The response is disposed here, after the try, because the catch path returns before
            // resp is assigned.
            using (resp)
            {
                JsonElement? corpo = null;
                try
                {
                    // Clone detaches the element from the JsonDocument so Corpo stays usable after
                    // the document is gone; an empty or whitespace body leaves Corpo null.
                    if (!string.IsNullOrWhiteSpace(texto))
                        corpo = JsonDocument.Parse(texto).RootElement.Clone();
                }
                catch (JsonException) { /* corpo não-JSON: segue sem corpo */ }
                var rs = new Resultado
                {
                    Ok = resp.IsSuccessStatusCode,
                    Status = (int)resp.StatusCode,
                    Corpo = corpo
                };
                // Error fields are filled only on failure; a successful call keeps Erro, Mensagem
                // and Campo empty.
                if (!rs.Ok)
                {
                    if (corpo.HasValue && corpo.Value.ValueKind == JsonValueKind.Object)
                    {
                        rs.Erro = Texto(corpo.Value, "erro");
                        rs.Mensagem = Texto(corpo.Value, "mensagem");
                        rs.Campo = Texto(corpo.Value, "campo");
                    }
                    // When the body carries no "erro", 5xx becomes "falha_temporaria" and anything
                    // else "http_<status>", e.g. "http_429".
                    if (string.IsNullOrEmpty(rs.Erro))
                        rs.Erro = rs.Status >= 500 ? "falha_temporaria" : $"http_{rs.Status}";
                    // Raw body is truncated to its first 200 characters so HTML error pages do not
                    // flood the message.
                    if (string.IsNullOrEmpty(rs.Mensagem))
                        rs.Mensagem = texto.Length > 200 ? texto.Substring(0, 200) : texto;
                }
                return rs;
            }
        }

        // ============================================================
        // Helpers de extração do corpo
        // ============================================================
        public static string Texto(JsonElement elemento, string propriedade)
        {
            // Missing property, non-object element or a non-string value all yield an empty string
            // rather than an error.
            if (elemento.ValueKind == JsonValueKind.Object &&
                elemento.TryGetProperty(propriedade, out var valor) &&
                valor.ValueKind == JsonValueKind.String)
                return valor.GetString() ?? string.Empty;
            return string.Empty;
        }

        public static int Inteiro(JsonElement elemento, string propriedade)
        {
            // Also returns 0 for numbers that do not fit an Int32 or have a fraction, so 0 cannot
            // be told apart from absent.
            if (elemento.ValueKind == JsonValueKind.Object &&
                elemento.TryGetProperty(propriedade, out var valor) &&
                valor.ValueKind == JsonValueKind.Number &&
                valor.TryGetInt32(out int n))
                return n;
            return 0;
        }
    }
}
