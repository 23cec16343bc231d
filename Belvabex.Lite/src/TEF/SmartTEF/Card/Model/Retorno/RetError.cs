using Newtonsoft.Json;

namespace Belvabex.Lite.TEF.SmartTEF.Card.Model.Retorno
{
    /// <summary>An error answer of the service: its status, message and the raw text behind it.</summary>
    public class RetError
    {
        [JsonProperty("status")]
        public int Status { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("data")]
        public TefErrorData Data { get; set; }

        /// <summary>The text shown to the operator: the service's raw message, else its message, else the status.</summary>
        public string GetFriendlyMessage()
        {
            if (!string.IsNullOrWhiteSpace(Data?.RawMessage))
                return Data.RawMessage;
            if (!string.IsNullOrWhiteSpace(Message))
                return Message;
            return $"Falha na comunicação com o TEF ({Status}).";
        }
    }

    public class TefErrorData
    {
        [JsonProperty("raw_message")]
        public string RawMessage { get; set; }

        /// <summary>Trims the raw message and drops the quotes the service may wrap around it.</summary>
        public void Normalize()
        {
            RawMessage = RawMessage?.Trim().Trim('"').Trim();
        }
    }

    /// <summary>The state of a payment order (/pooling/order/get) and, once concluded, its card data.</summary>
    public class RetConsultaModel
    {
        [JsonProperty("payment_identifier")]
        public string Id { get; set; }

        [JsonProperty("payment_status")]
        public string Status { get; set; }

        [JsonProperty("nsu")]
        public string NSU { get; set; }

        [JsonProperty("brand")]
        public string Bandeira { get; set; }

        [JsonProperty("acquirer")]
        public string Adquirente { get; set; }

        [JsonProperty("acquirer_cnpj")]
        public string CNPJ { get; set; }

        [JsonProperty("date_time")]
        public DateTime? DataHora { get; set; }
    }
}
