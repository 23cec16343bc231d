/*
 * Maps one add-on entry of a license from JSON; the attributes bind the lowercase keys, and a
 * missing "ativo" key deserializes as false.
 */
using System.Text.Json.Serialization;

namespace Belvabex.Lite.Zallarel.Models;

/// <summary>
/// Item de addon da licença. Cada item tem o codigo, o nome comercial,
/// se esta ativo e a origem.
/// </summary>
public class AddonResponse
{
    [JsonPropertyName("codigo")] public string? Codigo { get; set; }
    [JsonPropertyName("nome")] public string? Nome { get; set; }
    [JsonPropertyName("ativo")] public bool Ativo { get; set; }
    [JsonPropertyName("origem")] public string? Origem { get; set; }
}
