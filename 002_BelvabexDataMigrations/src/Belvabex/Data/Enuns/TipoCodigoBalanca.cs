namespace Belvabex.Data.Enuns
{
	/// <summary>
	/// Which product code a scale or barcode reading is matched against.
	/// </summary>
	public enum TipoCodigoBalanca
	{
		Interno,
		Barras,
		Balanca,
		Referencia
	}
}
