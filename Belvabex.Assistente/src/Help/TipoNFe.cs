using Belvabex.Data.Enuns;

namespace Belvabex.Assistente.Help
{
    /// <summary>Models of Saida.Modelo by the name the Assistente uses for them.</summary>
    public static class TipoNFe
    {
        public const TipoNota Nfe = TipoNota.NFe;
    }
}
