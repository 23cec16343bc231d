/*
 * Deserialization targets for the debits endpoint: DebitosResponse wraps the debtor, a summary and
 * a list of DebitoResponse items, each optionally carrying payment and Pix data. Members marked
 * JsonIgnore are not bound from the JSON; they compute status flags, parsed dates and the amount
 * due from the raw string and number fields after binding.
 */
using System.Text.Json.Serialization;

namespace Belvabex.Lite.Zallarel.Models
{
    /// <summary>
    /// Faturas da licença na API do Zallarel (GET /financeiro/debitos).
    /// </summary>
    public class DebitosResponse
    {
        [JsonPropertyName("tipo")] public string? Tipo { get; set; }
        [JsonPropertyName("devedor")] public DevedorResponse? Devedor { get; set; }
        [JsonPropertyName("resumo")] public ResumoDebitosResponse? Resumo { get; set; }
        /// <summary>
        /// Starts as an empty list, so a response without a "debitos" key yields no items instead
        /// of null; an explicit JSON null would still replace it.
        /// </summary>
        [JsonPropertyName("debitos")] public List<DebitoResponse> Debitos { get; set; } = new();
    }

    public class DevedorResponse
    {
        [JsonPropertyName("codigo")] public int? Codigo { get; set; }
        [JsonPropertyName("nome")] public string? Nome { get; set; }
        [JsonPropertyName("documento")] public string? Documento { get; set; }
    }

    public class ResumoDebitosResponse
    {
        /// <summary>
        /// Non-nullable counters and totals: a missing key leaves 0, while a JSON null makes
        /// System.Text.Json throw.
        /// </summary>
        [JsonPropertyName("quantidade_em_aberto")] public int QuantidadeEmAberto { get; set; }
        [JsonPropertyName("total_em_aberto")] public decimal TotalEmAberto { get; set; }
        [JsonPropertyName("total_vencido")] public decimal TotalVencido { get; set; }
    }

    public class DebitoResponse
    {
        [JsonPropertyName("id")] public string? Id { get; set; }
        [JsonPropertyName("tipo")] public string? Tipo { get; set; }
        [JsonPropertyName("codigo")] public int? Codigo { get; set; }
        [JsonPropertyName("descricao")] public string? Descricao { get; set; }
        [JsonPropertyName("competencia")] public string? Competencia { get; set; }
        [JsonPropertyName("vencimento")] public string? Vencimento { get; set; }
        [JsonPropertyName("valor")] public decimal Valor { get; set; }

        /// <summary>Situação da fatura, por exemplo "pago" ou "vencido".</summary>
        [JsonPropertyName("situacao")] public string? Situacao { get; set; }
        [JsonPropertyName("dias_atraso")] public int DiasAtraso { get; set; }

        /// <summary>Pagamento da fatura (data e valor recebido); null quando não há.</summary>
        [JsonPropertyName("pagamento")] public PagamentoDebitoResponse? Pagamento { get; set; }

        /// <summary>Cobrança Pix da fatura; null quando não há.</summary>
        [JsonPropertyName("pix")] public PixDebitoResponse? Pix { get; set; }

        /// <summary>Link de pagamento da fatura, quando houver.</summary>
        [JsonPropertyName("link_pagamento")] public string? LinkPagamento { get; set; }

        // ===== Campos derivados =====

        [JsonIgnore] public bool Pago => Situacao == "pago";
        /// <summary>
        /// Both flags compare Situacao by exact, case-sensitive match, so "Vencido" or a null
        /// status makes them false; any status other than these two leaves both false.
        /// </summary>
        [JsonIgnore] public bool Vencido => Situacao == "vencido";

        /// <summary>Vencimento convertido para data, no mesmo padrão culture-invariant do resto do código.</summary>
        [JsonIgnore] public DateTime? DataVencimento => Metodos.LerData(Vencimento);

        /// <summary>Valor a exibir onde se paga: o da cobrança Pix quando existe, senão o da fatura.</summary>
        [JsonIgnore] public decimal ValorAPagar => Pix?.Valor ?? Valor;
    }

    /// <summary>
    /// Payment details of a debit; Valor is nullable, so an absent amount stays distinct from zero.
    /// </summary>
    public class PagamentoDebitoResponse
    {
        [JsonPropertyName("data")] public string? Data { get; set; }
        [JsonPropertyName("valor")] public decimal? Valor { get; set; }
        /// <summary>
        /// Parses Data the same way as DataVencimento, recomputed on every read since it is an
        /// expression-bodied property.
        /// </summary>
        [JsonIgnore] public DateTime? DataPagamento => Metodos.LerData(Data);
    }
}
