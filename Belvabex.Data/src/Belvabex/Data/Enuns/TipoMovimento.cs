/*
 * Movement direction: Entrada (0) for incoming, Saida (1) for outgoing.
 */
namespace Belvabex.Data.Enuns
{
	public enum TipoMovimento
    {
        Entrada,
        Saida
    }
}
