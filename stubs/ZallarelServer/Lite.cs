// Stand-in for the routes of the vendor's Zallarel server that Belvabex Lite calls (under /api/v1/ or /api/v2/):
//   GET  .../licenca/status, POST .../licenca/heartbeat   always refused (401): this stand-in grants no licence;
//                                                         each heartbeat is kept in heartbeats.jsonl
//   GET  .../financeiro/debitos?situacao=abertos|todos    the debts put in debitos.json, unpaid until Pagar(id)
//   POST .../pix/cobrancas, GET .../pix/cobrancas/{id}    Pix charges kept in cobrancas.json, pending until Pagar(id)
//   GET  .../pix/cobrancas?referencia=R, .../pix/movimentos?de&ate&pagina   a charge by reference; the paid charges
//   POST .../leads                                        the CRM: a lead with a name and an e-mail or phone, kept in leads.jsonl
// Only Pagar, called by a test (or a person), marks a debt or a charge paid (pagos.txt).
using System.Globalization;
using System.Net;
using System.Text.Json.Nodes;

namespace ZallarelServer;

public sealed partial class Servidor
{
    private const int PorPagina = 50;
    private readonly object trava = new();

    public string ArquivoDebitos => Path.Combine(Pasta, "debitos.json");
    public string ArquivoCobrancas => Path.Combine(Pasta, "cobrancas.json");
    public string ArquivoPagos => Path.Combine(Pasta, "pagos.txt");
    public string ArquivoHeartbeats => Path.Combine(Pasta, "heartbeats.jsonl");
    public string ArquivoLeads => Path.Combine(Pasta, "leads.jsonl");

    /// <summary>Marks the debt or Pix charge with this id paid now.</summary>
    public void Pagar(string id)
    {
        // A charge or debt counts as paid only when this line is written, whatever the payer does,
        // whereas a real Pix charge is settled by the payer's bank.
        lock (trava)
            File.AppendAllText(ArquivoPagos, $"{id}\t{DateTime.Now:o}\n");
    }

    private bool ResponderLite(HttpListenerRequest pedido, HttpListenerResponse resposta, string caminho, string corpo)
    {
        var get = pedido.HttpMethod == "GET";
        var post = pedido.HttpMethod == "POST";
        if (post && caminho.EndsWith("/leads"))
        {
            Lead(pedido, resposta, corpo);
            return true;
        }
        if (!caminho.Contains("/licenca/") && !caminho.Contains("/financeiro/") && !caminho.Contains("/pix/"))
            return false;

        if (post && caminho.EndsWith("/licenca/heartbeat"))
            lock (trava)
                File.AppendAllText(ArquivoHeartbeats, corpo.Replace("\r\n", " ").Replace("\n", " ") + "\n");
        var chave = pedido.Headers["X-License-Key"] ?? (pedido.Headers["Authorization"] ?? "").Replace("Bearer", "").Trim();
        if (caminho.Contains("/licenca/") || chave.Length == 0)
        {
            Erro(resposta, 401, "licenca_invalida", "Chave de licença inválida.");
            return true;
        }

        lock (trava)
        {
            var pagos = Pagos();
            if (get && caminho.EndsWith("/financeiro/debitos"))
                Json(resposta, 200, Debitos(pagos, pedido.QueryString["situacao"] == "todos"));
            else if (post && caminho.EndsWith("/pix/cobrancas"))
                CriarCobranca(resposta, corpo, pagos);
            else if (get && caminho.EndsWith("/pix/movimentos"))
                Json(resposta, 200, Movimentos(pagos, pedido.QueryString));
            else if (get && caminho.Contains("/pix/cobrancas"))
            {
                var id = caminho.EndsWith("/pix/cobrancas") ? null : Uri.UnescapeDataString(caminho.Substring(caminho.LastIndexOf('/') + 1));
                var referencia = pedido.QueryString["referencia"];
                var cobranca = Lista(ArquivoCobrancas).FirstOrDefault(x => id != null ? (string)x["id"] == id : (string)x["referencia"] == referencia);
                if (cobranca == null)
                    Erro(resposta, 404, "nao_encontrada", "Cobrança não encontrada.");
                else
                    Json(resposta, 200, Situacao(cobranca, pagos));
            }
            else
                return false;
        }
        return true;
    }

    private JsonObject Debitos(Dictionary<string, DateTime> pagos, bool todos)
    {
        var lista = new JsonArray();
        int quantidade = 0;
        decimal aberto = 0, vencido = 0;
        foreach (var debito in Lista(ArquivoDebitos))
        {
            var valor = (decimal)debito["valor"];
            var pago = pagos.TryGetValue((string)debito["id"], out var quando);
            var atraso = pago ? 0 : Math.Max(0, (DateTime.Today - DateTime.Parse((string)debito["vencimento"], CultureInfo.InvariantCulture)).Days);
            debito["situacao"] = pago ? "pago" : atraso > 0 ? "vencido" : "aberto";
            debito["dias_atraso"] = atraso;
            if (pago)
            {
                debito["pagamento"] = new JsonObject { ["data"] = quando.ToString("yyyy-MM-dd"), ["valor"] = valor };
                if (todos)
                    lista.Add(debito);
                continue;
            }
            quantidade++;
            aberto += valor;
            if (atraso > 0)
                vencido += valor;
            lista.Add(debito);
        }
        return new JsonObject
        {
            ["tipo"] = "cliente",
            ["resumo"] = new JsonObject { ["quantidade_em_aberto"] = quantidade, ["total_em_aberto"] = aberto, ["total_vencido"] = vencido },
            ["debitos"] = lista
        };
    }

    private void CriarCobranca(HttpListenerResponse resposta, string corpo, Dictionary<string, DateTime> pagos)
    {
        var dados = JsonNode.Parse(corpo);
        var referencia = (string)dados["referencia"];
        var valor = (decimal?)dados["valor"] ?? 0;
        if (string.IsNullOrWhiteSpace(referencia) || valor <= 0)
        {
            Erro(resposta, 400, "dados_invalidos", "Informe a referência e um valor maior que zero.");
            return;
        }
        var cobrancas = new JsonArray(Lista(ArquivoCobrancas).ToArray());
        if (cobrancas.Any(x => (string)x["referencia"] == referencia))
        {
            Erro(resposta, 409, "referencia_em_uso", "Já existe uma cobrança com esta referência.");
            return;
        }
        var id = Guid.NewGuid().ToString("N");
        var cobranca = new JsonObject
        {
            ["id"] = id,
            ["referencia"] = referencia,
            ["valor"] = valor,
            ["descricao"] = (string)dados["descricao"],
            ["copia_e_cola"] = $"00020101021226{id}5303986540{valor.ToString("0.00", CultureInfo.InvariantCulture)}5802BR6304",
            ["expira_em"] = DateTime.UtcNow.AddSeconds((int?)dados["expira_em"] ?? 600).ToString("o")
        };
        cobrancas.Add(cobranca);
        File.WriteAllText(ArquivoCobrancas, cobrancas.ToJsonString());
        Json(resposta, 201, Situacao(JsonNode.Parse(cobranca.ToJsonString()), pagos));
    }

    private static JsonNode Situacao(JsonNode cobranca, Dictionary<string, DateTime> pagos)
    {
        var pago = pagos.TryGetValue((string)cobranca["id"], out var quando);
        cobranca["status"] = pago ? "pago"
            : DateTime.Parse((string)cobranca["expira_em"], null, DateTimeStyles.RoundtripKind) < DateTime.UtcNow ? "expirada" : "pendente";
        if (pago)
        {
            cobranca["pago_em"] = quando.ToUniversalTime().ToString("o");
            cobranca["end_to_end"] = "E" + (string)cobranca["id"];
        }
        return cobranca;
    }

    private JsonObject Movimentos(Dictionary<string, DateTime> pagos, System.Collections.Specialized.NameValueCollection consulta)
    {
        var de = DateTime.Parse(consulta["de"], CultureInfo.InvariantCulture);
        var ate = DateTime.Parse(consulta["ate"], CultureInfo.InvariantCulture).AddDays(1);
        var pagina = int.TryParse(consulta["pagina"], out var p) && p > 0 ? p : 1;
        var recebidos = Lista(ArquivoCobrancas).Where(x => pagos.ContainsKey((string)x["id"]))
            .Select(x => (cobranca: x, data: pagos[(string)x["id"]])).ToList();
        var periodo = recebidos.Where(x => x.data >= de && x.data < ate).OrderByDescending(x => x.data).ToList();
        var anterior = recebidos.Where(x => x.data < de).Sum(x => (decimal)x.cobranca["valor"]);
        var entradas = periodo.Sum(x => (decimal)x.cobranca["valor"]);
        var movimentos = new JsonArray(periodo.Skip((pagina - 1) * PorPagina).Take(PorPagina).Select(x => (JsonNode)new JsonObject
        {
            ["data"] = x.data.ToString("o"),
            ["tipo"] = "recebimento",
            ["descricao"] = (string)x.cobranca["descricao"],
            ["referencia"] = (string)x.cobranca["referencia"],
            ["sentido"] = "entrada",
            ["valor"] = (decimal)x.cobranca["valor"],
            ["end_to_end"] = "E" + (string)x.cobranca["id"]
        }).ToArray());
        return new JsonObject
        {
            ["movimentos"] = movimentos, ["pagina"] = pagina, ["por_pagina"] = PorPagina, ["total"] = periodo.Count,
            ["saldo_anterior"] = anterior, ["entradas"] = entradas, ["saidas"] = 0m, ["saldo_final"] = anterior + entradas
        };
    }

    private void Lead(HttpListenerRequest pedido, HttpListenerResponse resposta, string corpo)
    {
        if (string.IsNullOrWhiteSpace(pedido.Headers["X-API-Key"]))
        {
            Erro(resposta, 401, "nao_autorizado", "Informe a X-API-Key.");
            return;
        }
        var lead = JsonNode.Parse(corpo);
        if (((string)lead["nome"] ?? "").Trim().Length < 2)
            Erro(resposta, 400, "campo_invalido", "Informe o nome.", "nome");
        else if (string.IsNullOrWhiteSpace((string)lead["email"]) && string.IsNullOrWhiteSpace((string)lead["telefone"]))
            Erro(resposta, 400, "campo_invalido", "Informe um e-mail ou telefone.", "email");
        else
            lock (trava)
            {
                File.AppendAllText(ArquivoLeads, lead.ToJsonString() + "\n");
                Json(resposta, 201, new JsonObject { ["card"] = new JsonObject { ["codigo"] = File.ReadAllLines(ArquivoLeads).Length } });
            }
    }

    private Dictionary<string, DateTime> Pagos() => !File.Exists(ArquivoPagos) ? new Dictionary<string, DateTime>()
        : File.ReadAllLines(ArquivoPagos).Select(x => x.Split('\t')).Where(x => x.Length == 2)
            .GroupBy(x => x[0]).ToDictionary(x => x.Key, x => DateTime.Parse(x.First()[1], null, DateTimeStyles.RoundtripKind));

    private static List<JsonNode> Lista(string arquivo)
    {
        if (!File.Exists(arquivo))
            return new List<JsonNode>();
        var lista = JsonNode.Parse(File.ReadAllText(arquivo)).AsArray();
        var itens = lista.ToList();
        lista.Clear();
        return itens;
    }

    private static void Json(HttpListenerResponse resposta, int status, JsonNode corpo) => Texto(resposta, status, corpo.ToJsonString(), "application/json");

    private static void Erro(HttpListenerResponse resposta, int status, string erro, string mensagem, string campo = null) =>
        Json(resposta, status, new JsonObject { ["erro"] = erro, ["mensagem"] = mensagem, ["campo"] = campo });
}
