/*
 * Inventory count modes: Normal (0) or Rapido (1).
 */
namespace Belvabex.Data.Enuns
{
	public enum TipoBalanco
	{
		Normal,
		Rapido
	}
}
