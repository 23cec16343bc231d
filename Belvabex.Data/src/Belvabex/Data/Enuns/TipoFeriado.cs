/*
 * Holiday scope: Municipal (0), Estadual (1) or Nacional (2).
 */
namespace Belvabex.Data.Enuns
{
	public enum TipoFeriado
	{
		Municipal,
		Estadual,
		Nacional
	}
}
