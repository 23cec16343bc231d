using System.Text.Json.Serialization;

namespace Belvabex.Lite.Zallarel.Models;

/// <summary>
/// Lead do assistente comercial enviado ao CRM da Zallarel (POST /leads). Campos nulos não são enviados.
/// </summary>
public class LeadRequest
{
    [JsonPropertyName("quadro_id")] public string? QuadroId { get; set; }
    [JsonPropertyName("coluna_id")] public string? ColunaId { get; set; }
    [JsonPropertyName("canal")] public string? Canal { get; set; }
    [JsonPropertyName("nome")] public string? Nome { get; set; }
    [JsonPropertyName("email")] public string? Email { get; set; }
    [JsonPropertyName("telefone")] public string? Telefone { get; set; }
    [JsonPropertyName("cnpj")] public string? Cnpj { get; set; }
    [JsonPropertyName("observacao")] public string? Observacao { get; set; }
}

/// <summary>Lead aceito: o card criado no quadro do CRM.</summary>
public class LeadResponse
{
    [JsonPropertyName("card")] public CardResponse? Card { get; set; }
}

public class CardResponse
{
    [JsonPropertyName("codigo")] public int? Codigo { get; set; }
}

/// <summary>Corpo de erro do CRM: {erro, campo, mensagem}.</summary>
public class LeadErroResponse
{
    [JsonPropertyName("erro")] public string? Erro { get; set; }
    [JsonPropertyName("campo")] public string? Campo { get; set; }
    [JsonPropertyName("mensagem")] public string? Mensagem { get; set; }
}

/// <summary>
/// O que fazer com um lead depois do envio. Descartar (400, 401 ou 404: reenviar não adianta) é a recusa
/// que a fila trata como Recusado: os dois nomes são o mesmo valor.
/// </summary>
public enum SituacaoLead
{
    Enviado,
    Recusado,
    Descartar = Recusado,
    Aguardar,
    Falhou
}
