/*
 * Holds the room-status enum; upper-case names and DISPONIVEL are aliases, e.g. DISPONIVEL equals
 * Livre (0).
 */
namespace Belvabex.Data.Enuns
{
	public class StatusQuarto
    {
		public StatusQuarto()
        {
        }

        public enum Status
        {
			Livre,
			Checkin,
			Reservado,
			Ocupado,
			Checkout,
			Sujo,
			Manutencao,
			LIVRE = Livre,
			SUJO = Sujo,
			OCUPADO = Ocupado,
			MANUTENCAO = Manutencao,
			DISPONIVEL = Livre
        }
    }
}
