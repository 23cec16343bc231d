/*
 * Holds the payment-method enum; the class itself holds no state.
 */
namespace Belvabex.Data.Enuns
{
    public class MeioPagamento
    {
        public MeioPagamento()
        {
        }

        public enum Tipo
        {
            Cartao,
            Cheque,
            Dinheiro,
            Pix,
            Crediario,
            Boleto,
            TEF,
            Credito,
            Outros,
            /// <summary>
            /// PiX and DINHEIRO only alias Pix (3) and Dinheiro (2); they are not extra kinds.
            /// </summary>
            PiX = Pix,
            DINHEIRO = Dinheiro
        }
    }
}
