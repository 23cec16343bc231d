/*
 * Production order stages; Novo and Finalizado alias Aguardando and Finalizada.
 */
namespace Belvabex.Data.Enuns
{
    public enum StatusProducao
    {
        Aguardando,
        Andamento,
        Finalizada,
        Entregue,
        Novo = Aguardando,
        Finalizado = Finalizada
    }
}
