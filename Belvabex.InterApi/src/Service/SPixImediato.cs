/*
 * Put sends a charge under its own txid and Get fetches one by txid. Both go through
 * SOAuth.Enviar, so both need a token and return the bank's copy.
 */
using System.Net.Http;
using Belvabex.InterApi.Model.FPIX;

namespace Belvabex.InterApi.Service
{
    /// <summary>Immediate Pix charges (pix/v2/cob).</summary>
    public static class SPixImediato
    {
        public static Pix Put(Pix pix, string contaCorrente = null) =>
            SOAuth.Enviar<Pix>(HttpMethod.Put, $"pix/v2/cob/{pix.txid}", pix, contaCorrente);

        public static Pix Get(string txid, string contaCorrente = null) =>
            SOAuth.Enviar<Pix>(HttpMethod.Get, $"pix/v2/cob/{txid}", null, contaCorrente);
    }
}
