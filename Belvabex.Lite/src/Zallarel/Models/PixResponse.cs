using System.Text.Json.Serialization;

namespace Belvabex.Lite.Zallarel.Models;

/// <summary>Cobrança Pix de uma fatura da licença (campo "pix" de GET /financeiro/debitos).</summary>
public class PixDebitoResponse
{
    /// <summary>Valor a pagar com multa e juros; null quando igual ao da fatura.</summary>
    [JsonPropertyName("valor")] public decimal? Valor { get; set; }
    [JsonPropertyName("encargos")] public decimal Encargos { get; set; }
    [JsonPropertyName("copia_e_cola")] public string? CopiaECola { get; set; }
    [JsonPropertyName("qr_code_base64")] public string? QrCodeBase64 { get; set; }
    [JsonPropertyName("data_pode_pagar_ate")] public DateTime? DataPodePagarAte { get; set; }
    [JsonPropertyName("homologacao")] public bool? Homologacao { get; set; }
}

/// <summary>Envelope de erro do Pix do Zallarel; Status é o código HTTP (0 sem resposta).</summary>
public class PixErroResponse
{
    [JsonPropertyName("erro")] public string? Erro { get; set; }
    [JsonPropertyName("mensagem")] public string? Mensagem { get; set; }
    [JsonIgnore] public int Status { get; set; }
    [JsonIgnore] public int? RetryAfter { get; set; }

    /// <summary>Sem resposta, limite de chamadas ou falha do servidor: tentar de novo pode resolver.</summary>
    [JsonIgnore] public bool Temporario => Status == 0 || Status == 429 || Status >= 500;
    [JsonIgnore] public bool ContaInativa => Erro == "conta_inativa";
}

/// <summary>Cobrança Pix do Zallarel (POST/GET /pix/cobrancas).</summary>
public partial class PixCobrancaResponse
{
    [JsonPropertyName("id")] public string? Id { get; set; }
    [JsonPropertyName("referencia")] public string? Referencia { get; set; }

    /// <summary>"processando", "pendente", "pago", "falhou", "expirada" ou "cancelada".</summary>
    [JsonPropertyName("status")] public string? Status { get; set; }
    [JsonPropertyName("valor")] public decimal Valor { get; set; }
    [JsonPropertyName("copia_e_cola")] public string? CopiaECola { get; set; }
    [JsonPropertyName("expira_em")] public DateTime? ExpiraEm { get; set; }
    [JsonPropertyName("motivo")] public string? Motivo { get; set; }

    [JsonIgnore] public bool Pago => Status == "pago";

    /// <summary>Não pode mais ser paga nem mudar (paga, recusada, expirada ou cancelada).</summary>
    [JsonIgnore] public bool Finalizada => Status != "pendente" && Status != "processando";
}

/// <summary>Extrato da conta Pix (GET /pix/movimentos), paginado; saldos e aviso vêm do período todo.</summary>
public class PixMovimentosResponse
{
    [JsonPropertyName("movimentos")] public List<PixMovimento> Movimentos { get; set; } = new();
    [JsonPropertyName("pagina")] public int Pagina { get; set; }
    [JsonPropertyName("por_pagina")] public int PorPagina { get; set; }
    [JsonPropertyName("total")] public int Total { get; set; }
    [JsonPropertyName("saldo_anterior")] public decimal SaldoAnterior { get; set; }
    [JsonPropertyName("entradas")] public decimal Entradas { get; set; }
    [JsonPropertyName("saidas")] public decimal Saidas { get; set; }
    [JsonPropertyName("saldo_final")] public decimal SaldoFinal { get; set; }
    [JsonPropertyName("aviso")] public string? Aviso { get; set; }
}

public class PixMovimento
{
    [JsonPropertyName("data")] public DateTime Data { get; set; }

    /// <summary>"recebimento", "tarifa", "estorno", "repasse", "transferencia" ou "transferencia_devolvida".</summary>
    [JsonPropertyName("tipo")] public string? Tipo { get; set; }
    [JsonPropertyName("descricao")] public string? Descricao { get; set; }
    [JsonPropertyName("referencia")] public string? Referencia { get; set; }

    /// <summary>"entrada" ou "saida".</summary>
    [JsonPropertyName("sentido")] public string? Sentido { get; set; }
    [JsonPropertyName("valor")] public decimal Valor { get; set; }
    [JsonPropertyName("end_to_end")] public string? EndToEnd { get; set; }
}
