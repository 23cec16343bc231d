/*
 * Shapes the JSON of an immediate Pix charge, with lower-case property names that are the wire
 * field names, so a Pix is both the body sent and the answer read back.
 */
namespace Belvabex.InterApi.Model.FPIX
{
    /// <summary>An immediate Pix charge (pix/v2/cob/{txid}); the bank fills status and pixCopiaECola.</summary>
    public class Pix
    {
        public PixCalendario calendario { get; set; }
        public PixValor valor { get; set; }
        public string chave { get; set; }
        public string txid { get; set; }
        public string status { get; set; }
        public string pixCopiaECola { get; set; }
        public List<PixInfoAdicional> infoAdicionais { get; set; }
    }

    public class PixCalendario
    {
        public int expiracao { get; set; }
    }

    public class PixValor
    {
        /// <summary>
        /// The amount travels as text, not a number, so the caller formats it.
        /// </summary>
        public string original { get; set; }
        public int modalidadeAlteracao { get; set; }
    }

    public class PixInfoAdicional
    {
        public string nome { get; set; }
        public string valor { get; set; }
    }
}
