using System.Net.Http;
using Belvabex.InterApi.Model.FBoleto;
using Newtonsoft.Json.Linq;

namespace Belvabex.InterApi.Service
{
    /// <summary>Boletos of the account (cobranca/v2/boletos).</summary>
    public static class SBoletos
    {
        public static BoletoRetorno CreateBoleto(Boleto boleto, string contaCorrente = null) =>
            SOAuth.Enviar<BoletoRetorno>(HttpMethod.Post, "cobranca/v2/boletos", boleto, contaCorrente);

        public static BoletoSituacao GetBoleto(string nossoNumero, string contaCorrente = null) =>
            SOAuth.Enviar<BoletoSituacao>(HttpMethod.Get, $"cobranca/v2/boletos/{nossoNumero}", null, contaCorrente);

        /// <summary>The boleto's PDF (the bank sends it in base64).</summary>
        public static byte[] GetPdf(string nossoNumero, string contaCorrente = null) =>
            Convert.FromBase64String((string)SOAuth.Enviar<JObject>(HttpMethod.Get, $"cobranca/v2/boletos/{nossoNumero}/pdf", null, contaCorrente)["pdf"]);

        /// <summary>Takes the boleto off the bank's register; motivo as the bank names it (APEDIDODOCLIENTE, ...).</summary>
        public static void CancelBoleto(string nossoNumero, string motivo, string contaCorrente = null) =>
            SOAuth.Enviar<JObject>(HttpMethod.Post, $"cobranca/v2/boletos/{nossoNumero}/cancelar", new { motivoCancelamento = motivo }, contaCorrente);
    }
}
