// Stand-in for the SmartTEF cloud API (Belvabex.Lite.TEF.SmartTEF.Client) and the card terminal behind it:
//   POST /commands/order/create                          a payment order; 200 with its id, pending at the terminal
//   POST /pooling/order/get {"id"}                       [the order]: CNC with NSU, brand and acquirer if the terminal
//                                                        approved it, REJ_PAG if it declined it
//   POST /commands/order/status/estornar|cancelar {"id"} [the order], refunded (EST) or cancelled (CAN_ERP)
// The terminal approves or declines each new order as Aprovar says when it arrives (a test sets it).
// Without the Bearer token or the subscription key: 401; an unknown id: 404; a bad order: 400.
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SmartTEFServer;

public sealed class Servidor : IDisposable
{
    private static readonly string[] TiposPagamento = { "CREDIT", "DEBIT", "PIX", "VOUCHER", "OTHERS" };
    private readonly HttpListener ouvinte = new();
    private readonly Dictionary<string, JObject> ordens = new();
    private int nsu;

    /// <summary>Whether the terminal approves the next orders.</summary>
    public bool Aprovar { get; set; } = true;

    /// <param name="url">Prefixo de escuta, por exemplo http://127.0.0.1:5094/</param>
    public Servidor(string url)
    {
        ouvinte.Prefixes.Add(url);
        ouvinte.Start();
        _ = Task.Run(Atender);
    }

    private async Task Atender()
    {
        while (ouvinte.IsListening)
        {
            HttpListenerContext contexto;
            try { contexto = await ouvinte.GetContextAsync(); }
            catch { return; } // parado
            try { Responder(contexto.Request, contexto.Response); }
            catch (Exception ex) { Erro(contexto.Response, 500, ex.Message); }
            finally { contexto.Response.Close(); }
        }
    }

    private void Responder(HttpListenerRequest pedido, HttpListenerResponse resposta)
    {
        var caminho = pedido.Url.AbsolutePath.TrimEnd('/');
        var corpo = JObject.Parse(new StreamReader(pedido.InputStream, Encoding.UTF8).ReadToEnd());
        if (pedido.HttpMethod != "POST")
        {
            Erro(resposta, 405, "Método não permitido");
            return;
        }
        if (string.IsNullOrWhiteSpace(pedido.Headers["Ocp-Apim-Subscription-Key"]) || !(pedido.Headers["Authorization"] ?? "").StartsWith("Bearer "))
        {
            Erro(resposta, 401, "Token inválido");
            return;
        }

        lock (ordens)
        {
            if (caminho.EndsWith("/commands/order/create"))
            {
                var valor = (decimal?)corpo["value"] ?? 0;
                if (valor <= 0 || !TiposPagamento.Contains((string)corpo["payment_type"]))
                {
                    Erro(resposta, 400, "Pedido inválido: valor ou tipo de pagamento");
                    return;
                }
                var ordem = new JObject
                {
                    ["payment_identifier"] = Guid.NewGuid().ToString(),
                    ["payment_status"] = Aprovar ? "CNC" : "REJ_PAG",
                    ["order_type"] = corpo["order_type"],
                    ["charde_id"] = corpo["charge_id"],
                    ["value"] = valor,
                    ["date_time"] = DateTime.Now,
                };
                if (Aprovar)
                {
                    ordem["nsu"] = (++nsu).ToString("D6");
                    ordem["brand"] = (string)corpo["payment_type"] == "PIX" ? "PIX" : "VISA";
                    ordem["acquirer"] = "STONE";
                    ordem["acquirer_cnpj"] = "16501555000157";
                }
                ordens[(string)ordem["payment_identifier"]] = ordem;
                var criada = (JObject)ordem.DeepClone();
                criada["payment_status"] = "PDT";
                Json(resposta, 200, criada);
                return;
            }

            if (!ordens.TryGetValue((string)corpo["id"] ?? "", out var existente))
            {
                Erro(resposta, 404, "Pedido não encontrado");
                return;
            }
            if (caminho.EndsWith("/status/estornar"))
                existente["payment_status"] = "EST";
            else if (caminho.EndsWith("/status/cancelar"))
                existente["payment_status"] = "CAN_ERP";
            else if (!caminho.EndsWith("/pooling/order/get"))
            {
                Erro(resposta, 404, "Rota não encontrada");
                return;
            }
            Json(resposta, 200, new JArray(existente));
        }
    }

    private static void Erro(HttpListenerResponse resposta, int status, string mensagem) =>
        Json(resposta, status, new JObject { ["status"] = status, ["message"] = mensagem, ["data"] = new JObject { ["raw_message"] = mensagem } });

    private static void Json(HttpListenerResponse resposta, int status, JToken corpo)
    {
        var bytes = Encoding.UTF8.GetBytes(corpo.ToString(Formatting.None));
        resposta.StatusCode = status;
        resposta.ContentType = "application/json";
        resposta.ContentLength64 = bytes.Length;
        resposta.OutputStream.Write(bytes, 0, bytes.Length);
    }

    public void Dispose() => ouvinte.Close();
}
