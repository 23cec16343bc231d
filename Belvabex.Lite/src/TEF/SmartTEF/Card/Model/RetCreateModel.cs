/*
 * Holds the result of a payment-create call. It maps the JSON fields payment_identifier,
 * payment_status, order_type and charde_id onto the properties a caller reads after
 * Client.Pagamento succeeds.
 */
using Belvabex.Lite.TEF.SmartTEF.Card.Model.Retorno;
using Newtonsoft.Json;

namespace Belvabex.Lite.TEF.SmartTEF.Card.Model
{
    public class RetCreateModel
    {

        [JsonProperty("payment_identifier")]
        public string? Id { get; set; }

        [JsonProperty("payment_status")]
        public string? Status { get; set; }

        [JsonProperty("order_type")]
        public string? TipoCard { get; set; }

        [JsonProperty("charde_id")]
        public string? PagamentoId { get; set; }
    }
}
