// Stand-in for the Zallarel BI routes that Belvabex Data's SincronizacaoBi calls (under /api/v1/ or /api/v2/):
//   GET  .../bi/status                     liberado only for a licence key listed in bi-liberados.txt (one per line,
//                                          put there by a test or a person), with the server's date and a recommendation
//   POST .../bi/cadastros|produtos|saldos  a batch {lote:[...]}: kept, answered with how many were written
//   POST .../bi/vendas, .../bi/financeiro  a period's totals: kept, answered with how many lines were written
// Each accepted body is appended to bi-<route>.jsonl. A key not listed gets 403; no key, 401.
using System.Net;
using System.Text.Json.Nodes;

namespace ZallarelServer;

public sealed partial class Servidor
{
    public string ArquivoBiLiberados => Path.Combine(Pasta, "bi-liberados.txt");

    public string ArquivoBi(string rota) => Path.Combine(Pasta, $"bi-{rota}.jsonl");

    private bool ResponderBi(HttpListenerRequest pedido, HttpListenerResponse resposta, string caminho, string corpo)
    {
        var indice = caminho.IndexOf("/bi/", StringComparison.Ordinal);
        if (indice < 0)
            return false;
        var rota = caminho.Substring(indice + 4).Trim('/');
        var chave = (pedido.Headers["X-License-Key"] ?? (pedido.Headers["Authorization"] ?? "").Replace("Bearer", "")).Trim();
        var liberados = File.Exists(ArquivoBiLiberados) ? File.ReadAllLines(ArquivoBiLiberados).Select(x => x.Trim()).ToList() : new List<string>();
        if (chave.Length == 0)
            Erro(resposta, 401, "licenca_invalida", "Chave de licença não informada.");
        else if (pedido.HttpMethod == "GET" && rota == "status")
            Json(resposta, 200, liberados.Contains(chave)
                ? new JsonObject
                {
                    ["liberado"] = true,
                    ["servidor"] = new JsonObject { ["data"] = DateTime.Today.ToString("yyyy-MM-dd") },
                    ["recomendacao"] = new JsonObject { ["intervalo_minutos"] = 10, ["dias_reenvio"] = 3 }
                }
                : new JsonObject { ["liberado"] = false, ["mensagem"] = "Este cliente não está liberado no Zallarel BI." });
        else if (!liberados.Contains(chave))
            Erro(resposta, 403, "nao_liberado", "Este cliente não está liberado no Zallarel BI.");
        else if (pedido.HttpMethod == "POST" && rota is "cadastros" or "produtos" or "saldos" or "vendas" or "financeiro")
        {
            var dados = JsonNode.Parse(corpo);
            var (lista, campo) = rota switch { "vendas" => ("dimensoes", "dimensoes"), "financeiro" => ("lancamentos", "lancamentos"), _ => ("lote", "gravados") };
            if (dados?[lista] is not JsonArray itens)
            {
                Erro(resposta, 400, "dados_invalidos", $"Informe {lista}.", lista);
                return true;
            }
            lock (trava)
                File.AppendAllText(ArquivoBi(rota), dados.ToJsonString() + "\n");
            var resultado = new JsonObject { [campo] = itens.Count };
            if (rota == "vendas")
                resultado["horas"] = (dados["horas"] as JsonArray)?.Count ?? 0;
            Json(resposta, 200, resultado);
        }
        else
            return false;
        return true;
    }
}
