/*
 * Binds a license's client JSON; both members are nullable, so absent or null keys just leave
 * null.
 */
using System.Text.Json.Serialization;

namespace Belvabex.Lite.Zallarel.Models
{

    /// <summary>
    /// Cliente da licença (código e nome).
    /// </summary>
    public class ClienteResponse
    {
        [JsonPropertyName("codigo")] public int? Codigo { get; set; }
        [JsonPropertyName("nome")] public string? Nome { get; set; }
    }

}
