// Stand-in for ACBrLib.NFe's response classes (see ACBrRespostas.cs): the members the PDV reads besides the fiscal ones.
namespace ACBrLib.NFe
{
    public partial class CancelamentoResposta
    {
        /// <summary>The message shown to the operator when the cancellation is refused: the reason the service gave.</summary>
        public string Msg => XMotivo;
    }
}
