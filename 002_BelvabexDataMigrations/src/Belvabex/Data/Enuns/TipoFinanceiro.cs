namespace Belvabex.Data.Enuns
{
	/// <summary>
	/// Direction of a financial entry: Entrada for incoming, Saida for outgoing.
	/// </summary>
	public enum TipoFinanceiro
	{
		Entrada,
		Saida
	}
}
