using System.Text.Json.Serialization;

namespace Belvabex.Lite.Zallarel.Models;

/// <summary>What the sale's payment keeps of a paid Zallarel Pix charge (frmFinalizacao).</summary>
public partial class PixCobrancaResponse
{
    [JsonPropertyName("end_to_end")] public string? EndToEnd { get; set; }
    [JsonPropertyName("pago_em")] public DateTime? PagoEm { get; set; }
}
