/*
 * A card payment order whose properties are written to JSON under the snake_case names in the
 * JsonProperty attributes, so renaming a C# property leaves the wire format alone, but changing an
 * attribute changes it.
 */
using Newtonsoft.Json;

namespace Belvabex.Lite.TEF.SmartTEF.Card.Model.Envio
{
    /// <summary>The payment order posted to /commands/order/create.</summary>
    public class CreateModel
    {
        [JsonProperty("value")]
        public decimal Valor { get; set; }

        [JsonProperty("payment_type")]
        public string TipoPagamento { get; set; }

        [JsonProperty("installments")]
        public int Parcelas { get; set; }

        [JsonProperty("charge_id")]
        public string PagamentoId { get; set; }

        [JsonProperty("order_type")]
        public string TipoCard { get; set; }

        [JsonProperty("interest_type")]
        public string? TipoJuros { get; set; }

        [JsonProperty("pos_serial")]
        public string SerialPOS { get; set; }

        [JsonProperty("details")]
        public bool TemDetalhes { get; set; }
    }
}
