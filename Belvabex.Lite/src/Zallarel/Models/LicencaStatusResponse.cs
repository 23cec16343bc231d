using System.Text.Json.Serialization;

namespace Belvabex.Lite.Zallarel.Models;

/// <summary>
/// Status da licença (GET /licenca/status): situação, plano, addons e a personalização do parceiro.
/// </summary>
public class LicencaStatusResponse
{
    /// <summary>Situação da licença, por exemplo "ativa" ou "bloqueada".</summary>
    [JsonPropertyName("status")] public string? Status { get; set; }
    [JsonPropertyName("motivo_bloqueio")] public string? MotivoBloqueio { get; set; }
    [JsonPropertyName("plano")] public PlanoResponse? Plano { get; set; }
    [JsonPropertyName("addons")] public List<AddonResponse> Addons { get; set; } = new();
    [JsonPropertyName("parceiro")] public ParceiroResponse? Parceiro { get; set; }
}

public class PlanoResponse
{
    [JsonPropertyName("nome")] public string? Nome { get; set; }
}

public class ParceiroResponse
{
    [JsonPropertyName("personalizacao")] public PersonalizacaoResponse? Personalizacao { get; set; }
}

/// <summary>Contatos, cores e logo com que o parceiro personaliza o sistema.</summary>
public class PersonalizacaoResponse
{
    [JsonPropertyName("site")] public string? Site { get; set; }
    [JsonPropertyName("email")] public string? Email { get; set; }
    [JsonPropertyName("instagram")] public string? Instagram { get; set; }
    [JsonPropertyName("youtube")] public string? Youtube { get; set; }
    [JsonPropertyName("whatsapp")] public string? Whatsapp { get; set; }
    [JsonPropertyName("cor1")] public string? Cor1 { get; set; }
    [JsonPropertyName("cor2")] public string? Cor2 { get; set; }
    [JsonPropertyName("logo_url")] public string? LogoUrl { get; set; }
}

/// <summary>Resposta do heartbeat (POST /licenca/heartbeat); o sistema não lê nenhum campo.</summary>
public class HeartbeatResponse
{
}
